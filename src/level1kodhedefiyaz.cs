/*
 * Waits three seconds after Start, then sets reklamihy on the level1kodReklam component of
 * "script" and tops up the "cansayisi" count from elapsed time. It then sets level1kodgame.drm to
 * 200 if the count is 0, or 1 otherwise, and destroys "hedefiyaz".
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class level1kodhedefiyaz : MonoBehaviour
{
	private string baslamazamani;
	
	private double fark;
	void Start()
	{
	baslamazamani = DateTime.Now.ToString();
	fark = 0;
	}

	
	void Update()
	{
		fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3)
		{
		GameObject.Find ("script").GetComponent<level1kodReklam> ().reklamihy = true;
		cansayisinihesapla ();
		
		if(PlayerPrefs.GetInt("cansayisi")==0){GameObject.Find("script").GetComponent<level1kodgame>().drm=200;}else{GameObject.Find("script").GetComponent<level1kodgame>().drm=1;}
		
		Destroy (GameObject.Find("hedefiyaz"));
		}
	}
	/// <summary>
	/// Adds one per whole cansure seconds since "canzaman", up to "maxcansayisi", and moves
	/// "canzaman" back by the leftover so partial progress carries over. With cansure 60 and 130 s
	/// elapsed: kalan is 10, two steps are added, and the time becomes now minus 10 s. A cansure of
	/// 0 gives NaN, which fails the test and changes nothing.
	/// </summary>
	private void cansayisinihesapla()
	{int cansure;
		int cansayisi = PlayerPrefs.GetInt ("maxcansayisi");

		cansure = PlayerPrefs.GetInt ("cansure");
		double fark;

		double kalan = 0;
		if (PlayerPrefs.GetInt ("cansayisi")<cansayisi) {
			fark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;

			kalan = (fark % cansure);
			fark = fark - kalan;
			fark = fark / cansure;
			if (fark >= 1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)(-kalan)).ToString ());
				fark = fark + PlayerPrefs.GetInt ("cansayisi");
				if (fark > cansayisi) {
					fark = cansayisi;}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
			}
		}	
	}
}
