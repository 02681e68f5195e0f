// Stand-in for the ad network's request and size types; the game reads no member of them.
namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdSize
	{
	}
}
