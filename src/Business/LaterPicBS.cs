/*
 * Ties LaterPicSchema to its data layer, creating a new LaterPicData on each read.
 */
using FramWork;
using Common;
using DataAccess;

namespace Business
{
	public class LaterPicBS:BaseBusiness<LaterPicSchema>
	{
		public LaterPicBS()
		{}

		public override BaseDataAccess<LaterPicSchema> DataAccessObject
		{
			get { return new LaterPicData(); }
		}
	}
}
