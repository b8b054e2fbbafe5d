using FramWork;
using Common;

namespace Business
{
	public class UnitBS:BaseBusiness<UnitSchema>
	{
		public UnitBS()
		{}
	}
}
