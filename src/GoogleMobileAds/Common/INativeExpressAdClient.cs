using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Communicates with the native client to interface with the GoogleMobileAds iOS or Android SDK.
    internal interface INativeExpressAdClient
    {
        // Events fired after user actions.
        event EventHandler<EventArgs> OnAdLoaded;

        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<EventArgs> OnAdOpening;

        event EventHandler<EventArgs> OnAdClosed;

        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// Size and position are given only here; no other member changes them afterwards.
        /// </summary>
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Returns nothing; the outcome arrives through OnAdLoaded or OnAdFailedToLoad.
        /// </summary>
        void LoadAd(AdRequest request);

        void ShowNativeExpressAdView();

        void HideNativeExpressAdView();

        void DestroyNativeExpressAdView();
    }
}
