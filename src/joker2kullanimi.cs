/*
 * Plays a looping board animation driven by a per-frame state machine. Start caches the positions
 * of cells c1 to c9 once. Each Update then runs one step of drm from 1 to 11, and step 11 restarts
 * at 1. Pieces are looked up by name every frame, so c1 to c9, the cy objects used in step 1,
 * birlesenjoker1 to 8 and efek must all exist in the scene. Steps 2 and 9 wait a fixed number of
 * frames, while steps 3, 6 and 10 advance with Time.deltaTime.
 */
using UnityEngine;

public class joker2kullanimi : MonoBehaviour {
	
	/// <summary>
	/// Current animation step. Start sets it to 1, so the first Update performs the reset step.
	/// </summary>
	private int drm;
	/// <summary>
	/// Cached world positions of c1 to c9 at indices 1 to 9. Index 0 is never filled or read.
	/// </summary>
	private Vector3[] hucrenokta=new Vector3[10];
	/// <summary>
	/// Frame counter for the fixed-length waits in steps 2 and 9.
	/// </summary>
	private int sayac;
	/// <summary>
	/// Interpolation parameter in steps 3 and 6, and the current uniform scale in step 10.
	/// </summary>
	private float hiz;
	
	
	public  joker2kullanimi(){}

	void Start () {
		// Caches the home positions before any Update moves the pieces, so step 1 can put every
		// piece back on its cell at the start of each loop.
		for(int a=1;a<10;a++){
			string texta="c"+a.ToString();
			hucrenokta[a]=GameObject.Find(texta).transform.position;
		}
		
		drm=1;
	
	}
	



