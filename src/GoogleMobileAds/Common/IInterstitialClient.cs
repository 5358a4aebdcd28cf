/*
 * Platform client for a full-screen interstitial ad. CreateInterstitialAd binds an ad unit ID and
 * LoadAd fetches the ad. IsLoaded reports readiness before ShowInterstitial, and
 * DestroyInterstitial releases the ad. Load results and user interactions arrive through the five
 * events.
 */
using GoogleMobileAds.Api;
using System;

namespace GoogleMobileAds.Common
{
    internal interface IInterstitialClient
    {
        event EventHandler<EventArgs> OnAdLoaded;
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        event EventHandler<EventArgs> OnAdOpening;
        event EventHandler<EventArgs> OnAdClosed;
        event EventHandler<EventArgs> OnAdLeavingApplication;

        void CreateInterstitialAd(string adUnitId);
        void LoadAd(AdRequest request);

        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();
    }
}
