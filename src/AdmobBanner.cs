using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobBanner : MonoBehaviour {  
	
	public string AndroidAdUnitID;
	public string IOSAdUnitID;

	public AdPosition Position;
	private BannerView bannerView;
	
	void Start () {
		string adUnitId = AndroidAdUnitID;
		// Create a smart banner at the configured position.
		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, Position);

		// Load a banner ad.
		AdRequest request = new AdRequest.Builder()
		.Build();
		
		bannerView.LoadAd(request);
	}
	
	/// <summary>
	/// Start runs only once, so re-enabling this component does not bring the banner back.
	/// </summary>
	void OnDisable () {
		bannerView.Destroy();
	}
}
