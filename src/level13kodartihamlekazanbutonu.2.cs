/*
 * Acts as the one-time extra-moves button: while drm1 is 1, a trigger entry plays the sound, hides
 * the prompt texts and this collider, sets level13kodReklam.reklam to 2 and sets artipuan to 8,
 * which level13kodgame's state 60 takes as the new move count.
 */
using UnityEngine;

public class level13kodartihamlekazanbutonu : MonoBehaviour
{

	public int drm, drm1;
	int sayac;
	public int artipuan;
	
	// Use this for initialization
	void Start ()
	{
		ilk ();
		sayac = 0;
		drm = 0;
		drm1 = 0;
	}

	void FixedUpdate ()
	{
		// States 3 and 4 each last one step and end at 100, which no case here leaves.
		switch (drm) {
		case 0: break;
		case 1:
			

			break;
		case 2:
			break;
		case 3:
			drm = 4;
			break;
		case 4:
			drm = 100;
			break;
		}
	}

	void OnTriggerEnter()
	{
		if (drm1 == 1) {
			GameObject.Find ("gee").GetComponent<AudioSource> ().Play ();
			drm1 = 0;
			
			GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
			
			GameObject.Find ("script").GetComponent<level13kodReklam> ().reklam = 2;
			
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
			
			hamleyisifirla ();
		}
	}

	void hamleyisifirla(){
		artipuan = 8;

		drm = 1;
	}

	void ilk(){
	}
}
