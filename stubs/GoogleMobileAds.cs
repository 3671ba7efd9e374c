// A plain stand-in for the Google Mobile Ads plug-in: only what src/AdsManager.cs calls, with no network.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api {
	public static class MobileAds {
		public static void Initialize (string appId) {
			Debug.Log ("Ads initialised: " + appId);
		}
	}

	public class AdRequest {
		public class Builder {
			public AdRequest Build () {
				return new AdRequest ();
			}
		}
	}

	public class AdSize {
		public static readonly AdSize Banner = new AdSize ();
	}

	public enum AdPosition { Top }

	public class AdFailedToLoadEventArgs : EventArgs {
		public string Message { get; set; }
	}

	public class Reward : EventArgs {
	}

	// The load and show code that the three kinds of ad share: an ad loads at once unless its ad unit id is empty,
	// and all but a banner play once a load.
	public abstract class Ad {
		readonly string kind;
		protected string adUnitId;
		protected bool loaded;

		protected Ad (string kind, string adUnitId) {
			this.kind = kind;
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request) {
			loaded = !string.IsNullOrEmpty (adUnitId);
		}

		public void Show () {
			if (loaded)
				Debug.Log (kind + " shown: " + adUnitId);
			loaded &= this is BannerView;
		}
	}

	public class BannerView : Ad {
		public BannerView (string adUnitId, AdSize adSize, AdPosition position) : base ("Banner", adUnitId) {
		}
	}

	public class InterstitialAd : Ad {
		public InterstitialAd (string adUnitId) : base ("Interstitial", adUnitId) {
		}
	}

	public class RewardBasedVideoAd : Ad {
		public static readonly RewardBasedVideoAd Instance = new RewardBasedVideoAd ();

		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		public event EventHandler<Reward> OnAdRewarded;

		RewardBasedVideoAd () : base ("Rewarded video", null) {
		}

		public void LoadAd (AdRequest request, string adUnitId) {
			this.adUnitId = adUnitId;
			LoadAd (request);
			if (!loaded)
				OnAdFailedToLoad?.Invoke (this, new AdFailedToLoadEventArgs { Message = "the ad unit id is empty" });
		}

		// Rewards as when the player watched the video to the end.
		public new void Show () {
			if (loaded)
				OnAdRewarded?.Invoke (this, new Reward ());
			base.Show ();
		}
	}
}
