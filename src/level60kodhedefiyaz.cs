/*
 * Waits three seconds after Start and then hands control back to the level script. It sets the
 * banner request flag on level60kodReklam and tops up the life count from elapsed time. It then
 * sets level60kodgame.drm to 200 when no lives remain, or to 1 otherwise, and destroys the
 * "hedefiyaz" object.
 */
using UnityEngine;

public class level60kodhedefiyaz : MonoBehaviour {

	string baslamazamani;
	double fark;

	public level60kodhedefiyaz()
	{


	}
	// Use this for initialization
	void Start () {

		// The start time is stored as text and parsed back in Update, so the timing only counts
		// whole seconds.
		baslamazamani = System.DateTime.Now.ToString ();
		fark = 0;

	}
	
	// Update is called once per frame
	void Update () {

		fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (baslamazamani)).TotalSeconds;

		if (fark >= 3) {

			GameObject.Find("script").GetComponent<level60kodReklam>().reklamihy = true;

			cansayisinihesapla ();

			if (PlayerPrefs.GetInt ("cansayisi") == 0) {
				GameObject.Find ("script").GetComponent<level60kodgame> ().drm = 200;
			} else {
				GameObject.Find ("script").GetComponent<level60kodgame> ().drm = 1;
			}

			Destroy(GameObject.Find("hedefiyaz"));
		}
	}

	/// <summary>
	/// Adds one life per full "cansure" interval since "canzaman", capped at "maxcansayisi", and
	/// keeps the unused remainder. For example, with cansure 300 and 700 seconds elapsed, the
	/// remainder is 100 and two lives are added; canzaman moves to 100 seconds ago.
	/// </summary>
	void cansayisinihesapla()
	{
		int sure;
		int maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
		sure=PlayerPrefs.GetInt("cansure");
		double fark;
		double farksure=0;

		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {

			fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			farksure = fark % sure;
			fark -= farksure;
			fark /= sure;

			if(fark>=1)
			{
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds ((int)(-farksure)).ToString ());
				fark += PlayerPrefs.GetInt ("cansayisi");
	
				if (fark > maxcansayisi) {
					fark = maxcansayisi;
				}

				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}
		}
	
	}
}
