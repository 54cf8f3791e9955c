// Stand-in for the ad plugin: each call logs the ad it would show on the phone.
using UnityEngine;

public static class AdMediator {
	public static void cacheInterstitial(){
		Debug.Log ("Interstitial cached");
	}

	public static void showInterstitial(){
		Debug.Log ("Interstitial shown");
	}

	public static void showBanner(){
		Debug.Log ("Banner shown");
	}

	public static void hideBanner(){
		Debug.Log ("Banner hidden");
	}

	public static void showVideo(){
		Debug.Log ("Video shown");
	}
}
