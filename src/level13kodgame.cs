/*
 * Runs one level of a flower-merging puzzle on a 4x4 board whose cells are numbered 1 to 16 row by
 * row. Update advances the main state machine in drm: spend a life, wait for a move (myonu and
 * hareketlicicek are public and only read or cleared here), slide the flower, then merge, fill an
 * empty cell, bounce back or fire jokers, send completed flowers to the score table and count the
 * move. Three side machines, drmbocek1, drmbocek2 and drmh2, run after the main switch each frame
 * to animate bug removal and target-cell flights, and main states wait for them. Lives and their
 * refill stamp live in PlayerPrefs, shared with the other level classes.
 */
using UnityEngine;

public class level13kodgame : MonoBehaviour
{

	/// <summary>
	/// Score-table slot positions indexed by color 1 to 3, read from the htc objects; completed
	/// flowers fly to dizitcy of their color.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops: 0 is the view state 2 sets, 1 to 2 to 3 is the intro pan, and 3 to 4 and 4 to
	/// 5 are the section pans of states 501 and 503.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Camera position saved when the out-of-moves window opens and restored in state 60.
	/// </summary>
	private Vector3 kameranokta;

	private bool bocekvar;
	private int drmbocek, drmbocek1, drmbocek2;

	private float h2buyukluk, h2hiz;
	/// <summary>
	/// Number of target-2 slots in use out of hedef2's eight entries.
	/// </summary>
	private int hedef2sayi = 2;
	/// <summary>
	/// Required and completed counts per color; the goal is met once each completed count reaches
	/// its required count for colors 1 to 3.
	/// </summary>
	private int[] hedefcs = new int[5];
	private int[] hedeftcs = new int[5];
	/// <summary>
	/// Target-2 slots: hedef2 holds the cell, hedef2kontrol its state (0 open, 2 being animated by
	/// drmh2, 1 done) and hedef2kontrol1 the color that must be completed there.
	/// </summary>
	private int[] hedef2 = new int[9];
	private int[] hedef2kontrol = new int[9];
	private int[] hedef2kontrol1 = new int[9];
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	private float hizbocek, hizbocek2;

	int bolum, jokersirasi;

	private int tamamlananciceksayisi;

	int jokerchs;

	/// <summary>
	/// Main state; public so other components can park the level at 0 or restart it at 1, as
	/// level13kodReklam and level13kodtektaroyna do.
	/// </summary>
	public int drm;

	private bool hedefyeriaynimi;

	/// <summary>
	/// Cell count; the per-cell arrays have hs + 1 entries because cells are numbered from 1.
	/// </summary>
	private int hs = 16;

	/// <summary>
	/// Step of tamamlanancicekyerinegit, started at 1 by state 16.
	/// </summary>
	int drm1;
	/// <summary>
	/// Target-2 flight state; 0 means idle, and states 19, 309 and 330 wait for it.
	/// </summary>
	public int drmh2;
	int hamlesayisi;
	/// <summary>
	/// True only while state 6 waits for a move.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Move direction: 1 previous row, 2 next row, 3 next column, 4 previous column; 0 means no
	/// move pending.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the moved flower object, matched against "c" plus each cell's object number to find
	/// the source cell.
	/// </summary>
	public string hareketlicicek;

	int can;
	float buyukluk;
	int tckodu;

	/// <summary>
	/// Normal flower scale, restored after each shrink animation.
	/// </summary>
	float cicekbuyuklugu = 1.8f;

	/// <summary>
	/// World position of each cell, taken from c1 to c16 in Awake.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[17];
	/// <summary>
	/// Number of the c object drawn in each cell; moves swap these numbers, so objects keep their
	/// names while changing cells.
	/// </summary>
	int[] hucrecicekisimleri = new int[17];
	/// <summary>
	/// Cell code: 0 empty, 100 joker, otherwise color in the ones digit and merges in the tens, so
	/// 2 becomes 12, 22, then 32; 31 to 49 counts as completed.
	/// </summary>
	int[] hucrekod = new int[17];
	/// <summary>
	/// 1 where a bug blocks the cell; hucrebocekisimleri gives the number of the bocek object drawn
	/// there.
	/// </summary>
	int[] hucrebocek = new int[17];
	int[] hucrebocekisimleri = new int[17];

	int[] boshucrelerisec = new int[17];

	/// <summary>
	/// Queue of joker cells still to fire in a chain, filled from index 1; 0 marks a free entry.
	/// </summary>
	int[] jokercevjoker = new int[17];

	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbors of the current center, filled from index 1 by jokercevresinibul with jokerchs
	/// entries; unused entries stay 0, and cell 0 keeps code 0 and no bug so scans over all eight
	/// entries see nothing there.
	/// </summary>
	int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed neighbors found by jokerincevresindetamamlanancicekvarmi, tamamlananciceksayisi
	/// entries long.
	/// </summary>
	int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Flower materials in blocks of six: 0 is the joker, 1 to 6 plain colors, 7 to 12 after one
	/// merge, 13 to 18 after two, 19 to 24 after three.
	/// </summary>
	Material[] mat = new Material[25];
	Material[] matbocek = new Material[6];

	/// <summary>
	/// Start points of the target-2 flights, set by ciceklerinilkhali 10 units back along z from
	/// the target cells.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// Goal mode; 2 turns on the target-cell checks and drmh2 flights.
	/// </summary>
	int hangihedef;
	int ky = 1;
	/// <summary>
	/// Counts bug checks in which no bug was removed; at 5 a bug jumps to a neighboring cell.
	/// </summary>
	int bocekseviye;
	Material matx;
	/// <summary>
	/// Number of colors new flowers are drawn from.
	/// </summary>
	int renksayisi;
	/// <summary>
	/// Source and target cells of the current move; hc2 is 0 when the move leaves the board.
	/// </summary>
	int hc1;
	int hc2;
	/// <summary>
	/// Shared Lerp fraction or scale for whichever animation runs; each state resets it before
	/// starting its own.
	/// </summary>
	float hiz;
	int sayac;
	int sayac1;
	/// <summary>
	/// Whether the extra-moves offer is still open; set at level start and cleared the first time
	/// the out-of-moves window opens.
	/// </summary>
	bool reklam15saniye;
	double fark, fark1;
	int sure;
	int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to the score table and are counted; when false the normal
	/// path only clears them.
	/// </summary>
	bool hedef1yerinegotur;
	int boceksayisi;
	/// <summary>
	/// Source and destination cells of a jumping bug.
	/// </summary>
	int bocekhucre1, bocekhucre2;

