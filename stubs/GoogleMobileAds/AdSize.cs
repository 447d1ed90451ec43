// Stand-in for Google Mobile Ads' AdSize: an ad service, no network.
namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();

		public override string ToString()
		{
			return "SmartBanner";
		}
	}
}
