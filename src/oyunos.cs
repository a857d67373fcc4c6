/*
 * Plays a scripted sequence that advances one state per frame on drm. Each of seven steps slides
 * "cicekbaslangic<tc>" onto "cicekbaslangic<hc>", snaps it back to its start with its meshes
 * hidden, and shows leaf meshes "y<n>b<hc>" on the target by pattern ys. After the seventh step it
 * grows "cicekbaslangic5" with a particle burst, holds it, resets its scale, hides that object's
 * leaves, shows every "mb1" to "mb9" mesh and returns to state 0, which starts the loop again. tc,
 * hc, ys and ts are the current step's source, target, pattern and number.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;


public class oyunos : MonoBehaviour
{
	public int drm;
	private int tc;
	private int hc;
	private int ys;
	private int ts;
	private int sayac;
	private float hiz;
	private Vector3 basla;
	private Vector3 bitis;
	// Start is called before the first frame update
	void Start()
    {
        
    }
		/// <summary>
		/// Values for the first step: move 3 onto 2 with leaf pattern 1.
		/// </summary>
		private void ilkdurum(){

			tc = 3;
			hc = 2;
			ys = 1;
			ts = 1;
		}
    // Update is called once per frame
    void Update()
    {
			switch (this.drm){
				case 0:
				ilkdurum();
				drm = 1;
				break;
				case 1:
		cicegitasiayar(tc,hc);
				drm = 2;
				break;
				case 2:

		cicegitasi(tc);
				// Lerp clamps t to 1 and Unity's Vector3 == allows a tiny tolerance, so the move
				// ends once hiz reaches 1, about 0.67 s after setup.
				if(this.bitis==GameObject.Find("cicekbaslangic"+tc.ToString()).transform.position){
					drm = 3;
				}
				break;
				case 3:
		cicegieskiyerinetasi(tc);
				drm = 4;
				break;
				case 4:
		ciceginyapraklari(hc,ys);
				
				drm = 5;
				break;
				case 5:
								
				ts++;
				
							drm = 1;
				
				// ts has already been raised, so case 2 loads the second step; case 8 follows the
				// seventh step and overrides drm to start the growth phase.
				switch(ts){
					case 2: tc = 4;
					hc = 1;
					ys = 1;
					break;
				  case 3: tc = 1;
					hc = 2;
					ys = 2;
					break;
					case 4: tc = 6;
					hc = 5;
					ys = 1;
					break;
					case 5: tc = 9;
					hc = 8;
					ys = 1;
					break;
					case 6: tc = 8;
					hc = 5;
					ys = 2;
					break;
					case 7: tc = 2;
					hc = 5;
					ys = 3;
					break;
					case 8: drm = 6;
					break;
          
				}
			break;
			
				case 6: cicegibuyutayar();
								drm = 7;
							break;
			case 71: sayac=sayac+1;
								if(sayac>15){drm = 7;}
							break;
				// Stays in state 7 every frame until cicegibuyut1 moves on to 8.
				case 7: cicegibuyut1(); 
							break;
			// The hold is counted in frames, not seconds: 26 of them before the scale returns to
			// 1.
			case 8: sayac=sayac+1;
			if(sayac>25){GameObject.Find("cicekbaslangic5").transform.localScale = new Vector3(1f,1f,1f);
				drm = 9;}
				break;
				case 9: 
				ciceklerigoster();
				drm = 0;
							break;
				
			}
	
    }
		private void cicegibuyut1()
		{
			// Scale grows by 2.5 per second from 1 and stops past 3, about 0.8 s.
			hiz=((hiz) + (Time.deltaTime*2.5f));
				
				GameObject.Find ("cicekbaslangic5").transform.localScale = new Vector3 (hiz,hiz,hiz);
			if (hiz > 3) {
				this.drm = 8;
				this.sayac = 0;
			}
		}
		private void cicegibuyutayar ()
		{
			hiz = 1;
			GameObject.Find ("particlecicektamamlandi1").transform.position = GameObject.Find ("cicekbaslangic5").transform.position;
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
			this.sayac = 0;
		}
		private void ciceklerigoster(){
			for (int i = 1; i <= 6; i++) {
				
				GameObject.Find ("y"+i.ToString()+"b5").GetComponent<MeshRenderer>().enabled = false;
			}

			for (int x = 1; x <= 9; x++) {

				 GameObject.Find ("mb"+x.ToString()).GetComponent<MeshRenderer>().enabled = true;
			}
		}
		/// <summary>
		/// s2 picks the leaf pattern on target s1. Patterns 1 and 3 show y1 and y2, pattern 2 shows
		/// y3 to y6 and hides y1 and y2, and other values change nothing.
		/// </summary>
		private void ciceginyapraklari(int s1,int s2){
			switch(s2){
				case 1:
				GameObject.Find ("y1b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("y2b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = true;
					break;
			case 2: GameObject.Find ("y3b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("y4b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("y5b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("y6b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("y1b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("y2b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;
				break;
			case 3:	GameObject.Find ("y1b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("y2b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = true;
				break;
		}
		}
		/// <summary>
		/// basla had its z lowered by one in setup, so adding one puts the source back at its
		/// original position.
		/// </summary>
		private void cicegieskiyerinetasi(int s1){
			GameObject.Find ("mb"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;;
			GameObject.Find ("y1b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("y2b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("y3b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("y4b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("y5b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("y6b"+s1.ToString()).GetComponent<MeshRenderer>().enabled = false;
				basla.z++;
				GameObject.Find ("cicekbaslangic"+s1.ToString()).transform.position = basla;
			
		}
		private void  cicegitasi(int s1){
			
			
			hiz=((hiz) + (Time.deltaTime*1.5f));

			GameObject.Find ("cicekbaslangic"+s1.ToString()).transform.position= Vector3.Lerp (basla, bitis, hiz);  

		}
		/// <summary>
		/// hiz restarts at 0 for each move. Both ends sit one unit lower in z than the real
		/// objects, so the moving object keeps a different depth from the target.
		/// </summary>
		private void cicegitasiayar(int s1,int s2){
			
			hiz = 0;
			
			basla = GameObject.Find ("cicekbaslangic"+s1.ToString()).transform.position;
			bitis = GameObject.Find ("cicekbaslangic"+s2.ToString()).transform.position;

				basla.z--;
				bitis.z--;
			
		}
	
}
