/*
 * Drives six rewarded video ad slots through a frame-counted state machine on drm. Setting drm to
 * a value from 1 to 6, as the r1 to r6 click handlers do, requests that slot's ad. Update then
 * waits in state 11, 22, 33, 44, 55 or 66 for 100 more frames and shows the ad if it has loaded.
 * It then writes 'r1' to 'r6' to the yazdebug text and parks in state 1000, which no case handles.
 * Each slot keeps its own field, filled from RewardBasedVideoAd.Instance.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class reklam1 : MonoBehaviour
{
    private RewardBasedVideoAd rewardBasedVideo1;
    private RewardBasedVideoAd rewardBasedVideo2;
    private RewardBasedVideoAd rewardBasedVideo3;
    private RewardBasedVideoAd rewardBasedVideo4;
    private RewardBasedVideoAd rewardBasedVideo5;
    private RewardBasedVideoAd rewardBasedVideo6;
    /// <summary>
    /// Public so click handlers can start a slot; values outside the cases, such as 0 and 1000,
    /// leave Update idle.
    /// </summary>
    public int drm;
    /// <summary>
    /// Frames spent in the current waiting state; reset to 0 whenever a request is made.
    /// </summary>
    private int sayac;

    void Start()
    {
        drm = 0;
        sayac = 0;
    }

    void Update()
    {
        switch (drm)
        {
            // Each request case runs for a single frame and moves to its waiting state, so another
            // request happens only when drm is set again.
            case 1:
                sayac = 0;
                RequestRewardBasedVideo1();
                drm = 11;
                break;
            case 2:
                sayac = 0;
                RequestRewardBasedVideo2();
                drm = 22;
                break;
            case 3:
                sayac = 0;
                RequestRewardBasedVideo3();
                drm = 33;
                break;
            case 4:
                sayac = 0;
                RequestRewardBasedVideo4();
                drm = 44;
                break;
            case 5:
                sayac = 0;
                RequestRewardBasedVideo5();
                drm = 55;
                break;
            case 6:
                sayac = 0;
                RequestRewardBasedVideo6();
                drm = 66;
                break;
            // The wait counts frames, not seconds. The show is tried on the 101st frame, about 1.7
            // s at 60 fps; if the ad has not loaded by then, it is skipped and not retried.
            case 11:
                sayac = sayac + 1;
                if (sayac > 100)
                {
                    GameOver1();
                    GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "r1";
                    drm = 1000;
                }
                break;
            // States 22 to 66 repeat the same 100-frame wait for slots 2 to 6.
            case 22:
                sayac = sayac + 1;
                if (sayac > 100)
                {
                    GameOver2();
                    GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "r2";
                    drm = 1000;
                }
                break;
            case 33:
                sayac = sayac + 1;
                if (sayac > 100)
                {
                    GameOver3();
                    GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "r3";
                    drm = 1000;
                }
                break;
            case 44:
                sayac = sayac + 1;
                if (sayac > 100)
                {
                    GameOver4();
                    GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "r4";
                    drm = 1000;
                }
                break;
            case 55:
                sayac = sayac + 1;
                if (sayac > 100)
                {
                    GameOver5();
                    GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "r5";
                    drm = 1000;
                }
                break;
            case 66:
                sayac = sayac + 1;
                if (sayac > 100)
                {
                    GameOver6();
                    GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "r6";
                    drm = 1000;
                }
                break;
        }
    }

    private void RequestRewardBasedVideo1()
    {
        // Builds a fresh request and loads with this slot's unit id; the load finishes
        // asynchronously, and the frame wait in Update gives it time before the show is tried.
        string adUnitId = "ca-app-pub-0000000000000000~0000000000";
        rewardBasedVideo1 =RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo1.LoadAd(request, adUnitId);
    }
    /// <summary>
    /// Called only from the matching wait state, after the request method has set the field, so the
    /// field is assigned when IsLoaded is checked; an unloaded ad is skipped without notice.
    /// </summary>
    private void GameOver1()
    {
        if (rewardBasedVideo1.IsLoaded())
        {
            rewardBasedVideo1.Show();
        }
    }

    private void RequestRewardBasedVideo2()
    {
        // Slot 2 follows the same pattern with its own unit id, and slots 3 to 6 below do the
        // same.
        string adUnitId = "ca-app-pub-0000000000000000/0000000003";
        rewardBasedVideo2 =RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo2.LoadAd(request, adUnitId);
    }
    private void GameOver2()
    {
        if (rewardBasedVideo2.IsLoaded())
        {
            rewardBasedVideo2.Show();
        }
    }

    private void RequestRewardBasedVideo3()
    {
        string adUnitId = "ca-app-pub-0000000000000000~0000000000";
        rewardBasedVideo3 =RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo3.LoadAd(request, adUnitId);
    }
    private void GameOver3()
    {
        if (rewardBasedVideo3.IsLoaded())
        {
            rewardBasedVideo3.Show();
        }
    }

    private void RequestRewardBasedVideo4()
    {
        string adUnitId = "ca-app-pub-0000000000000000/";
        rewardBasedVideo4 =RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo4.LoadAd(request, adUnitId);
    }
    private void GameOver4()
    {
        if (rewardBasedVideo4.IsLoaded())
        {
            rewardBasedVideo4.Show();
        }
    }

    private void RequestRewardBasedVideo5()
    {
        string adUnitId = "ca-app-pub-0000000000000000/0000000004";
        rewardBasedVideo5 =RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo5.LoadAd(request, adUnitId);
    }
    private void GameOver5()
    {
        if (rewardBasedVideo5.IsLoaded())
        {
            rewardBasedVideo5.Show();
        }
    }

    private void RequestRewardBasedVideo6()
    {
        string adUnitId = "ca-app-pub-0000000000000000~0000000000";
        rewardBasedVideo6 =RewardBasedVideoAd.Instance;
        AdRequest request = new AdRequest.Builder().Build();
        rewardBasedVideo6.LoadAd(request, adUnitId);
    }
    private void GameOver6()
    {
        if (rewardBasedVideo6.IsLoaded())
        {
            rewardBasedVideo6.Show();
        }
    }
}
