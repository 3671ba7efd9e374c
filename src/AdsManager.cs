using GoogleMobileAds.Api;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AdsManager : MonoBehaviour {
	public static AdsManager Instance = null;
	InterstitialAd interstitial;
	BannerView bannerView;
	public RewardBasedVideoAd rewardBaseVideoAd;

	string app_id = "YOUR_ADMOB_APP_ID";

	string adMobBannerID = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
	string adMobInterstitialID = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";
	string rewardBaseVideoAdID = "YOUR_ADMOB_REWARDED_VIDEO_AD_UNIT_ID";

	void Awake () {
		// This is set in Awake so that other scripts can reach it from their own Start.
		Instance = this;
	}


	// Use this for initialization
	void Start () {
		MobileAds.Initialize (app_id);
		LoadAdMobIntertitial ();
		LoadAdMobBaner ();

		this.rewardBaseVideoAd = RewardBasedVideoAd.Instance;

		// Called when an ad request failed to load.
		rewardBaseVideoAd.OnAdFailedToLoad += HandleRewardBasedVideoFailedToLoad;
		// Called when the user should be rewarded for watching a video.
		rewardBaseVideoAd.OnAdRewarded += HandleRewardBasedVideoRewarded;

		LoadRewardBaseVideoAd ();

		// The banner is first shown 5 seconds after Start, then again every 5 seconds.
		InvokeRepeating ("ShowAdMobBaner", 5f, 5f);
	}
	public void LoadAdMobBaner () {
		RequestBanner ();
		Debug.Log ("banner loading ");
	}


	IEnumerator ShowBannerIE () {
		yield return bannerView;
		bannerView.Show ();
		Debug.Log ("banner is showing  ");
	}
	public void ShowAdMobBaner () {
		bannerView.Show ();
		Debug.Log ("banner is showing  ");
	}


	public void LoadAdMobIntertitial () {
		RequestInterstitial ();
		Debug.Log ("loading interstitial ");
	}
	public void ShowAdMobIntertitial () {
		// The count is kept in PlayerPrefs, so it carries over between sessions. Calls one and two
		// show the interstitial. Call three raises it to 3, which is over 2, so it plays the
		// rewarded video and resets the count to 0.
		PlayerPrefs.SetInt ("Inters", PlayerPrefs.GetInt ("Inters", 0) + 1);
		if (PlayerPrefs.GetInt ("Inters", 0) >2) {
			PlayerPrefs.SetInt ("Inters", 0);
			ShowRewardBaseAd ();
		} else {
			interstitial.Show ();
			RequestInterstitial ();
		}
	}
	
	public void LoadRewardBaseVideoAd () {
		this.rewardBaseVideoAd.LoadAd (new AdRequest.Builder ().Build (), rewardBaseVideoAdID);
	}
	public void ShowRewardBaseAd () {
		this.rewardBaseVideoAd.Show ();
		LoadRewardBaseVideoAd ();
	}

	void RequestBanner () {
		// Create a 320x50 banner at the top of the screen.
		bannerView = new BannerView (adMobBannerID, AdSize.Banner, AdPosition.Top);

		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder ().Build ();
		// Load the banner with the request.
		bannerView.LoadAd (request);
	}

	void RequestInterstitial () {
		// Initialize an InterstitialAd.
		interstitial = new InterstitialAd (adMobInterstitialID);


		// Create an empty ad request.
		AdRequest request = new AdRequest.Builder ().Build ();
		// Load the interstitial with the request.
		interstitial.LoadAd (request);




	}


	public void HandleRewardBasedVideoFailedToLoad (object sender, AdFailedToLoadEventArgs args) {
		MonoBehaviour.print (
			"HandleRewardBasedVideoFailedToLoad event received with message: "
			+ args.Message);
	}

	public void HandleRewardBasedVideoRewarded (object sender, Reward args) {

	}

}
