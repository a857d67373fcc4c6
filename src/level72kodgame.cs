using UnityEngine;
using System;
using System.Collections.Generic;
public class level72kodgame : MonoBehaviour {		
	/// <summary>
	/// Score-slot positions indexed by flower colour 1 to 4 (slot 0 unused). They are filled from
	/// the htc1..htc4 objects and used as the destination when a completed flower or a target-cell
	/// marker flies to the score table.
	/// </summary>
	private Vector3[] dizitcy=new  Vector3[5];
	/// <summary>
	/// Camera waypoints. Index 0 is the direct start position used by step 2. Indices 1 to 2 to 3
	/// form the intro pan run by kamerayihareketettir. 3 to 4 and 4 to 5 are the pans between board
	/// sections run from steps 501 and 503.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Camera position saved when the out-of-moves panel opens; step 60 moves the camera back here.
	/// </summary>
	private Vector3 kameranokta;	
	/// <summary>
	/// True while at least one cell holds a bug. It is recomputed by full board scans after bugs
	/// are removed, and it decides whether step 41 goes to the bug logic and whether bug cells are
	/// excluded from spawning.
	/// </summary>
	private bool bocekvar;
	/// <summary>
	/// Number of completed flowers required per colour, with the index as the colour. Only indices
	/// 1 to 3 are compared in hedeftamamlandimikontrolet.
	/// </summary>
	private int[] hedefcs=new int[5];
	/// <summary>
	/// Completed flowers counted so far per colour. Shown as "required/count" in htext1..htext3 by
	/// efekpuantablosunda and oyununoynanmasiniayarla.
	/// </summary>
	private   int[] hedeftcs=new int[5];
	/// <summary>
	/// Board cell numbers of the target cells, using indices 1..hedef2sayi.
	/// </summary>
	private  int[] hedef2=new int[9];
	/// <summary>
	/// Status of each target cell: 0 not yet matched, 2 matched and being animated by drmh2, 1
	/// finished. Only entries at 0 can be matched, so each target is counted at most once.
	/// </summary>
	private int[] hedef2kontrol=new int[9];
	/// <summary>
	/// Colour a completed flower must have on each target cell. It is also the score slot that the
	/// cell's marker flies to in drmh2 step 3.
	/// </summary>
	private int[] hedef2kontrol1=new int[9];
	/// <summary>
	/// Positions of six marker objects, captured once in Awake.
	/// </summary>
	private Vector3[] hedef2cicekyerleri=new  Vector3[9];
	/// <summary>
	/// Normal flower scale. Grow and shrink animations start from it, and hidden flowers are reset
	/// to it so they reappear at normal size when reused.
	/// </summary>
	private float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Sub-step of the bug check that runs inside tamamlanancicekyerinegit after one completed
	/// flower. The value 100 tells drm1 step 8 that the check is finished.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Side machine in Update that shrinks and removes bugs standing next to a joker blast. At 0 it
	/// does nothing.
	/// </summary>
	int drmbocek1;
	/// <summary>
	/// Side machine in Update that sends shots from completed flowers to adjacent bugs and then
	/// removes those bugs. At 0 it does nothing.
	/// </summary>
	int drmbocek2;
	/// <summary>
	/// Scale and lerp progress of the target-cell markers while drmh2 animates them.
	/// </summary>
	private float h2buyukluk;
	/// <summary>
	/// Lerp progress of the markers flying to their score slot in drmh2 step 3.
	/// </summary>
	private float h2hiz;
	/// <summary>
	/// Shared timer for the drmbocek shots and for the bug shrink in both drmbocek and drmbocek1.
	/// The two machines never reset it while the other is using it within one sequence.
	/// </summary>
	private float hizbocek;
	/// <summary>
	/// Timer for drmbocek2: shot progress from 0 upward, then bug scale from 1 downward.
	/// </summary>
	private float hizbocek2;
	/// <summary>
	/// Sub-step of the intro pan: 1 pans waypoint 1 to 2, 2 holds for about ten frames, 3 pans to
	/// waypoint 3 and then advances drm.
	/// </summary>
	private int ky=1; // kamera yonlendirme
    /// <summary>
    /// ciceklerinilkhali sets this to 0. Step 19 and boshucreyeyenicicekata branch on it, and steps
    /// 500 and 502 raise it to 2 and 3.
    /// </summary>
    private int bolum;//0 bolum 1-2-3
	/// <summary>
	/// Counts spawns that won the coin flip in boshucreyeyenicicekata; every fourth such spawn
	/// becomes a joker.
	/// </summary>
	int jokersirasi;//joker sirasi
	/// <summary>
	/// Number of used entries in jokercevresitamamlanancicek and dizijokertcy, starting at index 1.
	/// </summary>
	int tamamlananciceksayisi;
	 /// <summary>
	 /// Count of valid entries at the front of jokercevresi. The neighbour tables fill slots 1
	 /// upward without gaps, so loops over 1..jokerchs see exactly the neighbours.
	 /// </summary>
	 int jokerchs;//joker cevresindeki cicekler
	/// <summary>
	/// Main step of the level. It is public, and the switch in Update has no case for 0, so nothing
	/// advances while it is 0; step 26 returns it to 0 after a win.
	/// </summary>
	public  int drm;
	/// <summary>
	/// When true, every completed flower goes to score slot 1 whatever its colour.
	/// ciceklerinilkhali sets it to false.
	/// </summary>
	private  bool hedefyeriaynimi;
	/// <summary>
	/// Sub-step of tamamlanancicekyerinegit, started at 1 by step 16.
	/// </summary>
	private int drm1;
	 /// <summary>
	 /// Sub-step of the target-cell animation: 0 idle, 1 to 6 active. Steps 19, 309 and 330 wait
	 /// for it to return to 0.
	 /// </summary>
	 public  int drmh2;
	/// <summary>
	/// Moves left. ciceklerinilkhali sets it to 50, and each finished move takes one off, whether
	/// in step 43 or in hedeftamamlandimikontrolet.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// Arrays indexed by cell are sized hs+1 so cells run from 1 to 48 and slot 0 stays free.
	/// </summary>
	private int hs=48; // hucre sayisi
	private int hedef2sayi=8;
	/// <summary>
	/// True only between step 5 and the frame step 6 sees a direction, which is the window in which
	/// a new move is accepted.
	/// </summary>
	public  bool hamlezamani;
	 /// <summary>
	 /// Requested direction 1 to 4, read by step 6. hareketlicicekneredennereye turns it into a
	 /// target cell and clears it to 0.
	 /// </summary>
	 public int myonu;
	/// <summary>
	/// Name of the dragged "c" object. It is compared with "c"+hucrecicekisimleri[x] to find the
	/// source cell, and used directly to move that object.
	/// </summary>
	public String hareketlicicek;
	/// <summary>
	/// Lives value read from PlayerPrefs and decremented in cansayisinibirAzalt.
	/// </summary>
	private int can;
	 /// <summary>
	 /// Shared scale for the completed-flower animations in tamamlanancicekyerinegit and the
	 /// joker-neighbour routines.
	 /// </summary>
	 float buyukluk;
	 /// <summary>
	 /// World position of each cell, recorded from the c1..c48 objects in Awake before those
	 /// objects are parked away.
	 /// </summary>
	 private Vector3[]	dizihucrenokta=	new	Vector3[49];
	 /// <summary>
	 /// Number of the "c" object drawn at each cell. It starts as the identity (cell x shows
	 /// "c"+x), and the only changes are swaps between two cells, so every cell always owns exactly
	 /// one object, hidden or visible.
	 /// </summary>
	 int[] hucrecicekisimleri=new int[49];
	/// <summary>
	/// Flower code per cell: 0 empty, 1..renksayisi a base colour, plus 10 for each merge, and 100
	/// a joker. For example, colour 2 becomes 12, then 22, then 32; any code from 31 to 49 counts
	/// as a completed flower, and code % 10 gives its colour.
	/// </summary>
	int[] hucrekod=new int[49];
	 /// <summary>
	 /// 1 if a bug occupies the cell. Bug cells are skipped by spawning, and a move into one
	 /// bounces back.
	 /// </summary>
	 int[] hucrebocek=new int[49];
	/// <summary>
	/// Number of the "bocek" object standing on each bug cell, or 0.
	/// </summary>
	int[] hucrebocekisimleri=new int[49];
	/// <summary>
	/// Work list of empty cells collected by boshucreyeyenicicekata, starting at index 1.
	/// </summary>
	int[] boshucrelerisec=new int[49];
		/// <summary>
		/// Queue of joker cells waiting to blast in the chain reaction, using slots 1 to 15. Step
		/// 321 takes the first nonzero slot, and step 350 appends new neighbour jokers.
		/// </summary>
		int[] jokercevjoker=new int[49];
	 /// <summary>
	 /// Colour digit (or 1 when hedefyeriaynimi is set) of the flower being scored in
	 /// tamamlanancicekyerinegit; it picks the score slot and the counter.
	 /// </summary>
	 int tckodu;
	/// <summary>
	/// Destination slot position for each completed flower around a joker, parallel to
	/// jokercevresitamamlanancicek.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	 /// <summary>
	 /// When set to 2, enables the target-cell logic (the hedef2 markers and drmh2).
	 /// ciceklerinilkhali sets it to 2.
	 /// </summary>
	 int hangihedef;	
	Material matx;
	/// <summary>
	/// Number of base colours; new flowers get a random code in 1..renksayisi.
	/// </summary>
	int renksayisi;
	/// <summary>
	/// Source cell of the current move.
	/// </summary>
	int hc1;
	/// <summary>
	/// Destination cell of the current move; 0 means the chosen direction is not allowed from the
	/// source cell.
	/// </summary>
	int hc2;
	/// <summary>
	/// Lerp progress or scale reused by most animations. Each step resets it before an animation
	/// starts, because Vector3.Lerp clamps t to 0..1 and a stale value would end the next animation
	/// at once.
	/// </summary>
	float hiz;
	/// <summary>
	/// Frame counter for timed waits, such as 90 frames before the win screen and 45 before the
	/// out-of-moves panel.
	/// </summary>
	int sayac;
	/// <summary>
	/// Frame counter for the 55-frame pauses after joker blasts.
	/// </summary>
	int sayac1;
	/// <summary>
	/// Field shadowed by a local of the same name in cansayisinihesapla.
	/// </summary>
	double fark;
	/// <summary>
	/// Seconds left until the next life, shown on the out-of-lives screen in step 202.
	/// </summary>
	double fark1;
	/// <summary>
	/// Seconds needed for one life, read from the cansure preference in step 201.
	/// </summary>
	int sure;
	/// <summary>
	/// When true, completed flowers fly to the score table and are counted right away.
	/// ciceklerinilkhali sets it to false and no other line here assigns it, so counting goes
	/// through the drmh2 path.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Static map from the saved language key to a label index. It is built on first use in
	/// hamlesifirlandipenceresi and then shared.
	/// </summary>
	private static Dictionary<string, int> dilsirasi;
	/// <summary>
	/// Completed flowers found around the current joker (cell numbers, from index 1). Unused slots
	/// are 0, which never equals a target cell.
	/// </summary>
	int[] jokercevresitamamlanancicek=new int[9];
	int[,] jokercevresi2=new int[9,9];
	/// <summary>
	/// Source cells of the shots in drmbocek2: completed flowers next to a bug. Each entry pairs
	/// with the same index in bocektopnereye; at most 16 pairs fit.
	/// </summary>
	int[] bocektopnereden=new int[17];
	/// <summary>
	/// Bug cells the shots in drmbocek2 fly to, paired by index with bocektopnereden.
	/// </summary>
	int[] bocektopnereye=new int[17];
	/// <summary>
	/// Second neighbour buffer filled by jokercevresinibul1. Using it leaves jokercevresi intact
	/// while the neighbours of each completed flower are scanned.
	/// </summary>
	int[] jokercevresi2a=new int[9];
	/// <summary>
	/// Caches scene positions and materials before play. It hides every board flower and the score
	/// table, and leaves drm at 0.
	/// </summary>
	private void Awake () { 
		drmbocek=0; 
		drmbocek1=0; 
		drmbocek2=0;  
	
		// Stores six marker positions by name; the markers themselves are placed later in
		// ciceklerinilkhali.
		hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;

		// Camera waypoints, used in pairs by the pan routines: 1 to 2 to 3 for the intro, then 3
		// to 4 and 4 to 5.
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
		dizicamera[1]=new Vector3(0.3f,-11f,-10);
		dizicamera[2]=new Vector3(0.3f,15f,-10);
		dizicamera[3]=new Vector3(0.3f,-5,-10);
		dizicamera[4]=new Vector3(0.3f,2.22f,-10);
		dizicamera[5]=new Vector3(0.3f,11.5f,-10);
		dizicamera[6]=new Vector3(0.3f,15f,-10);
		
		// Moves the camera to a fixed position. Step 2 or the intro pan later places it on the
		// board waypoints.
		GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f, 200.5f, -10f); 
		
		
		hamlezamani=false; 
		
		renksayisi=3;
		hiz=0; 
		sayac=0; 
		drmh2=0;
        // Material table: index 0 is the joker, 1 to 6 base colours, 7 to 12 level one, 13 to 18
        // level two and 19 to 24 level three. cicegibirlestir reaches them through code % 10 + 6,
        // + 12 or + 18.
        mat[0]=GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		mat[1]=GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat[2]=GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat[3]=GameObject.Find("mc21").GetComponent<Renderer>().material;
		mat[4]=GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat[5]=GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat[6]=GameObject.Find("mc13").GetComponent<Renderer>().material;
		
		mat[7]=GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat[8]=GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat[9]=GameObject.Find("mc22").GetComponent<Renderer>().material;
		mat[10]=GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat[11]=GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat[12]=GameObject.Find("mc14").GetComponent<Renderer>().material;
		
		mat[13]=GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat[14]=GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat[15]=GameObject.Find("mc23").GetComponent<Renderer>().material;
		mat[16]=GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat[17]=GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat[18]=GameObject.Find("mc15").GetComponent<Renderer>().material;
		
