/*
 * Requests an interstitial ad on start, shows it as soon as AdLoaded fires, and releases it when
 * the component is destroyed.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class AdmobIntersitial : MonoBehaviour {  
	
	public string AndroidAdUnitID;
	public string IOSAdUnitID;

	private InterstitialAd interstitial;

	void Start(){
		string adUnitId = AndroidAdUnitID;
		
		// Initialize an InterstitialAd.
		interstitial = new InterstitialAd(adUnitId);
		
		// Load an ad.
		interstitial.AdLoaded += HandleAdLoaded;
		AdRequest request = new AdRequest.Builder()
			.Build();
		interstitial.LoadAd(request);
	}

	void HandleAdLoaded (object sender, EventArgs args)
	{
		if (interstitial.IsLoaded()) {
			interstitial.Show();
		}
	}

	void OnDestroy(){
		// Unsubscribes first, so HandleAdLoaded is no longer attached to the ad being destroyed.
		interstitial.AdLoaded -= HandleAdLoaded;
		interstitial.Destroy();
	}
}
