using FramWork;
using Common;

namespace Business
{
	public class ActBS:BaseBusiness<ActSchema>
	{
		public ActBS()
		{}
	}
}
