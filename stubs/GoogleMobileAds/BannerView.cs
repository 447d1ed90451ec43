// Stand-in for Google Mobile Ads' BannerView: an ad service, no network; it logs what it shows.
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class BannerView
	{
		private string adUnitId;
		private AdSize size;
		private AdPosition position;

		public BannerView(string adUnitId, AdSize size, AdPosition position)
		{
			this.adUnitId = adUnitId;
			this.size = size;
			this.position = position;
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log("Banner shown: " + adUnitId + " " + size + " " + position);
		}

		public void Destroy()
		{
			Debug.Log("Banner removed: " + adUnitId);
		}
	}
}
