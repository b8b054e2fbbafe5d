using FramWork;
using Common;

namespace Business
{
	public class ImagBS:BaseBusiness<ImagSchema>
	{
		public ImagBS()
		{}
	}
}
