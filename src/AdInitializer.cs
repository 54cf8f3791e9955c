/*
 * Static entry points that route ad, analytics and store-link requests to AdMediator, Flurry and
 * Application.OpenURL. Start caches an interstitial once per process, guarded by a static flag,
 * and keeps the screen awake. Non-static wrappers forward to the static methods so the same calls
 * can be made from an instance. Most placement methods show an interstitial; returning to the main
 * menu plays a video instead, and starting gameplay hides the banner.
 */
using UnityEngine;
using AssemblyCSharp;

public class AdInitializer : MonoBehaviour {

    /// <summary>
    /// Static, so it survives new instances of this component; it is set only after caching
    /// succeeds, so a thrown exception leaves it false and the next Start tries again.
    /// </summary>
    private static bool initialized;
	/// <summary>
	/// Chooses which more-apps page MoreAppsButtonPress opens.
	/// </summary>
	public static Brand ApplicationUploadBrand = Brand.SolviTia;
	
	private string FLURRY_API_ANDROID = "YOUR_FLURRY_ANDROID_API_KEY";
    private string FLURRY_API_IOS = "YOUR_FLURRY_IOS_API_KEY";
    private string UNITY_ADS = "YOUR_UNITY_ADS_GAME_ID";

	private string adUnitId       = "YOUR_ADMOB_BANNER_AD_UNIT_ID"; // Banner
    private string adUnitIdIntestetial = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID"; // Interstetial
    
    public static string RATE_US_URL  = "https://play.google.com/store/apps/details?id=com.example.wild.horse.simulator.hillclimb";
    public static string MORE_APPS_URL_MASH = "https://play.google.com/store/apps/developer?id=Sample+Studio";
	public static string MORE_APPS_URL_BIGO = "https://play.google.com/store/apps/developer?id=Example+Games";

	private void CreateAndLoadInterstitial() {
		AdMediator.cacheInterstitial ();
	}

    // Use this for initialization
    void Start()
    {
        if (!initialized)
        { 

            // An exception from caching is logged and swallowed, and the sleep timeout is not
            // changed in that case.
            try
            {
                Debug.Log("Initializing Ads");
                CreateAndLoadInterstitial();

                initialized = true;

                // The screen stays on for the rest of the run.
                Screen.sleepTimeout = SleepTimeout.NeverSleep;
            }
            catch (System.Exception)
            {
                Debug.Log("Error Initializing Ads");
            }
        }

	}
	
	
	public void ShowChartboostNonStatic(){
		AdInitializer.ShowChartboost ();
	}
	
	public static void ShowChartboost(){
		AdMediator.showInterstitial ();
	}

	public static void ShowBannerView(){
		AdMediator.showBanner ();
	}
	
	public static void HideBannerView(){
		AdMediator.hideBanner ();
	}
	
    public void LogFlurryEvent(string e)
    {
        Flurry.logEvent (e);
    }

	public static void ShowUnityAds(){
		AdMediator.showVideo ();
	}
	
	public void ShowUnityAdsNonStatic(){
		AdInitializer.ShowUnityAds ();
	}
	
	public void HideBannerViewNonStatic(){
		AdInitializer.HideBannerView ();
	}
	
	public void ShowBannerViewNonStatic(){
		AdInitializer.ShowBannerView ();
	}
	
	public void ShowAdmobIntestetialNonStatic(){
		AdInitializer.ShowAdmobIntestetial ();
	}
	
	public void ShowRandomIntertetialNonStatic(){
		AdInitializer.ShowRandomIntertetial ();
	}
	
	public static void ShowAdmobIntestetial(){
		AdMediator.showInterstitial ();
	}

	/// <summary>
	/// Level-complete and level-failed placements both show the same interstitial.
	/// </summary>
	public static void ShowGameCompleteScreenAdd()
    {
        AdMediator.showInterstitial();
	}
	
	public static void ShowGameFaillScreenAdd(){
        AdMediator.showInterstitial();
	}
	
	public static void ShowBackToMainMenuScreenAdd(){
        AdInitializer.ShowUnityAds();
	}

	public static void StartGamePlay()
	{
		AdInitializer.HideBannerView ();
	}

	
	public static void ShowRandomIntertetial(){
		AdMediator.showInterstitial ();
	}

	public static void MoreAppsButtonPress(){

		// SolviTia opens MORE_APPS_URL_BIGO and ObneTro opens MORE_APPS_URL_MASH; any other brand
		// opens nothing.
		if (ApplicationUploadBrand == Brand.SolviTia) 
			Application.OpenURL(MORE_APPS_URL_BIGO);

		if (ApplicationUploadBrand == Brand.ObneTro)
			Application.OpenURL(MORE_APPS_URL_MASH);

	}
	
	public static void RateUsButtonPress(){
		Application.OpenURL (RATE_US_URL);
	}
	
    // Update is called once per frame
    void Update()
    {
    }
	
	
	
}
