/*
 * Retry button. A click counts only when drm1 is 1; state 1 then stores a song-name preference and
 * loads the menu scene. State 50, set by the game script, repositions the camera and writes 60
 * into the game's drm on every frame it remains there.
 */
using UnityEngine;

public class level6kodtektaroyna : MonoBehaviour {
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
    void Start () {
        drm = 0;
        drm1 = 0;
    }
	
	// Update is called once per frame
	void Update () {
	switch (drm)
        {
            case 1:
                {
                    PlayerPrefs.SetString("currentlysongname", "müzik4");
                    Application.LoadLevel("musicmainmenu");
                }
                drm = 0;
                break;
            case 50:
                GameObject.Find("Main Camera").transform.position = new Vector3(0.33f, -5.1f, -10);
                GameObject.Find("game").GetComponent<level6kodgame>().drm = 60;
                break;
        }
	}
}
