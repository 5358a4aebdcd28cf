/*
 * Stand-in for the Google Mobile Ads plugin's API, not the plugin's code. There is no ad network
 * here: loading succeeds at once, and Show logs the ad and raises its events in the order a real
 * ad would. A rewarded video is watched to its end, so it rewards, then closes.
 */
using System;
using UnityEngine;

namespace GoogleMobileAds.Api {

	public class AdRequest {
		public class Builder {
			public AdRequest Build () {
				return new AdRequest ();
			}
		}
	}

	public class AdSize {
	}

	public enum AdPosition {
	}

	public class AdFailedToLoadEventArgs : EventArgs {
	}

	public class CustomNativeEventArgs : EventArgs {
	}

	public class Reward : EventArgs {
	}

	public class InterstitialAd {
		readonly string adUnitId;
		bool loaded;

		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd (string adUnitId) {
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request) {
			loaded = true;
		}

		public bool IsLoaded () {
			return loaded;
		}

		public void Show () {
			if (!loaded)
				return;
			loaded = false;
			Debug.Log ("Interstitial ad shown: " + adUnitId);
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}

	public class RewardBasedVideoAd {
		string adUnitId;

		public static RewardBasedVideoAd Instance { get; } = new RewardBasedVideoAd ();

		public event EventHandler<Reward> OnAdRewarded;
		public event EventHandler<EventArgs> OnAdClosed;

		public void LoadAd (AdRequest request, string adUnitId) {
			this.adUnitId = adUnitId;
		}

		public bool IsLoaded () {
			return adUnitId != null;
		}

		public void Show () {
			if (!IsLoaded ())
				return;
			Debug.Log ("Rewarded video shown: " + adUnitId);
			adUnitId = null;
			OnAdRewarded?.Invoke (this, new Reward ());
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}
}
