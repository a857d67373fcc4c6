/*
 * Runs a 40-cell flower-merge board as a frame-driven state machine: every frame Update takes one
 * step of the main state drm, and each state either acts once and advances or animates through
 * hiz, buyukluk or sayac until a target is reached. A move starts from two public fields,
 * hareketlicicek (the moving object's name) and myonu (a direction). A fixed table turns them into
 * a source cell hc1 and a destination hc2, and the flower then bounces back, slides into an empty
 * cell, or merges; a merge adds 10 to the destination code, and codes 31–49 count as completed and
 * fly to a score slot. When two code-100 cells meet they burst, raising the level of neighbouring
 * flowers and chaining through any code-100 neighbours, which wait in a queue. After the main
 * switch, three more switches on drmbocek1, drmbocek2 and drmh2 run side animations in the same
 * frame, and several main states wait for them to return to 0. Lives and their refill clock are
 * kept in PlayerPrefs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class level71kodgame : MonoBehaviour
{
	/// <summary>
	/// Score-slot positions indexed by colour digit 1..4, with slot 0 unused. They are filled from
	/// the htc1..htc4 markers and serve as flight targets for completed flowers and as particle
	/// positions in efekpuantablosunda.
	/// </summary>
	Vector3[] dizitcy=new Vector3[5];
	/// <summary>
	/// Camera stops. Index 0 is the view used when no opening pan plays, 1→2→3 is the opening pan
	/// in kamerayihareketettir, and 3→4 and 4→5 are the pans between board sections.
	/// </summary>
	Vector3[] dizicamera=new Vector3[7];
	Vector3 kameranokta;
	/// <summary>
	/// Required count per slot. Only index 1 is compared with hedeftcs[1] in
	/// hedeftamamlandimikontrolet and shown in htext1.
	/// </summary>
	int[] hedefcs=new int[5];
	/// <summary>
	/// Collected count per slot, raised by the colour digit of each completed flower that is
	/// counted; with hedefyeriaynimi true, the single-flower and burst paths count into slot 1.
	/// </summary>
	int[] hedeftcs=new int[5];
	/// <summary>
	/// True while at least one cell has hucrebocek equal to 1. It is recomputed by scanning cells
	/// 1..hs after bocek cells are cleared, and it gates states 400+, the spawn filter and the
	/// drmbocek1 start.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Sub-state driven inside tamamlanancicekyerinegit next to drm1: 1–3 look up hc2's neighbours,
	/// 4/40/41 fly bocektop objects to neighbours holding a bocek, 5/6 shrink and clear them, 8
	/// recomputes bocekvar, and 100 tells drm1 case 8 it may hand back to drm 19.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Runs cases 1–5 in the second switch of Update. States 302 and 323 set it to 1, and states
	/// 315, 3230 and 330 wait for it to drop back to 0.
	/// </summary>
	int drmbocek1; //ayni renkte giden cevre bocek vurma
	/// <summary>
	/// Set to 1 by states 3040/3250 when a completed flower next to a burst has a bocek neighbour;
	/// cases 1–6 fly balls along the bocektopnereden→bocektopnereye pairs and then clear those
	/// cells.
	/// </summary>
	int drmbocek2; //tamamlanan cicekten boceklere top giden sayac
	/// <summary>
	/// Target cells for goal mode 2, held in slots 1..hedef2sayi.
	/// </summary>
	int[] hedef2 = new int[9];
	/// <summary>
	/// State per target: 0 waiting, 2 just hit and being animated by the drmh2 switch, 1 finished
	/// and no longer matchable.
	/// </summary>
	int[] hedef2kontrol = new int[9];
	/// <summary>
	/// Colour digit (code % 10) that a completed flower needs at that target cell; it is also the
	/// score slot the target icon flies to.
	/// </summary>
	int[] hedef2kontrol1 = new int[9];
	Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Scale and lerp parameter of the drmh2 animation, kept apart from buyukluk and hiz so it can
	/// run while the main states animate.
	/// </summary>
	float h2buyukluk;
	float h2hiz;
	/// <summary>
	/// Resting flower scale. Grow animations start from it, and hidden flowers are reset to it so
	/// they appear at normal size when reused.
	/// </summary>
	float cicekbuyuklugu=1.3f;
	/// <summary>
	/// Scale used by the bocek shrink in drmbocek1 and by the ball lerp and shrink in drmbocek.
	/// </summary>
	float hizbocek;
	float hizbocek2;
	/// <summary>
	/// Takes values 1..3 inside kamerayihareketettir: 1 pans, 2 pauses, 3 pans again and ends the
	/// pan.
	/// </summary>
	int ky=1; //Kameranın Kacinci Aşamasinda oldugu
	/// <summary>
	/// Upper bound of every per-cell loop here; cells are numbered 1..hs and the arrays have 41
	/// slots, so index 0 works as a sentinel whose code and bocek flag stay 0.
	/// </summary>
	int hs=40; //hucre sayisi
	int hedef2sayi=8;
	/// <summary>
	/// Scene position of each cell, captured in Awake from objects c1..c40 before they are moved
	/// away. Animations lerp between these points.
	/// </summary>
	Vector3[] dizihucrenokta=new Vector3[41]; //hucrenoktalari
	/// <summary>
	/// Starts as the identity (cell i shows object ci) and changes only by swapping two entries, so
	/// it stays a permutation of 1..40 and every cell owns exactly one object, shown or hidden.
	/// </summary>
	int[] hucrecicekisimleri=new int[41]; //her hucrenin isim numarası
	/// <summary>
	/// 0 is empty, the ones digit is the colour 1..renksayisi, the tens digit is the merge level,
	/// 31–49 means completed, and 100 is the joker. For example, 3 merged with 3 gives 13, two 13s
	/// give 23, and two 23s give 33, which completes.
	/// </summary>
	int[] hucrekod=new int[41]; //hucrelerin hangi renk ve karakterde olduğu
	/// <summary>
	/// A cell with a bocek has code 0, but state 10 checks this flag first, so a flower moved onto
	/// it bounces back instead of sliding in.
	/// </summary>
	int[] hucrebocek=new int[41]; //hucrelerin hangi hucrelerde bocek oldugu
	int[] hucrebocekisimleri=new int[41]; //bocegin hucredeki ismi
	/// <summary>
	/// Scratch list of candidate empty cells, filled from index 1 by boshucreyeyenicicekata.
	/// </summary>
	int[] boshucrelerisec=new int[41];
	/// <summary>
	/// Selects the spawn range in boshucreyeyenicicekata and the branch in state 19.
	/// ciceklerinilkhali sets it to 0, which keeps cells 1..40 in play and skips the section
	/// checks.
	/// </summary>
	int bolum;//bolum sayisi 1 2 3
	/// <summary>
	/// Queue of code-100 cells waiting to burst in the chain reaction. Slots 1..15 are used, 0
	/// marks a free slot, and state 321 fires the first non-zero entry.
	/// </summary>
	int[] jokercevjoker=new int[41];
	/// <summary>
	/// Number of non-zero entries in jokercevresi after a lookup. Loops over neighbours stop at
	/// this count, which is correct because the table fills entries from slot 1 without gaps.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// Counts the spawn rolls that came out 2; every fourth one turns the new flower into code 100.
	/// </summary>
	int jokersirasi;
	/// <summary>
	/// Flight target for each entry of jokercevresitamamlanancicek, taken from dizitcy by that
	/// flower's colour digit.
	/// </summary>
	Vector3[] dizijokertcy=new Vector3[9];
	/// <summary>
	/// Neighbours of the last cell passed to jokercevresinibul, in slots 1..7, with unused slots at
	/// 0.
	/// </summary>
	int[] jokercevresi=new int[9];
	/// <summary>
	/// Completed neighbours (codes 31–49) of the current burst, packed from slot 1;
	/// tamamlananciceksayisi holds how many there are.
	/// </summary>
	int[] jokercevresitamamlanancicek=new int[9];
	int tamamlananciceksayisi;
	/// <summary>
	/// No case handles 0 or 52, so after states 26 and 51 the main switch idles until drm is
	/// assigned again. This class never assigns 60, which resumes play.
	/// </summary>
	public int drm; //asamalar
	bool hedefyeriaynimi; //Hedef1 icin tamamlanan cicekleri tamamlanan ciceklerin rengindeki hedef yeri
	/// <summary>
	/// Runs from 1 up to 9 inside tamamlanancicekyerinegit; state 16 sets it to 1 just before state
	/// 18 starts calling that method.
	/// </summary>
	int drm1; //hc1 den gelen hc2 de oluşan tamamlanan cicegin yerine gitme
	/// <summary>
	/// Flower materials in six-wide blocks: the index is level*6 + colour, where level is the
	/// code's tens digit 0..3, and index 0 is the code-100 material. For example, code 24 uses
	/// mat[4+12] = mat[16].
	/// </summary>
	Material[] mat=new Material[25];
	/// <summary>
	/// Indexed by bocekseviye 1..5; slot 0 is unused.
	/// </summary>
	Material[] matbocek=new Material[6];
	/// <summary>
	/// States 1–6 fly goal-mode-2 targets to their slots. States 17, 304 and 325 start it, and
	/// states 19, 309 and 330 wait for 0.
	/// </summary>
	public int drmh2; //hedef2 ye ilgili
	/// <summary>
	/// Moves left. It is spent in state 43, or in hedeftamamlandimikontrolet when the goal is met,
	/// and reaching 0 opens the out-of-moves panel.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// Set true in state 5 and false in state 6 once a direction arrives, so it marks the window in
	/// which input is awaited.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Column of the move table in hareketlicicekneredennereye, 1..4, with 0 meaning no input. This
	/// class only reads it and clears it back to 0.
	/// </summary>
	public int myonu; //hareketin yonu
	/// <summary>
	/// hc1 is found by comparing this name with "c" + each cell's entry in hucrecicekisimleri.
	/// </summary>
	public string hareketlicicek;
	int can;
	float buyukluk; //cicegin buyuklugu
	int tckodu;
	int hangihedef;
	int bocekseviye;
	Material matx;
	int renksayisi;
	int hc1; //hareketli cicegin hucre numarasi
	/// <summary>
	/// 0 here means the move table had no cell in that direction.
	/// </summary>
	int hc2; //hareketli cicegin gidecegi hucre numarasi
	/// <summary>
	/// Shared lerp parameter or scale for many states. It is reset before each animation, so one
	/// animation must finish before the next one using it starts.
	/// </summary>
	float hiz; //hareket hizi
	/// <summary>
	/// Start points of the drmh2 flight: each target cell's position moved 10 units toward negative
	/// z.
	/// </summary>
	Vector3[] gecicibaslangicnokta=new Vector3[10];
	int sayac; //levelin acilmasini yavaslatmak icin
	/// <summary>
	/// Frame counter used by the 56-frame pauses in states 3090 and 3210.
	/// </summary>
	int sayac1;
	/// <summary>
	/// Controls whether the out-of-moves panel offers the extra-move button. ciceklerinilkhali sets
	/// it true for each life, and the panel clears it after showing once.
	/// </summary>
	bool reklam15saniye;
	double fark; //ne kadar zaman oyundan cikiliyor donguleri icin
	/// <summary>
	/// Seconds left until the next life, computed in state 202.
	/// </summary>
	double fark1;
	/// <summary>
	/// Life refill interval in seconds, read from PlayerPrefs "cansure".
	/// </summary>
	int sure;
	/// <summary>
	/// Code-100 cell bursting in the current chain step, taken from the queue in state 321.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to their slot and are counted; when false, they only shrink
	/// away and their codes are cleared.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// bocek count from the previous state-400 check, used to tell whether any bocek was removed
	/// since then.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Cell the moving bocek leaves (bocekhucre1) and the neighbour it moves into and eats
	/// (bocekhucre2).
	/// </summary>
	int bocekhucre1;
	int bocekhucre2;
	int[,] jokercevresi2=new int[9,9];
	/// <summary>
	/// Pairs for the drmbocek2 ball flight, from a completed-flower cell to a bocek cell, in slots
	/// 1..16.
	/// </summary>
	int[] bocektopnereden=new int[17];
	int[] bocektopnereye=new int[17];
	/// <summary>
	/// Second neighbour buffer filled by jokercevresinibul1, so bocek lookups around completed
	/// flowers do not overwrite jokercevresi while the burst still uses it.
	/// </summary>
	int[] jokercevresi2a=new int[9];
	/// <summary>
	/// Static and built on first use, so one map is shared by every instance of this class.
	/// </summary>
	static private Dictionary<string,int> dilsirasi;
	
	/// <summary>
	/// Captures the scene layout before play: slot markers, camera stops, materials and the c1..c40
	/// cell positions, then hides HUD pieces. The board itself is filled later by ciceklerinilkhali
	/// when state 1 runs.
	/// </summary>
	void Awake ()
	{
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
		dizicamera[1]=new Vector3(0.3f,-11f,-10);
		dizicamera[2]=new Vector3(0.3f,15f,-10);
		dizicamera[3]=new Vector3(0.3f,-5f,-10);
		dizicamera[4]=new Vector3(0.3f,2.22f,-10);
		dizicamera[5]=new Vector3(0.3f,11.5f,-10);
		dizicamera[6]=new Vector3(0.3f,15f,-10);
		// Parks the camera away from the board so nothing shows until a state moves it to
		// dizicamera[0] or starts a pan.
		GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);
		hamlezamani=false;
		renksayisi=4;
		hiz=0;
		sayac=0;
		drmh2=0;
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
		matbocek[1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5]=GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		// dizitcy has to be set before any efekpuantablosunda call places particles at the slots.
		tamamlananciceklerinyerleri();
		for(int i=1;i<=hs;i++)
		{
			// The position must be read before the object is moved to (1000,1000,1000), because
			// the scene placement of objects c1..c40 defines the board.
			dizihucrenokta[i]=GameObject.Find("c"+i).transform.position;
			GameObject.Find("c"+i).transform.position=new Vector3(1000,1000,1000);
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled=false;
	}
	/// <summary>
	/// Refreshes slots 1..4 from the htc markers' current positions; called in Awake, in state 4
	/// and after each section pan.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
		dizitcy[4]=GameObject.Find("htc4").transform.position;
	}
	
	/// <summary>
	/// Start runs after every Awake, so the Find calls in Awake have finished before this object is
	/// destroyed.
	/// </summary>
	void Start ()
	{
		Destroy(GameObject.Find("materyaller"));
	}
	/// <summary>
	/// Opening pan: at 0.5 per second the first leg takes 2 s, the pause lasts 11 frames, and the
	/// second leg at 2 per second takes 0.5 s. The arrival tests work because Vector3.Lerp clamps t
	/// to 1 and then returns the end point exactly.
	/// </summary>
	void kamerayihareketettir()
	{
		switch(ky)
			{
			case 1:
				hiz+=Time.deltaTime*0.5f;
				GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
				if(GameObject.Find("Main Camera").transform.position==dizicamera[2])
					{
					sayac=0;
					ky=2;
					hiz=0;
					}
				break;
			case 2:
				sayac++;
				if(sayac>10)
				{
				ky=3;
				hiz=0;
				}
				break;
			case 3:
				hiz+=Time.deltaTime*2;
				GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
				if(GameObject.Find("Main Camera").transform.position==dizicamera[3])
				{
					// Moves drm from 3 to 4 on arrival, so the next frame runs state 4 and this
					// pan is not called again.
					drm++;
				}
				break;
			}
	}
	/// <summary>
	/// Steps the main state drm once per frame, then the drmbocek1, drmbocek2 and drmh2 machines in
	/// that order, so a sub-machine started by the main switch runs its first step in the same
	/// frame.
	/// </summary>
	void Update ()
	{
		switch(drm)
		{
		// Spends one life. If none is left, the no-lives screen follows in state 200.
		case 1: //ilk acilis drmi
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
			// bolum is 0 after ciceklerinilkhali, so this branch goes to state 4 with the camera
			// at dizicamera[0]; only bolum 1 plays the opening pan in state 3.
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
			if(bolum==1)
				{
				hiz=0;
				ky=1;
				drm++;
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
		// Puts the extra-move button, retry button and ad component back to their idle values so a
		// fresh round starts with them inactive.
		case 4:
			GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level71kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm++;
			break;
		case 5:
			hamlezamani=true;
			drm++;
			break;
		// Waits frames until myonu is given a direction.
		case 6:
			if(myonu>0)
			{
				hamlezamani=false;
				drm=7;
			}
			break;
		// With no destination the flower does not animate and no move is spent; the input window
		// reopens.
		case 7:
			hareketlicicekneredennereye();//hangi hucreden hangi cicegin hangi hucreye geleceğini bulur
			if(hc2==0)
					{myonu=0;drm=5;}
			else
				drm=8;
			break;
		// The destination's object is pushed 1 unit along +z while the moving flower slides to it,
		// and state 10 undoes the push.
		case 8:
			cicekparticlerenkbelirle(hc1);
			if(hc2>0)
				cicekparticlerenkbelirle(hc2);
			hiz=0;
			drm=9;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
		case 9:
			cicegih1denh2hareketettir(); //hareketli cicegi h1 den h2 ye gonderir
			break;
		// Order matters: a bocek cell (code 0) is checked before the empty test, so it bounces the
		// flower back rather than taking it in; an occupied cell goes to the merge check.
		case 10: //donus hareketi 1 den 2 ye ve 2 den 1 ye
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
			if(hucrebocek[hc2]==1) //hareketli cicegin bulunacagi hucrede bocek varmi
				drm=35;
			else
			if(hucrekod[hc2]==0) //hareketli cicegin bulunacagi hucrede baska cicek var mi
				drm=40;
			else
				drm=15;
			break;
		// hamleyikontrolet may be called twice. If the first call returned 1 after copying the
		// mover's code into a code-100 destination, both codes are now equal, so the second call
		// returns 1 too; 0 sends the flower back in state 35 without spending a move.
		case 15:
			if(hamleyikontrolet()==2)
				drm=300;
			else
			if(hamleyikontrolet()==1)  
				drm=16;
			else
				drm=35;
			break;
		// For example, two 22s give 32, which completes (31–49) and goes through states 17/18; a
		// result such as 12 skips the completion animation and goes to state 41.
		case 16:
			cicegibirlestir();  //ciceklerin bir birlesmesi durumu
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
				{drm=17;drm1=1;}
			else
				drm=41;
			break;
		case 17:
			if(hangihedef==2)
				{
				if(tamamlanancicekhedef2icindemi()==true)
					drmh2=1;
				drm=18;
				}
			else
				{
				drm=18;
				}
			break;
		// tamamlanancicekyerinegit runs every frame and itself sets drm to 19 once both its
		// animation and the drmbocek side have finished.
		case 18:
			tamamlanancicekyerinegit();
			break;
		// In goal mode 2 each branch holds here until drmh2 is back to 0, so the target flight
		// finishes first. bolum 0 goes straight to the goal check, and 1–4 go to their own section
		// states.
		case 19:
			switch(bolum)
			{
				case 0:
					if(hangihedef==2)
						{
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
				case 1:
					if(hangihedef==2)
						{
						if(drmh2==0)
							{drm=500;}
						}
					else
						{
						drm=500;
						}
					break;
				case 2:
					if(hangihedef==2)
						{
						if(drmh2==0)
							{drm=502;}
						}
					else
						{
						drm=502;
						}
					break;
				case 3:
					if(hangihedef==2)
						{
						if(drmh2==0)
							{drm=504;}
						}
					else
						{
						drm=504;
						}
					break;
				case 4:
					if(hangihedef==2)
						{
						if(drmh2==0)
							{drm=506;}
						}
					else
						{
						drm=506;
						}
					break;
			}
			break;
		// bolum1kontrolet passes when cells 28, 26, 25 and 23 hold no bocek; bolum then becomes 2
		// and state 501 pans the camera, otherwise the goal check follows.
		case 500: //bolum 1 flag
			if(bolum1kontrolet()) //demekki bolum 1 bitmeli
			{
				bolum=2;
				hiz=0;
				drm++;
			}
			else
				drm=24;
			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;
		// Same idea for the second section: cells 17, 19, 20 and 22 must be free of bocek before
		// bolum becomes 3 and state 503 pans.
		case 502:
			if(bolum2kontrolet())
			{
				bolum=3;
				hiz=0;
				drm++;
			}
			else
				drm=24;
			break;
		case 503:
			kamerabolum2denbolum3ye();
			break;
		// The third section has no further check and goes straight to the goal check.
		case 504:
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
		// If the goal is met, hedeftamamlandimikontrolet spends this move itself, since this
		// branch skips state 43.
		case 24:
			if(hedeftamamlandimikontrolet()==true)
				{
				drm++;
				sayac=0;
				}
			else
				drm=41;
			break;
		// Pauses 91 frames before the finish screen.
		case 25:
			sayac++;
			if(sayac>90)
				drm++;
			break;
		// drm 0 has no case, so the main switch does nothing afterwards.
		case 26:
			hedeftamamlandi();
			drm=0;
			break;
		// Bounce-back: a move into a bocek cell or onto a non-matching flower returns the flower
		// to hc1 without spending a move.
		case 35:
			hiz=0;
			drm++;
			break;
		// At speed 11 the return slide takes about 0.09 s.
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;
		// Sliding into an empty cell swaps the data of the two cells; it then spends a move and
		// spawns a flower through states 41–43.
		case 40:
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm++;
			break;
		// With bocek on the board, the bocek turn (400+) runs before the new spawn.
		case 41:
			if(bocekvar==true)
				drm=400;
			else
				drm=42;
			break;
		case 42:
			boshucreyeyenicicekata();
			drm++;
			break;
		// A slide into an empty cell, or a merge that does not meet the goal, ends here: one move
		// is spent, and at 0 the out-of-moves panel opens after a 46-frame pause.
		case 43:
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
			if(hamlesayisi<=0)
			{
				sayac=0;
				drm=50;
			}
			else
			{
				drm=5;
			}
			break;
		case 50:
			sayac=0;
			drm++;
			break;
		case 51:
			sayac++;
			if(sayac>45)
			{
			hamlesifirlandipenceresi();
			drm++;
			}
			break;
		// Resumes after the extra-move button. It restores the camera saved in
		// hamlesifirlandipenceresi and takes the new move count from that button's artipuan.
		case 60:
			GameObject.Find("Main Camera").transform.position=kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200: //can sayisina bagli reklam seceneigi
			ilkAcilisCanSayisiSifir();
			drm++;
			break;
		// Shows the lives panel and reads the refill interval used by the countdown in state 202.
		case 201:
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
			GameObject.Find("script").GetComponent<level71kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm++;
			break;
		case 202:
			string fs="a"; string	gs="b";
			// Passing Now through its default string drops fractions of a second, so the
			// difference to the stored "canzaman" text is a whole number of seconds and the mm:ss
			// text has no decimals.
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=sure-fark1;
			// Below zero the interval has passed: lives are recomputed, the ad flag is cleared,
			// and state 1 tries again to spend a life.
			if(fark1<0)
			{
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level71kodReklam>().reklam=0;
				drm=1;
			}
			else
			{
				// Minutes padded to two digits. For example, 754 s left gives "12" and 34 s, so
				// "12:34"; 125 s gives "02" and "05"; 45 s gives "00" and "45".
				if(fark1>=600)
					fs=((fark1-(fark1%60))/60).ToString();
				else if(fark1>=60)
					fs="0"+((fark1-(fark1%60))/60).ToString();
				else
					fs="00";
				if((fark1%60)<10)
					gs="0"+(fark1%60).ToString();
				else
					gs=(fark1%60).ToString();
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=fs+":"+gs;
			}
			break;
		// Two code-100 cells met. The queue is cleared, hc2's neighbours get the burst effect,
		// both objects are hidden and both cells become empty.
		case 300: //2 joker birlesmesi
			for(int i=1;i<=15;i++) //jokercevresini 0 la
				jokercevjoker[i]=0;
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0;
			sayac=0;
			drm++;
			break;
		// Effect objects travel from hc2 to each neighbour at speed 1, taking about 1 s.
		case 301:
			jokerincevresineefekgonder(hc2);
			break;		
		case 302:
			// Raises the level of every flower neighbour; with bocek on the board, drmbocek1 then
			// removes bocek among those neighbours in parallel.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar==true)
			{
				drmbocek1=1;
			}
			drm++;
			break;

		//*************************************************************************
		//BURASI COK ONEMLİ
		//NEREDEYSE TUM CICEKLER BURAYA TOPLANIYOR******************
		case 303: //jokerin etrafindaki tamamlanan cicekler
			// buyukluk is reset to the resting scale before the grow in state 305.
			hiz=0;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()==true)
				drm=304;
			else
				drm=315;
			break;
		case 304:
			if(hangihedef==2)
				{
				if(tamamlananciceklerhedef2icindemi()==true)
					drmh2=1;
				}
			// Pulls the completed neighbours toward the camera by increasing steps, so each one
			// gets its own depth.
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		case 3040:
			// While drmbocek1 is still running this state waits, so completed flowers check their
			// own bocek neighbours only after the burst's bocek removal.
			if(bocekvar==true)
			{
				if(drmbocek1==0)
				{
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true)
					drmbocek2=1;
				
				drm=305;
				}
			}
			else
				drm=305;
			break;
		// Growing from 1.3 past 6 at 11 per second takes about 0.43 s.
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6)
				{hiz=0;drm++;}
			break;
		case 306:
			// Without hedef1yerinegotur the flight is skipped and the flowers only shrink.
			if(hedef1yerinegotur==true)
				jokercevresindekicicekleriyerinegoturhareket();
			else
				drm=307;
			break;
		case 307:
			// Shrinks at 9 per second; flowers are moved off-board once their scale reaches 0.
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0)
				drm=308;
			break;
		case 308:
			// Either counts the completed flowers into their slots or just clears their codes.
			if(hedef1yerinegotur==true)
				jokercevresindekitamamlanancicekleriyaz();
			else
				jokercevresinihucrekodsifirla();
			sayac1=0;
			drm=3090;
			break;
		// Waits 56 frames, then moves the slot particles away.
		case 3090:
			sayac1++;
			if(sayac1>55)
			{
			efekleri1000gotur();
			drm=309;
			}
			break;
		case 309:
			if(drmh2==0)
				drm=315;
			break;
		// Waits for both bocek sub-machines. Then a code-100 cell among the neighbours starts the
		// chain at 320; otherwise the move ends in the section check at 19.
		case 315:
			if(drmbocek1==0 && drmbocek2==0)
			{
				if(jokercevresindejokervarmi()==true)
				{
					drm=320;
				}
				else
				{
					drm=19;
				}
			}
			break;
		// Clears the completed-flower bookkeeping and hc1/hc2 before the next chain step.
		case 320:
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;
			for(int i=1;i<9;i++)
				{
				jokercevresitamamlanancicek[i]=0;
				jokercevresi[i]=0;
				}
			drm=321;
			break;
		// Fires the first queued cell: clears its slot and code, starts its burst and moves to
		// 322. Reaching slot 15 empty means the whole queue is empty, so the chain ends through
		// 3210.
		case 321:
			for(int i=1;i<=15;i++)
				{
				if(jokercevjoker[i]>0)
					{
					jhucresi=jokercevjoker[i];
					jokercevjoker[i]=0;
					hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);
					hiz=0;drm++;
					break;
					}
				else
				if(i==15)
					{sayac1=0;drm=3210;}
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
			jokerincevresineefekgonder(jhucresi);
			break;		
		// Same as 302 for chained bursts, but with bocek present it waits in 3230 for drmbocek1 to
		// finish before collecting completed neighbours.
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar==true)  
				{
				drmbocek1=1;drm=3230;
				}
			else
				drm++;
			break;
		case 3230:
			if(drmbocek1==0)
				drm=324;
			break;
		// Same collection step as 303, for the cell fired by the chain.
		case 324: //jokerin etrafindaki tamamlanan cicekler
			hiz=0;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()==true)
				drm=3250;
			else
				drm=350;
			break;
		case 3250:
			if(bocekvar==true)
			{
				if(drmbocek1==0)
				{
				if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true)
					drmbocek2=1;
				
				drm=325;
				}
			}
			else
				drm=325;
			break;
		case 325:
			if(hangihedef==2)
				{
				if(tamamlananciceklerhedef2icindemi()==true)
					drmh2=1;
				}
			jokercevresindekicicekleriyerinegoturayar();
			drm++;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6)
				{hiz=0;drm++;}
			break;
		case 327:
			if(hedef1yerinegotur==true)
				jokercevresindekicicekleriyerinegoturhareket();
			else
				drm=328;
			break;
		case 328:
			// Shrinks on to below -2 before moving on; objects are already off-board once their
			// scale reaches 0.
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<-2)
				drm=329;
			break;
		case 329:
			if(hedef1yerinegotur==true)
				jokercevresindekitamamlanancicekleriyaz();
			else
				jokercevresinihucrekodsifirla();
			drm=330;
			break;
		// Waits for the target flight and both bocek machines before looking for more code-100
		// neighbours.
		case 330:
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0)
				drm=350;
			break;
		case 350: //cicekler gonderildi jokerler ekrandan silindi iki joker yan yanaysa iki jokeri single yap.
			// Adds each neighbour still holding code 100 to the first free queue slot, then zeroes
			// later duplicates in slots 1..14 so a cell is queued only once, and loops back to 320
			// to fire the next one.
			for(int i=1;i<=jokerchs;i++)
			{
				if(hucrekod[jokercevresi[i]]==100)
				{
					for(int j=1;j<15;j++)
					{
						if(jokercevjoker[j]==0)
						{
							jokercevjoker[j]=jokercevresi[i];
							break;
						}
					}
				}
			}
			for(int i=1; i<15; i++)
				{
				for(int j=i+1; j<15; j++)
					{
					if(jokercevjoker[i]==jokercevjoker[j])
						jokercevjoker[j]=0;
					}
				}
			drm=320;
			break;
		//*************************************************************************
		//*************************************************************************
		case 400:
			// If no bocek vanished since the last check, bocekseviye rises and the bocek objects
			// are recoloured. For example, 12 then 12 raises the level, while 12 then 10 does not;
			// at level 5 one bocek moves and eats a flower.
			int yedekboceksayisi=boceksayisi;
			boceksayisi=0;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{boceksayisi++;}
			}
			if(yedekboceksayisi==boceksayisi)
				{
				bocekseviye++;
				bocekseviyeRengi();
				}
			if(bocekseviye==5)
			{
			sayac=0;
			drm=401;
			}
			else
				drm=42;
			break;
		// Pauses 13 frames before the bocek moves.
		case 401:
			sayac++;
			if(sayac>12)
				drm=402;
			break;
		case 402:
			// Retries every frame until the random neighbour pick lands on a cell with no bocek.
			bocekbaskabirhucreyegitayar();
			break;
		case 403: //bocegi baska hucreye goturur
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Starts the shrink of the eaten flower from the resting scale, after moving its
			// object 1 unit toward -z.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			hiz=cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// The flower object is parked and restored to resting scale, and the bocek object
			// number moves with the bocek to its new cell.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
			sayac=0;
			drm++;
			break;
		case 407:
			sayac++;
			if(sayac>12) //bekleme zamani
			{
				drm=408;
			}
		break;
		case 408:
			// The level returns to 1 after a bocek has moved, and play continues with the spawn in
			// state 42.
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		//*************************************************************************
		}
		// Removes bocek among jokercevresi, the neighbours of the last burst: 1 checks, 2–3 shrink
		// them from 1 at 1.5 per second (about 0.67 s), 4 parks them, and 5 clears their flags and
		// recomputes bocekvar.
		switch(drmbocek1) //jokercevresi icindeki boceklere carpma
		{
		case 1:
			bool bocekvarmi=false;
			// Slots 1..8 are scanned rather than up to jokerchs; unused slots are 0, and
			// hucrebocek[0] stays 0.
			for(int i=1;i<9;i++)
				{
				if(hucrebocek[jokercevresi[i]]==1)
					{
					bocekvarmi=true;
					}
				}
			if(bocekvarmi==true)
				drmbocek1=2;
			else
				drmbocek1=0;
			break;
		case 2:
			hizbocek=1;
			drmbocek1=3;
			break;
		case 3:
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++) //chs degeri birbiri arkasina degistigi icin burdan 9a kadar tum degerleri ona gore buyuttum
				{
				if(hucrebocek[jokercevresi[i]]==1)
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			if(hizbocek<=0)
				{
				drmbocek1=4;
				}
			break;
		case 4:
			for(int i=1;i<9;i++) //chs degeri birbiri arkasina degistigi icin burdan 9a kadar tum degerleri ona gore buyuttum
				{
				if(hucrebocek[jokercevresi[i]]==1)
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
				}
			drmbocek1++;
			break;
		case 5:
			for(int i=1;i<9;i++)
				{
				if(hucrebocek[jokercevresi[i]]==1)
					{
					hucrebocek[jokercevresi[i]]=0;
					hucrebocekisimleri[jokercevresi[i]]=0;
					}
					
				}
			bocekvar=false;
			for (int i=1;i<=hs;i++)
				{
				if(hucrebocek[i]==1)
					bocekvar=true;
				}
			drmbocek1=0;
			break;
		}

		// Flies one ball per (completed flower, bocek) pair found by
		// jokercevresindetamamlanancicekcevresindebocekvarmi, then shrinks and clears the bocek
		// cells that were hit.
		switch(drmbocek2) //bocegin topa carpmasi
		{
		case 1:
			// Balls are numbered from 1 in the order their pairs appear, so ball k belongs to the
			// k-th non-empty pair.
			int topsay=0;
			for(int i=1;i<17;i++)
				{
				if(bocektopnereden[i]>0)
					{
					topsay++;
					GameObject.Find("bocektopgonder"+topsay.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+topsay.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
					}
				}
			hizbocek2=0;
			drmbocek2++;
			break;
		case 2:
			topsay=0;
			// All balls share one t growing at 1 per second, so ball 1 reaching its target means
			// every ball has arrived.
			hizbocek2+=Time.deltaTime;
			for(int i=1;i<17;i++)
				{
				if(bocektopnereden[i]>0)
					{
					topsay++;
					GameObject.Find("bocektopgonder"+topsay.ToString()).transform.position=
						Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
					}
				}
			if(GameObject.Find("bocektopgonder1").transform.position==
				dizihucrenokta[bocektopnereye[1]])
				drmbocek2++;
			break;
		case 3:
			// Parks all 16 ball objects, whether or not they were used.
			for(int i=1;i<17;i++)
				{
				GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
				}
			hizbocek2=1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2-=Time.deltaTime*1.5f;
			for(int i=1;i<17;i++)
				{
				if(bocektopnereye[i]>0)
					{
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale
						=new Vector3(hizbocek2,hizbocek2,hizbocek2);
					}
				}
			if(hizbocek2<=0)
				drmbocek2++;
			break;
		case 5:
			for(int i=1;i<17;i++)
				{
				if(bocektopnereye[i]>0)
					{
					// A cell hit by two balls is cleared on the first match; the non-zero check
					// skips it the second time.
					if(hucrebocekisimleri[bocektopnereye[i]]!=0)
						{
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000,1000,1000);
						hucrebocek[bocektopnereye[i]]=0;
						hucrebocekisimleri[bocektopnereye[i]]=0;
						}
					}
				}
			drmbocek2=6;
			break;
		case 6:
			bocekvar=false;
			for (int i=1;i<=hs;i++)
				{
				if(hucrebocek[i]==1)
					bocekvar=true;
				}
			drmbocek2=0;
			break;
		}
		// Goal-mode-2 flight of the targets marked 2: 1 hides the matched cell flower, 2 grows the
		// target icon, 3 flies it to slot dizitcy[colour], 4 shrinks it, 5 marks it done and plays
		// slot effects, 6 pauses 56 frames.
		switch(drmh2) //hedef2 ye ait 
		{
		case 1:
		for(int i=1;i<=hedef2sayi;i++) 
			{
			if(hedef2kontrol[i]==2) //gidenler
				{
				GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
				GameObject.Find("hedef2cicek"+i).transform.Translate(0,0,10);
				GameObject.Find("hedef2zemincicek"+i).transform.position=new Vector3(1000,1000,1000);
				}
			}
		h2buyukluk=1;
		h2hiz=0;
		drmh2=2;
		break;
		case 2:
			// Growing from 1 past 5 at 9 per second takes about 0.44 s.
			h2buyukluk+=Time.deltaTime*9;
		for(int i=1;i<=hedef2sayi;i++) 
			{
			if(hedef2kontrol[i]==2)
			{
			GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
			}
			}
			if(h2buyukluk>5)
				{
				h2hiz=0;
				drmh2=3;
				}
			break;
		case 3:
			// The flight at 5 per second takes 0.2 s while the icon shrinks at 4 per second.
			h2hiz+=Time.deltaTime*5;
			h2buyukluk-=Time.deltaTime*4;
			for(int i=1;i<=hedef2sayi;i++) 
			{
			if(hedef2kontrol[i]==2)
			{
				GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				GameObject.Find("hedef2cicek"+i).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
				if(GameObject.Find("hedef2cicek"+i).transform.position==dizitcy[hedef2kontrol1[i]])
					drmh2=4;
			}
			}
			break;
		case 4:
			h2buyukluk-=Time.deltaTime*10;
			for(int i=1;i<=hedef2sayi;i++) 
			{
			if(hedef2kontrol[i]==2)
				{
				GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0)
				{
				h2hiz=0;
				drmh2=5;
				}
			break;
		// hedef2kontrol goes from 2 to 1 so the target cannot match again. The count is added here
		// only when hedef1yerinegotur is false; when it is true, the flower's own flight to its
		// slot adds to hedeftcs.
		case 5:
			bool c1=false;bool c2=false;bool c3=false;bool c4=false;
			for(int i=1;i<=hedef2sayi;i++)
			{
			if(hedef2kontrol[i]==2)
				{
				hedef2kontrol[i]=1;
				GameObject.Find("hedef2cicek"+i).transform.position=new Vector3(1000,1000,1000);
				if(hedef1yerinegotur==false)
					hedeftcs[hedef2kontrol1[i]]++;
				if(hedef2kontrol1[i]==1)
					c1=true;
				if(hedef2kontrol1[i]==2)
					c2=true;
				if(hedef2kontrol1[i]==3)
					c3=true;
				if(hedef2kontrol1[i]==4)
					c4=true;
				}
			}
			efekpuantablosunda(c1,c2,c3,c4);
			sayac=0;
			drmh2=6;
			break;
		case 6:
			sayac++;
			if(sayac>55)
				{
				efekleri1000gotur();
				drmh2=0;
				}
			break;
		}
	}
	void kalanboceksayisiniyazdir()
	{
		boceksayisi=0;
		for (int i=1;i<=hs;i++)
			{
			if(hucrebocek[i]==1)
				boceksayisi++;
			}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}
	/// <summary>
	/// Builds the ball pairs for drmbocek2: for each completed flower of the current burst it looks
	/// up that flower's neighbours in the separate buffer and records one (flower, bocek cell) pair
	/// per bocek neighbour, returning whether any were found.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
	// This local drm1 hides the field of the same name inside this method.
	bool drm1=false;
	int i1=0;
		for(int i=1;i<17;i++)
		{
		bocektopnereden[i]=0;
		bocektopnereye[i]=0;
		}
		for(int j=1; j<=tamamlananciceksayisi;j++)
			{
				for(int g=1; g<9;g++)
					{jokercevresi2a[g]=0;}
			jokercevresinibul1(jokercevresitamamlanancicek[j]);
			for(int k=1; k<9;k++)
				{
					if(hucrebocek[jokercevresi2a[k]]==1)
						{
						i1++;
						bocektopnereden[i1]=jokercevresitamamlanancicek[j];
						bocektopnereye[i1]=jokercevresi2a[k];
						drm1=true;
						}
				}
			}
	return drm1;
	}
	/// <summary>
	/// Gives the 12 bocek objects the material for the current level, 1..5.
	/// </summary>
	void bocekseviyeRengi()
		{
		for(int i=1;i<=12;i++)
			{
			GameObject.Find("bocek"+i).GetComponent<Renderer>().material=matbocek[bocekseviye];
			}
		}
	/// <summary>
	/// Shrinks the eaten flower from 1.3 at 5 per second (about 0.26 s) and advances drm once its
	/// scale is at or below 0.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz-=Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
		if(hiz<=0)
			drm++;
	}
	/// <summary>
	/// Picks one bocek cell uniformly: it counts x bocek cells, draws y in 1..x, and takes the y-th
	/// one scanning from cell 1. For example, with bocek at 9, 12 and 30 and y = 2, cell 12 is
	/// chosen. A random neighbour then gets the bocek flag and its code is cleared.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
	int x=0;
	int y;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			x++;
		}
		y=UnityEngine.Random.Range(1,x+1);
		x=0;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
			x++;
				if(x==y)
					{
					bocekhucre1=i;
					break;
					}
			}
		}
		bocegincevresinibul(bocekhucre1);
		// The flags move only when the chosen neighbour holds no bocek; otherwise state 402 tries
		// a new pick next frame.
		if(hucrebocek[bocekhucre2]==0)
		{
		hucrebocek[bocekhucre2]=1;
		hucrekod[bocekhucre2]=0;
		hucrebocek[bocekhucre1]=0;
		hiz=0;
		drm++;
		}
	}
	/// <summary>
	/// Slides the bocek object at speed 5 (0.2 s) and advances on arrival.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz+=Time.deltaTime*5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2])
			{
			drm++;
			}
	}
	/// <summary>
	/// Fills jokercevresi with s1's neighbours, counts them and picks one uniformly as bocekhucre2.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
			for (int j=1; j<9; j++)
			{
			if(jokercevresi[j]>0)
				jokerchs++;
			}
		bocekhucre2=jokercevresi[UnityEngine.Random.Range(1, jokerchs+1)];
	}
	/// <summary>
	/// Section pan at speed 2 (0.5 s). On arrival the slot positions are reloaded from the markers
	/// and the goal check runs.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4])
			{
			tamamlananciceklerinyerleri();
			drm=24;
			}
	}
	void kamerabolum2denbolum3ye()
	{
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5])
			{
			tamamlananciceklerinyerleri();
			drm=24;
			}
	}
	
	
	
//--------------------------------- TAMAMLANAN CICEKTEN SONRAKI FONKSİYONLAR -----------------------	
	
	
	
	
	
	
	bool tamamlanancicekhedef2icindemi()
	{
	// Marks a goal-mode-2 target as hit when hc2 is completed, is that target's cell and its
	// colour digit matches. For example, hc2 = 10 with code 31 matches target 1 (cell 10, colour
	// 1); only targets still at 0 can match.
	bool drm1=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hc2==hedef2[i] && hedef2kontrol[i]==0 && hucrekod[hc2]%10==hedef2kontrol1[i])
				{
					hedef2kontrol[i]=2;
					drm1=true;
				}
			}
		}
	return drm1;
	}
	void tamamlanancicekyerinibelirle()
	{
		if(bolum==1)
		{
			dizitcy[1]=new Vector3(-5.87f,-0.11f,-8);
			dizitcy[2]=new Vector3(-5.87f,-1.81f,-8);
			dizitcy[3]=new Vector3(-5.87f, -3.3f,-8);
		}
		else if(bolum==2)
		{
			dizitcy[1]=new Vector3(-5.87f, 10.4f,-8);
			dizitcy[2]=new Vector3(-5.87f, 8.74f,-8);
			dizitcy[3]=new Vector3(-5.87f, 7.16f,-8);
		}
	}
	/// <summary>
	/// Screen shown when no life is left at the start: hides the board HUD and move timer and shows
	/// the lives panel and retry button.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		efekleri1000gotur();
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
	}
	/// <summary>
	/// Undoes hamlesifirlandipenceresi after extra moves are granted: HUD back on, out-of-moves
	/// panel and buttons off.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
	}
	/// <summary>
	/// Opens the out-of-moves panel. It saves the camera for state 60, hides the HUD, sets the
	/// retry text for the stored language, offers the extra-move button once per life, and sets the
	/// retry button's mode from the current life count.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		// Saved so state 60 can put the camera back where the board was.
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		string staticadi=PlayerPrefs.GetString("dilsecimi");
		int index;
		if(staticadi!=null)
			{
			if(dilsirasi==null)
				dilsirasi=new Dictionary<string, int>(5) 
				{ 
					{ "ingilizce", 0 }, 
					{ "isponyalca", 1 }, 
					{ "almanca", 2 }, 
					{ "cince", 3 }, 
					{ "rusca", 4 } 
				};
			// An unknown language key leaves the text set just above unchanged.
			if(dilsirasi.TryGetValue(staticadi,out index))
				{
				switch(index)
					{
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
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="再试一次"; 
						break;
					case 4: 
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Переиграть уровень"; 
						break;
					}
				}
			}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		// The extra-move offer is shown only while reklam15saniye is still true; it is cleared
		// below, so the offer is made once per life.
		if(reklam15saniye==true)
			{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm1=0;
			}
		else
			GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm1=1;
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		// Lives are recomputed before the check so a refill that has come due is counted before
		// the retry mode is chosen.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm=1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm=50;
		}
	
	}
	/// <summary>
	/// Refills lives from the stored clock. Elapsed seconds are split into whole intervals plus a
	/// remainder, and the clock is moved back by the remainder so partial progress carries over.
	/// For example, sure 600 and 1500 s elapsed gives 2 lives and a clock set 300 s before now; 3
	/// lives become 5, capped at maxcansayisi.
	/// </summary>
	void cansayisinihesapla()
	{
	int maxcansayisi;
	int sure;
	double canfarki;
	double gecenzaman=0;
	maxcansayisi=PlayerPrefs.GetInt("maxcansayisi");
	sure=PlayerPrefs.GetInt("cansure");
		if(PlayerPrefs.GetInt("cansayisi")<maxcansayisi)
		{
			canfarki=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			gecenzaman=canfarki%sure;
			canfarki-=gecenzaman;
			canfarki/=sure;
			if(canfarki>=1)
			{	
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-gecenzaman)).ToString());
				canfarki+=PlayerPrefs.GetInt("cansayisi");
				if(canfarki>maxcansayisi)
				canfarki=maxcansayisi;
				PlayerPrefs.SetInt("cansayisi",(int)canfarki);
			}
		}
	}
	/// <summary>
	/// Finish screen: the camera jumps to the results area, board objects are destroyed, and the
	/// panel and star particles are shown.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position=new Vector3(-231,3.8f,-10);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Section 1 ends when none of cells 28, 26, 25 and 23 holds a bocek.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool drm1=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0)
				{
					drm1=true;
				}
		return drm1;
	}
	/// <summary>
	/// Section 2 ends when none of cells 17, 19, 20 and 22 holds a bocek.
	/// </summary>
	bool bolum2kontrolet()
	{
		bool drm1=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0)
				{
					drm1=true;
				}
		return drm1;
	}

	
	
	/// <summary>
	/// Goal met when slot 1 has collected at least its required count, for example 20/20. The
	/// current move is spent here because the success path skips state 43.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
	bool drm1=false;
	if(hedefcs[1]<=hedeftcs[1])
	{drm1=true;}
	if(drm1==true)
		{
		hamlesayisi--;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
	return drm1;
	}
	/// <summary>
	/// Animates one completed flower at hc2 and, in parallel, drmbocek clears bocek next to it.
	/// drm1: 1 reads the slot and clears the cell, 2 grows, 4 flies to the slot, 5 shrinks and
	/// parks, 6 counts and plays effects, 7 pauses, and 8 waits for drmbocek to reach 100 before
	/// drm becomes 19.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch(drm1)
		{
		case 1:
			// The slot is the colour digit, read before the code is cleared.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			// Pulls the flower 8 units toward -z for its flight.
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
			buyukluk=cicekbuyuklugu;
			if(hedefyeriaynimi==true)
				tckodu=1;
			drm1++;
			// Starts the neighbour bocek check, which runs in the same call each frame.
			drmbocek=1;
			break;
		case 2:
			// Grows from 1.3 past 4 at 11 per second, about 0.25 s.
			buyukluk+=Time.deltaTime*11;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale
				=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4)
				{
				drm1++;hiz=0;
				}
			break;
		case 3:
			drm1++;
			break;
		case 4:
			if(hedef1yerinegotur==true)
			{
			// The flight at speed 5 takes 0.2 s, and arrival is exact because Lerp clamps t to 1.
			hiz+=Time.deltaTime*5;
			buyukluk-=Time.deltaTime*4;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale
				=new Vector3(buyukluk,buyukluk,buyukluk);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position
				=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
			if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu])
				{
				drm1=5;
				}
			}
			else
				drm1=5;
			break;
		case 5:
			buyukluk-=Time.deltaTime*8;
			if(buyukluk<=0)
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				// Without hedef1yerinegotur the counting and effect states 6–7 are skipped.
				if(hedef1yerinegotur==true)
					drm1++;
				else
					drm1=8;
			}
			else
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale
				=new Vector3(buyukluk,buyukluk,buyukluk);
			
			break;
		case 6:
			// Counts the flower and plays the particle of its slot only.
			hedeftcs[tckodu]++;
			bool c1=false; bool c2=false; bool c3=false; bool c4=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
			if(tckodu==1)
				c1=true;
			else if(tckodu==2)
				c2=true;
			
			if(tckodu==3)
				c3=true;
			
			if(tckodu==4)
				c4=true;
			efekpuantablosunda(c1,c2,c3,c4);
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
			#region
			// Hands control back only after drmbocek has finished, so bocek removal is complete
			// before the section check.
			if(drmbocek==100)
				{
				drm=19;
				drm1++;
				drmbocek=0;
				}
			#endregion
			break;
		}
		switch(drmbocek)
		{
			#region
		case 1:
			jokercevresinisifirla();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek=3;
			break;
		case 3:
			jokerchs=0;
			bool bocekvarmi=false;
			// Counts hc2's neighbours into jokerchs and checks whether any of them holds a bocek.
			for (int j=1; j<9; j++)
			{
			if(hucrebocek[jokercevresi[j]]==1)
				bocekvarmi=true;
			if(jokercevresi[j]>0)
				jokerchs++;
			}
			if(bocekvarmi==true)
				drmbocek=4;
			else
				drmbocek=20;
			break;
		case 4:
			int topsay=0;
			// One bocektop ball per bocek neighbour, all starting at hc2.
			for (int j=1; j<=jokerchs; j++)
		    {
				if(hucrebocek[jokercevresi[j]]==1)
				{
					topsay++;
					GameObject.Find("bocektop"+topsay.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;
		case 40:
			hizbocek+=Time.deltaTime;
			int topsay1=0;
			int topsay2=0;
			int topsay3=1;
			for (int j=1; j<=jokerchs; j++)
			{
				if(hucrebocek[jokercevresi[j]]==1)
				{
					topsay1++;
					GameObject.Find("bocektop"+topsay1.ToString()).transform.position=
						Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[j]],hizbocek);
					// Arrival is judged on the ball of the first bocek neighbour found; all balls
					// share hizbocek, so they land together.
					if(topsay2==0)
						{
						topsay2=jokercevresi[j];
						topsay3=topsay1;
						}
				}
			}
			if(GameObject.Find("bocektop"+topsay3).transform.position==
					dizihucrenokta[topsay2])
				drmbocek=41;
			break;
		case 41:
			// Parks ball objects 1..jokerchs, which covers every ball used, since at most one is
			// used per neighbour.
			for (int j=1; j<=jokerchs; j++)
		    {
				GameObject.Find("bocektop"+j).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:
			// Shrinks the neighbouring bocek objects from 1 at 1.5 per second, about 0.67 s.
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++) //chs degeri birbiri arkasina degistigi icin burdan 9a kadar tum degerleri ona gore buyuttum
			{
				if(hucrebocekisimleri[jokercevresi[i]]>0)
					{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=
						new Vector3(hizbocek,hizbocek,hizbocek);
					}
			}
			if(hizbocek<=0)
				{
				drmbocek=6;
				}
			break;
		case 6:
			// Parks the bocek objects, restores their scale and clears the flags of those cells.
			for(int i=1;i<9;i++) //chs degeri birbiri arkasina degistigi icin burdan 9a kadar tum degerleri ona gore buyuttum
			{
				if(hucrebocekisimleri[jokercevresi[i]]>0)
					{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale
						=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					}
			}
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
					{
					hucrebocek[jokercevresi[i]]=0;
					}
			}
			drmbocek=8;
			break;
		// Rechecks whether any bocek remains on the board.
		case 8:
			bocekvar=false;
			for (int i=1;i<=hs;i++)
				{
				if(hucrebocek[i]==1)
					bocekvar=true;
				}
			drmbocek=20;
			break;
		case 20:
			drmbocek=100;
			break;
			#endregion
		}
	}
	/// <summary>
	/// Must run before jokercevresinibul, which writes only as many slots as the cell has
	/// neighbours, so entries from a longer earlier list would otherwise remain.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int i=1; i<9;i++)
			{
			jokercevresi[i]=0;
			}
	}
	/// <summary>
	/// Fixed neighbour table of the 40-cell board, filling slots from 1. For example, cell 1 gives
	/// 2, 10, 9 and cell 11 gives seven neighbours; a value outside 1..40 leaves the array
	/// untouched.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		switch(s1)
		{
		case 1:
			jokercevresi[1]=2; jokercevresi[2]=10; jokercevresi[3]=9;break;
		case 2:
			jokercevresi[1]=3; jokercevresi[2]=10; jokercevresi[3]=9;jokercevresi[4]=1;break;
		case 3:
			jokercevresi[1]=4; jokercevresi[2]=11; jokercevresi[3]=10;jokercevresi[4]=2;break;
		case 4:
			jokercevresi[1]=5; jokercevresi[2]=12; jokercevresi[3]=11;jokercevresi[4]=3;break;
		case 5:
			jokercevresi[1]=6; jokercevresi[2]=12; jokercevresi[3]=11;jokercevresi[4]=4;break;
		case 6:
			jokercevresi[1]=7; jokercevresi[2]=13; jokercevresi[3]=12;jokercevresi[4]=5;break;
		case 7:
			jokercevresi[1]=8; jokercevresi[2]=14; jokercevresi[3]=13;jokercevresi[4]=6;break;
		case 8:
			jokercevresi[1]=14; jokercevresi[2]=13; jokercevresi[3]=7;break;
		case 9: //hucreno 9 icin
			jokercevresi[1]=1; jokercevresi[2]=2; jokercevresi[3]=10; jokercevresi[4]=15;break;
		case 10:
			jokercevresi[1]=1; jokercevresi[2]=2; jokercevresi[3]=3; jokercevresi[4]=16;jokercevresi[5]=15;jokercevresi[6]=9;break;
		case 11:
			jokercevresi[1]=3; jokercevresi[2]=4; jokercevresi[3]=5; jokercevresi[4]=12;jokercevresi[5]=18;jokercevresi[6]=17;jokercevresi[7]=16;break;
		case 12:
			jokercevresi[1]=4; jokercevresi[2]=5; jokercevresi[3]=6; jokercevresi[4]=19;jokercevresi[5]=18;jokercevresi[6]=17;jokercevresi[7]=11;break;
		case 13:
			jokercevresi[1]=6; jokercevresi[2]=7; jokercevresi[3]=8; jokercevresi[4]=14;jokercevresi[5]=20;jokercevresi[6]=19;break;
		case 14:
			jokercevresi[1]=7; jokercevresi[2]=8; jokercevresi[3]=20; jokercevresi[4]=13; break;
		case 15:
			jokercevresi[1]=9; jokercevresi[2]=10; jokercevresi[3]=16; jokercevresi[4]=22; jokercevresi[5]=21; break;
		case 16:
			jokercevresi[1]=10; jokercevresi[2]=11; jokercevresi[3]=17; jokercevresi[4]=23; jokercevresi[5]=22; jokercevresi[6]=21; jokercevresi[7]=15; break;
		case 17:
			jokercevresi[1]=11; jokercevresi[2]=12; jokercevresi[3]=18; jokercevresi[4]=24; jokercevresi[5]=23; jokercevresi[6]=22; jokercevresi[7]=16; break;
		case 18:
			jokercevresi[1]=11; jokercevresi[2]=12; jokercevresi[3]=19; jokercevresi[4]=25; jokercevresi[5]=24; jokercevresi[6]=23; jokercevresi[7]=17;break;
		case 19:
			jokercevresi[1]=12; jokercevresi[2]=13; jokercevresi[3]=20; jokercevresi[4]=26; jokercevresi[5]=25; jokercevresi[6]=24; jokercevresi[7]=18;break;
		case 20:
			jokercevresi[1]=13; jokercevresi[2]=14; jokercevresi[3]=26; jokercevresi[4]=25; jokercevresi[5]=19;break;
		case 21:
			jokercevresi[1]=15; jokercevresi[2]=16; jokercevresi[3]=22; jokercevresi[4]=28; jokercevresi[5]=27;break;
		case 22:
			jokercevresi[1]=15; jokercevresi[2]=16; jokercevresi[3]=17; jokercevresi[4]=23; jokercevresi[5]=29; jokercevresi[6]=28; jokercevresi[7]=21;break;
		case 23:
			jokercevresi[1]=16; jokercevresi[2]=17; jokercevresi[3]=18; jokercevresi[4]=24; jokercevresi[5]=30; jokercevresi[6]=29; jokercevresi[7]=22;break;
		case 24:
			jokercevresi[1]=17; jokercevresi[2]=18; jokercevresi[3]=19; jokercevresi[4]=25; jokercevresi[5]=30; jokercevresi[6]=29; jokercevresi[7]=23;break;
		case 25:
			jokercevresi[1]=18; jokercevresi[2]=19; jokercevresi[3]=20; jokercevresi[4]=26; jokercevresi[5]=31; jokercevresi[6]=30; jokercevresi[7]=24;break;
		case 26:
			jokercevresi[1]=19; jokercevresi[2]=20; jokercevresi[3]=32; jokercevresi[4]=31; jokercevresi[5]=25;break;
		case 27:
			jokercevresi[1]=21; jokercevresi[2]=28; jokercevresi[3]=34; jokercevresi[4]=33; break;
		case 28:
			jokercevresi[1]=21; jokercevresi[2]=22; jokercevresi[3]=35; jokercevresi[4]=34; jokercevresi[5]=33; jokercevresi[6]=27; break;
		case 29:
			jokercevresi[1]=22; jokercevresi[2]=23; jokercevresi[3]=24; jokercevresi[4]=30; jokercevresi[5]=37; jokercevresi[6]=36; jokercevresi[7]=35; break;
		case 30:
			jokercevresi[1]=23; jokercevresi[2]=24; jokercevresi[3]=25; jokercevresi[4]=38; jokercevresi[5]=37; jokercevresi[6]=36; jokercevresi[7]=29; break;
		case 31:
			jokercevresi[1]=25; jokercevresi[2]=26; jokercevresi[3]=32; jokercevresi[4]=40; jokercevresi[5]=39; jokercevresi[6]=38;break;
		case 32:
			jokercevresi[1]=26; jokercevresi[2]=40; jokercevresi[3]=39; jokercevresi[4]=31; break;
		case 33:
			jokercevresi[1]=27; jokercevresi[2]=28; jokercevresi[3]=34; break;
		case 34:
			jokercevresi[1]=27; jokercevresi[2]=28; jokercevresi[3]=35;jokercevresi[4]=33; break;
		case 35:
			jokercevresi[1]=28; jokercevresi[2]=29; jokercevresi[3]=36;jokercevresi[4]=34; break;
		case 36:
			jokercevresi[1]=29; jokercevresi[2]=30; jokercevresi[3]=37;jokercevresi[4]=35; break;
		case 37:
			jokercevresi[1]=29; jokercevresi[2]=30; jokercevresi[3]=38;jokercevresi[4]=36; break;
		case 38:
			jokercevresi[1]=30; jokercevresi[2]=31; jokercevresi[3]=39;jokercevresi[4]=37; break;
		case 39:
			jokercevresi[1]=31; jokercevresi[2]=32; jokercevresi[3]=40;jokercevresi[4]=38; break;
		case 40:
			jokercevresi[1]=31; jokercevresi[2]=32; jokercevresi[3]=39; break;
		}
	}
	/// <summary>
	/// Same table as jokercevresinibul, written to jokercevresi2a; the caller clears that buffer
	/// first, as the loop before the call does.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		switch(s1)
		{
		case 1:
			jokercevresi2a[1]=2; jokercevresi2a[2]=10; jokercevresi2a[3]=9;break;
		case 2:
			jokercevresi2a[1]=3; jokercevresi2a[2]=10; jokercevresi2a[3]=9;jokercevresi2a[4]=1;break;
		case 3:
			jokercevresi2a[1]=4; jokercevresi2a[2]=11; jokercevresi2a[3]=10;jokercevresi2a[4]=2;break;
		case 4:
			jokercevresi2a[1]=5; jokercevresi2a[2]=12; jokercevresi2a[3]=11;jokercevresi2a[4]=3;break;
		case 5:
			jokercevresi2a[1]=6; jokercevresi2a[2]=12; jokercevresi2a[3]=11;jokercevresi2a[4]=4;break;
		case 6:
			jokercevresi2a[1]=7; jokercevresi2a[2]=13; jokercevresi2a[3]=12;jokercevresi2a[4]=5;break;
		case 7:
			jokercevresi2a[1]=8; jokercevresi2a[2]=14; jokercevresi2a[3]=13;jokercevresi2a[4]=6;break;
		case 8:
			jokercevresi2a[1]=14; jokercevresi2a[2]=13; jokercevresi2a[3]=7;break;
		case 9: 
			jokercevresi2a[1]=1; jokercevresi2a[2]=2; jokercevresi2a[3]=10; jokercevresi2a[4]=15;break;
		case 10:
			jokercevresi2a[1]=1; jokercevresi2a[2]=2; jokercevresi2a[3]=3; jokercevresi2a[4]=16;jokercevresi2a[5]=15;jokercevresi2a[6]=9;break;
		case 11:
			jokercevresi2a[1]=3; jokercevresi2a[2]=4; jokercevresi2a[3]=5; jokercevresi2a[4]=12;jokercevresi2a[5]=18;jokercevresi2a[6]=17;jokercevresi2a[7]=16;break;
		case 12:
			jokercevresi2a[1]=4; jokercevresi2a[2]=5; jokercevresi2a[3]=6; jokercevresi2a[4]=19;jokercevresi2a[5]=18;jokercevresi2a[6]=17;jokercevresi2a[7]=11;break;
		case 13:
			jokercevresi2a[1]=6; jokercevresi2a[2]=7; jokercevresi2a[3]=8; jokercevresi2a[4]=14;jokercevresi2a[5]=20;jokercevresi2a[6]=19;break;
		case 14:
			jokercevresi2a[1]=7; jokercevresi2a[2]=8; jokercevresi2a[3]=20; jokercevresi2a[4]=13; break;
		case 15:
			jokercevresi2a[1]=9; jokercevresi2a[2]=10; jokercevresi2a[3]=16; jokercevresi2a[4]=22; jokercevresi2a[5]=21; break;
		case 16:
			jokercevresi2a[1]=10; jokercevresi2a[2]=11; jokercevresi2a[3]=17; jokercevresi2a[4]=23; jokercevresi2a[5]=22; jokercevresi2a[6]=21; jokercevresi2a[7]=15; break;
		case 17:
			jokercevresi2a[1]=11; jokercevresi2a[2]=12; jokercevresi2a[3]=18; jokercevresi2a[4]=24; jokercevresi2a[5]=23; jokercevresi2a[6]=22; jokercevresi2a[7]=16; break;
		case 18:
			jokercevresi2a[1]=11; jokercevresi2a[2]=12; jokercevresi2a[3]=19; jokercevresi2a[4]=25; jokercevresi2a[5]=24; jokercevresi2a[6]=23; jokercevresi2a[7]=17;break;
		case 19:
			jokercevresi2a[1]=12; jokercevresi2a[2]=13; jokercevresi2a[3]=20; jokercevresi2a[4]=26; jokercevresi2a[5]=25; jokercevresi2a[6]=24; jokercevresi2a[7]=18;break;
		case 20:
			jokercevresi2a[1]=13; jokercevresi2a[2]=14; jokercevresi2a[3]=26; jokercevresi2a[4]=25; jokercevresi2a[5]=19;break;
		case 21:
			jokercevresi2a[1]=15; jokercevresi2a[2]=16; jokercevresi2a[3]=22; jokercevresi2a[4]=28; jokercevresi2a[5]=27;break;
		case 22:
			jokercevresi2a[1]=15; jokercevresi2a[2]=16; jokercevresi2a[3]=17; jokercevresi2a[4]=23; jokercevresi2a[5]=29; jokercevresi2a[6]=28; jokercevresi2a[7]=21;break;
		case 23:
			jokercevresi2a[1]=16; jokercevresi2a[2]=17; jokercevresi2a[3]=18; jokercevresi2a[4]=24; jokercevresi2a[5]=30; jokercevresi2a[6]=29; jokercevresi2a[7]=22;break;
		case 24:
			jokercevresi2a[1]=17; jokercevresi2a[2]=18; jokercevresi2a[3]=19; jokercevresi2a[4]=25; jokercevresi2a[5]=30; jokercevresi2a[6]=29; jokercevresi2a[7]=23;break;
		case 25:
			jokercevresi2a[1]=18; jokercevresi2a[2]=19; jokercevresi2a[3]=20; jokercevresi2a[4]=26; jokercevresi2a[5]=31; jokercevresi2a[6]=30; jokercevresi2a[7]=24;break;
		case 26:
			jokercevresi2a[1]=19; jokercevresi2a[2]=20; jokercevresi2a[3]=32; jokercevresi2a[4]=31; jokercevresi2a[5]=25;break;
		case 27:
			jokercevresi2a[1]=21; jokercevresi2a[2]=28; jokercevresi2a[3]=34; jokercevresi2a[4]=33; break;
		case 28:
			jokercevresi2a[1]=21; jokercevresi2a[2]=22; jokercevresi2a[3]=35; jokercevresi2a[4]=34; jokercevresi2a[5]=33; jokercevresi2a[6]=27; break;
		case 29:
			jokercevresi2a[1]=22; jokercevresi2a[2]=23; jokercevresi2a[3]=24; jokercevresi2a[4]=30; jokercevresi2a[5]=37; jokercevresi2a[6]=36; jokercevresi2a[7]=35; break;
		case 30:
			jokercevresi2a[1]=23; jokercevresi2a[2]=24; jokercevresi2a[3]=25; jokercevresi2a[4]=38; jokercevresi2a[5]=37; jokercevresi2a[6]=36; jokercevresi2a[7]=29; break;
		case 31:
			jokercevresi2a[1]=25; jokercevresi2a[2]=26; jokercevresi2a[3]=32; jokercevresi2a[4]=40; jokercevresi2a[5]=39; jokercevresi2a[6]=38;break;
		case 32:
			jokercevresi2a[1]=26; jokercevresi2a[2]=40; jokercevresi2a[3]=39; jokercevresi2a[4]=31; break;
		case 33:
			jokercevresi2a[1]=27; jokercevresi2a[2]=28; jokercevresi2a[3]=34; break;
		case 34:
			jokercevresi2a[1]=27; jokercevresi2a[2]=28; jokercevresi2a[3]=35;jokercevresi2a[4]=33; break;
		case 35:
			jokercevresi2a[1]=28; jokercevresi2a[2]=29; jokercevresi2a[3]=36;jokercevresi2a[4]=34; break;
		case 36:
			jokercevresi2a[1]=29; jokercevresi2a[2]=30; jokercevresi2a[3]=37;jokercevresi2a[4]=35; break;
		case 37:
			jokercevresi2a[1]=29; jokercevresi2a[2]=30; jokercevresi2a[3]=38;jokercevresi2a[4]=36; break;
		case 38:
			jokercevresi2a[1]=30; jokercevresi2a[2]=31; jokercevresi2a[3]=39;jokercevresi2a[4]=37; break;
		case 39:
			jokercevresi2a[1]=31; jokercevresi2a[2]=32; jokercevresi2a[3]=40;jokercevresi2a[4]=38; break;
		case 40:
			jokercevresi2a[1]=31; jokercevresi2a[2]=32; jokercevresi2a[3]=39; break;
		}
	}
	
	bool tamamlanancicekvarmi()
	{
	bool drm1=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
				drm1=true;
	return drm1;
	}
	
	void cicegibirlestir() //cicegi ilk cicegin yanina goturup hareket edilen cicegi siler
	{
	// Hides the mover's object, empties hc1 and raises hc2 one level; the material is then chosen
	// by the new level. For example, 12 becomes 22 and uses mat[2+12], and 23 becomes 33 and uses
	// mat[3+18]; codes of 40 and above keep their current material.
	GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
	hucrekod[hc1]=0;
	hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20)
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+6];
		else if(hucrekod[hc2]<30)
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+12];
		else if(hucrekod[hc2]<40)
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+18];
	}
	int hamleyikontrolet() //2 iki joker, 1 birlesme, 0 birlesme yok
	{
	// When only hc2 holds code 100, hc2 takes the mover's code and the two object numbers are
	// swapped, so the mover's object stays in hc2 and cicegibirlestir hides the code-100 object
	// left in hc1.
	int drm1=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100)
			drm1=2;
		else if(hucrekod[hc1]==100 || hucrekod[hc2]==100)
		{
			if(hucrekod[hc2]==100)
			{
				hucrekod[hc2]=hucrekod[hc1];
				int yedek1=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=yedek1;
			}
			drm1=1;
		}
		else if(hucrekod[hc1]==hucrekod[hc2])
			drm1=1;
	return drm1;
	}
	/// <summary>
	/// For each completed neighbour of the burst, marks as hit every still-waiting target in the
	/// same cell with a matching colour digit.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
	bool drm1=false;
		for(int i=1;i<9;i++)
		{
			for(int j=1;j<=hedef2sayi;j++)
			{
				if(jokercevresitamamlanancicek[i]==hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j] && hedef2kontrol[j]==0)
				{
					hedef2kontrol[j]=2;
					drm1=true;
				}
			}
		}
	return drm1;
	}
	/// <summary>
	/// Collects neighbour cells with codes 31–49 into jokercevresitamamlanancicek from slot 1 and
	/// gives each a target slot by colour. For example, neighbours with codes 31, 5, 43 and 0 yield
	/// two entries aimed at dizitcy[1] and dizitcy[3].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
	bool drm1=false;
	int x=1;
		for(int i=1;i<9;i++)
			jokercevresitamamlanancicek[i]=0;
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
			{
				drm1=true;
				jokercevresitamamlanancicek[x]=jokercevresi[i];
				tamamlananciceksayisi=x;
				x++;
			}
		}
		if(drm1==true)
		{
			for(int i=1;i<=tamamlananciceksayisi;i++)
				dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
		}
	return drm1;
	}
	/// <summary>
	/// Used when completed flowers are not counted: their codes are cleared so the cells become
	/// empty.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
				hucrekod[jokercevresi[i]]=0;
		}
	}
	/// <summary>
	/// Counts each completed neighbour into its slot, or into slot 1 when hedefyeriaynimi is true,
	/// clears its code and plays the slot effects that got a flower.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool c1=false; bool c2=false; bool c3=false; bool c4=false;
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
			{
				if(hedefyeriaynimi==true)
				{
					c1=true;
					hedeftcs[1]++;
				}
				else
				{
					hedeftcs[hucrekod[jokercevresi[i]]%10]++;
					if(hucrekod[jokercevresi[i]]%10==1)
						c1=true;
					if(hucrekod[jokercevresi[i]]%10==2)
						c2=true;
					if(hucrekod[jokercevresi[i]]%10==3)
						c3=true;
					if(hucrekod[jokercevresi[i]]%10==4)
						c4=true;
				}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda(c1,c2,c3,c4);
	}
	
	
	
	
	
	/// <summary>
	/// The four particle systems sit at slots 1..4, and only the flagged ones play; the text shows
	/// required/collected for slot 1, for example "20/7".
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4) //hedefe eklenen cicek icin puantablosunda efek uygular.
	{
		GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
		GameObject.Find("particlecicektamamlandi3").transform.position=dizitcy[4];
		if(efek1)
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		if(efek2)
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		if(efek3)
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		if(efek4)
			GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		
	}
	/// <summary>
	/// Packs the queued cells toward slot 1, counts the non-zero slots 1..14, and appends every
	/// code-100 neighbour after them.
	/// </summary>
	bool jokercevresindejokervarmi() //jokercevresi icindeki tum jokerleri jokercevjoker a kopyalar
	{
		bool drm1=false;
		int x=0;
		for(int i=1;i<=15;i++)
			{
			if(jokercevjoker[i]>0)
				{
				x++;jokercevjoker[x]=jokercevjoker[i];
				}
			}
		x=0;
		for(int i=1;i<15;i++)
			{
			if(jokercevjoker[i]>0)
				x++;
			}
		
		for(int i=1;i<9;i++)
			{
			if(hucrekod[jokercevresi[i]]==100)
				{
				x++;
				jokercevjoker[x]=jokercevresi[i];
				drm1=true;
				}
			}
		return drm1;
	}
	/// <summary>
	/// Each frame every flower lerps from its current position toward its slot while shrinking at 7
	/// per second; with hedefyeriaynimi true all of them head to slot 1. Arrival is checked on the
	/// first flower only.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz+=Time.deltaTime*7;
		buyukluk-=Time.deltaTime*7;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			
		if(hedefyeriaynimi==false)
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=
				Vector3.Lerp(
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,
				dizijokertcy[i],hiz);
		else
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=
				Vector3.Lerp(
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,
				dizitcy[1],hiz);
		}
		if(hedefyeriaynimi==false)
			{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==
				dizijokertcy[1])
				{drm++;}
			}
		else
			{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1])
				{drm++;}
			}
	}
	/// <summary>
	/// Resets scale and t, and gives completed flower i a depth i units toward -z so the flowers
	/// are stacked apart.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk=cicekbuyuklugu;
		hiz=0;
		for(int i=1;i<=tamamlananciceksayisi;i++)
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0,0,-i);
		
	}
	/// <summary>
	/// Grows every collected flower together at 11 per second.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk+=Time.deltaTime*11;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			
		}
	}
	/// <summary>
	/// Shrinks at 9 per second and parks each flower once its scale reaches 0 or below.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk-=Time.deltaTime*9;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0)
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000,1000,1000);
		}
	}
	/// <summary>
	/// Effect objects 1..jokerchs lerp from s1 to their neighbour at speed 1; when the first one
	/// arrives, all of them are parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz+=Time.deltaTime;
		for(int i=1;i<=jokerchs;i++)
			GameObject.Find("jokerefek"+i).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
		if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]])
		{
			for(int i=1;i<=jokerchs;i++)
				GameObject.Find("jokerefek"+i).transform.position=new Vector3(1000,1000,1000);
			drm++;	
		}
	}
	/// <summary>
	/// Looks up s1's neighbours, stacks one effect object on s1 per neighbour and parks the rest up
	/// to 8. With s2 true both hc1 and hc2 objects are hidden (two code-100 cells met); otherwise
	/// only s1's object is hidden. A burst particle then plays at s1.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2)
	{
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
			for (int j=1; j<9; j++)
			{
			if(jokercevresi[j]>0)
				jokerchs++;
			}
		for(int i=1;i<=jokerchs;i++)
			GameObject.Find("jokerefek"+i).transform.position=dizihucrenokta[s1];
		for(int i=jokerchs+1;i<=8;i++)
			GameObject.Find("jokerefek"+i).transform.position=new Vector3(1000,1000,1000);
		if(s2)
			{
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
			}
		else
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Raises the level of neighbours with codes 1..49, so empty cells and code-100 cells are
	/// skipped. For example, 3 becomes 13, and 24 becomes 34, which completes.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for(int i=1;i<=jokerchs;i++)
			{
			if(jokercevresi[i]>0)
				{
				if(hucrekod[jokercevresi[i]]<50)
					{
					if(hucrekod[jokercevresi[i]]>0)
						ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
					}
				}
			}
	}
	/// <summary>
	/// Adds one level to s1 and picks the material with the same level*6 + colour rule as
	/// cicegibirlestir.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod[s1]+=10;
		if(hucrekod[s1]<20)
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=
				mat[hucrekod[s1]%10+6];
		else if(hucrekod[s1]<30)
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=
				mat[hucrekod[s1]%10+12];
		else if(hucrekod[s1]<40)
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=
				mat[hucrekod[s1]%10+18];
	}
	/// <summary>
	/// Spawns one flower in a random empty cell of the current section's range. With bocekvar true,
	/// bocek cells are excluded as well. The colour is random in 1..renksayisi, and a second roll
	/// may turn the flower into code 100.
	/// </summary>
	void boshucreyeyenicicekata()
	{
	int boshucresaysi=0;
	int baslangicnokta=0;
	int bitisnokta=0;
		switch(bolum)
			{
			case 0:
				baslangicnokta=1;bitisnokta=hs;
				break;
			case 1:
				baslangicnokta=23;bitisnokta=hs;
				break;
			case 2:
				baslangicnokta=17;bitisnokta=22;
				break;
			case 3:
				baslangicnokta=1;bitisnokta=16;
				break;
			}
		// Clears the whole candidate list so entries from an earlier call cannot be picked.
		for(int i=0;i<=hs;i++)
			{
			boshucrelerisec[i]=0;
			}
		for(int i=baslangicnokta;i<=bitisnokta;i++)
		{
			if(bocekvar==false)
			{
			if(hucrekod[i]==0)
				{
				boshucresaysi++;
				boshucrelerisec[boshucresaysi]=i;
				}
			}
			else if(hucrekod[i]==0 && hucrebocek[i]==0)
			{
				boshucresaysi++;
				boshucrelerisec[boshucresaysi]=i;
			}
		}
		// Spawns only when there are at least two candidates; with exactly one empty cell, nothing
		// is added.
		if(boshucresaysi>1)
		{
		boshucresaysi=UnityEngine.Random.Range(1,boshucresaysi+1);
		boshucresaysi=boshucrelerisec[boshucresaysi];
		hucrekod[boshucresaysi]=UnityEngine.Random.Range(1,renksayisi+1);
		// Half the spawns advance jokersirasi, and every fourth advance makes a code-100 flower.
		// For example, the rolls 2,1,2,2,2 produce the code-100 flower on the fifth spawn.
		switch(UnityEngine.Random.Range(1,3))
			{
			case 1:
				break;
			case 2:
				jokersirasi++;
				if(jokersirasi%4==0)
					hucrekod[boshucresaysi]=100;
				break;
			}
		if(hucrekod[boshucresaysi]==100) //hucreko=100 hucrede joker var demektir.
			GameObject.Find("c"+hucrecicekisimleri[boshucresaysi]).GetComponent<Renderer>().material=mat[0];
		else
			GameObject.Find("c"+hucrecicekisimleri[boshucresaysi]).GetComponent<Renderer>().material=mat[hucrekod[boshucresaysi]];
		GameObject.Find("c"+hucrecicekisimleri[boshucresaysi]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		// The particle start colour follows the new code; code 100 matches no case and keeps its
		// previous colour.
		switch(hucrekod[boshucresaysi])
			{
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[boshucresaysi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255, 0, 0, 0.6f); break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[boshucresaysi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255, 255, 0, 0.6f); break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[boshucresaysi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0, 255, 0, 0.6f); break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[boshucresaysi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0, 255, 255, 0.6f); break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[boshucresaysi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0, 0, 255, 0.6f); break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[boshucresaysi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255, 0, 255, 0.6f); break;
			}
		GameObject.Find("c"+hucrecicekisimleri[boshucresaysi].ToString()).GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("c"+hucrecicekisimleri[boshucresaysi].ToString()).transform.position=dizihucrenokta[boshucresaysi];
		}
	}
	/// <summary>
	/// Moves the flower's data into the empty hc2 and swaps the object numbers, so hc1 keeps the
	/// empty cell's hidden object and the permutation holds.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
	int yedek1=hucrecicekisimleri[hc2];
	//hucre kodlarini yada tersine
	hucrekod[hc2]=hucrekod[hc1];
	hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
	hucrekod[hc1]=0;
	hucrecicekisimleri[hc1]=yedek1;
	}
	/// <summary>
	/// Slides the moving object from hc1 to hc2 at speed 11 (about 0.09 s) and advances drm on
	/// exact arrival.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
	hiz+=Time.deltaTime*11;
	GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2])
			{
			drm++;
			}
	}
	void cicegih2denh1hareketettir()
	{
	hiz+=Time.deltaTime*11;
	GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1])
			{
			drm++;
			}
	}
	/// <summary>
	/// Sets the particle colour from the colour digit and plays it only for codes below 20, which
	/// are levels 0 and 1.
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
		switch(hucrekod[s1]%10)
		{
			case 1: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255, 0, 0, 0.6f); break;
			case 2: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255, 255, 0, 0.6f); break;
			case 3: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0, 255, 0, 0.6f); break;
			case 4: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0, 255, 255, 0.6f); break;
			case 5: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0, 0, 255, 0.6f); break;
			case 6: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255, 0, 255, 0.6f); break;
		}
		if(hucrekod[s1]<20)GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Resolves a move: finds hc1 by matching object names and reads hc2 from the (cell, direction)
	/// table, where 0 means no cell that way. For example, cell 10 with myonu 2 gives 15. If no
	/// name matches, hc1 keeps its previous value.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		for(int i=1; i<=hs;i++)
		{
			if(hareketlicicek=="c"+hucrecicekisimleri[i].ToString())
			{hc1=i;}
		}
			switch(hc1)
				{
				case 1: 
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=9;break;
						case 3:hc2=2;break;
						case 4:hc2=0;break;
					}
					break;
				case 2: 
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=10;break;
						case 3:hc2=3;break;
						case 4:hc2=1;break;
					}
					break;
				case 3: 
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=0;break;
						case 3:hc2=4;break;
						case 4:hc2=2;break;
					}
					break;
				case 4:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=11;break;
						case 3:hc2=5;break;
						case 4:hc2=3;break;
					}
					break;
				case 5:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=12;break;
						case 3:hc2=6;break;
						case 4:hc2=4;break;
					}
					break;
				case 6:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=0;break;
						case 3:hc2=7;break;
						case 4:hc2=5;break;
					}
					break;
				case 7:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=13;break;
						case 3:hc2=8;break;
						case 4:hc2=6;break;
					}
					break;
				case 8:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=14;break;
						case 3:hc2=0;break;
						case 4:hc2=7;break;
					}
					break;
				case 9:
					switch(myonu)
					{
						case 1:hc2=1;break;
						case 2:hc2=0;break;
						case 3:hc2=10;break;
						case 4:hc2=0;break;
					}
					break;
				case 10:
					switch(myonu)
					{
						case 1:hc2=2;break;
						case 2:hc2=15;break;
						case 3:hc2=0;break;
						case 4:hc2=9;break;
					}
					break;
				case 11:
					switch(myonu)
					{
						case 1:hc2=4;break;
						case 2:hc2=17;break;
						case 3:hc2=12;break;
						case 4:hc2=0;break;
					}
					break;
				case 12:
					switch(myonu)
					{
						case 1:hc2=5;break;
						case 2:hc2=18;break;
						case 3:hc2=0;break;
						case 4:hc2=11;break;
					}
					break;
				case 13:
					switch(myonu)
					{
						case 1:hc2=7;break;
						case 2:hc2=20;break;
						case 3:hc2=14;break;
						case 4:hc2=0;break;
					}
					break;
				case 14:
					switch(myonu)
					{
						case 1:hc2=8;break;
						case 2:hc2=0;break;
						case 3:hc2=0;break;
						case 4:hc2=13;break;
					}
					break;
				case 15:
					switch(myonu)
					{
						case 1:hc2=10;break;
						case 2:hc2=21;break;
						case 3:hc2=16;break;
						case 4:hc2=0;break;
					}
					break;
				case 16:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=22;break;
						case 3:hc2=17;break;
						case 4:hc2=15;break;
					}
					break;
				case 17:
					switch(myonu)
					{
						case 1:hc2=11;break;
						case 2:hc2=23;break;
						case 3:hc2=18;break;
						case 4:hc2=16;break;
					}
					break;
				case 18:
					switch(myonu)
					{
						case 1:hc2=12;break;
						case 2:hc2=24;break;
						case 3:hc2=19;break;
						case 4:hc2=17;break;
					}
					break;
				case 19:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=25;break;
						case 3:hc2=20;break;
						case 4:hc2=18;break;
					}
					break;
				case 20:
					switch(myonu)
					{
						case 1:hc2=13;break;
						case 2:hc2=26;break;
						case 3:hc2=0;break;
						case 4:hc2=19;break;
					}
					break;
				case 21:
					switch(myonu)
					{
						case 1:hc2=15;break;
						case 2:hc2=28;break;
						case 3:hc2=22;break;
						case 4:hc2=0;break;
					}
					break;
				case 22:
					switch(myonu)
					{
						case 1:hc2=16;break;
						case 2:hc2=0;break;
						case 3:hc2=23;break;
						case 4:hc2=21;break;
					}
					break;
				case 23:
					switch(myonu)
					{
						case 1:hc2=17;break;
						case 2:hc2=29;break;
						case 3:hc2=24;break;
						case 4:hc2=22;break;
					}
					break;
				case 24:
					switch(myonu)
					{
						case 1:hc2=18;break;
						case 2:hc2=30;break;
						case 3:hc2=25;break;
						case 4:hc2=23;break;
					}
					break;
				case 25:
					switch(myonu)
					{
						case 1:hc2=19;break;
						case 2:hc2=0;break;
						case 3:hc2=26;break;
						case 4:hc2=24;break;
					}
					break;
				case 26:
					switch(myonu)
					{
						case 1:hc2=20;break;
						case 2:hc2=31;break;
						case 3:hc2=0;break;
						case 4:hc2=25;break;
					}
					break;
				case 27:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=33;break;
						case 3:hc2=28;break;
						case 4:hc2=0;break;
					}
					break;
				case 28:
					switch(myonu)
					{
						case 1:hc2=21;break;
						case 2:hc2=34;break;
						case 3:hc2=0;break;
						case 4:hc2=27;break;
					}
					break;
				case 29:
					switch(myonu)
					{
						case 1:hc2=23;break;
						case 2:hc2=36;break;
						case 3:hc2=30;break;
						case 4:hc2=0;break;
					}
					break;
				case 30:
					switch(myonu)
					{
						case 1:hc2=24;break;
						case 2:hc2=37;break;
						case 3:hc2=0;break;
						case 4:hc2=29;break;
					}
					break;
				case 31:
					switch(myonu)
					{
						case 1:hc2=26;break;
						case 2:hc2=39;break;
						case 3:hc2=32;break;
						case 4:hc2=0;break;
					}
					break;
				case 32:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=40;break;
						case 3:hc2=0;break;
						case 4:hc2=31;break;
					}
					break;
				case 33:
					switch(myonu)
					{
						case 1:hc2=27;break;
						case 2:hc2=0;break;
						case 3:hc2=34;break;
						case 4:hc2=0;break;
					}
					break;
				case 34:
					switch(myonu)
					{
						case 1:hc2=28;break;
						case 2:hc2=0;break;
						case 3:hc2=35;break;
						case 4:hc2=33;break;
					}
					break;
				case 35:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=0;break;
						case 3:hc2=36;break;
						case 4:hc2=34;break;
					}
					break;
				case 36:
					switch(myonu)
					{
						case 1:hc2=29;break;
						case 2:hc2=0;break;
						case 3:hc2=37;break;
						case 4:hc2=35;break;
					}
					break;
				case 37:
					switch(myonu)
					{
						case 1:hc2=30;break;
						case 2:hc2=0;break;
						case 3:hc2=38;break;
						case 4:hc2=36;break;
					}
					break;
				case 38:
					switch(myonu)
					{
						case 1:hc2=0;break;
						case 2:hc2=0;break;
						case 3:hc2=39;break;
						case 4:hc2=37;break;
					}
					break;
				case 39:
					switch(myonu)
					{
						case 1:hc2=31;break;
						case 2:hc2=0;break;
						case 3:hc2=40;break;
						case 4:hc2=38;break;
					}
					break;
				case 40:
					switch(myonu)
					{
						case 1:hc2=32;break;
						case 2:hc2=0;break;
						case 3:hc2=0;break;
						case 4:hc2=39;break;
					}
					break;
				}
		// Cleared so the same input cannot trigger a second move.
		myonu=0;
			
	}
	/// <summary>
	/// Spends one life. Spending the first life from a full stock starts the refill clock; for
	/// example, with maximum 5, going from 5 to 4 stores the time, while going from 3 to 2 keeps
	/// the old time. With no life left it returns false and changes nothing.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool drm1=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can--;
		if(can>=0)
		{
			PlayerPrefs.SetInt("cansayisi",can);
			if(can==PlayerPrefs.GetInt("maxcansayisi")-1){PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
			
		}
		else
			drm1=false;
	return drm1;
	}
	
	/// <summary>
	/// Puts the buttons and ad component back to idle and shows the HUD with the current moves and
	/// slot-1 score.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
	GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().drm=0;
	GameObject.Find("arti1hamle").GetComponent<level71kodartihamlekazanbutonu>().drm1=0;
	GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm=0;
	GameObject.Find("Tekraroyna").GetComponent<level71kodtektaroyna>().drm1=0;
	GameObject.Find("script").GetComponent<level71kodReklam>().reklam=0;
		
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
	}
	/// <summary>
	/// Parks the four slot particle systems at (1000,1000,1000); the Stop/Play/Stop sequence leaves
	/// them stopped.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("particlecicektamamlandi1").transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("particlecicektamamlandi2").transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("particlecicektamamlandi3").transform.position=new Vector3(1000,1000,1000);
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
	/// Builds a new round: 80 moves, slot 1 needing 20 completed flowers, goal mode 1, bolum 0 and
	/// no bocek. It clears every cell, deals random colours, sets fixed code-100 cells, applies
	/// materials and shows the non-empty cells.
	/// </summary>
	void ciceklerinilkhali()
	{
	
		hamlesayisi=80;
		hedef1yerinegotur=true;
		hedefyeriaynimi=true;
		bocekvar=false;
		bolum=0; 
		hangihedef=1; 
		// Only slot 1's counts are compared by the goal check; the other values appear only here.
		hedefcs[1]=20;hedefcs[2]=2;hedefcs[3]=2;hedefcs[4]=2;
		hedeftcs[1]=0;hedeftcs[2]=0;hedeftcs[3]=0;hedeftcs[4]=0;
		reklam15saniye=true;
		hedef2[1]=10;
		hedef2[2]=11;
		hedef2[3]=14;
		hedef2[4]=19;
		hedef2[5]=22;
		hedef2[6]=27;
		hedef2[7]=30;
		hedef2[8]=31;
		hedef2kontrol[1]=0;
		hedef2kontrol[2]=0;
		hedef2kontrol[3]=0;
		hedef2kontrol[4]=0;
		hedef2kontrol[5]=0;
		hedef2kontrol[6]=0;
		hedef2kontrol[7]=0;
		hedef2kontrol[8]=0;
		hedef2kontrol1[1]=1;
		hedef2kontrol1[2]=2;
		hedef2kontrol1[3]=3;
		hedef2kontrol1[4]=3;
		hedef2kontrol1[5]=1;
		hedef2kontrol1[6]=1;
		hedef2kontrol1[7]=3;
		hedef2kontrol1[8]=2;
		// Target icons are placed only in goal mode 2; hangihedef is 1 here, so this block is
		// skipped.
		if(hangihedef==2)
			{
			for(int i=1;i<=hedef2sayi;i++)
				{
				GameObject.Find("hedef2cicek"+i).transform.localScale=new Vector3(0.8f,0.8f,1);
				GameObject.Find("hedef2zemincicek"+i).transform.localScale=new Vector3(0.8f,0.8f,1);
				GameObject.Find("hedef2cicek"+i).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek"+i).transform.position=dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek"+i).transform.Translate(0,0,-1);
				GameObject.Find("hedef2zemincicek"+i).transform.Translate(0,0,0.5f);
				}
			}
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		for(int i=1;i<=hs;i++)
			{GameObject.Find("c"+i).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		for(int i=1;i<=hs;i++)
			{
			GameObject.Find("c"+i).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c"+i).transform.position=new Vector3(1000,1000,1000);
			hucrekod[i]=0;
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
			}
		// Keeps the sentinel slot empty so lookups through a 0 neighbour entry read an empty cell.
		hucrekod[0]=0;
		// Random.Range with int bounds excludes the maximum, so each cell gets a colour
		// 1..renksayisi.
		for(int i=1;i<=hs;i++)
			{hucrekod[i]=UnityEngine.Random.Range(1,renksayisi+1);}
		// Fourteen fixed cells start as code 100, overwriting their random colours.
		hucrekod[1]=100;
		hucrekod[2]=100;
		hucrekod[7]=100;
		hucrekod[8]=100;
		hucrekod[11]=100;
		hucrekod[12]=100;
		hucrekod[27]=100;
		hucrekod[28]=100;
		hucrekod[31]=100;
		hucrekod[32]=100;
		hucrekod[36]=100;
		hucrekod[37]=100;
		
		hucrekod[22]=100;
		hucrekod[25]=100;
		
		// bocekvar was set false above, so this layout is skipped and no cell starts with a bocek.
		if(bocekvar==true)
			{
			for(int i=1;i<=hs;i++)
				hucrebocekisimleri[i]=0;
			hucrebocek[9]=1;
			hucrebocek[10]=1;
			hucrebocek[11]=1;
			hucrebocek[12]=1;
			hucrebocek[13]=1;
			hucrebocek[14]=1;
			
			hucrebocek[27]=1;
			hucrebocek[28]=1;
			hucrebocek[29]=1;
			hucrebocek[30]=1;
			hucrebocek[31]=1;
			hucrebocek[32]=1;
			int x=0;
			for (int i=1;i<=hs;i++)
				{
				if(hucrebocek[i]==1)
					{
					hucrekod[i]=0;
					x++;
					hucrebocekisimleri[i]=x;
					}
				}
			}
		// Same material rule as the merge: code 100 uses mat[0], level 2 uses +12, level 1 uses
		// +6, and level 0 uses the colour index directly.
		for(int i=1;i<=hs;i++)
			{
			if(hucrekod[i]==100)
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[0];
			else if(hucrekod[i]>20)
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+12];
			else if(hucrekod[i]>10)
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+6];
			else
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]];
			// Cells that pass this test are shown at their position; the rest stay parked and
			// hidden.
			if(hucrekod[i]>0 && hucrekod[i]!=9){
				GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("c"+i.ToString()).transform.position=dizihucrenokta[i];}
			
			}
		// Bocek objects get their start scale and are placed in cell order, with object numbers
		// counted from 1.
		for(int i=1; i<=12; i++)
				{
				GameObject.Find("bocek"+i).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
				}
		int x1=1;
		for(int i=1;i<=hs;i++)
			{
			if(hucrebocek[i]==1)
				{
				GameObject.Find("bocek"+x1).transform.position=dizihucrenokta[i];x1++;
				}
			}
		// Flight starts for goal mode 2: each target cell's position moved 10 units toward -z.
		for(int i=1;i<=hedef2sayi;i++) //hedef2 ye ait
			{
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z-=10;
			}
		efekleri1000gotur();
	}
}
