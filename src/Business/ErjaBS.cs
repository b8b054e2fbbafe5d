/*
 * Ties ErjaSchema to its data layer, handing out a new ErjaData on every read.
 */
using FramWork;
using Common;
using DataAccess;

namespace Business
{
	public class ErjaBS:BaseBusiness<ErjaSchema>
	{
		public ErjaBS()
		{}

		public override BaseDataAccess<ErjaSchema> DataAccessObject
		{
			get { return new ErjaData(); }
		}
	}
}
