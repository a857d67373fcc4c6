/*
 * Plays a looping animation of mesh pieces sliding between the positions of eight okeyred sprites,
 * driven by a frame-by-frame state machine in Update. Start records each sprite's position in the
 * point array, hides the sprites and the c1 to c6 meshes, and enters state 4. From there c4 slides
 * onto c3 and the pair is replaced by c6 and then by the okeyred6 sprite. Next c1 and c2 slide
 * onto point 4 and are replaced by c5 and then by okeyred4. drm selects the step, sayac counts
 * frames for pauses and hiz is the Lerp fraction, and each is reset before the step that uses it.
 */
using UnityEngine;

public class hedefhucreoynanmasi1 : MonoBehaviour {
	int drm;
	int sayac; int gs;
	float hiz;
	/// <summary>
	/// Holds the recorded sprite positions at indices 1 to 8, matching the okeyred name suffix, so
	/// the pieces can be placed on them and slid between them.
	/// </summary>
	Vector3[] dizihucrenokta=new Vector3[9];
	
	void Start () {
		for(int i=1;i<=8;i++){
			dizihucrenokta[i]=GameObject.Find("okeyred"+i).transform.position;
			GameObject.Find("okeyred"+i).GetComponent<SpriteRenderer>().enabled=false;
		}
		GameObject.Find("c1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("c2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("c3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("c4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("c5").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("c6").GetComponent<MeshRenderer>().enabled=false;
		drm=4;
	}
	
	void Update () {
		switch(drm){
		case 1:
			for(int i=1;i<=8;i++){
				GameObject.Find("okeyred"+i).GetComponent<SpriteRenderer>().enabled=false;
			}
			hiz=0f; sayac=0; gs=0;
			drm=2;
			break;
		case 2:
			sayac++;
			// Reveals one sprite every 20 frames, so all eight show after 160 frames; gs counts
			// from 1 to 8, and moving to state 3 at 8 stops any lookup of okeyred9.
			if(sayac%20==0){
				gs++;
				GameObject.Find("okeyred"+gs).GetComponent<SpriteRenderer>().enabled=true;
				if(gs==8){
					sayac=0;
					drm=3;
				}
			}
			break;
		case 3:
			sayac++;
			if(sayac>30){
				drm=4;
			}
			break;
		case 4:
			// Resets the board on every pass: it hides the result sprites and puts c1 on point 8,
			// c2 on 1, c3 on 6 and c4 on 3.
			for(int i=1;i<=8;i++){
				GameObject.Find("okeyred"+i).GetComponent<SpriteRenderer>().enabled=false;
			}
			GameObject.Find("c1").transform.position=dizihucrenokta[8];
			GameObject.Find("c2").transform.position=dizihucrenokta[1];
			GameObject.Find("c3").transform.position=dizihucrenokta[6];
			GameObject.Find("c4").transform.position=dizihucrenokta[3];
			// Shifts c1 and c3 one unit along their local z axis, so they sit at a different depth
			// from a piece that slides onto the same point.
			GameObject.Find("c1").transform.Translate(0,0,1);
			GameObject.Find("c3").transform.Translate(0,0,1);
			GameObject.Find("c1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c3").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c4").GetComponent<MeshRenderer>().enabled=true;
			hiz=0f; sayac=0; gs=0;
			drm=5;
			break;
		case 5:
			// hiz grows by frame time and Lerp clamps it to 1, so the slide takes about one second
			// (roughly 60 frames at 60 fps); once hiz reaches 1 the position equals the end point
			// and the equality test passes.
			hiz=hiz+Time.deltaTime;
			GameObject.Find("c4").transform.position=Vector3.Lerp(dizihucrenokta[3],dizihucrenokta[6],hiz);
			if(GameObject.Find("c4").transform.position==dizihucrenokta[6]){
				drm=6;
			}
			break;
		case 6:
			// c3 and c4 are replaced by c6 at point 6, which shows for 30 frames before the
			// okeyred6 sprite takes its place.
			GameObject.Find("c3").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c4").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c6").GetComponent<MeshRenderer>().enabled=true;
			sayac=0; drm=7;
			break;
		case 7:
			sayac++;
			if(sayac>30){
				GameObject.Find("c6").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("okeyred6").GetComponent<SpriteRenderer>().enabled=true;
				sayac=0; drm=8;
			}
			break;
		case 8:
			sayac++;
			if(sayac>20){
				hiz=0f;
				drm=9;
			}
			break;
		case 9:
			hiz=hiz+Time.deltaTime;
			// Lerp starts from the raw point 8, so it also drops the z offset that c1 got in state
			// 4.
			GameObject.Find("c1").transform.position=Vector3.Lerp(dizihucrenokta[8],dizihucrenokta[4],hiz);
			if(GameObject.Find("c1").transform.position==dizihucrenokta[4]){
				sayac=0;
				drm=10;
			}
			break;
		case 10:
			sayac++;
			if(sayac>15){
				hiz=0f;
				drm=11;
			}
			break;
		case 11:
			hiz=hiz+Time.deltaTime;
			// c2 moves in two legs, 1 to 8 and then 8 to 4, with a 15 frame pause between them,
			// passing through the spot that c1 has already left.
			GameObject.Find("c2").transform.position=Vector3.Lerp(dizihucrenokta[1],dizihucrenokta[8],hiz);
			if(GameObject.Find("c2").transform.position==dizihucrenokta[8]){
				sayac=0;
				drm=12;
			}
			break;
		case 12:
			sayac++;
			if(sayac>15){
				hiz=0f;
				drm=13;
			}
			break;
		case 13:
			hiz=hiz+Time.deltaTime;
			GameObject.Find("c2").transform.position=Vector3.Lerp(dizihucrenokta[8],dizihucrenokta[4],hiz);
			if(GameObject.Find("c2").transform.position==dizihucrenokta[4]){
				sayac=0;
				drm=14;
			}
			break;
		case 14:
			// Same merge as state 6: c1 and c2 at point 4 give way to c5, and after 30 frames to
			// okeyred4.
			GameObject.Find("c1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c2").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c5").GetComponent<MeshRenderer>().enabled=true;
			sayac=0; drm=15;
			break;
		case 15:
			sayac++;
			if(sayac>30){
				GameObject.Find("c5").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("okeyred4").GetComponent<SpriteRenderer>().enabled=true;
				sayac=0; drm=16;
			}
			break;
		case 16:
			sayac++;
			// Holds the finished result for 40 frames, then state 4 repositions everything and the
			// animation repeats.
			if(sayac>40){
				drm=4;
			}
			break;
		}
	}
}
