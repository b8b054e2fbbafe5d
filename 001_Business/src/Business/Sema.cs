using FramWork;
using Common;

namespace Business
{
	public class SematBS:BaseBusiness<SematSchema>
	{
		public SematBS()
		{}
	}
}
