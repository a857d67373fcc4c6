/*
 * Moves this object along its negative z each physics step until it passes z -9.7, waits briefly,
 * then either takes one life from the PlayerPrefs count or, with none left, refills lives from
 * elapsed time and shows the retry button. FixedUpdate runs this as a state machine in drm, and
 * the static control1 lets other classes hold the movement. Every path parks level13kodgame by
 * writing its drm, and the object destroys itself at the end.
 */
using UnityEngine;
using System;

public class level13kodCanKutucugu : MonoBehaviour
{
	/// <summary>
	/// Shared hold switch: while false, state 1 does not move the object; Start and
	/// level13kodReklam set it true.
	/// </summary>
	public static bool control1;
	
	float saniyemiktari;
	
	GameObject program;
	
	int drm, drm1;
	int can;
	int maxcansayisi;
	double fark;
	double fark1;
	
	string gecici;
	
	int fark3, drm2;
	
	int uzaklastir = 1;

	void Start () {
		
		drm = 0;
		
		control1 = true;
		
		GameObject.Find ("gee").GetComponent<AudioSource> ().Play ();
		
		drm = 1;

		program = GameObject.Find ("script");
	}
	
	/// <summary>
	/// Physics-step state machine: 1 moves, 2 waits 0.3 s, 3 decides whether a life is available, 4
	/// spends it, 5 and 6 hand off and destroy this object, 0 idles.
	/// </summary>
	void FixedUpdate () {
		
		switch (drm) {
		case 0: break;
		case 1:
			if(control1)
			{
				this.transform.Translate(0f, 0f, -0.03f);
				
				if(this.transform.position.z < -9.7f)
				{
					drm = 2;
					saniyemiktari = 0f;
				}
			}
			break;
		case 2:
			saniyemiktari += Time.deltaTime;
			
			if(saniyemiktari > 0.3f)
			{
				drm = 3;
			}
			break;
		case 3:
			// Starting the level costs uzaklastir (one) life; with none left the retry button shows.
			can = PlayerPrefs.GetInt ("cansayisi") - uzaklastir;
			// Example: a stored 3 gives 2, so the ad flag is raised and state 4 spends the life; a
			// stored 0 gives -1 and takes the refill path.
			if(can >= 0)
			{
				GameObject.Find ("script"). GetComponent<level13kodReklam>().reklam = 1;
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Loading Ads";
				
				drm = 4;
			}
			else
			{
				cansayisinihesapla();
				GameObject.Find ("script").GetComponent<level13kodgame> ().drm = 0;
				GameObject.Find ("gee").GetComponent<AudioSource> ().Play ();
				drm = 6;
			}
			break;
		case 4:
			can = PlayerPrefs.GetInt ("cansayisi");
			can -= uzaklastir;
			
			if (can >= 0)
			{
				PlayerPrefs.SetInt ("cansayisi", can);
				
				// Dropping from a full count starts the refill clock: with max 5, spending one
				// leaves 4 and canzaman is stamped now, while later spends keep the earlier stamp.
				if (can == PlayerPrefs.GetInt ("maxcansayisi") - uzaklastir)
				{
					PlayerPrefs.SetString ("canzaman", System.DateTime.Now.ToString ());
				}

				GameObject.Find ("script").GetComponent<level13kodgame> ().drm = 0;
				
				GameObject.Find ("gee").GetComponent<AudioSource> ().Play ();
				drm = 5;
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
			}
			break;
		case 5:
			
			if(PlayerPrefs.GetInt("cansayisi") == 0){
				GameObject.Find ("script").GetComponent<level13kodReklam> ().reklam = 1;
				GameObject.Find("arti1hamle").GetComponent<level13kodartihamlekazanbutonu>().drm = 0;
				GameObject.Find("arti1hamle").GetComponent<level13kodartihamlekazanbutonu>().drm1 =0;
				GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm = 0;
				GameObject.Find("Tekraroyna").GetComponent<level13kodtektaroyna>().drm1 = 0;
			}else{
				GameObject.Find("script").GetComponent<level13kodgame>().drm = 0;
			}
			
			drm = 0;
			Destroy(this.gameObject);
			break;
		case 6:
			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
			
			GameObject.Find ("script").GetComponent<level13kodgame> ().drm = 100;
			
			drm = 0;
			Destroy(this.gameObject);
			break;
		}
	}
	
	
	/// <summary>
	/// Turns whole cansure intervals since canzaman into lives. Example with cansure 600 and 1500 s
	/// elapsed: fark1 is 300 and fark is 2, canzaman moves to now minus 300 s so the partial
	/// interval carries over, and 2 is added to the stored count.
	/// </summary>
	void cansayisinihesapla(){
		maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		int sure = PlayerPrefs.GetInt ("cansure");
		
		fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
		fark1 = fark % sure;
		fark = fark - fark1;
		fark = fark / sure;
		
		if (fark >= 1) {
			
			PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds (-fark1).ToString());
			
			fark = fark + PlayerPrefs.GetInt ("cansayisi");
			
			// control1 is static, so clearing it also holds the slide of any later instance until
			// something sets it true again.
			control1 = false;
			
			// This test runs before the clamp below, so it sees the unclamped sum.
			if (fark >= 5) {
				if (fark >= 5) {
					GameObject.Find ("can1" + PlayerPrefs.GetInt ("cansayisi").ToString ()).GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find ("can1" + maxcansayisi.ToString ()).GetComponent<MeshRenderer> ().enabled = true;
				}
				
			}
			
			

			if(fark > maxcansayisi){
				fark = maxcansayisi;
			}
			
			// Splits the count into base-5 digits, lowest first; e.g. 7 gives 2, 1 and 0, and
			// since each call moves the same result object, the last digit decides its final scale
			// and position.
			results ((int)fark % 5);
			results ((int)fark % 25 / 5);
			results ((int)fark % 125 / 25);
			
				PlayerPrefs.SetInt("cansayisi", (int)fark);
		}
		
	}
	
	/// <summary>
	/// Uses result1 when drm2 is 1, else result2; digits 2 and 3 scale it to 1.5 at 0.75 or 3.75
	/// left of the script object, 0 scales it to 1.7 at 1.5, 1 collapses it, 4 leaves it.
	/// </summary>
	void results(int basamak){
		if(drm2 == 1)
		{
			gecici = "1";
		}
		else
		{
			gecici = "2";
		}

		switch(basamak)
		{
		case 2:
			GameObject.Find ("result"+gecici).transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			GameObject.Find ("result"+gecici).transform.position = new Vector3 (program.transform.position.x-0.75f, GameObject.Find ("result"+gecici).transform.position.y,GameObject.Find ("result"+gecici).transform.position.z);
			break;
		case 1:
			GameObject.Find ("result"+gecici).transform.localScale = new Vector3 (0.0f, 0.0f, 0f);
			break;
		case 0:
			GameObject.Find ("result"+gecici).transform.localScale = new Vector3 (1.7f, 1.7f , 0f);
			GameObject.Find ("result"+gecici).transform.position = new Vector3 (program.transform.position.x - 1.5f, GameObject.Find ("result"+gecici).transform.position.y, GameObject.Find ("result"+gecici).transform.position.z);
			break;
		case 3:
			GameObject.Find ("result"+gecici).transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			GameObject.Find ("result"+gecici).transform.position = new Vector3 (program.transform.position.x-3.75f, GameObject.Find ("result"+gecici).transform.position.y,GameObject.Find ("result"+gecici).transform.position.z);
			break;
		}
		
		the3results ();
	}
	
	/// <summary>
	/// Writes fark3 and raises the sorting order when drm2 is 1; otherwise writes fark3 minus one.
	/// </summary>
	void the3results(){
		
		if (drm2 == 1) {
			GameObject.Find ("Text").GetComponent<TextMesh> ().text = fark3.ToString ();
			GameObject.Find ("Text").GetComponent<Renderer> ().sortingOrder = 75;
		} else {
			GameObject.Find ("Text").GetComponent<TextMesh> ().text = (fark3-1).ToString ();
		}
	}
	
}
