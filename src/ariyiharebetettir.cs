/*
 * Drifts this object in a repeating four-phase loop around a point one unit above the camera. Its
 * x snaps back whenever the camera moves horizontally, and each frame it steps x and y by fixed
 * amounts in the direction chosen by the frame counter.
 */
using UnityEngine;

public class ariyiharebetettir : MonoBehaviour {

	float x;
	float y;
	float z;
	float x1;
	float y1;

	int sayac;
	int hy;

	float artis = 0.03f;
	float artisy = 0.005f;
	int saniye = 4;


	// Use this for initialization
	void Start () {
		x1 = GameObject.Find ("MainCamera").transform.position.x;
		y1 = GameObject.Find ("MainCamera").transform.position.y + 1f;
		z = this.transform.position.z;

		hy = 1;
		sayac = 0;


		x = x1;
		y = y1;
	}
	
	// Update is called once per frame
	void Update () {
		if (x1 != GameObject.Find ("MainCamera").transform.position.x)
		{
			x1 = GameObject.Find ("MainCamera").transform.position.x;
			x = x1;
		}

		sayac++;
		// Each phase lasts 60*saniye = 240 frames. Frames 1-239 use phase 2, 240-479 phase 3,
		// 480-719 phase 4 and 720-959 phase 1. At 960 the counter resets and phase 1 holds for
		// that frame.
		if (sayac < 60 * saniye)
		{
			hy = 2;
		}
		else if (sayac < 120 * saniye)
		{
			hy = 3;
		}
		else if (sayac < 180 * saniye)
		{
			hy = 4;
		}
		else if (sayac < 240 * saniye)
		{
			hy = 1;		
		}
		else if (sayac < 300 * saniye)
		{
			sayac = 0;
		}

		switch (hy)
		{
		case 1:
			x = x + artis;
			y = y + artisy;
			break;
		case 2:
			x = x + artis;
			y = y - artisy;
			break;
		case 3:
			x = x - artis;
			y = y - artisy;
			break;
		case 4:
			x = x - artis;
			y = y + artisy;
			break;
		}



		this.transform.position = new Vector3 (x, y, z);
		
	}
}
