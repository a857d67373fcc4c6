/*
 * Drives a level-selection scene for levels 33 to 48. Start reads progress and one-shot flags from
 * PlayerPrefs, places the camera, and locks every level above seviyeMAX. Update then runs two
 * frame-by-frame state machines. One pans the camera onto a newly reached level and unlocks it.
 * The other pans to bolumsonugiris, fires effects and, after 300 more frames, calls yenibolum to
 * load m5. Both machines share hiz, sayac, basla and bitis, so Start must set basla and bitis
 * before Update reads them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class levelsec3bolum : MonoBehaviour {

	/// <summary>
	/// mat1 marks the merkez object of a locked level, mat2 that of an unlocked one.
	/// </summary>
	public Material mat1,mat2;
	private int seviyeMAX,oynananlevel,yeniLeveleGecildi,bolum;
	private string yon;
	/// <summary>
	/// Inclusive range of level numbers handled here; level objects are found by name as L33 to
	/// L48.
	/// </summary>
	private int sonlevel=48;
	private int ilklevel=33;
	/// <summary>
	/// Any saved levelbolumu above this value means every level here counts as finished.
	/// </summary>
	private int secilibolum=3;
	private int bolumtamamlandimi=0;
	/// <summary>
	/// Lerp parameter advanced by Time.deltaTime, so each pan lasts about one second because Lerp
	/// stops at 1.
	/// </summary>
	private float hiz=4;
	private Vector3 basla,bitis;
	/// <summary>
	/// Frame counter for the delays in states 3 and 4 of Update.
	/// </summary>
	private int sayac=0;




	/// <summary>
	/// Keeps the exit collider off until Start or state 3 of the completion sequence enables it.
	/// </summary>
	void Awake () {
		GameObject.Find ("bolumsonugiris").GetComponent<SphereCollider> ().enabled = false;
	}
	void Start () {



		if(PlayerPrefs.HasKey("levelbolumu"))
		{
			bolum=PlayerPrefs.GetInt("levelbolumu");
			
		}
		
		else
		{
			bolum=1;
			PlayerPrefs.SetInt("levelbolumu",1);
			
		}
		
		yon=PlayerPrefs.GetString("levelyonu");
		if(PlayerPrefs.HasKey("levelseviyemax"))
		{
			seviyeMAX=PlayerPrefs.GetInt("levelseviyemax");
			
		}
		
		else
		{
			seviyeMAX=1;
			PlayerPrefs.SetInt("levelseviyemax",1);
			
		}
		
		// oynananlevel is consumed: it is read once, then deleted so a later visit falls back to
		// seviyeMAX.
		if(PlayerPrefs.HasKey("oynananlevel"))
		{
			oynananlevel=PlayerPrefs.GetInt("oynananlevel");
			PlayerPrefs.DeleteKey("oynananlevel");
		}
		
		else
		{
			oynananlevel=seviyeMAX;
			
		}


		if(PlayerPrefs.HasKey("levelbolumu"))
		{
			bolum=PlayerPrefs.GetInt("levelbolumu");
			
		}

		else
		{
			bolum=1;
			PlayerPrefs.SetInt("levelbolumu",1);
		
		}

		if(PlayerPrefs.HasKey("bolumtamamlandi"))
		{
			bolumtamamlandimi=PlayerPrefs.GetInt("bolumtamamlandi");
			
		}
		
		else
		{
			bolumtamamlandimi=0;
			

		}
		
		if(PlayerPrefs.HasKey("levelyonu"))
		{
			yon=PlayerPrefs.GetString("levelyonu");
		}
		
		else
		{
			yon="0";
		}

		// Both flags are one-shot; deleting them keeps a reload from repeating the completion pan.
		PlayerPrefs.DeleteKey("bolumtamamlandi");
		PlayerPrefs.DeleteKey("levelyonu");

		// When progress is past this section, clamp the played level, show all 16 levels as
		// unlocked, and open the exit with effects right away.
		if (bolum > secilibolum)
		{

			if (oynananlevel > sonlevel)
			{
				oynananlevel = sonlevel;
			}

			if (oynananlevel < ilklevel)
			{
				oynananlevel = ilklevel;
			}

			seviyeMAX = sonlevel;

			GameObject.Find("bolumsonuefek").GetComponent<ParticleSystem>().Play();
			GameObject.Find("bolumsonuefek1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("bolumsonuefek2").GetComponent<ParticleSystem>().Play();
			GameObject.Find("bolumsonuefek3").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("bolumsonugiris").GetComponent<SphereCollider> ().enabled = true;

		}


		// Applies whatever bolum holds, e.g. a saved seviyeMAX of 60 becomes 48.
		if(oynananlevel > sonlevel)
		{
			oynananlevel=sonlevel;
			seviyeMAX=sonlevel;
		}
		if(seviyeMAX > sonlevel)
		{
			seviyeMAX=sonlevel;
		}

		float hangibitkiXkoor;
		float kameraYkoor,kameraZkoor;
		// Normally the camera jumps to the played level; with completion state 1 it starts at L48
		// and Update later pans it to bolumsonugiris.
		if(bolumtamamlandimi!=1)
		{
			hangibitkiXkoor=GameObject.Find("L"+oynananlevel.ToString()).transform.position.x;
			kameraYkoor=GameObject.Find("MainCamera").transform.position.y;
			kameraZkoor=GameObject.Find("MainCamera").transform.position.z;
			GameObject.Find("MainCamera").transform.position=new Vector3(hangibitkiXkoor,kameraYkoor,kameraZkoor);
		}
		else
		{
			hangibitkiXkoor=GameObject.Find("L"+sonlevel.ToString()).transform.position.x;
			kameraYkoor=GameObject.Find("MainCamera").transform.position.y;
			kameraZkoor=GameObject.Find("MainCamera").transform.position.z;
			basla=new Vector3(hangibitkiXkoor,kameraYkoor,kameraZkoor);
			GameObject.Find("MainCamera").transform.position=basla;
			hangibitkiXkoor=GameObject.Find("bolumsonugiris").transform.position.x;
			bitis=new Vector3(hangibitkiXkoor,kameraYkoor,kameraZkoor);
			sayac=0;



			
		}


		// Unlock animation: seviyeMAX is lowered by one so the loop below hides the new level, and
		// state 2 of Update raises it again once the pan ends. Example: seviyeMAX 40 gives bitis
		// at L40 and a start at L39, L40 to L48 are hidden, then L40 is shown 20 frames after
		// arrival.
		if(PlayerPrefs.HasKey("yeniLeveleGecildi"))
		{
			yeniLeveleGecildi=1;
			// For the first level of the section the pan starts from bolumgeri, and seviyeMAX
			// becomes 32 so L33 stays hidden until shown.
			if(seviyeMAX==ilklevel)
			{
				hangibitkiXkoor=GameObject.Find("bolumgeri").transform.position.x;
				kameraYkoor=GameObject.Find("MainCamera").transform.position.y;
				kameraZkoor=GameObject.Find("MainCamera").transform.position.z;
				basla=new Vector3(hangibitkiXkoor,kameraYkoor,kameraZkoor);
				hangibitkiXkoor=GameObject.Find("L"+ilklevel.ToString()).transform.position.x;
				bitis=new Vector3(hangibitkiXkoor,kameraYkoor,kameraZkoor);
				PlayerPrefs.DeleteKey("yeniLeveleGecildi");
				seviyeMAX--;
				
			}
			else
			{
				
				kameraYkoor=GameObject.Find("MainCamera").transform.position.y;
				kameraZkoor=GameObject.Find("MainCamera").transform.position.z;
				hangibitkiXkoor=GameObject.Find("L"+seviyeMAX.ToString()).transform.position.x;
				bitis=new Vector3(hangibitkiXkoor,kameraYkoor,kameraZkoor);
				GameObject.Find("particleyenilevel").transform.position=GameObject.Find("L"+seviyeMAX.ToString()).transform.position;
				seviyeMAX--;
				hangibitkiXkoor=GameObject.Find("L"+seviyeMAX.ToString()).transform.position.x;
				basla=new Vector3(hangibitkiXkoor,kameraYkoor,kameraZkoor);
				PlayerPrefs.DeleteKey("yeniLeveleGecildi");
				sayac=0;
				GameObject.Find("MainCamera").transform.position=new Vector3(hangibitkiXkoor,kameraYkoor,kameraZkoor);
				
			}
			
		}


		// Locks every level above seviyeMAX; with seviyeMAX at 48 nothing is hidden.
		for(int i=seviyeMAX+1;i<=sonlevel;i++)
		{
			yapraklargozukmesin(i.ToString());
		}


			
	}

	/// <summary>
	/// Shows level str as locked: enlarged 1.6 times, y1 to y6 hidden, mat1 on merkez, a smaller
	/// label and its collider off so it gets no mouse events.
	/// </summary>
	private void yapraklargozukmesin(string str)
	{
		GameObject.Find("L"+str).transform.localScale=new Vector3(1.6f,1.6f,1);
		GameObject.Find("L"+str+"y1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("L"+str+"y2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("L"+str+"y3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("L"+str+"y4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("L"+str+"y5").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("L"+str+"y6").GetComponent<MeshRenderer>().enabled=false;	
		GameObject.Find("L"+str+"merkez").GetComponent<Renderer>().material = mat1;
		GameObject.Find ("L"+str+"r"+str).GetComponent<TextMesh> ().fontSize = 150;
		GameObject.Find ("L"+str).GetComponent<SphereCollider> ().enabled = false;


		
	}
	/// <summary>
	/// Reverses yapraklargozukmesin, making level str clickable again with mat2 and a label font
	/// size of 250.
	/// </summary>
	private void yapraklargozuksun(string str)
	{
		GameObject.Find("L"+str).transform.localScale=new Vector3(1,1,1);
		GameObject.Find("L"+str+"y1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("L"+str+"y2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("L"+str+"y3").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("L"+str+"y4").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("L"+str+"y5").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("L"+str+"y6").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("L"+str+"merkez").GetComponent<Renderer>().material = mat2;
		GameObject.Find ("L"+str+"r"+str).GetComponent<TextMesh> ().fontSize = 250;
		GameObject.Find ("L"+str).GetComponent<SphereCollider> ().enabled = true;
		
		
		
	}

	void Update () {

		// States: 0 idle, 1 resets hiz, 2 pans from basla to bitis, 3 waits 20 frames then unlocks
		// seviyeMAX and returns to 0.
		switch(yeniLeveleGecildi)
		{
			case 1:

				hiz=0;
				yeniLeveleGecildi=2;
				break;
			case 2:
				hiz+=Time.deltaTime;
				GameObject.Find("MainCamera").transform.position=Vector3.Lerp(basla,bitis,hiz);
				// The check passes at the latest when hiz reaches 1 and Lerp returns bitis.
				if(GameObject.Find("MainCamera").transform.position==bitis)
				{

					seviyeMAX++;
					GameObject.Find("particleyenilevel").GetComponent<ParticleSystem>().Play();
					yeniLeveleGecildi=3;
					sayac=0;
				}

				break;
			case 3:
				sayac++;

				if(sayac==20)
				{
					yapraklargozuksun(seviyeMAX.ToString());
					yeniLeveleGecildi=0;
				}
				break;
		


		}

		// Completion sequence: 1 resets hiz and sayac, 2 pans from L48 to bolumsonugiris, 3 fires
		// the four effects and enables the exit collider, 4 waits 301 frames and loads the next
		// section.
		switch(bolumtamamlandimi)
		{
		case 1:
			
			hiz=0;
			sayac=0;
			bolumtamamlandimi=2;
			break;
		case 2:
			hiz+=Time.deltaTime;
			GameObject.Find("MainCamera").transform.position=Vector3.Lerp(basla,bitis,hiz);
			if(GameObject.Find("MainCamera").transform.position==bitis)
			{
				bolumtamamlandimi=3;
			}
			
			break;

		case 3:

			GameObject.Find("bolumsonuefek").GetComponent<ParticleSystem>().Play();	
			GameObject.Find("bolumsonuefek1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("bolumsonuefek2").GetComponent<ParticleSystem>().Play();
			GameObject.Find("bolumsonuefek3").GetComponent<ParticleSystem>().Play();
			GameObject.Find ("bolumsonugiris").GetComponent<SphereCollider> ().enabled = true;

			bolumtamamlandimi=4;
			
			break;
		case 4:

			sayac++;
			if(sayac>300)
			{
				yenibolum();
				bolumtamamlandimi=0;
			}
			break;


		
		}
	}

	/// <summary>
	/// Checks the saved levelbolumu rather than the bolum field, so progress moves from 3 to 4,
	/// with 49 as the new maximum, only once; m5 loads either way.
	/// </summary>
	private void yenibolum()
	{
		if(PlayerPrefs.GetInt("levelbolumu")==3)
		{

			PlayerPrefs.SetInt("levelbolumu",4);
			PlayerPrefs.SetInt("levelseviyemax",49);

		}

		SceneManager.LoadScene("m5",LoadSceneMode.Single);
	}

}
