// Stand-in for Google Mobile Ads' InterstitialAd: an ad service, no network; an ad is there as soon as it is asked for.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class InterstitialAd
	{
		public event EventHandler<EventArgs> AdLoaded;
		private string adUnitId;
		private bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			Debug.Log("Interstitial loaded: " + adUnitId);
			if (AdLoaded != null)
			{
				AdLoaded(this, EventArgs.Empty);
			}
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			Debug.Log("Interstitial shown: " + adUnitId);
		}

		public void Destroy()
		{
			Debug.Log("Interstitial removed: " + adUnitId);
		}
	}
}
