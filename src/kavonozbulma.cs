/*
 * Loops an animation in which pairs of mesh pieces slide together and merge into a third piece
 * that swells and vanishes, after which a jar object grows and sinks. Start records the starting
 * positions of kavanoz1, kavanoz2 and c1 to c6 in hucrenokta[1] to [8]. State 1 restores those
 * positions, the jar scales and the visible set on every pass, which lets the last state jump back
 * to 1 and replay. drm advances by one per finished step, sayac counts frames for pauses, and hiz
 * serves as either a Lerp fraction or a scale.
 */
using UnityEngine;

public class kavonozbulma : MonoBehaviour {
	int drm;
	int sayac;
	float hiz;
	Vector3[] hucrenokta=new Vector3[9];
	
	void Start () {
		hucrenokta[1]=GameObject.Find("kavanoz1").transform.position;
		hucrenokta[2]=GameObject.Find("kavanoz2").transform.position;
		hucrenokta[3]=GameObject.Find("c1").transform.position;
		hucrenokta[4]=GameObject.Find("c2").transform.position;
		hucrenokta[5]=GameObject.Find("c3").transform.position;
		hucrenokta[6]=GameObject.Find("c4").transform.position;
		hucrenokta[7]=GameObject.Find("c5").transform.position;
		hucrenokta[8]=GameObject.Find("c6").transform.position;
		drm=1;
	}
	
