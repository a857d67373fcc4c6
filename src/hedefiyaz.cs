/*
 * Waits three seconds after it starts, then shows two text meshes, sets gamelevel1's drm to 150
 * when no lives are stored (cansayisi 0) and to 1 otherwise, and destroys the hedefiyaz object.
 */
using UnityEngine;
using System;

public class hedefiyaz : MonoBehaviour {
	public int sayac;
	string baslamazamani;
	double fark;

	void Start () {
		baslamazamani=System.DateTime.Now.ToString();
		fark=0;
	}
	void Update()
	{
		// Both times go through strings, so seconds are whole and the branch runs once 3 full
		// seconds have passed.
		fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(baslamazamani)).TotalSeconds;
		if(fark>=3)
		{
			GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;

			if(PlayerPrefs.GetInt("cansayisi")==0)
			{
				GameObject.Find("script").GetComponent<gamelevel1>().drm=150;
			}
			else
			{
				GameObject.Find("script").GetComponent<gamelevel1>().drm=1;
			}
			Destroy (GameObject.Find ("hedefiyaz"));
		}
	}
}
