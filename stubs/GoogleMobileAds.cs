// Stand-in for the Google Mobile Ads plug-in, which doesn't run here: an interstitial loads at once and is closed once shown.
using System;

namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder {
			public AdRequest Build () => new AdRequest ();
		}
	}

	public class InterstitialAd {
		bool loaded;
		public event EventHandler<EventArgs> OnAdClosed;
		public InterstitialAd (string adUnitId) { }
		public void LoadAd (AdRequest request) { loaded = true; }
		public bool IsLoaded () => loaded;
		public void Destroy () { loaded = false; }
		public void Show () {
			Console.WriteLine ("Ad shown");
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}
}
