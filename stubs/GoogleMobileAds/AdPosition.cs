// Stand-in for Google Mobile Ads' AdPosition: an ad service, no network.
namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Top,
		Bottom
	}
}
