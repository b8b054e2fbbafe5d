using FramWork;
using Common;

namespace Business
{
public class DestinationBS : BaseBusiness< DestinationSchema > 
{
	public DestinationBS()
	{

	}
};

}
