/*
 * Three seconds after start, requests a banner, brings the stored life count up to date, sets the
 * level68kodgame state to 200 if no lives remain or 1 otherwise, and destroys the "hedefiyaz"
 * object. Times pass through local date strings and are parsed back, so they resolve only to whole
 * seconds.
 */
using UnityEngine;

using System;

public class level68kodhedefiyaz : MonoBehaviour {

	private string baslamazamani;
	private double fark;
	// Use this for initialization
	void Start () {
		baslamazamani=System.DateTime.Now.ToString ();
		fark = 0;
	}
	
	// Update is called once per frame
	void Update () {
		fark = (DateTime.Parse (System.DateTime.Now.ToString ()) - DateTime.Parse (baslamazamani)).TotalSeconds;
		if (fark >= 3) {
			GameObject.Find("script").GetComponent<level68kodReklam>().reklamihy=true;
			cansayisinihesapla();
			if(PlayerPrefs.GetInt("cansayisi")==0){
				GameObject.Find("script").GetComponent<level68kodgame>().drm=200;
			}else{
				GameObject.Find("script").GetComponent<level68kodgame>().drm=1;
			}
			Destroy (GameObject.Find("hedefiyaz"));
		}
	}
	void cansayisinihesapla(){
		int canmax,cansure;
		canmax=PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");
		double fp,qp=0;
		if(PlayerPrefs.GetInt("cansayisi")<canmax){
			fp=(DateTime.Parse (System.DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			// Counts whole regeneration periods. With cansure 300 and 750 s elapsed, qp is 150 and
			// fp becomes 2, and canzaman moves back 150 s so the partial period carries over.
			qp=fp%cansure;
			fp=fp-qp;
			fp=fp/cansure;
			if(fp>=1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)qp).ToString());
				fp=fp+PlayerPrefs.GetInt("cansayisi");
				if(fp>canmax){
					fp=canmax;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fp);
			}
		}
	}
}