	int[,] jokercevresi2 = new int[9, 9];
	int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Bug-ball pairs: entry k flies from a completed flower cell to an adjacent bug cell; unused
	/// entries are 0.
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];

	/// <summary>
	/// Captures camera stops, materials and cell positions, then moves every c object off-screen to
	/// 1000,1000,1000 and hides the score table; ciceklerinilkhali draws the board later.
	/// </summary>
	void Awake()
	{
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;

		dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
		dizicamera[1] = new Vector3(0.3f, -11f, -10f);
		dizicamera[2] = new Vector3(0.3f, 15f, -10f);
		dizicamera[3] = new Vector3(0.3f, -5f, -10f);
		dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
		dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
		dizicamera[6] = new Vector3(0.3f, 15f, -10f);
		// Starts the camera off the board; state 2 or the intro pan moves it on.
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10f);

		hamlezamani = false;

		renksayisi = 3;

		hiz = 0;

		sayac = 0;
		drmh2 = 0;

		mat [0] = GameObject.Find ("mcjoker").GetComponent<Renderer> ().material;
		mat [1] = GameObject.Find ("mc1").GetComponent<Renderer> ().material;
		mat [2] = GameObject.Find ("mc5").GetComponent<Renderer> ().material;
		mat [3] = GameObject.Find ("mc21").GetComponent<Renderer> ().material;
		mat [4] = GameObject.Find ("mc9").GetComponent<Renderer> ().material;
		mat [5] = GameObject.Find ("mc17").GetComponent<Renderer> ().material;
		mat [6] = GameObject.Find ("mc13").GetComponent<Renderer> ().material;
		mat [7] = GameObject.Find ("mc2").GetComponent<Renderer> ().material;
		mat [8] = GameObject.Find ("mc6").GetComponent<Renderer> ().material;
		mat [9] = GameObject.Find ("mc22").GetComponent<Renderer> ().material;
		mat [10] = GameObject.Find ("mc10").GetComponent<Renderer> ().material;
		mat [11] = GameObject.Find ("mc18").GetComponent<Renderer> ().material;
		mat [12] = GameObject.Find ("mc14").GetComponent<Renderer> ().material;
		mat [13] = GameObject.Find ("mc3").GetComponent<Renderer> ().material;
		mat [14] = GameObject.Find ("mc7").GetComponent<Renderer> ().material;
		mat [15] = GameObject.Find ("mc23").GetComponent<Renderer> ().material;
		mat [16] = GameObject.Find ("mc11").GetComponent<Renderer> ().material;
		mat [17] = GameObject.Find ("mc19").GetComponent<Renderer> ().material;
		mat [18] = GameObject.Find ("mc15").GetComponent<Renderer> ().material;
		mat [19] = GameObject.Find ("mc4").GetComponent<Renderer> ().material;
		mat [20] = GameObject.Find ("mc8").GetComponent<Renderer> ().material;
		mat [21] = GameObject.Find ("mc24").GetComponent<Renderer> ().material;
		mat [22] = GameObject.Find ("mc12").GetComponent<Renderer> ().material;
		mat [23] = GameObject.Find ("mc20").GetComponent<Renderer> ().material;
		mat [24] = GameObject.Find ("mc16").GetComponent<Renderer> ().material;

		tamamlananciceklerinyerleri ();

		// Positions are read before the objects are moved away, since the move overwrites them.
		for (int i = 1; i <= hs; i++) {
			dizihucrenokta [i] = GameObject.Find ("c" + i.ToString()).transform.position;
			GameObject.Find ("c" + i.ToString()).transform.position = new Vector3 (1000f, 1000f, 1000f);
		}

		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;

		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("htc1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc3").GetComponent<MeshRenderer> ().enabled = false;
	}

	void tamamlananciceklerinyerleri()
	{
		dizitcy [1] = GameObject.Find ("htc1").transform.position;
		dizitcy [2] = GameObject.Find ("htc2").transform.position;
		dizitcy [3] = GameObject.Find ("htc3").transform.position;
	}

	/// <summary>
	/// Start runs after every Awake, so the material lookups above have already happened when
	/// materyaller is destroyed.
	/// </summary>
	void Start ()
	{
		Destroy (GameObject.Find ("materyaller"));
	}

	// Yeni camera hareketi
	void kamerayihareketettir()
	{
		// Intro pan: ky 1 lerps the camera from stop 1 to stop 2 over 2 s, ky 2 holds for 10
		// frames, ky 3 lerps to stop 3 in 0.5 s and then moves drm on to 4. Vector3.Lerp clamps
		// its fraction at 1, so the exact-equality checks are met once hiz reaches 1.
		switch (ky)
		{
		case 1:
			hiz += Time.deltaTime/2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera[1], dizicamera[2], hiz);

			if(GameObject.Find ("Main Camera").transform.position == dizicamera[2])
			{
				sayac = 0;
				ky = 2;
				hiz = 0;
			}
			break;
		case 2:
			sayac++;
			if (sayac > 10) {
				ky = 3;
				hiz = 0;
			}
			break;
		case 3:
			hiz += Time.deltaTime*2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera[2], dizicamera[3], hiz);

			if(GameObject.Find ("Main Camera").transform.position == dizicamera[3])
			{
				drm++;
			}
			break;
		}
	}

	void Update ()
	{
		// One step per frame; states with no work here, such as 0, 52 and 506, leave drm alone, so
		// the level waits until another component moves it on.
		switch (drm) {
		case 1:
			// Spending a life also resets the board; with no life left, state 200 shows the
			// waiting screen.
			if (cansayisinibirAzalt ()) {
				drm = 2;
			} else {
				drm = 200;
			}
			break;
		case 2:

			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled = true;

			// bolum 1 plays the intro pan first; any other value jumps straight to camera stop 0.
			if (bolum == 1) {
				hiz = 0;
				ky = 1;
				drm = 3;
			} else {
				drm = 4;
				GameObject.Find ("Main Camera").transform.position = dizicamera[0];
			}
			break;
		case 3:
			kamerayihareketettir ();
			break;
		case 4:
			// Resets the extra-move, retry and ad components to idle and rereads the score slots
			// from the htc objects before play.
			GameObject.Find ("arti1hamle").GetComponent<level13kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level13kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level13kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level13kodtektaroyna> ().drm1 = 0;
			GameObject.Find ("script").GetComponent<level13kodReklam> ().reklam = 0;

			tamamlananciceklerinyerleri ();

			drm = 5;
			break;
		case 5:
			// Opens input for one move; state 6 then polls until a direction arrives.
			hamlezamani = true;
			drm = 6;
			break;
		case 6:
			if (myonu > 0) {
				hamlezamani = false;
				drm = 7;
			}
			break;
		case 7:
			// A move off the board (hc2 0) is dropped without costing a move.
			hareketlicicekneredennereye ();

			if (hc2 == 0) {
				myonu = 0;
				drm = 5;
			} else {
				drm = 8;
			}
			break;
		case 8:
			// Tints the particles of both flowers and pushes the target cell's flower 1 unit along
			// z for the slide; state 10 moves it back.
			cicekparticlerenkbelirle(hc1);
			if (hc2 > 0) {
				cicekparticlerenkbelirle(hc2);
			}

			hiz = 0;

			drm = 9;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);
			// A bug on the target sends the flower back, an empty target takes it in state 40,
			// anything else is checked for a merge.
			if (hucrebocek [hc2] == 1) {
				drm = 35;
			} else 	if (hucrekod [hc2] == 0) {
				drm = 40;
			} else {
				drm = 15;
			}
			break;
		// hamleyikontrolet may run twice; after a joker target has taken the mover's code the
		// codes are equal, so the second call still returns 1, and a failed match returns 0 both
		// times and bounces the flower back.
		case 15:
			//hamleyi ve kontrolu yap

			if (hamleyikontrolet () == 2) {
				drm = 300;
			} else if(hamleyikontrolet() == 1){
				drm = 16;
			}
			else{
				drm = 35;
			}
			break;
		case 16:
			//gelen cicegi 2'ye 1 ekle ve 1 yi kaldir
			cicegibirlestir();

			// Codes 31 to 49 are completed flowers and go to the score table through state 17 with
			// drm1 at 1; e.g. 22 onto 22 gives 32. Lower codes only count the move through state
			// 41.
			if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
				drm = 17;
				drm1 = 1;
			} else {
				drm = 41;
			}
			break;
		case 17:
			//gelen cicegi hedef puan tablosuna gonder

			if (hangihedef == 2) {
				if(tamamlanancicekhedef2icindemi()){
					drmh2 = 1;
				}
				
				drm = 18;
			} else {
				drm = 18;
			}
			break;
		case 18:
			// tamamlanancicekyerinegit sets drm to 19 itself once its animation and the bug check
			// have both finished.
			tamamlanancicekyerinegit ();
			break;
		case 19:
			//joker cevresini kontrol et

			switch(bolum){
			// Each section waits here while a target-2 flight runs (drmh2 not 0); then section 0
			// checks the goal, 1 and 2 check whether their section is cleared, 3 goes to the goal
			// check and 4 parks in 506.
			case 0:
				if (hangihedef == 2) {
					if(drmh2 == 0){
						drm = 24;
					}
				} else {
					drm = 24;
				}
				break;

			case 1:
				if (hangihedef == 2) {
					if(drmh2 == 0){
						drm = 500;
					}
				} else {
					drm = 500;
				}
				break;
			case 2:
				if (hangihedef == 2) {
					if(drmh2 == 0){
						drm = 502;
					}
				} else {
					drm = 502;
				}
				break;
			case 3:
				if (hangihedef == 2) {
					if(drmh2 == 0){
						drm = 504;
					}
				} else {
					drm = 504;
				}
				break;
			case 4:
				if (hangihedef == 2) {
					if(drmh2 == 0){
						drm = 506;
					}
				} else {
					drm = 506;
				}
				break;
			}
			break;

		case 500:
			// When the section's bug cells are clear, bolum advances and the camera pans to the
			// next section; otherwise the goal is checked.
			if (bolum1kontrolet ()) {
				bolum = 2;
				hiz = 0;
				drm = 501;
			} else {
				drm = 24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye ();
			break;
		case 502:
			if (bolum2kontrolet ()) {
				bolum = 3;
				hiz = 0;
				drm = 503;
			} else {
				drm = 24;
			}
			break;
		case 503:
			kamerabolum2denbolum3ye ();
			break;
		case 504:
			drm = 24;
			break;
		case 505:
			break;
		case 506:
			break;
		case 507:
			break;
		case 22:
			drm = 24;
			break;
		// Goal met: 90 frames pass in state 25 before the win screen; otherwise the move is
		// counted through state 41.
		case 24:
			//hedef tamamlandimi kontrol et

			if (hedeftamamlandimikontrolet ()) {
				drm = 25;
				sayac = 0;
			} else {
				drm = 41;
			}
			break;
		case 25:
			sayac++;
			if(sayac > 90){
				drm++;
			}
			break;
		case 26:
			// The win screen leaves drm at 0, which ends the loop.
			hedeftamamlandi ();
			drm = 0;
			break;
		case 35:
			//bocek var ise cicekin yerine don.

			hiz = 0;
			drm = 36;
			break;
		case 36:
			cicegih2denh1hareketettir ();
			break;
		// A bounced move returns to input without counting a move.
		case 37:
			drm = 5;
			break;
		case 40:
			//hareketli cicek, kutucuk bilgileri bos kutucuga tasiniyor
			haraketlicicekbilgileriniboshucreyetasi ();
			sayac = 0;
			// After the cell data is swapped, the move is counted.
			drm = 41;
			break;
		case 41:
			// With bugs on the board the move passes the bug-level check in 400 before it is
			// counted.
			if (bocekvar) {
				drm = 400;
			} else {
				drm = 42;
			}
			break;
		case 42:
			drm = 43;
			break;
		case 43:
			// Each finished move costs one; at 0 the out-of-moves window opens after 45 frames and
			// the level waits in 52.
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
			if (hamlesayisi <= 0) {
				sayac = 0;
				drm = 50;
			} else {
				drm = 5;
			}
			break;
		case 50:
			sayac = 0;
			drm = 51;
			break;
		case 51:
			sayac++;
			if (sayac > 45) {
				hamlesifirlandipenceresi ();
				drm = 52;
			}
			break;
		case 60:
			// Resumes after the extra-moves offer: the camera returns to the saved view and the
			// move count becomes the button's artipuan.
			GameObject.Find ("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find ("arti1hamle").GetComponent<level13kodartihamlekazanbutonu> ().artipuan;
			oyunundevamiicinayar ();
			drm = 5;
			break;
		case 200:
			// No life left: show the waiting screen, move the camera to it, raise the ad flag and
			// count down in 202.
			ilkAcilisCanSayisiSifir ();
			drm = 201;
			break;
		case 201:
			GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200f, -10f);
			GameObject.Find ("script").GetComponent<level13kodReklam> ().reklam = 1;
			sure = PlayerPrefs.GetInt ("cansure");
			drm = 202;
			break;
		case 202:
			string s = "a";
			string d = "b";
			// Seconds until the next refill; e.g. cansure 600 and 540 s elapsed leave 60, shown as
			// 01:00, while 59 shows 00:59. When it turns negative lives are refilled, the ad flag
			// cleared and drm returns to 1 to retry the life spend.
			fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			fark1 = sure - fark1;

			if(fark1 < 0)
			{
				cansayisinihesapla();
				GameObject.Find ("script").GetComponent<level13kodReklam> ().reklam = 0;
				drm = 1;
			}
			else{
				if(fark1 >= 600){
					s = ((fark1-fark1%60) / 60).ToString();	
				}
				else if(fark1 >= 60){
					s = "0" + ((fark1-fark1%60) / 60).ToString();
				}
				else{
					s = "00";
				}
				
				if (fark1 % 60 < 10) {
					d = "0" + (fark1 % 60).ToString ();
				}
				else{
					d = (fark1 % 60).ToString();
				}
				
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = s+":"+d;
			}
			break;

		case 300:
			//2 joker birlesti
			for (int ki = 1; ki <= 15; ki++) {
				jokercevjoker[ki] = 0;
			}

			ikijokerbirlesti(hc2, true);

			hucrekod [hc1] = 0;
			hucrekod [hc2] = 0;

			hiz = 0;
			sayac = 0;
			drm = 301;
			break;
		case 301:
			
			// Effects fly out for one second; jokerincevresineefekgonder moves drm to 302 when
			// they arrive.
			jokerincevresineefekgonder (hc2);
			
			break;
		case 302:
			// Adds a merge to every non-empty, non-joker neighbor; any neighbor bug is cleared by
			// drmbocek1.
			ikijokerbirlesticevredekiyapraksayisiniartir ();

			if (bocekvar) {
				drmbocek1 = 1;
			}
			drm = 303;
			break;
		case 303:

			hiz = 0;
			buyukluk = cicekbuyuklugu;

			// Neighbors that reached 31 to 49 fly to the score table through 304 to 308; otherwise
			// the chain check in 315 follows.
			if (jokerincevresindetamamlanancicekvarmi ()) {
				drm = 304;
			} else {
				drm = 315;
			}
			break;
		case 304:
			if (hangihedef == 2) {
				if(tamamlananciceklerhedef2icindemi ()){
					drmh2 = 1;
				}
			}
			
			jokercevresindekicicekleriyerinegoturayar ();

			drm = 3040;
			break;
		// With bugs on the board, waits until drmbocek1 has finished, then looks for bugs beside
		// the completed flowers, which drmbocek2 removes in parallel.
		case 3040:
			if(bocekvar){
				if(drmbocek1 == 0){
					if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
						drmbocek2 = 1;
					}
					
					drm = 305;
				}
			}
			else{
				drm = 305;
			}
			break;
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut ();

			// Grows the completed flowers until their scale passes 6; they fly in 306 and shrink
			// in 307.
			if (buyukluk > 6) {
				hiz = 0;
				drm = 306;
			}
			break;
		case 306:
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket ();
			} else {
				drm = 307;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut ();

			if (buyukluk < 0) {
				drm = 308;
			}
			break;
		case 308:
			// With flight scoring on they are counted per color; otherwise their codes are only
			// cleared.
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			} else {
				jokercevresinihucrekodsifirla();
			}
			sayac1 = 0;
			drm = 3090;
			break;
		case 3090:
			// Gives the score effects 55 frames before they are stopped and moved away.
			sayac1++;
			if(sayac1 > 55){
				
				efekleri1000gotur();
				
				drm = 309;
			}
			break;
		case 309:
			if (drmh2 == 0) {
				drm = 315;
			}
			break;
		case 315:
			// Waits for both bug machines, then fires any joker left next to the blast.
			if(drmbocek1 == 0 && drmbocek2 == 0){
				if (jokercevresindejokervarmi ()) {
					drm = 320;
				}
				else{
					drm = 19;
				}
			}
			break;
		case 320:
			
			// Starts one chain link by clearing the per-blast lists before the next queued joker
			// fires.
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			
			for(int i=1; i<9; i++){
				jokercevresitamamlanancicek[i] = 0;
				jokercevresi[i] = 0;
			}
			
			drm = 321;
			break;
		case 321:
			
			// Fires the first queued joker and removes it from the queue; when the scan reaches
			// entry 15 without one, the chain is over and play resumes through 3210 and 19.
			for (int i1 = 1; i1 <= 15; i1++) {
				if (jokercevjoker [i1] > 0) {
					jhucresi = jokercevjoker [i1];
					jokercevjoker [i1] = 0;
					hucrekod [jhucresi] = 0;
					
					ikijokerbirlesti(jhucresi, false);
					hiz = 0;
					drm = 322;
					break;
				}
				else if(i1 == 15)
				{
					sayac1 = 0;
					drm = 3210;
				}
			}
			break;
		case 3210:
			sayac1++;
			if(sayac1 > 55){
				efekleri1000gotur();
				drm = 19;
			}
			break;
		case 322:

			jokerincevresineefekgonder (jhucresi);

			break;
		case 323:

			//2 hucre cevresindeki diger cicek kodlarini 10 artir.

			ikijokerbirlesticevredekiyapraksayisiniartir ();

			// Here bug clearing must finish in 3230 before completed flowers are checked, unlike
			// state 302, which goes on at once.
			if (bocekvar) {
				drmbocek1 = 1;
				drm = 3230;
			} else {
				drm = 324;
			}
			break;
		case 3230:
			if(drmbocek1 == 0){
				drm = 324;
			}
			break;
		case 324:
			hiz = 0;
			buyukluk = cicekbuyuklugu;

			if (jokerincevresindetamamlanancicekvarmi ()) {
				drm = 3250;
			} else {
				drm = 350;
			}
			break;
		case 3250:
			if(bocekvar){
				if(drmbocek1 == 0){
					if (jokercevresindetamamlanancicekcevresindebocekvarmi ()){
						drmbocek2 = 1;
					}
					
					drm = 325;
				}
			}
			else{
				drm = 325;
			}
			break;
		case 325:
			if (hangihedef == 2) {
				if(tamamlananciceklerhedef2icindemi ()){
					drmh2 = 1;
				}
			}
			
			//buyuklugunu ayarla
			//konumlarini ayrla
			jokercevresindekicicekleriyerinegoturayar ();

			drm = 326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut ();

			if (buyukluk > 6) {
				hiz = 0;
				drm = 327;
			}
			break;
		case 327:
			if (hedef1yerinegotur) {
				jokercevresindekicicekleriyerinegoturhareket ();
			} else {
				drm = 328;
			}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut ();

			if (buyukluk < -2) {
				drm = 329;
			}
			break;
		case 329:
			//hedefleri yerinegotur
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			} else {
				jokercevresinihucrekodsifirla();
			}
			drm = 330;
			break;
		case 330:
			// Waits for the target flight and both bug machines before looking for more jokers.
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) {
				drm = 350;
			}
			break;
		case 350:
			// Queues each neighbor of the fired joker that is still a joker, then removes
			// duplicate cells so a joker reached from two blasts fires once.
			for (int i = 1; i <= jokerchs; i++) {
				if (hucrekod [jokercevresi [i]] == 100) {
					for (int j1 = 1; j1 < 15; j1++) {
						if (jokercevjoker [j1] == 0) {
							jokercevjoker [j1] = jokercevresi [i];
							break;
						}
					}
				}
			}

			for (int i = 1; i < 15; i++) {
				for (int j1 = i + 1; j1 < 15; j1++) {
					if (jokercevjoker [i] == jokercevjoker [j1]) {
						jokercevjoker [j1] = 0;
					}
				}
			}

			drm = 320;
			break;
		case 400:
			// Compares the bug count with the one stored at the previous check: if none were
			// removed bocekseviye rises; at 5 a random bug jumps after 12 frames, otherwise the
			// move is counted in 42.
			int bocekadeti = boceksayisi;
			boceksayisi = 0;
			for(int i=1; i<=hs;i++){
				if(hucrebocek[i] == 1){
					boceksayisi++;
				}
			}

			if (bocekadeti == boceksayisi) {
				bocekseviye++;
				bocekseviyeRengi();
			}

			if (bocekseviye == 5) {
				sayac = 0;
				drm = 401;
			} else {
				drm = 42;
			}

			break;
		case 401:
			sayac++;
			if (sayac > 12) {
				drm = 402;
			}
			break;
		case 402:
			// Retries every frame until the randomly chosen bug picks a neighbor without a bug.
			bocekbaskabirhucreyegitayar ();
			break;
		case 403:
			bocekbaskabirhucreyegit ();
			break;
		case 404:

			// The eaten flower is pulled 1 unit toward negative z and shrinks from full size in
			// 405.
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.Translate (0f, 0f, -1f);

			hiz = cicekbuyuklugu;

			drm++;
			break;
		case 405:
			bocekcicegiyesin ();
			break;
		case 406:


			// The eaten flower is hidden with its scale restored, and the bug object's number
			// moves with the bug to its new cell.
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1f);
			//bocek bilgilerini ayarla
			hucrebocekisimleri [bocekhucre2] = hucrebocekisimleri [bocekhucre1];
			hucrebocekisimleri [bocekhucre1] = 0;

			sayac = 0;
			drm = 407;
			break;
		case 407:

			sayac++;
			if (sayac > 12) {
				drm = 408;
			}
			break;
		case 408:

			//Bocek seviyesi basa al.

			bocekseviye = 1;
			bocekseviyeRengi();

			drm = 42;
			break;
		}

		// Bug clearing after a blast: each neighbor in jokercevresi with a bug shrinks from 1 to 0
		// at 1.5 per second, is moved away and loses its bug, then bocekvar is recomputed; other
		// states wait for this to return to 0.
		switch (drmbocek1) {
		case 1:

			bool bocek = false;

			for(int i=1; i<9;i++){
				if(hucrebocek[jokercevresi[i]] == 1){
					bocek = true;
				}
			}

			if (bocek) {
				drmbocek1 = 2;
			} else {
				drmbocek1 = 0;
			}
			break;
		case 2:
			hizbocek = 1;
			drmbocek1 = 3;
			break;
		case 3:
			hizbocek -= Time.deltaTime * 1.5f;

			for(int i=1; i<9; i++){
				if (hucrebocek [jokercevresi[i]] == 1) {
					GameObject.Find ("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
				}
			}

			if (hizbocek <= 0) {
				drmbocek1 = 4;
			}

			break;
		case 4:
			for(int i=1; i<9; i++){
				if (hucrebocek [jokercevresi[i]] == 1) {
					GameObject.Find ("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}
			drmbocek1 = 5;
			break;
		case 5:
			for(int i=1; i<9; i++){
				if (hucrebocek [jokercevresi[i]] == 1) {
					hucrebocek[jokercevresi[i]] = 0;
					hucrebocekisimleri[jokercevresi[i]] = 0;
				}
			}

			bocekvar = false;
			for (int x = 1; x <= hs; x++) {
				if (hucrebocek[x] == 1) {
					bocekvar = true;
				}
			}

			drmbocek1 = 0;
			break;
		}

		// Bug balls: one ball per pair in bocektopnereden and bocektopnereye flies from the
		// completed flower to the bug over one second; then the targeted bugs shrink, are removed
		// and bocekvar is recomputed.
		switch (drmbocek2) {
		case 1:
			//bocek toplarini baslangic noktalarina yerlestirme
			int bocektopno = 0;
			for (int i = 1; i < 17; i++) {
				if (bocektopnereden [i] > 0) {
					bocektopno++;
					GameObject.Find ("bocektopgonder" + bocektopno.ToString ()).transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
					GameObject.Find ("bocektopgonder" + bocektopno.ToString ()).transform.position = dizihucrenokta [bocektopnereden [i]];
				}

			}
			hizbocek2 = 0;
			drmbocek2++;
			break;
		case 2:
			bocektopno = 0;
			hizbocek2 += Time.deltaTime;
			for (int i = 1; i < 17; i++) {
				if (bocektopnereden [i] > 0) {
					bocektopno ++;
					GameObject.Find ("bocektopgonder" + bocektopno.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [bocektopnereden [i]], dizihucrenokta [bocektopnereye [i]], hizbocek2);
				}
			}

			// Only the first ball is tested; all share the same fraction, so they arrive together.
			if (GameObject.Find ("bocektopgonder1").transform.position == dizihucrenokta [bocektopnereye [1]]) {
				drmbocek2++;
			}

			break;
		case 3:
			for (int i = 1; i < 17; i++) {
				GameObject.Find ("bocektopgonder" + i.ToString ()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
			hizbocek2 = 1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 -= Time.deltaTime * 1.5f;

			for (int i = 1; i < 17; i++) {
				if (bocektopnereye [i] > 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
				}
			}

			if (hizbocek2 <= 0) {
				drmbocek2++;
			}
			break;
		case 5:
			for (int i = 1; i < 17; i++) {
				if (bocektopnereye [i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					hucrebocek[bocektopnereye[i]] = 0;
					hucrebocekisimleri[bocektopnereye[i]] = 0;
				}
			}

			drmbocek2 = 6;
			break;
		case 6:

			bocekvar = false;
			for (int x = 1; x <= hs; x++) {
				if (hucrebocek[x] == 1) {
					bocekvar = true;
				}
			}

			drmbocek2 = 0;
			break;
		}

		// Target-2 flights: matching board flowers are hidden and their hedef2cicek object takes
		// over, growing to 5, flying from gecicibaslangicnokta to its color's score slot while
		// shrinking, then shrinking out; the slot is marked done (1), effects run and 55 frames
		// later drmh2 returns to 0.
		switch (drmh2) {
		case 1:
			for(int i=1; i<=hedef2sayi; i++){
				if(hedef2kontrol[i] == 2){
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find ("c" + hucrecicekisimleri [hedef2[i]]).GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find ("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, 10f);
					GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}

			h2buyukluk = 1;
			h2hiz = 0;
			drmh2 = 2;
			break;
		case 2:
			h2buyukluk += Time.deltaTime*9;
			
			for(int i=1; i<=hedef2sayi; i++){
				if(hedef2kontrol[i] == 2){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			
			if(h2buyukluk > 5){
				h2hiz = 0;
				drmh2 = 3;
			}
			break;
		case 3:
			h2hiz += Time.deltaTime*5;
			h2buyukluk -= Time.deltaTime*4;
			
			for(int i=1; i<=hedef2sayi; i++){
				if(hedef2kontrol[i] == 2){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
					GameObject.Find("hedef2cicek"+i.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
					if(GameObject.Find("hedef2cicek"+i.ToString()).transform.position == dizitcy[hedef2kontrol1[i]]){
						drmh2 = 4;
					}
				}
			}

			break;
		case 4:
			h2buyukluk -= Time.deltaTime * 10;

			for ( int i = 1; i <= hedef2sayi; i++) {
				if( hedef2kontrol[i] == 2 ){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}

			if (h2buyukluk < 0) {
				h2hiz = 0;
				
				drmh2 = 5;
			}
		
			break;
		case 5:
			bool kontrol1a = false;
			bool kontrol2a = false;
			bool kontrol3a = false;
			bool kontrol4a = false;
			for(int i=1; i<=hedef2sayi; i++){
				if(hedef2kontrol[i] == 2){
					hedef2kontrol[i] = 1;
					GameObject.Find("hedef2cicek"+i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
					// Counted here only when flight scoring is off, since with it on the
					// completed-flower paths already add to hedeftcs.
					if(!hedef1yerinegotur){
						hedeftcs[hedef2kontrol1[i]]++;
					}
					if(hedef2kontrol1[i] == 1){
						kontrol1a = true;
					}
					if(hedef2kontrol1[i] == 2){
						kontrol2a = true;
					}
					if(hedef2kontrol1[i] == 3){
						kontrol3a = true;
					}
					if(hedef2kontrol1[i] == 4){
						kontrol4a = true;
					}
				}
			}

			efekpuantablosunda(kontrol1a,kontrol2a,kontrol3a,kontrol4a);

			sayac = 0;
			drmh2 = 6;
			break;
		case 6:
			sayac++;
			if(sayac > 55){
				
				efekleri1000gotur();
				
				drmh2 = 0;
			}
			break;
		}
	}

	/// <summary>
	/// Counts bug cells and writes the number into htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;

		for(int i=1; i<=hs;i++){
			if(hucrebocek[i] == 1){
				boceksayisi++;
			}
		}

		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString ();
	}

	/// <summary>
	/// Builds the bug-ball pairs: for each completed neighbor it looks up that cell's own neighbors
	/// and records one pair per bug. jokercevresi2a is cleared per flower because a shorter
	/// neighbor list would leave older entries behind.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool bocekvar = false;
		int bocektopsat = 0;
		for(int i=1; i<17; i++){
			bocektopnereden[i] = 0;
			bocektopnereye[i] = 0;
		}

		for(int i=1; i<=tamamlananciceksayisi; i++){
			for(int i1=1; i1<9;i1++){
				jokercevresi2a[i1] = 0;
			}

			jokercevresinibul1(jokercevresitamamlanancicek[i]);

			for(int i1=1; i1<9;i1++){
				if (hucrebocek [jokercevresi2a [i1]] == 1) {
					bocektopsat++;
					bocektopnereden[bocektopsat] = jokercevresitamamlanancicek[i];
					bocektopnereye[bocektopsat] = jokercevresi2a[i1];
					bocekvar = true;
				}
			}
		}

		return bocekvar;
	}

	void bocekseviyeRengi()
	{
	}

	/// <summary>
	/// Shrinks the eaten flower by 5 per second from full size and advances drm once the scale
	/// reaches 0.
	/// </summary>
	void bocekcicegiyesin(){
		hiz -= Time.deltaTime * 5;
		GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
		if (hiz <= 0) {
			drm++;
		}
	}

	/// <summary>
	/// Picks the k-th bug cell in board order with k from 1 to the bug count (Random.Range with int
	/// arguments excludes its maximum); e.g. bugs at 3, 9 and 14 with k 2 choose 9. The jump starts
	/// only if the random neighbor has no bug, and it clears the flower code there.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int randomsayi = 0;
		int randomsayi1;


		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				randomsayi++;
			}
		}

		randomsayi1 = Random.Range (1, randomsayi+1);

		randomsayi = 0;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				randomsayi++;
				if (randomsayi == randomsayi1) {
					bocekhucre1 = i;
					break;
				}
			}
		}

		bocegincevresinibul (bocekhucre1);

		//bos mu kontrol et
		if (hucrebocek [bocekhucre2] == 0) {

			hucrebocek [bocekhucre2] = 1;
			hucrekod [bocekhucre2] = 0;
			hucrebocek [bocekhucre1] = 0;

			hiz = 0;
			drm++;
		}
	}

	void bocekbaskabirhucreyegit()
	{
		hiz += Time.deltaTime*5;

		//pozisyonlari degistir bocek imaji git
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2], hiz);
		if (GameObject.Find ("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]) {
			drm++;
		}
	}

	/// <summary>
	/// Fills jokercevresi for s1, counts the entries and picks one at random as the bug's
	/// destination.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs = 0;

		jokercevresinisifirla ();

		jokercevresinibul (s1);

		jokerchs = 0;
		for (int i = 1; i < 9; i++) {
			if (jokercevresi [i] > 0) {
				jokerchs++;
			}
		}

		bocekhucre2 = jokercevresi [Random.Range (1, jokerchs + 1)];
	}

	/// <summary>
	/// Pans from stop 3 to stop 4 in half a second, rereads the score slots for the new view and
	/// goes to the goal check.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz += Time.deltaTime*2;

		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera[3], dizicamera[4], hiz);

		if (GameObject.Find ("Main Camera").transform.position == dizicamera [4]) {

			tamamlananciceklerinyerleri ();

			drm = 24;
		}
	}

	void kamerabolum2denbolum3ye(){
		hiz += Time.deltaTime*2;
		
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera[4], dizicamera[5], hiz);
		
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [5]) {

			tamamlananciceklerinyerleri ();

			drm = 24;
		}
	}

	/// <summary>
	/// True when the completed flower at hc2 sits on an open target cell of the matching color;
	/// that slot is marked 2 for drmh2.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool drmh2kontrol2 = false;

		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			
			for (int i = 1; i <= hedef2sayi; i++) {
				if (hc2 == hedef2 [i] && hedef2kontrol[i] == 0 && hucrekod[hc2]%10 == hedef2kontrol1[i]) {
					
					hedef2kontrol [i] = 2;
					drmh2kontrol2 = true;
				}
			}
			
		}

		return drmh2kontrol2;
	}

	/// <summary>
	/// Sets fixed score-slot positions for sections 1 and 2 instead of reading them from the htc
	/// objects.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		if (bolum == 1) {
			dizitcy [1] = new Vector3 (-5.87f, -0.11f, -8f);
			dizitcy [2] = new Vector3 (-5.87f, -1.81f, -8f);
			dizitcy [3] = new Vector3 (-5.87f, -3.3f, -8f);
		}

		if (bolum == 2) {
			dizitcy [1] = new Vector3 (-5.87f, 10.4f, -8f);
			dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8f);
			dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8f);
		}
	}

	/// <summary>
	/// Waiting screen with no lives: hides the board texts, score table and extra-move button, and
	/// shows the retry button and life counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		//ilk acilis icin

		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;

		efekleri1000gotur();

		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;

		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;

		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = false;

		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;

		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
	}

	/// <summary>
	/// Undoes the out-of-moves window so play can resume in state 5.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;

		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	}

	/// <summary>
	/// Opens the out-of-moves window: saves the camera, moves it to the window and sets the retry
	/// label from the stored language choice. The first time per level it offers extra moves and
	/// arms that button instead of retry; afterwards retry is armed. Lives are then refilled, and
	/// the retry component gets drm 1 with none left or 50, which starts its countdown, otherwise.
	/// </summary>
	void hamlesifirlandipenceresi(){

		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;

		kameranokta = GameObject.Find ("Main Camera").transform.position;

		GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200f, -10f);

		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;

		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";

		string dil = PlayerPrefs.GetString ("dilsecimi");

		if (dil != null) {
			switch (dil) {
			case "ingilizce":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
				break;
			case "isponyalca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
				break;
			case "almanca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
				break;
			case "cince":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "??";
				break;
			case "rusca":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Повторить";
				break;
			}
		}

		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;

		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt("cansayisi").ToString();

		if (reklam15saniye) {
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<level13kodartihamlekazanbutonu> ().drm1 = 1;
			GameObject.Find ("Tekraroyna").GetComponent<level13kodtektaroyna> ().drm1 = 0;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level13kodtektaroyna> ().drm1 = 1;
		}
		
		reklam15saniye = false;
		
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;

		cansayisinihesapla ();

		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<level13kodtektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level13kodtektaroyna> ().drm = 50;
		}
	}

	/// <summary>
	/// Adds one life per full cansure interval since canzaman, only while below maxcansayisi; e.g.
	/// cansure 600, 1300 s elapsed and 2 stored give 4 in all, and canzaman moves to now minus 100
	/// s so the unfinished interval is kept. The sum is clamped to maxcansayisi.
	/// </summary>
	void cansayisinihesapla(){
		int maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		int sure = PlayerPrefs.GetInt ("cansure");
		
		double fark;
		double fark1 = 0;
		
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			fark1 = fark % sure;
			fark = fark - fark1;
			fark = fark / sure;
			if(fark >= 1)
			{
				// The remainder is cut to whole seconds before the stamp is shifted.
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds ((int)(-fark1)).ToString());
				
				fark = fark + PlayerPrefs.GetInt ("cansayisi");
				
				if(fark > maxcansayisi){
					fark = maxcansayisi;
				}
				
				PlayerPrefs.SetInt("cansayisi", (int)fark);
			}
		}
	}

	/// <summary>
	/// Win screen: moves the camera, destroys the board and score objects and shows the completion
	/// panel and next button.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find ("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
		
		Destroy(GameObject.Find("cicekler"));
		
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		
		Destroy(GameObject.Find ("particlecicektamamlandi"));
		Destroy(GameObject.Find ("particlecicektamamlandi1"));
		Destroy(GameObject.Find ("particlecicektamamlandi2"));
		Destroy(GameObject.Find ("particlecicektamamlandi3"));

		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer> ().enabled = true;

		GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider> ().enabled = true;

		GameObject.Find ("starileri").GetComponent<ParticleSystem> ().Play ();
	}

	/// <summary>
	/// True when none of the listed cells holds a bug, which lets section 1 advance.
	/// </summary>
	bool bolum1kontrolet(){
		bool kontrol = false;

		if (hucrebocek [28] == 0 && hucrebocek [26] == 0 && hucrebocek [25] == 0 && hucrebocek [23] == 0) {
			kontrol = true;
		}

		return kontrol;
	}

	bool bolum2kontrolet(){
		bool kontrol = false;

		if (hucrebocek [17] == 0 && hucrebocek [19] == 0 && hucrebocek [20] == 0 && hucrebocek [22] == 0) {
			kontrol = true;
		}
		
		return kontrol;
	}

	/// <summary>
	/// E.g. required 1,1,1 with completed 1,0,1 is not met. On success the winning move is counted
	/// here, since the 41 to 43 path that counts other moves is skipped.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool kontrol = false;

		if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2] && hedefcs[3] <= hedeftcs[3]) {
			kontrol = true;
		}

		if (kontrol) {
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		}

		return kontrol;
	}

	/// <summary>
	/// Completed-flower flight in drm1: 1 takes the color (32 gives 2), clears the cell and moves
	/// the flower 8 toward negative z; 2 grows it to 4; 4 flies it to its slot while shrinking; 5
	/// shrinks it out and resets it; 6 counts it and starts effects; 7 waits 55 frames; 8 waits for
	/// the bug check to reach 100 and returns drm to 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
		case 1:

			tckodu = hucrekod [hc2] % 10;
			hucrekod [hc2] = 0;
			buyukluk = cicekbuyuklugu;
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position.x, GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position.y, GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position.z - 8f);

			// hedefyeriaynimi sends every color to slot 1.
			if (hedefyeriaynimi) {
				tckodu = 1;
			}

			drmbocek = 1;
			
			drm1++;
			break;
		case 2:
			buyukluk += Time.deltaTime * 11;
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (buyukluk > 4) {
				drm1++;
				hiz = 0;
			}
			break;
		case 3:
			drm1++;
			break;
		case 4:
			if (hedef1yerinegotur) {
				hiz += Time.deltaTime * 5;
				buyukluk -= Time.deltaTime * 4;
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizitcy [tckodu], hiz);

				if (GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position == dizitcy [tckodu]) {
					drm1 = 5;
				}
			} else {
				drm1 = 5;
			}
			break;
		case 5:
			buyukluk -= Time.deltaTime * 8;

			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				if (hedef1yerinegotur) {
					drm1++;
				} else {
					drm1 = 8;
				}
			} else {
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			}
			break;
		case 6:
			hedeftcs [tckodu]++;

			bool kontrol1 = false;
			bool kontrol2 = false;
			bool kontrol3 = false;
			bool kontrol4 = false;

			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);

			if (tckodu == 1) {
				kontrol1 = true;
			}

			if (tckodu == 2) {
				kontrol2 = true;
			}
			if (tckodu == 3) {
				kontrol3 = true;
			}
			if (tckodu == 4) {
				kontrol4 = true;
			}

			efekpuantablosunda (kontrol1, kontrol2, kontrol3, kontrol4);

			sayac = 0;

			drm1++;
			break;
		case 7:
			sayac++;
			if(sayac > 55){

				efekleri1000gotur();

				drm1++;
			}
			break;
		case 8:
			if (drmbocek == 100) {
				drm = 19;
				drm1++;
				drmbocek = 0;
			}
			break;
		}

		// Bug check beside the flight: finds hc2's neighbors, sends a ball from hc2 to each bug
		// neighbor, shrinks and removes those bugs, recomputes bocekvar and ends at 100, which
		// step 8 above waits for.
		switch (drmbocek) {
		case 1:

			jokercevresinisifirla ();

			drmbocek = 2;
			break;
		case 2:

			jokercevresinibul (hc2);

			drmbocek = 3;
			break;
		case 3:	
			
			jokerchs = 0;

			bool bocek = false;

			// Also counts the neighbor entries; they fill from index 1 without gaps, so loops up
			// to jokerchs see all of them.
			for (int i = 1; i < 9; i++) {
				if(hucrebocek[jokercevresi[i]] == 1){
					bocek = true;
				}

				if (jokercevresi [i] > 0) {
					jokerchs++;
				}
			}

			if (bocek) {
				drmbocek = 4;
			} else {
				drmbocek = 20;
			}
			break;
		case 4:
			//bocekler icin toplar gonder
			int bocektopno = 0;
			for (int i = 1; i <= jokerchs; i++) {
				if (hucrebocek [jokercevresi [i]] == 1) {
					bocektopno++;
					GameObject.Find ("bocektop" + bocektopno.ToString ()).transform.position = dizihucrenokta [hc2];
				}
			}

			hizbocek = 0;
			drmbocek = 40;
			break;
		case 40:
			hizbocek += Time.deltaTime;
			int bocektopno1 = 0;
			int bocektoppositton = 0;
			int bocektoppositton1 = 1;

			for (int i = 1; i <= jokerchs; i++) {
				if (hucrebocek [jokercevresi [i]] == 1) {
					bocektopno1++;
					GameObject.Find ("bocektop" + bocektopno1.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta[jokercevresi [i]], hizbocek);
					if (bocektoppositton == 0) {
						bocektoppositton = jokercevresi [i];
						bocektoppositton1 = bocektopno1;
					}
				}
			}

			if (GameObject.Find ("bocektop" + bocektoppositton1).transform.position == dizihucrenokta[bocektoppositton]) {
				drmbocek = 41;
			}

			break;
		case 41:
			for (int i = 1; i <= jokerchs; i++) {
				GameObject.Find ("bocektop" + i.ToString ()).transform.position = new Vector3 (1000f, 1000f, 1000f);
			}
			
			hizbocek = 1;
			drmbocek = 5;
			break;
		case 5:
			hizbocek -= Time.deltaTime * 1.5f;

			for(int i=1; i<9; i++){
				if (hucrebocekisimleri [jokercevresi[i]] > 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
				}
			}
			if (hizbocek <= 0) {
				drmbocek = 6;
			}
			break;
		case 6: 
			for (int i = 1; i < 9; i++) {
				if (hucrebocekisimleri [jokercevresi [i]] > 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				}
			}
			for (int i = 1; i < 9; i++) {
				if (hucrebocek [jokercevresi [i]] == 1) {
					hucrebocek [jokercevresi [i]] = 0;
				}
			}

			drmbocek = 8;
			break;
			case 8:
			bocekvar = false;
			for(int i=1; i<=hs;i++){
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

	/// <summary>
	/// Needed before jokercevresinibul, which only writes the entries it fills.
	/// </summary>
	void jokercevresinisifirla(){
		for (int i = 1; i < 9; i++) {
			jokercevresi [i] = 0;
		}
	}

	/// <summary>
	/// Neighbor table for the 4x4 board in row order: corners get 3 cells, edges 5, inner cells 8;
	/// e.g. cell 6 gives 1, 2, 3, 7, 11, 10, 9, 5.
	/// </summary>
	void jokercevresinibul(int s1){
		switch (s1) {
	case 1:
		jokercevresi [1] = 2;jokercevresi [2] = 6;jokercevresi [3] = 5;
		break;
	case 2:
		jokercevresi [1] = 3;jokercevresi [2] = 7;jokercevresi [3] = 6;jokercevresi [4] = 5;jokercevresi [5] = 1;
		break;
	case 3:
		jokercevresi [1] = 4;jokercevresi [2] = 8;jokercevresi [3] = 7;jokercevresi [4] = 6;jokercevresi [5] = 2;
		break;
	case 4:
		jokercevresi [1] = 8;jokercevresi [2] = 7;jokercevresi [3] = 3;
		break;
	case 5:
		jokercevresi [1] = 1;jokercevresi [2] = 2;jokercevresi [3] = 6;jokercevresi [4] = 10;jokercevresi [5] = 9;
		break;
	case 6:
		jokercevresi [1] = 1;jokercevresi [2] = 2;jokercevresi [3] = 3;jokercevresi [4] = 7;jokercevresi [5] = 11;jokercevresi [6] = 10;jokercevresi [7] = 9;jokercevresi [8] = 5;
		break;
	case 7:
		jokercevresi [1] = 2;jokercevresi [2] = 3;jokercevresi [3] = 4;jokercevresi [4] = 8;jokercevresi [5] = 12;jokercevresi [6] = 11;jokercevresi [7] = 10;jokercevresi [8] = 6;
		break;
	case 8:
		jokercevresi [1] = 3;jokercevresi [2] = 4;jokercevresi [3] = 12;jokercevresi [4] = 11;jokercevresi [5] = 7;
		break;
	case 9:
		jokercevresi [1] = 5;jokercevresi [2] = 6;jokercevresi [3] = 10;jokercevresi [4] = 14;jokercevresi [5] = 13;
		break;
	case 10:
		jokercevresi [1] = 5;jokercevresi [2] = 6;jokercevresi [3] = 7;jokercevresi [4] = 11;jokercevresi [5] = 15;jokercevresi [6] = 14;jokercevresi [7] = 13;jokercevresi [8] = 9;
		break;
	case 11:
		jokercevresi [1] = 6;jokercevresi [2] = 7;jokercevresi [3] = 8;jokercevresi [4] = 12;jokercevresi [5] = 16;jokercevresi [6] = 15;jokercevresi [7] = 14;jokercevresi [8] = 10;
		break;
	case 12:
		jokercevresi [1] = 7;jokercevresi [2] = 8;jokercevresi [3] = 16;jokercevresi [4] = 15;jokercevresi [5] = 11;
		break;
	case 13:
		jokercevresi [1] = 9;jokercevresi [2] = 10;jokercevresi [3] = 14;
		break;
	case 14:
		jokercevresi [1] = 9;jokercevresi [2] = 10;jokercevresi [3] = 11;jokercevresi [4] = 15;jokercevresi [5] = 13;
		break;
	case 15:
		jokercevresi [1] = 10;jokercevresi [2] = 11;jokercevresi [3] = 12;jokercevresi [4] = 16;jokercevresi [5] = 14;
		break;
	case 16:
		jokercevresi [1] = 11;jokercevresi [2] = 12;jokercevresi [3] = 15;
		break;
		}
	}

	/// <summary>
	/// Same table, written to jokercevresi2a so the current joker neighbors stay intact.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch (s1) {
		case 1:
			jokercevresi2a [1] = 2;jokercevresi2a [2] = 6;jokercevresi2a [3] = 5;
			break;
		case 2:
			jokercevresi2a [1] = 3;jokercevresi2a [2] = 7;jokercevresi2a [3] = 6;jokercevresi2a [4] = 5;jokercevresi2a [5] = 1;
			break;
		case 3:
			jokercevresi2a [1] = 4;jokercevresi2a [2] = 8;jokercevresi2a [3] = 7;jokercevresi2a [4] = 6;jokercevresi2a [5] = 2;
			break;
		case 4:
			jokercevresi2a [1] = 8;jokercevresi2a [2] = 7;jokercevresi2a [3] = 3;
			break;
		case 5:
			jokercevresi2a [1] = 1;jokercevresi2a [2] = 2;jokercevresi2a [3] = 6;jokercevresi2a [4] = 10;jokercevresi2a [5] = 9;
			break;
		case 6:
			jokercevresi2a [1] = 1;jokercevresi2a [2] = 2;jokercevresi2a [3] = 3;jokercevresi2a [4] = 7;jokercevresi2a [5] = 11;jokercevresi2a [6] = 10;jokercevresi2a [7] = 9;jokercevresi2a [8] = 5;
			break;
		case 7:
			jokercevresi2a [1] = 2;jokercevresi2a [2] = 3;jokercevresi2a [3] = 4;jokercevresi2a [4] = 8;jokercevresi2a [5] = 12;jokercevresi2a [6] = 11;jokercevresi2a [7] = 10;jokercevresi2a [8] = 6;
			break;
		case 8:
			jokercevresi2a [1] = 3;jokercevresi2a [2] = 4;jokercevresi2a [3] = 12;jokercevresi2a [4] = 11;jokercevresi2a [5] = 7;
			break;
		case 9:
			jokercevresi2a [1] = 5;jokercevresi2a [2] = 6;jokercevresi2a [3] = 10;jokercevresi2a [4] = 14;jokercevresi2a [5] = 13;
			break;
		case 10:
			jokercevresi2a [1] = 5;jokercevresi2a [2] = 6;jokercevresi2a [3] = 7;jokercevresi2a [4] = 11;jokercevresi2a [5] = 15;jokercevresi2a [6] = 14;jokercevresi2a [7] = 13;jokercevresi2a [8] = 9;
			break;
		case 11:
			jokercevresi2a [1] = 6;jokercevresi2a [2] = 7;jokercevresi2a [3] = 8;jokercevresi2a [4] = 12;jokercevresi2a [5] = 16;jokercevresi2a [6] = 15;jokercevresi2a [7] = 14;jokercevresi2a [8] = 10;
			break;
		case 12:
			jokercevresi2a [1] = 7;jokercevresi2a [2] = 8;jokercevresi2a [3] = 16;jokercevresi2a [4] = 15;jokercevresi2a [5] = 11;
			break;
		case 13:
			jokercevresi2a [1] = 9;jokercevresi2a [2] = 10;jokercevresi2a [3] = 14;
			break;
		case 14:
			jokercevresi2a [1] = 9;jokercevresi2a [2] = 10;jokercevresi2a [3] = 11;jokercevresi2a [4] = 15;jokercevresi2a [5] = 13;
			break;
		case 15:
			jokercevresi2a [1] = 10;jokercevresi2a [2] = 11;jokercevresi2a [3] = 12;jokercevresi2a [4] = 16;jokercevresi2a [5] = 14;
			break;
		case 16:
			jokercevresi2a [1] = 11;jokercevresi2a [2] = 12;jokercevresi2a [3] = 15;
			break;
		}
	}

	/// <summary>
	/// True when hc2 holds a completed flower, code 31 to 49.
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool drmkontrol1 = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			drmkontrol1 = true;
		}

		return drmkontrol1;
	}

	/// <summary>
	/// Merges hc1 into hc2: hides the mover, empties hc1, adds 10 to hc2 and picks the material
	/// block of the new stage; e.g. 13 becomes 23 and uses mat[15].
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find ("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3 (1000f, 1000f, 1000f);
		hucrekod [hc1] = 0;
		hucrekod [hc2] += 10;
		if (hucrekod [hc2] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 6];
		} else if (hucrekod [hc2] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 12];
		} else if (hucrekod [hc2] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 18];
		}
	}

	/// <summary>
	/// Returns 2 for two jokers, 1 for a joker with a flower or two equal codes, 0 otherwise. A
	/// joker target takes the mover's code and the cells swap object numbers, so the merge hides
	/// the joker's object and keeps the mover's; e.g. 3 onto a joker ends as 13.
	/// </summary>
	int hamleyikontrolet(){
		int jokervarmi = 0;
		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
			jokervarmi = 2;
		} else if (hucrekod [hc1] == 100 || hucrekod [hc2]==100) {
			if(hucrekod[hc2] == 100){
				hucrekod[hc2] = hucrekod[hc1];
				int jokerbecerek = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2] = jokerbecerek;
			}
			jokervarmi = 1;
		} else if (hucrekod [hc1] == hucrekod [hc2]) {
			jokervarmi = 1;
		}

		return jokervarmi;
	}

	/// <summary>
	/// Target check for every completed neighbor of a blast; matching open slots are marked 2.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool drmh2kontrol2 = false;

		for (int i = 1; i < 9; i++) {
			for(int i1=1; i1<=hedef2sayi; i1++){
				if(jokercevresitamamlanancicek[i] == hedef2[i1] && hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[i1] && hedef2kontrol[i1] == 0){
					hedef2kontrol[i1] = 2;
					drmh2kontrol2 = true;
				}
			}
		}

		return drmh2kontrol2;
	}

	/// <summary>
	/// Collects neighbors with codes 31 to 49 from index 1, counts them and gives each its score
	/// slot; e.g. neighbors 5 (31) and 10 (33) go to dizitcy[1] and dizitcy[3].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool drmkontrol1 = false;
		int jokertamamlananci = 1;

		for (int i = 1; i < 9; i++) {
			jokercevresitamamlanancicek [i] = 0;
		}

		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				drmkontrol1 = true;
				jokercevresitamamlanancicek [jokertamamlananci] = jokercevresi [i];

				tamamlananciceksayisi = jokertamamlananci;

				jokertamamlananci++;
			}
		}

		if (drmkontrol1) {
			for(int i=1; i <= tamamlananciceksayisi; i++){
				dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}

		return drmkontrol1;
	}

	/// <summary>
	/// Clears completed neighbors without scoring them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]]> 30 && hucrekod [jokercevresi [i]] < 50) {
				hucrekod [jokercevresi [i]] = 0;
			}			
		}
	}

	/// <summary>
	/// Scores each completed neighbor by color, or into slot 1 when hedefyeriaynimi, clears its
	/// code and starts the matching effects.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool tamamlanankontrol1=false;
		bool tamamlanankontrol2=false;
		bool tamamlanankontrol3=false;
		bool tamamlanankontrol4=false;

		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				if(hedefyeriaynimi){
					tamamlanankontrol1 = true;
					hedeftcs [1]++;
				}
				else{
					hedeftcs [hucrekod [jokercevresi [i]] % 10]++;
					if (hucrekod [jokercevresi [i]] % 10 == 1) {
						tamamlanankontrol1 = true;
					}
					if (hucrekod [jokercevresi [i]] % 10 == 2) {
						tamamlanankontrol2 = true;
					}
					if (hucrekod [jokercevresi [i]] % 10 == 3) {
						tamamlanankontrol3 = true;
					}
					if (hucrekod [jokercevresi [i]] % 10 == 4) {
						tamamlanankontrol4 = true;
					}
				}
				hucrekod [jokercevresi [i]] = 0;
			}
		}

		efekpuantablosunda (tamamlanankontrol1, tamamlanankontrol2, tamamlanankontrol3, tamamlanankontrol4);
	}

	/// <summary>
	/// Places the three score effects on their slots, plays the flagged ones and rewrites each goal
	/// text as required/completed, e.g. 1/0.
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4){
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];
		if (efek1) {
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek2) {
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek3) {
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
		}

		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString () + "/" + hedeftcs[1].ToString ();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString () + "/" + hedeftcs[2].ToString ();
		GameObject.Find ("htext3").GetComponent<TextMesh> ().text = hedefcs [3].ToString () + "/" + hedeftcs[3].ToString ();
	}

	/// <summary>
	/// Packs the queue's non-zero entries to the front, counts them and appends each neighbor that
	/// is a joker; returns true when one was found.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool drm320kontrol1 = false;

		int jokertamamlananci = 0;
		for (int i = 1; i <= 15; i++) {
			if (jokercevjoker [i] > 0) {
				jokertamamlananci ++;
				jokercevjoker[jokertamamlananci] = jokercevjoker[i];
			}
		}

		jokertamamlananci = 0;
		for (int i = 1; i < 15; i++) {
			if (jokercevjoker [i] > 0) {
				jokertamamlananci++;
			}
		}

		for (int i = 1; i < 9; i++) {
			if (hucrekod [jokercevresi [i]] == 100) {
				jokertamamlananci++;
				
				jokercevjoker [jokertamamlananci] = jokercevresi [i];
				
				drm320kontrol1 = true;
			}

		}

		return drm320kontrol1;
	}

	/// <summary>
	/// Each frame the flowers Lerp from where they are toward their slot by a growing fraction, so
	/// they ease in and sit exactly on it once hiz reaches 1; the first flower's arrival moves drm
	/// on.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz += Time.deltaTime * 7;
		buyukluk -= Time.deltaTime * 7;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (!hedefyeriaynimi) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizijokertcy [i], hiz);
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizitcy[1], hiz);
			}
		}

		if (!hedefyeriaynimi) {
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizijokertcy [1]) {
				drm++;
			}
		} else {
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizitcy[1]) {
				drm++;
			}
		}
	}

	/// <summary>
	/// Resets size and fraction and moves flower i by -i along z so the flying flowers sit at
	/// different depths.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;

		hiz = 0;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.Translate (0f, 0f, -i);
		}
		
	}

	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk += Time.deltaTime * 11;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
		}
	}

	/// <summary>
	/// Shrinks by 9 per second and parks each flower off-screen once its scale is 0 or less.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk -= Time.deltaTime * 9;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if(buyukluk <= 0){
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
			}
		}
	}

	/// <summary>
	/// Lerps jokerefek1 up to jokerefek of jokerchs from s1 to each neighbor over one second, then
	/// parks them and advances drm.
	/// </summary>
	void jokerincevresineefekgonder(int s1){

		hiz += Time.deltaTime;

		for (int i = 1; i <= jokerchs; i++) {
			GameObject.Find ("jokerefek" + i.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [s1], dizihucrenokta [jokercevresi [i]], hiz);
		}

		if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
			for (int i1 = 1; i1 <= jokerchs; i1++) {
				GameObject.Find ("jokerefek" + i1.ToString ()).transform.position = new Vector3(1000f, 1000f, 1000f);
			}

			drm++;
		}
	}

	/// <summary>
	/// Builds jokercevresi and jokerchs for s1, stacks one effect per neighbor on s1 and parks the
	/// rest of the eight, hides the joker flowers (mover and target when s2 is true, else only
	/// s1's) and plays the merge particle at s1.
	/// </summary>
	void ikijokerbirlesti(int s1, bool s2){
		jokerchs = 0;

		jokercevresinisifirla ();
		
		jokercevresinibul (s1);
		
		jokerchs = 0;
		for (int i = 1; i < 9; i++) {
			if (jokercevresi [i] > 0) {
				jokerchs++;
			}
		}
		
		for (int i = 1; i <= jokerchs; i++) {
			GameObject.Find ("jokerefek" + i.ToString ()).transform.position = dizihucrenokta[s1];
		}

		for (int i = jokerchs+1; i <= 8; i++) {
			GameObject.Find ("jokerefek" + i.ToString ()).transform.position = new Vector3(1000f, 1000f, 1000f);
		}

		if (s2) {
			GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3 (1000f, 1000f, 1000f);
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000f, 1000f, 1000f);
		} else {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).transform.position = new Vector3 (1000f, 1000f, 1000f);
		}

		GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta [s1];

		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Adds a merge stage to each neighbor with a code from 1 to 49, skipping empty cells and
	/// jokers; e.g. 12 becomes 22 with mat[14].
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for (int i = 1; i<=jokerchs; i++) {
			if(jokercevresi[i] > 0 && hucrekod[jokercevresi[i]] < 50 && hucrekod [jokercevresi [i]] > 0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}

	}

	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod[s1] += 10;
		if (hucrekod [s1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 6];
		} else if (hucrekod [s1] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 12];
		} else if (hucrekod [s1] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 18];
		}
	}

	/// <summary>
	/// Spawns a flower in a random empty cell of the current section (bug-free when bocekvar), only
	/// when more than one cell is empty; e.g. empty cells 3, 7 and 9 with roll 2 pick 7. Its color
	/// is 1 to renksayisi, and on half the rolls jokersirasi rises, with every tenth rise giving a
	/// joker instead.
	/// </summary>
	void boshucreyeyenicicekata(){
		int bosatanaciceksayi;

		bosatanaciceksayi = 0;

		int hucrebaslangic = 0;
		int hucrebitis = 0;

		if (bolum == 0) {
			hucrebaslangic = 1;
			hucrebitis = hs;
		}
		
		if (bolum == 1) {
			hucrebaslangic = 23;
			hucrebitis = hs;
		}

		if (bolum == 2) {
			hucrebaslangic = 17;
			hucrebitis = 22;
		}
		if (bolum == 3) {
			hucrebaslangic = 1;
			hucrebitis = 16;
		}
		
		for (int i = 0; i <= hs; i++) {
			boshucrelerisec [i] = 0;
		}

		for (int i = hucrebaslangic; i <= hucrebitis; i++) {
			if (!bocekvar) {
				if (hucrekod [i] == 0) {
					bosatanaciceksayi++;
					boshucrelerisec [bosatanaciceksayi] = i;
				}
			} else {
				if (hucrekod [i] == 0 && hucrebocek[i] == 0) {
					bosatanaciceksayi++;
					boshucrelerisec [bosatanaciceksayi] = i;
				}
			}
		}

		if(bosatanaciceksayi > 1){

			bosatanaciceksayi = Random.Range (1, bosatanaciceksayi+1);

			bosatanaciceksayi = boshucrelerisec [bosatanaciceksayi];
			hucrekod [bosatanaciceksayi] = Random.Range (1, renksayisi + 1);

			int sayiuret = Random.Range (1, 3);
			
			switch(sayiuret){
			case 1:
				//yeni ciceklerde joker olmayacak.
				break;
			case 2:
				jokersirasi++;
				if (jokersirasi % 10 == 0) {
					hucrekod [bosatanaciceksayi] = 100;
				}
				break;
			}

			if (hucrekod [bosatanaciceksayi] == 100) {
				GameObject.Find ("c" + hucrecicekisimleri[bosatanaciceksayi]).GetComponent<Renderer> ().material = mat[0];
			} else {
				GameObject.Find ("c" + hucrecicekisimleri[bosatanaciceksayi]).GetComponent<Renderer> ().material = mat[hucrekod[bosatanaciceksayi]];
			}

			GameObject.Find ("c" + hucrecicekisimleri[bosatanaciceksayi]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1f);

			switch(hucrekod[bosatanaciceksayi]){
			case 1:
				GameObject.Find ("c" + hucrecicekisimleri[bosatanaciceksayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
				break;
			case 2:
				GameObject.Find ("c" + hucrecicekisimleri[bosatanaciceksayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
				break;
			case 3:
				GameObject.Find ("c" + hucrecicekisimleri[bosatanaciceksayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
				break;
			case 4:
				GameObject.Find ("c" + hucrecicekisimleri[bosatanaciceksayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
				break;
			case 5:
				GameObject.Find ("c" + hucrecicekisimleri[bosatanaciceksayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
				break;
			case 6:
				GameObject.Find ("c" + hucrecicekisimleri[bosatanaciceksayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
				break;
			}

			GameObject.Find ("c" + hucrecicekisimleri [bosatanaciceksayi].ToString ()).GetComponent<MeshRenderer> ().enabled = true;

			GameObject.Find ("c" + hucrecicekisimleri [bosatanaciceksayi].ToString()).transform.position = dizihucrenokta [bosatanaciceksayi];
		}
	}

	/// <summary>
	/// Swaps cell data for a move into an empty cell: hc2 takes hc1's code and object number, hc1
	/// gets 0 and the empty cell's object number, so every cell keeps a distinct object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int atilacakkutucuk = hucrecicekisimleri [hc2];
		hucrekod [hc2] = hucrekod[hc1];
		hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = atilacakkutucuk;
	}

	/// <summary>
	/// Slides the moved flower from hc1 to hc2 in about 0.09 s, the fraction growing 11 per second,
	/// and advances drm on arrival.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz += Time.deltaTime*11;
		
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta[hc1], dizihucrenokta [hc2], hiz);

		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc2]) {
			drm++;
		}
	}

	void cicegih2denh1hareketettir(){
		hiz += Time.deltaTime*11;
		
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta[hc2], dizihucrenokta [hc1], hiz);

		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc1]) {
			drm++;
		}
	}

	/// <summary>
	/// Tints the flower's particles by its color digit and plays them only for codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch (hucrekod [s1] % 10) {
		case 1:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 0f, 0.6f);
			break;
		case 2:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f, 255f, 0f, 0.6f);
			break;
		case 3:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 0f, 0.6f);
			break;
		case 4:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f, 255f, 255f, 0.6f);
			break;
		case 5:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0f, 0f, 255f, 0.6f);
			break;
		case 6:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255f, 0f, 255f, 0.6f);
			break;
		}
		if (hucrekod [s1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().Play ();
		}
	}

	/// <summary>
	/// Finds hc1 by matching hareketlicicek to each cell's object name, then maps the direction to
	/// the neighbor cell, 0 at the board edge; e.g. cell 6 with direction 3 gives 7, cell 4 with 3
	/// gives 0. myonu is cleared so the next move needs new input.
	/// </summary>
	void hareketlicicekneredennereye(){
		for (int i = 1; i <= hs; i++) {
			if(hareketlicicek == "c" + hucrecicekisimleri[i].ToString()){
				hc1 = i;
			}
		}
		
		switch(hc1){
		case 1:
			switch(myonu){
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 5;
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
			switch(myonu){
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 6;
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
			switch(myonu){
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 7;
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
			switch(myonu){
			case 1:
				hc2 = 0;
				break;
			case 2:
				hc2 = 8;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 3;
				break;
			}
			break;
		case 5:
			switch(myonu){
			case 1:
				hc2 = 1;
				break;
			case 2:
				hc2 = 9;
				break;
			case 3:
				hc2 = 6;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 6:
			switch(myonu){
			case 1:
				hc2 = 2;
				break;
			case 2:
				hc2 = 10;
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
			switch(myonu){
			case 1:
				hc2 = 3;
				break;
			case 2:
				hc2 = 11;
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
			switch(myonu){
			case 1:
				hc2 = 4;
				break;
			case 2:
				hc2 = 12;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 7;
				break;
			}
			break;
		case 9:
			switch(myonu){
			case 1:
				hc2 = 5;
				break;
			case 2:
				hc2 = 13;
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
			switch(myonu){
			case 1:
				hc2 = 6;
				break;
			case 2:
				hc2 = 14;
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
			switch(myonu){
			case 1:
				hc2 = 7;
				break;
			case 2:
				hc2 = 15;
				break;
			case 3:
				hc2 = 12;
				break;
			case 4:
				hc2 = 10;
				break;
			}
			break;
		case 12:
			switch(myonu){
			case 1:
				hc2 = 8;
				break;
			case 2:
				hc2 = 16;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 11;
				break;
			}
			break;
		case 13:
			switch(myonu){
			case 1:
				hc2 = 9;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 14;
				break;
			case 4:
				hc2 = 0;
				break;
			}
			break;
		case 14:
			switch(myonu){
			case 1:
				hc2 = 10;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 15;
				break;
			case 4:
				hc2 = 13;
				break;
			}
			break;
		case 15:
			switch(myonu){
			case 1:
				hc2 = 11;
				break;
			case 2:
				hc2 = 0;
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
			switch(myonu){
			case 1:
				hc2 = 12;
				break;
			case 2:
				hc2 = 0;
				break;
			case 3:
				hc2 = 0;
				break;
			case 4:
				hc2 = 15;
				break;
			}
			break;
		}
		
		myonu = 0;
	}

	/// <summary>
	/// Spends one life and returns false without writing when none is stored. Dropping from full
	/// stamps canzaman to start the refill clock; the board and HUD are then reset.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool cankontrol;
		cankontrol = true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can--;

		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi", can);
			
			if (can == PlayerPrefs.GetInt ("maxcansayisi") - 1) {
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.ToString ());
			}
			ciceklerinilkhali ();

			oyununoynanmasiniayarla ();
		} else {
			cankontrol = false;
		}

		return cankontrol;
	}

	/// <summary>
	/// Resets the helper components and writes the move count and goal texts for the new level.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find ("arti1hamle").GetComponent<level13kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("arti1hamle").GetComponent<level13kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level13kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level13kodtektaroyna> ().drm1 = 0;
		GameObject.Find ("script").GetComponent<level13kodReklam> ().reklam = 0;

		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		
		GameObject.Find ("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs[1].ToString () + "/" + hedeftcs[1].ToString ();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs[2].ToString () + "/" + hedeftcs[2].ToString ();
		GameObject.Find ("htext3").GetComponent<TextMesh> ().text = hedefcs[3].ToString () + "/" + hedeftcs[3].ToString ();
	}

	/// <summary>
	/// Parks the three score effects off-screen and leaves them stopped.
	/// </summary>
	void efekleri1000gotur(){

		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);

		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();

		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();

		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}

	/// <summary>
	/// Builds the starting level: 12 moves, one completed flower of each color 1 to 3 required,
	/// flight scoring on, no bugs, section 0.
	/// </summary>
	void ciceklerinilkhali()
	{
		hamlesayisi = 12;
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		hedefcs [1] = 1;
		hedefcs [2] = 1;
		hedefcs [3] = 1;
		hedefcs [4] = 4;
		hedeftcs [1] = 0;
		hedeftcs [2] = 0;
		hedeftcs [3] = 0;
		hedeftcs[4] = 0;
		reklam15saniye = true;

		hedef2 [1] = 1;
		hedef2 [2] = 8;
		hedef2 [3] = 11;
		hedef2 [4] = 14;
		hedef2 [5] = 27;
		hedef2 [6] = 30;
		hedef2 [7] = 33;
		hedef2 [8] = 40;

		hedef2kontrol [1] = 0;
		hedef2kontrol [2] = 0;
		hedef2kontrol [3] = 0;
		hedef2kontrol [4] = 0;
		hedef2kontrol [5] = 0;
		hedef2kontrol [6] = 0;
		hedef2kontrol [7] = 0;
		hedef2kontrol [8] = 0;

		hedef2kontrol1 [1] = 1;
		hedef2kontrol1 [2] = 2;
		hedef2kontrol1 [3] = 3;
		hedef2kontrol1 [4] = 3;
		hedef2kontrol1 [5] = 1;
		hedef2kontrol1 [6] = 1;
		hedef2kontrol1 [7] = 3;
		hedef2kontrol1 [8] = 2;

		if (hangihedef == 2) {
			for (int i = 1; i <= hedef2sayi; i++) {
				GameObject.Find ("hedef2cicek" + i.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1f);
				GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1f);

				GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position = dizihucrenokta [hedef2 [i]];
				GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.position = dizihucrenokta [hedef2 [i]];
				GameObject.Find ("hedef2cicek" + i.ToString ()).transform.Translate (0f, 0f, -1f);
				GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.Translate (0f, 0f, 0.5f);
			}
		}
		
		jokersirasi = 0;

		bocekseviye = 1;
		bocekseviyeRengi();

		for(int i=1; i <= hs; i++){
			GameObject.Find("c"+i.ToString()).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1f);	
		}
		
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		
		// Each cell first gets the object number equal to its index, code 0 and no bug; cell 0
		// stays empty.
		for (int i = 1; i <= hs; i++) {
			GameObject.Find ("c" + i.ToString ()).GetComponent<MeshRenderer> ().enabled = false;

			GameObject.Find ("c" + i.ToString ()).transform.position = new Vector3 (1000.0f, 1000.0f, 1000.0f);
			hucrekod [i] = 0;
			hucrecicekisimleri [i] = i;
			hucrebocek [i] = 0;
		}
		
		hucrekod [0] = 0;
		// Start layout, row by row: J 3 3 J, 3 3 2 2, 1 1 2 2, J 1 1 J, where J is a joker (100).
		hucrekod [1] = 100;
		hucrekod [2] = 3;
		hucrekod [3] = 3;
		hucrekod [4] = 100;
		hucrekod [5] = 3;
		hucrekod [6] = 3;
		hucrekod [7] = 2;
		hucrekod [8] = 2;
		hucrekod [9] = 1;
		hucrekod [10] = 1;
		hucrekod [11] = 2;
		hucrekod [12] = 2;
		hucrekod [13] = 100;
		hucrekod [14] = 1;
		hucrekod [15] = 1;
		hucrekod [16] = 100;
		
		if (bocekvar) {
			for (int i = 1; i <= hs; i++) {
				hucrebocekisimleri [i] = 0;
			}
			hucrebocek [1] = 1;
			hucrebocek [8] = 1;
			hucrebocek [12] = 1;
			hucrebocek [13] = 1;
			hucrebocek [18] = 1;
			hucrebocek [19] = 1;
			hucrebocek [22] = 1;
			hucrebocek [23] = 1;
			hucrebocek [28] = 1;
			hucrebocek [29] = 1;
			hucrebocek [33] = 1;
			hucrebocek [40] = 1;
			
			int sayacbocek5 = 0;
			for (int i = 1; i <= hs; i++) {
				if (hucrebocek [i] == 1) {
					hucrekod [i] = 0;
					sayacbocek5++;
					hucrebocekisimleri [i] = sayacbocek5;
				}
			}
		}
		
		// Material follows the code: 100 the joker, above 20 the two-merge block, above 10 the
		// one-merge block, else the plain color; only cells with a code other than 0 or 9 are
		// shown.
		for (int i = 1; i <= hs; i++) {
			if (hucrekod [i] == 100) {
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [0];
			} else if (hucrekod [i] > 20) {
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i] % 10 + 12];
			} else if (hucrekod [i] > 10) {
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i] % 10 + 6];
			} else {
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i]];
			}
			
			if (hucrekod [i] > 0 && hucrekod[i] != 9) {
				GameObject.Find ("c" + i.ToString ()).GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("c" + i.ToString ()).transform.position = dizihucrenokta [i];
			}
		}

		int bocek = 1;
		for (int i=1; i<= hs;i++){
			if(hucrebocek[i] == 1){
				GameObject.Find("bocek" + bocek.ToString()).transform.position = dizihucrenokta[i];
				bocek++;
			}
		}

		// Target-2 flights start 10 units back along z from their cells.
		for (int i = 1; i <= hedef2sayi; i++) {
			gecicibaslangicnokta [i] = dizihucrenokta [hedef2 [i]];
			gecicibaslangicnokta[i].z = gecicibaslangicnokta[i].z - 10;
		}

		efekleri1000gotur ();
	}
}
