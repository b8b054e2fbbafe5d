using FramWork;
using Common;

namespace Business
{
	public class OrganBS:BaseBusiness<OrganSchema>
	{
		public OrganBS()
		{}
	}
}
