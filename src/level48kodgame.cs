/*
 * Runs one level of a 40-cell merge puzzle, advanced once per frame by Update through the main
 * state drm and the side states drm1, drmbocek, drmbocek1, drmbocek2 and drmh2, which animate
 * completed pieces, hucrebocek cells and hedef2 icons alongside it. Board data lives in parallel
 * arrays indexed by cell 1..40, where hucrekod holds 0 for empty, 100 for a wildcard piece, or a
 * color digit plus ten per merge level. A move arrives through the public myonu and hareketlicicek
 * fields and becomes a slide, merge, blast or bounce. It then spawns a piece and lowers
 * hamlesayisi. The cansayisi count and its refill timer are kept in PlayerPrefs.
 */
using UnityEngine; using System.Collections;using System;using System.Collections.Generic;

public class level48kodgame : MonoBehaviour {

	/// <summary>
	/// dizitcy[1..4] hold the world positions of the slots that completed pieces fly to, indexed by
	/// color digit. dizicamera holds the fixed camera stops: 1 to 2 to 3 for the pan in
	/// kamerayihareketettir, 3 to 4 to 5 for the bolum pans, and 0 for the view used when no pan
	/// runs.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5]; Vector3[] dizicamera = new Vector3[7]; 
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it moves the camera to its panel;
	/// state 60 puts it back.
	/// </summary>
	private Vector3 kameranokta;
	private bool bocekvar;
	/// <summary>
	/// States of three side machines, each idle at 0. drmbocek is stepped from
	/// tamamlanancicekyerinegit and signals that it is finished by reaching 100. drmbocek1 and
	/// drmbocek2 run at the end of every Update.
	/// </summary>
	private int drmbocek;		private int drmbocek1;	private int drmbocek2;
	/// <summary>
	/// hedefcs holds the required counts and hedeftcs the counts reached, both indexed by color
	/// digit. hedef2 lists the cells of the hedef2 entries, and h2buyukluk and h2hiz are the scale
	/// and lerp progress of their animation.
	/// </summary>
	private int[] hedefcs = new int[5]; private int[] hedeftcs = new int[5];private float h2buyukluk; private float h2hiz;private int[] hedef2 = new int[9]; 
	/// <summary>
	/// For entry t, hedef2kontrol[t] is 0 while open, 2 while its animation is pending and 1 once
	/// played. hedef2kontrol1[t] is the color digit the entry needs and also the dizitcy slot its
	/// icon flies to.
	/// </summary>
	private int[] hedef2kontrol = new int[9]; private int[] hedef2kontrol1 = new int[9];private Vector3[] hedef2cicekyerleri = new Vector3[9];		
	private float hizbocek;private float hizbocek2;
	/// <summary>
	/// bolum picks the spawn range in boshucreyeyenicicekata and the branch taken in state 19.
	/// jokersirasi counts coin-flip wins, so every fourth win spawns a 100 piece. cicekbuyuklugu is
	/// the resting piece scale. jokerchs is the number of filled entries in jokercevresi.
	/// </summary>
	private int bolum = 0;private int jokersirasi;private float cicekbuyuklugu = 1.3f; private int tamamlananciceksayisi;private int jokerchs;
	/// <summary>
	/// hs is the cell count and the upper bound of every board loop. Cell arrays are sized 41, so
	/// cells use indices 1..40 and index 0 can stand for no cell. drm is public, and values with no
	/// case here, such as 0 and 52, leave the main switch idle until drm is assigned again.
	/// </summary>
	private int ky = 1;private int hs = 40;private int hedef2sayi = 8;public int drm; private bool hedefyeriaynimi; private Vector3[] dizihucrenokta = new Vector3[41];
	/// <summary>
	/// hucrecicekisimleri maps each cell to the number of its "c" object. Every swap in the move
	/// code exchanges two entries, so the mapping stays a permutation of 1..40 and each cell always
	/// owns one object, parked when the cell is empty. hucrebocek is 1 on cells that hold a bocek.
	/// </summary>
	private int[] hucrecicekisimleri = new int[41];private int[] hucrekod = new int[41];private int[] hucrebocek = new int[41];
	/// <summary>
	/// hucrebocekisimleri maps a hucrebocek cell to the number of its "bocek" object.
	/// boshucrelerisec collects candidate cells for spawning. jokercevjoker is a queue, slots
	/// 1..15, of 100 cells still waiting to blast in a chain.
	/// </summary>
	private int[] hucrebocekisimleri = new int[41];private int[] boshucrelerisec = new int[41];int[] jokercevjoker = new int[41];
	/// <summary>
	/// jokercevresi is the neighbour list written by jokercevresinibul, using slots 1..8 and 0
	/// where unused. jokercevresitamamlanancicek lists the completed pieces among those neighbours,
	/// and dizijokertcy holds the slot each of them flies to.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];private int[] jokercevresi = new int[9];private int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// mat is filled in color-major blocks: mat[0] for code 100, mat[1..6] base colors, mat[7..12]
	/// first level, mat[13..18] second and mat[19..24] third. Color c at level L therefore uses
	/// mat[c + 6L]. matbocek[1..5] are picked by bocekseviye. drm1 steps tamamlanancicekyerinegit,
	/// and drmh2 steps the hedef2 animation.
	/// </summary>
	Material[] mat = new Material[25];Material[] matbocek = new Material[6]; int drm1; public int drmh2;
	/// <summary>
	/// hamlezamani is set true when state 5 runs and false again when state 6 sees a direction.
	/// myonu (1..4) and hareketlicicek (the name of the "c" object that moves) are public and are
	/// read in states 6 and 7.
	/// </summary>
	private int hamlesayisi; public bool hamlezamani; public int myonu; public string hareketlicicek;int can;float buyukluk;
	/// <summary>
	/// hc1 is the cell the moving piece starts on and hc2 the cell it moves into, with 0 meaning no
	/// cell lies that way. hiz is the progress or scale of whichever animation is running, so each
	/// state resets it before starting a new one.
	/// </summary>
	int tckodu;int hangihedef;int bocekseviye; private Material matx;private int renksayisi;private int hc1;private int hc2;private float hiz;
	/// <summary>
	/// sayac and sayac1 count frames for fixed pauses. reklam15saniye is set by ciceklerinilkhali
	/// and cleared the first time hamlesifirlandipenceresi runs, so the arti1hamle offer appears
	/// once per start. gecicibaslangicnokta holds the start points of the hedef2 icons.
	/// </summary>
	private int sayac;private int sayac1;private bool reklam15saniye;private Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// fark1 is the seconds left in the current refill period, as shown in state 202. sure is
	/// cansure read from PlayerPrefs. jhucresi is the 100 cell blasting in a chain.
	/// hedef1yerinegotur decides whether completed pieces fly to their slot and are counted there.
	/// </summary>
	double fark; double fark1;private int sure;private int jhucresi;private bool hedef1yerinegotur;
	/// <summary>
	/// boceksayisi is the hucrebocek count from the previous pass of state 400. bocekhucre1 and
	/// bocekhucre2 are the source and target cells when a bocek moves.
	/// </summary>
	private int boceksayisi;private int bocekhucre1;private int bocekhucre2;
	/// <summary>
	/// bocektopnereden and bocektopnereye are paired lists, slots 1..16, of completed-piece cells
	/// and the hucrebocek cells next to them. They are filled by
	/// jokercevresindetamamlanancicekcevresindebocekvarmi and played by drmbocek2.
	/// </summary>
	int[,] jokercevresi2 = new int[9,9];private int[] bocektopnereden = new int[17];private int[] bocektopnereye = new int[17];
	private int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Maps a PlayerPrefs language value to a case index for the Tekraroynatext label. It is built
	/// on first use and, being static, is shared by all instances.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;
	
    
    /// <summary>
    /// Captures every scene position and material the level needs before Start destroys the
    /// template holder. Anything hidden is parked at (1000,1000,1000). After this method,
    /// dizihucrenokta, not the objects, defines where each cell is.
    /// </summary>
    void Awake() {drmbocek = 0; drmbocek1 = 0;drmbocek2 = 0;
	hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
	hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
	hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;		
	
	dizicamera[0] = new Vector3(0.33f,-5.1f,-10); dizicamera[1] = new Vector3(0.3f,-11,-10); dizicamera[2] = new Vector3(0.3f,15,-10);
	dizicamera[3] = new Vector3(0.3f,-5.0f,-10); dizicamera[4] = new Vector3(0.3f,2.22f,-10); dizicamera[5] = new Vector3(0.3f,11.5f,-10);dizicamera[6] = new Vector3(0.3f,15,-10); 
	
	// The camera starts away from the board. State 2, or the pan from state 3, moves it into
	// place.
	GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f,200.5f,-10);hamlezamani = false; renksayisi = 2;hiz = 0;this.sayac = 0;drmh2 = 0;
	
	// Reads the shared materials from the template objects in the block order described at the mat
	// field, so mat[hucrekod % 10 + 6 * level] finds the right one.
	mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
	mat[1] = GameObject.Find ("mc1").GetComponent<Renderer>().material;mat[2] = GameObject.Find ("mc5").GetComponent<Renderer>().material;
	mat[3] = GameObject.Find ("mc21").GetComponent<Renderer>().material;mat[4] = GameObject.Find ("mc9").GetComponent<Renderer>().material;
	mat[5] = GameObject.Find ("mc17").GetComponent<Renderer>().material;mat[6] = GameObject.Find ("mc13").GetComponent<Renderer>().material;
	mat [7] = GameObject.Find ("mc2").GetComponent<Renderer> ().material; mat [8] = GameObject.Find ("mc6").GetComponent<Renderer> ().material;
	mat[9] = GameObject.Find ("mc22").GetComponent<Renderer> ().material; mat [10] = GameObject.Find ("mc10").GetComponent<Renderer> ().material;
	mat[11] = GameObject.Find ("mc18").GetComponent<Renderer> ().material; mat [12] = GameObject.Find ("mc14").GetComponent<Renderer> ().material;
	mat [13] = GameObject.Find ("mc3").GetComponent<Renderer> ().material; mat [14] = GameObject.Find ("mc7").GetComponent<Renderer> ().material;
	mat [15] = GameObject.Find ("mc23").GetComponent<Renderer> ().material; mat [16] = GameObject.Find ("mc11").GetComponent<Renderer> ().material;
	mat [17] = GameObject.Find ("mc19").GetComponent<Renderer> ().material; mat [18] = GameObject.Find ("mc15").GetComponent<Renderer> ().material;
	mat [19] = GameObject.Find ("mc4").GetComponent<Renderer> ().material; mat [20] = GameObject.Find ("mc8").GetComponent<Renderer> ().material;
	mat [21] = GameObject.Find ("mc24").GetComponent<Renderer> ().material; mat [22] = GameObject.Find ("mc12").GetComponent<Renderer> ().material;
	mat [23] = GameObject.Find ("mc20").GetComponent<Renderer> ().material; mat [24] = GameObject.Find ("mc16").GetComponent<Renderer> ().material;
	
	
	// matbocek[0] is left empty because bocekseviye runs from 1 to 5.
	matbocek[1] = GameObject.Find ("mbocek1").GetComponent<Renderer> ().material; matbocek[2] = GameObject.Find ("mbocek2").GetComponent<Renderer> ().material;
	matbocek[3] = GameObject.Find ("mbocek3").GetComponent<Renderer> ().material; matbocek[4] = GameObject.Find ("mbocek4").GetComponent<Renderer> ().material;
	matbocek[5] = GameObject.Find ("mbocek5").GetComponent<Renderer> ().material;
	
