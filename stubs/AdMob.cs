// A plain stand-in for the AdMob plugin: it serves no ad and prints one line a call saying what was asked.
using UnityEngine;

public static class AdMobUnityPlugin {
	public static void StartAds() {
		MonoBehaviour.print("AdMob: start ads");
	}

	public static void SetPosition(string vertical, string horizontal) {
		MonoBehaviour.print("AdMob: banner position " + vertical + " " + horizontal);
	}

	public static void SetBanner(string size) {
		MonoBehaviour.print("AdMob: banner " + size);
	}

	public static void StartInterstitial(string adUnitId) {
		MonoBehaviour.print("AdMob: interstitial " + adUnitId);
	}
}
