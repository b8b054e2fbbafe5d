/*
 * Binds LaterSchema to LaterData and adds InsertGetId, which returns the integer the data layer
 * gives back for the inserted item.
 */
using FramWork;
using Common;
using DataAccess;

namespace Business
{
	public class LaterBS:BaseBusiness<LaterSchema>
	{
		public LaterBS()
		{}

		public override BaseDataAccess<LaterSchema> DataAccessObject
		{
			get { return new LaterData(); }
		}
		public int InsertGetId(LaterSchema item)
		{
			return new LaterData().InsertGetId(item);
		}
	}
}
