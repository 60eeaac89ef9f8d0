// Stand-in for the Google Mobile Ads plug-in's interstitial API: no network and no ads, written from
// what ReklamInterstitial calls; not the plug-in's code. A load succeeds at once; Show writes a line
// naming the ad unit, and the viewer closes the ad straight away.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class InterstitialAd
	{
		/// <summary>How many ads were shown (for the host).</summary>
		public static int shows;
		readonly string adUnitId;
		bool loaded;

		public event EventHandler<EventArgs> AdClosed;

		public InterstitialAd (string adUnitId) { this.adUnitId = adUnitId; }

		public void LoadAd (AdRequest request) { loaded = true; }

		public bool IsLoaded () { return loaded; }

		public void Show ()
		{
			if (!loaded) return;
			loaded = false;
			shows++;
			Console.WriteLine ("Interstitial ad shown: " + adUnitId);
			if (AdClosed != null) AdClosed (this, EventArgs.Empty);
		}
	}
}
