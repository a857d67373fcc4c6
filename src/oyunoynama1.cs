/*
 * Replays a fixed merge sequence that advances one state per frame on drm. Seven times it loads a
 * source, target and result name, slides the source onto the target, then hides both, shows the
 * result and sends the source back to its start. Results of early merges become the sources and
 * targets of later ones, ending in "c1y6". That object is grown with a particle burst, held, and
 * reset to scale 1.8, after which state 0 restores the starting visibility and begins again. Names
 * are loaded in state 0 and every fourth state up to 24.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;


public class oyunoynama1 : MonoBehaviour
{
	private int drm;
	private int tc;
	private int hc;
	private int ys;
	private int ts;
	private int sayac;
	private float hiz;
	private Vector3 basla;
	private Vector3 bitis;

	//birinci bolum
	//c4,c1,35
	//c3,c2,35
	//c6,c5,35
	//c9,c8,35
	//c1y2,c2y2,35
	//c4y2,c3y2,35
	//c1y4,c2y4,35


	// Start is called before the first frame update
	void Start()
    {
			drm = 0;
    }
	private string tc1;
	private string hc1;
	private string gc1;
    // Update is called once per frame
    void Update()
    {
			// Each merge uses four states in order: load names, set up the slide, slide until
			// arrival, merge.
			switch (this.drm) {
				case 0:
			   ciceklerinilkhali();
				tc1 = "c4";
				hc1 = "c1";
				gc1 = "c1y2";
				drm =1;
								break;
				case 1:
				 cicegitasiayar(tc1,hc1);
				drm++;
								break;
			case 2:

				cicegitasi(tc1);
				// Lerp clamps t to 1 and Vector3 == has a small tolerance, so this passes once hiz
				// reaches 1, about 0.67 s in.
				if(this.bitis==GameObject.Find(tc1).transform.position){
					drm++;
				}
								break;
			case 3:
				cicegibirlestir(tc1,hc1,gc1);
				drm++;
								break;
			case 4:tc1 = "c3";
				hc1 = "c2";
				gc1 = "c2y2";
				drm++;
				break;

			case 5:
				cicegitasiayar(tc1,hc1);
				drm++;
				break;
			case 6:

				cicegitasi(tc1);
				if(this.bitis==GameObject.Find(tc1).transform.position){
					drm++;
				}
				break;
			case 7:
				cicegibirlestir(tc1,hc1,gc1);
				drm++;
				break;
			case 8:tc1 = "c6";
				hc1 = "c5";
				gc1 = "c3y2";
				drm++;
				break;
			case 9:
				cicegitasiayar(tc1,hc1);
				drm++;
				break;
			case 10:

				cicegitasi(tc1);
				if(this.bitis==GameObject.Find(tc1).transform.position){
					drm++;
				}
				break;
			case 11:
				cicegibirlestir(tc1,hc1,gc1);
				drm++;
				break;
			case 12:tc1 = "c9";
				hc1 = "c8";
				gc1 = "c4y2";
				drm++;
				break;
			case 13:
				cicegitasiayar(tc1,hc1);
				drm++;
				break;
			case 14:

				cicegitasi(tc1);
				if(this.bitis==GameObject.Find(tc1).transform.position){
					drm++;
				}
				break;
			case 15:
				cicegibirlestir(tc1,hc1,gc1);
				drm++;
				break;
			// From here merges use earlier results: c1y2 onto c2y2 gives c1y4, and c4y2 onto c3y2
			// gives c2y4; those two then merge into c1y6.
			case 16:tc1 = "c1y2";
				hc1 = "c2y2";
				gc1 = "c1y4";
				drm++;
				break;
			case 17:
				cicegitasiayar(tc1,hc1);
				drm++;
				break;
			case 18:

				cicegitasi(tc1);
				if(this.bitis==GameObject.Find(tc1).transform.position){
					drm++;
				}
				break;
			case 19:
				cicegibirlestir(tc1,hc1,gc1);
				drm++;
				break;
			case 20:tc1 = "c4y2";
				hc1 = "c3y2";
				gc1 = "c2y4";
				drm++;
				break;
			case 21:
				cicegitasiayar(tc1,hc1);
				drm++;
				break;
			case 22:

				cicegitasi(tc1);
				if(this.bitis==GameObject.Find(tc1).transform.position){
					drm++;
				}
				break;
			case 23:
				cicegibirlestir(tc1,hc1,gc1);
				drm++;
				break;
			case 24:tc1 = "c1y4";
				hc1 = "c2y4";
				gc1 = "c1y6";
				drm++;
				break;
			case 25:
				cicegitasiayar(tc1,hc1);
				drm++;
				break;
			case 26:

				cicegitasi(tc1);
				if(this.bitis==GameObject.Find(tc1).transform.position){
					drm++;
				}
				break;
			case 27:
				cicegibirlestir(tc1,hc1,gc1);
				drm++;
				break;
			case 28:
				cicegibuyutayar();
				drm++;
				break;
			// Waits 6 frames after the burst starts before growing.
			case 29: sayac=sayac+1;
				if(sayac>5){drm++;}
				break;
			// Stays here until cicegibuyut advances drm.
			case 30: cicegibuyut(); 
				break;
			// After 26 frames the scale returns to 1.8 and state 0 resets the meshes for the next
			// run.
			case 31: sayac=sayac+1;
				if(sayac>25){GameObject.Find("c1y6").transform.localScale = new Vector3(1.8f,1.8f,1.8f);
					drm=0;}
				break;
			}
			
        
    }
	private void cicegibuyut()
	{
		// Scale starts at 1.8 and grows by 5 per second; past 6 it moves on, about 0.84 s later.
		hiz=((hiz) + (Time.deltaTime*5f));

		GameObject.Find ("c1y6").transform.localScale = new Vector3 (hiz,hiz,hiz);
		if (hiz > 6) {
			this.drm = drm+1;
			this.sayac = 0;
		}
	}
	private void cicegibuyutayar ()
	{
		hiz = 1.8f;
		GameObject.Find ("particlecicektamamlandi1").transform.position = GameObject.Find ("c1y6").transform.position;
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		this.sayac = 0;
	}

	/// <summary>
	/// The source goes back to its start but stays hidden until ciceklerinilkhali shows it again on
	/// the next run.
	/// </summary>
	private void cicegibirlestir(string s1,string s2,string s3){
		
		GameObject.Find (s1).GetComponent<MeshRenderer>().enabled = false;;
		GameObject.Find (s2).GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find (s3).GetComponent<MeshRenderer>().enabled = true;
		cicegieskiyerinetasi (s1);
	}
	/// <summary>
	/// Uses basla from the last cicegitasiayar, whose z was lowered by one, so adding one restores
	/// the source's original position.
	/// </summary>
	private void cicegieskiyerinetasi(string s1){
		
		
		basla.z++;
		GameObject.Find (s1).transform.position = basla;

	}
	private void  cicegitasi(string s1){
		
		
		hiz=((hiz) + (Time.deltaTime*1.5f));

		GameObject.Find (s1).transform.position= Vector3.Lerp (basla, bitis, hiz);  

	}
	private void cicegitasiayar(string s1,string s2){
		// Plays a ParticleSystem on the source, so each source name, including results such as
		// c1y2 that later act as sources, must have one.
		GameObject.Find (s1).GetComponent<ParticleSystem>().Play ();
		hiz = 0;

		basla = GameObject.Find (s1).transform.position;
		bitis = GameObject.Find (s2).transform.position;

		basla.z--;
		bitis.z--;

	}
	/// <summary>
	/// Shows the eight starting objects and hides the seven results; positions are not touched
	/// here.
	/// </summary>
	private void ciceklerinilkhali(){
		GameObject.Find ("c1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("c2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("c3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("c4").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("c5").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("c6").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("c8").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("c9").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("c1y2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("c2y2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("c3y2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("c4y2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("c1y4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("c2y4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("c1y6").GetComponent<MeshRenderer>().enabled = false;
	}
}
