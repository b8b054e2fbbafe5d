using FramWork;
using Common;

namespace Business
{
	public class UnitOutBS:BaseBusiness<UnitOutSchema>
	{
		public UnitOutBS()
		{}
	}
}
