// Stand-in for the Google Mobile Ads SDK: the one shared rewarded video, which plays nothing.
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// One instance for the whole app (reklam and reklam1 share it). LoadAd makes it loaded and
    /// raises OnAdLoaded at once; Show, when loaded, uses the ad up and raises OnAdOpening,
    /// OnAdStarted, OnAdRewarded and OnAdClosed in that order, so a handler of OnAdClosed may load
    /// the next one. No video plays and nobody leaves the app, so OnAdLeavingApplication is never
    /// raised. Every event prints one line through the engine stand-in's printer.
    /// </summary>
    public class RewardBasedVideoAd
    {
        private static readonly RewardBasedVideoAd instance = new RewardBasedVideoAd();

        private bool loaded;

        private RewardBasedVideoAd()
        {
        }

        public static RewardBasedVideoAd Instance
        {
            get { return instance; }
        }

        public event EventHandler<EventArgs> OnAdLoaded;

        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public event EventHandler<EventArgs> OnAdOpening;

        public event EventHandler<EventArgs> OnAdStarted;

        public event EventHandler<Reward> OnAdRewarded;

        public event EventHandler<EventArgs> OnAdClosed;

        // Never raised (see above), but the scripts subscribe to it.
#pragma warning disable CS0067
        public event EventHandler<EventArgs> OnAdLeavingApplication;
#pragma warning restore CS0067

        public void LoadAd(AdRequest request, string adUnitId)
        {
            if (request == null || string.IsNullOrEmpty(adUnitId))
            {
                string message = request == null ? "no request" : "no ad unit id";
                UnityEngine.World.Print("ad: rewarded video failed to load (" + message + ")");
                OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs());
                return;
            }
            loaded = true;
            UnityEngine.World.Print("ad: rewarded video loaded");
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void Show()
        {
            if (!loaded)
            {
                UnityEngine.World.Print("ad: rewarded video not shown (nothing loaded)");
                return;
            }
            // A shown ad is used up before its events run, so a reload from OnAdClosed stands.
            loaded = false;
            UnityEngine.World.Print("ad: rewarded video opening");
            OnAdOpening?.Invoke(this, EventArgs.Empty);
            UnityEngine.World.Print("ad: rewarded video started");
            OnAdStarted?.Invoke(this, EventArgs.Empty);
            UnityEngine.World.Print("ad: rewarded video rewarded");
            OnAdRewarded?.Invoke(this, new Reward());
            UnityEngine.World.Print("ad: rewarded video closed");
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
