/*
 * Runs the "+1 move" reward button through two frame-by-frame state machines. Clicking the button
 * sets drm to 5. That path shows the banner, hides the other buttons and waits 15 seconds. It then
 * picks a bonus with weighted odds, flashes four "rasgele" labels before settling on the one that
 * matches the bonus, and after two seconds hides everything and sets level66kodgame to state 60.
 * The drm1 path runs a 9-second offer countdown and withdraws the button once it expires. Clicking
 * the button also stops the retry button's state machines.
 */
using UnityEngine;


public class level66kodartihamlekazanbutonu : MonoBehaviour
{
	
		

	public int drm;
	public int drm1;
	public int artipuan;
	float hiz;
	int sayac;
	
	void Start()
	{
		
		drm = 0;
		drm1 = 0;
	}
	
	
	void OnMouseEnter()//cicek uzerine gelinince
	{
		
			transform.localScale = new Vector3(10.15f, 2.75f, 1.15f);

			
			
			
		
	}
	
	
	void OnMouseExit()//cicek uzerinden gidince
	{
		transform.localScale = new Vector3(10f,2.6f,1f);
	}
	
	/// <summary>
	/// Setting drm1 to 0 stops the offer countdown, so it can't withdraw the button in the middle
	/// of the reward sequence.
	/// </summary>
	void OnMouseUp()//cicek uzerinde yukari cekince
	{ 
		drm1 = 0;
		drm = 5;
		GameObject.Find ("Tekraroyna").GetComponent<level66kodtektaroyna>().drm=0;
		GameObject.Find ("Tekraroyna").GetComponent<level66kodtektaroyna>().drm1=0;
		
	}
	
	
	
	// Update is called once per frame
	string zaman;
	string zaman1;
	double fark;
	double fark1;
	
	void Update ()
	{
		
		switch(drm)
		{
			
			case 5:
			
				
				GameObject.Find ("script").GetComponent<level66kodReklam>().reklam=1;
				drm = 6;drm1 = 0;
				break;
			// Hides the reward button, the retry button and the lives display, shows the
			// remaining-time box and records the start of the wait.
			case 6:

				GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
				GetComponent<BoxCollider>().enabled = false;
				
				GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
				
				GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled = false;
				
				GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = true;
				zaman = System.DateTime.Now.ToString();
				drm = 7;drm1 = 0;
				break;
			case 7:
				// The gap is counted in whole seconds because both times go through ToString and
				// Parse. The label counts down from 15, and the state moves on after more than 15
				// seconds.
				fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman)).TotalSeconds;
				if(15-fark>=0)
				{
					GameObject.Find ("hamlekalansure").GetComponent<TextMesh>().text = (15-fark).ToString();
					
				}
				if(fark>15)
				{
					drm = 8;
					
				}
				break;
			case 8:
				GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
				
				GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled = true;
				
				
				
					// Random.Range with integers excludes its upper bound, so sayac falls between
					// 1 and 199. Only 1 gives 7, with a 1/199 chance. Values 2 to 5 give 5
					// (4/199), values 6 to 14 give 3 (9/199), and the remaining 185 values give 1.
					sayac = Random.Range(1,200);
					if(sayac<2)
					{
						artipuan = 7;
					}
					else if(sayac<6)
					{
						artipuan = 5;
					}
					else if(sayac<15)
					{
						artipuan = 3;
					}
					else
					{
						artipuan = 1;
					}
					sayac = 0;
				
					hiz = 0;
					drm = 9;
				break;
			// Each pass through states 9, 10 and 11 takes five frames: three counting frames, then
			// one frame to blank all labels and one to highlight a random label. A highlight
			// happens whenever sayac reaches a multiple of 3 below 100, 33 times in all. At 100
			// the flicker ends in state 12.
			case 9:
				sayac++;
				
				if(sayac<100)
				{
					if(sayac%3==0)
					{
						drm = 10;
					}
				}
				else
				{
					drm = 12;
				}
				
				
				break;
			case 10:
				
				
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				
				drm = 11;
				break;
			case 11:
				
				// With integers, Random.Range(1,5) gives 1 to 4, so it always names one of the
				// four labels.
				GameObject.Find("rasgele" + Random.Range(1,5)).GetComponent<TextMesh>().color = new Color(255,255,255,1);
				
				drm = 9;
				break;
				
				
				
			case 12:
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(0,0,0,1);
				
				
				// Bonus 1, 3, 5 and 7 highlight rasgele1, rasgele2, rasgele3 and rasgele4 in that
				// order. Any other value leaves all four blank.
				switch(artipuan)
				{
					case 1:
				
				GameObject.Find("rasgele1").GetComponent<TextMesh>().color = new Color(255,255,255,1);
				break;
					case 3:
				
				GameObject.Find("rasgele2").GetComponent<TextMesh>().color = new Color(255,255,255,1);
				break;
					case 5:
				
				GameObject.Find("rasgele3").GetComponent<TextMesh>().color = new Color(255,255,255,1);
				break;
					case 7:
				
				GameObject.Find("rasgele4").GetComponent<TextMesh>().color = new Color(255,255,255,1);
				break;
				
				}
				
				hiz = 0;
				drm = 13;
				break;
			
			
			// hiz adds up frame time, so the chosen label stays shown for just over two seconds
			// whatever the frame rate.
			case 13:
				hiz = hiz + Time.deltaTime;
				
				if(hiz>2)
				{
					drm = 15;
				}
				
				break;
			
			// Hides the labels and the button, then tells level66kodReklam to hide the banner. The
			// bonus itself is left in the public artipuan field.
			case 15:
				GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled = false;
				
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = false;
				
				
				
				
				
				GameObject.Find ("script").GetComponent<level66kodReklam>().reklam=0;
				
				GameObject.Find ("script").GetComponent<level66kodgame>().drm = 60;
				
				drm = 0;
				
				break;
			
			
		
			
			
			
		
		}
		
		
		// The offer timer runs alongside drm. Case 1 records the start time and jumps straight to
		// the countdown in state 3.
		switch(drm1)
		{
			
			
			case 1://2 saniye basildiktan sonra
				 zaman1 = System.DateTime.Now.ToString();
				drm1=3;
				
				break;
			case 3://2 saniye basildiktan sonra saniyesaat in 
				fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(zaman1)).TotalSeconds;
				if(9-fark1>=0)
				{
					GameObject.Find("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
					
				}
				if(fark1>9)
				{
					drm1=4;
					
				}
				break;
			// When the offer expires, the button is hidden and the banner is shown. Setting drm to
			// 0 also stops any reward sequence still running.
			case 4:
				GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = false;
			
				GameObject.Find ("script").GetComponent<level66kodReklam>().reklam=1;
				
				
				drm1++;drm = 0;break;
				
				// Returns the offer timer to idle one frame after it expires.
				case 5:
				
				drm1 = 0;drm = 0;
				break;
			
			
			
		}
		
		
	}
}