	// Slot positions must be known before the first merge, and they are read again after each
	// camera move.
	tamamlananciceklerinyerleri();
	 // The c1..c40 markers give each cell's position and then become the piece objects themselves.
	 // They are parked here and placed again by ciceklerinilkhali and boshucreyeyenicicekata.
	 for (int i = 1;i<= hs;i++){dizihucrenokta[i] = GameObject.Find ("c" + i.ToString()).transform.position;
	 GameObject.Find ("c" + i.ToString()).transform.position = new Vector3(1000,1000,1000);}
	 // The puantablosu board and both htext labels stay hidden until state 2 shows them. The htc
	 // slot markers are never shown again.
	 GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
	 GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
	 GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
	 GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
	 GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
	 GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
	 GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
	 GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
	 GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
	}
	/// <summary>
	/// Copies the current world positions of the htc1..htc4 markers into dizitcy. It is called
	/// again in state 4 and after each bolum pan, so the slots follow any change in those markers.
	/// </summary>
	void tamamlananciceklerinyerleri(){
	dizitcy[1] = GameObject.Find("htc1").transform.position;	 dizitcy[2] = GameObject.Find("htc2").transform.position;
	 dizitcy[3] = GameObject.Find("htc3").transform.position;	 dizitcy[4] = GameObject.Find("htc4").transform.position;
	}
    /// <summary>
    /// Awake has already stored the materials in mat and matbocek, so the template holder can be
    /// destroyed here.
    /// </summary>
    void Start() {Destroy(GameObject.Find("materyaller"));}
	/// <summary>
	/// Camera pan stepped once per frame from state 3. In ky 1, hiz grows by half the frame time,
	/// so the move from dizicamera[1] to [2] takes about two seconds. Vector3.Lerp clamps its
	/// factor to 1, so the camera lands exactly on the end point and the equality test then passes.
	/// ky 2 holds for 11 frames. ky 3 reaches dizicamera[3] in about half a second and moves drm
	/// from 3 to 4.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky){
	   case 1:
	    hiz += Time.deltaTime / 2;
	    GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[2]){this.sayac = 0;ky = 2;hiz = 0;}  
		break;
	    case 2:
		this.sayac++; if (this.sayac > 10) {ky = 3;hiz = 0;}
		break;
	    case 3:
		hiz += Time.deltaTime * 2 ;
	    GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[3]){drm++;}
		break;
	   }
	}
	
    // Update is called once per frame
    void Update() {
	switch (drm) {
	   case 1:
			// cansayisinibirAzalt rebuilds the board when it can spend one from cansayisi. When it
			// cannot, the machine goes to the panel sequence starting at 200.
			if (cansayisinibirAzalt())
			{drm = 2;}else{drm = 200;}
				break;
	   case 2:
		   GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
			// A bolum of 1 starts with the camera pan in state 3, which then reaches state 4. Any
			// other bolum jumps straight to dizicamera[0].
			if (bolum == 1){hiz = 0; ky = 1;drm = 3;}
			else{drm = 4;GameObject.Find("Main Camera").transform.position = dizicamera[0];}
		   
			break;
		case 3:
		  kamerayihareketettir();
		   break;
		case 4:
		   // Clears the public state fields of the arti1hamle, Tekraroyna and reklam components
		   // before input opens again.
		   GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().drm = 0;
		   GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().drm1 = 0;
		   
		   GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm = 0;
		   GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm1 = 0;
		   GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 0;
		   tamamlananciceklerinyerleri();
		   drm = 5;
		   break;
	   case 5:
		   hamlezamani = true;
		   drm = 6;
		   break;
	   case 6:
		   // Waits for a direction to be written into myonu. hamlezamani is closed at once, so no
		   // second move is taken while this one resolves.
		   if (myonu >0){hamlezamani = false;drm = 7;}
		   break;
		case 7:
		   hareketlicicekneredennereye();
		   // An hc2 of 0 means no cell lies in that direction. The move is dropped and input
		   // reopens without lowering hamlesayisi.
		   if (hc2 == 0){myonu = 0;drm = 5;}else{drm = 8;}
		   break;
		case 8:
		   // Tints the particle systems of both cells by color before the slide starts.
		   cicekparticlerenkbelirle(hc1);
		   if (hc2 >0 ){cicekparticlerenkbelirle(hc2);}
		   hiz = 0;
		   drm = 9;
		   // Pushes the object at hc2 one unit along +z, away from the camera, while the moving
		   // piece slides onto it. State 10 moves it back.
		   GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
		   break;
		 case 9:
			cicegih1denh2hareketettir();
		   break;
		 case 10:
		  GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
		  // The checks run in a fixed order. A hucrebocek target sends the piece back (35). An
		  // empty target becomes a plain slide (40). Any other target is tested for a merge in
		  // state 15.
		  if (hucrebocek[hc2] == 1){ drm = 35;} 
		  else if(hucrekod[hc2] == 0){drm = 40;} 
		 else{drm = 15;} 
		 break;
		 case 15:
		    // The first call to hamleyikontrolet may swap the cell data when hc2 holds 100. The
		    // second call then sees two equal codes and still returns 1, so both calls agree. A
		    // result of 0 bounces the piece back through 35.
		    if (hamleyikontrolet() == 2 ) {drm = 300;}
			else if (hamleyikontrolet() == 1 ) {drm = 16;} else {drm = 35;} 
		   break;
		 case 16:
			cicegibirlestir();
			// After a merge, a code from 31 to 49 marks a completed piece. For example, color 2
			// goes 2, 12, 22, 32 over three merges and then takes the drm1 path. Lower codes go on
			// to state 41.
			if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50 ) {drm = 17;drm1 = 1;}else{drm = 41;}
		   break;
		 case 17:
			// The hedef2 check has to run before state 18, because the first drm1 step clears
			// hucrekod[hc2], and the check needs that code.
			if (hangihedef == 2) { if (tamamlanancicekhedef2icindemi() ){drmh2 = 1;}
			drm = 18;} 
			else { drm = 18;}
		   break;
		 case 18:
			tamamlanancicekyerinegit();
		   break;
		 case 19:
		 // A bolum of 0 goes straight to the end-of-move check in 24, while bolum 1 to 4 route
		 // through their own states first. When hangihedef is 2, the machine stays at 19 until
		 // drmh2 is back at 0.
		 switch (bolum) {	case 0: if(hangihedef == 2) {if(drmh2 == 0) {drm = 24;}	}else {drm = 24;}
			     break; case 1 : if(hangihedef == 2) {if(drmh2 == 0) {drm = 500;}	}else {drm = 500;}
			     break;  case 2 : if(hangihedef == 2) {if(drmh2 == 0) {drm = 502;}	}else {drm = 502;}
				 break;  case 3:  if(hangihedef == 2) {if(drmh2 == 0) {drm = 504;}	}else {drm = 504;}
			     break;  case 4:  if(hangihedef == 2) {if(drmh2 == 0) {drm = 506;}	}else {drm = 506;}
				 break; }
		   break;
		 // bolum 1 moves on once cells 23, 25, 26 and 28 have no hucrebocek. The camera then pans
		 // and resumes at 24 on arrival. If those cells are not clear, the machine goes straight
		 // to 24.
		 case 500 : if(bolum1kontrolet()) {bolum = 2;hiz = 0;drm = 501;}else {drm = 24;}
		     break; case 501:kamerabolum1denbolum2ye();
		     break; case 502 : if(bolum2kontrolet()) {bolum = 3;hiz = 0;drm = 503;}else {drm = 24;}
		     break; case 503:kamerabolum2denbolum3ye();
		     break; case 504 : drm = 24;
			 break; case 505 : 
			 break; case 506 : 
			 break; case 507 :
			 break;
		   case 22:
			   drm = 24;
			   break;
		 case 24:
		  // When both targets are met, the machine pauses 91 frames in state 25 and then shows the
		  // end panel in 26. Otherwise it goes on to hucrebocek handling and spawning.
		  if(hedeftamamlandimikontrolet()) {drm = 25;this.sayac = 0;} else{drm = 41;}
                  break;
		  case 25:
		  this.sayac++;if(this.sayac > 90) {drm++;}
		  
		      break;
		 case 26:
		     // drm 0 has no case, so the main switch stops once the end panel is up.
		     hedeftamamlandi();drm = 0;
		     break;	
		 case 35:
		   // Reached for a hucrebocek target or a failed merge. The piece slides back to hc1 and
		   // state 37 reopens input without lowering hamlesayisi.
		   hiz = 0;
		   drm = 36;
		   break;
         case 36:
		 cicegih2denh1hareketettir();
		   break;
		 case 37:
			drm = 5;
		   break;
		 case 40:
			// A slide into an empty cell carries the code and object mapping with the piece. It is
			// then followed by the same hucrebocek and spawn steps as a merge.
			haraketlicicekbilgileriniboshucreyetasi();
			this.sayac = 0;
			drm = 41;
		   break;
        case 41:
			// With any hucrebocek on the board, spawning waits for the bocekseviye step in state
			// 400.
			if(bocekvar) {drm = 400;} else{drm = 42;}
		   break;
		case 42:
		    boshucreyeyenicicekata();
			drm = 43;
		   break;
        case 43:
			// Each move that reaches here lowers hamlesayisi by one, whether it was a slide, a
			// merge or a blast. Bounces and moves with no target never get here.
			hamlesayisi--;GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			if(hamlesayisi <= 0) {this.sayac = 0; drm = 50;}else{drm = 5;}
		   break;
		 case 50:
			this.sayac = 0;
			drm = 51;
			break;
		 case 51:
	     this.sayac++;
	     // Waits 46 frames before opening the panel. State 52 has no case, so the machine idles
	     // until drm is set again, for instance to 60.
	     if(this.sayac > 45) {hamlesifirlandipenceresi();drm = 52;}
		   break;
		 case 60:
			// Resumes play after the hamlesifirlandipenceresi panel. The camera returns to the
			// saved kameranokta, and hamlesayisi is taken from the arti1hamle component's
			// artipuan.
			GameObject.Find("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm = 5;
		   break;
		 case 200:
			// Shows the panel used when cansayisinibirAzalt could not spend from cansayisi. States
			// 201 and 202 then run its countdown.
			ilkAcilisCanSayisiSifir();
			drm = 201;
			break;
		 case 201:
		 GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200,-10);
		 GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 1;
		 // The refill period in seconds, used by state 202's countdown on every frame.
		 sure = PlayerPrefs.GetInt("cansure");
		 drm = 202;
			break;
		 case 202:
			string strb ="a";string strs ="b";
			// Seconds since canzaman, the start of the current refill period. Both times pass
			// through a string round-trip, which drops fractions of a second. For example, with
			// cansure 300 and 175 s elapsed, fark1 becomes 300 - 175 = 125.
			fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = sure - fark1;
			// Once the period is over, cansayisi is recounted and state 1 tries again to spend
			// from it.
			if (fark1 < 0){cansayisinihesapla();GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 0;drm = 1;  }
			else
				{
				 // Minutes come from (fark1 - fark1 % 60) / 60, with a leading zero below 600 s,
				 // and seconds get one below 10. For fark1 = 125, 125 % 60 = 5 and (125 - 5) / 60
				 // = 2, so the label reads 02:05. Below 60 s the minutes read 00.
				 if (fark1 >= 600){ strb = ((fark1 - fark1 % 60)/60).ToString();}else if (fark1 >= 60){
					 strb = "0" + ((fark1 - fark1 % 60)/60).ToString();} else {strb = "00";} if ((fark1 % 60) <10){strs = "0" + (fark1 % 60).ToString();}
				    else { strs = (fark1 % 60).ToString();}     
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = strb + ":" + strs;
				}
			break;
		  case 300:
		    // Two 100 pieces met. The chain queue is emptied, the blast around hc2 is prepared,
		    // and both cells are cleared.
		    for(int t = 1; t <= 15; t++) {jokercevjoker[t] = 0;}
		    ikijokerbirlesti(hc2,true);
			hucrekod[hc1] = 0;hucrekod[hc2] = 0;hiz = 0;this.sayac = 0;
			drm = 301;
		   break;
		 case 301:
			// Loops until the jokerefek sprites reach the neighbours. jokerincevresineefekgonder
			// then moves drm from 301 to 302.
			jokerincevresineefekgonder(hc2);
		   break;
		 case 302:
		    // Each neighbour holding a code from 1 to 49 gains one level. With hucrebocek cells on
		    // the board, drmbocek1 starts clearing those next to the blast at the same time.
		    ikijokerbirlesticevredekiyapraksayisiniartir();if (bocekvar){drmbocek1 = 1;}
			drm = 303;
		   break;
	     case 303:
		    hiz = 0;
			buyukluk = cicekbuyuklugu;
		    // If completed pieces now sit among the neighbours, they fly off from 304 onward.
		    // Otherwise the machine goes straight to the chain check in 315.
		    if (jokerincevresindetamamlanancicekvarmi()){drm = 304;} else{drm = 315;}
		   break;
		 case 304:
		    // Marks hedef2 hits while the completed codes are still in place. It then stacks the
		    // pieces in z and resets their scale and progress.
		    if (hangihedef == 2){if (tamamlananciceklerhedef2icindemi() ){drmh2 = 1;}}
			jokercevresindekicicekleriyerinegoturayar();drm = 3040;
		   break;
		   case 3040:
		     // Stays here while drmbocek1 is still running. Once it is idle, hucrebocek cells next
		     // to the completed pieces are found and drmbocek2 is started for them.
		     if (bocekvar){ if (drmbocek1 == 0){
			     if (jokercevresindetamamlanancicekcevresindebocekvarmi()){drmbocek2 = 1;}drm = 305;}}else{drm = 305;}
		   
		   break;
		 case 305:
		    jokercevresindekicicekleriyerinegoturbuyut();		   
		   // The pieces grow at 11 per second from cicekbuyuklugu. Past 6 they fly in 306, or,
		   // when hedef1yerinegotur is false, they go straight on to shrink in 307.
		   if (buyukluk > 6) {hiz = 0;drm = 306;}
		   break;
		 case 306:if (hedef1yerinegotur){jokercevresindekicicekleriyerinegoturhareket();}else{drm = 307;}
		   break;
		 case 307:jokercevresindekicicekleriyerinegoturkucut();
		   // Shrinks at 9 per second until the scale is below 0; the pieces are parked from 0
		   // down.
		   if (buyukluk < 0) {drm = 308;}
		   break;
		 case 308:
		    // If the pieces flew to their slots they are counted into hedeftcs, otherwise only
		    // their codes are cleared. Either way the completed cells become empty.
		    if (hedef1yerinegotur){jokercevresindekitamamlanancicekleriyaz();}else{jokercevresinihucrekodsifirla();}
			sayac1 = 0;
			drm = 3090;
		   break;
		 case 3090:
		   sayac1++;
		   // Holds 56 frames so the slot particles can play before efekleri1000gotur parks them.
		   if (sayac1 > 55){efekleri1000gotur();drm = 309;}
		 break;
		   
		 
		 case 309:
		    // Waits until the drmh2 animation started in 304 has finished.
		    if (drmh2 == 0){drm = 315;}
		   break;
		 case 315:
		 
		  // Neither side machine may still be running here. drmbocek1 reads jokercevresi, which
		  // the next blast in the chain overwrites.
		  if (drmbocek1 == 0 && drmbocek2 == 0)
			{
		    // Adds the 100 pieces next to the blast to the queue. If any were added, the chain
		    // goes on in 320, otherwise the move continues at 19.
		    if (jokercevresindejokervarmi()){drm = 320;} else {drm = 19;}
			}
		   break;
		 case 320:
		    // Clears the per-blast lists and the move cells before the next queued blast.
		    tamamlananciceksayisi = 0;hc1 = 0;hc2 = 0;
			for (int t = 1; t < 9; t++){jokercevresitamamlanancicek[t] = 0;jokercevresi[t] = 0;}
			drm = 321;
		   break;
		   case 321:
		   // Takes the first queued cell from slots 1..15, empties that slot and the cell, and
		   // starts its blast. The break leaves only the loop. When slot 15 is reached with
		   // nothing queued, the chain ends after a 56-frame pause.
		   for (int t = 1; t <= 15; t++)
			{  
			  if (jokercevjoker[t] > 0)
			  {jhucresi = jokercevjoker[t];jokercevjoker[t] = 0;hucrekod[jhucresi] = 0;ikijokerbirlesti (jhucresi,false);hiz = 0;drm = 322;break;
			  }
			 if(t == 15){sayac1 = 0;drm = 3210;}
			}
		  break;
		   case 3210:
		   sayac1++;
		   if (sayac1 > 55){efekleri1000gotur();drm = 19;}
		   break; 
		   
		   case 322:
	     // Plays the effect sprites from the chained cell jhucresi to its neighbours. The call
	     // moves drm to 323 on arrival.
	     jokerincevresineefekgonder(jhucresi);
		   break;
		 case 323:
		    ikijokerbirlesticevredekiyapraksayisiniartir();
			// Unlike the first blast, the chain waits in 3230 until drmbocek1 is done before it
			// looks for completed pieces.
			if (bocekvar){drmbocek1 = 1;drm = 3230;}else{ drm = 324;}
		   break;
		  case 3230:
		 if (drmbocek1 == 0){drm = 324;}
		   break; 
	     case 324:
		    hiz = 0;
			buyukluk = cicekbuyuklugu;
		    // Completed neighbours go through 3250 to 329, while none leads to 350 to queue
		    // further 100 pieces.
		    if (jokerincevresindetamamlanancicekvarmi()){drm = 3250;} else{drm = 350;}
		   break;
		  case 3250:
		    if (bocekvar){ if (drmbocek1 == 0){
			     // As in 3040, this waits for drmbocek1 to be idle before looking for hucrebocek
			     // cells next to the completed pieces.
			     if (jokercevresindetamamlanancicekcevresindebocekvarmi()){drmbocek2 = 1;}drm = 325;}}else{drm = 325;}
		   break;
		 case 325:
		    if (hangihedef == 2){if (tamamlananciceklerhedef2icindemi() ){drmh2 = 1;}}
			jokercevresindekicicekleriyerinegoturayar();drm = 326;
		   break;
		   
		 case 326:
		    jokercevresindekicicekleriyerinegoturbuyut();		  
		   // Same growth as state 305, so the pieces pass scale 6 about 0.4 s after starting from
		   // cicekbuyuklugu.
		   if (buyukluk > 6) {hiz = 0;drm = 327;}
		   break;
		 case 327:
		    if (hedef1yerinegotur){jokercevresindekicicekleriyerinegoturhareket();}else{drm = 328;}
		   break;
		 case 328:
		    jokercevresindekicicekleriyerinegoturkucut();
		   // Shrinks on to below -2 before moving on. The pieces were already parked once their
		   // scale reached 0.
		   if (buyukluk < -2) {drm = 329;}
		   break;
		   
		 case 329:
		    if (hedef1yerinegotur){jokercevresindekitamamlanancicekleriyaz();}else{jokercevresinihucrekodsifirla();}
			drm = 330;
		   break;
		 case 330:
		    // Goes on only when the drmh2, drmbocek1 and drmbocek2 machines are all idle.
		    if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0){drm = 350;}
		   break;
		 case 350:
		  // Each neighbour of the finished blast that still holds 100 is written into the first
		  // free queue slot. Later duplicates are then zeroed so a cell is queued once. Both loops
		  // use slots 1..14.
		  for (int t = 1; t <= jokerchs; t++){if (hucrekod[jokercevresi[t]] == 100){for (int t1 = 1; t1 < 15; t1++){if (jokercevjoker[t1] == 0)
		  {jokercevjoker[t1] = jokercevresi[t];break;}}}}
		  
		 for (int t = 1; t < 15; t++){for (int t1 = t + 1; t1 < 15; t1++){if (jokercevjoker[t] == jokercevjoker[t1]){jokercevjoker[t1] = 0;}}}
		 drm = 320;
		   break;
	   case 400:
		   // bocekseviye rises by one whenever a pass counts as many hucrebocek cells as the
		   // previous pass. At level 5 one bocek moves and takes a neighbouring cell, after which
		   // the level goes back to 1.
		   int r1 = boceksayisi;
		   boceksayisi = 0;
		   for (int t = 1; t <= hs;t++)
		   {if (hucrebocek[t] == 1){boceksayisi++;}}
		   if (r1 == boceksayisi){bocekseviye++;bocekseviyeRengi();}
		   if (bocekseviye == 5){this.sayac = 0;drm = 401;} else {drm = 42;}
		   break;
	   case 401:
	       this.sayac++;
		   // A 13-frame pause before the move is chosen.
		   if (this.sayac >12){drm = 402;}
		   break;
       case 402:
		   // Repeats every frame until it draws a target cell with no hucrebocek.
		   bocekbaskabirhucreyegitayar();
		   break;
        case 403:
		   bocekbaskabirhucreyegit();
		   break;
        case 404:
			// The taken cell's object moves back one unit in z. Its scale is seeded into hiz,
			// which bocekcicegiyesin then shrinks.
			GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			hiz = cicekbuyuklugu;
		   drm++;
		   break;
			case 405:
		   bocekcicegiyesin();
		   break;
			case 406:
		   // The taken cell's object is parked at its normal scale. The bocek object number moves
		   // from the source cell to the target cell.
		   GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000,1000,1000);
		   GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		   hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];hucrebocekisimleri[bocekhucre1] = 0;
		   this.sayac = 0;
		   drm = 407;
		   break;
	   case 407:
	      this.sayac++;
		   if(this.sayac > 12){drm = 408;}
		   break;
	   case 408:
		  // bocekseviye restarts at 1, and the move ends with the usual spawn in 42.
		  bocekseviye = 1;bocekseviyeRengi();drm = 42;
		   break;
	}
	// Clears hucrebocek cells among the current blast's neighbours in jokercevresi. Step 1 checks
	// whether there are any. Step 3 shrinks their objects over about 0.67 s (1 / 1.5), step 4
	// parks them, and step 5 clears their data and recounts bocekvar.
	switch (drmbocek1) {
     case 1:
		bool r2 = false;
		// Unused neighbour slots hold 0 and read hucrebocek[0], which the shown code never sets to
		// 1, so they count as empty.
		for (int t = 1; t < 9; t++){if (hucrebocek[jokercevresi[t]] == 1){r2 = true;}}if (r2){drmbocek1 = 2;}else {drmbocek1 = 0;}
		break;
	 case 2:
	    hizbocek = 1;drmbocek1 = 3;
		break;
	 case 3:
	    hizbocek -= Time.deltaTime * 1.5f;
	    for (int t = 1; t < 9; t++){if (hucrebocek[jokercevresi[t]] == 1){
		GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[t]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
		   }}
	    if ( hizbocek <= 0){drmbocek1 = 4;}
		break;
	 case 4:
	    for (int t = 1; t < 9; t++){if (hucrebocek[jokercevresi[t]] == 1){
		GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[t]]).transform.position = new Vector3(1000,1000,1000);
		   }}
	   
		drmbocek1 = 5;
		break;
	   case 5:
		 for (int t = 1; t < 9; t++){if (hucrebocek[jokercevresi[t]] == 1){
		hucrebocek[jokercevresi[t]] = 0; hucrebocekisimleri[jokercevresi[t]] = 0;  
			}}
			bocekvar = false;
					 for (int t = 1; t <= hs; t++){if(hucrebocek[t] == 1){bocekvar = true;}}drmbocek1 = 0;
		break;
	  }
	// Plays the pairs in bocektopnereden and bocektopnereye. Step 1 places ball r on the r-th
	// source cell. Step 2 lerps all balls over one second, and step 3 parks all 16. Step 4 shrinks
	// the hit bocek objects, step 5 parks them and clears their cells, and step 6 recounts
	// bocekvar.
	switch (drmbocek2) {
	  case 1 :
	  int r4 = 0;
	  for (int t = 1; t < 17; t++) {if (bocektopnereden[t] > 0) 
		  {r4++; GameObject.Find("bocektopgonder" + r4.ToString()).transform.localScale = new Vector3(0.3f,0.3f,0.3f);
		  GameObject.Find("bocektopgonder" + r4.ToString()).transform.position = dizihucrenokta[bocektopnereden[t]];}}
		  hizbocek2 = 0;drmbocek2++;
	      break;
	   case 2:
	    r4 = 0;
		hizbocek2 += Time.deltaTime;
		  for (int t = 1; t < 17; t++) {if (bocektopnereden[t] > 0) 
		  {r4++; 
		  GameObject.Find("bocektopgonder" + r4.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[t]],dizihucrenokta[bocektopnereye[t]],hizbocek2);}}
		  // Only ball 1 is tested. All balls share hizbocek2 and Lerp clamps at 1, so they land on
		  // the same frame.
		  if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]]) {drmbocek2 ++;}
		  break;
		case 3:
		   for (int t = 1; t < 17; t++) {
		  GameObject.Find("bocektopgonder" + t.ToString()).transform.position = new Vector3(1000,1000,1000);}
		   hizbocek2 = 1;drmbocek2++;
		  break;
		case 4:
		   hizbocek2 -= Time.deltaTime * 1.5f; 
		  for (int t = 1; t < 17; t++) {if (bocektopnereye[t] > 0){ 
		  GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[t]]).transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);}}
		  if (hizbocek2 <= 0){drmbocek2++;}
		  break;
		case 5:
		  // The check on hucrebocekisimleri skips a target already cleared by an earlier pair,
		  // since two completed pieces can share one hucrebocek neighbour.
		  for (int t = 1; t < 17; t++) {if (bocektopnereye[t] > 0 && hucrebocekisimleri[bocektopnereye[t]] != 0){ 
		  GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[t]]).transform.position = new Vector3(1000,1000,1000);
		  hucrebocek[bocektopnereye[t]] = 0;hucrebocekisimleri[bocektopnereye[t]] = 0;}}
		  drmbocek2 = 6;
		  break;
		case 6:
		   bocekvar = false;
		   for (int t = 1;t <= hs;t++){if (hucrebocek[t]== 1){bocekvar = true;}}
		   drmbocek2 = 0;
		  break;
	}
	// Animates the hedef2 entries marked 2. Step 1 hides the piece on each goal cell and parks its
	// hedef2zemincicek backdrop. Step 2 grows the icon to scale 5, step 3 shrinks it while moving
	// it to the slot of its color, and step 4 shrinks it away. Step 5 marks the entry done and
	// plays the slot effects, and step 6 clears them after 56 frames.
	switch (drmh2) {
	case 1:
	 for (int t = 1; t<= hedef2sayi;t++){if (hedef2kontrol[t] == 2)
	 {GameObject.Find("c" + hucrecicekisimleri[hedef2[t]]).transform.position = new Vector3(1000,1000,1000);
	  GameObject.Find("c" + hucrecicekisimleri[hedef2[t]]).GetComponent<MeshRenderer>().enabled = false;
	 GameObject.Find("hedef2cicek" + t.ToString()).transform.Translate(0,0,10);
	 GameObject.Find("hedef2zemincicek" + t.ToString()).transform.position = new Vector3(1000,1000,1000);}}
	 h2buyukluk = 1;h2hiz = 0;drmh2 = 2;
	  break;
	 case 2:
	  h2buyukluk += Time.deltaTime * 9;
	  for (int t = 1; t<= hedef2sayi;t++){if (hedef2kontrol[t] == 2){
	   GameObject.Find("hedef2cicek" + t.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);}}
	   if (h2buyukluk > 5) {h2hiz = 0;drmh2 = 3;}
	   break;
	 case 3:
	  h2hiz += Time.deltaTime * 5;h2buyukluk -= Time.deltaTime * 4;
	  for (int t = 1; t<= hedef2sayi;t++){if (hedef2kontrol[t] == 2){
	   GameObject.Find("hedef2cicek" + t.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
	   // Step 3 ends as soon as any marked icon reaches its slot. All icons share h2hiz, so they
	   // arrive together.
	   GameObject.Find("hedef2cicek" + t.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[t],dizitcy[hedef2kontrol1[t]],h2hiz);
		if (GameObject.Find("hedef2cicek" + t.ToString()).transform.position == dizitcy[hedef2kontrol1[t]]){drmh2 = 4;}
	   }}
	   break;
	 case 4:
	  h2buyukluk -= Time.deltaTime * 10;
	  for (int t = 1; t<= hedef2sayi;t++){if (hedef2kontrol[t] == 2){
	   GameObject.Find("hedef2cicek" + t.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);}}
	   if (h2buyukluk < 0) {h2hiz = 0;drmh2 = 5;}
	   break;
	 case 5:
	  bool seffect1 = false;bool seffect2 = false;bool seffect3 = false;bool seffect4 = false;
	  for (int t = 1; t<= hedef2sayi;t++){if (hedef2kontrol[t] == 2){hedef2kontrol[t] = 1;
	   // An entry is counted here only when hedef1yerinegotur is false. Otherwise the piece's own
	   // flight to the slot has already counted it.
	   GameObject.Find("hedef2cicek" + t.ToString()).transform.position = new Vector3(1000,1000,1000); if (!hedef1yerinegotur) {hedeftcs[hedef2kontrol1[t]]++;}
		if (hedef2kontrol1[t] == 1){seffect1 = true;} if (hedef2kontrol1[t] == 2){seffect2 = true;} if (hedef2kontrol1[t] == 3){seffect3 = true;}if (hedef2kontrol1[t] == 4){seffect4 = true;}
	   }}
	   efekpuantablosunda(seffect1,seffect2,seffect3,seffect4); 
	   this.sayac = 0;
	   drmh2 = 6;
	  
	   break;
	case 6:
	  this.sayac++;if (this.sayac > 55){efekleri1000gotur();drmh2 = 0;}
	  break;
	}
	}
	
    /// <summary>
    /// Recounts the hucrebocek cells into boceksayisi and writes the number to htext1. This
    /// overwrites the count that state 400 compares against.
    /// </summary>
    void kalanboceksayisiniyazdir () {
	boceksayisi = 0;
		   for (int t = 1; t <= hs;t++)
		   {if (hucrebocek[t] == 1){boceksayisi++;}}
		   GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}
	/// <summary>
	/// For each completed piece listed by jokerincevresindetamamlanancicekvarmi, reads its
	/// neighbours from the second table and packs one (source, target) pair per neighbouring
	/// hucrebocek from slot 1. For example, a completed piece on cell 19 with hucrebocek on 12 and
	/// 27 gives the pairs (19,12) and (19,27). Returns whether any pair was found.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi () {
	  bool r1 = false;
	  int t3 = 0;
	  for (int t = 1; t < 17; t++) {bocektopnereden[t] = 0;bocektopnereye[t] = 0;}
	  for (int t = 1; t <= tamamlananciceksayisi; t++)
	    {
	      for (int t1 = 1; t1 < 9; t1++){jokercevresi2a[t1] = 0;}
		  jokercevresinibul1(jokercevresitamamlanancicek[t]);
		  for (int t2 = 1; t2 < 9;t2 ++){if (hucrebocek[jokercevresi2a[t2]] == 1){t3++;bocektopnereden[t3] = jokercevresitamamlanancicek[t];bocektopnereye[t3] = jokercevresi2a[t2];r1 = true;}}
		}
	 return r1;
	}
	
	/// <summary>
	/// Gives all twelve bocek objects the material for the current bocekseviye.
	/// </summary>
	void bocekseviyeRengi(){for (int t = 1; t <=12;t++){GameObject.Find("bocek" + t.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];}}
	/// <summary>
	/// Shrinks the taken cell's object at 5 per second from the scale set in state 404. drm moves
	/// from 405 to 406 once the scale reaches 0.
	/// </summary>
	void bocekcicegiyesin(){
	hiz -= Time.deltaTime * 5;
	GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
	if(hiz <= 0){drm++;}
	}
    /// <summary>
    /// Picks a random hucrebocek cell by counting them, drawing r2 from 1 to that count, and
    /// walking to the r2-th one. Integer Random.Range excludes its upper bound, hence the + 1. For
    /// example, with cells 6, 18 and 30 and r2 = 2, bocekhucre1 becomes 18. A random neighbour then
    /// becomes bocekhucre2, and the data moves only if that neighbour has no hucrebocek.
    /// </summary>
    void bocekbaskabirhucreyegitayar(){
	 int r1 = 0; int r2;
	 for (int i = 1;i <= hs;i++){if(hucrebocek[i] == 1){r1++;}}
	 
	 r2 = UnityEngine.Random.Range(1,r1+ 1);r1 = 0;
	 for (int i = 1;i <= hs;i++){if(hucrebocek[i] == 1){r1++;if (r1 == r2) {bocekhucre1 = i;break;}}}
	 
	bocegincevresinibul(bocekhucre1);
	if(hucrebocek[bocekhucre2] == 0) {hucrebocek[bocekhucre2] = 1;hucrekod[bocekhucre2] = 0;hucrebocek[bocekhucre1] = 0;hiz = 0;drm++;}
	}
	/// <summary>
	/// Moves the bocek object from bocekhucre1 to bocekhucre2 in about 0.2 s. It still uses the
	/// source's hucrebocekisimleri entry, which is handed over only in state 406.
	/// </summary>
	void bocekbaskabirhucreyegit(){
	hiz += Time.deltaTime * 5;
	GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
	if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]){drm++;}
	}
	/// <summary>
	/// Fills jokercevresi with the neighbours of s1 and draws one filled slot at random into
	/// bocekhucre2. It shares jokercevresi and jokerchs with the blast code, which is not running
	/// at that point.
	/// </summary>
	void bocegincevresinibul(int s1){
	jokerchs = 0;jokercevresinisifirla();jokercevresinibul(s1);
		 jokerchs = 0;for (int t = 1; t < 9; t++){if (jokercevresi[t] > 0){jokerchs++;}}
	 
	  bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1,jokerchs + 1)];
	}
	/// <summary>
	/// Each bolum pan takes about half a second. Slot positions are read again on arrival, before
	/// the check in state 24.
	/// </summary>
	void kamerabolum1denbolum2ye(){
	 hiz +=Time.deltaTime * 2;GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
	 if (GameObject.Find("Main Camera").transform.position == dizicamera[4]){ tamamlananciceklerinyerleri();drm = 24;}
	}
	void kamerabolum2denbolum3ye(){
	 hiz +=Time.deltaTime * 2;GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
	 if (GameObject.Find("Main Camera").transform.position == dizicamera[5]){ tamamlananciceklerinyerleri();drm = 24;}
	}
	/// <summary>
	/// Marks an open hedef2 entry on cell hc2 when the completed code there has the entry's color
	/// digit. For example, hedef2[2] = 11 needs color 2, so a code of 32 on cell 11 sets
	/// hedef2kontrol[2] to 2 and returns true.
	/// </summary>
	bool tamamlanancicekhedef2icindemi (){
	 bool r1 = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50 	) 
			{for (int t = 1; t <= hedef2sayi; t++){if (hc2 == hedef2[t] && hedef2kontrol[t] == 0 	&& hucrekod[hc2] % 10 == hedef2kontrol1[t]){
			hedef2kontrol[t] = 2;r1 = true;}}}
			return r1;	
	}
	/// <summary>
	/// Writes fixed slot positions for bolum 1 and 2 instead of reading them from the htc markers.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
	if (bolum == 1) {dizitcy[1] = new Vector3(-5.87f,-0.11f,-8);dizitcy[2] = new Vector3(-5.87f,-1.81f,-8);dizitcy[3] = new Vector3(-5.87f,-3.3f,-8);}
	else if (bolum == 2) {dizitcy[1] = new Vector3(-5.87f,10.4f,-8);dizitcy[2] = new Vector3(-5.87f,8.74f,-8);dizitcy[3] = new Vector3(-5.87f,7.16f,-8);}
	}
	/// <summary>
	/// Switches the HUD to the panel used when cansayisi is spent. The move and target texts,
	/// arti1hamle and puantablosu are hidden, and the Tekraroyna button and the can1 display are
	/// shown.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
	efekleri1000gotur();
	GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false; GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
	GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false; 
	GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
	GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
	GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
	}
	/// <summary>
	/// Undoes hamlesifirlandipenceresi before play resumes in state 60. It restores the hamlesayisi
	/// and target HUD and hides the panel's buttons and planes.
	/// </summary>
	void oyunundevamiicinayar(){
	GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
	GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true; GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
	GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;
	GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
	GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	}
	/// <summary>
	/// Opens the panel shown when hamlesayisi runs out. It saves the camera for state 60 and moves
	/// it to the panel. It shows arti1hamle only on the first opening since ciceklerinilkhali.
	/// Finally it recounts cansayisi and sets Tekraroyna's drm to 1 when none are left and to 50
	/// otherwise.
	/// </summary>
	void hamlesifirlandipenceresi(){
	GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false; GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
	kameranokta = GameObject.Find("Main Camera").transform.position;
	GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200,-10);
	GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
	GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
	GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
				  string value = PlayerPrefs.GetString("dilsecimi");

        if (value != null)
        {
            // Built once and then reused on every later opening, since the field is static.
            if (dilsirasi == null)
                dilsirasi = new Dictionary<string, int>(5) { { "ingilizce", 0 }, { "isponyalca", 1 }, { "almanca", 2 }, { "cince", 3},{"rusca",4} };

            int caseSwitch;
            if (dilsirasi.TryGetValue(value, out caseSwitch))
            {
                switch (caseSwitch)
                {
					case 0:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
							break;
					case 1:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
							break;
					case 2:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
							break;
					case 3:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
							break;
					case 4:
							GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
							break;
				}
			}


		}
	GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
	GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
	 GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
	 GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
	// Only one of the two components is armed through drm1: arti1hamle on the first opening,
	// Tekraroyna on later ones.
	if(reklam15saniye) {
	GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
	GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().drm1 = 1;
	GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm1 = 0;}else{GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm1 = 1;}
		reklam15saniye = false;
	GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
	
	// Refills are counted before cansayisi is read, so a period that ended while playing is
	// already included.
	cansayisinihesapla();
	if (PlayerPrefs.GetInt("cansayisi") <= 0) {GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm = 1;}
	else {GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm = 50;}
	}
	/// <summary>
	/// Adds refills while cansayisi is below maxcansayisi. The seconds since canzaman are split
	/// into whole periods of cansure and a remainder. For example, with cansure 300 and 700 s
	/// elapsed, the remainder is 100 and there are 2 periods. canzaman then becomes now minus 100
	/// s, keeping the partial period, and 2 is added, capped at maxcansayisi.
	/// </summary>
	void cansayisinihesapla(){
	int cansure;int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi"); 
	 cansure = PlayerPrefs.GetInt("cansure"); double sure;double yenilenecekcansayisi;
	if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi) 
	{
	 sure = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
	 yenilenecekcansayisi = sure % cansure;sure -= yenilenecekcansayisi;sure /= cansure;
	 if (sure >= 1){PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)(yenilenecekcansayisi)).ToString());sure += PlayerPrefs.GetInt("cansayisi");
	 if(sure > maxcansayisi){sure = maxcansayisi;}
	 PlayerPrefs.SetInt("cansayisi",(int)sure);
	 }
	}
	}
	/// <summary>
	/// Shows the end panel. It moves the camera, destroys the board, target texts and slot
	/// particles, then shows the panel and the ileributonu button and plays starileri.
	/// </summary>
	void hedeftamamlandi(){
	GameObject.Find("Main Camera").transform.position = new Vector3(-231f,3.8f,-10);
	Destroy(GameObject.Find("cicekler"));Destroy(GameObject.Find("hedefiyaz"));Destroy(GameObject.Find("hedefyazilari"));Destroy(GameObject.Find("puantablosu"));
	Destroy(GameObject.Find("particlecicektamamlandi"));Destroy(GameObject.Find("particlecicektamamlandi1"));Destroy(GameObject.Find("particlecicektamamlandi2"));
	GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true; GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
	GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
	GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	
	}
	
	/// <summary>
	/// True once cells 23, 25, 26 and 28 have no hucrebocek.
	/// </summary>
	bool bolum1kontrolet(){bool r1 = false;
	if(hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0){r1 = true;}
	return r1;}
	
	/// <summary>
	/// True once cells 17, 19, 20 and 22 have no hucrebocek.
	/// </summary>
	bool bolum2kontrolet(){bool r1 = false;
	if(hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0){r1 = true;}
	return r1;}
	
	/// <summary>
	/// Compares only the first two colors, so hedefcs[3] and [4] do not count. A true result also
	/// lowers hamlesayisi by one and updates hamletext.
	/// </summary>
	bool hedeftamamlandimikontrolet(){bool r1 = false;
	if(hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2]) {r1 = true;}
	if (r1) {hamlesayisi--;GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();}
	return r1;
	}
	
	
	/// <summary>
	/// Animates the completed piece at hc2 through drm1, while drmbocek clears hucrebocek cells
	/// around it within the same call. Step 1 records the color and clears the cell, and step 2
	/// grows the piece past scale 4. Step 4 flies it to its slot while shrinking, and step 5
	/// shrinks and parks it. Step 6 counts it and plays the slot effect, step 7 waits 56 frames,
	/// and step 8 returns to state 19 once drmbocek reports 100.
	/// </summary>
	void tamamlanancicekyerinegit(){
	switch (drm1){
	case 1:
	   // For example, a code of 32 gives tckodu 2, so the piece flies to dizitcy[2] and
	   // hedeftcs[2] rises by one. The piece is pulled 8 units along -z so it draws above the
	   // board while it grows.
	   tckodu = hucrekod[hc2] % 10;hucrekod[hc2] = 0;buyukluk = cicekbuyuklugu;
	 GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
	 // With hedefyeriaynimi set, every completed piece goes to slot 1 whatever its color.
	 if (hedefyeriaynimi){tckodu = 1;}
	 drmbocek = 1;
	  drm1 ++;break;
	case 2:
	buyukluk += Time.deltaTime * 11;
	GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
	 if (buyukluk > 4) {drm1 ++;hiz = 0;} break;
	case 3:
	drm1 ++;break;
	case 4:
	 if (hedef1yerinegotur) {hiz += Time.deltaTime * 5;buyukluk -= Time.deltaTime * 4;
	 GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
	 GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp (dizihucrenokta[hc2],dizitcy[tckodu],hiz);
	if (GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu]){ drm1 = 5;}} else {drm1 = 5;}
	 break;
	case 5:
	buyukluk -= Time.deltaTime * 8;
	 if (buyukluk <= 0) {GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
	 GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
	 // Without hedef1yerinegotur the counting and effect steps are skipped, and step 8 only waits
	 // for drmbocek.
	 if (hedef1yerinegotur) {drm1 ++;} else {drm1 = 8;}}
	 else{
	 GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);}break;
	case 6: 
	 hedeftcs[tckodu]++;bool seffect1 = false;bool seffect2 = false;bool seffect3 = false;bool seffect4 = false;
	 GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
	  if (tckodu == 1){seffect1 = true;}else if (tckodu == 2){seffect2 = true;} if (tckodu == 3){seffect3 = true;}if (tckodu == 4){seffect4 = true;}
	 efekpuantablosunda(seffect1,seffect2,seffect3,seffect4);
	 this.sayac = 0;
	 drm1 ++;break;
	case 7: 
	this.sayac++;
	if (this.sayac > 55){efekleri1000gotur();drm1 ++;}
	break;
	case 8:
	if (drmbocek == 100){drm = 19;drm1 ++;drmbocek = 0;}break;
	}
	
	// Clears hucrebocek cells next to hc2, one step per frame. Steps 1 and 2 look up the
	// neighbours, and step 3 checks whether any hold a bocek. Steps 4, 40 and 41 fly one bocektop
	// from hc2 to each, steps 5 and 6 shrink and park the bocek objects, and step 8 recounts
	// bocekvar. Steps 20 and then 100 mark it finished for drm1.
	switch (drmbocek){
	case 1:
	    jokercevresinisifirla();
		drmbocek = 2;break;
	case 2:
	    jokercevresinibul(hc2);
		drmbocek = 3;break;
	case 3:
		jokerchs = 0;bool r1 = false;
		for (int t = 1;t < 9;t++){if (hucrebocek[jokercevresi[t]] == 1){r1 = true;} if (jokercevresi[t] > 0){jokerchs ++;}}
		if (r1){drmbocek = 4;}else {drmbocek = 20;} 
		break;
	case 4:
		int r3 = 0;
		// Ball r goes to the r-th neighbour with a bocek, so only as many bocektop objects are
		// placed as there are targets. jokerchs bounds the loop because neighbour slots fill from
		// 1.
		for (int t = 1; t <= jokerchs; t++){if (hucrebocek[jokercevresi[t]] == 1){r3++; 
			GameObject.Find("bocektop" + r3.ToString()).transform.position = dizihucrenokta[hc2];}}
		hizbocek = 0;drmbocek = 40;
		break;
	case 40:
	    hizbocek += Time.deltaTime;
		int r4 = 0;int r5 = 0,r6 = 1;
		 for (int t = 1; t <= jokerchs; t++){if (hucrebocek[jokercevresi[t]] == 1){r4++; 
			GameObject.Find("bocektop" + r4.ToString()).transform.position = Vector3.Lerp (dizihucrenokta[hc2],dizihucrenokta[jokercevresi[t]],hizbocek);
			// r5 and r6 remember the first target and its ball. That ball arriving ends the
			// flight, since all balls share hizbocek.
			if (r5 == 0){r5 = jokercevresi[t];r6 = r4;}}}
			if (GameObject.Find("bocektop" + r6).transform.position == dizihucrenokta[r5]){drmbocek = 41;}
		break;
	case 41:
		for (int t = 1; t <= jokerchs; t++)
			{GameObject.Find("bocektop" + t.ToString()).transform.position = new Vector3(1000,1000,1000);}
		hizbocek = 1;drmbocek = 5;
		break;
	case 5:
	      hizbocek -= Time.deltaTime * 1.5f;
		 for (int t = 1; t < 9; t++){if (hucrebocekisimleri[jokercevresi[t]] > 0){GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[t]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);}}
	    if ( hizbocek <= 0){drmbocek = 6;}
		break;
	case 6 :
	   for (int t = 1; t < 9; t++){if (hucrebocekisimleri[jokercevresi[t]] > 0){GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[t]]).transform.position = new Vector3(1000,1000,1000);GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[t]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);}}
		for (int t = 1; t < 9; t++){if (hucrebocek[jokercevresi[t]] == 1){hucrebocek[jokercevresi[t]] = 0;}}
		drmbocek = 8;
		break;
	case 8:
	      bocekvar = false;
		   // This loop runs up to hs, so cell 40 is counted too when bocekvar is worked out
		   // here.
		   for (int t = 1; t <= hs;t++){if (hucrebocek[t] == 1){bocekvar = true;}}
		   drmbocek = 20;
		break;
	case 20: drmbocek = 100;
		break;
	  }
	}
	
    /// <summary>
    /// Clears slots 1..8; jokercevresinibul writes only as many slots as the cell has neighbours.
    /// </summary>
    void jokercevresinisifirla(){ for (int t = 1; t < 9; t ++){jokercevresi[t] = 0;}}
	
 	/// <summary>
 	/// Neighbour table of the 40-cell board, written into jokercevresi from slot 1 with 2 to 7
 	/// entries per cell. Slots past the last entry are left as they are, so callers clear the list
 	/// first. A value outside 1..40 writes nothing. For example, cell 10 gives 3, 4, 5, 11, 17, 16
 	/// and 15.
 	/// </summary>
 	void jokercevresinibul (int s1) {
	switch (s1){
	case 1: { jokercevresi[1] = 2 ; jokercevresi[2] = 9 ; break;}
	case 2: { jokercevresi[1] = 3 ; jokercevresi[2] = 9 ; jokercevresi[3] = 1 ; break;}
	case 3: { jokercevresi[1] = 4 ; jokercevresi[2] = 10 ; jokercevresi[3] = 2 ; break;}
	case 4: { jokercevresi[1] = 5 ; jokercevresi[2] = 11 ; jokercevresi[3] = 10 ; jokercevresi[4] = 3 ; break;}
	case 5: { jokercevresi[1] = 6 ; jokercevresi[2] = 11 ; jokercevresi[3] = 10 ; jokercevresi[4] = 4 ; break;}
	case 6: { jokercevresi[1] = 7 ; jokercevresi[2] = 11 ; jokercevresi[3] = 5 ; break;}
	case 7: { jokercevresi[1] = 8 ; jokercevresi[2] = 12 ; jokercevresi[3] = 6 ; break;}
	case 8: { jokercevresi[1] = 12 ; jokercevresi[2] = 7 ; break;}
	case 9: { jokercevresi[1] = 1 ; jokercevresi[2] = 2 ; jokercevresi[3] = 14 ; jokercevresi[4] = 13 ; break;}
	case 10: { jokercevresi[1] = 3 ; jokercevresi[2] = 4 ; jokercevresi[3] = 5 ; jokercevresi[4] = 11 ; jokercevresi[5] = 17 ; jokercevresi[6] = 16 ; jokercevresi[7] = 15 ; break;}
	case 11: { jokercevresi[1] = 4 ; jokercevresi[2] = 5 ; jokercevresi[3] = 6 ; jokercevresi[4] = 18 ; jokercevresi[5] = 17 ; jokercevresi[6] = 16 ; jokercevresi[7] = 10 ; break;}
	case 12: { jokercevresi[1] = 7 ; jokercevresi[2] = 8 ; jokercevresi[3] = 20 ; jokercevresi[4] = 19 ; break;}
	case 13: { jokercevresi[1] = 9 ; jokercevresi[2] = 14 ; jokercevresi[3] = 22 ; jokercevresi[4] = 21 ; break;}
	case 14: { jokercevresi[1] = 9 ; jokercevresi[2] = 15 ; jokercevresi[3] = 23 ; jokercevresi[4] = 22 ; jokercevresi[5] = 21 ; jokercevresi[6] = 13 ; break;}
	case 15: { jokercevresi[1] = 10 ; jokercevresi[2] = 16 ; jokercevresi[3] = 24 ; jokercevresi[4] = 23 ; jokercevresi[5] = 22 ; jokercevresi[6] = 14 ; break;}
	case 16: { jokercevresi[1] = 10 ; jokercevresi[2] = 11 ; jokercevresi[3] = 17 ; jokercevresi[4] = 25 ; jokercevresi[5] = 24 ; jokercevresi[6] = 23 ; jokercevresi[7] = 15 ; break;}
	case 17: { jokercevresi[1] = 10 ; jokercevresi[2] = 11 ; jokercevresi[3] = 18 ; jokercevresi[4] = 26 ; jokercevresi[5] = 25 ; jokercevresi[6] = 24 ; jokercevresi[7] = 16 ; break;}
	case 18: { jokercevresi[1] = 11 ; jokercevresi[2] = 19 ; jokercevresi[3] = 27 ; jokercevresi[4] = 26 ; jokercevresi[5] = 25 ; jokercevresi[6] = 17 ; break;}
	case 19: { jokercevresi[1] = 12 ; jokercevresi[2] = 20 ; jokercevresi[3] = 28 ; jokercevresi[4] = 27 ; jokercevresi[5] = 26 ; jokercevresi[6] = 18 ; break;}
	case 20: { jokercevresi[1] = 12 ; jokercevresi[2] = 28 ; jokercevresi[3] = 27 ; jokercevresi[4] = 19 ; break;}
	case 21: { jokercevresi[1] = 13 ; jokercevresi[2] = 14 ; jokercevresi[3] = 22 ; jokercevresi[4] = 29 ; break;}
	case 22: { jokercevresi[1] = 13 ; jokercevresi[2] = 14 ; jokercevresi[3] = 15 ; jokercevresi[4] = 23 ; jokercevresi[5] = 29 ; jokercevresi[6] = 21 ; break;}
	case 23: { jokercevresi[1] = 14 ; jokercevresi[2] = 15 ; jokercevresi[3] = 16 ; jokercevresi[4] = 24 ; jokercevresi[5] = 30 ; jokercevresi[6] = 22 ; break;}
	case 24: { jokercevresi[1] = 15 ; jokercevresi[2] = 16 ; jokercevresi[3] = 17 ; jokercevresi[4] = 25 ; jokercevresi[5] = 31 ; jokercevresi[6] = 30 ; jokercevresi[7] = 23 ; break;}
	case 25: { jokercevresi[1] = 16 ; jokercevresi[2] = 17 ; jokercevresi[3] = 18 ; jokercevresi[4] = 26 ; jokercevresi[5] = 31 ; jokercevresi[6] = 30 ; jokercevresi[7] = 24 ; break;}
	case 26: { jokercevresi[1] = 17 ; jokercevresi[2] = 18 ; jokercevresi[3] = 19 ; jokercevresi[4] = 27 ; jokercevresi[5] = 31 ; jokercevresi[6] = 25 ; break;}
	case 27: { jokercevresi[1] = 18 ; jokercevresi[2] = 19 ; jokercevresi[3] = 20 ; jokercevresi[4] = 28 ; jokercevresi[5] = 32 ; jokercevresi[6] = 26 ; break;}
	case 28: { jokercevresi[1] = 19 ; jokercevresi[2] = 20 ; jokercevresi[3] = 32 ; jokercevresi[4] = 27 ; break;}
	case 29: { jokercevresi[1] = 21 ; jokercevresi[2] = 22 ; jokercevresi[3] = 34 ; jokercevresi[4] = 33 ; break;}
	case 30: { jokercevresi[1] = 23 ; jokercevresi[2] = 24 ; jokercevresi[3] = 25 ; jokercevresi[4] = 31 ; jokercevresi[5] = 37 ; jokercevresi[6] = 36 ; jokercevresi[7] = 35 ; break;}
	case 31: { jokercevresi[1] = 24 ; jokercevresi[2] = 25 ; jokercevresi[3] = 26 ; jokercevresi[4] = 38 ; jokercevresi[5] = 37 ; jokercevresi[6] = 36 ; jokercevresi[7] = 30 ; break;}
	case 32: { jokercevresi[1] = 27 ; jokercevresi[2] = 28 ; jokercevresi[3] = 40 ; jokercevresi[4] = 39 ; break;}
	case 33: { jokercevresi[1] = 29 ; jokercevresi[2] = 34 ; break;}
	case 34: { jokercevresi[1] = 29 ; jokercevresi[2] = 35 ; jokercevresi[3] = 33 ; break;}
	case 35: { jokercevresi[1] = 30 ; jokercevresi[2] = 36 ; jokercevresi[3] = 34 ; break;}
	case 36: { jokercevresi[1] = 30 ; jokercevresi[2] = 31 ; jokercevresi[3] = 37 ; jokercevresi[4] = 35 ; break;}
	case 37: { jokercevresi[1] = 30 ; jokercevresi[2] = 31 ; jokercevresi[3] = 38 ; jokercevresi[4] = 36 ; break;}
	case 38: { jokercevresi[1] = 31 ; jokercevresi[2] = 39 ; jokercevresi[3] = 37 ; break;}
	case 39: { jokercevresi[1] = 32 ; jokercevresi[2] = 40 ; jokercevresi[3] = 38 ; break;}
	case 40: { jokercevresi[1] = 32 ; jokercevresi[2] = 39 ; break;}
	}
	}
	
	/// <summary>
	/// Holds the same entries as jokercevresinibul but writes them into jokercevresi2a. This lets a
	/// completed piece's neighbours be read without overwriting the blast list in jokercevresi.
	/// </summary>
	void jokercevresinibul1 (int s1) {
	switch (s1){
	case 1: { jokercevresi2a[1] = 2 ; jokercevresi2a[2] = 9 ; break;}
	case 2: { jokercevresi2a[1] = 3 ; jokercevresi2a[2] = 9 ; jokercevresi2a[3] = 1 ; break;}
	case 3: { jokercevresi2a[1] = 4 ; jokercevresi2a[2] = 10 ; jokercevresi2a[3] = 2 ; break;}
	case 4: { jokercevresi2a[1] = 5 ; jokercevresi2a[2] = 11 ; jokercevresi2a[3] = 10 ; jokercevresi2a[4] = 3 ; break;}
	case 5: { jokercevresi2a[1] = 6 ; jokercevresi2a[2] = 11 ; jokercevresi2a[3] = 10 ; jokercevresi2a[4] = 4 ; break;}
	case 6: { jokercevresi2a[1] = 7 ; jokercevresi2a[2] = 11 ; jokercevresi2a[3] = 5 ; break;}
	case 7: { jokercevresi2a[1] = 8 ; jokercevresi2a[2] = 12 ; jokercevresi2a[3] = 6 ; break;}
	case 8: { jokercevresi2a[1] = 12 ; jokercevresi2a[2] = 7 ; break;}
	case 9: { jokercevresi2a[1] = 1 ; jokercevresi2a[2] = 2 ; jokercevresi2a[3] = 14 ; jokercevresi2a[4] = 13 ; break;}
	case 10: { jokercevresi2a[1] = 3 ; jokercevresi2a[2] = 4 ; jokercevresi2a[3] = 5 ; jokercevresi2a[4] = 11 ; jokercevresi2a[5] = 17 ; jokercevresi2a[6] = 16 ; jokercevresi2a[7] = 15 ; break;}
	case 11: { jokercevresi2a[1] = 4 ; jokercevresi2a[2] = 5 ; jokercevresi2a[3] = 6 ; jokercevresi2a[4] = 18 ; jokercevresi2a[5] = 17 ; jokercevresi2a[6] = 16 ; jokercevresi2a[7] = 10 ; break;}
	case 12: { jokercevresi2a[1] = 7 ; jokercevresi2a[2] = 8 ; jokercevresi2a[3] = 20 ; jokercevresi2a[4] = 19 ; break;}
	case 13: { jokercevresi2a[1] = 9 ; jokercevresi2a[2] = 14 ; jokercevresi2a[3] = 22 ; jokercevresi2a[4] = 21 ; break;}
	case 14: { jokercevresi2a[1] = 9 ; jokercevresi2a[2] = 15 ; jokercevresi2a[3] = 23 ; jokercevresi2a[4] = 22 ; jokercevresi2a[5] = 21 ; jokercevresi2a[6] = 13 ; break;}
	case 15: { jokercevresi2a[1] = 10 ; jokercevresi2a[2] = 16 ; jokercevresi2a[3] = 24 ; jokercevresi2a[4] = 23 ; jokercevresi2a[5] = 22 ; jokercevresi2a[6] = 14 ; break;}
	case 16: { jokercevresi2a[1] = 10 ; jokercevresi2a[2] = 11 ; jokercevresi2a[3] = 17 ; jokercevresi2a[4] = 25 ; jokercevresi2a[5] = 24 ; jokercevresi2a[6] = 23 ; jokercevresi2a[7] = 15 ; break;}
	case 17: { jokercevresi2a[1] = 10 ; jokercevresi2a[2] = 11 ; jokercevresi2a[3] = 18 ; jokercevresi2a[4] = 26 ; jokercevresi2a[5] = 25 ; jokercevresi2a[6] = 24 ; jokercevresi2a[7] = 16 ; break;}
	case 18: { jokercevresi2a[1] = 11 ; jokercevresi2a[2] = 19 ; jokercevresi2a[3] = 27 ; jokercevresi2a[4] = 26 ; jokercevresi2a[5] = 25 ; jokercevresi2a[6] = 17 ; break;}
	case 19: { jokercevresi2a[1] = 12 ; jokercevresi2a[2] = 20 ; jokercevresi2a[3] = 28 ; jokercevresi2a[4] = 27 ; jokercevresi2a[5] = 26 ; jokercevresi2a[6] = 18 ; break;}
	case 20: { jokercevresi2a[1] = 12 ; jokercevresi2a[2] = 28 ; jokercevresi2a[3] = 27 ; jokercevresi2a[4] = 19 ; break;}
	case 21: { jokercevresi2a[1] = 13 ; jokercevresi2a[2] = 14 ; jokercevresi2a[3] = 22 ; jokercevresi2a[4] = 29 ; break;}
	case 22: { jokercevresi2a[1] = 13 ; jokercevresi2a[2] = 14 ; jokercevresi2a[3] = 15 ; jokercevresi2a[4] = 23 ; jokercevresi2a[5] = 29 ; jokercevresi2a[6] = 21 ; break;}
	case 23: { jokercevresi2a[1] = 14 ; jokercevresi2a[2] = 15 ; jokercevresi2a[3] = 16 ; jokercevresi2a[4] = 24 ; jokercevresi2a[5] = 30 ; jokercevresi2a[6] = 22 ; break;}
	case 24: { jokercevresi2a[1] = 15 ; jokercevresi2a[2] = 16 ; jokercevresi2a[3] = 17 ; jokercevresi2a[4] = 25 ; jokercevresi2a[5] = 31 ; jokercevresi2a[6] = 30 ; jokercevresi2a[7] = 23 ; break;}
	case 25: { jokercevresi2a[1] = 16 ; jokercevresi2a[2] = 17 ; jokercevresi2a[3] = 18 ; jokercevresi2a[4] = 26 ; jokercevresi2a[5] = 31 ; jokercevresi2a[6] = 30 ; jokercevresi2a[7] = 24 ; break;}
	case 26: { jokercevresi2a[1] = 17 ; jokercevresi2a[2] = 18 ; jokercevresi2a[3] = 19 ; jokercevresi2a[4] = 27 ; jokercevresi2a[5] = 31 ; jokercevresi2a[6] = 25 ; break;}
	case 27: { jokercevresi2a[1] = 18 ; jokercevresi2a[2] = 19 ; jokercevresi2a[3] = 20 ; jokercevresi2a[4] = 28 ; jokercevresi2a[5] = 32 ; jokercevresi2a[6] = 26 ; break;}
	case 28: { jokercevresi2a[1] = 19 ; jokercevresi2a[2] = 20 ; jokercevresi2a[3] = 32 ; jokercevresi2a[4] = 27 ; break;}
	case 29: { jokercevresi2a[1] = 21 ; jokercevresi2a[2] = 22 ; jokercevresi2a[3] = 34 ; jokercevresi2a[4] = 33 ; break;}
	case 30: { jokercevresi2a[1] = 23 ; jokercevresi2a[2] = 24 ; jokercevresi2a[3] = 25 ; jokercevresi2a[4] = 31 ; jokercevresi2a[5] = 37 ; jokercevresi2a[6] = 36 ; jokercevresi2a[7] = 35 ; break;}
	case 31: { jokercevresi2a[1] = 24 ; jokercevresi2a[2] = 25 ; jokercevresi2a[3] = 26 ; jokercevresi2a[4] = 38 ; jokercevresi2a[5] = 37 ; jokercevresi2a[6] = 36 ; jokercevresi2a[7] = 30 ; break;}
	case 32: { jokercevresi2a[1] = 27 ; jokercevresi2a[2] = 28 ; jokercevresi2a[3] = 40 ; jokercevresi2a[4] = 39 ; break;}
	case 33: { jokercevresi2a[1] = 29 ; jokercevresi2a[2] = 34 ; break;}
	case 34: { jokercevresi2a[1] = 29 ; jokercevresi2a[2] = 35 ; jokercevresi2a[3] = 33 ; break;}
	case 35: { jokercevresi2a[1] = 30 ; jokercevresi2a[2] = 36 ; jokercevresi2a[3] = 34 ; break;}
	case 36: { jokercevresi2a[1] = 30 ; jokercevresi2a[2] = 31 ; jokercevresi2a[3] = 37 ; jokercevresi2a[4] = 35 ; break;}
	case 37: { jokercevresi2a[1] = 30 ; jokercevresi2a[2] = 31 ; jokercevresi2a[3] = 38 ; jokercevresi2a[4] = 36 ; break;}
	case 38: { jokercevresi2a[1] = 31 ; jokercevresi2a[2] = 39 ; jokercevresi2a[3] = 37 ; break;}
	case 39: { jokercevresi2a[1] = 32 ; jokercevresi2a[2] = 40 ; jokercevresi2a[3] = 38 ; break;}
	case 40: { jokercevresi2a[1] = 32 ; jokercevresi2a[2] = 39 ; break;}
	}
	}
	
	/// <summary>
	/// True when the code at hc2 lies in the completed range 31..49.
	/// </summary>
	bool tamamlanancicekvarmi(){bool r1 = false;
		if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50 	) {r1 = true;}
		return r1;
    }
	
	/// <summary>
	/// Merges hc1 into hc2. hc1's object is parked and its code cleared, and hc2 gains a level
	/// (+10) and takes that level's material. For example, 12 becomes 22 and uses mat[2 + 12] =
	/// mat[14], and 22 becomes 32 and uses mat[20].
	/// </summary>
	void cicegibirlestir() {
	GameObject.Find ("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000,1000,1000);
	hucrekod[hc1] = 0;hucrekod[hc2] += 10;
         if (hucrekod[hc2] < 20){GameObject.Find ("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 6];}
		else if (hucrekod[hc2] < 30){GameObject.Find ("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 12];}
		else if (hucrekod[hc2] < 40){GameObject.Find ("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 18];}
	}
	
	/// <summary>
	/// Returns 2 when both cells hold 100, 1 when exactly one does or the codes are equal, and 0
	/// otherwise. When hc2 holds the 100, hc1's code is copied into hc2 and the two cells swap
	/// objects. The piece that moved then stays at hc2, and cicegibirlestir parks the 100 object
	/// from hc1.
	/// </summary>
	int hamleyikontrolet(){int cikti = 0;
	   if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100) {cikti = 2;}
	   else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100) {if(hucrekod[hc2] == 100) {hucrekod[hc2] = hucrekod[hc1];int r1 = hucrecicekisimleri[hc1];hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];hucrecicekisimleri[hc2] = r1;}
	   cikti = 1;}
	   else if (hucrekod[hc1] == hucrekod[hc2]){cikti = 1;}return cikti;
    }
	
	/// <summary>
	/// Marks every open hedef2 entry whose cell appears among the completed neighbours with the
	/// matching color digit. All 8 list slots are scanned, and empty slots hold 0, which matches no
	/// goal cell.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){bool r1 = false;for (int t = 1;t < 9;t++){for (int t1 = 1; t1<= hedef2sayi;t1++){if (jokercevresitamamlanancicek[t] == hedef2[t1] 
    && hucrekod[jokercevresitamamlanancicek[t]] % 10 == hedef2kontrol1[t1] 
    && hedef2kontrol[t1] == 0){hedef2kontrol[t1] = 2;r1 = true;
	}}}return r1;	
	}
	
	/// <summary>
	/// Collects the completed neighbours of the current blast into jokercevresitamamlanancicek from
	/// slot 1. It sets tamamlananciceksayisi to their count and stores each one's slot position in
	/// dizijokertcy. For example, completed codes 41 and 32 give the targets dizitcy[1] and
	/// dizitcy[2].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){bool r1 = false;int r2 = 1;
	for(int t = 1;t <9;t++){jokercevresitamamlanancicek[t] = 0;}
	  for (int t = 1;t <= jokerchs;t++){if (hucrekod[jokercevresi[t]] > 30 && hucrekod[jokercevresi[t]] < 50)
	   {r1 = true;jokercevresitamamlanancicek[r2] = jokercevresi[t];tamamlananciceksayisi = r2;r2++;}}
	if (r1){for (int t = 1; t <= tamamlananciceksayisi;t++){dizijokertcy[t] = dizitcy[hucrekod[jokercevresitamamlanancicek[t]] % 10];}}
	return r1;
	}
	
	/// <summary>
	/// Empties the completed neighbour cells without counting them, used when hedef1yerinegotur is
	/// false.
	/// </summary>
	void jokercevresinihucrekodsifirla(){for (int t = 1; t <= jokerchs;t++){if (hucrekod[jokercevresi[t]] > 30 && hucrekod[jokercevresi[t]] < 50){hucrekod[jokercevresi[t]] = 0;}}}
	
	
	/// <summary>
	/// Counts each completed neighbour into hedeftcs by its color digit, or into slot 1 when
	/// hedefyeriaynimi is set, and empties its cell. It then plays the effect for each slot that
	/// received one and refreshes the target texts.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){bool s1 = false;bool s2 = false;bool s3 = false;bool s4 = false;
	  for (int t = 1;t <= jokerchs;t++){if (hucrekod[jokercevresi[t]] > 30 && hucrekod[jokercevresi[t]] < 50)
	   {if (hedefyeriaynimi){s1 = true;hedeftcs[1]++;}else{
	   hedeftcs[hucrekod[jokercevresi[t]] % 10]++;
	   if (hucrekod[jokercevresi[t]] % 10 == 1){s1 = true;} if (hucrekod[jokercevresi[t]] % 10 == 2) {s2 = true;}
	   if (hucrekod[jokercevresi[t]] % 10 == 3) {s3 = true;} if (hucrekod[jokercevresi[t]] % 10 == 4){s4 = true;}}
	   hucrekod[jokercevresi[t]] = 0;}}
	  efekpuantablosunda(s1,s2,s3,s4); 
	}
	
	/// <summary>
	/// Places the three slot particle systems on slots 1..3 and plays those whose flag is set. It
	/// then rewrites htext1 and htext2 as required/reached, for example 9/4.
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
	 GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];	
	GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
	 if(efek1){GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();} if(efek2) {GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();} 
	 if(efek3){GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();}
	 GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
	 GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
	}
	
	/// <summary>
	/// Moves the queued cells toward the front of jokercevjoker and counts the filled slots 1..14
	/// into k. It then appends after them each neighbour of the current blast that holds 100.
	/// Returns true when at least one was appended.
	/// </summary>
	bool jokercevresindejokervarmi(){bool t1 = false;int k = 0;
	  for (int t = 1;t <= 15;t++){ if (jokercevjoker[t] > 0){k++;jokercevjoker[k] = jokercevjoker[t];}}
	  k = 0;
	  for (int t = 1;t<15;t++){if (jokercevjoker[t] > 0){k++;}}
	  
	  for (int t = 1;t < 9;t++){ if(hucrekod[jokercevresi[t]] == 100){k++;jokercevjoker[k] = jokercevresi[t];t1 = true;}}
	  return t1;
	}
	
	/// <summary>
	/// Pulls every completed piece toward its target while shrinking it. Lerp starts from the
	/// current position each frame, so the pieces close in faster and land exactly once hiz reaches
	/// 1, after about 0.14 s. The first piece arriving advances drm, and the rest land on the same
	/// frame.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz += Time.deltaTime * 7;buyukluk -= Time.deltaTime * 7;
		for (int t = 1; t <= tamamlananciceksayisi;t++){GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[t]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		if (!hedefyeriaynimi) {GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[t]]).transform.position = Vector3.Lerp (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[t]]).transform.position,dizijokertcy[t],hiz);}
		else{GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[t]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[t]]).transform.position,dizitcy[1],hiz);}
		}
		if (!hedefyeriaynimi) {if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1]){drm ++;}}
		else{if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1]){drm ++;}}
    }
	
	/// <summary>
	/// Resets scale and progress, then moves the t-th piece t units along -z so overlapping pieces
	/// draw in a fixed order.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
	buyukluk = cicekbuyuklugu;hiz = 0;for (int t = 1; t <= tamamlananciceksayisi;t++){GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[t]]).transform.Translate(0,0,-t);}}
	
	void jokercevresindekicicekleriyerinegoturbuyut(){
	// Scales all listed pieces together from the shared buyukluk, so they pass the callers'
	// threshold of 6 on the same frame.
	buyukluk += Time.deltaTime * 11; for (int t = 1; t <= tamamlananciceksayisi;t++){GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[t]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);}}

	/// <summary>
	/// Shrinks at 9 per second and parks each piece once its scale is 0 or below.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
	buyukluk -= Time.deltaTime * 9;for (int t = 1; t <= tamamlananciceksayisi;t++){
	GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[t]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
	  if (buyukluk <= 0) {GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[t]]).transform.position = new Vector3(1000,1000,1000);}}}
	
	
	
	
	/// <summary>
	/// Moves effect sprite t from the blast cell s1 to neighbour t over one second. When jokerefek1
	/// arrives, all of them are parked and drm advances, from 301 to 302 or from 322 to 323.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
	hiz += Time.deltaTime;
	for (int t = 1; t <= jokerchs;t++){GameObject.Find ("jokerefek" + t.ToString()).transform.position = Vector3.Lerp (dizihucrenokta[s1],dizihucrenokta[jokercevresi[t]],hiz);}
	 if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]]) {for (int t = 1; t <= jokerchs;t++){GameObject.Find("jokerefek" + t.ToString()).transform.position = new Vector3(1000,1000,1000);}drm++;}
    }
   
    /// <summary>
    /// Prepares a blast at cell s1. It fills jokercevresi and jokerchs with s1's neighbours, puts
    /// one jokerefek sprite on s1 per neighbour and parks the spares up to 8. It hides the pieces
    /// involved, hc1 and hc2 when s2 is true and s1 otherwise, and plays particlejokerbirlesmesi on
    /// s1.
    /// </summary>
    void ikijokerbirlesti(int s1,bool s2) {
	jokerchs = 0;jokercevresinisifirla();jokercevresinibul(s1);
	 jokerchs = 0;for (int t = 1; t < 9; t++){if (jokercevresi[t] > 0){jokerchs++;}}
	for (int t = 1; t <= jokerchs; t++)
	{GameObject.Find("jokerefek" + t.ToString()).transform.position = dizihucrenokta[s1];}
	for (int t = jokerchs + 1; t <= 8;t++){GameObject.Find("jokerefek" + t.ToString()).transform.position = new Vector3(1000,1000,1000);}
	if (s2) {GameObject.Find ("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(1000,1000,1000);GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);}
	else {GameObject.Find ("c" + hucrecicekisimleri[s1]).transform.position = new Vector3(1000,1000,1000);}
	GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Raises each neighbour holding a code from 1 to 49 by one level. Empty cells (0) and 100
	/// cells are left alone.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
	 for(int t = 1; t <= jokerchs; t++){if (jokercevresi[t] > 0 && hucrekod[jokercevresi[t]] < 50 && hucrekod[jokercevresi[t]] > 0){ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[t]);}}
	}
	
	/// <summary>
	/// Adds 10 to the code at s1 and picks the new level's material, as cicegibirlestir does. A
	/// code of 40 or more keeps its current material.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		 hucrekod[s1] += 10;if (hucrekod[s1] < 20){GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 6];}
		else if (hucrekod[s1] < 30){GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 12];}
		else if (hucrekod[s1] < 40){GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 18];}
	}

	
	/// <summary>
	/// Spawns one piece on a random candidate cell of the bolum range: 1..40 for 0, 23..40 for 1,
	/// 17..22 for 2 and 1..16 for 3. With hucrebocek cells present, those cells are excluded too.
	/// Nothing spawns unless at least two cells qualify. The object the cell already owns is
	/// recolored, rescaled, shown and placed.
	/// </summary>
	void boshucreyeyenicicekata(){
	   int r1 = 0;int r3 = 0;int r4 = 0;
	   if (bolum==0){ r3 = 1;r4 = hs;}else if (bolum==1){r3 = 23;r4 = hs;}
	    else if (bolum==2){r3 = 17;r4 = 22;}else if (bolum==3){r3 = 1;r4 = 16;}
	   for (int t = 0; t<= hs; t++){boshucrelerisec[t] = 0;}
	   for (int t=r3;t<= r4; t++){if (!bocekvar){if (hucrekod[t] == 0){ r1++;boshucrelerisec[r1] = t;}}
	    else{if (hucrekod[t] == 0 && hucrebocek[t] == 0){ r1++;boshucrelerisec[r1] = t;}}}
	   
	   
	// Integer Random.Range excludes its upper bound, so r1 + 1 lets the last candidate be drawn.
	if (r1 > 1){r1 = UnityEngine.Random.Range(1,r1 + 1);r1 = boshucrelerisec[r1];
	  hucrekod[r1] = UnityEngine.Random.Range (1,renksayisi + 1);
        // A coin flip. Each win raises jokersirasi, and every fourth win turns the new piece into
        // 100, so about one spawn in eight is a 100. For example, wins 1 to 3 keep their color and
        // win 4 gives 100.
        int r2 = UnityEngine.Random.Range(1,3);
         switch (r2)
          {
              case 1:
				  break;
			  case 2:  
      		   jokersirasi++;
				  if (jokersirasi % 4 == 0){hucrekod[r1] = 100;}
			      break;
		  } 
		    if (hucrekod[r1] == 100) {GameObject.Find ("c" + hucrecicekisimleri[r1]).GetComponent<Renderer>().material = mat[0];}
			else {GameObject.Find ("c" + hucrecicekisimleri[r1]).GetComponent<Renderer>().material = mat[hucrekod[r1]];}
						  GameObject.Find ("c" + hucrecicekisimleri[r1]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);						  
			// Tints the cell's particle system by its color code, using the same colors as
			// cicekparticlerenkbelirle.
			switch (hucrekod[r1]){
						  case 1: GameObject.Find ("c" + hucrecicekisimleri[r1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,0.6f); break;
						  case 2:GameObject.Find ("c" + hucrecicekisimleri[r1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,0.6f); break;
						  case 3: GameObject.Find ("c" + hucrecicekisimleri[r1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,0.6f); break;
						  case 4: GameObject.Find ("c" + hucrecicekisimleri[r1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,0.6f); break;
						  case 5: GameObject.Find ("c" + hucrecicekisimleri[r1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,0.6f); break;
						  case 6: GameObject.Find ("c" + hucrecicekisimleri[r1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,0.6f); break;}
			  		
       GameObject.Find ("c" + hucrecicekisimleri[r1].ToString()).GetComponent<MeshRenderer>().enabled = true;
      GameObject.Find ("c" + hucrecicekisimleri[r1].ToString()).transform.position = dizihucrenokta[r1];}}
			
    /// <summary>
    /// A slide into an empty hc2. hc2 takes hc1's code and object, and hc1 becomes empty and takes
    /// hc2's parked object, so each cell still owns exactly one object.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi(){
		int r1 = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];hucrekod[hc1] = 0; hucrecicekisimleri[hc1] = r1;}
	
	/// <summary>
	/// Slides the named object from hc1 to hc2 in about 0.09 s (11 per second) and moves drm from 9
	/// to 10 on arrival.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz +=Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find (hareketlicicek).transform.position ==dizihucrenokta[hc2]){drm++;}
	}
	
	/// <summary>
	/// The bounce back from hc2 to hc1 at the same speed, moving drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){
	 hiz +=Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find (hareketlicicek).transform.position ==dizihucrenokta[hc1]){drm++;}
        }
	
	/// <summary>
	/// Tints cell s1's particle system by its color digit. It plays only for codes below 20, that
	/// is base and first-level pieces.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
	 switch (hucrekod[s1] % 10){case 1:GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,0.6f); break;
	 case 2:GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,0.6f); break;
	 case 3:GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,0.6f); break;
	 case 4:GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,0.6f); break;
	 case 5:GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,0.6f); break;
	 case 6:GameObject.Find ("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,0.6f); break;}
	 if (hucrekod[s1] < 20){GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();}
	}
	
	/// <summary>
	/// Finds hc1 as the cell whose object name matches hareketlicicek, then looks up the cell in
	/// direction myonu. Direction 3 is the next index and 4 the previous one, while 1 and 2 step to
	/// the row before or after, and 0 means no cell. For example, hc1 = 10 with myonu 2 gives hc2 =
	/// 16.
	/// </summary>
	void hareketlicicekneredennereye(){
	 for (int t = 1;t <= hs;t++){if (hareketlicicek == "c" + hucrecicekisimleri[t].ToString()){hc1 = t;}}
	switch (hc1) {
		case 1: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 9; break;case 3: hc2 = 2; break;case 4: hc2 = 0; break;} break;
		case 2: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 0; break;case 3: hc2 = 3; break;case 4: hc2 = 1; break;} break;
		case 3: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 0; break;case 3: hc2 = 4; break;case 4: hc2 = 2; break;} break;
		case 4: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 10; break;case 3: hc2 = 5; break;case 4: hc2 = 3; break;} break;
		case 5: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 11; break;case 3: hc2 = 6; break;case 4: hc2 = 4; break;} break;
		case 6: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 0; break;case 3: hc2 = 7; break;case 4: hc2 = 5; break;} break;
		case 7: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 0; break;case 3: hc2 = 8; break;case 4: hc2 = 6; break;} break;
		case 8: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 12; break;case 3: hc2 = 0; break;case 4: hc2 = 7; break;} break;
		
		case 9: switch(myonu) {case 1: hc2 = 1; break;case 2: hc2 = 13; break;case 3: hc2 = 0; break;case 4: hc2 = 0; break;} break;
		case 10: switch(myonu) {case 1: hc2 = 4; break;case 2: hc2 = 16; break;case 3: hc2 = 11; break;case 4: hc2 = 0; break;} break;
		case 11: switch(myonu) {case 1: hc2 = 5; break;case 2: hc2 =17; break;case 3: hc2 = 0; break;case 4: hc2 = 10; break;} break;
		case 12: switch(myonu) {case 1: hc2 = 8; break;case 2: hc2 = 20; break;case 3: hc2 = 0; break;case 4: hc2 = 0; break;} break;
		case 13: switch(myonu) {case 1: hc2 = 9; break;case 2: hc2 = 21; break;case 3: hc2 = 14; break;case 4: hc2 = 0; break;} break;
		case 14: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 22; break;case 3: hc2 = 15; break;case 4: hc2 = 13; break;} break;
		case 15: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 =  23; break;case 3: hc2 = 16; break;case 4: hc2 = 14; break;} break;
		case 16: switch(myonu) {case 1: hc2 = 10; break;case 2: hc2 =  24; break;case 3: hc2 = 17; break;case 4: hc2 = 15; break;} break;
		
		case 17: switch(myonu) {case 1: hc2 = 11; break;case 2: hc2 =  25; break;case 3: hc2 = 18; break;case 4: hc2 = 16; break;} break;
		case 18: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 =  26; break;case 3: hc2 = 19; break;case 4: hc2 = 17; break;} break;
		case 19: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 =  27; break;case 3: hc2 = 20; break;case 4: hc2 = 18; break;} break;
		case 20: switch(myonu) {case 1: hc2 = 12; break;case 2: hc2 = 28; break;case 3: hc2 = 0; break;case 4: hc2 = 19; break;} break;
		
		case 21: switch(myonu) {case 1: hc2 = 13; break;case 2: hc2 = 29; break;case 3: hc2 = 22; break;case 4: hc2 = 0; break;} break;
		case 22: switch(myonu) {case 1: hc2 = 14; break;case 2: hc2 = 0; break;case 3: hc2 = 23; break;case 4: hc2 = 21; break;} break;
		case 23: switch(myonu) {case 1: hc2 = 15; break;case 2: hc2 = 0; break;case 3: hc2 = 24; break;case 4: hc2 = 22; break;} break;
		
		case 24: switch(myonu) {case 1: hc2 = 16; break;case 2: hc2 = 30; break;case 3: hc2 = 25; break;case 4: hc2 = 23; break;} break;
		case 25: switch(myonu) {case 1: hc2 = 17; break;case 2: hc2 = 31; break;case 3: hc2 = 26; break;case 4: hc2 = 24; break;} break;
		case 26: switch(myonu) {case 1: hc2 = 18; break;case 2: hc2 = 0; break;case 3: hc2 = 27; break;case 4: hc2 = 25; break;} break;
		case 27: switch(myonu) {case 1: hc2 = 19; break;case 2: hc2 = 0; break;case 3: hc2 = 28; break;case 4: hc2 = 26; break;} break;
		case 28: switch(myonu) {case 1: hc2 = 20; break;case 2: hc2 = 32; break;case 3: hc2 = 0; break;case 4: hc2 = 27; break;} break;
		
		case 29: switch(myonu) {case 1: hc2 = 21; break;case 2: hc2 = 33; break;case 3: hc2 = 0; break;case 4: hc2 = 0; break;} break;
		case 30: switch(myonu) {case 1: hc2 = 24; break;case 2: hc2 = 36; break;case 3: hc2 = 31; break;case 4: hc2 = 0; break;} break;
		case 31: switch(myonu) {case 1: hc2 = 25; break;case 2: hc2 = 37; break;case 3: hc2 = 0; break;case 4: hc2 = 30; break;} break;
		case 32: switch(myonu) {case 1: hc2 = 28; break;case 2: hc2 = 40; break;case 3: hc2 = 0; break;case 4: hc2 = 0; break;} break;
		case 33: switch(myonu) {case 1: hc2 = 29; break;case 2: hc2 = 0; break;case 3: hc2 = 34; break;case 4: hc2 = 0; break;} break;
		
		case 34: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 0; break;case 3: hc2 = 35; break;case 4: hc2 = 33; break;} break;
		case 35: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 0; break;case 3: hc2 = 36; break;case 4: hc2 =34; break;} break;
		case 36: switch(myonu) {case 1: hc2 = 30; break;case 2: hc2 = 0; break;case 3: hc2 = 37; break;case 4: hc2 =35; break;} break;
		case 37: switch(myonu) {case 1: hc2 = 31; break;case 2: hc2 = 0; break;case 3: hc2 = 38; break;case 4: hc2 =36; break;} break;
		case 38: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 0; break;case 3: hc2 = 39; break;case 4: hc2 =37; break;} break;
		case 39: switch(myonu) {case 1: hc2 = 0; break;case 2: hc2 = 0; break;case 3: hc2 = 40; break;case 4: hc2 =38; break;} break;
		case 40: switch(myonu) {case 1: hc2 = 32; break;case 2: hc2 = 0; break;case 3: hc2 = 0; break;case 4: hc2 =39; break;} break;
		}
		// Cleared here so that state 6 waits for a fresh direction after this move.
		myonu = 0;
	}
	
	/// <summary>
	/// Spends one from PlayerPrefs cansayisi and, on success, rebuilds the board and HUD. When the
	/// count drops to one below maxcansayisi, canzaman is set to now, so the refill period starts
	/// at this moment. At 0 the stored count is left unchanged and false is returned.
	/// </summary>
	bool cansayisinibirAzalt(){
	bool cikti = true;
	can = PlayerPrefs.GetInt("cansayisi"); can--;if (can >= 0){PlayerPrefs.SetInt("cansayisi",can);
	if (can == PlayerPrefs.GetInt("maxcansayisi") - 1){PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());}ciceklerinilkhali();oyununoynanmasiniayarla();}
	else{cikti = false;}return cikti;
	}
	
	/// <summary>
	/// Resets the public state fields of the arti1hamle, Tekraroyna and reklam components and
	/// writes the current hamlesayisi and target counts to the HUD.
	/// </summary>
	void oyununoynanmasiniayarla(){
	 GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().drm = 0;
	 GameObject.Find("arti1hamle").GetComponent<level48kodartihamlekazanbutonu>().drm1 = 0;
	 
	 GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm = 0;
   	 GameObject.Find("Tekraroyna").GetComponent<level48kodtektaroyna>().drm1 = 0;
	 GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 0;
	 GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
     GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
	 GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
	 GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
	 GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
	 GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
	 GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();	 
    }
	
	/// <summary>
	/// Parks the three slot particle systems at (1000,1000,1000) and leaves all of them stopped.
	/// </summary>
	void efekleri1000gotur(){
	GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000,1000,1000);
	GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000,1000,1000);
	GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000,1000,1000);
	GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
	GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
	GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
	GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
	GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
	GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
	GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}
	/// <summary>
	/// Sets up a level start: hamlesayisi 46, targets of 9 for colors 1 and 2, bolum 0, bocekseviye
	/// 1 and all side machines idle. Every cell gets its own object (hucrecicekisimleri[t] = t) and
	/// a random color from 1..renksayisi. Twelve fixed cells are then set to 100, and every piece
	/// gets the material for its code and is placed on its cell.
	/// </summary>
	void ciceklerinilkhali(){
	hamlesayisi = 46;hedef1yerinegotur = true;hedefyeriaynimi = false;bocekvar = false;
	bolum = 0;hangihedef = 1;hedefcs[1] =9;hedefcs[2] =9;hedefcs[3] =3;hedefcs[4] =4;hedeftcs[1] =0;hedeftcs[2] =0;hedeftcs[3] =0;
	hedeftcs[4] = 0;
	reklam15saniye = true;
	hedef2[1] = 10;hedef2[2] = 11;hedef2[3] = 14;hedef2[4] = 19;hedef2[5] = 22;hedef2[6] = 27;hedef2[7] = 30;hedef2[8] = 31;
	 hedef2kontrol[1] = 0;hedef2kontrol[2] = 0;hedef2kontrol[3] = 0; hedef2kontrol[4] = 0;
	 hedef2kontrol[5] = 0;hedef2kontrol[6] = 0;hedef2kontrol[7] = 0; hedef2kontrol[8] = 0;
	 
	 hedef2kontrol1[1] = 1;hedef2kontrol1[2] = 2;hedef2kontrol1[3] = 3; hedef2kontrol1[4] = 3;
	 hedef2kontrol1[5] = 1;hedef2kontrol1[6] = 1;hedef2kontrol1[7] = 3; hedef2kontrol1[8] = 2;
	  
	 // hedef2 icons and their backdrops are placed on their goal cells only when hangihedef is 2.
	 if (hangihedef == 2) {for (int t = 1; t <= hedef2sayi; t++) {
	    GameObject.Find("hedef2cicek" + t.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1);
	    GameObject.Find("hedef2zemincicek" + t.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1);GameObject.Find("hedef2cicek" + t.ToString()).transform.position = dizihucrenokta[hedef2[t]];
	    GameObject.Find("hedef2zemincicek" + t.ToString()).transform.position = dizihucrenokta[hedef2[t]];GameObject.Find("hedef2cicek" + t.ToString()).transform.Translate(0,0,-1);
		GameObject.Find("hedef2zemincicek" + t.ToString()).transform.Translate(0,0,0.5f);
		}}
		jokersirasi = 0;
	 bocekseviye = 1;bocekseviyeRengi();
	  for (int t = 1; t <= hs;t++){GameObject.Find("c" + t.ToString()).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);}
	   drmbocek = 0;drmbocek1 = 0;drmbocek2 = 0;
	for (int t = 1;t<= hs; t++){GameObject.Find ("c" + t.ToString()).GetComponent<MeshRenderer>().enabled = false;
	 GameObject. Find ("c" + t.ToString()).transform.position = new Vector3(1000,1000,1000);hucrekod[t] = 0;hucrecicekisimleri[t] = t;hucrebocek[t] = 0;}
	 // Cell 0 stays empty, so reads through an unused neighbour slot (value 0) see an empty cell.
	 hucrekod[0] = 0;
	// Fills the whole board, so with renksayisi at 2 every cell not set to 100 below starts as
	// color 1 or 2.
	for (int t = 1; t <= hs; t++){hucrekod[t] = UnityEngine.Random.Range(1,renksayisi + 1);}
	 if(bocekvar) {for (int t = 1; t <= hs; t++){hucrebocekisimleri[t] = 0;}hucrebocek[6] = 1;hucrebocek[13] = 1;
	  hucrebocek[18] = 1;hucrebocek[25] = 1;hucrebocek[30] = 1;hucrebocek[37] = 1;
	  int r8 = 0;for (int t = 1; t <= hs; t++)
	 {if (hucrebocek[t] == 1) {hucrekod[t] = 0;r8++;hucrebocekisimleri[t] = r8;}}}
	 hucrekod[9] = 100;hucrekod[12] = 100;hucrekod[29] = 100;hucrekod[32] = 100;hucrekod[10] = 100;hucrekod[11] = 100;hucrekod[15] = 100;
	 hucrekod[18] = 100;hucrekod[23] = 100;hucrekod[26] = 100;hucrekod[30] = 100;hucrekod[31] = 100;
	// Materials follow the same layout as in cicegibirlestir, with mat[0] for 100 and mat[code]
	// for base colors.
	for (int t = 1;t <= hs;t++){if (hucrekod[t] == 100){GameObject.Find ("c" + t).GetComponent<Renderer>().material = mat[0];}
		else if (hucrekod[t] > 20) {GameObject.Find ("c" + t).GetComponent<Renderer>().material = mat[hucrekod[t] % 10 + 12];}
		else if (hucrekod[t] > 10) {GameObject.Find ("c" + t).GetComponent<Renderer>().material = mat[hucrekod[t] % 10 + 6];}
		else {GameObject.Find ("c" + t).GetComponent<Renderer>().material = mat[hucrekod[t]];}
	 if(hucrekod[t] > 0 && hucrekod[t] != 9){GameObject.Find ("c" + t.ToString()).GetComponent<MeshRenderer>().enabled = true;
	 GameObject.Find ("c" + t.ToString()).transform.position = dizihucrenokta[t];}}
	 // Restores all twelve bocek objects to their resting scale, since the side machines shrink
	 // them to 0.
	 for (int t = 1;t <= 12;t++){GameObject.Find("bocek" + t.ToString()).transform.localScale = new Vector3(0.8f,0.8f,0.8f);}
	  int r9 = 1;
	 for (int t = 1;t <= hs ; t++){if(hucrebocek[t] == 1){GameObject.Find("bocek" + r9.ToString()).transform.position = dizihucrenokta[t];r9++;}}
		// Start points for the hedef2 icons in drmh2 step 3: each goal cell moved 10 units along
		// -z toward the camera.
		for (int t = 1; t <= hedef2sayi; t++){gecicibaslangicnokta[t] = dizihucrenokta[hedef2[t]];gecicibaslangicnokta[t].z -= 10;}
	efekleri1000gotur();
	}
}
