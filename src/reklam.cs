/*
 * Loads a rewarded video ad for the Android unit id and passes each ad event to an
 * inspector-assigned UnityEvent, with a log line. Start requests an ad and calls ShowRewardedVideo
 * at once, which shows it only if it is already loaded. Closing an ad requests the next one, so a
 * later ShowRewardedVideo call can succeed. Handlers are attached once and detached in OnDestroy.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

public class reklam : MonoBehaviour
{
    /// <summary>
    /// Inspector hooks, each raised from the matching Handle method when the ad SDK event fires.
    /// </summary>
    public UnityEngine.Events.UnityEvent OnRewardedVideoLoaded;
    public UnityEngine.Events.UnityEvent OnRewardedBasedVideoFailedToLoad;
    public UnityEngine.Events.UnityEvent OnRewardBasedVideoOpened;
    public UnityEngine.Events.UnityEvent OnRewardBasedVideoStarted;
    public UnityEngine.Events.UnityEvent OnRewardBasedVideoRewarded;
    public UnityEngine.Events.UnityEvent OnRewardBasedVideoClosed;
    public UnityEngine.Events.UnityEvent OnRewardBasedVideoLeftApplication;

    private RewardBasedVideoAd mRewardedBasedVideo;
    /// <summary>
    /// True while handlers are attached, so the repeated requests after each close don't attach
    /// them twice and OnDestroy detaches only what was attached.
    /// </summary>
    private bool rewardBasedEventHandlersSet;
    private AdRequest m_request;

    [SerializeField]
    private string adUnitId_Android = "ca-app-pub-0000000000000000/0000000001";
    [SerializeField]
    private string adUnitId_iOS = "ca-app-pub-1111111111111111/0000000002";

    void Start()
    {        
        RequestRewardBasedVideo();       
        // If the load has not finished by this point, nothing is shown here.
        ShowRewardedVideo();
    }

    void OnDestroy()
    {
        // Detaching stops events from the RewardBasedVideoAd.Instance object from reaching this
        // destroyed component's handlers.
        if (this.rewardBasedEventHandlersSet)
        {
            this.mRewardedBasedVideo.OnAdLoaded -= this.HandleRewardBasedVideoLoaded;
            this.mRewardedBasedVideo.OnAdFailedToLoad -= this.HandleRewardBasedVideoFailedToLoad;
            this.mRewardedBasedVideo.OnAdOpening -= this.HandleRewardBasedVideoOpened;
            this.mRewardedBasedVideo.OnAdStarted -= this.HandleRewardBasedVideoStarted;
            this.mRewardedBasedVideo.OnAdRewarded -= this.HandleRewardBasedVideoRewarded;
            this.mRewardedBasedVideo.OnAdClosed -= this.HandleRewardBasedVideoClosed;
            this.mRewardedBasedVideo.OnAdLeavingApplication -= this.HandleRewardBasedVideoLeftApplication;
            this.rewardBasedEventHandlersSet = false;
        }
    }

    private void RequestRewardBasedVideo()
    {
        string adUnitId = this.adUnitId_Android;

        this.mRewardedBasedVideo = RewardBasedVideoAd.Instance;
        // The request is built once and reused for every later load.
        this.m_request = this.m_request ?? new AdRequest.Builder().Build();
        if (!this.rewardBasedEventHandlersSet)
        {
            this.mRewardedBasedVideo.OnAdLoaded += this.HandleRewardBasedVideoLoaded;
            this.mRewardedBasedVideo.OnAdFailedToLoad += this.HandleRewardBasedVideoFailedToLoad;
            this.mRewardedBasedVideo.OnAdOpening += this.HandleRewardBasedVideoOpened;
            this.mRewardedBasedVideo.OnAdStarted += this.HandleRewardBasedVideoStarted;
            this.mRewardedBasedVideo.OnAdRewarded += this.HandleRewardBasedVideoRewarded;
            this.mRewardedBasedVideo.OnAdClosed += this.HandleRewardBasedVideoClosed;
            this.mRewardedBasedVideo.OnAdLeavingApplication += this.HandleRewardBasedVideoLeftApplication;
            this.rewardBasedEventHandlersSet = true;
        }

        // Loading is asynchronous; the result arrives through OnAdLoaded or OnAdFailedToLoad.
        this.mRewardedBasedVideo.LoadAd(this.m_request, adUnitId);
    }

    private void HandleRewardBasedVideoLoaded(object sender, EventArgs e)
    {
        this.OnRewardedVideoLoaded.Invoke();
        Debug.Log("OnRewardedVideoLoaded()", this);
    }

    private void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs e)
    {
        this.OnRewardedBasedVideoFailedToLoad.Invoke();
        Debug.Log("OnRewardedBasedVideoFailedToLoad()", this);
    }

    private void HandleRewardBasedVideoOpened(object sender, EventArgs e)
    {
        this.OnRewardBasedVideoOpened.Invoke();
        Debug.Log("OnRewardBasedVideoOpened()", this);
    }

    private void HandleRewardBasedVideoStarted(object sender, EventArgs e)
    {
        this.OnRewardBasedVideoStarted.Invoke();
        Debug.Log("OnRewardBasedVideoStarted()", this);
    }

    private void HandleRewardBasedVideoRewarded(object sender, Reward e)
    {
        this.OnRewardBasedVideoRewarded.Invoke();
        Debug.Log("OnRewardBasedVideoRewarded()", this);
    }

    private void HandleRewardBasedVideoClosed(object sender, EventArgs e)
    {
        this.OnRewardBasedVideoClosed.Invoke();
        Debug.Log("OnRewardBasedVideoClosed()", this);
        // Requests the next ad as soon as one closes, reusing the handlers already attached.
        RequestRewardBasedVideo();
    }

    private void HandleRewardBasedVideoLeftApplication(object sender, EventArgs e)
    {
        this.OnRewardBasedVideoLeftApplication.Invoke();
        Debug.Log("OnRewardBasedVideoLeftApplication()", this);
    }

    /// <summary>
    /// Does nothing while no ad is loaded. Start must have run first, because
    /// RequestRewardBasedVideo assigns mRewardedBasedVideo.
    /// </summary>
    public void ShowRewardedVideo()
    {
        if (this.mRewardedBasedVideo.IsLoaded())
        {
            Debug.Log("ShowRewardedVideo()", this);
            mRewardedBasedVideo.Show();
        }
    }
}
