using FramWork;
using Common;

namespace Business
{
	public class LaterPicBS:BaseBusiness<LaterPicSchema>
	{
		public LaterPicBS()
		{}
	}
}
