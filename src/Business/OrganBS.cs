/*
 * Ties OrganSchema to its data layer, creating a new OrganData on each read.
 */
using FramWork;
using Common;
using DataAccess;

namespace Business
{
	public class OrganBS:BaseBusiness<OrganSchema>
	{
		public OrganBS()
		{}

		public override BaseDataAccess<OrganSchema> DataAccessObject
		{
			get { return new OrganData(); }
		}
	}
}
