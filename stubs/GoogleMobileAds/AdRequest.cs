// Stand-in for the Google Mobile Ads request: the ad service isn't here, so a request carries
// nothing.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}
}
