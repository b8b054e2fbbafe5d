/*
 * Ties ActSchema to its data layer, handing out a new ActData on every read.
 */
using FramWork;
using Common;
using DataAccess;

namespace Business
{
	public class ActBS:BaseBusiness<ActSchema>
	{
		public ActBS()
		{}

		public override BaseDataAccess<ActSchema> DataAccessObject
		{
			get { return new ActData(); }
		}
	}
}
