/*
 * Drives this button with two state machines that Update advances each frame. drm idles at 1 until
 * a click. The click hides the replay and close controls, has level1cansayisi show its banner and
 * counts down 15 seconds. It then hides the banner and sets gamelevel1's drm to 52. Separately,
 * drm1 withdraws the offer 10 seconds after its text is visible while no lives remain.
 */
using UnityEngine;
using System;

public class level1artihamlekazanbutonu : MonoBehaviour {
	int sayac;
	double fark,fark1;
	string zaman,zaman1;
	public int drm=1,drm1=1;

	void Start () {
		drm=1;
		drm1=1;
	}

	void Update () {
		switch(drm)
		{
			case 1:
			break;
			case 2:
			GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
			GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = true;
			// With whole-second timing the label shows 15 down to 0, and state 4 begins once 15
			// seconds have passed.
			sayac=15;
			zaman=System.DateTime.Now.ToString();
			GameObject.Find ("Hamlesifirlandi").GetComponent<level1cansayisi> ().reklam = 2;
			drm=3;
			break;
			case 3:
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
			GameObject.Find ("hamlekalansure").GetComponent<TextMesh> ().text =(sayac-fark).ToString();
			if(sayac<=fark)
			{
				drm=4;
			}
			break;
			case 4:
			GameObject.Find ("Hamlesifirlandi").GetComponent<level1cansayisi> ().reklam = 0;
			drm=5;
			break;
			case 5:
			GameObject.Find("script").GetComponent<gamelevel1>().drm=52;
			drm=6;
			break;
			case 6:
			GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			// drm becomes 7, which no case handles, so the sequence does not repeat.
			drm++;
			break;
		}

		switch(drm1)
		{
			case 1:
			// The 10-second clock starts only while the offer text is visible and the stored life
			// count is 0.
			if(GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled==true&&PlayerPrefs.GetInt("cansayisi")==0)
			{
				zaman1=System.DateTime.Now.ToString();
				drm1=2;
			}
			break;
			case 2:
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
			if(fark1>=10)
			{
				drm1=3;
			}
			break;
			case 3:
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Hamlesifirlandi").GetComponent<level1cansayisi> ().reklam = 2;
			// Back at 1 the wait stays idle, since the offer text is now hidden.
			drm1=1;
			break;
		}
	}
	void OnMouseEnter() {
		// Hover and click act only while drm is 1, so the button ignores input once its sequence
		// has begun.
		if (drm == 1) {
			transform.localScale = new Vector3 (12.15f, 2.75f, 1.15f);
		}
	}
	void OnMouseExit() {
		if (drm == 1) {
			transform.localScale = new Vector3 (12f, 2.6f, 1f);
		}
	}
	void OnMouseUp() {
		if (drm == 1) 
		{
			drm = 2;
		}
	}
}