	void Update () {
	switch(drm){
			case 1:
			// Reset step: hides these cy markers and returns them to their cells, undoing the
			// offsets and scaling that steps 8 to 10 applied in the previous loop.
			GameObject.Find("cy1").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("cy2").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("cy3").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("cy4").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("cy6").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("cy7").GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("cy9").GetComponent<MeshRenderer>().enabled=false;
				
				GameObject.Find("cy1").transform.position=hucrenokta[1];
				GameObject.Find("cy2").transform.position=hucrenokta[2];
				GameObject.Find("cy3").transform.position=hucrenokta[3];
				GameObject.Find("cy4").transform.position=hucrenokta[4];
				GameObject.Find("cy6").transform.position=hucrenokta[6];
				GameObject.Find("cy7").transform.position=hucrenokta[7];
				GameObject.Find("cy9").transform.position=hucrenokta[9];
				
				
				for(int a=1;a<10;a++){
					string texta="c"+a.ToString();
					GameObject.Find(texta).transform.position=hucrenokta[a];
					GameObject.Find(texta).GetComponent<MeshRenderer>().enabled=true;
				}
				
				
				
				// The eight birlesenjoker pieces start hidden, parked on cells 1 to 8 until step 6
				// moves them.
				for(int a=1;a<9;a++){
					string texta="birlesenjoker"+a.ToString();
					GameObject.Find(texta).GetComponent<MeshRenderer>().enabled=false;
					GameObject.Find(texta).transform.position=hucrenokta[a];
				}
				
				
				// Pushes c5 one unit along its local z axis after the loop above has reset it to
				// its cell.
				GameObject.Find("c5").transform.Translate(0f,0f,1f);
				
				GameObject.Find("efek").transform.position=hucrenokta[5];


				// Matches the 1.2 that step 9 later puts in hiz, so the growth in step 10
				// continues from this size.
				GameObject.Find("cy3").transform.localScale=new Vector3(1.2f,1.2f,1.2f);
				GameObject.Find("cy4").transform.localScale=new Vector3(1.2f,1.2f,1.2f);

			
				sayac=0;
				drm=2;
				break;
			case 2:
				sayac=sayac+1;
				// sayac counts 1, 2, ..., 16, so this pause lasts 16 frames at any frame rate.
				if(sayac>15){
					hiz=0f;
					sayac=0;
					drm=3;
				
				}
				break;
			case 3:
				//8 in 5 e gelme efekti
				hiz=hiz+Time.deltaTime*1.5f;
				GameObject.Find("c8").transform.position=Vector3.Lerp(hucrenokta[8],hucrenokta[5],hiz);
				// Vector3.Lerp clamps its parameter at 1. c8 therefore lands exactly on cell 5
				// once hiz reaches 1, about 0.67 seconds at 1.5 per second, and this equality test
				// then succeeds.
				if(GameObject.Find("c8").transform.position==hucrenokta[5]){drm=4;}
				
				break;
				
			case 4:
			
				//8 in 5 e geldiginde kronların görüntüsünü kaldır
				
				
				GameObject.Find("c5").GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("c8").GetComponent<MeshRenderer>().enabled=false;
				
				
				// Step 1 placed the effect at cell 5, where c8 has just arrived.
				GameObject.Find("efek").GetComponent<ParticleSystem>().Play();
				drm=5;
				
				
				break;
			case 5:
				//5 den çıkan kronları ayarla
				for(int a=1;a<9;a++){
					string texta="birlesenjoker"+a.ToString();
					GameObject.Find(texta).GetComponent<MeshRenderer>().enabled=true;
					
				}
				hiz=0;
				drm=6;
				break;
			case 6:
				//5 den kronlar çıkıyor
				
				hiz=hiz+Time.deltaTime*1.5f;
				// Pieces 1 to 4 fan out to cells 1 to 4, and pieces 5 to 8 go to cells 6 to 9,
				// where a+1 skips the centre. All of them reach their targets together when hiz
				// reaches 1.
				for(int a=1;a<5;a++){
					
					string texta="birlesenjoker"+a.ToString();
					
					
					GameObject.Find(texta).transform.position=Vector3.Lerp(hucrenokta[5],hucrenokta[a],hiz);
				}
				
				for(int a=5;a<9;a++){
					
					string texta="birlesenjoker"+a.ToString();
					
					
					GameObject.Find(texta).transform.position=Vector3.Lerp(hucrenokta[5],hucrenokta[a+1],hiz);
				}
				
				
				
				
				
				// All pieces share hiz, so when birlesenjoker8 arrives at cell 9, every piece has
				// arrived.
				if(GameObject.Find("birlesenjoker8").transform.position==hucrenokta[9]){
					
					drm=7;
				}
				break;
			case 7:
				//5 den çıkan kronların ve 1-9 a kadar olan kronların görüntüsü kayboluyor
				for(int a=1;a<9;a++){
					
					string texta="birlesenjoker"+a.ToString();
					GameObject.Find(texta).GetComponent<MeshRenderer>().enabled=false;
					
				}
				
				for(int a=1;a<10;a++){
					string texta="c"+a.ToString();
					
					GameObject.Find(texta).GetComponent<MeshRenderer>().enabled=false;
					
				}
				drm=8;
				break;

			case 8:
				GameObject.Find("cy1").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("cy2").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("cy3").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("cy4").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("cy6").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("cy7").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("cy9").GetComponent<MeshRenderer>().enabled=true;
				
				
				// Moves cy3 back 3 units and cy4 back 5 units along local z. Step 1 of the next
				// loop restores their positions.
				GameObject.Find("cy3").transform.Translate(0f,0f,-3f);
				GameObject.Find("cy4").transform.Translate(0f,0f,-5f);
				sayac=0;
				
				drm=9;
				
				break;
			case 9:
				//bomba efekti sonrası büyüyen cybernoktalar
				sayac=sayac+1;
				// Waits 11 frames, then starts the growth from the same 1.2 scale set in step 1.
				if(sayac>10){
					hiz=1.2f;
					drm=10;
					
				}
				break;
			case 10:
				hiz=hiz+Time.deltaTime*2.0f;
				GameObject.Find("cy3").transform.localScale=new Vector3(hiz,hiz,hiz);
				GameObject.Find("cy4").transform.localScale=new Vector3(hiz,hiz,hiz);
				
				
				// Growing at 2 per second from 1.2, the scale passes 6 after about 2.4 seconds.
				if(hiz>6){
					
					drm=11;
				}
				
				
				break;
			case 11:
				drm=1;				
				break;
			
			
			
			}		
	}
}
