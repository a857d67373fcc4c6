/*
 * Runs a level map of nodes L1 to L16. Start reads progress from PlayerPrefs, places the camera,
 * and locks every node above seviyeMAX. Two one-shot flags then drive state machines in Update
 * that pan the camera from basla to bitis. A new-level pan ends by revealing the new node. A
 * chapter-complete pan plays the end effects, enables the exit and then calls yenibolum, which
 * loads m3.
 */
using UnityEngine;
using UnityEngine.SceneManagement;



public class level : MonoBehaviour {

	public Material mat1;
	public Material mat2;

	int seviyeMAX;
	int sonlevel = 16;
	/// <summary>
	/// Node the camera centres on; taken from the one-shot oynananlevel key, or else seviyeMAX.
	/// </summary>
	int oynananlevel;

	/// <summary>
	/// New-level state: Start sets 1, Update steps it through 2 and 3 to 0 (idle).
	/// </summary>
	int yeniLeveleGecildi;

	int ilklevel = 1;
	int bolum;
	int secilibolum = 1;
	string yon;

	/// <summary>
	/// Chapter-complete state, stepped from 1 to 4 and then back to 0.
	/// </summary>
	int bolumtamamlandimi;


	Vector3 basla;
	Vector3 bitis;
	/// <summary>
	/// Also used as the Lerp fraction: reset to 0 when a pan starts and raised by deltaTime each
	/// frame, so a pan takes about one second.
	/// </summary>
	float hiz = 4f;

	int sayac;

	// Use this for initialization
	void Awake()
	{
		// Keeps the exit unclickable until a finished chapter enables it.
		GameObject.Find ("bolumsonugiris").GetComponent<SphereCollider> ().enabled = false;
	}

	void Start () {

		if (PlayerPrefs.HasKey ("levelbolumu")) {bolum = PlayerPrefs.GetInt ("levelbolumu");}
		else {bolum = 1; PlayerPrefs.SetInt("levelbolumu",1);}
		yon = PlayerPrefs.GetString ("levelyonu");
		if (PlayerPrefs.HasKey ("levelseviyemax")) {seviyeMAX = PlayerPrefs.GetInt ("levelseviyemax");}
		else {seviyeMAX = 1; PlayerPrefs.SetInt("levelseviyemax",1);}

		// The key is consumed so it steers only this one scene load.
		if (PlayerPrefs.HasKey ("oynananlevel")) {oynananlevel = PlayerPrefs.GetInt ("oynananlevel");PlayerPrefs.DeleteKey("oynananlevel");}
		else {oynananlevel = seviyeMAX;}

		if (PlayerPrefs.HasKey ("levelbolumu")) {bolum = PlayerPrefs.GetInt ("levelbolumu");}
		else {bolum = 1; PlayerPrefs.SetInt("levelbolumu",1);}

		if (PlayerPrefs.HasKey ("bolumtamamlandi")) {bolumtamamlandimi = PlayerPrefs.GetInt ("bolumtamamlandi");}
		else {bolumtamamlandimi = 0;} 

		if (PlayerPrefs.HasKey ("levelyonu")) {yon = PlayerPrefs.GetString ("levelyonu");}
		else {yon = "0";} 

		// Completion flags are one-shot; clearing them stops a reload from replaying the
		// sequences.
		PlayerPrefs.DeleteKey ("bolumtamamlandi");
		PlayerPrefs.DeleteKey ("levelyonu");


		// A later saved chapter means this map is finished: every node is unlocked and the exit is
		// shown at once.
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
                GameObject.Find ("bolumsonuefek").GetComponent<ParticleSystem> ().Play ();	
				GameObject.Find ("bolumsonuefek1").GetComponent<ParticleSystem> ().Play ();	
				GameObject.Find ("bolumsonuefek2").GetComponent<ParticleSystem> ().Play ();	
				GameObject.Find ("bolumsonuefek3").GetComponent<ParticleSystem> ().Play ();	

			GameObject.Find ("bolumsonugiris").GetComponent<SphereCollider> ().enabled = true;	
		}


		if (oynananlevel > sonlevel)
		{
			oynananlevel = sonlevel;
		}
		if (seviyeMAX > sonlevel)
		{
			seviyeMAX = sonlevel;
		}

		float x;
		float y;
		float z;

		// Any value but 1, including 0, centres the camera on L{oynananlevel}; for example, 5
		// finds L5.
		switch (bolumtamamlandimi)
		{
		default:

			x = GameObject.Find ("L"+oynananlevel.ToString()).transform.position.x;

			y = GameObject.Find ("MainCamera").transform.position.y;
			z = GameObject.Find ("MainCamera").transform.position.z;


			GameObject.Find ("MainCamera").transform.position = new Vector3(x,y,z);
			break;
		case 1:

			x = GameObject.Find ("L"+sonlevel.ToString()).transform.position.x;

			y = GameObject.Find ("MainCamera").transform.position.y;
			z = GameObject.Find ("MainCamera").transform.position.z;

			basla = new Vector3(x,y,z);
			GameObject.Find ("MainCamera").transform.position = basla;


			x = GameObject.Find ("bolumsonugiris").transform.position.x;

			bitis = new Vector3(x,y,z);
			sayac = 0;
			break;
		}


