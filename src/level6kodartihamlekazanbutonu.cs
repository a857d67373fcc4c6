/*
 * This runs the extra-move reward button. A click starts the drm sequence: show the banner, hide
 * the retry, life and reward controls, run a 15-second countdown, hide the banner, reveal four
 * "rasgele" labels, pick a bonus by weighted chance, flicker random labels, light the winning
 * label, wait two seconds, then hide everything and set level6kodgame.drm to 60. The drm1 sequence
 * is a nine-second offer timer. When it runs out, it hides the button and shows the banner. Both
 * switches run every frame, drm first.
 */
using UnityEngine;
using System;

using GoogleMobileAds.Api;


public class level6kodartihamlekazanbutonu : MonoBehaviour {
	
				void OnMouseEnter()
			{
				transform.localScale = new Vector3(10.15f,2.75f,1.15f);
			}
			
			void OnMouseExit()
			{
				transform.localScale = new Vector3(10f,2.6f,1f);
			}
			
			/// <summary>
			/// drm is the reward-sequence state and drm1 the offer-timer state, with 0 as idle for
			/// both. Other scripts set them to 0 to stop these sequences.
			/// </summary>
			public int drm;
			public int drm1;
			private string zaman,zaman1;
			public int artipuan;
			private float hiz;
			private int sayac;

			private double fark,fark1;
			// Use this for initialization
			void Start () {
				this.drm=0;
				this.drm1=0;
			}
	
			// Update is called once per frame
			void Update () {
		
		
				switch (this.drm) {
					case 5:
						GameObject.Find ("script").GetComponent<level6kodReklam>().reklam=1;
						this.drm = 6;
						this.drm1=0;
						
						break;
					// The colliders are disabled along with the renderers, so those buttons stop
					// receiving clicks during the countdown. The time is then stamped for state 7.
					case 6:
						GetComponent<MeshRenderer>().enabled =false;
						GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled =false;
						GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled =false;
						GetComponent<BoxCollider>().enabled =false;
						GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled =false;
						GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled =false;
						GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled =false;
						GameObject.Find("can1").GetComponent<MeshRenderer>().enabled =false;
						GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled =false;
						GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled =true;
						
					
						
						GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled =true;

						
						
						
						zaman=DateTime.Now.ToString();
						this.drm=7;
						this.drm1=0;
						break;
					case 7:
						
						
						fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
						// This shows the seconds left out of 15 while that number is not negative.
						// After more than 15 seconds, control moves to state 8.
						if((15-fark)>=0)
						{
							GameObject.Find("hamlekalansure").GetComponent<TextMesh>().text=(15-fark).ToString();
						}
						if(fark>15)
						{
							this.drm=8;
						}

						break;
					case 8:
					GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled =false;
					
					GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled =false;
						GameObject.Find ("script").GetComponent<level6kodReklam>().reklam=0;
						GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = true;
						GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = true;
						GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = true;
						GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = true;
					
						// Integer Random.Range excludes its upper bound, so sayac runs from 1 to
						// 199. A 1 gives 7 (1 in 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9
						// in 199), and the other 185 values give 1.
						sayac=UnityEngine.Random.Range(1,200);
						if(sayac<2)
						{
							this.artipuan=7;
						}
						else if(sayac<6)
						{
							this.artipuan=5;
						}
						else if(sayac<15)
						{
							this.artipuan=3;
						}
						else
						{
							this.artipuan=1;
						}
						
						
						this.sayac=0;
						hiz=0;
						this.drm=9;
						break;
				// States 9, 10 and 11 form a loop that advances one step per frame. State 9 counts
				// frames in sayac. At each multiple of 5, all labels are darkened and one random
				// label from rasgele1 to rasgele4 is lit, then control returns here. Once sayac
				// reaches 60, the loop ends in state 12.
				case 9:
					sayac+=1;
					if(sayac<60)
					{
						if(sayac % 5==0)
						{
							this.drm=10;
						}
					}
					else
					{
						this.drm=12;
					}
					
					
					
				break;
				case 10:
					GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
					GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
					GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
					GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
					this.drm=11;
					break;
				case 11:

				GameObject.Find("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
				this.drm=9;
				
				
					break;
				case 12:
					GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
					GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
					GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
					GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
					
					// The bonus values 1, 3, 5 and 7 light rasgele1, rasgele2, rasgele3 and
					// rasgele4 in that order.
					switch (this.artipuan)
					{
						case 1:
							GameObject.Find("rasgele1").GetComponent<TextMesh>().color=new Color(255,255,255,1);
							break;
							case 3:
							GameObject.Find("rasgele2").GetComponent<TextMesh>().color=new Color(255,255,255,1);
							break;
							case 5:
							GameObject.Find("rasgele3").GetComponent<TextMesh>().color=new Color(255,255,255,1);
							break;
							case 7:
							GameObject.Find("rasgele4").GetComponent<TextMesh>().color=new Color(255,255,255,1);
							break;
					}
					hiz=0;
					this.drm=13;
					break;
				
				case 13:
					// This waits on real time, not frames: state 15 follows once more than two
					// seconds have accumulated.
					hiz+=Time.deltaTime;
					if(hiz>2)
					{
						this.drm=15;
					}
					break;
				
				// This hides the labels and the reward button, sets the banner command to 0 and
				// passes control to level6kodgame by setting its drm to 60.
				case 15:
					GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled =false;
					
					
										GameObject.Find ("script").GetComponent<level6kodReklam>().reklam=0;
					
					GameObject.Find ("script").GetComponent<level6kodgame>().drm=60;
						
						this.drm=0;
					
					break;
		}
					// State 1 stamps the time and jumps to 3. State 3 shows the seconds left out
					// of nine and moves to 4 after more than nine seconds.
					switch (this.drm1) {
					case 1:
						zaman1=DateTime.Now.ToString();
						this.drm1=3;
						break;
					case 3:
						fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
						if((9-fark1)>=0)
						{
							GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text=(9-fark1).ToString();
						}
						if(fark1>9)
						{
							this.drm1=4;
						}
						break;
					case 4:

						GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled =false;
						GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled =false;
						GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled =false;
					GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled =false;
		
					GameObject.Find ("script").GetComponent<level6kodReklam>().reklam=1;

						
						// drm1 becomes 5, so on the next frame both states are reset to 0.
						this.drm1++;
						this.drm=0;
						
				break;
					case 5:
						
						this.drm1=0;
						this.drm=0;
						break;
				}
			}

/// <summary>
/// A click stops the offer timer and both of the retry button's state machines, then starts the
/// reward sequence at state 5 on the next frame.
/// </summary>
void OnMouseUp()
			{
					this.drm1=0;
					
					
					GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm=0;
					GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm1=0;
					this.drm=5;
		}
	}