		mat[19]=GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat[20]=GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat[21]=GameObject.Find("mc24").GetComponent<Renderer>().material;
		mat[22]=GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat[23]=GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24]=GameObject.Find("mc16").GetComponent<Renderer>().material;
		
		// Bug materials indexed by bocekseviye 1 to 5; bocekseviyeRengi applies the current one.
		matbocek[1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5]=GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		
		// Fills the score-slot positions before the cell objects are moved away.
		tamamlananciceklerinyerleri();
		// Records each cell's position from its object and then parks the object at
		// (1000,1000,1000). The whole class uses this position as its way of hiding an object.
		for(int x=1; x<=hs; x++)
		{
		    dizihucrenokta[x]=GameObject.Find("c"+x.ToString()).transform.position;
		GameObject.Find("c"+x.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
		}
		
        // Hides the score table and the target and slot texts until step 2 or
        // oyununoynanmasiniayarla shows them again.
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled=false;	
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled=false;	
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled=false;		
	} 
	/// <summary>
	/// Neighbour cells of the cell last passed to jokercevresinibul, using slots 1 to 8. Corner
	/// cells fill 3 slots, edge cells 5 and inner cells 8.
	/// </summary>
	int[] jokercevresi=new int[9];
	/// <summary>
	/// Reads score slots 1 to 4 from the htc objects. It runs in Awake, in step 4 and after each
	/// section pan, so the slot positions are read again each time.
	/// </summary>
	private void tamamlananciceklerinyerleri() {
	 	dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}
	/// <summary>
	/// Materials by the index scheme set in Awake; slot 0 is the joker.
	/// </summary>
	Material[] mat=new Material[25];
	/// <summary>
	/// Bug materials at indices 1 to 5; slot 0 is never filled.
	/// </summary>
	Material[] matbocek=new Material[6];
	/// <summary>
	/// Start position of each target marker's flight: its cell position moved 10 units down in z,
	/// set in ciceklerinilkhali.
	/// </summary>
	Vector3[] gecicibaslangicnokta=new Vector3[10];
	/// <summary>
	/// Bug count from the previous visit to step 400, or from kalanboceksayisiniyazdir.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Cell of the bug chosen to spread, picked in bocekbaskabirhucreyegitayar.
	/// </summary>
	int bocekhucre1;
	/// <summary>
	/// Cell the spreading bug moves into. It is chosen at random among the neighbours of
	/// bocekhucre1.
	/// </summary>
	int bocekhucre2;
	/// <summary>
	/// Runs after every Awake, so the Find calls in Awake have finished before this object leaves
	/// the scene.
	/// </summary>
	private void Start () {
		Destroy(GameObject.Find("materyaller"));	
	}
	
	/// <summary>
	/// Intro camera pan. It advances by ky each frame and raises drm to 4 when the camera reaches
	/// waypoint 3.
	/// </summary>
	private void kamerayihareketettir() {
	    switch (ky) {
		    case 1: 
			// Adds half the frame time, so the first pan takes about two seconds. Lerp clamps t at
			// 1, so the equality check below succeeds once hiz reaches 1.
			hiz+=Time.deltaTime/2;
		    GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz); 
		    if(GameObject.Find("Main Camera").transform.position==dizicamera[2])
		    {
			    sayac=0;
			    ky=2;
			    hiz=0;
		    } 
			break;
		    case 2: 
			// Holds the camera for about ten frames before the second pan.
			sayac++;
			if(sayac>10)
			{
			    ky=3;
			    hiz=0;
			}	
			break;
		    case 3: 			
			// The second pan runs four times faster, taking about half a second.
			hiz+=Time.deltaTime*2; 
		    GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz); 
		    if(GameObject.Find("Main Camera").transform.position==dizicamera[3])
		    {
			    // Raises drm from 3 to 4. After that Update no longer calls this method, so the
			    // increment happens once.
			    drm++;
		    }
			break;
	    }
     }
	
	/// <summary>
	/// Each frame advances the main step, then the three side machines. Because they run after the
	/// main switch, a side machine started by a main step starts in the same frame.
	/// </summary>
	private void Update () { 
		switch (drm) {
		  case 1: // puan tablosunu acmak icin yapilan calismalar
			  
			// Takes a life. ciceklerinilkhali runs on that path and sets bolum to 0, so step 2
			// then takes the direct-camera branch. With no lives left, the out-of-lives screen
			// opens instead.
			if(cansayisinibirAzalt()==true)
			{
				 drm=2;
			}
			else
			{
			 drm=200;
			}
	      break;
		  case 2: 
			// Shows the score table and the target texts.
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		    GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		    GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;		
            // With bolum 1 the camera takes the animated intro; in any other section it jumps
            // straight to waypoint 0.
            if (bolum==1) // bolumun basinda
		    {
			 hiz=0; 
			 ky=1;
			 drm=3;			 
		    }
			else
			{
			 drm=4;
			 GameObject.Find("Main Camera").transform.position=dizicamera[0];
			}
			
		   break;
		 case 3:
             kamerayihareketettir();			 
		   break;
	      case 4:
			 // Resets the step fields of the extra-move button, the retry button and the ad script
			 // before play starts.
			 GameObject.Find("arti1hamle").GetComponent<level72kodartihamlekazanbutonu>().drm=0;
			 GameObject.Find("arti1hamle").GetComponent<level72kodartihamlekazanbutonu>().drm1=0;
			 GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm=0;
			 GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm1=0;  
             GameObject.Find("script").GetComponent<level72kodReklam>().reklam=0;
			 // Reads the slot positions again now that the camera is in place.
			 tamamlananciceklerinyerleri();
			 drm=5;
		   break;
		  case 5:
			// Step 5 opens the move window, and step 6 waits until a direction arrives.
			hamlezamani=true; //hamlezamani true ise hamle yapabilecek anlamina gelir.
		    drm=6;
		      break;
		  case 6:
		    // Waits for input: the public myonu is set from outside while hamlezamani is true.
		    if (myonu>0)
			{
			hamlezamani=false; 
			drm=7; 
			}
	     break;
		  case 7: // neredem nereye gitmek istiyorsun?
		    // Works out hc1 and hc2 from the dragged object and the direction. A direction the
		    // table does not allow gives hc2 = 0 and goes back to waiting without using a move.
		    hareketlicicekneredennereye();
		    if(hc2==0)
		    {
			    myonu=0;
				  drm=5;				 
			}else{
		    // git nereye istiyorsun
		    drm=8;
		    }
		  break;
		  case 8:
			// Sets the particle colours of both flowers taking part. hc2 is always above 0 here,
			// because step 7 only comes here in that case.
			cicekparticlerenkbelirle(hc1); // particle renkleri
			if(hc2>0)
			{
		    cicekparticlerenkbelirle(hc2);
			}
			
		    hiz=0;
		    drm=9;
		    // Moves the destination's flower by one unit in z for the duration of the slide; step
		    // 10 moves it back.
		    GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
		  break;
		  case 9: 
		    cicegih1denh2hareketettir();
		   break;
		  case 10:
		   GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
		   // A bug on the destination makes the flower slide back (step 35). An empty destination
		   // takes the flower (step 40). Otherwise step 15 checks for a merge.
		   if(hucrebocek[hc2]==1)
		   {
			  drm=35;
		   }else if(hucrekod[hc2]==0)
		   {
			   drm=40;
		   }
		   else
		   {
		  drm=15;
		   }
		  break;
		  case 15:
		    // hamleyikontrolet can be called a second time here. If the first call found hc2 to be
		    // a joker, it copied hc1's code into hc2, so the second call sees equal codes and
		    // returns 1 again without swapping again.
		    if(hamleyikontrolet()==2)// hamlede joker joker carpisma durumu
			{
			   drm=300; // 300 joker joker carpismanin oldugu durum
			}
			else
			if(hamleyikontrolet()==1) // burada hamle dogru
			{				
			drm=16;
			}else
			{			
			drm=35;
			}
		  break;
		  case 16:
		    // Merges hc1 into hc2. Only a result from 31 to 49 counts as a completed flower and
		    // starts the scoring sub-machine; any other result goes on to step 41.
		    cicegibirlestir();
		    if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		    {
		      drm=17;
			 drm1=1;
		    }else
		   {
		     drm=41;
		   }		  
		   break;
		  case 17:
		    // With target cells on, this marks a matching target before the flower is scored, so
		    // drmh2 starts its animation in the same frame.
		    if(hangihedef==2) // hedef2'deki taslarmi?
		    {// iki hedefte
			    if(tamamlanancicekhedef2icindemi()==true) // burada ilk once
			    {drmh2=1;}
			    drm=18; 
		    }
		    else
			{
		    drm=18;  
		  }
		   break;
		  case 18: // burada tamamlanan cicegin yerine  gider.
		    // Runs the scoring sub-machine each frame until its step 8 moves drm to 19.
		    tamamlanancicekyerinegit();
		   break;
		  case 19:
		    // In every section, the next step waits while drmh2 is nonzero, that is until the
		    // target animation has finished. Section 0 goes straight to the win check, while
		    // sections 1 to 3 first check whether the section is cleared.
		    switch(bolum)
			{
			case 0: 
			if(hangihedef==2) // hedef2'deki taslarmi?
		    {// iki hedefte
			     if(drmh2==0)
			    {  
					 drm=24;
				}
		    }
		    else
			{
		         drm=24;
			}
		   
		   
			break;
			case 1:  // 1.bolum oldugunda
			if(hangihedef==2) // hedef2'deki taslarmi?
		    {// iki hedefte
			     if(drmh2==0)
			    {  
					 drm=500;
				}
		    }else{ drm=500;}			
	        break;
			case 2: // 2.bolum oldugunda
			if(hangihedef==2) // hedef2'deki taslarmi?
		    {// iki hedefte
			     if(drmh2==0)
			    {  
					 drm=502;
				}
		    }else{ drm=502;}		
			break;			
			case 3: // 3.bolum oldugunda
			if(hangihedef==2) // hedef2'deki taslarmi?
		    {// iki hedefte
			     if(drmh2==0)
			    {  
					drm=504;
				}
		    }else{ drm=504;}			
			break;
			case 4:
			if(hangihedef==2) // hedef2'deki taslarmi?
		    {// iki hedefte
			     if(drmh2==0)
			    {  
					drm=506;
				}
		    }else{ drm=506;}			
			break;
			
			}
		
		   break;
		  case 500: // bolum1 deki taslarin kontrol edilmesi	
		        // When the four listed cells of the first section are free of bugs, play moves on
		        // to section 2 and the camera pans.
		        if(bolum1kontrolet()==true)
				{
				bolum=2;
				hiz=0;
				drm=501;				
				}
				else
				{
				 drm=24;
				}
		  break;
		  case 501:
		      kamerabolum1denbolum2ye();	
		  break;
		  case 502: // bolum2 deki taslarin kontrol edilmesi	
		        if(bolum2kontrolet()==true)
				{
				bolum=3;
				hiz=0;
				drm=503;				
				}
				else
				{
				 drm=24;
				}
		  break;
		  case 503:
			 kamerabolum2denbolum3ye();	
		  break;
		  case 504: // bolum3 deki taslarin kontrol edilmesi	
		    // The third section has no clear check and goes straight to the win test.
		    drm=24;
		  break;
		  case 505:
		    
		  break;
		  case 506:
		   
		  break;
		  case 507:
		   		   
		  break;
		  case 22:
		    drm=24;
		  break;
		  case 24:
		    // A won level consumes the move inside hedeftamamlandimikontrolet; otherwise step 43
		    // consumes it after the spawn.
		    if(hedeftamamlandimikontrolet()==true)
		    {
		      drm=25;
			  sayac=0;
		    }else
		    {
			  drm=41;
		    }
		   break;
		  case 25:
		  sayac++;
		  // Waits about 90 frames before the win screen.
		  if(sayac>90)
		  {
		    drm++;
		  }
		   break;
		 case 26:
		  
		  // Shows the win screen. drm then goes to 0, which has no case, so the main switch stops.
		  hedeftamamlandi();
		  drm=0;
		  break;
		 case 35: // "null den c a gider;
		  // A refused move, such as one onto a bug or an unequal flower, slides back and returns
		  // to step 5 through 37 without using a move.
		  hiz=0;
		  drm=36;
		   break;
		 case 36:
		 cicegih2denh1hareketettir();
		   break;
		 case 37: //"null den c'ye mi gider
		  drm=5;
			break;
		 case 40: // nullden c' ye gider. [null den gidecegi icin orayı sıfırlansin]
		   // Moves the flower's code and object number into the empty cell, and gives the source
		   // cell the hidden object that the empty cell owned.
		   haraketlicicekbilgileriniboshucreyetasi();
		   sayac=0;
		   drm=41;
		 break;
		 case 41: // siradaki islemi bocek icin kontrol ediyor.
		   // With bugs on the board, step 400 first decides whether a bug spreads before a new
		   // flower is spawned.
		   if(bocekvar==true)
		   {		     
		    drm=400;
		   }
		   else
		   {
		   drm=42;
		   }
           break;		   
		 case 42:
		    // Spawns one new flower, then step 43 takes a move off the counter.
		    boshucreyeyenicicekata(); 
		   	drm=43;
		  break;
		 case 43:
		   hamlesayisi--;
		   GameObject.Find("hamletext").GetComponent<TextMesh>().text=(hamlesayisi).ToString();
		   // At 0 moves left the out-of-moves panel opens after about 45 frames. Step 52 has no
		   // case, so play idles there until drm is changed.
		   if(hamlesayisi<=0)
		   {
			 sayac=0;
			 drm=50; 
		   }else
		   {
			  drm=5; 
		   }
		   
		   break;
		 case 50:
		    sayac=0;
		    drm=51;
			break;
		 case 51: // hamlesi biten oyunun gosterilmesi
		   sayac++; 
		   if(sayac>45)
		   {
		    hamlesifirlandipenceresi();
		    drm=52;
		   }
		   break;
		 case 60: // hamleyi artırma  hamle icin tekraroynatan  [surekli drm 60 bekleme yapiyor ]
		    // Continues after extra moves were granted: the camera returns to the position saved
		    // by hamlesifirlandipenceresi, and the new move count comes from the button
		    // component's artipuan.
		    GameObject.Find("Main Camera").transform.position=kameranokta;
		    hamlesayisi= GameObject.Find("arti1hamle").GetComponent<level72kodartihamlekazanbutonu>().artipuan;	
			oyunundevamiicinayar();
		    drm=5;		
			break;
		    case 200:
        	// Out-of-lives path: step 200 hides the game and shows the lives panel, step 201 moves
        	// the camera and reads the seconds per life, and step 202 runs the countdown.
        	ilkAcilisCanSayisiSifir();
			drm=201;
			break;
		    case 201:
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f, -200f, -10f); 
		    GameObject.Find("script").GetComponent<level72kodReklam>().reklam=1;
			// Seconds per life, the same preference cansayisinihesapla divides by.
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			
			break;
			case 202:
			 string dakika = "a";
			 string saniye = "b";
			 // Elapsed whole seconds since canzaman. Now is formatted and parsed back, and
			 // canzaman was saved with ToString as well, so both sides use the same culture
			 // format.
			 fark1=(DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			 // Turns the elapsed time into seconds left. Below zero a life has refilled, so lives
			 // are recomputed and step 1 tries to start again.
			 fark1 = sure -fark1;	
			 if(fark1 <0)
		     {
                cansayisinihesapla();
				GameObject.Find("script").GetComponent<level72kodReklam>().reklam=0;
				drm=1;
		     }
		     else
			 {			 
				    // Formats mm:ss. For 754 seconds: 754 % 60 = 34 and (754 - 34) / 60 = 12,
				    // giving "12:34". For 75 seconds the minutes get a leading zero, giving
				    // "01:15", and for 5 seconds the result is "00:05".
				    if(fark1>=600)
				    {
					   dakika = ((fark1 - fark1 % 60)/60).ToString();	
				      }
				     else if(fark1>=60)
				     {
					   dakika = "0"+((fark1 - fark1 % 60)/60).ToString();
				      } 
				      else
				      {
					  dakika="00";				
				      } 
				      if(fark1 % 60 <10)
				      {
					   saniye = "0"+(fark1 % 60).ToString();
				      }
				     else
				     {
					   saniye = (fark1 % 60).ToString();
				   }	
				     GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika+":"+saniye;
		     }
			
			break;
			
		 case 300: // joker durumu
		 
		 // Empties the joker queue before a joker–joker blast, so the chain starts from the
		 // neighbours of this blast only.
		 for(int x=1;x<=15;x++)
		 {
         jokercevjoker[x]=0;		
		 }
		   
		   // Blasts around hc2, the joker that was hit. Passing true hides both jokers, and both
		   // cells are cleared below.
		   ikijokerbirlesti(hc2,true);	
		   hucrekod[hc1]=0;
	       hucrekod[hc2]=0;		   
		   hiz=0;
		  
		   sayac=0;
		   drm=301;
		 break;
		 case 301:
		   // Sends blast effects from hc2 to each neighbour. jokerincevresineefekgonder raises drm
		   // to 302 when they arrive.
		   jokerincevresineefekgonder(hc2);
		 break;
		 case 302:
		      
		    // Raises every ordinary neighbour flower one level (code + 10). When bugs exist,
		    // drmbocek1 checks the same neighbourhood for bugs to remove.
		    ikijokerbirlesticevredekiyapraksayisiniartir();
		    if(bocekvar==true) 
		    {
		     drmbocek1=1; // bocek varsa kontrol icin.
		    }
		   
		    drm=303;
		   break;
		 case 303:
		   hiz=0;
		   buyukluk=cicekbuyuklugu;
		   // Looks for completed flowers (31 to 49) among the blasted neighbours and fills the
		   // list and destinations used by the next steps.
		   if(jokerincevresindetamamlanancicekvarmi()==true)
		   {
		   
			drm=304;
			
			}
			else
			{
			    
			 drm=315;
			}
		 
		  break;
		 case 304:
		  // Marks matching target cells among the completed neighbours so drmh2 animates them,
		  // then prepares the completed flowers for their grow-and-fly animation.
		  if(hangihedef==2 && tamamlananciceklerhedef2icindemi()==true)
		    {drmh2=1; }	
		  jokercevresindekicicekleriyerinegoturayar();	 
		 drm=3040;
		   break;
		 case 3040:
		   // While drmbocek1 is running, this step waits. Once it is idle, any bug next to a
		   // completed flower starts the drmbocek2 shot sequence.
		   if(bocekvar==true)
	       {
		     if(drmbocek1==0)
		     {
		       if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true)
		       {	
			     drmbocek2=1; 
		       }
			 drm=305;
		      }
		   }else
		   {
		    drm=305; 
		   }
		   break;
		 case 305:
		   jokercevresindekicicekleriyerinegoturbuyut();
		   // Grows the completed flowers from 1.3 at 11 per second until the scale passes 6, which
		   // takes about 0.4 seconds.
		   if(buyukluk>6)
		   {
		   hiz=0;
		   drm=306;
		   }
		   break;
		 case 306:
		   // The flight to the score slots runs only when hedef1yerinegotur is set; otherwise the
		   // shrink starts straight away.
		   if(hedef1yerinegotur==true)
		   {
		    jokercevresindekicicekleriyerinegoturhareket();
		   }
		   else
		   {
		   drm=307;
		   }
		   break;
		 case 307:
		    // Shrinks at 9 per second; each flower is parked once its scale reaches 0.
		    jokercevresindekicicekleriyerinegoturkucut();
		    if(buyukluk<0)
		    {		
		    drm=308;
		    }
		   break;
		 case 308:
		   // Either counts the completed flowers and plays the slot effects, or just clears their
		   // cells, matching the choice made at the flight step.
		   if(hedef1yerinegotur==true)
		   {
		    jokercevresindekitamamlanancicekleriyaz();
		   }else
		   {
		    jokercevresinihucrekodsifirla();
		   }
		   sayac1=0; 
		   drm=3090;
		  break;
		  case 3090:
		     sayac1++;
		     // Waits about 55 frames, then parks and stops the slot effects.
		     if(sayac1>55)
		     {
		      efekleri1000gotur();
		      drm=309;
		     }		  		  
		  break;
		 case 309:
		    // Waits until the target-cell animation has finished.
		    if(drmh2==0)
		    {		
		  drm=315;
		   }
		  break;
		 case 315:
		   // Waits for both bug machines to go idle, then chains to any jokers among the blasted
		   // neighbours; without such jokers the move ends through step 19.
		   if(drmbocek1==0 && drmbocek2==0) // bocek olmadigina dair kontrol edilmesi gerek. [bocek cicegin yerine gelirken gelmemeli]
	       {
		     // Adds neighbour jokers to the queue. Step 321 then takes them one at a time.
		     if(jokercevresindejokervarmi()==true) //burada yine bir kontrol var. ama bu sefer joker uzerinde.(coklujoker)
		    {
		    drm=320; 
		    }
		    else
		   {
		   drm=19;
	       }
		   }    
         break;
		 case 320:
		   // Clears the per-blast data so the next queued joker starts clean. hc1 and hc2 are set
		   // to 0 because no move is in progress during the chain.
		   tamamlananciceksayisi=0;
		   hc1=0;
		   hc2=0;
		   for(int x=1;x<9;x++)
		   {
            jokercevresitamamlanancicek[x]=0;
			
		    jokercevresi[x]=0;
		   }
		   drm=321;
		  break;
	     case 321: 
			// Takes the first queued joker, clears its cell and blasts around it (false hides only
			// that joker). With no entries in slots 1 to 15, the chain ends after a 55-frame
			// pause.
			for(int x=1; x<=15; x++)
		    {
				if(jokercevjoker[x]>0)
				{
				jhucresi=jokercevjoker[x];
				jokercevjoker[x]=0;
				hucrekod[jhucresi]=0;
				ikijokerbirlesti(jhucresi,false);
				hiz=0;
				drm=322;
			
				break;
				}
				// Checked only when slot 15 held nothing, because a found entry breaks out of the
				// loop first.
				if(x==15)
				{
				  sayac1=0; 
		          drm=3210;
				
				}
			
			}
		 break;
	    case 3210:
		   sayac1++;
		     if(sayac1>55)
		     {
		      efekleri1000gotur();
		      drm=19;
		     }
			 
	    break;
	    case 322:
		// Sends effects outward from the queued joker; this leads to step 323 on arrival.
		jokerincevresineefekgonder(jhucresi);
		break;
		case 323:
		   // Same level-up as step 302. Here the chain waits in 3230 until drmbocek1 has finished
		   // before looking for completed flowers.
		   ikijokerbirlesticevredekiyapraksayisiniartir();
		    if(bocekvar==true) 
		    {
		     drmbocek1=1; // bocek varsa kontrol icin.
			 drm=3230;
		    }
		    else
			{
			 drm=324;
			}
		break;
		case 3230:
		  if(drmbocek1==0)
		  {
		  drm=324;
		  }
		break;
		case 324:
		   hiz=0;
		   buyukluk=cicekbuyuklugu;
		   // Completed flowers around this joker go through steps 3250 to 330; with none, step 350
		   // looks for further jokers.
		   if(jokerincevresindetamamlanancicekvarmi()==true)
		   {
		   
			drm=3250;
			
			}
			else
			{			 
			 drm=350;
			}
		
		break;
		case 3250:
		   // Same bug-shot decision as step 3040, but for the chained joker.
		   if(bocekvar==true)
	       {
		     if(drmbocek1==0)
		     {
		       if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true)
		       {	
			     drmbocek2=1; 
		       }
		       drm=325;
		      }
		   }else
		   {
		    drm=325; 
		   }
		 break;
		 case 325:
		  if(hangihedef==2 && tamamlananciceklerhedef2icindemi()==true)
		    {drmh2=1; }	
		  jokercevresindekicicekleriyerinegoturayar();	 
		 drm=326;
		 break;
		 case 326:
		   jokercevresindekicicekleriyerinegoturbuyut();
		   // Grows until the scale passes 6, as in step 305.
		   if(buyukluk>6)
		   {
		   hiz=0;
		   drm=327;
		   }
		 break;
		 case 327:
		   if(hedef1yerinegotur==true)
		   {
		    jokercevresindekicicekleriyerinegoturhareket();
		   }
		   else
		   {
		   drm=328;
		   }
		 break;
		 case 328:
		    jokercevresindekicicekleriyerinegoturkucut();
		    // Shrinks further, past −2, which keeps this step running about 0.2 seconds longer
		    // than step 307 before moving on.
		    if(buyukluk<-2)
		    {		
		    drm=329;
		    }
		 break;
		 case 329:
		   // Counts or clears the completed neighbours, as in step 308.
		   if(hedef1yerinegotur==true)
		   {
		    jokercevresindekitamamlanancicekleriyaz();
		   }else
		   {
		    jokercevresinihucrekodsifirla();
		   }
		   drm=330;
		  break;
		  case 330:
		  // Continues only when the target animation and both bug machines are idle.
		  if(drmh2==0 && drmbocek2==0 && drmbocek1==0)
		  {	  
		  drm=350;
		  }
		  break;
		  case 350:
		     // Adds every neighbour joker of the blasted cell to the first free queue slot (1 to
		     // 14). The blasted joker's own cell was set to 0 in step 321, so it cannot be added
		     // again.
		     for(int x=1; x<=jokerchs;x++)
		     {
			    if(hucrekod[jokercevresi[x]]==100) // hucrekod-100 jokercevresinde eslesen taslar
			    {
				    for(int y=1;y<15;y++)
				    {
					    if(jokercevjoker[y]==0)
					    {
					        jokercevjoker[y]=jokercevresi[x];					  
					        break;
					   }
				   }			     
			      }			 
		      }
		   // Removes duplicates by zeroing later copies. For a queue holding 19, 21, 19, the third
		   // entry becomes 0, so each joker blasts only once.
		   for(int y=1; y<15; y++)     
	       {       
			  for(int t=y+1; t<15; t++)     
	          {
			 
		        if(jokercevjoker[y]==jokercevjoker[t]){
					
				jokercevjoker[t]=0;
				}
		      }
		   }
		  drm=320;
		  break;		
		 case 400:// bocek toplama durumu
			// Counts the bugs now on the board and compares with the count kept from the last
			// visit. An unchanged count raises bocekseviye by one and recolours the bugs.
			int bsnccborda=boceksayisi;
			boceksayisi=0;
		    for(int x=1;x<=hs;x++)
		   {
			   if(hucrebocek[x]==1)
			   {
			    boceksayisi++;				
			   }
		   }
		   if(bsnccborda==boceksayisi)
		   {
			bocekseviye++;
			bocekseviyeRengi();
		   }
		   
		   // At level 5 a bug spreads to a neighbouring cell after about 12 frames; otherwise play
		   // goes on to spawning.
		   if(bocekseviye==5)
		   {
		    sayac=0;
		    drm=401;
		   }
		   else
		   {
		   drm=42;   
		   }
		 break;
		 case 401:
		 sayac++;
		  if(sayac>12)
		  {
		  drm=402;
		  }
		 break;
		 case 402:
		  // Picks a random bug and a random neighbour of it. It advances only when that neighbour
		  // has no bug, so a blocked choice is retried next frame with new random picks.
		  bocekbaskabirhucreyegitayar(); 
		  break;
	     case 403:
		   // Moves the bug object to the new cell; the code for that cell was already cleared in
		   // step 402.
		   bocekbaskabirhucreyegit();
		   break;
		 case 404:
          // Moves the eaten flower by one unit in z and starts its shrink from normal scale.
          GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0f, 0f, -1);
		   hiz=cicekbuyuklugu;
		   drm++;
		   break;
		 case 405: // yemis bocek yemis cicek geliyor.
		   bocekcicegiyesin();
		   break;
		 case 406: 
	       // Parks the eaten flower and restores its scale for reuse. The bug object number is
	       // moved only now, because steps 403 to 405 still look the bug up by its old cell.
	       GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000f,1000f,1000f);
		   GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		   hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
		   hucrebocekisimleri[bocekhucre1]=0;
		   
		   sayac=0;
		   drm=407;
		   break;
		 case 407:
		    sayac++;
			if(sayac>12)
			{
			 drm=408;
			}
		   break;
		 case 408:
			 // After a spread the level drops back to 1, and play continues with the spawn.
			 bocekseviye=1;
			 bocekseviyeRengi();
			 drm=42;
		   break;
		}
		
		// Bug removal around a blasted joker. Started by steps 302 and 323, it runs alongside the
		// main step, which waits for it to return to 0.
		switch (drmbocek1)
		{
		 case 1: //  bocek patlama efektleri
		// Checks the eight neighbour slots. Unused slots hold 0, and cell 0 never holds a bug.
		bool bcknk=false;
		 for(int x=1; x<9;x++)
		 {
		   if(hucrebocek[jokercevresi[x]]==1)
		   {
		   bcknk=true;
		   }
		 }
         if(bcknk==true)
		 {
		  drmbocek1=2;		 
		 }
		 else
		 {
		 drmbocek1=0;
		 }
		 break;
		 case 2:
		  hizbocek=1;
		  drmbocek1=3;
		 break;
		 case 3:
		   // Shrinks the bugs from scale 1 at 1.5 per second, which takes about 0.7 seconds.
		   hizbocek-=Time.deltaTime*1.5f;
		   for(int x=1;x<9; x++)
		   {
		     if(hucrebocek[jokercevresi[x]]==1)
		     {
		      GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
		     }
		   }
		   if(hizbocek<=0)
		   {
		   drmbocek1=4;
		   }
		 break;
		 case 4:
		   for(int x=1; x<9; x++)
		   {
		     if(hucrebocek[jokercevresi[x]]==1)
		     {
		      GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.position=new Vector3(1000f,1000f,1000f);
		     }
		   }
		   // Clears the bug data only after the objects are hidden, because the hiding step looks
		   // the objects up through hucrebocekisimleri.
		   drmbocek1=5;
		 break;
		 case 5:
		  for(int x=1;x<9;x++)
		  {
		    if(hucrebocek[jokercevresi[x]]==1)
			{
			 hucrebocek[jokercevresi[x]]=0;
			 hucrebocekisimleri[jokercevresi[x]]=0;			   
			}
		  }
		  bocekvar=false;
		   // Rescans the whole board, since other bugs may remain elsewhere.
		   for(int x=1; x<=hs; x++)
		   {
		    if(hucrebocek[x]==1)
		    {
			  bocekvar=true;	
			}
		   }
		    drmbocek1=0;  
		 break;
		}
		// Shot sequence from completed flowers to adjacent bugs, started by steps 3040 and 3250
		// through drmbocek2 = 1.
		switch (drmbocek2)
		{
		 case 1:
		   int bn1=0;
		   // Places one shot object per recorded pair, numbered in order, at the source flower's
		   // cell.
		   for(int x=1; x<17;x++)
		   {
		     if(bocektopnereden[x]>0)
		     {
		      bn1++;		     
		      GameObject.Find("bocektopgonder"+bn1.ToString()).transform.localScale=new Vector3 (0.3f,0.3f,0.3f);
		      GameObject.Find("bocektopgonder"+bn1.ToString()).transform.position=dizihucrenokta[bocektopnereden[x]];
		     }
		   }
		   hizbocek2=0;
		   drmbocek2++;
		   break;
		 case 2:
		   bn1=0;
		   hizbocek2+=Time.deltaTime; 
		   for(int x=1;x<17;x++)
		   {
		       if(bocektopnereden[x]>0)
		        {
		         bn1++;
		         GameObject.Find("bocektopgonder"+bn1.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[x]],dizihucrenokta[bocektopnereye[x]],hizbocek2);
		        }
		   }
		   // Every shot moves with the same progress value, so the first shot reaching its target
		   // marks the end for all of them.
		   if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]])
		   {
		   drmbocek2++;
		   }
		  break;
		 case 3:
		   for(int x=1; x<17;x++)
		   {
		   GameObject.Find("bocektopgonder"+x.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
		   }
		   // Parks all 16 shot objects, then shrinks the hit bugs from scale 1.
		   hizbocek2=1;
		   drmbocek2++;
		 break;
		 case 4:
		  hizbocek2-=Time.deltaTime*1.5f;
		   for(int x=1;x<17; x++)
		   {
		     if(bocektopnereye[x]>0)
		     {
		     GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[x]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
		     }
		   }
		   if(hizbocek2<=0)
		   {
		   drmbocek2++;
		   }
		  break;
		  case 5:
		    for(int x=1;x<17;x++)
		    {
		     if(bocektopnereye[x]>0)
		     {
		      // Several shots can hit the same bug. The check skips cells whose bug was already
		      // cleared earlier in this loop.
		      if(hucrebocekisimleri[bocektopnereye[x]]!=0)
		      {
		       GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[x]]).transform.position=new Vector3(1000f,1000f,1000f);
		       hucrebocek[bocektopnereye[x]]=0;
		       hucrebocekisimleri[bocektopnereye[x]]=0;
		      }
		     }
		    }
		    drmbocek2=6;
		  break;
		  case 6:
		    bocekvar=false;
		   for(int x=1; x<=hs; x++)
		   {
		    if(hucrebocek[x]==1)
		    {
			  bocekvar=true;	
			}
		   }
		 drmbocek2=0;
		 break;
		}
		// Target-cell animation, started at 1 by step 17 or by steps 304 and 325. It handles every
		// target currently marked 2.
		switch (drmh2)
		{
		  case 1: // 2.hedefin bitis durumu
		    // Hides the flower on each matched target cell, moves its marker by 10 in z and parks
		    // the cell's background piece.
		    for(int x=1;x<=hedef2sayi;x++)
		    {						
					 if(hedef2kontrol[x]==2)
					 {	
						
                     GameObject.Find("c"+hucrecicekisimleri[hedef2[x]]).transform.position=new Vector3(1000f,1000f,1000f);
					   GameObject.Find("c"+hucrecicekisimleri[hedef2[x]]).GetComponent<MeshRenderer>().enabled=false;
                       GameObject.Find("hedef2cicek"+x.ToString()).transform.Translate(0f,0f,10f);
                       GameObject.Find("hedef2zemincicek"+x.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
					 }
			}
			h2buyukluk=1;
		    h2hiz=0;
			drmh2=2;
		  break;
		case 2: // cicegin buyuyup kuculme asamasi 
		   // Grows the markers from 1 at 9 per second until they pass 5, about 0.45 seconds.
		   h2buyukluk+=	Time.deltaTime*9;
		   for(int x=1;x<=hedef2sayi;x++)
		    {			
					 if(hedef2kontrol[x]==2)
					 {	
						
                     GameObject.Find("hedef2cicek"+x.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk); 					
					 }
			}
			if(h2buyukluk>5)
			{
			 h2hiz=0;
			 drmh2=3;
			}
		 break;
		case 3: // h2cicegi kuculme asamasi 
		  // Flies each marker from its saved start to the slot for its colour while it shrinks.
		  // All markers share h2hiz, so they arrive in the same frame.
		  h2hiz+=Time.deltaTime*5;
		  h2buyukluk-=Time.deltaTime*4;
		   for(int x=1;x<=hedef2sayi;x++)
		    {			
					 if(hedef2kontrol[x]==2)
					 {	
						
                     GameObject.Find("hedef2cicek"+x.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);					
					  GameObject.Find("hedef2cicek"+x.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[x],dizitcy[hedef2kontrol1[x]],h2hiz);
					 	 if(GameObject.Find("hedef2cicek"+x.ToString()).transform.position==dizitcy[hedef2kontrol1[x]])
					{
						 drmh2=4;
					}
					 }
			}
		 break;
		 
		 case 4: // h2cicegi kuculme asamasi 
		  // Shrinks the markers at 10 per second until their scale drops below 0.
		  h2buyukluk-=Time.deltaTime*10;
		   for(int x=1;x<=hedef2sayi;x++)
		    {			
					 if(hedef2kontrol[x]==2)
					 {	
                     GameObject.Find("hedef2cicek"+x.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					 }
			}
			if(h2buyukluk<0)
			{
			 h2hiz=0;
			 drmh2=5;
			}
		 break;
		 case 5:
		   // Marks each animated target as finished and counts it for its colour (while
		   // hedef1yerinegotur is false), then plays the slot effect for every colour that scored.
		   bool ja=false;
		   bool jb=false;
		   bool jc=false;
		   bool jd=false;
		    for(int x=1;x<=hedef2sayi;x++)
		    {			
					 if(hedef2kontrol[x]==2)
					 {	
						hedef2kontrol[x]=1;
                       GameObject.Find("hedef2cicek"+x.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
                       if( hedef1yerinegotur==false)
				        {
				         hedeftcs[hedef2kontrol1[x]]++;
				        }       
				     
					if(hedef2kontrol1[x]==1)
					{
					   ja=true;					   
					}
					if(hedef2kontrol1[x]==2)
					{
					   jb=true;					   
					}
					if(hedef2kontrol1[x]==3)
					{
					   jc=true;					   
					}
					if(hedef2kontrol1[x]==4)
					{
					   jd=true;					   
					}
					}
			}
			efekpuantablosunda(ja,jb,jc,jd);
			sayac=0;
		    drmh2=6;
		 break;
		case 6: // tüm temizleme asamasi
		   // Waits about 55 frames, then stops the effects and goes idle, which lets the main step
		   // continue.
		   sayac++;
		   if(sayac>55)
		   {
		   efekleri1000gotur();
		   drmh2=0;
		   }
		 break;
		}
    }	
	/// <summary>
	/// Counts the bugs into boceksayisi and writes the total to htext1.
	/// </summary>
	private void kalanboceksayisiniyazdir()
	{
	
	                 	boceksayisi=0;		
					   for(int x=1;x<=hs;x++)
					   {
						if(hucrebocek[x]==1)
					     {	
						    boceksayisi++;
						 }
					    }
                     GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}
	/// <summary>
	/// For each completed flower around the joker, finds its neighbours that hold bugs and records
	/// one (flower, bug) pair each. It returns true when at least one pair exists, and drmbocek2
	/// animates those pairs.
	/// </summary>
	private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
	   bool jokernekyakin=false;
	   int bcknn=0;	   
	   // Clears all 16 pair slots, so pairs from an earlier blast cannot remain.
	   for(int x=1;x<17;x++)
		   {
		     bocektopnereden[x]=0;
			 bocektopnereye[x]=0;
		   }
		 for(int x=1;x<=tamamlananciceksayisi;x++)  
		 {
		   for(int y=1;y<9;y++)
		   {
		    jokercevresi2a[y]=0;
		   }
		   // Uses the second neighbour table so jokercevresi, which later steps still need, is not
		   // overwritten.
		   jokercevresinibul1(jokercevresitamamlanancicek[x]);
		    for(int z=1;z<9;z++)  
		   {
		       if(hucrebocek[jokercevresi2a[z]]==1)
		       {
		        bcknn++;
		        bocektopnereden[bcknn]=jokercevresitamamlanancicek[x];
		        bocektopnereye[bcknn]=jokercevresi2a[z];
		        jokernekyakin=true;
		       } 
		   }		 
	     }		 
		 return jokernekyakin;
	 }
	 
	 /// <summary>
	 /// Applies the material for the current bug level to bug objects 1 to 12.
	 /// </summary>
	 private void bocekseviyeRengi() {
	       for (int x=1; x<=12; x++) {
              GameObject.Find("bocek" + x.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
          }
	 }
	 /// <summary>
	 /// Shrinks the eaten flower at 5 per second from the value set in step 404, and advances drm
	 /// when it reaches 0.
	 /// </summary>
	 private void bocekcicegiyesin() {
	   hiz-=Time.deltaTime*5;
         GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
		 if(hiz<=0){
			 drm++;
		 }
	 }
	 /// <summary>
	 /// Picks a bug uniformly: it counts the bug cells, draws k in 1..count, then walks the board
	 /// to the k-th bug. With 3 bugs, k = 2 selects the second bug cell in cell order.
	 /// </summary>
	 private void bocekbaskabirhucreyegitayar() {
	   int y=0;
	   int bcknss;
	   for(int x=1; x<=hs; x++)
	   {
	      if(hucrebocek[x]==1)
		  {
		  y++;
		  }	 
	   }
	   bcknss=UnityEngine.Random.Range(1,y+1);	   
	   y=0;	   
	   for(int z=1; z<=hs; z++)
	   {
	      if(hucrebocek[z]==1)
		  {
		    y++;
			if(y==bcknss)
			{
			bocekhucre1=z;
			break;
			}
		  }	 
	   }
            // Takes a random neighbour of the chosen bug. If it is free of bugs, it moves the bug
            // data there and clears that cell's flower code; otherwise drm stays put and the next
            // frame tries again.
            bocegincevresinibul(bocekhucre1);
            if (hucrebocek[bocekhucre2] == 0) {
                hucrebocek[bocekhucre2] = 1;
                hucrekod[bocekhucre2] = 0;
                hucrebocek[bocekhucre1] = 0;
                hiz = 0;
                drm++;
            }
	     
	 }
	 
	 /// <summary>
	 /// Slides the bug object at 5 per second and advances drm once it stands on the new cell.
	 /// </summary>
	 private void bocekbaskabirhucreyegit() {
	   hiz+=Time.deltaTime*5;  
       GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
	     if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2])
		 {
		 drm++;
		 }
	 }
	/// <summary>
	/// Bug level from 1 to 5. Each visit to step 400 in which no bug was removed raises it, and a
	/// spread resets it to 1.
	/// </summary>
	int bocekseviye=1;
	/// <summary>
	/// Fills jokercevresi with the neighbours of s1, counts them, and picks one at random as
	/// bocekhucre2; Random.Range with an int upper bound excludes that bound.
	/// </summary>
	private void bocegincevresinibul(int s1){
	 jokerchs=0;
	   jokercevresinisifirla();
	   jokercevresinibul(s1);
	   jokerchs=0;
		 for(int x=1; x<9; x++)
		 {
		   if(jokercevresi[x]>0)
		   {
		    jokerchs++;
		   }
		 }
		 bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
	 }
	 
	 /// <summary>
	 /// Pans from waypoint 3 to 4 in about half a second, reads the slot positions again, then goes
	 /// on to the win check.
	 /// </summary>
	 private void kamerabolum1denbolum2ye()
	 {
	   
		 hiz+=Time.deltaTime*2;
		 GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		 if(GameObject.Find("Main Camera").transform.position==dizicamera[4])
		 {
		   tamamlananciceklerinyerleri();
		   drm=24;
		 }
	 }
	  /// <summary>
	  /// Pans from waypoint 4 to 5, the same way as the pan into section 2.
	  /// </summary>
	  private void kamerabolum2denbolum3ye()
	 {
	   
		 hiz+=Time.deltaTime*2;
		 GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		 if(GameObject.Find("Main Camera").transform.position==dizicamera[5])
		 {
		 tamamlananciceklerinyerleri();
		   drm=24;
		 }
	 }
	/// <summary>
	/// Returns true and marks the target when hc2 holds a completed flower, is a target cell not
	/// yet matched, and its colour digit equals that target's required colour.
	/// </summary>
	private bool tamamlanancicekhedef2icindemi(){
	   bool durum=false;
	   if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
	   {
	    for(int x=1; x<=hedef2sayi; x++)
	    {
		 // For example, a completed 32 on cell 7 matches target 2 (cell 7, colour 2), because 32 %
		 // 10 = 2.
		 if(hc2==hedef2[x] && hedef2kontrol[x]==0 && hucrekod[hc2]%10==hedef2kontrol1[x])
		  {
		    hedef2kontrol[x]=2;
		    durum=true;
		  }
	    }
	   }
	   return durum;
	}
	/// <summary>
	/// Sets fixed slot positions for sections 1 and 2; other section values leave dizitcy
	/// unchanged.
	/// </summary>
	private void tamamlanancicekyerinibelirle(){
	   if(bolum==1)
	   {
	     dizitcy[1]=new Vector3(-5.87f,-0.11f, -8); 
	     dizitcy[2]=new Vector3(-5.87f,-1.81f, -8);
		 dizitcy[3]=new Vector3(-5.87f,-3.3f, -8);
	   }
	   else if(bolum==2)
	   {
	     dizitcy[1]=new Vector3(-5.87f,10.4f, -8); 
	     dizitcy[2]=new Vector3(-5.87f,8.74f, -8);
		 dizitcy[3]=new Vector3(-5.87f,7.16f, -8);
	   }
	}
	/// <summary>
	/// Out-of-lives screen: parks the effects, hides the game interface and move texts, and shows
	/// the retry panel with the lives counter.
	/// </summary>
	private void ilkAcilisCanSayisiSifir(){
       efekleri1000gotur();
	   GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;	   
	   GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
	   GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
	   GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;	   
	   GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
	}
	/// <summary>
	/// Brings back the game interface and hides every out-of-moves element after extra moves were
	/// granted.
	/// </summary>
	private void oyunundevamiicinayar(){
      GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
	  GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;	  
	  GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
      GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;	
	  
	   GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=false;
	   GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=false;
	  GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=false;
	  GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=false;
	  GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=false;
	  GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
	  GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
	  
	   GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;
	  GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=false;
	  
	  GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
	  GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
	}
	 /// <summary>
	 /// Set true by ciceklerinilkhali and cleared the first time the out-of-moves panel opens, so
	 /// the extra-move button is offered at most once per board reset.
	 /// </summary>
	 bool reklam15saniye;
	/// <summary>
	/// Opens the out-of-moves panel. It saves the camera for step 60, sets the retry label by
	/// language, offers extra moves once, refreshes the lives count and tells the retry component
	/// which state to enter.
	/// </summary>
	private void hamlesifirlandipenceresi(){
	   GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;	
	    // Saved so step 60 can put the camera back on the board.
	    kameranokta=GameObject.Find("Main Camera").transform.position;
       GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f, -200f, -10f);
	   
	    GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
	    GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
	   GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
	   
	   
	   GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
	   GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		
		     string dilsecimi = PlayerPrefs.GetString("dilsecimi");
		if(dilsecimi!=null)
		{
	           // Builds the language table on first use; because it is static, later openings
	           // reuse it.
	           if (dilsirasi == null) {
                    Dictionary<string, int> dilkodlari = new Dictionary<string, int>(5);
                     dilkodlari.Add("ingilizce",0);
                      dilkodlari.Add("isponyalca",1);
                       dilkodlari.Add("almanca",2);
                        dilkodlari.Add("cince",3);
                         dilkodlari.Add("rusca",4);
                    dilsirasi = dilkodlari;
                } 
		   int bhkjt;
		    // An unknown or empty language key leaves the default label set above.
		    if (dilsirasi.TryGetValue(dilsecimi, out bhkjt)) {
	           switch(bhkjt) {
				case 0:
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
				break;
				case 1:
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
				break;
				case 2:
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
				break;
				case 3:
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
				break;
				case 4:
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="ПОВТОРИТЬ";
				break;
				}
		        }
		}

	   GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
	   
	   GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
	   GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
	  // The first time, enables the extra-move button and puts its component in state 1. Later
	  // openings only put the retry component in state 1.
	  if(reklam15saniye==true)
	  {
	   GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
	   GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
	   
	   GameObject.Find("arti1hamle").GetComponent<level72kodartihamlekazanbutonu>().drm1=1;
	   GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm1=0;
	  }
	  else
	  {
		  GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm1=1;
	  }
	   reklam15saniye=false;
	    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		//can sayisini hesapla
		cansayisinihesapla();
		// Retry goes to state 1 when no lives remain and to 50 otherwise, after lives were
		// refilled from the timer.
		if (PlayerPrefs.GetInt("cansayisi") <= 0) {
            GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm=1;
        } else {
			 GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm=50;
		}
		
	}
	/// <summary>
	/// Refills lives from the elapsed time. Only whole periods of cansure count, and the leftover
	/// seconds are kept by moving canzaman back.
	/// </summary>
	private void cansayisinihesapla() {
        int bhmp;        
            // Does nothing at or above the maximum, so the timer only advances while lives are
            // missing.
            if (PlayerPrefs.GetInt("cansayisi") < PlayerPrefs.GetInt("maxcansayisi")) {
			double fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                bhmp = PlayerPrefs.GetInt("cansure");
                // For cansure 600 and 1500 seconds elapsed: the remainder is 300, two whole
                // periods give 2 lives, and canzaman becomes now minus 300, so the next life comes
                // 300 seconds later.
                double kalansure = fark % bhmp;
                fark = fark - kalansure;
                fark = fark / bhmp;
                if (fark >= 1) { 
                    PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)(-kalansure)).ToString());
                   fark = fark + PlayerPrefs.GetInt("cansayisi");
                    // Caps the sum at the maximum; with 3 lives plus 2 and a maximum of 4, the
                    // result is 4.
                    if (fark > PlayerPrefs.GetInt("maxcansayisi")) {
                        fark = PlayerPrefs.GetInt("maxcansayisi");
                    }
                    PlayerPrefs.SetInt("cansayisi", (int)fark);                  
                }                
        }       
    }
	
	/// <summary>
	/// Win screen: moves the camera, destroys the board, target texts, score table and slot
	/// effects, then shows the completion panels and button.
	/// </summary>
	private void hedeftamamlandi()
	{
		 GameObject.Find("Main Camera").transform.position=new Vector3(-231f, 3.8f, -10f); 
		Destroy(GameObject.Find("cicekler"));
		 Destroy(GameObject.Find("hedefiyaz"));
		 Destroy(GameObject.Find("hedefyazilari"));
		 Destroy(GameObject.Find("puantablosu")); 
		 Destroy(GameObject.Find("particlecicektamamlandi")); 
		 Destroy(GameObject.Find("particlecicektamamlandi1"));
		 Destroy(GameObject.Find("particlecicektamamlandi2")); 
		 
	 GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;	
	  GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true; 
	  GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
	   GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled=true;
	    GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled=true;
	   
	   GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Section one is cleared when cells 28, 26, 25 and 23 all have no bug.
	/// </summary>
	bool bolum1kontrolet()
	{
	bool ack=false;
	  if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0)
	  {
	    ack=true;
	  }	  
	  return ack;
	}
	/// <summary>
	/// Section two is cleared when cells 17, 19, 20 and 22 all have no bug.
	/// </summary>
	bool bolum2kontrolet()
	{	
	bool ack=false;
	  if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0)
	  {
	    ack=true;
	  }	  
	  return ack;
	}
	
	/// <summary>
	/// Won when the counts for colours 1 to 3 reach their targets. The winning move is taken off
	/// here because step 43 is skipped on this path.
	/// </summary>
	private bool hedeftamamlandimikontrolet()
	{
	  bool bsnc=false;
	   // With targets 3, 3, 2 and target cells needing colours 1,2,3,1,2,3,1,2, each colour has
	   // exactly as many target cells as it needs: the win comes when all eight target cells are
	   // completed in their colour.
	   if(  hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3] )
	   {
	    bsnc=true;
	   }
	   if(bsnc==true)
	   {
	   hamlesayisi-=1;
	    GameObject.Find("hamletext").GetComponent<TextMesh>().text=(hamlesayisi).ToString();
	   }
	   return bsnc;	 
	}
	
	/// <summary>
	/// Scores one completed flower at hc2. drm1 drives grow, fly or skip, shrink, count and pause,
	/// while drmbocek checks the same cell's neighbours for bugs; drm1 step 8 waits for drmbocek to
	/// reach 100 before handing control to step 19.
	/// </summary>
	private void tamamlanancicekyerinegit(){
	    
	 
	   switch(drm1) 
	   {
	     case 1:
		  // Keeps the colour before the cell is cleared, because the later steps still need it.
		  tckodu=hucrekod[hc2]%10;
		  hucrekod[hc2]=0;
		  buyukluk=cicekbuyuklugu;
		 
            // Moves the flower 8 units down in z for the animation.
            GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
		
		  if(hedefyeriaynimi==true)
		  {
		     tckodu=1;		   
		  }
		   
		  // Starts the neighbour bug check for this completed flower in parallel.
		  drmbocek=1; // tamamlanan cicegin cevresindeki kontrol icin	 		  
		 drm1++;
		
		break;
		case 2:
		  // Grows at 11 per second from 1.3 until the scale passes 4, about a quarter second.
		  buyukluk+=Time.deltaTime*11;
          GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		  if(buyukluk>4)
		  {
		  drm1++;
		  hiz=0;
		  }
		break;
		case 3:
		
		drm1++;
		break;
		case 4:
		   // The flight to the score slot runs only when hedef1yerinegotur is set; Lerp from the
		   // cell position ends exactly on the slot once hiz reaches 1.
		   if(hedef1yerinegotur==true)
		   {
		   hiz+=Time.deltaTime*5;
		   buyukluk-=Time.deltaTime*4;
		   GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		   GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
		   if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu])
		   {
		   drm1=5;
		   }
		  }else
		  {
		  drm1=5;
		  }
		 
		break;
		case 5:
		  // Shrinks at 8 per second, then parks the flower at normal scale so its object can be
		  // reused by a later spawn.
		  buyukluk-=Time.deltaTime*8;
		  
		  
		  if(buyukluk<=0)
		  {
		  GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000f,1000f,1000f);
		  GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
		  // Counting happens only on the flight path. Otherwise drm1 goes straight to the wait in
		  // step 8, and the count comes from drmh2 for target cells.
		  if(hedef1yerinegotur==true)
		   {
		    drm1++;
		   }else
		   {
		   drm1=8;
		   }
		   }		
                 else
		  {
		  GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		  }
		break;
		case 6:
		  // Counts the flower for its slot and plays the effect for that colour only.
		  hedeftcs[tckodu]++;
		 
		  
		  bool asmbra=false;
		  bool bsmbra=false;
		  bool csmbra=false;
		  bool dsmbra=false;
             GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000f,1000f,1000f);
		   
		  
		  if(tckodu==1)
		  {
		    asmbra=true;		    		    
		  }else if(tckodu==2)
		  {
		   bsmbra=true;		   
		  }
		  
		  if(tckodu==3)
		  {
		    csmbra=true;		    
		  }
		  
		  if(tckodu==4)
		  {
		    dsmbra=true;		
		  }
		  
		  efekpuantablosunda(asmbra,bsmbra,csmbra,dsmbra);
		  sayac=0;
		  
		 drm1++;
		break;
		 case 7:
		   sayac++;
		   if(sayac>55)
		   {
		    efekleri1000gotur();
			drm1++;
		   }
		break;
		case 8:
		 
		 // Hands control back only after the bug check has finished.
		 if(drmbocek==100)
		 {		 
		 drm=19;
		 drm1++;
		 drmbocek=0;
		 }
		break;		 
		
		}
		// The neighbour bug check for one completed flower, spread over several frames.
		switch (drmbocek) {
		  // asagisi hangi cicegin cevresinde bocek var kontrol ediyor.
		  case 1:
		    // Clears the neighbour slots first, because jokercevresinibul writes only the slots
		    // that exist for a cell; a corner would otherwise keep entries from an earlier call.
		    jokercevresinisifirla();
			drmbocek=2;
		  break;
		  case 2:
		    jokercevresinibul(hc2);
			drmbocek=3;
		  break;
		  case 3:
		        // Counts the neighbours and notes whether any of them holds a bug. Without a bug
		        // the check ends at once (20, then 100).
		        jokerchs=0;
				bool bvkck=false;
				
		  for(int x=1; x<9; x++)
		  {
		    if(hucrebocek[jokercevresi[x]]==1)
			 {
			 bvkck=true;
			 }
		   if(jokercevresi[x]>0)
		   {
		    jokerchs++;
		   }
		  }
		  if(bvkck==true)
		  {
		   drmbocek=4;
		  }else{
		  drmbocek=20;
		  }
		  break;
		  case 4: // 2- bocegin yerine cicek gonderme asamasi
		    // Places one shot object per bug neighbour at the completed flower's cell.
		    int s=0;
		  for(int x=1; x<=jokerchs; x++)
		  {
		     if(hucrebocek[jokercevresi[x]]==1)
			 {
			  s++;
			   GameObject.Find("bocektop"+s.ToString()).transform.position=dizihucrenokta[hc2];
			 }
		  }		 
		  hizbocek=0;
		  drmbocek=40;
		  break;
		  // Moves every shot toward its bug with one shared progress value. The first bug found is
		  // remembered, and the frame its shot arrives ends the flight for all of them.
		  case 40:
		   hizbocek+=Time.deltaTime;
		   int s2=0;
		   int s3=0;
		   int s4=1;
		   
		   for(int x=1; x<=jokerchs; x++)
		  {
		     if(hucrebocek[jokercevresi[x]]==1)
			 {
		         s2++;
		        GameObject.Find("bocektop"+s2.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[x]],hizbocek);
		     
			 // s3 and s4 record the first bug cell and the number of its shot object.
			 if(s3==0)
		     {
		         s3=jokercevresi[x];
		          s4=s2;
		     }
		 
		     }
		   }
		  if(GameObject.Find("bocektop"+s4).transform.position==dizihucrenokta[s3])
		   {
		   drmbocek=41;
		   }
		  break;
		  case 41:
		    // Parks the shot objects and starts the bug shrink from scale 1.
		    for(int x=1; x<=jokerchs; x++)
		   {
		        GameObject.Find("bocektop"+x.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
		   }
		    hizbocek=1;
			drmbocek=5;
		  break;
		  case 5:
		    hizbocek-=Time.deltaTime*1.5f; 
		  for(int x=1;x<9; x++)
		   {
		     // Selects neighbours by bug object number, which is nonzero only on bug cells.
		     if(hucrebocekisimleri[jokercevresi[x]]>0)
		     {
		      GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
		     }
		   }
		   if(hizbocek<=0)
		   {
		   drmbocek=6;
		   }
		  break;
		  case 6:
		    for(int x=1; x<9; x++)
		   {
		     if(hucrebocekisimleri[jokercevresi[x]]>0)
		     {
		      GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.position=new Vector3(1000f,1000f,1000f);
		      GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[x]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
		     }
		   }
		   // Clears the bug flags after the objects were parked and reset to normal scale.
		   for(int x=1;x<9;x++)
		   {
		    if(hucrebocek[jokercevresi[x]]==1)
			{
			 hucrebocek[jokercevresi[x]]=0;			   
			}
		   }		   
		    drmbocek=8;
		  break;
		  case 8:
		    bocekvar=false;
		   // This scan uses x<=hs, like the other scans, so cell 48 is checked here too.
		   for(int x=1; x<=hs; x++)
		   {
		    if(hucrebocek[x]==1)
		    {
			  bocekvar=true;	
			}
		   }
		   // Step 20 turns into 100 on the next frame, which step 8 of drm1 waits for.
		   drmbocek=20;
		  break;
		  case 20:
		   drmbocek=100;
		  break;
		}
		
	}
	
	
	
	/// <summary>
	/// Clears slots 1 to 8 of jokercevresi.
	/// </summary>
	private void jokercevresinisifirla(){
	
	   for(int x=1;x<9;x++)
	   {
		jokercevresi[x]=0;
	   }
	}
	
	/// <summary>
	/// Writes the neighbours of cell s1 into jokercevresi starting at slot 1, for a board eight
	/// cells wide and six rows high. For example cell 10 gives 1, 2, 3, 11, 19, 18, 17, 9 and
	/// corner cell 1 gives 2, 10, 9.
	/// </summary>
	private void jokercevresinibul(int s1)
	{
	   // Writes only the slots a cell has, so callers clear the table first.
	   switch (s1) {
        case 1:
            jokercevresi[1] = 2;
			jokercevresi[2] = 10;
			jokercevresi[3] = 9;
			break;
		case 2:
            jokercevresi[1] = 3;
			jokercevresi[2] = 11;
			jokercevresi[3] = 10;
			jokercevresi[4] = 9;
			jokercevresi[5] = 1;
			break;
		case 3:
            jokercevresi[1] = 4;
			jokercevresi[2] = 12;
			jokercevresi[3] = 11;
			jokercevresi[4] = 10;
			jokercevresi[5] = 2;
			break;
		case 4:
            jokercevresi[1] = 5;
			jokercevresi[2] =13;
			jokercevresi[3] =12;
			jokercevresi[4] =11;
			jokercevresi[5] =3;
			break;	
		case 5:
            jokercevresi[1] = 6;
			jokercevresi[2] =14;
			jokercevresi[3] =13;
			jokercevresi[4] =12;
			jokercevresi[5] =4;
			break;
        case 6:
            jokercevresi[1] = 7;
			jokercevresi[2] =15;
			jokercevresi[3] =14;
			jokercevresi[4] =13;
			jokercevresi[5] =5;
			break;
        case 7:
            jokercevresi[1] = 8;
			jokercevresi[2] =16;
			jokercevresi[3] =15;
			jokercevresi[4] =14;
			jokercevresi[5] =6;
			break;
        case 8:
            jokercevresi[1] = 16;
			jokercevresi[2] =15;
			jokercevresi[3] =7;
			break;
        case 9:
                jokercevresi[1] =1;
				jokercevresi[2] =2;
				jokercevresi[3] =10;
				jokercevresi[4] =18;
				jokercevresi[5] =17;
			break;
        case 10:
            jokercevresi[1] =1;
			jokercevresi[2] =2;
			jokercevresi[3] =3;
			jokercevresi[4] =11;
			jokercevresi[5] =19;
			jokercevresi[6] =18;
			jokercevresi[7] =17;
			jokercevresi[8] =9;
			break;
		case 11:
            jokercevresi[1] = 2;
			jokercevresi[2] =3;
			jokercevresi[3] =4;
			jokercevresi[4] =12;
			jokercevresi[5] =20;
			jokercevresi[6] = 19;
			jokercevresi[7] = 18;
			jokercevresi[8] =10;
			break;
        case 12:
            jokercevresi[1] =3;
			jokercevresi[2] =4;
			jokercevresi[3] =5;
			jokercevresi[4] =13;
			jokercevresi[5] =21;
			jokercevresi[6] =20;
			jokercevresi[7] =19;
			jokercevresi[8] =11;
			break;
        case 13:
            jokercevresi[1] =4;
			jokercevresi[2] =5;
			jokercevresi[3] =6;
			jokercevresi[4] =14;
			jokercevresi[5] =22;
			jokercevresi[6] =21;
			jokercevresi[7] =20;
			jokercevresi[8] =12;
			break;
        case 14:
            jokercevresi[1] =5;
			jokercevresi[2] =6;
			jokercevresi[3] =7;
			jokercevresi[4] =15;
			jokercevresi[5] =23;
			jokercevresi[6] =22;
			jokercevresi[7] =21;
			jokercevresi[8] =13;
			break;
        case 15:
            jokercevresi[1] =6;
			jokercevresi[2] =7;
			jokercevresi[3] =8;
			jokercevresi[4] =16;
			jokercevresi[5] =24;
			jokercevresi[6] =23;
			jokercevresi[7] =22;
			jokercevresi[8] =14;
			break;
        case 16:
            jokercevresi[1] =7;
			jokercevresi[2] =8;
			jokercevresi[3] =24;
			jokercevresi[4] =23;
			jokercevresi[5] =15;
			break;
        case 17:
           jokercevresi[1] =9;
			jokercevresi[2] =10;
			jokercevresi[3] =18;
			jokercevresi[4] =26;
			jokercevresi[5] =25;
			break;
        case 18:
            jokercevresi[1] =9;
			jokercevresi[2] =10;
			jokercevresi[3] =11;
			jokercevresi[4] =19;
			jokercevresi[5] =27;
			jokercevresi[6] =26;
			jokercevresi[7] =25;
			jokercevresi[8] =17;
			break;
        case 19:
            jokercevresi[1] =10;
			jokercevresi[2] =11;
			jokercevresi[3] =12;
			jokercevresi[4] =20;
			jokercevresi[5] =28;
			jokercevresi[6] =27;
			jokercevresi[7] =26;
			jokercevresi[8] =18;
			break;
        case 20:
            jokercevresi[1] =11;
			jokercevresi[2] =12;
			jokercevresi[3] =13;
			jokercevresi[4] =21;
			jokercevresi[5] =29;
			jokercevresi[6] =28;
			jokercevresi[7] =27;
			jokercevresi[8] =19;
			break;
        case 21:
            jokercevresi[1] =12;
			jokercevresi[2] =13;
			jokercevresi[3] =14;
			jokercevresi[4] =22;
			jokercevresi[5] =30;
			jokercevresi[6] =29;
			jokercevresi[7] =28;
			jokercevresi[8] =20;
			break;
        case 22:
            jokercevresi[1] =13;
			jokercevresi[2] =14;
			jokercevresi[3] =15;
			jokercevresi[4] =23;
			jokercevresi[5] =31;
			jokercevresi[6] =30;
			jokercevresi[7] =29;
			jokercevresi[8] =21;
			break;
        case 23:
            jokercevresi[1] =14;
			jokercevresi[2] =15;
			jokercevresi[3] =16;
			jokercevresi[4] =24;
			jokercevresi[5] =32;
			jokercevresi[6] =31;
			jokercevresi[7] =30;
			jokercevresi[8] =22;
			break;
        case 24:
            jokercevresi[1] =15;
			jokercevresi[2] =16;
			jokercevresi[3] =32;
			jokercevresi[4] =31;
			jokercevresi[5] =23;
			break;
        case 25:
            jokercevresi[1] =17;
			jokercevresi[2] =18;
			jokercevresi[3] =26;
			jokercevresi[4] =34;
			jokercevresi[5] =33;
			break;
        case 26:
             jokercevresi[1] =17;
			jokercevresi[2] =18;
			jokercevresi[3] =19;
			jokercevresi[4] =27;
			jokercevresi[5] =35;
			jokercevresi[6] =34;
			jokercevresi[7] =33;
			jokercevresi[8] =25;
			break;
        case 27:
            jokercevresi[1] =18;
			jokercevresi[2] =19;
			jokercevresi[3] =20;
			jokercevresi[4] =28;
			jokercevresi[5] =36;
			jokercevresi[6] =35;
			jokercevresi[7] =34;
			jokercevresi[8] =26;
			break;
        case 28:
            jokercevresi[1] =19;
			jokercevresi[2] =20;
			jokercevresi[3] =21;
			jokercevresi[4] =29;
			jokercevresi[5] =37;
			jokercevresi[6] =36;
			jokercevresi[7] =35;
			jokercevresi[8] =27;
			break;
        case 29:
            jokercevresi[1] =20;
			jokercevresi[2] =21;
			jokercevresi[3] =22;
			jokercevresi[4] =30;
			jokercevresi[5] =38;
			jokercevresi[6] =37;
			jokercevresi[7] =36;
			jokercevresi[8] =28;
			break;
        case 30:
            jokercevresi[1] =21;
			jokercevresi[2] =22;
			jokercevresi[3] =23;
			jokercevresi[4] =31;
			jokercevresi[5] =39;
			jokercevresi[6] =38;
			jokercevresi[7] =37;
			jokercevresi[8] =29;
			break;
        case 31:
            jokercevresi[1] =22;
			jokercevresi[2] =23;
			jokercevresi[3] =24;
			jokercevresi[4] =32;
			jokercevresi[5] =40;
			jokercevresi[6] =39;
			jokercevresi[7] =38;
			jokercevresi[8] =30;
			break;
        case 32:
            jokercevresi[1] =23;
			jokercevresi[2] =24;
			jokercevresi[3] =40;
			jokercevresi[4] =39;
			jokercevresi[5] =31;
			break;
        case 33:
            jokercevresi[1] =25;
			jokercevresi[2] =26;
			jokercevresi[3] =34;
			jokercevresi[4] =42;
			jokercevresi[5] =41;
			break;
        case 34:
            jokercevresi[1] =25;
			jokercevresi[2] =26;
			jokercevresi[3] =27;
			jokercevresi[4] =35;
			jokercevresi[5] =43;
			jokercevresi[6] =42;
			jokercevresi[7] =41;
			jokercevresi[8] =33;
			break;
        case 35:
            jokercevresi[1] =26;
			jokercevresi[2] =27;
			jokercevresi[3] =28;
			jokercevresi[4] =36;
			jokercevresi[5] =44;
			jokercevresi[6] =43;
			jokercevresi[7] =42;
			jokercevresi[8] =34;
			break;
        case 36:
            jokercevresi[1] =27;
			jokercevresi[2] =28;
			jokercevresi[3] =29;
			jokercevresi[4] =37;
			jokercevresi[5] =45;
			jokercevresi[6] =44;
			jokercevresi[7] =43;
			jokercevresi[8] =35;
			break;
        case 37:
            jokercevresi[1] =28;
			jokercevresi[2] =29;
			jokercevresi[3] =30;
			jokercevresi[4] =38;
			jokercevresi[5] =46;
			jokercevresi[6] =45;
			jokercevresi[7] =44;
			jokercevresi[8] =36;
			break;
        case 38:
            jokercevresi[1] =29;
			jokercevresi[2] =30;
			jokercevresi[3] =31;
			jokercevresi[4] =39;
			jokercevresi[5] =47;
			jokercevresi[6] =46;
			jokercevresi[7] =45;
			jokercevresi[8] =37;
			break;
        case 39:
            jokercevresi[1] =30;
			jokercevresi[2] =31;
			jokercevresi[3] =32;
			jokercevresi[4] =40;
			jokercevresi[5] =48;
			jokercevresi[6] =47;
			jokercevresi[7] =46;
			jokercevresi[8] =38;
			break;
        case 40:
            jokercevresi[1] =31;
			jokercevresi[2] =32;
			jokercevresi[3] =48;
			jokercevresi[4] =47;
			jokercevresi[5] =39;
			break;
        case 41:
            jokercevresi[1] =33;
			jokercevresi[2] =34;
			jokercevresi[3] =42;
			break;
        case 42:
            jokercevresi[1] =33;
			jokercevresi[2] =34;
			jokercevresi[3] =35;
			jokercevresi[4] =43;
			jokercevresi[5] =41;
			break;
        case 43:
            jokercevresi[1] =34;
			jokercevresi[2] =35;
			jokercevresi[3] =36;
			jokercevresi[4] =44;
			jokercevresi[5] =42;
			break;
        case 44:
            jokercevresi[1] =35;
			jokercevresi[2] =36;
			jokercevresi[3] =37;
			jokercevresi[4] =45;
			jokercevresi[5] =43;
			break;
        case 45:
            jokercevresi[1] =36;
			jokercevresi[2] =37;
			jokercevresi[3] =38;
			jokercevresi[4] =46;
			jokercevresi[5] =44;
			break;
        case 46:
            jokercevresi[1] =37;
			jokercevresi[2] =38;
			jokercevresi[3] =39;
			jokercevresi[4] =47;
			jokercevresi[5] =45;
			break;
        case 47:
            jokercevresi[1] =38;
			jokercevresi[2] =39;
			jokercevresi[3] =40;
			jokercevresi[4] =48;
			jokercevresi[5] =46;
			break;
        case 48:
            jokercevresi[1] =39;
			jokercevresi[2] =40;
			jokercevresi[3] =47;
			break;
		}
	   
	}
	
	/// <summary>
	/// Same neighbour table as jokercevresinibul, but writes jokercevresi2a so both neighbour lists
	/// can be held at once.
	/// </summary>
	private void jokercevresinibul1(int s1)
	{
	   switch (s1) {
        case 1:
            jokercevresi2a[1] = 2;
			jokercevresi2a[2] = 10;
			jokercevresi2a[3] = 9;
			break;
		case 2:
            jokercevresi2a[1] = 3;
			jokercevresi2a[2] = 11;
			jokercevresi2a[3] = 10;
			jokercevresi2a[4] = 9;
			jokercevresi2a[5] = 1;
			break;
		case 3:
            jokercevresi2a[1] = 4;
			jokercevresi2a[2] = 12;
			jokercevresi2a[3] = 11;
			jokercevresi2a[4] = 10;
			jokercevresi2a[5] = 2;
			break;
		case 4:
            jokercevresi2a[1] = 5;
			jokercevresi2a[2] = 13;
			jokercevresi2a[3] = 12;
			jokercevresi2a[4] = 11;
			jokercevresi2a[5] = 3;
			break;	
		case 5:
            jokercevresi2a[1] = 6;
			jokercevresi2a[2] = 14;
			jokercevresi2a[3] = 13;
			jokercevresi2a[4] = 12;
			jokercevresi2a[5] = 4;
			break;
        case 6:
            jokercevresi2a[1] = 7;
			jokercevresi2a[2] = 15;
			jokercevresi2a[3] = 14;
			jokercevresi2a[4] = 13;
			jokercevresi2a[5] = 5;
			break;
        case 7:
            jokercevresi2a[1] = 8;
			jokercevresi2a[2] = 16;
			jokercevresi2a[3] = 15;
			jokercevresi2a[4] = 14;
			jokercevresi2a[5] = 6;
			break;
        case 8:
            jokercevresi2a[1] = 16;
			jokercevresi2a[2] = 15;
			jokercevresi2a[3] = 7;
			break;
        case 9:
                jokercevresi2a[1] =1;
				jokercevresi2a[2] =2;
				jokercevresi2a[3] =10;
				jokercevresi2a[4] =18;
				jokercevresi2a[5] =17;
			break;
        case 10:
            jokercevresi2a[1] =1;
			jokercevresi2a[2] =2;
			jokercevresi2a[3] =3;
			jokercevresi2a[4] =11;
			jokercevresi2a[5] =19;
			jokercevresi2a[6] =18;
			jokercevresi2a[7] =17;
			jokercevresi2a[8] =9;
			break;
		case 11:
            jokercevresi2a[1] = 2;
			jokercevresi2a[2] =3;
			jokercevresi2a[3] =4;
			jokercevresi2a[4] =12;
			jokercevresi2a[5] =20;
			jokercevresi2a[6] = 19;
			jokercevresi2a[7] = 18;
			jokercevresi2a[8] =10;
			break;
        case 12:
            jokercevresi2a[1] =3;
			jokercevresi2a[2] =4;
			jokercevresi2a[3] =5;
			jokercevresi2a[4] =13;
			jokercevresi2a[5] =21;
			jokercevresi2a[6] =20;
			jokercevresi2a[7] =19;
			jokercevresi2a[8] =11;
			break;
        case 13:
            jokercevresi2a[1] =4;
			jokercevresi2a[2] =5;
			jokercevresi2a[3] =6;
			jokercevresi2a[4] =14;
			jokercevresi2a[5] =22;
			jokercevresi2a[6] =21;
			jokercevresi2a[7] =20;
			jokercevresi2a[8] =12;
			break;
        case 14:
            jokercevresi2a[1] =5;
			jokercevresi2a[2] =6;
			jokercevresi2a[3] =7;
			jokercevresi2a[4] =15;
			jokercevresi2a[5] =23;
			jokercevresi2a[6] =22;
			jokercevresi2a[7] =21;
			jokercevresi2a[8] =13;
			break;
        case 15:
            jokercevresi2a[1] =6;
			jokercevresi2a[2] =7;
			jokercevresi2a[3] =8;
			jokercevresi2a[4] =16;
			jokercevresi2a[5] =24;
			jokercevresi2a[6] =23;
			jokercevresi2a[7] =22;
			jokercevresi2a[8] =14;
			break;
        case 16:
            jokercevresi2a[1] =7;
			jokercevresi2a[2] =8;
			jokercevresi2a[3] =24;
			jokercevresi2a[4] =23;
			jokercevresi2a[5] =15;
			break;
        case 17:
           jokercevresi2a[1] =9;
			jokercevresi2a[2] =10;
			jokercevresi2a[3] =18;
			jokercevresi2a[4] =26;
			jokercevresi2a[5] =25;
			break;
        case 18:
            jokercevresi2a[1] =9;
			jokercevresi2a[2] =10;
			jokercevresi2a[3] =11;
			jokercevresi2a[4] =19;
			jokercevresi2a[5] =27;
			jokercevresi2a[6] =26;
			jokercevresi2a[7] =25;
			jokercevresi2a[8] =17;
			break;
        case 19:
            jokercevresi2a[1] =10;
			jokercevresi2a[2] =11;
			jokercevresi2a[3] =12;
			jokercevresi2a[4] =20;
			jokercevresi2a[5] =28;
			jokercevresi2a[6] =27;
			jokercevresi2a[7] =26;
			jokercevresi2a[8] =18;
			break;
        case 20:
            jokercevresi2a[1] =11;
			jokercevresi2a[2] =12;
			jokercevresi2a[3] =13;
			jokercevresi2a[4] =21;
			jokercevresi2a[5] =29;
			jokercevresi2a[6] =28;
			jokercevresi2a[7] =27;
			jokercevresi2a[8] =19;
			break;
        case 21:
            jokercevresi2a[1] =12;
			jokercevresi2a[2] =13;
			jokercevresi2a[3] =14;
			jokercevresi2a[4] =22;
			jokercevresi2a[5] =30;
			jokercevresi2a[6] =29;
			jokercevresi2a[7] =28;
			jokercevresi2a[8] =20;
			break;
        case 22:
            jokercevresi2a[1] =13;
			jokercevresi2a[2] =14;
			jokercevresi2a[3] =15;
			jokercevresi2a[4] =23;
			jokercevresi2a[5] =31;
			jokercevresi2a[6] =30;
			jokercevresi2a[7] =29;
			jokercevresi2a[8] =21;
			break;
        case 23:
            jokercevresi2a[1] =14;
			jokercevresi2a[2] =15;
			jokercevresi2a[3] =16;
			jokercevresi2a[4] =24;
			jokercevresi2a[5] =32;
			jokercevresi2a[6] =31;
			jokercevresi2a[7] =30;
			jokercevresi2a[8] =22;
			break;
        case 24:
            jokercevresi2a[1] =15;
			jokercevresi2a[2] =16;
			jokercevresi2a[3] =32;
			jokercevresi2a[4] =31;
			jokercevresi2a[5] =23;
			break;
        case 25:
            jokercevresi2a[1] =17;
			jokercevresi2a[2] =18;
			jokercevresi2a[3] =26;
			jokercevresi2a[4] =34;
			jokercevresi2a[5] =33;
			break;
        case 26:
             jokercevresi2a[1] =17;
			jokercevresi2a[2] =18;
			jokercevresi2a[3] =19;
			jokercevresi2a[4] =27;
			jokercevresi2a[5] =35;
			jokercevresi2a[6] =34;
			jokercevresi2a[7] =33;
			jokercevresi2a[8] =25;
			break;
        case 27:
            jokercevresi2a[1] =18;
			jokercevresi2a[2] =19;
			jokercevresi2a[3] =20;
			jokercevresi2a[4] =28;
			jokercevresi2a[5] =36;
			jokercevresi2a[6] =35;
			jokercevresi2a[7] =34;
			jokercevresi2a[8] =26;
			break;
        case 28:
            jokercevresi2a[1] =19;
			jokercevresi2a[2] =20;
			jokercevresi2a[3] =21;
			jokercevresi2a[4] =29;
			jokercevresi2a[5] =37;
			jokercevresi2a[6] =36;
			jokercevresi2a[7] =35;
			jokercevresi2a[8] =27;
			break;
        case 29:
            jokercevresi2a[1] =20;
			jokercevresi2a[2] =21;
			jokercevresi2a[3] =22;
			jokercevresi2a[4] =30;
			jokercevresi2a[5] =38;
			jokercevresi2a[6] =37;
			jokercevresi2a[7] =36;
			jokercevresi2a[8] =28;
			break;
        case 30:
            jokercevresi2a[1] =21;
			jokercevresi2a[2] =22;
			jokercevresi2a[3] =23;
			jokercevresi2a[4] =31;
			jokercevresi2a[5] =39;
			jokercevresi2a[6] =38;
			jokercevresi2a[7] =37;
			jokercevresi2a[8] =29;
			break;
        case 31:
            jokercevresi2a[1] =22;
			jokercevresi2a[2] =23;
			jokercevresi2a[3] =24;
			jokercevresi2a[4] =32;
			jokercevresi2a[5] =40;
			jokercevresi2a[6] =39;
			jokercevresi2a[7] =38;
			jokercevresi2a[8] =30;
			break;
        case 32:
            jokercevresi2a[1] =23;
			jokercevresi2a[2] =24;
			jokercevresi2a[3] =40;
			jokercevresi2a[4] =39;
			jokercevresi2a[5] =31;
			break;
        case 33:
            jokercevresi2a[1] =25;
			jokercevresi2a[2] =26;
			jokercevresi2a[3] =34;
			jokercevresi2a[4] =42;
			jokercevresi2a[5] =41;
			break;
        case 34:
            jokercevresi2a[1] =25;
			jokercevresi2a[2] =26;
			jokercevresi2a[3] =27;
			jokercevresi2a[4] =35;
			jokercevresi2a[5] =43;
			jokercevresi2a[6] =42;
			jokercevresi2a[7] =41;
			jokercevresi2a[8] =33;
			break;
        case 35:
            jokercevresi2a[1] =26;
			jokercevresi2a[2] =27;
			jokercevresi2a[3] =28;
			jokercevresi2a[4] =36;
			jokercevresi2a[5] =44;
			jokercevresi2a[6] =43;
			jokercevresi2a[7] =42;
			jokercevresi2a[8] =34;
			break;
        case 36:
            jokercevresi2a[1] =27;
			jokercevresi2a[2] =28;
			jokercevresi2a[3] =29;
			jokercevresi2a[4] =37;
			jokercevresi2a[5] =45;
			jokercevresi2a[6] =44;
			jokercevresi2a[7] =43;
			jokercevresi2a[8] =35;
			break;
        case 37:
            jokercevresi2a[1] =28;
			jokercevresi2a[2] =29;
			jokercevresi2a[3] =30;
			jokercevresi2a[4] =38;
			jokercevresi2a[5] =46;
			jokercevresi2a[6] =45;
			jokercevresi2a[7] =44;
			jokercevresi2a[8] =36;
			break;
        case 38:
            jokercevresi2a[1] =29;
			jokercevresi2a[2] =30;
			jokercevresi2a[3] =31;
			jokercevresi2a[4] =39;
			jokercevresi2a[5] =47;
			jokercevresi2a[6] =46;
			jokercevresi2a[7] =45;
			jokercevresi2a[8] =37;
			break;
        case 39:
            jokercevresi2a[1] =30;
			jokercevresi2a[2] =31;
			jokercevresi2a[3] =32;
			jokercevresi2a[4] =40;
			jokercevresi2a[5] =48;
			jokercevresi2a[6] =47;
			jokercevresi2a[7] =46;
			jokercevresi2a[8] =38;
			break;
        case 40:
            jokercevresi2a[1] =31;
			jokercevresi2a[2] =32;
			jokercevresi2a[3] =48;
			jokercevresi2a[4] =47;
			jokercevresi2a[5] =39;
			break;
        case 41:
            jokercevresi2a[1] =33;
			jokercevresi2a[2] =34;
			jokercevresi2a[3] =42;
			break;
        case 42:
            jokercevresi2a[1] =33;
			jokercevresi2a[2] =34;
			jokercevresi2a[3] =35;
			jokercevresi2a[4] =43;
			jokercevresi2a[5] =41;
			break;
        case 43:
            jokercevresi2a[1] =34;
			jokercevresi2a[2] =35;
			jokercevresi2a[3] =36;
			jokercevresi2a[4] =44;
			jokercevresi2a[5] =42;
			break;
        case 44:
            jokercevresi2a[1] =35;
			jokercevresi2a[2] =36;
			jokercevresi2a[3] =37;
			jokercevresi2a[4] =45;
			jokercevresi2a[5] =43;
			break;
        case 45:
            jokercevresi2a[1] =36;
			jokercevresi2a[2] =37;
			jokercevresi2a[3] =38;
			jokercevresi2a[4] =46;
			jokercevresi2a[5] =44;
			break;
        case 46:
            jokercevresi2a[1] =37;
			jokercevresi2a[2] =38;
			jokercevresi2a[3] =39;
			jokercevresi2a[4] =47;
			jokercevresi2a[5] =45;
			break;
        case 47:
            jokercevresi2a[1] =38;
			jokercevresi2a[2] =39;
			jokercevresi2a[3] =40;
			jokercevresi2a[4] =48;
			jokercevresi2a[5] =46;
			break;
        case 48:
            jokercevresi2a[1] =39;
			jokercevresi2a[2] =40;
			jokercevresi2a[3] =47;
			break;
		}
	}
	
	
	
	/// <summary>
	/// Cell of the joker currently taken from the queue in step 321.
	/// </summary>
	int jhucresi;
	 /// <summary>
	 /// Returns true when hc2 holds a code from 31 to 49.
	 /// </summary>
	 bool tamamlanancicekvarmi() {
	     bool durum = false;        
            if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		    {
			durum=true;		   
		    }
			return durum;
		}
	 /// <summary>
	 /// Merges hc1 into hc2: parks hc1's object, clears its code, raises hc2 by 10 and sets the
	 /// material for the new level.
	 /// </summary>
	 private void cicegibirlestir() {
         GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
         hucrekod[hc1] = 0;
         hucrekod[hc2] = hucrekod[hc2] + 10;
         // For code 12: 12 % 10 + 6 = 8, the level-one material for colour 2. 22 uses 2 + 12 = 14
         // and 32 uses 2 + 18 = 20. Codes of 40 and above keep their material.
         if (hucrekod[hc2] < 20) {
             GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 6];
         } else if (hucrekod[hc2] < 30) {
             GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 12];
         } else if (hucrekod[hc2] < 40) {
             GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 18];
         }  
	}
	/// <summary>
	/// Returns 2 for joker on joker, 1 when a joker is involved or the codes are equal, and 0
	/// otherwise.
	/// </summary>
	private int hamleyikontrolet(){
	      int durum = 0;
            if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100) {
                durum = 2;
            } else //1 . tasin jokerlik durumu
          if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100) {
                // joker ve sayi tasi arasindaki jokerlik durumu
                if (hucrekod[hc2] == 100) {
                    // When the flower was moved onto a joker, the joker cell takes the flower's
                    // code and the two cells swap object numbers. The moving object, already at
                    // hc2, then owns that cell, and cicegibirlestir parks the joker's object at
                    // hc1. For example, hc1 = 2 and hc2 = 100 give hc2 = 2, which becomes 12 after
                    // the merge.
                    hucrekod[hc2] = hucrekod[hc1];
                    int bskcn = hucrecicekisimleri[hc1];
                    hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                    hucrecicekisimleri[hc2] = bskcn;
                }
                durum = 1;
            } else if (hucrekod[hc1] == hucrekod[hc2]) {
                durum = 1;
            }
            return durum;
	}
	
	/// <summary>
	/// Marks every target cell that holds a matching completed flower from the joker neighbour
	/// list, and returns true if any were marked.
	/// </summary>
	private bool tamamlananciceklerhedef2icindemi() {
	bool durum = false;
            // Unused list slots are 0, and cell 0 is never a target, so only real entries can
            // match.
            for (int y = 1; y < 9; y++) { for (int z = 1; z <= hedef2sayi; z++) if (jokercevresitamamlanancicek[y] == hedef2[z] && hucrekod[jokercevresitamamlanancicek[y]] % 10 == hedef2kontrol1[z] && hedef2kontrol[z] == 0) {hedef2kontrol[z] = 2; durum = true;} }
            return durum;
	}
	

	/// <summary>
	/// Collects the completed neighbours of the last blast in order, with their destinations. It
	/// clears all eight slots first, so fewer hits leave no stale entries.
	/// </summary>
	private bool jokerincevresindetamamlanancicekvarmi() {
         bool jokeryaninda = false;
            int jcs = 1;
            for (int y = 1; y < 9; y++) {
                jokercevresitamamlanancicek[y] = 0;
            }

                 // Walks only the valid neighbour slots, 1 to jokerchs.
                 for (int y = 1; y <= jokerchs; y++) {
                  if(hucrekod[jokercevresi[y]]>30 && hucrekod[jokercevresi[y]]<50)
		    {
			 jokeryaninda = true;
                    jokercevresitamamlanancicek[jcs] = jokercevresi[y];
                    tamamlananciceksayisi = jcs;
                    jcs++;
                   }
                }
                if (jokeryaninda == true) {
                    for (int y = 1; y <= tamamlananciceksayisi; y++) {
                        // The destination is the score slot for the flower's colour; for code 33
                        // that is dizitcy[3].
                        dizijokertcy[y] = dizitcy[hucrekod[jokercevresitamamlanancicek[y]] % 10];
                    }
                }
		return jokeryaninda;
	}
	
	/// <summary>
	/// Clears the code of each completed neighbour without counting it.
	/// </summary>
	private void jokercevresinihucrekodsifirla() {
        for (int y = 1; y <= jokerchs; y++) {
            if (hucrekod[jokercevresi[y]] > 30 && hucrekod[jokercevresi[y]] < 50) {
                hucrekod[jokercevresi[y]] = 0;
            }
        }
	}
	
	/// <summary>
	/// Counts each completed neighbour for its colour, or for slot 1 when hedefyeriaynimi is set,
	/// clears its cell and plays the slot effects for the colours that scored.
	/// </summary>
	private void jokercevresindekitamamlanancicekleriyaz() {
	 bool jokeryaninda1 = false;
            bool jokeryaninda2 = false;
            bool jokeryaninda3 = false;
            bool jokeryaninda4 = false;
            for (int y = 1; y <= jokerchs; y++) {
                if (hucrekod[jokercevresi[y]] > 30 && hucrekod[jokercevresi[y]] < 50) {
                    if (hedefyeriaynimi == true) {
                        jokeryaninda1 = true;                      
                            hedeftcs[1] = hedeftcs[1] + 1;                        
                    } else {
                        hedeftcs[hucrekod[jokercevresi[y]] % 10] = hedeftcs[hucrekod[jokercevresi[y]] % 10] + 1;

                        if (hucrekod[jokercevresi[y]] % 10 == 1) {
                            jokeryaninda1 = true;
                        }
                        if (hucrekod[jokercevresi[y]] % 10 == 2) {
                            jokeryaninda2 = true;
                        }
                        if (hucrekod[jokercevresi[y]] % 10 == 3) {
                            jokeryaninda3 = true;
                        }
                        if (hucrekod[jokercevresi[y]] % 10 == 4) {
                            jokeryaninda4 = true;
                        }
                    }

                    // Clearing here also stops the same flower from being counted again by a later
                    // blast in the chain.
                    hucrekod[jokercevresi[y]] = 0;
                }
            }
            efekpuantablosunda(jokeryaninda1, jokeryaninda2, jokeryaninda3, jokeryaninda4);
	}
	
	/// <summary>
	/// Places the three slot effects on slots 1 to 3, plays those whose flags are set, and rewrites
	/// the three "required/count" texts.
	/// </summary>
	private void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4) {
         GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
            GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
            GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
            if (efek1 == true) {
                GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
            }
            if (efek2 == true) {
                GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
            }
            if (efek3 == true) {
                GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
            }
            GameObject.Find("htext1").GetComponent<TextMesh>().text = (hedefcs[1]).ToString() + "/" + (hedeftcs[1]).ToString();
            GameObject.Find("htext2").GetComponent<TextMesh>().text = (hedefcs[2]).ToString() + "/" + (hedeftcs[2]).ToString();
            GameObject.Find("htext3").GetComponent<TextMesh>().text = (hedefcs[3]).ToString() + "/" + (hedeftcs[3]).ToString();
	}
	
	/// <summary>
	/// Packs the joker queue toward slot 1, counts its entries, then appends every neighbour joker
	/// of the last blast. Returns true only when the blast itself had a neighbour joker.
	/// </summary>
	private bool jokercevresindejokervarmi() {
	  bool jokernekyakin = false;
            int bckbulma = 0;
            // Moves nonzero entries forward in order.
            for (int x = 1; x <= 15; x++) {
                if (jokercevjoker[x] > 0) {
                    bckbulma++;
                    jokercevjoker[bckbulma] = jokercevjoker[x];
                }
            }
            bckbulma = 0;
            // Counts the entries in slots 1 to 14 so new jokers are appended after them.
            for (int x = 1; x < 15; x++) {
                if (jokercevjoker[x] > 0) {
                    bckbulma++;
                }
            }

            for (int x = 1; x < 9; x++) {
                if (hucrekod[jokercevresi[x]] == 100) {
                    bckbulma++;
                    jokercevjoker[bckbulma] = jokercevresi[x];
                    jokernekyakin = true;
                }
            }

            return jokernekyakin;
	}
	
	/// <summary>
	/// Flies the completed neighbours toward their slots; Lerp from the current position closes a
	/// growing share of the gap each frame. It advances drm when the first flower arrives, since
	/// all of them share the same progress value.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturhareket() {
	  // Progress grows at 7 per second, so t reaches 1 and snaps every flower onto its slot after
	  // about 0.15 seconds.
	  hiz += Time.deltaTime * 7;
            buyukluk -= Time.deltaTime * 7;
            for (int y = 1; y <= tamamlananciceksayisi; y++) {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                if (hedefyeriaynimi == false) {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.position = Vector3.Lerp(
                        GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.position,
                        dizijokertcy[y], hiz);
            }
           else
            {
			 GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.position = Vector3.Lerp(
                        GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.position,
                        dizitcy[1], hiz);
			}}	
            if (hedefyeriaynimi == false)
            {
                if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1]) {
                    drm++;
                }
            }
            else
            {
                if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
                {
                    drm++;
                }
            }
	}
	/// <summary>
	/// Resets scale and progress, and moves the y-th completed flower y units down in z, so each
	/// flower in the group sits at its own depth.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturayar() {
	  buyukluk = cicekbuyuklugu;
            hiz = 0;
            for (int y = 1; y <= tamamlananciceksayisi; y++) {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.Translate(0, 0, -(y));
            }
	}
	/// <summary>
	/// Grows every completed neighbour by 11 per second.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturbuyut() {
	    buyukluk = buyukluk + Time.deltaTime * 11;
            for (int y = 1; y <= tamamlananciceksayisi; y++) {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            }
	}
	
	/// <summary>
	/// Shrinks every completed neighbour by 9 per second and parks each one once its scale reaches
	/// 0.
	/// </summary>
	private void jokercevresindekicicekleriyerinegoturkucut() {
	    buyukluk = buyukluk - Time.deltaTime * 9;
            for (int y = 1; y <= tamamlananciceksayisi; y++) {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                if (buyukluk <= 0) {
                    GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.position = new Vector3(1000, 1000, 1000);
                }
            }
	}
	/// <summary>
	/// Moves the blast effects from cell s1 to each neighbour at 1 per second, about one second in
	/// total; when the first arrives, all are parked and drm advances.
	/// </summary>
	private void jokerincevresineefekgonder(int s1) {
	  hiz = hiz + Time.deltaTime;
            for (int y = 1; y <= jokerchs; y++) {
                GameObject.Find("jokerefek" + y.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[y]], hiz);
            }
            if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]]) {
                for (int y = 1; y <= jokerchs; y++) {
                    GameObject.Find("jokerefek" + y.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                }
                drm++;
            }
	}
	
	/// <summary>
	/// Prepares a joker blast at s1: fills and counts its neighbours, puts one effect per neighbour
	/// on s1, parks the remaining effects up to 8, hides the joker(s) and plays the blast particle
	/// there.
	/// </summary>
	private void ikijokerbirlesti(int s1,bool s2) {
	    jokerchs = 0;
            jokercevresinisifirla();
            jokercevresinibul(s1);
            jokerchs = 0;
            for (int k = 1; k < 9; k++) {
                if (jokercevresi[k] > 0) {
                    jokerchs++;
                }
            }

            for (int y = 1; y <= jokerchs; y++) {
                GameObject.Find("jokerefek" + y.ToString()).transform.position = dizihucrenokta[s1];
            }
            // Cells with fewer neighbours leave spare effects, which are parked so none stays on
            // the board from a previous blast.
            for (int y = jokerchs + 1; y <= 8; y++) {
                GameObject.Find("jokerefek" + y.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            }
            // True for the player's own joker pair, so both moving and hit jokers are hidden; the
            // chain passes false and hides only the queued joker.
            if (s2 == true) {
                GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
            }
            else{
                GameObject.Find("c" + hucrecicekisimleri[s1]).transform.position = new Vector3(1000, 1000, 1000);
            }
            GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
            GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// Levels up every neighbour of the blast holding an ordinary flower (code 1 to 49). Empty
	/// cells and jokers are skipped.
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir() {
	  for (int y = 1; y <= jokerchs; y++) {
                // A neighbour already completed (31 to 49) is raised as well and stays in the
                // completed range up to 49.
                if (jokercevresi[y] > 0 && hucrekod[jokercevresi[y]] < 50 && hucrekod[jokercevresi[y]] > 0) {
                    ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[y]);
                }
            }
	}
	/// <summary>
	/// Adds one level to cell s1 and sets the matching material; codes of 40 and above keep their
	/// current one.
	/// </summary>
	private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1) {
	    hucrekod[s1] += 10;
            if (hucrekod[s1] < 20) {
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 6];

            } else if (hucrekod[s1] < 30) {
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 12];
            } else if (hucrekod[s1] < 40) {
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 18];
            }
	}
	/// <summary>
	/// Spawns one flower in a random empty cell of the current section, which may become a joker,
	/// and shows it with the object that cell owns.
	/// </summary>
	private void boshucreyeyenicicekata() {
	int jokerindhslk = 0;
	int bitishucresi = 0;
  // Spawn range per section: 0 and 1 allow cells 1 to 48 and 23 to 48, section 2 cells 17 to 22,
  // and section 3 cells 1 to 16.
  if (bolum==0)
		{
		  jokerindhslk = 1;
		  bitishucresi = hs;
		}
		else  if (bolum==1)
		{
		  jokerindhslk = 23;
		  bitishucresi = hs;
		}else  if (bolum==2)
		{
		  jokerindhslk = 17;
		  bitishucresi = 22;
		}else  if (bolum==3)
		{
		  jokerindhslk = 1;
		  bitishucresi = 16;
		}
		
        int boshucresayisi = 0;
            // Clears the whole candidate list, 0 to hs, before collecting.
            for (int y = 0; y <= hs; y++) {
                boshucrelerisec[y] = 0;
            }
            for (int y = jokerindhslk; y <= bitishucresi; y++) {
                if (bocekvar == false) {
                    if (hucrekod[y] == 0) {
                        boshucresayisi++;
                        boshucrelerisec[boshucresayisi] = y;
                    }
                }
                else
                {
                    if (hucrekod[y] == 0 && hucrebocek[y] == 0) {
                        boshucresayisi++;
                        boshucrelerisec[boshucresayisi] = y;
                    }
                }
            }
            // Spawns only when there are at least two candidates; with one or none the board is
            // left unchanged.
            if (boshucresayisi > 1) {
                boshucresayisi = UnityEngine.Random.Range(1, boshucresayisi + 1);
                boshucresayisi = boshucrelerisec[boshucresayisi];

                // Random.Range with an int upper bound excludes it, so the colour is 1..renksayisi
                // and the coin below is 1 or 2.
                hucrekod[boshucresayisi] = UnityEngine.Random.Range(1, renksayisi + 1);
                // Half the spawns advance jokersirasi, and every fourth advance turns the spawn
                // into a joker, which is about one spawn in eight over time.
                int bcknk = UnityEngine.Random.Range(1, 3);
                switch (bcknk) {
                    case 1:
                        break;
                    case 2:
                        jokersirasi++; 
                        if (jokersirasi % 4 == 0) {
						
                    hucrekod[boshucresayisi] = 100;
					
                        }
                        break;
                }

                // A joker uses material 0; a base colour uses the material with its own index.
                if (hucrekod[boshucresayisi] == 100) {
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi]).GetComponent<Renderer>().material = mat[0];
                } else {
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi]).GetComponent<Renderer>().material = mat[hucrekod[boshucresayisi]];
                }

                GameObject.Find("c" + hucrecicekisimleri[boshucresayisi]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
               

                // Sets the particle start colour from the colour code; jokers keep their current
                // colour.
                switch (hucrekod[boshucresayisi]) {
                    case 1:
                        GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                        break;
                    case 2:
                        GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
                        break;
                    case 3:
                        GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
                        break;
                    case 4:
                        GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                        break;
                    case 5:
                        GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                        break;
                    case 6:
                        GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                        break;
                    default:
                        break;
                }
                // Shows the cell's object, which was parked when the cell emptied, at the cell's
                // position.
                GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).transform.position = dizihucrenokta[boshucresayisi];
            }
	}
	/// <summary>
	/// Move into an empty cell: hc2 takes hc1's code and the moving object, and hc1 becomes empty
	/// with the parked object hc2 used to own.
	/// </summary>
	private void haraketlicicekbilgileriniboshucreyetasi() {
	 int s1 = hucrecicekisimleri[hc2];
            hucrekod[hc2] = hucrekod[hc1];
            hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
            hucrekod[hc1] = 0;
            hucrecicekisimleri[hc1] = s1;
	}
	/// <summary>
	/// Slides the dragged object from hc1 to hc2 at 11 per second, about 0.1 seconds, and advances
	/// drm on arrival.
	/// </summary>
	private void cicegih1denh2hareketettir() {
	  hiz = hiz + Time.deltaTime * 11;
            GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
            if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2]) {
                drm++;
            }
	}
	/// <summary>
	/// Slides the dragged object back from hc2 to hc1 after a refused move.
	/// </summary>
	private void cicegih2denh1hareketettir() {
	    hiz = hiz + Time.deltaTime * 11;
            GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
            if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1]) {
                drm++;
            }
	}
	
	/// <summary>
	/// Sets the particle start colour of cell s1 from its colour digit, and plays the particles
	/// only for codes below 20.
	/// </summary>
	private void cicekparticlerenkbelirle(int s1) {
	switch (hucrekod[s1] % 10) {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                    break;

            }
            if (hucrekod[s1] < 20) {
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
            }
	}
	
	/// <summary>
	/// Finds the source cell by object name, then maps it and the direction to the destination: 1
	/// is eight cells lower in number, 2 eight higher, 3 the next cell and 4 the previous one.
	/// Pairs the table does not list give 0.
	/// </summary>
	private void hareketlicicekneredennereye() {
	// Scans every cell; the object names are unique because each cell owns a different object
	// number.
	for (int x = 1; x <= hs; x++) {
                if (hareketlicicek == "c" + hucrecicekisimleri[x].ToString()) { 
                     hc1=	x;
				}
            }
			
		// For example, from cell 18 the directions 1, 2, 3, 4 give 10, 26, 19, 17, while from cell
		// 1 only direction 3 (to cell 2) is allowed.
		switch (hc1) {
                case 1:
                  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 2;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }                 
                    break;
                case 2:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 3;
                  break;
                  case 4:
                          hc2 = 1;
                  break;
				  }                    
                    break;
                case 3:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 4;
                  break;
                  case 4:
                          hc2 = 2;
                  break;
				  }				   
                    break;
                case 4:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 12;
                  break;
                  case 3:
                          hc2 = 5;
                  break;
                  case 4:
                          hc2 = 3;
                  break;
				  }				   
                break;
                case 5:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 13;
                  break;
                  case 3:
                          hc2 = 6;
                  break;
                  case 4:
                          hc2 = 4;
                  break;
				  }				   
                break;
                case 6:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 7;
                  break;
                  case 4:
                          hc2 = 5;
                  break;
				  }
				   
                    break;
                case 7:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 8;
                  break;
                  case 4:
                          hc2 = 6;
                  break;
				  }				   
                break;
                case 8:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 7;
                  break;
				  }				   
                break;
                case 12:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 4;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 13;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }				   
                break;
                case 13:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 5;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 12;
                  break;
				  }				   
                break;
                case 9:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 =17;
                  break;
                  case 3:
                          hc2 = 10;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }				   
                break;
                case 10:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 18;
                  break;
                  case 3:
                          hc2 = 11;
                  break;
                  case 4:
                          hc2 = 9;
                  break;
				  }				   
                break;
                case 11:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 19;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 10;
                  break;
				  }				   
                break;
                case 14:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 22;
                  break;
                  case 3:
                          hc2 = 15;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }				   
                break;
                case 15:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 23;
                  break;
                  case 3:
                          hc2 = 16;
                  break;
                  case 4:
                          hc2 = 14;
                  break;
				  }				   
                break;
                case 16:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 24;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 15;
                  break;
				  }				   
                break;
                case 17:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 9;
                  break;
				  case 2:
                          hc2 = 25;
                  break;
                  case 3:
                          hc2 = 18;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }                   
                break;
                case 18:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 10;
                  break;
				  case 2:
                          hc2 = 26;
                  break;
                  case 3:
                          hc2 = 19;
                  break;
                  case 4:
                          hc2 = 17;
                  break;
				  }                   
                break;
                case 19:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 11;
                  break;
				  case 2:
                          hc2 = 27;
                  break;
                  case 3:
                          hc2 = 20;
                  break;
                  case 4:
                          hc2 = 18;
                  break;
				  }                   
                break;
                case 20:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 28;
                  break;
                  case 3:
                          hc2 = 21;
                  break;
                  case 4:
                          hc2 = 19;
                  break;
				  }                   
                break;
                case 21:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 29;
                  break;
                  case 3:
                          hc2 = 22;
                  break;
                  case 4:
                          hc2 = 20;
                  break;
				  }                   
                break;
                case 22:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 14;
                  break;
				  case 2:
                          hc2 = 30;
                  break;
                  case 3:
                          hc2 = 23;
                  break;
                  case 4:
                          hc2 = 21;
                  break;
				  }                   
                break;
                case 23:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 15;
                  break;
				  case 2:
                          hc2 = 31;
                  break;
                  case 3:
                          hc2 = 24;
                  break;
                  case 4:
                          hc2 = 22;
                  break;
				  }                   
                break;
                case 24:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 16;
                  break;
				  case 2:
                          hc2 = 32;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 23;
                  break;
				  }                   
                break;
                case 25:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 17;
                  break;
				  case 2:
                          hc2 = 33;
                  break;
                  case 3:
                          hc2 = 26;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }                   
                break;
                case 26:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 18;
                  break;
				  case 2:
                          hc2 = 34;
                  break;
                  case 3:
                          hc2 = 27;
                  break;
                  case 4:
                          hc2 = 25;
                  break;
				  }                   
                break;
                case 27:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 19;
                  break;
				  case 2:
                          hc2 = 35;
                  break;
                  case 3:
                          hc2 = 28;
                  break;
                  case 4:
                          hc2 = 26;
                  break;
				  }                    
                break;
                case 28:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 20;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 29;
                  break;
                  case 4:
                          hc2 = 27;
                  break;
				  }                   
                break;
                case 29:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 21;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 30;
                  break;
                  case 4:
                          hc2 = 28;
                  break;
				  }                   
                break;
                case 30:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 22;
                  break;
				  case 2:
                          hc2 = 38;
                  break;
                  case 3:
                          hc2 = 31;
                  break;
                  case 4:
                          hc2 = 29;
                  break;
				  }                  
                break;
                case 31:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 23;
                  break;
				  case 2:
                          hc2 = 39;
                  break;
                  case 3:
                          hc2 = 32;
                  break;
                  case 4:
                          hc2 = 30;
                  break;
				  }                   
                break;
                case 32:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 24;
                  break;
				  case 2:
                          hc2 = 40;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 31;
                  break;
				  }                   
                break;
                case 33:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 25;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 34;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }                    
                break;
                case 34:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 26;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 35;
                  break;
                  case 4:
                          hc2 = 33;
                  break;
				  }                   
                break;
                case 35:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 27;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 34;
                  break;
				  }                   
                break;
                case 38:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 30;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 39;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }                   
                break;
                case 39:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 31;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 40;
                  break;
                  case 4:
                          hc2 = 38;
                  break;
				  }                    
                break;
                case 40:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 32;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 39;
                  break;
				  }                    
                break;
                case 36:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 44;
                  break;
                  case 3:
                          hc2 = 37;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }                   
                break;
                case 37:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 45;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 36;
                  break;
				  }                   
                break;
                case 41:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 42;
                  break;
                  case 4:
                          hc2 = 0;
                  break;
				  }                   
                break;
                case 42:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 43;
                  break;
                  case 4:
                          hc2 = 41;
                  break;
				  }                   
                break;
                case 43:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 44;
                  break;
                  case 4:
                          hc2 = 42;
                  break;
				  }                   
                break;
                case 44:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 36;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 45;
                  break;
                  case 4:
                          hc2 = 43;
                  break;
				  }                   
                break;
                case 45:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 37;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 46;
                  break;
                  case 4:
                          hc2 = 44;
                  break;
				  }                   
                break;
                case 46:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 47;
                  break;
                  case 4:
                          hc2 = 45;
                  break;
				  }                    
                break;
                case 47:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 48;
                  break;
                  case 4:
                          hc2 = 46;
                  break;
				  }                   
                break;
                case 48:
				  switch(myonu)
				  {
				  case 1:
                          hc2 = 0;
                  break;
				  case 2:
                          hc2 = 0;
                  break;
                  case 3:
                          hc2 = 0;
                  break;
                  case 4:
                          hc2 = 47;
                  break;
				  }                   
                    break;
            }
            // Clears the direction so step 6 waits for new input after this move.
            myonu = 0;
	}
	/// <summary>
	/// Takes one life from PlayerPrefs and, on success, resets the board and the interface. It
	/// returns false, without saving, when no life was left.
	/// </summary>
	private bool cansayisinibirAzalt() {
	bool durum=true;
		can = PlayerPrefs.GetInt("cansayisi");
		can--;
		 if (can >= 0) {
            PlayerPrefs.SetInt("cansayisi", can);
            // Starts the refill timer only when lives drop from the maximum. With a maximum of 5,
            // going from 5 to 4 sets canzaman, while 4 to 3 keeps the running timer.
            if (can == PlayerPrefs.GetInt("maxcansayisi")-1) {
                PlayerPrefs.SetString("canzaman", DateTime.Now.ToString());
            }            
		   ciceklerinilkhali();
			 oyununoynanmasiniayarla();
        }
		else{
		 durum=false;
		}
		return  durum;
	}
	/// <summary>
	/// Resets the button and ad components, shows the score table and move text, and writes the
	/// move count and the three "required/count" texts.
	/// </summary>
	private void oyununoynanmasiniayarla() {
	  GameObject.Find("arti1hamle").GetComponent<level72kodartihamlekazanbutonu>().drm=0;
	  GameObject.Find("arti1hamle").GetComponent<level72kodartihamlekazanbutonu>().drm1=0;
	  GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm=0;
	  GameObject.Find("Tekraroyna").GetComponent<level72kodtektaroyna>().drm1=0;
      GameObject.Find("script").GetComponent<level72kodReklam>().reklam=0;
	  GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;	   
	  GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
	  GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
      GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
	  GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+ hedeftcs[1].ToString();
	  GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+ hedeftcs[2].ToString();
	  GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+ hedeftcs[3].ToString();
	}
	
	/// <summary>
	/// Parks the four completion effects and leaves them stopped, because the last call made on
	/// each is Stop.
	/// </summary>
	private void efekleri1000gotur() {
	   GameObject.Find("particlecicektamamlandi").transform.position=new Vector3(1000f,1000f,1000f);
	   GameObject.Find("particlecicektamamlandi1").transform.position=new Vector3(1000f,1000f,1000f);
	   GameObject.Find("particlecicektamamlandi2").transform.position=new Vector3(1000f,1000f,1000f);
	   GameObject.Find("particlecicektamamlandi3").transform.position=new Vector3(1000f,1000f,1000f);
	    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
	   GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
	   GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	   GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Stop();
	    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
	   GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
	   GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
	   GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
	    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
	   GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
	   GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	   GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Stop();
	}
	/// <summary>
	/// Builds a new board: resets counters and targets, places the target markers, randomises all
	/// cells, overwrites fixed cells with jokers and set colours, then shows the flowers and places
	/// the bugs.
	/// </summary>
	private void ciceklerinilkhali() {
		
		// Sets the move budget, clears the flags and goes back to section 0.
		hamlesayisi=50;
		hedef1yerinegotur=false;
		hedefyeriaynimi=false;
		bocekvar=false;
		
		bolum=0;
		hangihedef=2;
		// Targets for colours 1 to 3 are 3, 3 and 2; the fourth value is not checked for the win.
		hedefcs[1]=3; 
		hedefcs[2]=3; 
		hedefcs[3]=2; 
		hedefcs[4]=4; 
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		
		reklam15saniye=true;
		
		// The eight target cells, paired by index with the colours set in hedef2kontrol1.
		hedef2[1]=2;
		hedef2[2]=7;
		hedef2[3]=12;
		hedef2[4]=13;
		hedef2[5]=36;
		hedef2[6]=37;
		hedef2[7]=42;
		hedef2[8]=47;
		
		hedef2kontrol[1]=0; // hedefteki cicege denk geldimi
		hedef2kontrol[2]=0;
		hedef2kontrol[3]=0;
		hedef2kontrol[4]=0;
		hedef2kontrol[5]=0;
		hedef2kontrol[6]=0;
		hedef2kontrol[7]=0;
		hedef2kontrol[8]=0;
		
		hedef2kontrol1[1]=1; // hangi tamamlanacak
		hedef2kontrol1[2]=2;
		hedef2kontrol1[3]=3;
		hedef2kontrol1[4]=1;
		hedef2kontrol1[5]=2;
		hedef2kontrol1[6]=3;
		hedef2kontrol1[7]=1;
		hedef2kontrol1[8]=2;		
		
		// Puts each target marker and its background on its cell at scale 1, with the marker one
		// unit lower in z and the background half a unit higher.
		if(hangihedef==2)
			{
			   for(int x=1;x<=hedef2sayi; x++)
			   {
			     GameObject.Find("hedef2cicek"+x.ToString()).transform.localScale=new Vector3(1,1,1);
				 GameObject.Find("hedef2zemincicek"+x.ToString()).transform.localScale=new Vector3(1,1,1);
				 GameObject.Find("hedef2cicek"+x.ToString()).transform.position=(dizihucrenokta[(hedef2[x])]);
				 GameObject.Find("hedef2zemincicek"+x.ToString()).transform.position=(dizihucrenokta[(hedef2[x])]);
				 GameObject.Find("hedef2cicek"+x.ToString()).transform.Translate(0f,0f,-1);				 
				 GameObject.Find("hedef2zemincicek"+x.ToString()).transform.Translate(0f,0f,0.5f);
			   }
			}
		// Resets the joker cadence and the bug level, and restores every cell object's scale.
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		for(int x=1; x<=hs; x++)
		{
		GameObject.Find("c"+x.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		
       
		// Parks and hides every cell object, gives cell x object x again and clears codes and
		// bugs.
		for(int x=1;x<=hs;x++)
		{
		  GameObject.Find("c"+x.ToString()).GetComponent<MeshRenderer>().enabled=false;
		         GameObject.Find("c"+x.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
				hucrekod[x]=0;
			    // Restores the identity mapping, so a fresh board starts with cell x drawing
			    // "c"+x.
			    hucrecicekisimleri[x]=x;
				
				hucrebocek[x]=0;
		}
		// Keeps slot 0 at 0, so lookups through an unused neighbour slot (value 0) read an empty
		// cell.
		hucrekod[0]=0;
		// Gives every cell a random base colour before the fixed cells below overwrite some of
		// them.
		for(int x=1; x<=hs; x++)
		{
		   hucrekod[x]=UnityEngine.Random.Range(1,renksayisi+1);
		}
			// Places six bugs on fixed cells only when bocekvar is true. It was set to false at
			// the top of this method, so this block runs only if that line changes.
			if(bocekvar==true)
			{
			for(int x=1; x<=hs; x++)
		    {
		       hucrebocekisimleri[x]=0;
		    }
			 
			 hucrebocek[6]=1;
			 hucrebocek[13]=1;
			 hucrebocek[18]=1;
			 hucrebocek[25]=1;
			 hucrebocek[30]=1;
			 hucrebocek[37]=1;
			 
			 int bck=0;
		     for(int x=1; x<=hs; x++)
		     {
		       if(hucrebocek[x]==1)
			   {
		         hucrekod[x]=0; 
				 bck=bck+1;
				 hucrebocekisimleri[x]=bck;
			    }
		     }			
			}
		    // Twelve cells start as jokers.
		    hucrekod[17]=100;  
			hucrekod[19]=100;
            hucrekod[21]=100;
            hucrekod[23]=100;

            hucrekod[26]=100;
            hucrekod[28]=100;
            hucrekod[30]=100;
            hucrekod[32]=100;

            hucrekod[1]=100;
            hucrekod[8]=100;
            hucrekod[41]=100;
            hucrekod[48]=100;			
			
			// Fixed starting colours for the cells around the targets; cells not listed keep their
			// random colour.
			hucrekod[3]=1;
            hucrekod[2]=1;
            hucrekod[4]=3;
            hucrekod[5]=1;

            hucrekod[7]=2;
            hucrekod[6]=2;
            hucrekod[12]=3;
            hucrekod[13]=1;

            hucrekod[36]=2;
            hucrekod[37]=3;
            hucrekod[43]=1;
            hucrekod[42]=1;

            hucrekod[44]=2;
            hucrekod[45]=3;
            hucrekod[47]=2;
            hucrekod[46]=2;
		// Sets each cell's material by code range and shows every cell with a nonzero code other
		// than 9 at its position.
		for(int x=1; x<=hs; x++)
		{
		  if(hucrekod[x]==100)
          {
		    GameObject.Find("c"+x).GetComponent<Renderer>().material=mat[0];		  
		  }
		  else if(hucrekod[x]>20)
		  {
		    GameObject.Find("c"+x).GetComponent<Renderer>().material=mat[(hucrekod[x]%10)+12];		  
		  }
          else if(hucrekod[x]>10)
          {
            GameObject.Find("c"+x).GetComponent<Renderer>().material=mat[(hucrekod[x]%10)+6];		  
		  }
		   else{
			GameObject.Find("c"+x).GetComponent<Renderer>().material=mat[hucrekod[x]];
		   }
          
          // Empty cells (code 0) stay parked.
          if(hucrekod[x]>0 && hucrekod[x]!=9)
		  {
		  GameObject.Find("c"+x.ToString()).GetComponent<MeshRenderer>().enabled=true;
            GameObject.Find("c"+x.ToString()).transform.position=dizihucrenokta[x];
		  }		  
		}
				
		// Resets the scale of bug objects 1 to 12 before placing them.
		for(int x=1;x<=12; x++)
		  {
		  GameObject.Find("bocek"+x.ToString()).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
		  }
		  
		  // Places bug objects in cell order starting at bocek1, matching the numbering
		  // hucrebocekisimleri uses.
		  int bck1=1;
		  for(int x=1; x<=hs; x++)
		  {
		    if(hucrebocek[x]==1)
			{
		  GameObject.Find("bocek"+bck1.ToString()).transform.position=dizihucrenokta[x];
		   bck1++;}
		  }
		  
		 // Saves each marker's flight start: its cell position moved 10 units down in z, used by
		 // drmh2 step 3.
		 for(int x=1;x<=hedef2sayi;x++)
		 {
		  gecicibaslangicnokta[x]=dizihucrenokta[hedef2[x]];
		  gecicibaslangicnokta[x].z-=10f;
		 }
		 
		// Parks and stops the completion effects so nothing from an earlier board stays visible.
		efekleri1000gotur();
	}
}
