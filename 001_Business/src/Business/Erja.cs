using FramWork;
using Common;

namespace Business
{
	public class ErjaBS:BaseBusiness<ErjaSchema>
	{
		public ErjaBS()
		{}
	}
}
