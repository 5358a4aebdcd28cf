/*
 * Shows the ads. The interstitial and the rewarded video are loaded before they are needed, and
 * each is loaded again once it closes. `InsterstitialGoster` shows the interstitial at the end of
 * a round; `RewardedReklamGoster` shows the rewarded video and hands its reward to the caller.
 */
using System;
using GoogleMobileAds.Api;

public static class ReklamScript {

	// The ad network's test ad units.
	const string interstitialId = "ca-app-pub-3940256099942544/1033173712";
	const string rewardedId = "ca-app-pub-3940256099942544/5224354917";

	static InterstitialAd interstitial;
	static RewardBasedVideoAd rewardedReklam;
	static Action<Reward> odul;

	static ReklamScript () {
		interstitialYukle ();
		rewardedReklam = RewardBasedVideoAd.Instance;
		rewardedReklam.OnAdRewarded += (sender, reward) => odul (reward);
		rewardedReklam.OnAdClosed += (sender, args) => rewardedYukle ();
		rewardedYukle ();
	}

	static void interstitialYukle () {
		interstitial = new InterstitialAd (interstitialId);
		interstitial.OnAdClosed += (sender, args) => interstitialYukle ();
		interstitial.LoadAd (new AdRequest.Builder ().Build ());
	}

	static void rewardedYukle () {
		rewardedReklam.LoadAd (new AdRequest.Builder ().Build (), rewardedId);
	}

	public static void InsterstitialGoster () {
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
		}
	}

	public static void RewardedReklamGoster (Action<Reward> odulVer) {
		if (rewardedReklam.IsLoaded ()) {
			odul = odulVer;
			rewardedReklam.Show ();
		}
	}
}
