/*
 * Play shows loading, loads GameScene and triggers an ad; other buttons forward to AdInitializer.
 */
using UnityEngine;

public class MainMenuUI : MonoBehaviour {
	public GameObject loading;
	public GameObject ads;

	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt ("ACU", 0);
		loading.SetActive (false);
	}
	
	public void PlayClick(){
		loading.SetActive (true);
		Application.LoadLevel ("GameScene");
		// Start resets ACU, so the first Play activates the ads object and later ones show an
		// interstitial.
		if (PlayerPrefs.GetInt ("ACU") == 0) {
			ads.SetActive (true);
			PlayerPrefs.SetInt ("ACU", 1);
		} else {
			AdMediator.showInterstitial ();
		}
	}
	
	public void MoreAppClick(){
		AdInitializer.MoreAppsButtonPress ();
	}
	
	public void RateUsClick(){
		AdInitializer.RateUsButtonPress ();
	}
	
}
