// Stand-in for the Google Mobile Ads plug-in: no ad network is reached; LoadAd writes the banner.
using System;

namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder : AdRequest {
			public Builder AddTestDevice (string deviceId) => this;

			public AdRequest Build () => this;
		}
	}

	public enum AdSize { SmartBanner }

	public enum AdPosition { Top }

	public class BannerView (string adUnitId, AdSize adSize, AdPosition position) {
		public void LoadAd (AdRequest request) => Console.WriteLine ($"Banner ad {adUnitId} {adSize} {position}");

		public void Destroy () => Console.WriteLine ("Banner destroyed");
	}
}
