/*
 * Requests a smart-size banner ad at the top of the screen when the object starts, and destroys
 * that banner when the object is destroyed.
 */
using UnityEngine;
using GoogleMobileAds.Api;


public class AdScript : MonoBehaviour {

	BannerView bannerView;

	// Use this for initialization
	void Start () {
		showBannerAd();
	}

	void showBannerAd() {

		string adUnitId = "YOUR_AD_UNIT_ID";
		// The request carries two test-device entries and is built before the banner is created
		// and loaded.
		AdRequest request = new AdRequest.Builder()
			.AddTestDevice("SIMULATOR")
			.AddTestDevice("YOUR_TEST_DEVICE_ID")
			.Build();
		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);
		bannerView.LoadAd(request);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnDestroy () {
		// Relies on Start having assigned bannerView.
		bannerView.Destroy ();
	}
}
