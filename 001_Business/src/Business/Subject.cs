using FramWork;
using Common;

namespace Business
{
	public class SubjectBS:BaseBusiness<SubjectSchema>
	{
		public SubjectBS()
		{}
	}
}
