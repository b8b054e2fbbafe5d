using FramWork;
using Common;

namespace Business
{
	public class UnitInBS:BaseBusiness<UnitInSchema>
	{
		public UnitInBS()
		{}
	}
}