		// For example, with seviyeMAX 7 the pan runs from L6 to L7 and the particles sit on L7.
		// Lowering seviyeMAX keeps L7 hidden by the loop below until Update reveals it.
		if (PlayerPrefs.HasKey ("yeniLeveleGecildi")) {yeniLeveleGecildi = 1;
			y = GameObject.Find ("MainCamera").transform.position.y;
			z = GameObject.Find ("MainCamera").transform.position.z;
			x = GameObject.Find ("L"+seviyeMAX.ToString()).transform.position.x;
			bitis = new Vector3(x,y,z);
		
		GameObject.Find ("particleyenilevel").transform.position = GameObject.Find ("L"+seviyeMAX.ToString ()).transform.position;
			
			seviyeMAX--;
			x = GameObject.Find ("L"+seviyeMAX.ToString ()).transform.position.x;
			basla = new Vector3(x,y,z);
			
			PlayerPrefs.DeleteKey("yeniLeveleGecildi");
			sayac = 0;
			
			GameObject.Find ("MainCamera").transform.position = new Vector3(x,y,z);
			}

		int i;
		// Locks nodes seviyeMAX+1 through sonlevel; the loop does nothing when they are equal.
		for (i = seviyeMAX + 1;i <= sonlevel;i++)
		{
			yapraklargozukmesin (i.ToString ());
		}


	}


	/// <summary>
	/// Locked look: larger node, leaves y1 to y6 hidden, mat1, a smaller label such as L9r9, and
	/// the collider off.
	/// </summary>
	void yapraklargozukmesin(string str)
	{
		GameObject.Find ("L"+str).transform.localScale = new Vector3 (1.6f, 1.6f, 1f);
		GameObject.Find ("L"+str+"y1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("L"+str+"y2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("L"+str+"y3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("L"+str+"y4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("L"+str+"y5").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("L"+str+"y6").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("L"+str+"merkez").GetComponent<Renderer> ().material = mat1;
		GameObject.Find ("L"+str+"r"+str).GetComponent<TextMesh> ().fontSize = 150;
		GameObject.Find ("L"+str).GetComponent<SphereCollider> ().enabled = false;
	}

	/// <summary>
	/// Undoes yapraklargozukmesin: unit scale, leaves shown, mat2, font size 250 and collider on.
	/// </summary>
	void yapraklargozuksun(string str)
	{
		GameObject.Find ("L"+str).transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("L"+str+"y1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("L"+str+"y2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("L"+str+"y3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("L"+str+"y4").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("L"+str+"y5").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("L"+str+"y6").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("L"+str+"merkez").GetComponent<Renderer> ().material = mat2;
		GameObject.Find ("L"+str+"r"+str).GetComponent<TextMesh> ().fontSize = 250;
		GameObject.Find ("L"+str).GetComponent<SphereCollider> ().enabled = true;
	}


	// Update is called once per frame
	void Update () {


		switch (yeniLeveleGecildi)
		{
		case 1:
			hiz = 0f;
			yeniLeveleGecildi = 2;
			break;
		case 2:
			hiz = hiz + Time.deltaTime;
			GameObject.Find ("MainCamera").transform.position = Vector3.Lerp (basla, bitis, hiz);
			// Lerp clamps the fraction at 1, so the camera lands exactly on bitis and this test
			// passes.
			if (GameObject.Find ("MainCamera").transform.position == bitis)
			{
				// Restores the level lowered in Start.
				seviyeMAX = seviyeMAX + 1;

				GameObject.Find ("particleyenilevel").GetComponent<ParticleSystem> ().Play ();
				yeniLeveleGecildi = 3;
				sayac = 0;
			}
			break;
		case 3:
			// Reveals the new node 20 frames after the particles start.
			sayac++;
			if (sayac == 20)
			{ 
				yapraklargozuksun (seviyeMAX.ToString ());
				yeniLeveleGecildi = 0;
			}
			break;
		}
		
		
		// This machine shares hiz and sayac with the one above.
		switch (bolumtamamlandimi)
		{
		case 1:
			hiz = 0f;
			sayac = 0;
			bolumtamamlandimi = 2;
			break;
		case 2:
			hiz = hiz + Time.deltaTime;
			GameObject.Find ("MainCamera").transform.position = Vector3.Lerp (basla, bitis, hiz);
			if (GameObject.Find ("MainCamera").transform.position == bitis)
			{
				bolumtamamlandimi = 3;
			}
			break;
		case 3:



            GameObject.Find ("bolumsonuefek").GetComponent<ParticleSystem> ().Play ();	
			GameObject.Find ("bolumsonuefek1").GetComponent<ParticleSystem> ().Play ();	
			GameObject.Find ("bolumsonuefek2").GetComponent<ParticleSystem> ().Play ();	
			GameObject.Find ("bolumsonuefek3").GetComponent<ParticleSystem> ().Play ();	
			GameObject.Find ("bolumsonugiris").GetComponent<SphereCollider> ().enabled = true;	
			
			bolumtamamlandimi = 4;

			break;
		case 4:
			sayac++;
			if (sayac > 300)
			{
				yenibolum ();
				bolumtamamlandimi = 0;
			}
			break;
		}
		
	}
	
	
	void yenibolum()
	{
		// Only chapter 1 advances: the save moves to chapter 2 with sonlevel+1 (17) unlocked and a
		// pan pending. Any other chapter just loads m3.
		switch (PlayerPrefs.GetInt ("levelbolumu")) 
		{
		case 1: 
			PlayerPrefs.SetInt ("levelbolumu", 2); 
			PlayerPrefs.SetInt ("levelseviyemax", sonlevel + 1); 
			PlayerPrefs.SetInt ("yeniLeveleGecildi", 1);
			break;
		}

		SceneManager.LoadScene("m3");
	}
}
