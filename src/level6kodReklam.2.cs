using UnityEngine;
using UnityEngine.Advertisements;



/// <summary>
/// Ad runner: a requested state is tried once, then reset. 1 = standard ad, 2 = rewarded video, 3 =
/// show when "video" is ready.
/// </summary>
public class level6kodReklam : MonoBehaviour {
    public int reklam;

    // Use this for initialization
    void Start()
    {
        reklam = 0;



    }

    // Update is called once per frame
    void Update()
    {
        switch (reklam)
        {
            case 1:
                if (Advertisement.IsReady())
                {
                    Advertisement.Show();

                }
                else
                {
                    // When not ready the ad is skipped and initialisation is requested. reklam
                    // still goes back to 0, so callers waiting for 0 continue without an ad.
                    Advertisement.Initialize("YOUR_GAME_ID", true);
                }
                reklam = 0;
                break;
            case 2:
                if (Advertisement.IsReady())
                {

                    Advertisement.Show("rewardedVideo");

                }
                else
                {
                    Advertisement.Initialize("YOUR_GAME_ID", true);
                }
                reklam = 0;
                break;
            case 3:
                if (UnityEngine.Advertisements.Advertisement.IsReady("video"))
                {
                    UnityEngine.Advertisements.Advertisement.Show();
                    reklam = 0;
                }
                    // State 3 is reset only once shown, so it keeps trying every frame until "video" is ready.
                    break;
        }


    }
}
