/*
 * Serves as the extra-moves button. A click counts only after the game script has armed it through
 * drm1. Update then asks the ad script on the object named script for the rewarded video and waits
 * until that script's reklam is 0 again. After that it sets the game script's drm to 1, hides the
 * button and arms the retry button.
 */
using UnityEngine;

public class level6kodartihamlekazanbutonu : MonoBehaviour {
    public int artipuan;
    public int drm;
    public int drm1;
    void OnMouseDown()
    {
        if (drm1 == 1)
        {
            drm = 1;
          
        }
       
    }
    // Use this for initialization
    void Start()
    {
        // artipuan is read by the game script in its state 60 and becomes the new move count
        // there.
        artipuan = 10;
        drm = 0;
        drm1 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        switch (drm)
        {
            case 1:
                GameObject.Find("script").GetComponent<level6kodReklam>().reklam = 2;
                drm = 2;
                break;
            case 2:
                // level6kodReklam sets reklam back to 0 in the same Update that handles request 2,
                // whether it shows the ad or initializes. So this wait lasts until that script has
                // run once after the request.
                if (GameObject.Find("script").GetComponent<level6kodReklam>().reklam == 0)
                {
                    GameObject.Find("game").GetComponent<level6kodgame>().drm = 1;

                    droplarisil();
                    GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
                    GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                    GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                    GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
                    GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
                    GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
                    GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm1 = 1;
                    drm = 0;

                }
                break;

        }

    }
    void droplarisil()
    {
    }
}
