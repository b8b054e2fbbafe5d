using FramWork;
using Common;

namespace Business
{
	public class LaterBS:BaseBusiness<LaterSchema>
	{
		public LaterBS()
		{}
	}
}
