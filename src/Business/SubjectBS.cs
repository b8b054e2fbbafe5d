/*
 * Binds SubjectSchema to SubjectData; InsertGetId takes only a name string and returns the integer
 * SubjectData produces for it.
 */
using FramWork;
using Common;
using DataAccess;

namespace Business
{
	public class SubjectBS:BaseBusiness<SubjectSchema>
	{
		public SubjectBS()
		{}

		public override BaseDataAccess<SubjectSchema> DataAccessObject
		{
			get { return new SubjectData(); }
		}
		public int InsertGetId(string Name)
		{
			return new SubjectData().InsertGetId(Name);
		}
	}
}
