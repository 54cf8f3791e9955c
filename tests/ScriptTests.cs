/*
 * Checks the ad and menu scripts on the stubs by comparing the lines they print. Run points the
 * console at a string writer and returns its text as lines, and Start invokes a component's
 * private Start by reflection. PlayerPrefs, Screen.sleepTimeout and
 * AdInitializer.ApplicationUploadBrand are static, so the tests share them and the brand test
 * restores its change.
 */
using System;
using System.IO;
using System.Reflection;
using AssemblyCSharp;
using UnityEngine;
using Xunit;

public class ScriptTests {
	static string[] Run(Action action){
		var output = new StringWriter ();
		Console.SetOut (output);
		action ();
		// RemoveEmptyEntries drops the empty piece after the last newline, so one logged line
		// gives a one-element array.
		return output.ToString ().Split (Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	static void Start(object component){
		// Only non-public instance methods are searched, so a missing Start gives null and the
		// Invoke call throws.
		component.GetType ().GetMethod ("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (component, null);
	}

	[Fact]
	public void AdSetupRunsOnceAndKeepsTheScreenOn(){
		// The second instance prints nothing, so the setup guard outlives a single instance.
		var log = Run (() => { Start (new AdInitializer ()); Start (new AdInitializer ()); });
		Assert.Equal (new[] { "Initializing Ads", "Interstitial cached" }, log);
		Assert.Equal (-1, Screen.sleepTimeout);
	}

	[Fact]
	public void FirstPlayAfterMenuStartShowsThePromoAndALaterOneAnInterstitial(){
		var menu = new MainMenuUI { loading = new GameObject (), ads = new GameObject () };
		menu.ads.SetActive (false);
		// ACU is 1 before Start, which resets it, and the first PlayClick then shows the promo
		// rather than an interstitial.
		PlayerPrefs.SetInt ("ACU", 1);
		Start (menu);
		Assert.Equal (0, PlayerPrefs.GetInt ("ACU"));
		Assert.False (menu.loading.activeSelf);
		Assert.Equal (new[] { "Loaded level GameScene" }, Run (menu.PlayClick));
		Assert.True (menu.loading.activeSelf);
		Assert.True (menu.ads.activeSelf);
		Assert.Equal (new[] { "Loaded level GameScene", "Interstitial shown" }, Run (menu.PlayClick));
	}

	[Fact]
	public void MoreAppsOpensThePageOfTheBrand(){
		var menu = new MainMenuUI ();
		Assert.Equal (new[] { "Opened URL " + AdInitializer.MORE_APPS_URL_BIGO }, Run (menu.MoreAppClick));
		AdInitializer.ApplicationUploadBrand = Brand.ObneTro;
		Assert.Equal (new[] { "Opened URL " + AdInitializer.MORE_APPS_URL_MASH }, Run (AdInitializer.MoreAppsButtonPress));
		// A value outside the enum opens no page.
		AdInitializer.ApplicationUploadBrand = (Brand)2;
		Assert.Empty (Run (AdInitializer.MoreAppsButtonPress));
		AdInitializer.ApplicationUploadBrand = Brand.SolviTia;
	}

	[Fact]
	public void RateUsOpensTheRatePage(){
		Assert.Equal (new[] { "Opened URL " + AdInitializer.RATE_US_URL }, Run (new MainMenuUI ().RateUsClick));
	}

	[Fact]
	public void GameMomentsShowTheirAds(){
		var log = Run (() => {
			AdInitializer.ShowGameCompleteScreenAdd ();
			AdInitializer.ShowGameFaillScreenAdd ();
			AdInitializer.ShowBackToMainMenuScreenAdd ();
			AdInitializer.StartGamePlay ();
		});
		// Back to menu plays a video, and starting play hides the banner.
		Assert.Equal (new[] { "Interstitial shown", "Interstitial shown", "Video shown", "Banner hidden" }, log);
	}

	[Fact]
	public void UiWrappersReachTheirHooks(){
		var ads = new AdInitializer ();
		var log = Run (() => {
			ads.ShowBannerViewNonStatic ();
			ads.HideBannerViewNonStatic ();
			ads.ShowAdmobIntestetialNonStatic ();
			ads.ShowChartboostNonStatic ();
			ads.ShowRandomIntertetialNonStatic ();
			ads.ShowUnityAdsNonStatic ();
			ads.LogFlurryEvent ("level_start");
		});
		Assert.Equal (new[] { "Banner shown", "Banner hidden", "Interstitial shown", "Interstitial shown", "Interstitial shown", "Video shown", "Flurry event level_start" }, log);
	}
}
