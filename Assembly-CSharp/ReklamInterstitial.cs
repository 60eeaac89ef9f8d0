/*
 * Shares one interstitial ad across scenes through a static field, requests a new ad each time one
 * closes, and shows it once loaded at startup and on every scene load except quitgame.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;

public class ReklamInterstitial : MonoBehaviour {

	static InterstitialAd reklamObjesi;

	void Start () {
		if (reklamObjesi == null) {
			reklamObjesi = new InterstitialAd ("YOUR_AD_UNIT_ID");
			reklamObjesi.AdClosed += YeniReklamAl;
			YeniReklamAl (null, null);

			StartCoroutine (ReklamiGoster ());
		}
	}

	void OnLevelWasLoaded (int level) {
		if (Application.loadedLevelName != "quitgame" && reklamObjesi != null) {
			StartCoroutine (ReklamiGoster ());
		}
	}

	IEnumerator ReklamiGoster () {
		if (reklamObjesi != null) {
			// Polls once per frame until the ad is ready, then shows it.
			while (!reklamObjesi.IsLoaded ()) {
				yield return null;
			}
			reklamObjesi.Show ();
		}
	}

	void YeniReklamAl (object sender, System.EventArgs args) {
		AdRequest request = new AdRequest.Builder().Build();
		reklamObjesi.LoadAd (request);
	}
}
