/*
 * Runs one puzzle level on a 4-wide grid of cells 1..16 as a state machine driven by frames.
 * Update switches on drm once per frame, and three side machines (drmbocek1, drmbocek2, drmh2)
 * then advance in the same frame. Each cell has a code in hucrekod: 0 is empty, 1..6 a colour, +10
 * per merge, and 100 a joker. Each cell also has an object number in hucrecicekisimleri, naming
 * the scene object "c"+n drawn there. A move is read from the public fields hareketlicicek and
 * myonu, resolved to cells hc1 and hc2, and animated. It then slides, merges, bounces back or sets
 * off a joker blast, and codes from 31 to 49 are counted on the board in hedeftcs against hedefcs.
 * Lives, the refill clock and the retry timer are kept in PlayerPrefs and shared with the
 * level9kodartihamlekazanbutonu, level9kodtektaroyna and level9kodReklam components, whose state
 * fields this class writes.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class level9kodgame : MonoBehaviour {
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi just before it moves the camera to the
	/// out-of-moves window; state 60 puts the camera back here.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// Sub-state of the neighbour sequence run inside tamamlanancicekyerinegit; drm1 state 8 waits
	/// for it to reach 100 before the main machine goes on to 19.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Side machine advanced after the main switch each frame. Setting it to 1 starts it, and it
	/// returns to 0 when done; states 315, 3040, 3230, 3250 and 330 wait for that 0.
	/// </summary>
	int drmbocek1;
	/// <summary>
	/// Second side machine, started with 1 by states 3040 or 3250. It runs the projectile, shrink
	/// and removal steps for the pairs in bocektopnereden/bocektopnereye and ends at 0.
	/// </summary>
	int drmbocek2;
	/// <summary>
	/// True while at least one cell has hucrebocek set. It is recomputed after every removal so
	/// that state 41 and boshucreyeyenicicekata see the current board.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Score-board target points indexed by slot (code % 10). Slots 1 and 2 are copied from the
	/// htc1 and htc2 objects by tamamlananciceklerinyerleri.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops: 0 is the direct start, 1 to 2 to 3 is the intro pan, and 3 to 4 and 4 to 5 are
	/// the moves between bolum stages.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Required count per slot 1..4; hedeftcs holds the count reached so far.
	/// hedeftamamlandimikontrolet compares only slots 1 and 2.
	/// </summary>
	int[] hedefcs =new int[5];
	int[] hedeftcs = new int[5];
	/// <summary>
	/// Second goal table for hangihedef 2, entries 1..hedef2sayi. hedef2 holds a cell number and
	/// hedef2kontrol1 the slot its finished piece must have (code % 10). hedef2kontrol holds
	/// progress: 0 open, 2 animating in drmh2, 1 done.
	/// </summary>
	int[] hedef2=new int[9];
	int[] hedef2kontrol = new int[9];
	int[] hedef2kontrol1 = new int[9];
	/// <summary>
	/// Scale and lerp parameter of the drmh2 animation.
	/// </summary>
	float h2buyukluk;
	float h2hiz;
	
	Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Scale or lerp parameter for the drmbocek and drmbocek1 animations; hizbocek2 does the same
	/// for drmbocek2.
	/// </summary>
	float hizbocek;
	float hizbocek2;
	/// <summary>
	/// Rest scale of a piece; grow and shrink animations start from it and pieces are reset to it.
	/// </summary>
	float cicekbuyuklugu=1.8f;
	/// <summary>
	/// Stage index, set to 0 by ciceklerinilkhali. It picks the branch in states 2 and 19 and the
	/// cell range scanned in boshucreyeyenicicekata.
	/// </summary>
	int bolum;
	int jokersirasi;
	/// <summary>
	/// Number of filled entries in jokercevresitamamlanancicek, packed from index 1.
	/// </summary>
	int tamamlananciceksayisi;
	/// <summary>
	/// Count of nonzero entries of jokercevresi. Neighbour loops run over 1..jokerchs, so they only
	/// read the front of that array.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// Sub-state of kamerayihareketettir.
	/// </summary>
	int ky = 1;
	/// <summary>
	/// Board cells are numbered 1..hs. Arrays are sized hs+1 so a cell number indexes them
	/// directly, and index 0 means no cell. hucrekod[0] stays 0, so a zero entry in a neighbour
	/// list reads as an empty cell.
	/// </summary>
	int hs =16;
	int hedef2sayi = 8;
	/// <summary>
	/// World position of each cell, read from objects c1..c16 in Awake before those objects are
	/// parked away.
	/// </summary>
	Vector3[] dizihucrenokta=new Vector3[17];
	/// <summary>
	/// Maps a cell to the number n of the scene object "c"+n shown on it. Moves swap these numbers
	/// instead of renaming objects, and hucrekod holds the code of each cell.
	/// </summary>
	int[] hucrecicekisimleri = new int[17];
	int[] hucrekod = new int[17];
	/// <summary>
	/// hucrebocek marks a cell with 1; hucrebocekisimleri holds the number n of the "bocek"+n
	/// object shown on that cell.
	/// </summary>
	int[] hucrebocek = new int[17];
	int[] hucrebocekisimleri = new int[17];
	/// <summary>
	/// Scratch list of candidate empty cells filled by boshucreyeyenicicekata.
	/// </summary>
	int[] boshucrelerisec = new int[17];
	/// <summary>
	/// Queue of joker cells still to be triggered, in slots 1..15; 0 means a free slot.
	/// </summary>
	int[] jokercevjoker = new int[17];
	/// <summary>
	/// Fly-to target for each entry of jokercevresitamamlanancicek, at the same index.
	/// </summary>
	Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour cells (entries 1..8) of the cell last passed to jokercevresinibul, 0 for none.
	/// jokercevresitamamlanancicek keeps those whose code is 31..49.
	/// </summary>
	int[] jokercevresi = new int[9];
	int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// mat[0] is the joker look and 1..6 the base colours; each merge level adds 6. Codes 11..16
	/// use 7..12, codes 21..26 use 13..18, and codes 31..36 use 19..24.
	/// </summary>
	Material[] mat = new Material[25];
	Material[] matbocek = new Material[6];
	/// <summary>
	/// Main state read by Update. Update has no case 0, so the main machine does nothing until drm
	/// is set to 1.
	/// </summary>
	public int drm;

	Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// When true, every finished piece goes to slot 1 whatever its colour.
	/// </summary>
	bool hedefyeriaynimi;
		int[,] jokercevresi2 = new int[9,9];
	int jhucresi;
	/// <summary>
	/// When true, finished pieces fly to the board and are counted. When false, they only shrink
	/// away and their code is cleared.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit, started at 1 by state 16.
	/// </summary>
	int drm1;
	/// <summary>
	/// Marked-cell count from the previous check; state 400 compares it with a fresh count.
	/// </summary>
	int boceksayisi;
	int renksayisi;
	public int drmh2;
	/// <summary>
	/// True only in state 6, while a move is being awaited.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// bocekhucre1 is the marked cell chosen to move, and bocekhucre2 the neighbour it moves onto.
	/// </summary>
	int bocekhucre1;
	int bocekhucre2;
	/// <summary>
	/// Moves left, shown in hamletext. State 43 and hedeftamamlandimikontrolet decrement it.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// Pairs built by jokercevresindetamamlanancicekcevresindebocekvarmi. Entry k runs from the
	/// finished-piece cell bocektopnereden[k] to the marked neighbour bocektopnereye[k].
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];
	int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Direction of the requested move, 1..4. It is read in state 6 and reset to 0 by
	/// hareketlicicekneredennereye; hareketlicicek is the object name of the piece to move.
	/// </summary>
	public int myonu;
	public string hareketlicicek;
	int can;
	/// <summary>
	/// Current scale during the grow and shrink animations.
	/// </summary>
	float buyukluk;
	/// <summary>
	/// Slot (1..4) that the finished piece in tamamlanancicekyerinegit goes to.
	/// </summary>
	int tckodu;
	/// <summary>
	/// A value of 2 turns on the hedef2 goal checks; ciceklerinilkhali sets it to 1.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Raised in state 400 after each check in which the marked count did not change; when it
	/// reaches 5, a marked cell moves.
	/// </summary>
	int bocekseviye;
	Material matx;
	/// <summary>
	/// Set true on each reset. The first out-of-moves window after that offers the extra-moves
	/// button and then clears the flag.
	/// </summary>
	bool reklam15saniye;
	double fark;
	/// <summary>
	/// Seconds left on the life timer while state 202 runs.
	/// </summary>
	double fark1;
	int sure;
	/// <summary>
	/// hc1 is the source cell and hc2 the target cell of the current move; hc2 0 means the move
	/// would leave the board.
	/// </summary>
	int hc1;
	int hc2;
	/// <summary>
	/// Shared lerp parameter for most animations; each state that starts an animation sets it to 0
	/// first.
	/// </summary>
	float hiz;
	/// <summary>
	/// Frame counters for fixed delays.
	/// </summary>
	int sayac;
	int sayac1;
	/// <summary>
	/// Caches materials and cell positions, parks the camera and board objects out of view, and
	/// hides the score UI; play begins only once drm becomes 1.
	/// </summary>
	void Awake () {
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		dizicamera [0] = new Vector3(0.33f, -5.1f, -10.0f);
		dizicamera [1] = new Vector3(0.3f, -11f, -10.0f);
		dizicamera [2] = new Vector3(0.3f, 15.0f, -10.0f);
		dizicamera [3] = new Vector3(0.3f, -5f, -10.0f);
		dizicamera [4] = new Vector3(0.3f, 2.22f, -10.0f);
		dizicamera [5] = new Vector3(0.3f, 11.5f, -10.0f);
		dizicamera [6] = new Vector3(0.3f, 15.0f, -10.0f);

		// The camera waits at a fixed point away from the board until state 2 or 3 positions it.
		GameObject.Find ("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10.0f);
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
		mat[0] = GameObject.Find ("mcjoker").GetComponent<Renderer> ().material;
		mat[1] = GameObject.Find ("mc1").GetComponent<Renderer> ().material;
		mat[2] = GameObject.Find ("mc5").GetComponent<Renderer> ().material;
		mat[3] = GameObject.Find ("mc21").GetComponent<Renderer> ().material;
		mat[4] = GameObject.Find ("mc9").GetComponent<Renderer> ().material;
		mat[5] = GameObject.Find ("mc17").GetComponent<Renderer> ().material;
		mat[6] = GameObject.Find ("mc13").GetComponent<Renderer> ().material;
		mat[7] = GameObject.Find ("mc2").GetComponent<Renderer> ().material;
		mat[8] = GameObject.Find ("mc6").GetComponent<Renderer> ().material;
		mat[9] = GameObject.Find ("mc22").GetComponent<Renderer> ().material;
		mat[10] = GameObject.Find ("mc10").GetComponent<Renderer> ().material;
		mat[11] = GameObject.Find ("mc18").GetComponent<Renderer> ().material;
		mat[12] = GameObject.Find ("mc14").GetComponent<Renderer> ().material;
		mat[13] = GameObject.Find ("mc3").GetComponent<Renderer> ().material;
		mat[14] = GameObject.Find ("mc7").GetComponent<Renderer> ().material;
		mat[15] = GameObject.Find ("mc23").GetComponent<Renderer> ().material;
		mat[16] = GameObject.Find ("mc11").GetComponent<Renderer> ().material;
		mat[17] = GameObject.Find ("mc19").GetComponent<Renderer> ().material;
		mat[18] = GameObject.Find ("mc15").GetComponent<Renderer> ().material;
		mat[19] = GameObject.Find ("mc4").GetComponent<Renderer> ().material;
		mat[20] = GameObject.Find ("mc8").GetComponent<Renderer> ().material;
		mat[21] = GameObject.Find ("mc24").GetComponent<Renderer> ().material;
		mat[22] = GameObject.Find ("mc12").GetComponent<Renderer> ().material;
		mat[23] = GameObject.Find ("mc20").GetComponent<Renderer> ().material;
		mat[24] = GameObject.Find ("mc16").GetComponent<Renderer> ().material;
		tamamlananciceklerinyerleri ();

		for(int i =1; i <=hs;i++)
		{
			// The position must be read before the object is moved to (1000,1000,1000), the
			// parking spot used throughout for hidden objects.
			dizihucrenokta[i]=GameObject.Find("c"+i).transform.position;
			GameObject.Find("c"+i).transform.position=new Vector3(1000f,1000f,1000f);
		}

		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
	}
	/// <summary>
	/// Reads the slot 1 and slot 2 targets from htc1 and htc2. It is called again in state 4 and
	/// after each camera move, so the targets match where those objects currently are.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy [1] = GameObject.Find ("htc1").transform.position;
		dizitcy [2] = GameObject.Find ("htc2").transform.position;
	}
	void Start () {
		// Start runs after every Awake, so the material lookups in Awake have already been made.
		Destroy (GameObject.Find ("materyaller"));
	}
	/// <summary>
	/// Intro pan. In ky 1, hiz grows by deltaTime/2, so the camera lerps from stop 1 to stop 2 over
	/// 2 s; ky 2 holds for 11 frames; ky 3 lerps to stop 3 in 0.5 s, then drm goes from 3 to 4.
	/// Vector3.Lerp clamps t at 1, so the exact equality check becomes true once hiz reaches 1.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky) {
		case 1:
			hiz +=Time.deltaTime/2.0f;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera[1],dizicamera[2], hiz);
			if (GameObject.Find ("Main Camera").transform.position == dizicamera[2]) {
				sayac = 0;
				ky=2;
				hiz =0f;
			}
			break;
		case 2:
			sayac++;
			if(sayac >10){
				ky=3;
				hiz =0f;
			}
			break;
		case 3:
			hiz +=Time.deltaTime*2.0f;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera[2],dizicamera[3], hiz);
			if (GameObject.Find ("Main Camera").transform.position == dizicamera[3]) {
				drm++;
			}
			break;
		}
	}

	
	// Update is called once per frame
	void Update () {

		// Each case does one step and sets the next drm. The three side machines below then
		// advance in the same frame, so several animations can run at once.
		switch (drm) {
		case 1:
			// Spends a life; with none left, the machine goes to the waiting screen at 200.
			if(cansayisinibirAzalt()){
				drm=2;
			}else{
				drm=200;
			}
			break;
		case 2:
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
			// bolum 1 gets the intro pan, and any other value jumps the camera to stop 0.
			// ciceklerinilkhali sets bolum to 0, so after a reset the direct path is taken.
			if(bolum==1){
				hiz=0.0f;
				ky=1;
				drm=3;
			}else{
				drm=4;
				GameObject.Find ("Main Camera").transform.position =dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			// Resets the helper components' states and the retry flag before input opens.
			GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level9kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			hamlezamani=true;
			drm=6;
			break;
		case 6:
			// Waits for myonu. hamlezamani is cleared so no second move is taken while this one
			// runs.
			if(myonu>0){
				hamlezamani=false;
				drm=7;
			}
			break;
		case 7:
			hareketlicicekneredennereye();
			// A move off the edge leaves hc2 at 0; it is dropped without spending a move.
			if(hc2 ==0){
				myonu = 0;
				drm=5;
			}else{
				drm=8;
			}
			break;
		case 8:
			cicekparticlerenkbelirle(hc1);
			if(hc2>0){
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0f;
			drm=9;
			// Pushes the target cell's object 1 along its local z while the moving piece passes
			// over it; state 10 undoes this.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);
			// A target with a hucrebocek mark bounces the piece back, an empty target lets it
			// slide in, and otherwise a merge is tried.
			if(hucrebocek[hc2] == 1){
				drm=35;
			}else if(hucrekod[hc2]==0){
				drm=40;
			}else{
				drm=15;
			}
			break;
		case 15:
			// hamleyikontrolet can run twice here. When only hc2 holds a joker, the first call
			// copies hc1's code into hc2 and swaps object numbers, so the second call sees equal
			// codes and still returns 1. For example, codes 3 and 100 become 3 and 3 and then
			// merge to 13. A result of 0 bounces the piece back.
			if(hamleyikontrolet() ==2){
				drm=300;
		}else if(hamleyikontrolet()==1){
				drm=16;
			}else{
				drm=35;
			}
			break;
		case 16:
			cicegibirlestir();
			// A merged code of 31..49 is a finished piece and is sent to the board through state
			// 18; lower codes just end the move.
			if(hucrekod[hc2] > 30 && hucrekod[hc2] <50){
				drm=17;
				drm1 =1;
			}else{
				drm=41;
			}
			break;
		case 17:
			if(hangihedef ==2){
				// Marks matching hedef2 entries; drmh2 then runs its own animation while drm goes
				// on.
				if(tamamlanancicekhedef2icindemi()){
					drmh2=1;
				}
				drm=18;
			}else{
				drm=18;
			}
			break;
		case 18:
			tamamlanancicekyerinegit();
			break;
		case 19:
			// Each stage waits here while a hedef2 animation is still running (drmh2 not 0), then
			// goes to its stage step; bolum 0 goes straight to the win check at 24.
			switch(bolum){
			case 0:
				if(hangihedef ==2){
					if(drmh2 ==0){
						drm=24;
					}
				}else{
					drm=24;
				}
				break;
			case 1:
				if(hangihedef ==2){
					if(drmh2 ==0){
						drm=500;
					}
				}else{
					drm=500;
				}
				break;
			case 2:
				if(hangihedef ==2){
					if(drmh2 ==0){
						drm=502;
					}
				}else{
					drm=502;
				}
				break;
			case 3:
				if(hangihedef ==2){
					if(drmh2 ==0){
						drm=504;
					}
				}else{
					drm=504;
				}
				break;
			case 4:
				if(hangihedef ==2){
					if(drmh2 ==0){
						drm=506;
					}
				}else{
					drm=506;
				}
				break;
			}
			break;
		case 500:
			// When the stage check passes, bolum advances and the camera pans;
			// kamerabolum1denbolum2ye ends at state 24.
			if(bolum1kontrolet()){
				bolum=2;
				hiz=0f;
				drm=501;
			}else{
				drm=24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye();
			break;
		case 502:
				if(bolum2kontrolet()){
					bolum=3;
					hiz=0f;
					drm=503;
				}else{
					drm=24;
				}
			break;
		case 503:
			kamerabolum2denbolum3ye();
			break;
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

		case 24:
			// On a win, the machine waits 91 frames and then shows the win screen. Otherwise the
			// move is finished through states 41 to 43.
			if(hedeftamamlandimikontrolet()){
				drm=25;
				sayac =0;
			}else{
				drm=41;
			}
			break;
		case 25:
			sayac++;
			if(sayac >90){
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi();
			// There is no case 0, so the main machine stops after the win screen.
			drm=0;
			break;
		case 35:
			hiz=0f;
			drm=36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			// Bounce-back finished; input reopens without spending a move.
			drm=5;
			break;
		case 40:
			// Slide into an empty cell. Only the data changes here, because the object already
			// sits at hc2 after state 9.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac = 0;
			drm=41;
			break;
		case 41:
			if(bocekvar){
				drm=400;
			}else{
				drm=42;
			}
			break;
		case 42:
			drm=43;
			break;
		case 43:
			// Each completed move costs one; at 0 the out-of-moves window opens after a 46-frame
			// delay.
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi+"";
			if(hamlesayisi <=0){
				sayac =0;
				drm = 50;
			}else{
				drm = 5;
			}
			break;
		case 50:
			sayac =0;
			drm=51;
			break;
		case 51:
			sayac++;
			if(sayac >45){
			// After this drm is 52, which has no case, so the machine waits until drm is changed
			// from outside this class.
			hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		case 60:
			GameObject.Find ("Main Camera").transform.position=kameranokta;
			// The move count from the extra-moves component replaces the current one, and the
			// board UI is shown again.
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200:
			ilkAcilisCanSayisiSifir();
			drm = 201;
			break;
		case 201:
			GameObject.Find ("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10.0f);
			GameObject.Find ("script").GetComponent<level9kodReklam>().reklam=1;
			sure = PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			string minute="a";
			string second="b";

			
			// Seconds left are cansure minus the seconds since canzaman; parsing
			// DateTime.Now.ToString() drops fractions, so the values are whole seconds. Example:
			// cansure 600 with 125 s elapsed leaves 475, shown as "07:55". 605 left shows "10:05",
			// and 45 left shows "00:45".
			fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = sure-fark1;
			
			if(fark1 <0){
				// When the timer runs out, regenerated lives are credited and state 1 tries to
				// spend one again.
				cansayisinihesapla();
				GameObject.Find ("script").GetComponent<level9kodReklam>().reklam=0;
				drm=1;

			}else{
				if(fark1 >= 600){
					minute = ((fark1-fark1%60)/60) +"";
				}else if(fark1 >=60){
					minute ="0"+ ((fark1-fark1%60)/60);
				}else{
					minute = "00";
				}
				
				if(fark1%60 <10){
					second = "0"+(fark1%60);
				}else{
					second = ""+(fark1%60);
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=minute + ":" + second; 
			}
			break;
		case 300:
			// Two jokers met: the queue is cleared, the blast effect starts from hc2, and both
			// cells are emptied.
			for(int i =1; i <= 15 ;i++){
				jokercevjoker[i]=0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1] =0;
			hucrekod[hc2] =0;
			hiz=0f;
			sayac =0;
			drm=301;
			break;
		case 301:
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// After the effect, every ordinary neighbour (code 1..49) gains a level. With marks on
			// the board, drmbocek1 checks the neighbours for removal at the same time.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1=1;
			}
			drm=303;
			break;
		case 303:
			hiz=0f;
			buyukluk = cicekbuyuklugu;
			// buyukluk starts at rest scale for the grow step. Finished neighbours go through
			// states 304 to 309; otherwise the machine goes straight to the chain check at 315.
			if(jokerincevresindetamamlanancicekvarmi()){
				drm = 304;
			}else{
				drm = 315;
			}

			break;
		case 304:
			if(hangihedef ==2 && tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		case 3040:
			// With marks on the board, this waits for drmbocek1 to finish before checking whether
			// finished pieces touch marked cells, which starts drmbocek2.
			if(bocekvar){
				if(drmbocek1 ==0){
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2 = 1;
					}
					drm=305;
				}
			}else{
				drm=305;
			}
			break;
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			// The pieces grow past scale 6, fly in state 306 only when counting is on, then shrink
			// below 0 in state 307.
			if(buyukluk > 6.0f){
				hiz =0f;
				drm=306;
			}
			break;
		case 306:
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm = 307;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk <0f){
				drm = 308;
			}
			break;
		case 308:
			// Finished neighbours are either counted on the board or just have their codes
			// cleared.
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();
			}else{
				jokercevresinihucrekodsifirla();
			}
			sayac1 = 0;
			drm=3090;
			break;
		case 3090:
			sayac1++;
			// A 56-frame pause comes before the particle effects are parked; state 309 then waits
			// for drmh2.
			if(sayac1 >55){
				efekleri1000gotur();
				drm=309;
			}
			break;
		case 309:
			if(drmh2 ==0){
				drm=315;
			}
			break;
		case 315:
			// Both side machines must be idle before jokers are looked for among the neighbours;
			// with none left, the move ends at 19.
			if(drmbocek1 ==0 && drmbocek2 ==0){
				if(jokercevresindejokervarmi()){
					drm=320;
				}else{
					drm=19;
				}
			}
			break;
		case 320:
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			// Clears the per-blast lists before the next queued joker.
			for(int i =1; i < 9 ;i++){
				jokercevresitamamlanancicek[i]=0;
				jokercevresi[i]=0;
			}
			drm = 321;
			break;
		case 321:
			// Takes the first queued joker, removes it from the queue and empties its cell before
			// starting its blast. When the loop reaches slot 15 without finding one, the chain
			// ends after a 56-frame pause.
			for(int i =1; i <= 15 ;i++){
				if(jokercevjoker[i] > 0){
					jhucresi = jokercevjoker[i];
					jokercevjoker[i] = 0;
					hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi,false);
					hiz=0f;
					drm=322;
					break;
				}else if(i ==15){
					sayac1 = 0;
					drm=3210;
				}
			}
			break;
		case 3210:
			sayac1++;
			if(sayac1 >55){
				efekleri1000gotur();
				drm=19;
			}
			break;
		case 322:
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1=1;
				drm=3230;
			}else{
				drm=324;
			}
			break;
		case 3230:
			if(drmbocek1 ==0){
				drm=324;
			}
			break;
		case 324:
			
			// Same checks as state 303. The path through 3250 to 330 mirrors 3040 to 309 for
			// chained blasts, except that the shrink in state 328 runs until the scale is below -2
			// rather than 0.
			hiz=0f;
			buyukluk = cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
				drm = 3250;
			}else{
				drm = 350;
			}
			
			break;
		case 3250:
			if(bocekvar){
				if(drmbocek1 ==0){
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2 = 1;
					}
					drm=325;
				}
			}else{
				drm=325;
			}
			break;
		case 325:
			if(hangihedef ==2 && tamamlananciceklerhedef2icindemi()){
				drmh2=1;
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk > 6.0f){
				hiz =0f;
				drm=327;
			}
			break;
		case 327:
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm = 328;
			}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk <-2f){
				drm = 329;
			}
			break;
		case 329:
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();
			}else{
				jokercevresinihucrekodsifirla();
			}
			drm=330;
			break;
		case 330:
			// Waits for both side machines and the hedef2 animation to be idle.
			if(drmh2 ==0 && drmbocek2==0 && drmbocek1 ==0){
				drm = 350;
			}
			break;

		case 350:
			// Every joker among the current neighbours is queued in the first free slot. Later
			// duplicates are then cleared over slots 1..14, so each cell is queued once.
			for(int i =1; i <= jokerchs;i++){
				if(hucrekod[jokercevresi[i]] == 100){
					for(int j =1;j<15;j++){
						if(jokercevjoker[j] ==0){
							jokercevjoker[j] = jokercevresi[i];
							break;
						}
					}
				}
			}
			for(int i =1; i <15;i++){
				for(int j = i+1; j <15;j++){
					if(jokercevjoker[i] ==jokercevjoker[j]){
						jokercevjoker [j] = 0;
					}
				}
			}
			drm = 320;
			break;
		case 400:
			// A check in which no marked cell disappeared raises bocekseviye. At 5, one marked
			// cell moves onto a random neighbour after a 13-frame pause.
			int zmn1 = boceksayisi;
			boceksayisi=0;
			for(int i =1; i <= hs;i ++){
				if(hucrebocek[i] == 1){
					boceksayisi++;
				}
			}
			if(zmn1 == boceksayisi){
				bocekseviye++;
				bocekseviyeRengi();
			}
			if(bocekseviye ==5){
				sayac =0;
				drm=401;
			}else{
				drm=42;
			}
			break;
		case 401:
			sayac++;
			if(sayac >12){
				drm=402;
			}
			break;
		case 402:
			// Retried every frame until a target without a mark is drawn.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
			// hiz is reused as the scale, starting from the rest size, for the shrink in
			// bocekcicegiyesin.
			hiz =cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// The target's piece is parked and reset, and the moving cell's object number goes
			// with the mark.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu,cicekbuyuklugu,1);
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]= 0;
			sayac =0;
			drm=407;
			break;
		case 407:
			sayac++;
			if(sayac >12){
				drm=408;
			}
			break;
		case 408:
			// After a move, the counter starts again at 1.
			bocekseviye = 1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
		switch (drmbocek1) {
		case 1:
			// If any neighbour of the blast is marked, all marked neighbours shrink from 1 to 0 at
			// 1.5 per second (about 0.67 s). They are then parked, their marks cleared, and
			// bocekvar recomputed.
			bool digerbirbocekhucresivarmi = false;
			for(int i =1; i <9;i++){
				if(hucrebocek[jokercevresi[i]] ==1){
					digerbirbocekhucresivarmi = true;
				}
			}
			if(digerbirbocekhucresivarmi){
				drmbocek1 =2;
			}else{
				drmbocek1 = 0;
			}
			break;
		case 2:
			hizbocek=1f;
			drmbocek1=3;
			break;
		case 3:
			hizbocek-=Time.deltaTime*1.5f;
			for(int i =1; i <9;i++){
				if(hucrebocek[jokercevresi[i]] ==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek <=0f){
				drmbocek1=4;
			}
			break;
		case 4:
			for(int i =1; i <9;i++){
				if(hucrebocek[jokercevresi[i]] ==1){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000f,1000f,1000f);
				}
			}
			drmbocek1=5;
			break;
		case 5:
			for(int i =1; i <9;i++){
				if(hucrebocek[jokercevresi[i]] ==1){
						hucrebocek[jokercevresi[i]]=0;
					hucrebocekisimleri[jokercevresi[i]] = 0;
				}
			}
			bocekvar = false;
			for(int i =1; i<= hs;i++){
				if(hucrebocek[i] == 1){
					bocekvar = true;
				}
			}
			drmbocek1=0;
			break;
		}
		switch (drmbocek2) {
		case 1:
			// One "bocektopgonder"+k object per pair starts at its source cell and lerps to its
			// target at 1 per second. The step ends when entry 1 arrives, since all share the same
			// t.
			int hucredekibocesayac=0;
			for(int i =1; i < 17;i++){
				if(bocektopnereden[i] > 0){
					hucredekibocesayac++;
					GameObject.Find("bocektopgonder"+hucredekibocesayac).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+hucredekibocesayac).transform.position = dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2 = 0f;
			drmbocek2++;
			break;
		case 2:
			hucredekibocesayac=0;
			hizbocek2+=Time.deltaTime;
			for(int i =1; i < 17;i++){
				if(bocektopnereden[i] > 0){
					hucredekibocesayac++;
					GameObject.Find("bocektopgonder"+hucredekibocesayac).transform.position = Vector3.Lerp( dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]], hizbocek2); 
				}
			}
			if(GameObject.Find("bocektopgonder1").transform.position ==dizihucrenokta[bocektopnereye[1]]){
				drmbocek2++;
			}
			break;
		case 3:
			for(int i =1; i < 17;i++){
				// All 16 projectile objects are parked, whether they were used or not.
				GameObject.Find("bocektopgonder"+i).transform.position =new Vector3(1000f,1000f,1000f);
			}
			hizbocek2 = 1f;
			drmbocek2++;
			break;
		case 4:
			hizbocek2-=Time.deltaTime*1.5f;
			for(int i =1; i < 17;i++){
				if(bocektopnereye[i] >0){
					// Shrinks the objects on the marked target cells; step 5 then parks them and
					// clears their marks, and step 6 recomputes bocekvar.
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0){
				drmbocek2++;
			}
			break;
		case 5:
			for(int i =1; i < 17;i++){
				if(bocektopnereye[i] >0 && hucrebocekisimleri[bocektopnereye[i]] != 0){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000f,1000f,1000f);
					hucrebocek[bocektopnereye[i]]=0;
					hucrebocekisimleri[bocektopnereye[i]] = 0;
				}
			}
			drmbocek2 = 6;
			break;
		case 6:
			bocekvar = false;
			for(int i =1; i<= hs;i++){
				if(hucrebocek[i] == 1){
					bocekvar = true;
				}
			}
			drmbocek2 = 0;
		break;
		}
		switch(drmh2){
		case 1:
			// Matched hedef2 pieces are hidden and their markers grown past 5 at 9 per second. The
			// markers are then flown to their slot while shrinking, shrunk below 0, and recorded.
			for(int i =1; i <= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled =false;
					GameObject.Find("hedef2cicek"+i).transform.Translate(0f, 0f, 10f);
					GameObject.Find("hedef2zemincicek"+i).transform.position =new Vector3(1000f,1000f,1000f);
				}
			}
			h2buyukluk=1f;
			h2hiz=0f;
			drmh2=2;
			break;
		case 2:
			h2buyukluk+=Time.deltaTime*9;
			for(int i =1; i <= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale= new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5f){
				h2hiz=0f;
				drmh2=3;
			}
			break;
		case 3:
			h2hiz +=Time.deltaTime*5f;
			h2buyukluk-=Time.deltaTime*4;
			for(int i =1; i <= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale= new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+i).transform.position = Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					if(GameObject.Find("hedef2cicek"+i).transform.position == dizitcy[hedef2kontrol1[i]]){
						// The step ends when any marker reaches its slot.
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk-=Time.deltaTime*10;
			for(int i =1; i <= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i).transform.localScale= new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk <0){
				h2hiz =0f;
				drmh2=5;
			}
			break;
		case 5:
			bool efek1 = false;
			bool efek2 = false;
			bool efek3 = false;
			bool efek4 = false;
			for(int i =1; i <= hedef2sayi; i++){
				if(hedef2kontrol[i]==2){
					hedef2kontrol[i] = 1;
					GameObject.Find("hedef2cicek"+i).transform.position= new Vector3(1000f,1000f,1000f);
					// Counted here only when hedef1yerinegotur is false; otherwise
					// tamamlanancicekyerinegit or jokercevresindekitamamlanancicekleriyaz has
					// already counted the piece.
					if(!hedef1yerinegotur){
						hedeftcs[hedef2kontrol1[i]]++;
					}
					if(hedef2kontrol1[i] ==1){
						efek1 = true;
					}
					if(hedef2kontrol1[i] == 2){
						efek2 = true;
					}
					if(hedef2kontrol1[i] == 3){
						efek3 = true;
					}
					if(hedef2kontrol1[i] == 4){
						efek4 = true;
					}
				}
			}
			efekpuantablosunda(efek1,efek2,efek3,efek4);
			sayac=0;
			drmh2=6;
			break;
		case 6:
			sayac++;
			// Waits 56 frames before parking the effects and freeing drmh2.
			if(sayac >55){
				efekleri1000gotur();
				drmh2 =0;
			}
			break;
		}
	}
	/// <summary>
	/// Counts marked cells into boceksayisi and shows the number in htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;
		for(int i =1; i <=hs;i ++){
			if(hucrebocek[i]==1){
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text =boceksayisi+"";
	}
	/// <summary>
	/// Builds the projectile pairs. For each finished neighbour in jokercevresitamamlanancicek,
	/// every marked cell in its jokercevresi2a list becomes a pair, and the method returns whether
	/// any pair exists. Both pair arrays are cleared first, so old pairs are not replayed.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool cvp =false;
		int bsy = 0;
		for(int i =1; i < 17;i++){
			bocektopnereden[i] =0;
			bocektopnereye[i] =0;
		}
		for(int i =1; i <= tamamlananciceksayisi;i++){
			for(int j =1; j<9;j++){
				jokercevresi2a[j] = 0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for(int j=1;j <9;j++){
				if(hucrebocek[jokercevresi2a[j]]== 1){
					bsy++;
					bocektopnereden[bsy] = jokercevresitamamlanancicek[i];
					bocektopnereye[bsy] = jokercevresi2a[j];
					cvp =true;
				}
			}
		}
		return cvp;
	}
	void bocekseviyeRengi(){
		for(int i =1; i <= 12;i++){

		}
	}
	/// <summary>
	/// Shrinks the target's piece at 5 per second from rest size 1.8, taking about 0.36 s, then
	/// moves drm from 405 to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz-=Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		if(hiz <=0f){
			drm++;
		}
	}
	/// <summary>
	/// Picks a marked cell uniformly. It counts the marked cells, draws k in 1..count (the int
	/// Random.Range excludes its maximum), then takes the k-th marked cell; with marks on 2, 7 and
	/// 9 and k = 2, cell 7 is chosen.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int gsy=0;
		for(int i = 1;i <=hs;i++){
			if(hucrebocek[i] == 1){
				gsy++;
			}
		}

		int arg1 = Random.Range(1,gsy+1);
		gsy=0;
		for(int i = 1;i <=hs;i++){
			if(hucrebocek[i]==1){
				gsy++;
				if(gsy == arg1){
					bocekhucre1 = i;
					break;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);

		// The move goes only onto an unmarked neighbour: the mark moves and the target's code is
		// cleared, so that cell reads as empty. Otherwise drm stays at 402 and a new pair is drawn
		// next frame.
		if(hucrebocek[bocekhucre2] == 0){
			hucrebocek[bocekhucre2] =1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0f;
			drm++;
		}
	}

	/// <summary>
	/// Slides the "bocek" object over 0.2 s at 5 per second. Its number stays with bocekhucre1
	/// until state 406.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz+=Time.deltaTime*5f;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]){
			drm++;
		}

	}
	/// <summary>
	/// Draws a random neighbour of s1 from entries 1..jokerchs of jokercevresi.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs =0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs =0;
		for(int i =1;i < 9; i++){
			if(jokercevresi[i] >0){
				jokerchs ++;
			}
		}
		bocekhucre2 = jokercevresi[Random.Range (1, jokerchs+1)];
	}


	/// <summary>
	/// Pans from stop 3 to stop 4 in 0.5 s and refreshes the slot targets before the win check at
	/// 24.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz +=Time.deltaTime*2.0f;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera[3],dizicamera[4], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera[4]) {
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Pans from stop 4 to stop 5 in 0.5 s and refreshes the slot targets before the win check at
	/// 24.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz +=Time.deltaTime*2.0f;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera[4],dizicamera[5], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera[5]) {
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// When the piece at hc2 ends with code 31..49, each open hedef2 entry on hc2 whose slot equals
	/// code % 10 is marked as animating. For example, hc2 8 with code 32 matches entry 2 (cell 8,
	/// slot 2).
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool cvp = false;
		if(hucrekod[hc2] >30 && hucrekod[hc2] <50){
			for(int i =1; i <= hedef2sayi; i++){
				if(hc2==hedef2[i] && hedef2kontrol[i]==0 && hucrekod[hc2]%10==hedef2kontrol1[i]){
					hedef2kontrol[i]=2;
					cvp = true;
				}
			}
		}
		return cvp;
	}
	/// <summary>
	/// Overwrites slots 1..3 with fixed points for bolum 1 or 2; other values leave dizitcy
	/// unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if(bolum==1){
			dizitcy [1] = new Vector3 (-5.87f, -0.11f, -8f);
			dizitcy [2] = new Vector3 (-5.87f, -1.81f, -8f);
			dizitcy [3] = new Vector3 (-5.87f, -3.3f, -8f);
		}else if(bolum ==2){
			dizitcy [1] = new Vector3 (-5.87f, 10.4f, -8f);
			dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8f);
			dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8f);
		}
	}
	/// <summary>
	/// Shows the no-lives screen and hides the game UI and the extra-moves button.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		efekleri1000gotur ();
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
	}
	/// <summary>
	/// Reverses hamlesifirlandipenceresi: the game UI comes back, and the window and retry controls
	/// are hidden and disabled.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find ("hamletext").GetComponent<TextMesh>().text=hamlesayisi+"";
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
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
	/// Out-of-moves window. It saves the camera, moves it to the window area and enables retry; the
	/// label follows PlayerPrefs "dilsecimi", and other values keep the default label.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		kameranokta = GameObject.Find("Main Camera").transform.position; 
		GameObject.Find ("Main Camera").transform.position=new Vector3(-202.5f, -200f, -10.0f);
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		string dilsecenek = PlayerPrefs.GetString ("dilsecimi");
		if(dilsecenek !=null){
			switch (dilsecenek) {
			case "ingilizce":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
				break;
			case "isponyalca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
				break;
			case "almanca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
				break;
			case "cince":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
				break;
			case "rusca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="ПОВТОРИТЬ ПОПЫТКУ";
				break;
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		string zsy = PlayerPrefs.GetInt("cansayisi")+"";
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=zsy;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		
		// The first time after a reset, the extra-moves button is offered as well; later windows
		// offer only retry.
		if(reklam15saniye){
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().drm1 = 1;
			
			GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm1 = 0;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
		// Regenerated lives are credited before choosing the retry component's state: 1 when no
		// lives are left, otherwise 50.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi") <=0) {
			GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm=1;
		}else{
			
			GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm=50;
		}
	}
	/// <summary>
	/// Credits whole refill periods since canzaman and keeps the remainder. Example: cansure 600,
	/// 1500 s elapsed and 2 of a maximum 5 lives give a remainder of 300 and 2 periods, so canzaman
	/// becomes now minus 300 s and lives become 4. The result is capped at the maximum, and nothing
	/// is written when less than one period has passed or lives are already at the maximum.
	/// </summary>
	void cansayisinihesapla(){
		int sure;

		int maxcansayisi =PlayerPrefs.GetInt("maxcansayisi");
		sure = PlayerPrefs.GetInt("cansure");
		double fark3;
		double fark4 = 0;
		if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi){
			
			fark3 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark4 = fark3%sure;
			fark3 -= fark4;
			fark3 = fark3/sure;
			
			if(fark3 >=1f){
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-fark4)).ToString());
				fark3 =fark3 +PlayerPrefs.GetInt("cansayisi");
				if(fark3 > maxcansayisi){
					fark3 = maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark3);
			}
		}
	}
	/// <summary>
	/// Win screen: the camera moves to the win area, board objects are destroyed, the next button
	/// is enabled, and the star particles play.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f,3.8f,-10);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		Destroy(GameObject.Find("particlecicektamamlandi3"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	bool bolum1kontrolet(){
		bool cevap = false;
		if(hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0){
			cevap = true;
		}
		return cevap;
	}
	bool bolum2kontrolet(){
		bool cevap = false;
		if(hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0){
			cevap = true;
		}
		return cevap;
	}
	/// <summary>
	/// Only slots 1 and 2 are compared. On success the move is spent here, because this path skips
	/// state 43.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool cevap=false;
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2]){
			cevap =true;
		}
		if(cevap){
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		return cevap;

	}
	/// <summary>
	/// Animates and counts one finished piece at hc2, called every frame from state 18. drm1 step 1
	/// reads the slot and clears the code, 2 grows, 4 flies, 5 shrinks and parks, 6 counts and 7
	/// pauses. Step 8 waits for drmbocek to reach 100 and then sets drm to 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
		case 1:
			// Slot from code: 33 gives 3. The code is cleared now, so the cell reads as empty from
			// here on.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk = cicekbuyuklugu;
			// Moves the object 8 toward the camera (-z) so it is drawn above the board while it
			// flies.
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8f);
			if(hedefyeriaynimi){
				tckodu=1;
			}
			drmbocek=1;
			drm1 = 2;
			break;
		case 2:
			// Starting at 1.8 and growing 11 per second, the scale passes 4 in about 0.2 s.
			buyukluk+=Time.deltaTime*11f;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4f){
				drm1 ++;
				hiz =0f;
			}
			break;
		case 3:
			drm1++;
			break;
		case 4:
			if(hedef1yerinegotur){
				hiz+=Time.deltaTime*5f;
				buyukluk-=Time.deltaTime*4;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				// Lerps from the cell to its slot at 5 per second, taking about 0.2 s, while
				// shrinking 4 per second.
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp (dizihucrenokta[hc2],dizitcy[tckodu], hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position ==dizitcy[tckodu]){
					drm1=5;
				}
			}else{
				drm1=5;
			}
			break;
		case 5:
			buyukluk-=Time.deltaTime*8;
			if(buyukluk <=0){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				// Without counting, steps 6 and 7 are skipped.
				if(hedef1yerinegotur){
					drm1++;
				}else{
					drm1=8;
				}
			}else{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
			hedeftcs[tckodu]++;
			bool efek1=false;
			bool efek2=false;
			bool efek3=false;
			bool efek4=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
			if(tckodu ==1){
				efek1=true;
			}else if(tckodu ==2){
				efek2=true;
			}
			if(tckodu==3){
				efek3 = true;
			}
			if(tckodu ==4){
				efek4=true;
			}
			efekpuantablosunda(efek1,efek2,efek3,efek4);
			sayac =0;
			drm1++;
			break;
		case 7:
			sayac++;
			if(sayac >55){
				efekleri1000gotur();
				drm1++;
			}
			break;
		case 8:
			if(drmbocek ==100){
				drm = 19;
				drm1++;
				drmbocek=0;
			}
			break;
		}
		// Runs alongside drm1. It finds the neighbours of hc2, sends a "bocektop" object from hc2
		// to each marked neighbour, and shrinks and parks those neighbours' objects. It then
		// clears their marks, recomputes bocekvar and ends at 100.
		switch (drmbocek) {
		case 1:
			jokercevresinisifirla();
			drmbocek = 2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek = 3;
			break;
		case 3:
			jokerchs = 0;
			bool bocekvarmi=false;
			for(int i =1; i < 9;i++){
				if(hucrebocek[jokercevresi[i]] ==1){
					bocekvarmi= true;
				}
				if(jokercevresi[i] >0){
					jokerchs ++;
				}
			}
			if(bocekvarmi){
				drmbocek = 4;
			}else{
				drmbocek = 20;
			}
			break;
		case 4:
			int gk = 0;
			for(int i =1; i <=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]] ==1){
					gk++;
					// Loops only to jokerchs, counting on the nonzero neighbours being packed from
					// index 1.
					GameObject.Find("bocektop"+gk).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek =0f;
			drmbocek = 40;
			break;
		case 40:
			hizbocek +=Time.deltaTime;
			int hizaynapartsayac =0;
			int dgrkomsubocekhucreno=0;
			int hizaynapartsayaci=1;
			for(int i =1; i <=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]] ==1){
					hizaynapartsayac++;
					GameObject.Find("bocektop"+hizaynapartsayac).transform.position = Vector3.Lerp( dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]], hizbocek); 
					if(dgrkomsubocekhucreno ==0){
						dgrkomsubocekhucreno = jokercevresi[i];
						hizaynapartsayaci=hizaynapartsayac;
					}
				}
			}
			// All projectiles share hizbocek, so the first one to reach its cell ends the step.
			if(GameObject.Find("bocektop"+hizaynapartsayaci).transform.position ==dizihucrenokta[dgrkomsubocekhucreno]){
				drmbocek++;
			}
			break;
		case 41:
			for(int i =1; i <=jokerchs;i++){
				GameObject.Find("bocektop"+i).transform.position = new Vector3(1000f,1000f,1000f);
			}
			hizbocek=1f;
			drmbocek = 5;
			break;
		case 5:
			hizbocek-=Time.deltaTime*1.5f;
			for(int i =1; i <9;i++){
				if(hucrebocekisimleri[jokercevresi[i]] > 0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek <=0f){
				drmbocek=6;
			}
			break;
		case 6:
			for(int i =1; i <9;i++){
				if(hucrebocekisimleri[jokercevresi[i]] > 0){
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000f,1000f,1000f);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}
			for(int i =1; i <9;i++){
				if(hucrebocek[jokercevresi[i]] ==1){
					hucrebocek[jokercevresi[i]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar = false;
			for(int i =1; i<=hs;i++){
				if(hucrebocek[i] == 1){
					bocekvar = true;
				}
			}
			drmbocek = 20;
			break;
		case 20:
			drmbocek = 100;
			break;
		}
	}
	void jokercevresinisifirla(){
		for(int i=1;i <9;i++){
			jokercevresi[i]=0;
		}
	}
	void jokercevresinibul(int s1){
	}
	void jokercevresinibul1(int s1){
	}
	bool tamamlanancicekvarmi(){
		bool cvp = false;
		if(hucrekod[hc2] > 30 && hucrekod[hc2] <50){
			cvp=true;
		}
		return cvp;
	}
	/// <summary>
	/// hc1's object is parked and its code cleared, and hc2 gains 10 and takes the matching
	/// material. Two 3s give 13 and mat[9]; 23 gives mat[15]; 33 gives mat[21]. Codes of 40 and up
	/// keep their current material.
	/// </summary>
	void cicegibirlestir(){
		
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		hucrekod[hc1]=0;
		hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] %10 +6];
		}else if(hucrekod[hc2]<30){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] %10 +12];
		}else if(hucrekod[hc2]<40){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] %10 +18];
		}
	}
	/// <summary>
	/// Returns 2 when both cells hold jokers, 1 for a joker and a piece or for equal codes, and 0
	/// otherwise. When only hc2 holds a joker, hc2 takes hc1's code and the two cells swap object
	/// numbers, so the moved object now belongs to hc2.
	/// </summary>
	int hamleyikontrolet(){
		int cvp = 0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){
			cvp = 2;
		}else if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			if(hucrekod[hc2]==100){
				hucrekod[hc2]=hucrekod[hc1];
				int gray = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]= gray;
			}
			cvp = 1;
		}else if(hucrekod[hc1] == hucrekod[hc2]){
			cvp=1;
		}
		return cvp;
	}
	/// <summary>
	/// Same match as tamamlanancicekhedef2icindemi, but over every finished neighbour of a joker
	/// blast.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool cvp = false;
		for(int i =1; i <9;i++){
			for(int j =1; j <=hedef2sayi;j++){
				if(jokercevresitamamlanancicek[i]==hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j] && hedef2kontrol[j]==0){
					hedef2kontrol[j]=2;
					cvp=true;
				}
			}
		}
		return cvp;
	}
	/// <summary>
	/// Packs the neighbours with codes 31..49 from index 1, counts them, and gives each its slot
	/// target. For example, neighbours coded 12, 31 and 42 give two entries: 31 to slot 1 and 42 to
	/// slot 2.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool cevp = false;
		int j =1;
		for(int i =1; i < 9;i++){
			jokercevresitamamlanancicek[i]=0;
		}
		for(int i =1; i <= jokerchs;i++){
			if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] <50){
				cevp = true;
				jokercevresitamamlanancicek[j]=jokercevresi[i];
				tamamlananciceksayisi= j;
				j++;
			}
		}
		if(cevp){
			
			for(int i =1; i <=tamamlananciceksayisi;i++){
				dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]] %10];
			}
		}
		return cevp;
	}

	/// <summary>
	/// Removes finished neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int i =1; i<= jokerchs;i++){
			if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] <50){
				hucrekod[jokercevresi[i]] = 0;
			}
		}
	}
	/// <summary>
	/// Counts each finished neighbour into its slot, or into slot 1 when hedefyeriaynimi is set. It
	/// flags which slot effects to play and clears the neighbours' codes.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool efek1 = false;
		bool efek2 = false;
		bool efek3 = false;
		bool efek4 = false;
		for(int i =1; i<= jokerchs;i++){
			if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] <50){
				if(hedefyeriaynimi){
					efek1 = true;
					hedeftcs[1]++;
				}else{
					hedeftcs[hucrekod[jokercevresi[i]] %10]++;
					if(hucrekod[jokercevresi[i]] %10 ==1){
						efek1 = true;
					}
					if(hucrekod[jokercevresi[i]] %10 ==2){
						efek2 = true;
					}
					if(hucrekod[jokercevresi[i]] %10 ==3){
						efek3 = true;
					}
					if(hucrekod[jokercevresi[i]] %10 ==4){
						efek4 = true;
					}
				}
				hucrekod[jokercevresi[i]] = 0;
			}
		}

		efekpuantablosunda(efek1,efek2,efek3,efek4);
	}
	/// <summary>
	/// Plays the effect at slot 1 or 2 when flagged and refreshes both counters as
	/// required/reached, for example "1/0".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){

		GameObject.Find("particlecicektamamlandi").transform.position =dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position =dizitcy[2];
		if(efek1){
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if(efek2){
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs [1] + "/" + hedeftcs [1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs [2] + "/" + hedeftcs [2];
	}
	/// <summary>
	/// Compacts the queued jokers to the front, counts them over slots 1..14, then appends each
	/// joker among the current neighbours. It returns true only when that neighbour scan appends
	/// something; jokers already queued do not make it true.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool cevp=false;
		int jsy=0;
		for(int i =1; i <=15;i++){
			if(jokercevjoker[i]>0){
				jsy++;
				jokercevjoker[jsy]=jokercevjoker[i];
			}
		}
		jsy=0;
		for(int i =1; i <15;i++){
			if(jokercevjoker[i]>0){
				jsy++;
			}
		}
		for(int i =1; i <9;i++){
			if(hucrekod[jokercevresi[i]] == 100){
				jsy++;
				jokercevjoker[jsy]=jokercevresi[i];
				cevp=true;
			}
		}
		return cevp;
	}
	/// <summary>
	/// Each frame lerps from the current position rather than a fixed start, so the pieces ease in.
	/// hiz grows 7 per second and reaches 1 within about 0.14 s, which lands them exactly; drm
	/// advances when entry 1 arrives.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz+=Time.deltaTime*7f;
		buyukluk-=Time.deltaTime*7;
		for(int i =1; i <=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position ,dizijokertcy[i], hiz);
			}else{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position ,dizitcy[1], hiz);
			}
		}
		if(!hedefyeriaynimi){
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position ==dizijokertcy[1]){
				drm++;
			}
		}else{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position ==dizitcy[1]){
				drm++;
			}
		}
	}
	/// <summary>
	/// Resets scale and hiz and pulls entry i back by i along z, so the pieces stack without
	/// sharing a depth.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;
		hiz=0f;
		for(int i =1; i <=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, -i);
		}
	}
	/// <summary>
	/// At 11 per second the scale goes from 1.8 past 6 in about 0.38 s.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk+=Time.deltaTime*11f;
		for(int i =1; i <=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	/// <summary>
	/// Shrinks at 9 per second; each piece is parked once the scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk-=Time.deltaTime*9f;
		for(int i =1; i <=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk <=0f){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f,1000f,1000f);
			}
		}
	}
	/// <summary>
	/// Sends "jokerefek"+i from s1 to each neighbour at 1 per second. When entry 1 arrives, all
	/// effect objects are parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz+=Time.deltaTime;
		for(int i =1 ;i<=jokerchs;i++){
			GameObject.Find("jokerefek"+i).transform.position = Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]]){
			for(int i =1 ;i<=jokerchs;i++){
				GameObject.Find("jokerefek"+i).transform.position = new Vector3(1000f,1000f,1000f);
			}
			drm++;
		}
	}
	/// <summary>
	/// Counts the neighbours of s1, puts one effect object per neighbour at s1 and parks the rest
	/// of the 8. It hides the joker objects (both move cells when s2 is true, otherwise only s1)
	/// and plays the blast particle at s1.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2){
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);jokerchs=0;
		for(int i =1; i <9;i++){
			if(jokercevresi[i] >0){
				jokerchs ++;
			}
		}
		for(int i =1; i <= jokerchs ;i++ ){
			GameObject.Find("jokerefek"+i).transform.position = dizihucrenokta[s1];
		}
		for(int i =jokerchs+1; i <= 8 ;i++ ){
			GameObject.Find("jokerefek"+i).transform.position = new Vector3(1000f,1000f,1000f);
		}
		if(s2){
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f,1000f,1000f);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
		}else{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000f,1000f,1000f);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Empty cells (0) and jokers (100) are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int i =1; i <= jokerchs;i++){
			if(jokercevresi[i] >0 && hucrekod[jokercevresi[i]] <50 &&hucrekod[jokercevresi[i]]>0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}
	/// <summary>
	/// Same level-and-material step as cicegibirlestir, for one cell.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod[s1]+=10;
		if(hucrekod[s1]<20){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] %10 +6];
		}else if(hucrekod[s1]<30){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] %10 +12];
		}else if(hucrekod[s1]<40){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] %10 +18];
		}
	}
	/// <summary>
	/// Places a new piece of colour 1..renksayisi on a random empty cell in the range chosen by
	/// bolum; when bocekvar is set, marked cells are excluded too. With only one candidate nothing
	/// is placed, since dfg must exceed 1.
	/// </summary>
	void boshucreyeyenicicekata(){
		int dfg;
		int renksayisiyap = 0;
		dfg =0;
		int logo =0;
		int saysr =0;
		if(bolum==0){
			logo=1;
			saysr=hs;
		}else if(bolum ==1){
			logo=23;
			saysr=hs;
		}else if(bolum ==2){
			logo =17;
			saysr =22;
		}else if(bolum ==3){
			logo =1;
			saysr=16;
		}
		for(int i =0 ;i<=hs;i++){
			boshucrelerisec[i]=0;
		}
		for(int i =logo;i<=saysr;i++){
			if(!bocekvar){
				if(hucrekod[i]==0){
					dfg++;
					boshucrelerisec[dfg]=i;
				}
			}else if(hucrekod[i]==0 && hucrebocek[i] ==0){
				dfg++;
				boshucrelerisec[dfg]=i;
			}
		}
		if(dfg>1){
			dfg= Random.Range (1, dfg+1);
			dfg = boshucrelerisec[dfg];
			// With renksayisi 2 the colour is 1 or 2, and mat[code] is its base material.
			hucrekod[dfg]=Random.Range (1, renksayisi+1 );
			GameObject.Find("c"+hucrecicekisimleri[dfg]).GetComponent<Renderer>().material = mat[hucrekod[dfg]];
			GameObject.Find("c"+hucrecicekisimleri[dfg]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			switch(hucrekod[dfg]){
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[dfg].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 0f, 0.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[dfg].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 255f, 0f, 0.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[dfg].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 0f, 0.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[dfg].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 255f, 0.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[dfg].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0f, 0f, 255f, 0.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[dfg].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 255f, 0.6f);
				break;
			}

			GameObject.Find("c"+hucrecicekisimleri[dfg].ToString()).GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find("c"+hucrecicekisimleri[dfg].ToString()).transform.position = dizihucrenokta[dfg];
		}
	}
	/// <summary>
	/// Moves the code to hc2 and swaps object numbers. hc2 gets the moved object and hc1 the object
	/// that stood in the empty cell, so each object number stays with exactly one cell.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int zmny = hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1] = zmny;
	}
	/// <summary>
	/// At 11 per second the move takes about 0.09 s; drm goes from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz+=Time.deltaTime*11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2]){
			drm++;
		}
	}
	/// <summary>
	/// Reverse slide for a bounce-back, also about 0.09 s; drm goes from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz+=Time.deltaTime*11f;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1]){
			drm++;
		}
	}
	/// <summary>
	/// Sets the particle colour from code % 10 and plays the particles only for codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch(hucrekod[s1]%10){
		case 1:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 0f, 0.6f);
			break;
		case 2:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f, 255f, 0f, 0.6f);
			break;
		case 3:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 0f, 0.6f);
			break;
		case 4:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 255f, 0.6f);
			break;
		case 5:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f, 0f, 255f, 0.6f);
			break;
		case 6:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 255f, 0.6f);
			break;
		}
		if(hucrekod[s1] <20){ 
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds hc1 as the cell whose object name equals hareketlicicek, then maps myonu: 1 gives
	/// hc1-4, 2 gives hc1+4, 3 gives hc1+1, 4 gives hc1-1, and 0 where that would leave the 4-wide
	/// grid. For example, 6 with 2 gives 10, and 4 with 3 gives 0. A name with no match keeps the
	/// previous hc1, and myonu outside 1..4 keeps the previous hc2.
	/// </summary>
	void hareketlicicekneredennereye(){
		for(int i =1;i <=hs;i++){
			if(hareketlicicek == "c"+hucrecicekisimleri[i]){
				hc1 = i;
			}
		}
		
		switch(hc1){
		case 1:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=5;
				break;
			case 3:
				hc2=2;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 2:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=6;
				break;
			case 3:
				hc2=3;
				break;
			case 4:
				hc2=1;
				break;
			}
			break;
		case 3:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=7;
				break;
			case 3:
				hc2=4;
				break;
			case 4:
				hc2=2;
				break;
			}
			break;
		case 4:
			switch(myonu){
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=8;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=3;
				break;
			}
			break;
		case 5:
			switch(myonu){
			case 1:
				hc2=1;
				break;
			case 2:
				hc2=9;
				break;
			case 3:
				hc2=6;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 6:
			switch(myonu){
			case 1:
				hc2=2;
				break;
			case 2:
				hc2=10;
				break;
			case 3:
				hc2=7;
				break;
			case 4:
				hc2=5;
				break;
			}
			break;
		case 7:
			switch(myonu){
			case 1:
				hc2=3;
				break;
			case 2:
				hc2=11;
				break;
			case 3:
				hc2=8;
				break;
			case 4:
				hc2=6;
				break;
			}
			break;
		case 8:
			switch(myonu){
			case 1:
				hc2=4;
				break;
			case 2:
				hc2=12;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=7;
				break;
			}
			break;
		case 9:
			switch(myonu){
			case 1:
				hc2=5;
				break;
			case 2:
				hc2=13;
				break;
			case 3:
				hc2=10;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 10:
			switch(myonu){
			case 1:
				hc2=6;
				break;
			case 2:
				hc2=14;
				break;
			case 3:
				hc2=11;
				break;
			case 4:
				hc2=9;
				break;
			}
			break;
		case 11:
			switch(myonu){
			case 1:
				hc2=7;
				break;
			case 2:
				hc2=15;
				break;
			case 3:
				hc2=12;
				break;
			case 4:
				hc2=10;
				break;
			}
			break;
		case 12:
			switch(myonu){
			case 1:
				hc2=8;
				break;
			case 2:
				hc2=16;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=11;
				break;
			}
			break;
		case 13:
			switch(myonu){
			case 1:
				hc2=9;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=14;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 14:
			switch(myonu){
			case 1:
				hc2=10;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=15;
				break;
			case 4:
				hc2=13;
				break;
			}
			break;
		case 15:
			switch(myonu){
			case 1:
				hc2=11;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=16;
				break;
			case 4:
				hc2=14;
				break;
			}
			break;
		case 16:
			switch(myonu){
			case 1:
				hc2=12;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=15;
				break;
			}
			break;
		}
		myonu=0;
	}

	/// <summary>
	/// Spends a life from PlayerPrefs, and dropping from full (max minus 1) starts the refill
	/// clock. On success it resets the board and UI and returns true; with no life left nothing is
	/// written and it returns false.
	/// </summary>
	bool cansayisinibirAzalt(){
		can = PlayerPrefs.GetInt("cansayisi");
		can--;
		bool cansayisiciftyapildi = true;
		if(can >=0){
			PlayerPrefs.SetInt("cansayisi",can);
			if(can == (PlayerPrefs.GetInt("maxcansayisi")-1)){
				PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
				
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}else{
			cansayisiciftyapildi = false;
		}
		return cansayisiciftyapildi;
	}
	/// <summary>
	/// Resets the helper components' states and shows the move count and both goal counters.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level9kodartihamlekazanbutonu>().drm1=0; 
		GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level9kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level9kodReklam>().reklam=0;

		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=true;

		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("hamletext").GetComponent<TextMesh>().text=hamlesayisi+"";
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs [1] + "/" + hedeftcs [1];
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs [2] + "/" + hedeftcs [2];
	}
	/// <summary>
	/// Parks both slot particle objects and ends with Stop on both.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find("particlecicektamamlandi").transform.position =new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position =new Vector3(1000f,1000f,1000f);
		
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
	}
	/// <summary>
	/// Full level reset: 25 moves, goals of 1 in slots 1 and 2, and the hedef2 table. Every object
	/// i then returns to cell i with a starting code of 1 or 2 and a material chosen from that
	/// code.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi =25;
		
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef =1;
		hedefcs [1] = 1;
		hedefcs [2] = 1;
		hedefcs [3] = 6;
		hedefcs [4] = 4;
		hedeftcs [1] = 0;
		hedeftcs [2] = 0;
		hedeftcs [3] = 0;
		hedeftcs [4] = 0;
		reklam15saniye = true;

		hedef2[1]=1;
		hedef2[2]=8;
		hedef2[3]=11;
		hedef2[4]=14;
		hedef2[5]=27;
		hedef2[6]=30;
		hedef2[7]=33;
		hedef2[8]=40;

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
		if(hangihedef==2){
			for(int i =1 ; i <= hedef2sayi;i++){
				GameObject.Find("hedef2cicek"+i).transform.localScale = new Vector3(0.8f,0.8f ,1f);
				GameObject.Find("hedef2zemincicek"+i).transform.localScale = new Vector3(0.8f,0.8f ,1f);
				GameObject.Find("hedef2cicek"+i).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek"+i).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek"+i).transform.Translate(0, 0, -1);
				GameObject.Find("hedef2zemincicek"+i).transform.Translate(0, 0, .5f);
			}
		}
		jokersirasi =0;
		bocekseviye =1;
		bocekseviyeRengi();
		for(int i =1 ; i <= hs;i++){
			GameObject.Find("c"+i).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		}
		
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for(int i =1 ; i <= hs;i++){
			// Every object is hidden and parked first; the loop below then shows only cells with a
			// code above 0 other than 9, at their positions.
			GameObject.Find("c"+i).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c"+i).transform.position = new Vector3(1000f,1000f,1000f);
			hucrekod[i]=0;
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
		}

		hucrekod[0]=0;
		hucrekod[1]=1;
		hucrekod[2]=2;
		hucrekod[3]=2;
		hucrekod[4]=1;
		hucrekod[5]=2;
		hucrekod[6]=1;
		hucrekod[7]=1;
		hucrekod[8]=2;
		hucrekod[9]=1;
		hucrekod[10]=2;
		hucrekod[11]=2;
		hucrekod[12]=1;
		hucrekod[13]=2;
		hucrekod[14]=1;
		hucrekod[15]=1;
		hucrekod[16]=2;
		if(bocekvar){
			for(int i =1 ; i <= hs;i++){
				hucrebocekisimleri[i] = 0;
			}
			hucrebocek[1]=1;
			hucrebocek[8]=1;
			hucrebocek[12]=1;
			hucrebocek[13]=1;
			hucrebocek[18]=1;
			hucrebocek[19]=1;
			hucrebocek[22]=1;
			hucrebocek[23]=1;
			hucrebocek[28]=1;
			hucrebocek[29]=1;
			hucrebocek[33]=1;
			hucrebocek[40]=1;
			int sayacbocekluhucre = 0;
			for(int i =1; i <= hs;i ++){
				if(hucrebocek[i] ==1){
					hucrekod[i] = 0;
					sayacbocekluhucre++;
					hucrebocekisimleri[i] = sayacbocekluhucre;
				}
			}
		}
		for(int i =1 ; i <= hs;i++){
			if(hucrekod[i]== 100){
				GameObject.Find("c"+i).GetComponent<Renderer>().material = mat[0];
			}else if(hucrekod[i]>20){
				GameObject.Find("c"+i).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 +12];
			}else if(hucrekod[i]>10){
				GameObject.Find("c"+i).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 +6];
			}else{
				GameObject.Find("c"+i).GetComponent<Renderer>().material = mat[hucrekod[i]];
			}
			if(hucrekod[i] >0 && hucrekod[i] !=9){
				GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("c"+i.ToString()).transform.position = dizihucrenokta[i];
			}
		}
		for(int i =1; i <= 12;i++){
		}
		int boceksag = 1;
		// Each marked cell gets the next "bocek" object in order.
		for(int i =1; i <= hs;i++){
			if(hucrebocek[i]==1){
				GameObject.Find("bocek"+boceksag).transform.position = dizihucrenokta[i];
				boceksag++;
			}
		}
		efekleri1000gotur();
	}
}