	void Update () {
		switch(drm){
		case 1:
			// Undoes the growth and downward drift from states 18 and 19, so each pass starts from
			// the same layout.
			GameObject.Find("kavanoz1").transform.localScale=new Vector3(0.3f,0.3f,0.3f);
			GameObject.Find("kavanoz2").transform.localScale=new Vector3(0.3f,0.3f,0.3f);
			GameObject.Find("kavanoz1").transform.position=hucrenokta[1];
			GameObject.Find("kavanoz2").transform.position=hucrenokta[2];
			GameObject.Find("c1").transform.position=hucrenokta[3];
			GameObject.Find("c2").transform.position=hucrenokta[4];
			GameObject.Find("c3").transform.position=hucrenokta[5];
			GameObject.Find("c4").transform.position=hucrenokta[6];
			GameObject.Find("c5").transform.position=hucrenokta[7];
			GameObject.Find("c6").transform.position=hucrenokta[8];
			GameObject.Find("c1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c2").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c3").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c4").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c5").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c6").GetComponent<MeshRenderer>().enabled=true;
			hiz=0f;
			drm=2;
			break;
		case 2:
			// Doubling the frame time makes each slide finish in about half a second; Lerp clamps
			// hiz at 1, so the piece lands exactly on the target and the equality check passes.
			hiz=hiz+(Time.deltaTime*2);
			GameObject.Find("c2").transform.position=Vector3.Lerp(hucrenokta[4],hucrenokta[5],hiz);
			if(GameObject.Find("c2").transform.position==hucrenokta[5]){
				sayac=0;
				drm=drm+1;
			}
			break;
		case 3:
			sayac++;
			if(sayac>20){
				hiz=0f;
				drm=drm+1;
			}
			break;
		case 4:
			hiz=hiz+(Time.deltaTime*2);
			// c2 has already moved to c3's starting point, so c1 first takes c2's old spot and
			// then, after a 20 frame pause, follows on to that same point.
			GameObject.Find("c1").transform.position=Vector3.Lerp(hucrenokta[3],hucrenokta[4],hiz);
			if(GameObject.Find("c1").transform.position==hucrenokta[4]){
				sayac=0;
				drm=drm+1;
			}
			break;
		case 5:
			sayac++;
			if(sayac>20){
				hiz=0f;
				// Moves c2 0.1 along its local z axis, so c1 arriving at the same point sits at a
				// slightly different depth.
				GameObject.Find("c2").transform.Translate(0,0,0.1f);
				drm=drm+1;
			}
			break;
		case 6:
			hiz=hiz+(Time.deltaTime*2);
			GameObject.Find("c1").transform.position=Vector3.Lerp(hucrenokta[4],hucrenokta[5],hiz);
			if(GameObject.Find("c1").transform.position==hucrenokta[5]){
				sayac=0;
				drm=drm+1;
			}
			break;
		case 7:
			// Both sliding pieces are hidden, and c3, which sits on the point where they met, is
			// shown in their place.
			GameObject.Find("c1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c2").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c3").GetComponent<MeshRenderer>().enabled=true;
			hiz=1.2f;
			drm=drm+1;
			break;
		case 8:
			// c3 grows from scale 1.2 at 3 per second and passes 4 after about 0.93 seconds; state
			// 9 then shrinks it at twice that rate, taking roughly 0.67 seconds to go below zero,
			// before hiding it.
			hiz=hiz+(Time.deltaTime*3);
			GameObject.Find("c3").transform.localScale=new Vector3(hiz,hiz,hiz);
			if(hiz>4f){
				drm=drm+1;
			}
			break;
		case 9:
			hiz=hiz-(Time.deltaTime*6);
			GameObject.Find("c3").transform.localScale=new Vector3(hiz,hiz,hiz);
			if(hiz<0f){
				GameObject.Find("c3").GetComponent<MeshRenderer>().enabled=false;
				hiz=0f;
				drm=drm+1;
			}
			break;
		case 10:
			hiz=hiz+(Time.deltaTime*2);
			// The second merge mirrors the first on the other side: c6 moves to c5's point, c4
			// takes c6's old point and then follows, and c5 swells and vanishes.
			GameObject.Find("c6").transform.position=Vector3.Lerp(hucrenokta[8],hucrenokta[7],hiz);
			if(GameObject.Find("c6").transform.position==hucrenokta[7]){
				sayac=0;
				drm=drm+1;
			}
			break;
		case 11:
			sayac++;
			if(sayac>20){
				hiz=0f;
				drm=drm+1;
			}
			break;
		case 12:
			hiz=hiz+(Time.deltaTime*2);
			GameObject.Find("c4").transform.position=Vector3.Lerp(hucrenokta[6],hucrenokta[8],hiz);
			if(GameObject.Find("c4").transform.position==hucrenokta[8]){
				sayac=0;
				drm=drm+1;
			}
			break;
		case 13:
			sayac++;
			if(sayac>20){
				hiz=0f;
				GameObject.Find("c2").transform.Translate(0,0,0.1f);
				drm=drm+1;
			}
			break;
		case 14:
			hiz=hiz+(Time.deltaTime*2);
			GameObject.Find("c4").transform.position=Vector3.Lerp(hucrenokta[8],hucrenokta[7],hiz);
			if(GameObject.Find("c4").transform.position==hucrenokta[7]){
				sayac=0;
				drm=drm+1;
			}
			break;
		case 15:
			GameObject.Find("c4").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c6").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c5").GetComponent<MeshRenderer>().enabled=true;
			hiz=1.2f;
			drm=drm+1;
			break;
		case 16:
			hiz=hiz+(Time.deltaTime*3);
			GameObject.Find("c5").transform.localScale=new Vector3(hiz,hiz,hiz);
			if(hiz>4f){
				drm=drm+1;
			}
			break;
		case 17:
			hiz=hiz-(Time.deltaTime*6);
			GameObject.Find("c5").transform.localScale=new Vector3(hiz,hiz,hiz);
			if(hiz<0f){
				GameObject.Find("c5").GetComponent<MeshRenderer>().enabled=false;
				hiz=0f;
				drm=drm+1;
			}
			break;
		case 18:
			// Moves kavanoz1 minus two units along its local z axis before it starts growing.
			GameObject.Find("kavanoz1").transform.Translate(0,0,-2);
			hiz=0.4f;
			drm=drm+1;
			break;
		case 19:
			// Scale rises from 0.4 by one per second and passes 2 after about 1.6 seconds. The
			// 0.02 drop is applied per frame, so the distance sunk depends on frame rate: about
			// 1.9 units at 60 fps.
			hiz=hiz+Time.deltaTime;
			GameObject.Find("kavanoz1").transform.localScale=new Vector3(hiz,hiz,hiz);
			GameObject.Find("kavanoz1").transform.Translate(0,-0.02f,0);
			if(hiz>2f){
				drm=1;
			}
			break;
		}
	}
}
