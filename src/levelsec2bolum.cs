/*
 * Drives a level-select map for levels 17 to 32 by moving the camera's x between marker objects
 * named L plus a number. Start reads progress from PlayerPrefs and deletes the one-shot keys
 * oynananlevel, bolumtamamlandi, levelyonu and yeniLeveleGecildi. It then places the camera and
 * hides every marker above seviyeMAX. Update runs two frame-based state machines that share basla,
 * bitis, hiz and sayac. One pans to a newly unlocked marker and reveals it; the other pans to
 * bolumsonugiris, plays the end effects and later calls yenibolum to load m4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelsec2bolum : MonoBehaviour {
	
	/// <summary>
	/// Centre materials: mat1 for hidden markers, mat2 for revealed ones, both set from the
	/// Inspector.
	/// </summary>
	public Material mat1;
	public Material mat2;
	
	/// <summary>
	/// Highest unlocked level; Start clamps it to sonlevel, and markers above it stay hidden.
	/// </summary>
	int seviyeMAX;
	int oynananlevel;
	/// <summary>
	/// New-level reveal state: 0 idle, 1 arm pan, 2 panning, 3 waiting 20 frames before the reveal.
	/// </summary>
	int yeniLeveleGecildi;
	int bolum;
	string yon;
	/// <summary>
	/// Section-end state: 1 arm pan, 2 panning, 3 play effects, 4 wait then call yenibolum; any
	/// other value does nothing.
	/// </summary>
	int bolumtamamlandimi;
	
	/// <summary>
	/// Pan endpoints; only x differs, while y and z are taken from MainCamera.
	/// </summary>
	Vector3 basla;
	Vector3 bitis;
	/// <summary>
	/// Frame counter for the wait states, so each wait is a frame count rather than a time.
	/// </summary>
	int sayac;
	
	/// <summary>
	/// Range of levels shown here; objects L17 to L32 are looked up by name.
	/// </summary>
	int sonlevel=32;
    int ilklevel = 17;
	int secilibolum=2;
	
	/// <summary>
	/// Lerp parameter, reset to 0 before each pan and advanced by Time.deltaTime, so a pan takes
	/// about one second.
	/// </summary>
	float hiz =4;
//////////KODLAR
	void Awake () {
		
		// Keeps the section exit unclickable until Start or the end sequence turns its collider
		// on.
		GameObject.Find("bolumsonugiris").GetComponent<SphereCollider>().enabled = false;
		
	}
	void Start () {	
		if(PlayerPrefs.HasKey("levelbolumu"))
		{
			bolum=PlayerPrefs.GetInt("levelbolumu");
		}else{
			
			bolum=1;
			PlayerPrefs.SetInt("levelbolumu", 1);
		}
		
		yon=PlayerPrefs.GetString("levelyonu");
		if(PlayerPrefs.HasKey("levelseviyemax"))
		{
			seviyeMAX=PlayerPrefs.GetInt("levelseviyemax");
		}else{
			
			seviyeMAX=1;
			PlayerPrefs.SetInt("levelseviyemax", 1);
		}
		
		if(PlayerPrefs.HasKey("oynananlevel"))
		{
			oynananlevel=PlayerPrefs.GetInt("oynananlevel");
			// Read once and then deleted, so the next visit falls back to seviyeMAX.
			PlayerPrefs.DeleteKey("oynananlevel");
		}else{
			
			oynananlevel=seviyeMAX;
		}
		
		if(PlayerPrefs.HasKey("levelbolumu"))
		{
			bolum=PlayerPrefs.GetInt("levelbolumu");
		}else{
			
			bolum=1;
			PlayerPrefs.SetInt("levelbolumu", 1);
		}
		
		if(PlayerPrefs.HasKey("bolumtamamlandi"))
		{
			bolumtamamlandimi=PlayerPrefs.GetInt("bolumtamamlandi");
		}else{
			
			bolumtamamlandimi=0;
		}
		
		if(PlayerPrefs.HasKey("levelyonu"))
		{
			yon=PlayerPrefs.GetString("levelyonu");
		}else{
			yon="0";
		}
		
		// Consumed here, so the end sequence runs only once per completion.
		PlayerPrefs.DeleteKey("bolumtamamlandi");
		PlayerPrefs.DeleteKey("levelyonu");
		
		// Section already passed: clamp oynananlevel into 17..32 (40 becomes 32), unlock every
		// marker and show the exit at once.
		if(bolum>secilibolum)
		{
			if(oynananlevel>sonlevel){oynananlevel=sonlevel;}
			if(oynananlevel<ilklevel){oynananlevel=ilklevel;}
			seviyeMAX=sonlevel;
			GameObject.Find("bolumsonuefek").GetComponent<ParticleSystem >().Play();
			GameObject.Find("bolumsonuefek1").GetComponent<ParticleSystem >().Play();
			GameObject.Find("bolumsonuefek2").GetComponent<ParticleSystem >().Play();
			GameObject.Find("bolumsonuefek3").GetComponent<ParticleSystem >().Play();
			GameObject.Find("bolumsonugiris").GetComponent<SphereCollider>().enabled = true;
		}
		
		
		// Applies the upper clamp in every section; for example, a seviyeMAX of 33 becomes 32.
		if(oynananlevel>sonlevel){oynananlevel=sonlevel;
			seviyeMAX=sonlevel;}
		if(seviyeMAX>sonlevel){seviyeMAX=sonlevel;}
		
		
		// Normally centres on the last played marker; after a completion it starts at L32 and
		// prepares a pan to bolumsonugiris.
		if(bolumtamamlandimi!=1)
		{	
			var bx = GameObject.Find("L"+oynananlevel).transform.position.x;
			var py = GameObject.Find("MainCamera").transform.position.y;
			var pz = GameObject.Find("MainCamera").transform.position.z;
			GameObject.Find("MainCamera").transform.position  =new Vector3(bx,py,pz);
		}else{
			
			var bx = GameObject.Find("L"+sonlevel).transform.position.x;
			var py = GameObject.Find("MainCamera").transform.position.y;
			var pz = GameObject.Find("MainCamera").transform.position.z;
			
			basla=new Vector3(bx,py,pz);
			GameObject.Find("MainCamera").transform.position  =basla;
			
			bx = GameObject.Find("bolumsonugiris").transform.position.x;
			
			
			bitis=new Vector3(bx,py,pz);
			sayac=0;
			
		}
		
		
		
		
	// A level was just unlocked: set up a pan onto it and decrement seviyeMAX so that marker is
	// hidden first and revealed after the pan.
	if(PlayerPrefs.HasKey("yeniLeveleGecildi"))
		{
			yeniLeveleGecildi=1;
			
			
			// Opening level: pan from bolumgeri to L17; seviyeMAX becomes 16, so the loop below
			// hides L17 upward.
			if(seviyeMAX==ilklevel)
			{
				
			var bx = GameObject.Find("bolumgeri").transform.position.x;
			var py = GameObject.Find("MainCamera").transform.position.y;
			var pz = GameObject.Find("MainCamera").transform.position.z;
			basla=new Vector3(bx,py,pz);
				
				
			bx = GameObject.Find("L"+ilklevel).transform.position.x;
			bitis=new Vector3(bx,py,pz);
			
			PlayerPrefs.DeleteKey("yeniLeveleGecildi");
			seviyeMAX--;
			
			}else{

			var py = GameObject.Find("MainCamera").transform.position.y;
			var pz = GameObject.Find("MainCamera").transform.position.z;
				
				var bx = GameObject.Find("L"+seviyeMAX).transform.position.x;
				
				
				bitis=new Vector3(bx,py,pz);
				
				
				// Example with seviyeMAX 20: bitis is L20 and the particle moves there; seviyeMAX
				// becomes 19 and the camera starts at L19.
				GameObject.Find("particleyenilevel").transform.position=GameObject.Find("L"+seviyeMAX).transform.position;
			
				seviyeMAX--;
			
				bx = GameObject.Find("L"+seviyeMAX).transform.position.x;
				basla=new Vector3(bx,py,pz);
				
				PlayerPrefs.DeleteKey("yeniLeveleGecildi");
				
				sayac=0;
				
				GameObject.Find("MainCamera").transform.position  =new Vector3(bx,py,pz);
			}	
		}	
		
		// Hides every marker above seviyeMAX; with 19, that is L20 through L32.
		for (int i=seviyeMAX+1; i<=sonlevel;i++)
		{
			
			yapraklargozukmesin(""+i);
		}
		
	}
	
	
	
	/// <summary>
	/// Locked look: marker scaled to 1.6, leaf meshes y1 to y6 hidden, mat1, text size 150, and the
	/// collider off so it cannot be clicked.
	/// </summary>
	void yapraklargozukmesin(string str) {
			
		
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
	/// Reverses yapraklargozukmesin: scale 1, leaves shown, mat2, text size 250, collider on.
	/// </summary>
	void yapraklargozuksun(string str) {
		
			GameObject.Find("L"+str).transform.localScale = new Vector3(1,1,1);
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
	
	
		// Update is called once per frame
	void Update () {
	            
		switch(yeniLeveleGecildi) {
			
			case 1:
				
				
				yeniLeveleGecildi=2;
				hiz=0;
			
			break;
		
			case 2:
				// Vector3.Lerp clamps its parameter at 1, so once hiz reaches 1 the camera sits at
				// bitis and the check below passes.
				hiz+=Time.deltaTime;
			
				GameObject.Find("MainCamera").transform.position = Vector3.Lerp(basla,bitis,hiz);
				if(GameObject.Find("MainCamera").transform.position==bitis){
					// Undoes the decrement made in Start, so seviyeMAX names the new level again.
					seviyeMAX++;
				
					GameObject.Find("particleyenilevel").GetComponent<ParticleSystem>().Play();
					yeniLeveleGecildi=3;
					sayac=0;
				}
			break;
		
			case 3:
				
				sayac++;
				// Reveals the new marker 20 frames after the pan ends.
				if(sayac==20)
				{	
					yapraklargozuksun(""+seviyeMAX);
					yeniLeveleGecildi=0;
				}
			break;
		}
		
		
		// Start arms this machine only when bolumtamamlandi was 1; it uses the same hiz, sayac and
		// camera as the machine above.
		switch(bolumtamamlandimi) {
			
			case 1:
				
				
				hiz=0;
				
				sayac=0;
				bolumtamamlandimi=2;
			break;
			
			case 2:
				hiz+=Time.deltaTime;
			
				GameObject.Find("MainCamera").transform.position = Vector3.Lerp(basla,bitis,hiz);
				if(GameObject.Find("MainCamera").transform.position==bitis){
					
					bolumtamamlandimi=3;
				}
			break;
		
			case 3:
				
				GameObject.Find("bolumsonuefek").GetComponent<ParticleSystem >().Play();
				GameObject.Find("bolumsonuefek1").GetComponent<ParticleSystem >().Play();
				GameObject.Find("bolumsonuefek2").GetComponent<ParticleSystem >().Play();
				GameObject.Find("bolumsonuefek3").GetComponent<ParticleSystem >().Play();
				
				GameObject.Find("bolumsonugiris").GetComponent<SphereCollider>().enabled = true;
				
				bolumtamamlandimi=4;
			break;
			
			case 4:
				sayac++;
				
				// The scene loads on the 301st frame of state 4; resetting the state to 0 stops
				// further calls.
				if(sayac>300)
				{yenibolum();
					
					bolumtamamlandimi=0;}
			break;
		}
		
	}
	
	/// <summary>
	/// Advances progress only from section 2 to 3 and unlocks level 33; from any other section it
	/// just loads m4.
	/// </summary>
	void yenibolum(){
		
		if(PlayerPrefs.GetInt("levelbolumu")==2){
			
			PlayerPrefs.SetInt("levelbolumu", 3);
			PlayerPrefs.SetInt("levelseviyemax", 33);
		}
		 SceneManager.LoadScene("m4");
		
		
		}
}
