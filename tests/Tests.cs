/*
 * Checks the title-screen scripts by what they print through the stubs. xUnit builds the class
 * anew for each test, giving each its own scripts and StringWriter; the static PlayerPrefs carries
 * over.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

public class TitleScreenTests {
	readonly StringWriter output = new StringWriter ();
	readonly AdsManager ads = new GameObject ().AddComponent<AdsManager> ();
	readonly Title title = new GameObject ().AddComponent<Title> ();

	public TitleScreenTests () {
		// Field initialisers run before this, so what the scripts print in Awake or Start is not
		// caught.
		Console.SetOut (output);
	}

	// Every AdsManager's banner timer goes on printing, so its lines are left out.
	string[] Lines () {
		// Drops the empty piece left after the last newline, and any blank line.
		return output.ToString ().Split (Environment.NewLine).Where (line => line != "" && !line.ToLower ().StartsWith ("banner")).ToArray ();
	}

	[Fact]
	public void StartShowsTwoInterstitialsThenTheRewardedVideo () {
		// Sets Inters to 0 so the three-start cycle begins afresh whatever another test left.
		PlayerPrefs.SetInt ("Inters", 0);
		for (int i = 0; i < 6; i++)
			title.StartGame ();
		string interstitial = "Interstitial shown: YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID", scene = "Scene loaded: LevelSelection";
		string[] cycle = { interstitial, scene, interstitial, scene, "Rewarded video shown: YOUR_ADMOB_REWARDED_VIDEO_AD_UNIT_ID", scene };
		Assert.Equal (cycle.Concat (cycle), Lines ());
		Assert.Equal (0, PlayerPrefs.GetInt ("Inters", 0));
	}

	[Fact]
	public void BannerIsShownByTheTimerFiveSecondsAfterStart () {
		Thread.Sleep (5300);
		Assert.Contains ("Banner shown: YOUR_ADMOB_BANNER_AD_UNIT_ID", output.ToString ());
	}

	[Fact]
	public void RewardedVideoThatFailsToLoadIsReported () {
		// An empty id makes the stub's load fail and raise OnAdFailedToLoad.
		typeof (AdsManager).GetField ("rewardBaseVideoAdID", BindingFlags.Instance | BindingFlags.NonPublic).SetValue (ads, "");
		ads.LoadRewardBaseVideoAd ();
		Assert.Contains ("HandleRewardBasedVideoFailedToLoad event received with message: the ad unit id is empty", Lines ());
	}

	[Fact]
	public void RateUsAndMoreGamesOpenTheSiteAndQuitQuits () {
		title.RateUs ();
		title.MoreGames ();
		title.QuitGame ();
		Assert.Equal (new[] { "Opening URL /", "Opening URL /", "Application quit" }, Lines ());
	}
}
