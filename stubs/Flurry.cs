// Stand-in for the Flurry analytics service: logEvent logs the event it would send.
using UnityEngine;

public static class Flurry {
	public static void logEvent(string e){
		Debug.Log ("Flurry event " + e);
	}
}
