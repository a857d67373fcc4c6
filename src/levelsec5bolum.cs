/*
 * Drives the level map for section 5, levels 65 to 80. Start reads progress from PlayerPrefs,
 * clamps it to that range, places the camera and gives the locked look to levels above the highest
 * unlocked one. Two frame-driven state machines in Update then play one-shot animations: a pan to
 * a newly unlocked level followed by its reveal, or a pan to the section exit that later loads
 * m6paylas. Their trigger keys are deleted as soon as they are read, so each animation plays once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelsec5bolum : MonoBehaviour {

	/// <summary>
	/// Centre material for a locked level; mat2 is the one used for an unlocked level.
	/// </summary>
	public Material mat1;
	public Material mat2;
	/// <summary>
	/// Highest unlocked level, persisted as "levelseviyemax"; it is held one lower while the unlock
	/// animation runs.
	/// </summary>
	int seviyeMAX;
	int oynananlevel;
	/// <summary>
	/// Unlock animation state: 0 idle, 1 reset timer, 2 camera pan, 3 wait then reveal.
	/// </summary>
	int yeniLeveleGecildi=0;
	int bolum;
	string yon;
	/// <summary>
	/// Section end state: 0 idle, 1 reset, 2 pan to exit, 3 start effects, 4 wait then leave.
	/// </summary>
	int bolumtamamlandimi;
	Vector3 basla;
	Vector3 bitis;
	/// <summary>
	/// Frame counter used for the waits in both animations.
	/// </summary>
	int sayac=0;
	int sonlevel=80;
	int ilklevel = 65;
	int secilibolum=5;
	/// <summary>
	/// Lerp parameter for camera pans; it grows by Time.deltaTime, so a pan takes about one second.
	/// </summary>
	float hiz = 4;
	


	void Awake(){
		// The exit cannot be clicked until Start finds the section passed or the end animation
		// reaches state 3.
		GameObject.Find ("bolumsonugiris").GetComponent<SphereCollider> ().enabled=false;
	}

	// Use this for initialization
	void Start () {



		if (PlayerPrefs.HasKey ("levelbolumu")) {
			bolum = PlayerPrefs.GetInt ("levelbolumu");
		} else {
			bolum = 1;
			PlayerPrefs.SetInt ("levelbolumu", 1);
		}
		yon = PlayerPrefs.GetString ("levelyonu");


		if (PlayerPrefs.HasKey ("levelseviyemax")) {
			seviyeMAX=PlayerPrefs.GetInt("levelseviyemax");
		} else {
			seviyeMAX = 1;
			PlayerPrefs.SetInt("levelseviyemax",1);
		}
		// A level stored under "oynananlevel" is used only once, to open the camera on it;
		// otherwise the camera opens on the highest unlocked level.
		if(PlayerPrefs.HasKey("oynananlevel")){
			oynananlevel=PlayerPrefs.GetInt("oynananlevel");
			PlayerPrefs.DeleteKey("oynananlevel");

		}else{
			oynananlevel=seviyeMAX;
		}






		if (PlayerPrefs.HasKey ("levelbolumu")) {
			bolum = PlayerPrefs.GetInt ("levelbolumu");
		} else {
			bolum = 1;
			PlayerPrefs.SetInt ("levelbolumu", 1);
		}

		if (PlayerPrefs.HasKey ("bolumtamamlandi")) {
			bolumtamamlandimi=PlayerPrefs.GetInt("bolumtamamlandi");
		} else {
			bolumtamamlandimi=0;
		}
		if (PlayerPrefs.HasKey ("levelyonu")) {
			yon=PlayerPrefs.GetString("levelyonu");
		} else {
			yon="0";
		}

		// Deleting these keys makes the end animation play only on the first load after they are
		// set.
		PlayerPrefs.DeleteKey ("bolumtamamlandi");
		PlayerPrefs.DeleteKey ("levelyonu");

		// Section already passed: clamp the level into 65..80, unlock every level and show the
		// exit and its effects immediately.
		if (bolum > secilibolum) {
			if (oynananlevel > sonlevel) {
				oynananlevel = sonlevel;
			}
			if (oynananlevel < ilklevel) {
				oynananlevel = ilklevel;
			}
			
			seviyeMAX = sonlevel;
			GameObject.Find ("bolumsonuefek").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("bolumsonuefek1").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("bolumsonuefek2").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("bolumsonuefek3").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("bolumsonugiris").GetComponent<SphereCollider> ().enabled = true;
		}
		if (oynananlevel > sonlevel) {
			oynananlevel=sonlevel;
			seviyeMAX = sonlevel;
		}
		if (seviyeMAX > sonlevel) {
			seviyeMAX = sonlevel;
		}


			// Centre the camera on the chosen level by x only; after a fresh completion, start at
			// level 80 instead and set the exit as the pan target for Update.
			if (bolumtamamlandimi != 1) {
				float x1 = GameObject.Find ("L" + oynananlevel).transform.position.x;
				float y1 = GameObject.Find ("MainCamera").transform.position.y;
				float z1 = GameObject.Find ("MainCamera").transform.position.z;
				GameObject.Find ("MainCamera").transform.position = new Vector3 (x1, y1, z1);
			} else {
				float x1 = GameObject.Find ("L" + sonlevel).transform.position.x;
				float y1 = GameObject.Find ("MainCamera").transform.position.y;
				float z1 = GameObject.Find ("MainCamera").transform.position.z;
				basla=new Vector3(x1,y1,z1);
				GameObject.Find ("MainCamera").transform.position = basla;
				x1 = GameObject.Find ("bolumsonugiris").transform.position.x;
				bitis=new Vector3(x1,y1,z1);
			this.sayac=0;
			}
		
		
		

		
	
		// A new level was unlocked: seviyeMAX is lowered by one so the loop below draws it locked,
		// and Update raises it again after the pan. With 70, the pan runs from L69 to L70, then
		// L70 is revealed.
		if (PlayerPrefs.HasKey ("yeniLeveleGecildi")) {
			yeniLeveleGecildi=1;
			// The first level of the section has no previous level, so the pan starts from
			// "bolumgeri".
			if(seviyeMAX==ilklevel){
				float x2=GameObject.Find("bolumgeri").transform.position.x;
				float y2 =   GameObject.Find ("MainCamera").transform.position.y;
				float z2 =   GameObject.Find ("MainCamera").transform.position.z;
				basla=new Vector3(x2,y2,z2);
				x2 = GameObject.Find ("L" + ilklevel).transform.position.x;
			
				bitis=new Vector3(x2,y2,z2);
				PlayerPrefs.DeleteKey("yeniLeveleGecildi");
				seviyeMAX--;
			}else{
				float y2 =   GameObject.Find ("MainCamera").transform.position.y;
				float z2 =   GameObject.Find ("MainCamera").transform.position.z;
				float x2 = GameObject.Find ("L" + seviyeMAX).transform.position.x;
				bitis=new Vector3(x2,y2,z2);
				GameObject.Find("particleyenilevel").transform.position=GameObject.Find("L"+seviyeMAX).transform.position;
				seviyeMAX--;
				x2 = GameObject.Find ("L" + seviyeMAX).transform.position.x;
				basla=new Vector3(x2,y2,z2);
				PlayerPrefs.DeleteKey("yeniLeveleGecildi");
				this.sayac=0;

				GameObject.Find ("MainCamera").transform.position = new Vector3 (x2, y2, z2);

			}
		}


		// Levels above seviyeMAX get the locked look; with seviyeMAX 72, levels 73 to 80 are
		// locked.
		for (int i = seviyeMAX + 1; i <= sonlevel; i++) {
			yapraklargozukmesin(i+"");
				}
		



	}

	/// <summary>
	/// Locked look: enlarged, petals hidden, locked centre material, smaller number and no collider
	/// for clicks.
	/// </summary>
	void yapraklargozukmesin(string str){

		GameObject.Find("L"+str).transform.localScale = new Vector3(1.6f,1.6f,1);
		GameObject.Find("L"+str+"y1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("L"+str+"y2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("L"+str+"y3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("L"+str+"y4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("L"+str+"y5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("L"+str+"y6").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find("L"+str+"merkez").GetComponent<Renderer>().material = mat1;
		GameObject.Find("L"+str+"r"+str).GetComponent<TextMesh>().fontSize = 150;
		GameObject.Find("L"+str).GetComponent<SphereCollider>().enabled = false;

	}
	/// <summary>
	/// Reverses each change made by yapraklargozukmesin.
	/// </summary>
	void yapraklargozuksun(string str){
		GameObject.Find("L"+str).transform.localScale = new Vector3(1f,1f,1);
		GameObject.Find("L"+str+"y1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("L"+str+"y2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("L"+str+"y3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("L"+str+"y4").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("L"+str+"y5").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("L"+str+"y6").GetComponent<MeshRenderer>().enabled = true;

		GameObject.Find("L"+str+"merkez").GetComponent<Renderer>().material = mat2;
		GameObject.Find("L"+str+"r"+str).GetComponent<TextMesh>().fontSize = 250;
		GameObject.Find("L"+str).GetComponent<SphereCollider>().enabled = true;
	}



	void Update () {
		switch(yeniLeveleGecildi){
		case 1:
			hiz=0;
			yeniLeveleGecildi=2;
			break;
		case 2:
			hiz+=Time.deltaTime;
			GameObject.Find("MainCamera").transform.position=Vector3.Lerp(basla,bitis,hiz);
			// Vector3.Lerp clamps its parameter to 1, so once hiz reaches 1 the camera equals
			// bitis and the pan ends.
			if(GameObject.Find("MainCamera").transform.position==bitis){
				seviyeMAX++;
				GameObject.Find("particleyenilevel").GetComponent<ParticleSystem> ().Play();
				yeniLeveleGecildi=3;
				this.sayac=0;
			}
			break;
		case 3:
			this.sayac++;
			// The reveal comes 20 frames after the particle effect starts.
			if(this.sayac==20){
				yapraklargozuksun(seviyeMAX+"");
				yeniLeveleGecildi=0;
			}
			break;
		default:
			break;
		}
		
		
		
		switch(bolumtamamlandimi){
		case 1:
			hiz=0;
			this.sayac=0;
			bolumtamamlandimi=2;
			break;
		case 2:
			hiz+=Time.deltaTime;
			GameObject.Find("MainCamera").transform.position=Vector3.Lerp(basla,bitis,hiz);
			if(GameObject.Find("MainCamera").transform.position==bitis){
				
				bolumtamamlandimi=3;
			}
			break;
		case 3:
			GameObject.Find ("bolumsonuefek").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("bolumsonuefek1").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("bolumsonuefek2").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("bolumsonuefek3").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("bolumsonugiris").GetComponent<SphereCollider> ().enabled = true;
			bolumtamamlandimi=4;
			break;
		case 4:
			this.sayac++;
			// The delay is counted in frames, not seconds, so the wait before m6paylas depends on
			// frame rate.
			if(this.sayac>300){
				SceneManager.LoadScene("m6paylas");
				bolumtamamlandimi=0;
			}
			break;
		default:
			break;
		}
	}
	/// <summary>
	/// Moves progress from section 5 to section 6, with 81 as the highest unlocked level, then
	/// loads m7; in any other section it only loads m7.
	/// </summary>
	void yenibolum(){
		if(PlayerPrefs.GetInt("levelbolumu")==5){
			PlayerPrefs.SetInt("levelbolumu",6);
			PlayerPrefs.SetInt("levelseviyemax",81);
		}
		SceneManager.LoadScene("m7");
	}

	}
