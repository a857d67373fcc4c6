/*
 * Runs a 29-cell matching board in a Unity scene from Update. A main state field, drm, steps
 * through one turn: it waits for a direction in myonu, slides the piece from cell hc1 to hc2, then
 * merges, bounces back or moves into an empty cell, spawns a new piece and counts down
 * hamlesayisi. Board state is kept in parallel arrays indexed by cell number 1–29: hucrekod holds
 * each cell's code, hucrecicekisimleri says which c object sits there, and hucrebocek marks bocek
 * occupancy. Jokers (code 100) start chains of neighbour updates through a queue in jokercevjoker,
 * and finished pieces are tallied into hedeftcs until they reach hedefcs. The side machines drm1,
 * drmbocek, drmbocek1, drmbocek2 and drmh2 run their own animations, and the main machine waits in
 * fixed states until they return to 0 or 100. Stored lives and their refill clock live in
 * PlayerPrefs and are checked before each game.
 */
using UnityEngine;

public class level22kodgame : MonoBehaviour {

	/// <summary>
	/// Indexed by colour, with slots 1–3 filled from the htc objects by
	/// tamamlananciceklerinyerleri. Finished pieces, hedef2 markers and the score particles all
	/// travel to dizitcy[colour].
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops used by index: 0 is the direct start view, 1→2→3 is the opening pan in
	/// kamerayihareketettir, and 3→4→5 are the pans made when bolum advances.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// hedefcs holds the count required per colour and hedeftcs the count collected.
	/// hedeftamamlandimikontrolet compares only slots 1 and 2, which ciceklerinilkhali sets to 2
	/// and 2.
	/// </summary>
	int[] hedefcs = new int[5];
	int[] hedeftcs = new int[5];
	/// <summary>
	/// The hedef2 cells (22–25 after ciceklerinilkhali). Entry i pairs with hedef2kontrol[i], its
	/// state (0 open, 2 matched and animating, 1 done), and with hedef2kontrol1[i], the colour it
	/// accepts.
	/// </summary>
	int[] hedef2 = new int[9];
	int[] hedef2kontrol = new int[9];
	int[] hedef2kontrol1 = new int[9];
	Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Resting scale of every c object; each grow or shrink animation puts this value back when it
	/// parks a piece.
	/// </summary>
	float cicekbuyuklugu=1.5f;
	int ky = 1;
	/// <summary>
	/// Cell count. The per-cell arrays have 30 slots, so cells are 1–29, and slot 0 stands for "no
	/// cell" in the neighbour and move tables.
	/// </summary>
	int hs=29; //hucre sayısı 
	/// <summary>
	/// State of the bocek check that tamamlanancicekyerinegit runs around hc2. The value 100
	/// signals that the check is finished, and drm1 state 8 waits for it.
	/// </summary>
	int drmbocek=0;
	/// <summary>
	/// State of the bocek removal around an exploding joker. The joker chain waits for it to return
	/// to 0 in states 3040, 3230, 3250 and 330.
	/// </summary>
	int drmbocek1=0;
	/// <summary>
	/// State of the balls sent from finished pieces to neighbouring bocek cells. States 315 and 330
	/// wait for it to return to 0.
	/// </summary>
	int drmbocek2=0;
	/// <summary>
	/// Number of hedef2 entries in use. Loops run over 1..hedef2sayi, so slots 5–8 of the hedef2
	/// arrays stay unused.
	/// </summary>
	int hedef2sayi=4; 
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it moves the camera; state 60
	/// restores it.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// World position of each cell, read once in Awake from objects c1–c29 before those objects are
	/// parked. Every piece, bocek and effect animation lerps between these points.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[30];
	/// <summary>
	/// Kept as a permutation of 1–29. ciceklerinilkhali starts it as the identity, and later
	/// changes only swap two entries, so each cell keeps a distinct c object even while it is
	/// empty.
	/// </summary>
	int[] hucrecicekisimleri = new int[30]; //hangi cicek hangi hucrede
	/// <summary>
	/// Cell code: 0 is empty, 1–6 a base colour, each merge adds 10, 31–49 counts as finished and
	/// 100 is a joker. For non-joker codes the colour is code % 10; for example, colour 2 merged
	/// three times goes 2→12→22→32.
	/// </summary>
	int[] hucrekod = new int[30];
	/// <summary>
	/// 1 where a bocek sits. A slide onto such a cell is sent back in state 10, and spawning skips
	/// it while bocekvar is true.
	/// </summary>
	int[] hucrebocek = new int[30];
	/// <summary>
	/// Number of the bocek object on each cell, 0 for none.
	/// </summary>
	int[] hucrebocekisimleri = new int[30];
	/// <summary>
	/// Scratch list that boshucreyeyenicicekata fills from slot 1 with candidate empty cells.
	/// </summary>
	int[] boshucrelerisec = new int[30];
	/// <summary>
	/// Queue of joker cells waiting to explode in a chain. Slots 1–15 are used, and 0 marks a free
	/// slot.
	/// </summary>
	int[] jokercevjoker = new int[30];
    /// <summary>
    /// Target point for each finished neighbour, parallel to jokercevresitamamlanancicek.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour list filled from slot 1 by jokercevresinibul, with zeros after the last neighbour.
	/// Joker, bocek and move code all share it, so each user refills it before reading.
	/// </summary>
	int[] jokercevresi = new int[9];
	/// <summary>
	/// Finished neighbours of the current joker, in slots 1..tamamlananciceksayisi.
	/// </summary>
	int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// Material table built in Awake: slot 0 is the joker and 1–6 the base colours. Slots 7–12,
    /// 13–18 and 19–24 cover the three merge levels and are addressed as colour + 6, + 12 and + 18.
    /// </summary>
    Material[] mat = new Material[25];
    Material[] matbocek = new Material[6];
	Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// Scale of the drmh2 marker animation; h2hiz below is its lerp progress.
	/// </summary>
	float h2buyukluk;
	float h2hiz;
	bool bocekvar=false;
	/// <summary>
	/// Scale or lerp factor for the drmbocek and drmbocek1 animations; hizbocek2 plays the same
	/// role for drmbocek2.
	/// </summary>
	float hizbocek;
	float hizbocek2;
	/// <summary>
	/// Board section. 0 plays the whole board; 1–3 narrow spawning to a cell range in
	/// boshucreyeyenicicekata and choose the section check in state 19.
	/// </summary>
	int bolum=0;
	/// <summary>
	/// Number of filled leading slots in jokercevresi.
	/// </summary>
	int jokerchs;
	int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// Pairs for the drmbocek2 balls: ball k flies from cell bocektopnereden[k] to cell
	/// bocektopnereye[k], for up to 16 pairs.
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];
	/// <summary>
	/// Second neighbour buffer, so a neighbour scan around a finished piece does not overwrite
	/// jokercevresi while the joker chain still needs it.
	/// </summary>
	int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Counts the spawns that drew 2 in boshucreyeyenicicekata; every third such spawn becomes a
	/// joker.
	/// </summary>
	int jokersirasi=0;
	/// <summary>
	/// Number of entries in jokercevresitamamlanancicek.
	/// </summary>
	int tamamlananciceksayisi;

	/// <summary>
	/// Runs before Start. It resets the side machines, stores the camera stops, parks the camera,
	/// fills the material table from the mc objects and records the cell positions. The scoreboard
	/// stays hidden until state 2.
	/// </summary>
	void Awake(){
		
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
			dizicamera [0] = new Vector3 (0.33f, -5.1f, -10f);
			dizicamera [1] = new Vector3 (0.3f, -11f, -10f);
			dizicamera [2] = new Vector3 (0.3f, 15f, -10f);
			dizicamera [3] = new Vector3 (0.3f, -5f, -10f);
			dizicamera [4] = new Vector3 (0.3f, 2.22f, -10f);
			dizicamera [5] = new Vector3 (0.3f, 11.5f, -10f);
			dizicamera [6] = new Vector3 (0.3f, 15f, -10f);
            // Holds the camera away from the board until state 2 or state 201 chooses a view.
            GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
	
		// hamlezamani stays false until state 5 sets it. renksayisi 2 makes random colours come
		// out as 1 or 2.
		hamlezamani = false;
		renksayisi = 2;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
            mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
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
		// Fills dizitcy[1..3] while the htc objects are still at their scene positions. The htc1
		// and htc2 renderers are hidden a few lines later but not moved.
		tamamlananciceklerinyerleri ();
		// Records each cell's position, then parks its c object at (1000, 1000, 1000), the
		// off-board spot used throughout for hidden objects.
		for (int i = 1; i <= hs; i++) {
			dizihucrenokta [i] = GameObject.Find ("c" + i.ToString ()).transform.position;
			GameObject.Find ("c" + i.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
		}
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc2").GetComponent<MeshRenderer> ().enabled = false;
	}

	/// <summary>
	/// Reads the targets from htc1–htc3. It is called again after each camera move, so dizitcy
	/// matches those objects' positions at that time.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		dizitcy [1] = GameObject.Find ("htc1").transform.position;
		dizitcy [2] = GameObject.Find ("htc2").transform.position;
		dizitcy [3] = GameObject.Find ("htc3").transform.position;
	}

	void Start () {

		// Start follows every Awake, so the mat table has already been filled from the mc objects
		// before materyaller is destroyed.
		GameObject.Destroy (GameObject.Find ("materyaller"));
	}

	/// <summary>
	/// Opening camera sequence for state 3, in three stages kept in ky. It pans dizicamera[1]→[2]
	/// over about 2 s, holds for 11 frames, pans [2]→[3] over about 0.5 s, then advances drm to 4.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky) {
		case 1: hiz += Time.deltaTime / 2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [1], dizicamera [2], hiz);
			// Lerp clamps t to 1, so once hiz passes 1 the position equals the end point and
			// Unity's approximate Vector3 equality ends the stage. Every lerp animation in this
			// class ends this way.
			if (GameObject.Find ("Main Camera").transform.position == dizicamera [2]) {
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
		case 3: hiz += Time.deltaTime * 2;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [2], dizicamera [3], hiz);
			if (GameObject.Find ("Main Camera").transform.position == dizicamera [3]) {
				drm++;
			}
		break;
		}
	}

	/// <summary>
	/// Direction for the next slide. In rows 1–21, 1 and 2 step seven cells back or forward and 3
	/// and 4 step one cell forward or back. Nothing in this class sets it above 0, and state 7
	/// clears it.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the c object being slid. State 7 finds hc1 by comparing it with "c" +
	/// hucrecicekisimleri[i].
	/// </summary>
	public string hareketlicicek;
	float buyukluk;
	/// <summary>
	/// Colour of the finished piece at hc2, used as the index into dizitcy and hedeftcs.
	/// </summary>
	int tckodu;
	/// <summary>
	/// Scoring mode. ciceklerinilkhali sets it to 2, which enables the hedef2 cell checks.
	/// </summary>
	int hangihedef;
	Material matx;
	int renksayisi;
	/// <summary>
	/// hc1 is the cell the slide starts from and hc2 the cell it goes to; hc2 of 0 means the move
	/// leaves the board.
	/// </summary>
	int hc1;
	int hc2;
	float hiz;
	int sayac;
	int sayac1;
	/// <summary>
	/// Joker cell currently exploding in the chain.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true, finished pieces fly to dizitcy and are counted in tamamlanancicekyerinegit. When
	/// false, as ciceklerinilkhali sets it, they shrink in place and only the hedef2 path counts
	/// them.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Main state of Update. It starts at 0, which has no case, so the machine idles until drm is
	/// set; within this class only state 202 sets it to 1.
	/// </summary>
	public int drm = 0;
	/// <summary>
	/// State of the hedef2 marker animation, with 0 meaning idle. States 19, 309 and 330 wait for
	/// 0.
	/// </summary>
	public int drmh2 = 0;
	int hamlesayisi = 0;
	/// <summary>
	/// True only while states 5–6 wait for a direction.
	/// </summary>
	public bool hamlezamani = false;
	/// <summary>
	/// When true, every finished piece is sent to and counted under slot 1 instead of its own
	/// colour.
	/// </summary>
	bool hedefyeriaynimi=false;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit; state 16 starts it at 1.
	/// </summary>
	int drm1 = 0;

    /// <summary>
    /// Each frame, runs the main drm machine first and then the drmbocek1, drmbocek2 and drmh2
    /// machines. A state that sets one of those fields therefore sees it advance in the same frame.
    /// </summary>
    void Update()
    {
        switch (drm)
        {
            // Spends one stored life and resets the board. With no life left it goes to the
            // countdown screen at state 200.
            case 1:
               if (cansayisinibirAzalt())
                {
                    drm = 2;
                }
                else
                {
                    drm = 200;
                }
                break;
            // Shows the scoreboard. bolum 1 takes the camera pan through state 3; any other value
            // sets the start view and goes to state 4.
            case 2: 
					GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
				if (bolum == 1) {
					hiz = 0;
					ky = 1;
			drm++;
				} else {
					drm = 4;
				GameObject.Find ("Main Camera").transform.position = dizicamera [0];
				}
			break;
		case 3: //bölüm 1 ile başlayanların kamerası için
			kamerayihareketettir ();

			break;
		case 4:
			// Zeroes fields on the arti1hamle, Tekraroyna and script components and rereads
			// dizitcy; the turn loop then starts at state 5.
			GameObject.Find ("arti1hamle").GetComponent<level22kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level22kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level22kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level22kodtektaroyna> ().drm1 = 0;
			GameObject.Find ("script").GetComponent<level22kodReklam> ().reklam = 0;

			tamamlananciceklerinyerleri ();
			drm++;
                
			break;
		// State 5 opens a turn, and state 6 waits until myonu turns positive.
		case 5://en baştan oyun oynandı
				hamlezamani = true;
				drm++;
			break;
		case 6: //hamleyi bekliyor
			if (myonu > 0) {
				hamlezamani = false;
				drm++;
			}
			break;

		// Turns myonu into hc1 and hc2. A move off the board (hc2 of 0) costs nothing and returns
		// to waiting.
		case 7:
			hareketlicicekneredennereye ();
				if (hc2 == 0) {
					myonu = 0;
					drm = 5;
				} else {
					drm++;
				}
			break;
		// Sets the particle colours for both pieces and starts the slide with hiz at 0.
		case 8: 
			cicekparticlerenkbelirle (hc1);
			if (hc2 > 0) {
				cicekparticlerenkbelirle (hc2);
			}
			hiz = 0;
			drm++;
			// Shifts the target piece 1 unit along z for the slide. State 10 shifts it back, so
			// its net z is unchanged.
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate(0f,0f,1f);
			break;
		case 9:     //çiçeğin H1 den H2 ye gidiş animasyon kodu *****************************
			cicegih1denh2hareketettir ();
			break;

		// After the slide, a bocek cell sends the piece back (35), an empty cell takes it (40),
		// and anything else goes to the match check (15).
		case 10:
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0f,0f,-1f);
			if (hucrebocek [hc2] == 1) {
				drm = 35;
			} else if (hucrekod [hc2] == 0) {
				drm = 40;
			} else {
				drm = 15;
			}
			break;

		case 15:
			// hamleyikontrolet runs twice when the first result is not 2. A joker at hc2 is
			// rewritten on the first call to hc1's code, so the second call sees equal codes and
			// still returns 1.
			if (hamleyikontrolet () == 2) {//iki joker birleşti
				drm = 300;
			} else if (hamleyikontrolet () == 1) {
					drm++;//renk birleşecek
			} else {
                drm = 35;
			} //hareket edilen çiçeğin gittiği hücreyi kontrol et
			break;
		case 16:	//*************CİÇEK H2' YE GİDİYOR
			// Merges hc1 into hc2. A finished code (31–49) goes on to scoring with drm1 = 1;
			// otherwise the turn continues at state 41.
			cicegibirlestir ();
			if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
				drm++;
				drm1 = 1;
			} else {
					drm = 41;
			}
			break;
		case 17: //tamamlanan çiçek hedeflerden birine uyuyor çiçek kontrolü
			// In hedef2 mode, a finished piece sitting on a matching open hedef2 cell starts the
			// marker animation in drmh2.
			if (hangihedef == 2) {
				if (tamamlanancicekhedef2icindemi ()) {
					drmh2 = 1;
				}
				drm++;
			} else {
				drm++;
			}
			break;
		case 18: //***********************TAMAMLANAN ÇİÇEK HEDEF NOKTASINA GİDİYOR
                // tamamlanancicekyerinegit advances drm1 each frame and sets drm to 19 itself when
                // it is done.
                tamamlanancicekyerinegit();
            break;
		case 19:
			// Waits while a hedef2 marker animation runs (drmh2 not 0), then picks the section
			// check for the current bolum. Section 0 goes straight to the goal check at state 24.
			switch (bolum) {
			case 0:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 24;
					}
				}else{
					drm = 24;
				}
				break;
			case 1:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 500;
					}
				} else {
					drm = 500;
				}
				break;
			case 2:
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 502;
					}
				} else {
					drm = 502;
				}
				break;
			case 3: 
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 504;
					}
				} else {
					drm = 504;
				}
				break;
			case 4: 
				if (hangihedef == 2) {
					if (drmh2 == 0) {
						drm = 506;
					}
				} else {
					drm = 506;
				}
				break;
			}
			break;
		case 500: 
			// Section 1 ends once none of cells 28, 26, 25 and 23 holds a bocek; the camera then
			// pans to the next section.
			if (bolum1kontrolet ()) {
				bolum = 2;
				hiz = 0;
				drm++;
			} else {
				drm = 24;
			}
			break;
		case 501:
			kamerabolum1denbolum2ye ();
			break;
		case 502: 
			// Section 2 ends once cells 17, 19, 20 and 22 are free of bocek.
			if (bolum2kontrolet ()) {
				bolum = 3;
				hiz = 0;
				drm++;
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
		case 24://eğer hedeflerimden biri tamamlanmışmı onu kontrol etmek //eğer tamamlanmışsa başa dön
				// Ends the game when the required counts are met; otherwise the turn continues at
				// the bocek/spawn step in state 41.
				if (hedeftamamlandimikontrolet ()) {
					drm = 25;
					sayac = 0;
				} else {
                    drm = 41;
				}
			break;
		case 25:
			// Holds 91 frames before showing the end screen.
			sayac++;
			if (sayac > 90) {
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi ();
			// After the end screen drm is 0, which has no case, so the machine idles.
			drm = 0;
			break;
		// Bounce back: resets hiz and slides the piece from hc2 to hc1. A rejected move does not
		// cost a turn, since state 37 returns to 5 directly.
		case 35: hiz = 0;
			drm ++;
			break;
		case 36: 
			cicegih2denh1hareketettir ();
			break;
		case 37: 
			drm = 5;
			break;

		case 40://boş hücreye basıldı bu yüzden çiçek basılan hücreye gitti
			// Moves hc1's code and object index into the empty hc2.
			haraketlicicekbilgileriniboshucreyetasi ();
			sayac = 0;
			drm = 41;
			break;
		case 41:
			if (bocekvar) {
				drm = 400;
			} else {
				drm = 42;
			}
			break;
		case 42: //boş hücreye yeni çiçek atanıyor
			// Spawns one piece; state 43 then charges the turn.
			boshucreyeyenicicekata ();
			drm ++;
			break;
		case 43:
                // Ends the turn by decrementing and showing hamlesayisi. At 0 or below, the
                // out-of-turns window follows after a delay; otherwise the machine waits for the
                // next move.
                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
                if (hamlesayisi <= 0)
                {
                    sayac = 0;
                    drm = 50;
                }
                else
                {
                    drm = 5;
                }
             
			break;
		case 50:
			sayac = 0;
			drm++;
			break;
		case 51:
			// After 46 frames the out-of-turns window opens and drm becomes 52, which has no case,
			// so the main machine idles. State 60 is the resume path, and nothing in this class
			// sets drm to 60.
			sayac++;
			if (sayac > 45) {
				hamlesifirlandipenceresi ();
				drm++;
			}
			break;
		case 60:
			// Resumes after extra turns: restores the saved camera, takes hamlesayisi from
			// arti1hamle's artipuan and restores the playing UI.
			GameObject.Find ("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find ("arti1hamle").GetComponent<level22kodartihamlekazanbutonu> ().artipuan;
			oyunundevamiicinayar ();
			drm = 5;
			break;
		case 200: //ilk açılış anından itibaren
			// No stored life: hides the play UI and shows the retry panel. State 201 then moves
			// the camera and reads the refill period cansure.
			ilkAcilisCanSayisiSifir ();
			drm++;
			break;
		case 201:
			GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200f, -10f);
			GameObject.Find ("script").GetComponent<level22kodReklam> ().reklam = 1;
			sure = PlayerPrefs.GetInt ("cansure");
			drm++;
			break;
		// Counts down each frame to canzaman plus sure. Once that moment passes, it recomputes
		// lives and restarts from state 1.
		case 202:
			string dakika = "a";
			string saniye = "b";
			// Now goes through the same ToString/Parse round trip as the stored canzaman, so both
			// times have the same precision; fark1 then becomes the seconds remaining.
			fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			fark1 = sure - fark1;
			if (fark1 < 0) {
				cansayisinihesapla ();
				GameObject.Find ("script").GetComponent<level22kodReklam> ().reklam = 0;
				drm = 1;
			} else {
				// Formats the time as mm:ss. For example, fark1 of 725 gives 725 % 60 = 5 and
				// minutes (725 − 5) / 60 = 12, so the text is "12:05"; 125 gives "02:05" and 45
				// gives "00:45".
				if (fark1 >= 600) {
					dakika = ((fark1 - fark1 % 60) / 60).ToString ();
				} else if (fark1 >= 60) {
					dakika = "0" + ((fark1 - fark1 % 60) / 60).ToString ();
				} else {
					dakika = "00";
				}
				if (fark1 % 60 < 10) {
					saniye = "0" + (fark1 % 60).ToString ();
				} else {
					saniye = (fark1 % 60).ToString ();
				}
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = dakika + ":" + saniye;
			}
			break;
		case 300: //joker ve joker birleşti
				// Two jokers met: clears the chain queue, explodes at hc2 (hiding both pieces) and
				// empties both cells so the chain scans will not find them again.
				for(int i=1;i<=15;i++){
					jokercevjoker [i] = 0;
				}
				ikijokerbirlesti (hc2,true);
				hucrekod [hc1] = 0;
				hucrekod [hc2] = 0;
				hiz = 0;
				sayac = 0;
				drm ++;
			break;
		case 301:
			// Effect objects travel to hc2's neighbours, and jokerincevresineefekgonder advances
			// drm when they arrive.
			jokerincevresineefekgonder (hc2);
			break;
		case 302:
			// Adds 10 to every neighbour holding a piece, and starts the bocek removal when any
			// bocek exists.
			ikijokerbirlesticevredekiyapraksayisiniartir ();
			if (bocekvar) {
				drmbocek1 = 1;
			}
			drm++;
			break;
		case 303:
				hiz = 0;
				buyukluk = cicekbuyuklugu;
				// Finished neighbours go through the grow, fly and shrink animation; if there are
				// none, the chain check at state 315 is next.
				if (jokerincevresindetamamlanancicekvarmi ()) {
					drm = 304;
				} else {
					drm = 315;
				}
			break;
		case 304: 
				// Marks matching hedef2 neighbours before their codes are cleared, then staggers
				// the pieces along z.
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
				jokercevresindekicicekleriyerinegoturayar ();
				drm = 3040;
			break;
		case 3040:
			// Waits for the bocek removal to finish, then queues balls from each finished
			// neighbour to the bocek cells next to it.
			if (bocekvar) {
				if (drmbocek1 == 0) {
					if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
						drmbocek2 = 1;
					}
					drm = 305;
				}
			} else {
				drm = 305;
			}
			break;
		case 305: 
				// Grows the finished neighbours from 1.5 at 11 per second; once the scale passes 6
				// (about 0.4 s) it moves on.
				jokercevresindekicicekleriyerinegoturbuyut ();
				if (buyukluk > 6) {
					hiz=0;
					drm++;
				}
		
			break;
		case 306:
				// With hedef1yerinegotur false, the fly step is skipped.
				if (hedef1yerinegotur) {
					jokercevresindekicicekleriyerinegoturhareket ();
				} else {
						drm++;
				}
				
			break;
		case 307: 
				// Shrinks at 9 per second until the scale is negative.
				// jokercevresindekicicekleriyerinegoturkucut parks each piece once the scale
				// reaches 0.
				jokercevresindekicicekleriyerinegoturkucut ();
				if (buyukluk < 0) {
					drm++;
				}
		break;
		case 308: 
				// Either counts and clears the finished neighbours or only clears their codes,
				// then holds 56 frames before resetting the effects.
				if (hedef1yerinegotur) {
					jokercevresindekitamamlanancicekleriyaz ();
				} else {
					jokercevresinihucrekodsifirla ();
				}
			sayac1 = 0;
			drm = 3090;
			break;
		case 3090:
			sayac1++;
			if (sayac1 > 55) {
			efekleri1000gotur ();
			drm = 309;
			}
			break;
		case 309:
			// Waits for the hedef2 marker animation to finish.
			if (drmh2 == 0) {
					drm = 315;
				}
			break;
		case 315:
			// Waits for both bocek machines. A joker among the neighbours continues the chain;
			// otherwise the turn goes to the section check at state 19.
			if (drmbocek1 == 0 && drmbocek2 == 0) {
				if (jokercevresindejokervarmi ()) {
					drm = 320;
				} else {
					drm = 19;
				}
			}
			break;
		case 320:
			// Start of each chain step: forgets the previous neighbour results.
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for (int i = 1; i < 9; i++) {
				jokercevresitamamlanancicek [i] = 0;
				jokercevresi [i] = 0;
			}
			drm = 321;
			break;
		case 321:
			int you=0;
			// Takes the first queued joker, clears its slot and code, and explodes it without
			// touching hc1 or hc2. Setting i to 16 ends the loop.
			for (int i = 1; i <= 15; i++) {
				if (jokercevjoker [i] > 0) {
					jhucresi = jokercevjoker [i];
					jokercevjoker [i] = 0;
					hucrekod [jhucresi] = 0;
					ikijokerbirlesti (jhucresi,false);
					hiz = 0;
					i = 16;
					drm = 322;
				}
				// Reached only on the pass where i is 15 and no queued joker was found, because
				// finding one sets i to 16 first.
				if(i==15&&you==0){ //en son kez
					sayac1 = 0;
					you = 1;
					drm = 3210;
				}
			}

			break;
		case 3210:
			// Empty queue: holds 56 frames, resets the effects and returns to the section check.
			sayac1++;
			if (sayac1 > 55) {
				efekleri1000gotur ();
				drm = 19;
			}

			break;
		case 322: 
			jokerincevresineefekgonder (jhucresi);
			break;
		case 323: 
			// Same neighbour update as state 302, but here the main machine waits in state 3230
			// for the bocek removal.
			ikijokerbirlesticevredekiyapraksayisiniartir ();
				if (bocekvar) {
					drmbocek1 = 1;
					drm = 3230;
				} else {
					drm = 324;
				}
			break;
		case 3230:
			if (drmbocek1 == 0) {
				drm = 324;
			}
			break;
		// States 324–330 repeat 303–309 for jhucresi. The shrink here stops below −2 instead of 0,
		// and state 330 waits for drmh2, drmbocek1 and drmbocek2 together.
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
			if (bocekvar) {
				if (drmbocek1 == 0) {
					if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
						drmbocek2 = 1;
					}
					drm = 325;
				}
			} else {
				drm = 325;
			}
			break;
		case 325:
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
				jokercevresindekicicekleriyerinegoturayar ();
				drm++;
			break;

		case 326: 
				jokercevresindekicicekleriyerinegoturbuyut ();
				if (buyukluk > 6) {
					hiz=0;
					drm++;
				}
	
			break;
		case 327:
			if (hedef1yerinegotur) {
					jokercevresindekicicekleriyerinegoturhareket ();
				} else {
				drm++;
			}

			break;
		case 328: jokercevresindekicicekleriyerinegoturkucut ();
				if (buyukluk < -2) {
					drm++;
				}
			break;
		case 329: 
			if (hedef1yerinegotur) {
				jokercevresindekitamamlanancicekleriyaz ();
			} else {
				jokercevresinihucrekodsifirla ();
			}

				drm = 330;
			break;
		case 330: //kodu devam ettirdiğimiz yer
			if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) {
					drm = 350;
				}
			break;
		case 350://joker varmı diye kontrol ediyoruz
			// Adds every joker among the current neighbours to the first free queue slot in 1–14;
			// setting k to 14 stops the scan after one insert.
			for (int i = 1; i <= jokerchs; i++) {
				if (hucrekod [jokercevresi [i]] == 100) {
					for (int k = 1; k < 15; k++) {
						if (jokercevjoker [k] == 0) {
							jokercevjoker [k] = jokercevresi [i];
							k = 14;
						}
					}
				}
			}
			// Zeroes later copies of any cell already queued, so one cell is queued only once.
			for (int i = 1; i < 15; i++) {
				for (int k = i+1; k < 15; k++) {
					if (jokercevjoker [i] == jokercevjoker [k]) {
						jokercevjoker [k] = 0;
					}
				}
			}
			drm = 320;
			break;

		case 400://boceğin yeni yer kontrollerini yap
				// Counts bocek cells. Each turn whose count equals the previous turn's raises
				// bocekseviye; at 5 a bocek moves (states 401–408) and the level drops back to 1.
				// Starting from level 1, that is the fourth unchanged turn.
				int boceksayisi2 = boceksayisi;
				boceksayisi = 0;
				for (int i = 1; i <= hs; i++) {
					if (hucrebocek [i] == 1) {
						boceksayisi++;
					}
				}
				if (boceksayisi2 == boceksayisi) {
					bocekseviye++;
					bocekseviyeRengi ();
					}
				if (bocekseviye == 5) {
					drm++;
					sayac = 0;
				} else {
					drm = 42;
				}
			break;

		case 401:
			// Holds 13 frames before choosing which bocek moves.
			sayac++;
			if (sayac > 12) {
				drm++;
			}
			break;
		case 402: 
			// Repeats each frame until the randomly chosen neighbour is free of bocek.
			bocekbaskabirhucreyegitayar ();
			break;

		case 403: 
			bocekbaskabirhucreyegit ();
			break;

		case 404: 
			// Moves the piece at bocekhucre2 1 unit along z and starts its shrink from scale 1.5
			// held in hiz.
			GameObject.Find ("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0f,0f,-1f);
			hiz = cicekbuyuklugu;
			drm++;
			break;

		case 405: 
			bocekcicegiyesin ();
			break;
		case 406: 
			// Parks the eaten piece at normal scale and moves the bocek object index to its new
			// cell. This must follow the move animation, which finds the object through
			// bocekhucre1.
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3 (1000, 1000, 1000);
			GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1f);
			hucrebocekisimleri [bocekhucre2] = hucrebocekisimleri [bocekhucre1];
			hucrebocekisimleri [bocekhucre1] = 0;
			sayac = 0;
			drm++;
			break;
		case 407:
			sayac++;
			if (sayac > 12) {
				drm = 408;
			}
			break;
		// Resets the level and continues to the spawn step.
		case 408: bocekseviye = 1;
			bocekseviyeRengi ();
			drm = 42;
			break;

            default: break;

		} //ANA SWITCH BİTTİ
		// Removes the bocek objects on the current neighbours of an exploding joker. It checks for
		// them, shrinks them from 1 over about 0.67 s, parks them, then clears their cells and
		// recomputes bocekvar.
		switch (drmbocek1) {
		case 1:
			bool vr = false;
			// Empty neighbour slots hold 0 and so read cell 0, which is never set in hucrebocek.
			for (int i = 1; i < 9; i++){
				if (hucrebocek [jokercevresi [i]] == 1) {
					vr = true;
				}
			}
			if (vr) {
				drmbocek1 = 2;
			} else {
				drmbocek1 = 0;
			}
			break;
		case 2: hizbocek = 1;
			drmbocek1 = 3;
			break;
		case 3:hizbocek -= Time.deltaTime * 1.5f;
			for (int i = 1; i < 9; i++){
					if (hucrebocek [jokercevresi [i]] == 1) {
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
					}
				}
			if (hizbocek <= 0) {
				drmbocek1 = 4;
			}
			break;
		case 4:
			for (int i = 1; i < 9; i++){
					if (hucrebocek [jokercevresi [i]] == 1) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.position = new Vector3 (1000, 1000, 1000);
					}
			}
			drmbocek1 = 5;
			break;
			case 5:
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						hucrebocek [jokercevresi [i]] = 0;
						hucrebocekisimleri [jokercevresi [i]] = 0;
					}
				}
				bocekvar = false;
				for (int i = 1; i <= hs; i++) {
					if (hucrebocek [i] == 1) {
						bocekvar = true;
					}
				}
				drmbocek1 = 0;
			break;

		} //DİĞER SWITCH BİTTİ, BÖCEK ÖLMESİ VAR

		// Balls fly from finished pieces to the bocek cells next to them; those bocek objects then
		// shrink, are parked, and their cells are cleared.
		switch (drmbocek2) {
		case 1:
			int bocekgidensayisi = 0;
			for (int i = 1; i < 17; i++) {
				if (bocektopnereden [i] > 0) {
					bocekgidensayisi++;
					// Pairs fill from slot 1 without gaps, so the k-th pair drives object
					// bocektopgonder k.
					GameObject.Find ("bocektopgonder" + bocekgidensayisi.ToString ()).transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
					GameObject.Find ("bocektopgonder" + bocekgidensayisi.ToString ()).transform.position = dizihucrenokta [bocektopnereden [i]];
				}
			}
			hizbocek2 = 0;
			drmbocek2++;
			break;
		case 2:
			bocekgidensayisi = 0;
			hizbocek2 += Time.deltaTime;
			for (int i = 1; i < 17; i++) {
				if (bocektopnereden [i] > 0) {
					bocekgidensayisi++;
					GameObject.Find ("bocektopgonder" + bocekgidensayisi).transform.position = Vector3.Lerp (dizihucrenokta [bocektopnereden [i]], dizihucrenokta [bocektopnereye [i]], hizbocek2);
				}
			}
			// All balls share hizbocek2, so when ball 1 reaches its end, every ball has.
			if (GameObject.Find ("bocektopgonder1").transform.position == dizihucrenokta [bocektopnereye[1]]) {
				drmbocek2++;
			}
			break;
		case 3: 
			for (int i = 1; i < 17; i++) {
				GameObject.Find ("bocektopgonder" + i.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
			}
			hizbocek2 = 1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2 -= Time.deltaTime * 1.5f;
			for (int i = 1; i < 17; i++) {
				if (bocektopnereye [i] > 0) {
			GameObject.Find("bocek" + hucrebocekisimleri [bocektopnereye [i]]).transform.localScale = new Vector3 (hizbocek2, hizbocek2, hizbocek2);
				}
			}
			if (hizbocek2 <= 0) {
				drmbocek2++;
			}
			break;
		case 5: 
			for (int i = 1; i < 17; i++) {
				// Skips cells already emptied by the other machine or listed twice, since two
				// finished pieces can share a bocek neighbour.
				if (bocektopnereye [i] > 0 && hucrebocekisimleri [bocektopnereye [i]] != 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [i]]).transform.position = new Vector3 (1000, 1000, 1000);
					hucrebocek [bocektopnereye [i]] = 0;
					hucrebocekisimleri [bocektopnereye [i]] = 0;
				}
			}
			drmbocek2 = 6;
			break;
		case 6:
			bocekvar = false;
			for (int i = 1; i <= hs; i++) {
				if (hucrebocek [i] == 1) {
					bocekvar = true;
				}
			}
			drmbocek2 = 0;
			break;
		}//DİĞER SWITCH BİTTİ 

		// hedef2 marker animation: hides the piece on each newly matched cell, grows its marker,
		// flies it to dizitcy for its colour while it shrinks, then tallies and holds the effects
		// for 56 frames.
		switch (drmh2) {
		case 1:
			for (int i = 1; i <= hedef2sayi; i++) {
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("c" + hucrecicekisimleri [hedef2 [i]]).transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("c" + hucrecicekisimleri [hedef2 [i]]).GetComponent<MeshRenderer> ().enabled = false;
					// Moves the marker 10 units along z before it grows.
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.Translate(0f,0f,10f);
					GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
				}
			}
			h2buyukluk = 1;
			h2hiz = 0;
			drmh2 = 2;
			break;
		case 2:
			// Grows from 1 at 9 per second; passing 5 takes about 0.44 s.
			h2buyukluk += Time.deltaTime * 9;
			for (int i = 1; i <= hedef2sayi; i++) {
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk > 5) {
				h2hiz = 0;
				drmh2 = 3;
			}
			break;
		case 3:
			h2hiz += Time.deltaTime * 5;
			h2buyukluk -= Time.deltaTime * 4;
			for (int i = 1; i <= hedef2sayi; i++) {
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					// Each marker starts at its hedef2 cell and ends at dizitcy[colour]. All
					// markers share h2hiz, so they arrive together.
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position = Vector3.Lerp (dizihucrenokta [hedef2 [i]], dizitcy [hedef2kontrol1 [i]], h2hiz);
					if (GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position == dizitcy [hedef2kontrol1[i]]) {
						drmh2 = 4;
					}
				}
			}

			break;
		case 4:
			h2buyukluk -= Time.deltaTime * 10;
			for (int i = 1; i <= hedef2sayi; i++) {
				if (hedef2kontrol [i] == 2) {
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
				}
			}
			if (h2buyukluk < 0) {
				h2hiz = 0;
				drmh2 = 5;
			}
			break;
		case 5: 
			bool t1=false, t2=false, t3=false, t4=false;
			// Marks each animated entry done (1) so it cannot match again, and fires the score
			// effect for each colour.
			for (int i = 1; i <= hedef2sayi; i++) {
				if (hedef2kontrol [i] == 2) {
					hedef2kontrol [i] = 1;
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
					// Counts here only when hedef1yerinegotur is false; when it is true,
					// tamamlanancicekyerinegit state 6 counts instead, so the two counts exclude
					// each other.
					if (!hedef1yerinegotur) {
						hedeftcs [hedef2kontrol1 [i]]++;
					}
					if (hedef2kontrol1 [i] == 1) {
						t1 = true;
					}
					if (hedef2kontrol1 [i] == 2) {
						t2 = true;
					}
					if (hedef2kontrol1 [i] == 3) {
						t3 = true;
					}
					if (hedef2kontrol1 [i] == 4) {
                            t4 = true;
                    }
                 }
			}
			efekpuantablosunda(t1, t2, t3, t4);
			sayac = 0;
			drmh2 = 6;
			break;
		case 6: 
			sayac++;
			if (sayac > 55) {
				efekleri1000gotur ();
				drmh2 = 0;
			}
			break;
		} //DİĞER SWITCH BİTTİ
	}//FONKSİYONU BİTTİ

	/// <summary>
	/// Set true at each board reset. The first out-of-turns window offers the arti1hamle extra-turn
	/// button and clears this flag; later windows do not offer it.
	/// </summary>
	bool reklam15saniye=false;
	double fark;
	double fark1;
	/// <summary>
	/// Refill period read from the cansure preference for the countdown.
	/// </summary>
	int sure;
	/// <summary>
	/// Cell a moving bocek leaves (bocekhucre1) and enters (bocekhucre2).
	/// </summary>
	int bocekhucre1;
	int bocekhucre2;

	/// <summary>
	/// Counts the bocek cells into the boceksayisi field and shows the count on htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				boceksayisi++;
			}
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString ();
	}

	int boceksayisi;
/// <summary>
/// Counter raised in state 400; reaching 5 triggers a bocek move.
/// </summary>
int bocekseviye=0;

	/// <summary>
	/// Lists (finished piece, neighbouring bocek cell) pairs for drmbocek2 and returns whether any
	/// exist. It uses jokercevresi2a so that the joker's list in jokercevresi stays intact.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		
		bool you = false;
		int say = 0;

		// Clears all 16 pairs so stale ones are not flown again.
		for (int i = 1; i <17; i++) {
			bocektopnereden[i] = 0;
			bocektopnereye[i] = 0;
		}
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			// jokercevresinibul1 writes only a cell's own neighbour slots, so the buffer is zeroed
			// first. Cell 26, for example, fills three slots and would otherwise keep slots 4–8
			// from an earlier cell.
			for (int k = 1; k <9; k++) {
				jokercevresi2a [k] = 0;
			}	
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for (int k = 1; k < 9; k++) {
				if (hucrebocek [jokercevresi2a[k]] == 1) {
					say++;
					bocektopnereden [say] = jokercevresitamamlanancicek[i];
					bocektopnereye [say] = jokercevresi2a [k];
					you = true;

				}
			}
			
		}
		return you;
	}
			

	void bocekseviyeRengi(){
		for (int i = 1; i <= 12; i++) {

		}
	}

		/// <summary>
		/// Shrinks the eaten piece from hiz 1.5 at 5 per second (about 0.3 s), then advances drm to
		/// 406.
		/// </summary>
		void bocekcicegiyesin () {
		hiz -= Time.deltaTime * 5;
		GameObject.Find ("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
		if (hiz <= 0) {
			drm++;
		}
	}

	/// <summary>
	/// Picks a random bocek cell and a random neighbour of it. If that neighbour is free, the bocek
	/// claims it and empties its code, and the animation starts; otherwise the state retries next
	/// frame.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		
		int boceksayisi = 0;
		int secilenboshucre;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				boceksayisi++;
			}
		}
		// Random.Range on ints excludes the maximum, so with 3 bocek cells it returns 1–3. The
		// second pass then walks to that bocek in cell order.
		secilenboshucre = Random.Range (1, boceksayisi + 1);
		boceksayisi = 0;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				boceksayisi++;
				if (boceksayisi == secilenboshucre) {
					bocekhucre1 = i;
					break;
				}
			}
		}
		bocegincevresinibul (bocekhucre1);
		if (hucrebocek [bocekhucre2] == 0) { //gidilecek hücrede böcek yoksa hareket etsin
			hucrebocek [bocekhucre2] = 1;
			hucrekod [bocekhucre2] = 0;
			hucrebocek [bocekhucre1] = 0;
			hiz = 0;
			drm++;
		}
	}
	/// <summary>
	/// Slides the bocek object from bocekhucre1 to bocekhucre2 in about 0.2 s.
	/// </summary>
	void bocekbaskabirhucreyegit(){
			hiz += Time.deltaTime * 5;
		GameObject.Find ("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp (dizihucrenokta [bocekhucre1], dizihucrenokta [bocekhucre2],hiz);
		if (GameObject.Find ("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]) {
				drm++;
			}
	}
	/// <summary>
	/// Fills jokercevresi with s1's neighbours, counts them and picks one at random into
	/// bocekhucre2.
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
		// Neighbours fill from slot 1, so the range 1..jokerchs covers every real neighbour and no
		// empty slot.
		bocekhucre2 = jokercevresi [Random.Range (1, jokerchs + 1)];
	}

		
	/// <summary>
	/// Pans dizicamera[3]→[4] in about 0.5 s, rereads dizitcy at the new view and returns to the
	/// goal check.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz += Time.deltaTime * 2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [3], dizicamera [4], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [4]) {
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}
	/// <summary>
	/// Same pan for the next section, from dizicamera[4] to [5].
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz += Time.deltaTime * 2;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [4], dizicamera [5], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [5]) {
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}
	/// <summary>
	/// True when hc2 holds a finished piece on an open hedef2 cell whose colour matches; that entry
	/// is marked 2 for the drmh2 animation. For example, with hc2 23 and code 32, hedef2[2] is 23,
	/// hedef2kontrol1[2] is 2 and 32 % 10 is 2, so entry 2 matches.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool you = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			for (int i = 1; i <= hedef2sayi; i++) {
				if (hc2 == hedef2 [i] && hedef2kontrol [i] == 0 && hucrekod [hc2] % 10 == hedef2kontrol1 [i]) {
					hedef2kontrol [i] = 2;
					you = true;
				}
			}
		}
		return you;
	}
		/// <summary>
		/// Sets fixed dizitcy points for bolum 1 or 2; any other bolum leaves dizitcy as it is.
		/// </summary>
		void tamamlanancicekyerinibelirle(){
			if (bolum == 1) {
				dizitcy [1] = new Vector3 (-5.87f, -0.11f, -8f);
				dizitcy [2] = new Vector3 (-5.87f, -1.81f, -8f);
				dizitcy [3] = new Vector3 (-5.87f, -3.3f, -8f);
			} else if (bolum == 2) {
				dizitcy [1] = new Vector3 (-5.87f, 10.4f, -8f);
				dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8f);
				dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8f);
			}

		}

	/// <summary>
	/// Switches the screen from play to the no-lives panel with its retry button and lives display.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled=false;

		efekleri1000gotur ();
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
	}
	/// <summary>
	/// Shows the play UI and hides the out-of-turns panel and its buttons.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
	}
	/// <summary>
	/// Opens the out-of-turns panel. It saves the camera for state 60, shows retry and lives, and
	/// offers the extra-turn button once per board; it then refreshes lives and sets Tekraroyna's
	/// drm according to whether any remain.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		kameranokta = GameObject.Find ("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200f, -10f);
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
			// Only the listed language keys replace the default label set just above.
			string dil = PlayerPrefs.GetString ("dilsecimi");
			if (dil != null) {
				switch (dil) {
				case "ingilizce":
				GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
                    break;
				case "isponyalca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
                        break;
				case "almanca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
                        break;
				case "cince":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "??";
                        break;
				case "rusca":
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить";
                        break;
				default:
					break;
				}
			}
			GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		// With the extra-turn offer, arti1hamle gets drm1 1 and Tekraroyna gets drm1 0; without
		// it, Tekraroyna gets drm1 1.
		if (reklam15saniye) {
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<level22kodartihamlekazanbutonu> ().drm1 = 1;
			GameObject.Find ("Tekraroyna").GetComponent<level22kodtektaroyna> ().drm1 = 0;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level22kodtektaroyna> ().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;
		// Lives are refilled from elapsed time before the check, so a life that came due during
		// play counts.
		cansayisinihesapla ();
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<level22kodtektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level22kodtektaroyna> ().drm = 50;
		}			
	}

	/// <summary>
	/// Adds one life for every full cansure period since canzaman, capped at maxcansayisi. It moves
	/// canzaman forward by whole periods so the partial period carries over.
	/// </summary>
	void cansayisinihesapla(){
		int maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
		int cansure = PlayerPrefs.GetInt ("cansure");
		double fark;
		int sure1;
		if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
			fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			// For example, with cansure 600 and 1500 s elapsed, sure1 is 300 and fark is (1500 −
			// 300) / 600 = 2 lives, and canzaman is set to now − 300 s.
			sure1 = (int)(fark % cansure);
			fark = fark - sure1;
			fark = fark / cansure;
			if (fark >= 1) {
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds (-sure1).ToString ());
				fark = fark + PlayerPrefs.GetInt ("cansayisi");
				if (fark > maxcansayisi) {
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)fark);
        }
    }
}
	/// <summary>
	/// End screen: moves the camera, destroys the board and score objects, shows the completion
	/// panel and button, and plays the starileri particles.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-231, 3.8f, -10f);
		Destroy (GameObject.Find ("cicekler"));
		Destroy (GameObject.Find ("hedefiyaz"));
		Destroy (GameObject.Find ("hedefyazilari"));
		Destroy (GameObject.Find ("puantablosu"));
		Destroy (GameObject.Find ("particlecicektamamlandi"));
		Destroy (GameObject.Find ("particlecicektamamlandi1"));
		Destroy (GameObject.Find ("particlecicektamamlandi2"));
		Destroy (GameObject.Find ("particlecicektamamlandi3"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Section 1 counts as cleared when cells 28, 26, 25 and 23 hold no bocek.
	/// </summary>
	bool bolum1kontrolet(){
		bool you = false;
		if (hucrebocek [28] == 0 && hucrebocek [26] == 0 && hucrebocek [25] == 0 && hucrebocek [23] == 0) {
			you = true;
		}
		return you;
	}
	bool bolum2kontrolet(){
		bool you = false;
		if (hucrebocek [17] == 0 && hucrebocek [19] == 0 && hucrebocek [20] == 0 && hucrebocek [22] == 0) {
			you = true;
		}
		return you;
	}
	/// <summary>
	/// The goal is met when colours 1 and 2 reach their counts. The turn is charged here because
	/// this path skips state 43.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool you = false;
		if (hedefcs [1] <= hedeftcs [1] && hedefcs [2] <= hedeftcs [2]) {
			you = true;
		}
		if (you) {
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		}
		return you;
	}
			/// <summary>
			/// drm1 animation for a finished piece at hc2. It grows the piece, optionally flies it
			/// to dizitcy[tckodu], shrinks and parks it, and counts it. It then waits for the
			/// drmbocek check started in state 1 to reach 100 before setting drm back to 19.
			/// </summary>
			void tamamlanancicekyerinegit(){
			switch (drm1) {
			case 1://HEDEF KENDİ YERİNE GİDİCEK
                    // Takes the colour before the cell is cleared; code 31, for example, gives
                    // tckodu 1.
                    tckodu = hucrekod[hc2] % 10;
				hucrekod [hc2] = 0;
				buyukluk = cicekbuyuklugu;
				// Pulls the piece 8 units along z for its animation; parking it later replaces the
				// whole position.
				GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(
					GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x,
					GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y,
					GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z-8
				);
				if (hedefyeriaynimi) {
						tckodu = 1;
						}
					drmbocek = 1;
				drm1++;
				break;
			case 2:
				// Grows from 1.5 at 11 per second; once the scale passes 4 (about 0.23 s) it moves
				// on.
				buyukluk += Time.deltaTime * 11;
				GameObject.Find ("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				if (buyukluk > 4) {
					drm1++;
					hiz = 0;
				}
				break;
			case 3:
				drm1++;
				break;
			case 4: //hedef 1 yerine gitsinmi?
					// Flies and shrinks toward dizitcy[tckodu] when hedef1yerinegotur is true;
					// otherwise it goes straight to the shrink.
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
                    // Shrinks at 8 per second, then parks the piece at normal scale. The count in
                    // state 6 and the effect hold in state 7 run only when the piece flew.
                    buyukluk -= Time.deltaTime * 8;
				if (buyukluk <= 0) {
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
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
                    // Adds one to hedeftcs for the colour and plays that colour's score effect.
                    hedeftcs[tckodu]++;
				bool gecici1 = false;
				bool gecici2 = false;
				bool gecici3 = false;
				bool gecici4 = false;
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
				if (tckodu == 1) {
					gecici1 = true;
				} else if (tckodu == 2) {
					gecici2 = true;
				}
				if (tckodu == 3) {
					gecici3 = true;
				}
				if (tckodu == 4) {
						gecici4 = true;
						}
			    efekpuantablosunda(gecici1, gecici2, gecici3, gecici4);
				sayac = 0;
				drm1++;
				break;
			case 7:
				sayac++;
				if (sayac > 55) {
					efekleri1000gotur ();
					drm1++;
				}
				break;
			case 8:
					// Returns to the section check once the bocek check has signalled 100.
					if (drmbocek == 100) {
						drm = 19;	//anadaki switch kısmı
						drm1++;
					drmbocek = 0;
					}
				break;
				}
			// Bocek check around hc2, which runs only while this method runs. It finds the
			// neighbours; if any holds a bocek, it sends balls from hc2, shrinks and parks those
			// bocek objects and clears their cells.
			switch (drmbocek){

			case 1: 
		jokercevresinisifirla ();
				drmbocek=2;
			break;
			case 2: 
				jokercevresinibul (hc2);
				drmbocek=3;
				break;
				case 3:
				// jokerchs counts the filled neighbour slots while the loop looks for any bocek.
				jokerchs = 0;
				bool gecicibolean=false;
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						gecicibolean = true; 
					}
					if (jokercevresi [i] > 0) {
						jokerchs++;
					}
				}
				if (gecicibolean) {
					drmbocek = 4;
				} else {
					drmbocek = 20;
				}
			break;
				case 4:
				// Balls are numbered in the order bocek neighbours are found, starting at
				// bocektop1.
				int sayac1 = 0;
				for (int i = 1; i <= jokerchs; i++) {
                        if (hucrebocek[jokercevresi[i]] == 1)
                        {
                            sayac1++;
                            GameObject.Find("bocektop" + sayac1.ToString()).transform.position = dizihucrenokta[hc2];
                        }
				}
				hizbocek = 0;
				drmbocek = 40;
				break;
				case 40:
				// Balls lerp together at 1 per second. The first bocek neighbour's ball decides
				// arrival, since all of them share hizbocek.
				hizbocek += Time.deltaTime*1;
				int sayac2 = 0;
				int boceknereye = 0;
				int boceknereye1 = 1;
				for (int i = 1; i <= jokerchs; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						sayac2++;
						GameObject.Find ("bocektop" + sayac2.ToString()).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [jokercevresi [i]], hizbocek);
						if (boceknereye == 0) {
							boceknereye = jokercevresi [i];
							boceknereye1 = sayac2;
						}
				
					}
				}
				if (GameObject.Find ("bocektop" + boceknereye1).transform.position == dizihucrenokta [boceknereye]) {
					drmbocek = 41;
				}
				break;
			case 41:
				// Parks bocektop1..jokerchs, which covers every ball placed, since there is at
				// most one ball per neighbour.
				for (int i = 1; i <= jokerchs; i++) {
					GameObject.Find ("bocektop" + i.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
				}
			
                hizbocek=1;
				drmbocek=5;
			break;
			case 5:
				// Shrinks all bocek objects in the neighbour list; empty slots read cell 0.
				hizbocek -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 9; i++){
					if (hucrebocekisimleri [jokercevresi [i]] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
					}
				}
				if (hizbocek <= 0) {
				drmbocek=6;
				}
				break;
			case 6:
				// Parks those objects at normal scale and clears their hucrebocek flags.
				for (int i = 1; i < 9; i++){
					if (hucrebocekisimleri [jokercevresi [i]] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.position = new Vector3 (1000, 1000, 1000);
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
					}
				}
				for (int i = 1; i < 9; i++){
					if (hucrebocek [jokercevresi [i]] == 1) {
					hucrebocek [jokercevresi[i]] = 0;
					}
				}
			drmbocek=8;
			break;
			case 8://bocegin olup olmadigi kontrol
			bocekvar = false;
			// This scan runs up to cell hs, like the other bug scans.
			for (int i = 1; i <= hs; i++) {
				if (hucrebocek [i] == 1) {
					bocekvar = true;
				}
			}
			drmbocek=20;
			break;
			case 20:
			// 100 tells drm1 state 8 that the check is over.
			drmbocek = 100;
			break;
			}
		}

	/// <summary>
	/// Zeroes slots 1–8. This is needed before each jokercevresinibul, which writes only as many
	/// slots as the cell has neighbours.
	/// </summary>
	void jokercevresinisifirla(){
		for (int i = 1; i < 9; i++) {
			jokercevresi [i] = 0;
		}
	}

	/// <summary>
	/// Fixed neighbour table of the 29-cell board. It writes s1's neighbours (3 to 8 of them) into
	/// jokercevresi from slot 1 and leaves the other slots untouched; an s1 outside 1–29 writes
	/// nothing. Cell 9, for example, gets 1, 2, 3, 10, 17, 16, 15, 8.
	/// </summary>
	void jokercevresinibul (int s1) {
		switch (s1) {
		case 1: //tamam
			jokercevresi [1] = 2;
			jokercevresi [2] = 9;
			jokercevresi [3] = 8;
			break;
		case 2: //tamam
			jokercevresi [1] = 3;
			jokercevresi [2] = 10;
			jokercevresi [3] = 9;
			jokercevresi [4] = 8;
			jokercevresi [5] = 1;
			break;
		case 3: //tamam
			jokercevresi [1] = 4;
			jokercevresi [2] = 11;
			jokercevresi [3] = 10;
			jokercevresi [4] = 9;
			jokercevresi [5] = 2;
			break;
		case 4: //tamam
			jokercevresi [1] = 5;
			jokercevresi [2] = 12;
			jokercevresi [3] = 11;
			jokercevresi [4] = 10;
			jokercevresi [5] = 3;
			break;
		case 5: //tamam
			jokercevresi [1] = 6;
			jokercevresi [2] = 13;
			jokercevresi [3] = 12;
			jokercevresi [4] = 11;
			jokercevresi [5] = 4;
			break;
		case 6: //tamam
			jokercevresi [1] = 7;
			jokercevresi [2] = 14;
			jokercevresi [3] = 13;
			jokercevresi [4] = 12;
			jokercevresi [5] = 5;
			break;
		case 7: //tamam
			jokercevresi [1] = 14;
			jokercevresi [2] = 13;
			jokercevresi [3] = 6;
			break;
		case 8: //tamam
			jokercevresi [1] = 1;
			jokercevresi [2] = 2;
			jokercevresi [3] = 9;
			jokercevresi [4] = 16;
			jokercevresi [5] = 15;
			break;
		case 9: //tamam
			jokercevresi [1] = 1;
			jokercevresi [2] = 2;
			jokercevresi [3] = 3;
			jokercevresi [4] = 10;
			jokercevresi [5] = 17;
			jokercevresi [6] = 16;
			jokercevresi [7] = 15;
			jokercevresi [8] = 8;
			break;
		case 10: //tamam
			jokercevresi [1] = 2;
			jokercevresi [2] = 3;
			jokercevresi [3] = 4;
			jokercevresi [4] = 11;
			jokercevresi [5] = 18;
			jokercevresi [6] = 17;
			jokercevresi [7] = 16;
			jokercevresi [8] = 9;
			break;
		case 11: //tamam
			jokercevresi [1] = 3;
			jokercevresi [2] = 4;
			jokercevresi [3] = 5;
			jokercevresi [4] = 12;
			jokercevresi [5] = 19;
			jokercevresi [6] = 18;
			jokercevresi [7] = 17;
			jokercevresi [8] = 10;
			break;
		case 12: //tamam
			jokercevresi [1] = 4;
			jokercevresi [2] = 5;
			jokercevresi [3] = 6;
			jokercevresi [4] = 13;
			jokercevresi [5] = 20;
			jokercevresi [6] = 19;
			jokercevresi [7] = 18;
			jokercevresi [8] = 11;
			break;
		case 13: //tamam
			jokercevresi [1] = 5;
			jokercevresi [2] = 6;
			jokercevresi [3] = 7;
			jokercevresi [4] = 14;
			jokercevresi [5] = 21;
			jokercevresi [6] = 20;
			jokercevresi [7] = 19;
			jokercevresi [8] = 12;
			break;
		case 14: //tamam
			jokercevresi [1] = 6;
			jokercevresi [2] = 7;
			jokercevresi [3] = 21;
			jokercevresi [4] = 20;
			jokercevresi [5] = 13;
			break;
		case 15: //tamam
			jokercevresi [1] = 8;
			jokercevresi [2] = 9;
			jokercevresi [3] = 16;
			jokercevresi [4] = 22;
			break;
		case 16: //tamam
			jokercevresi [1] = 8;
			jokercevresi [2] = 9;
			jokercevresi [3] = 10;
			jokercevresi [4] = 17;
			jokercevresi [5] = 23;
			jokercevresi [6] = 22;
			jokercevresi [7] = 15;
			break;
		case 17: //tamam
			jokercevresi [1] = 9;
			jokercevresi [2] = 10;
			jokercevresi [3] = 11;
			jokercevresi [4] = 18;
			jokercevresi [5] = 23;
			jokercevresi [6] = 22;
			jokercevresi [7] = 16;
			break;
		case 18: //tamam
			jokercevresi [1] = 10;
			jokercevresi [2] = 11;
			jokercevresi [3] = 12;
			jokercevresi [4] = 19;
			jokercevresi [5] = 24;
			jokercevresi [6] = 23;
			jokercevresi [7] = 17;
			break;
		case 19: //tamam
			jokercevresi [1] = 11;
			jokercevresi [2] = 12;
			jokercevresi [3] = 13;
			jokercevresi [4] = 20;
			jokercevresi [5] = 25;
			jokercevresi [6] = 24;
			jokercevresi [7] = 18;
			break;
		case 20: //tamam
			jokercevresi [1] = 12;
			jokercevresi [2] = 13;
			jokercevresi [3] = 14;
			jokercevresi [4] = 21;
			jokercevresi [5] = 25;
			jokercevresi [6] = 24;
			jokercevresi [7] = 19;
			break;
		case 21: //tamam
			jokercevresi [1] = 13;
			jokercevresi [2] = 14;
			jokercevresi [3] = 25;
			jokercevresi [4] = 20;
			break;
		case 22: //tamam
			jokercevresi [1] = 15;
			jokercevresi [2] = 16;
			jokercevresi [3] = 17;
			jokercevresi [4] = 23;
			jokercevresi [5] = 27;
			jokercevresi [6] = 26;
			break;
		case 23: //tamam
			jokercevresi [1] = 16;
			jokercevresi [2] = 17;
			jokercevresi [3] = 18;
			jokercevresi [4] = 27;
			jokercevresi [5] = 26;
			jokercevresi [6] = 22;
			break;
		case 24: //tamam
			jokercevresi [1] = 18;
			jokercevresi [2] = 19;
			jokercevresi [3] = 20;
			jokercevresi [4] = 25;
			jokercevresi [5] = 29;
			jokercevresi [6] = 28;
			break;
		case 25: //tamam
			jokercevresi [1] = 19;
			jokercevresi [2] = 20;
			jokercevresi [3] = 21;
			jokercevresi [4] = 29;
			jokercevresi [5] = 28;
			jokercevresi [6] = 24;
			break;
		case 26: //tamam
			jokercevresi [1] = 22;
			jokercevresi [2] = 23;
			jokercevresi [3] = 27;
			break;
		case 27: //tamam
			jokercevresi [1] = 22;
			jokercevresi [2] = 23;
			jokercevresi [3] = 26;
			break;
		case 28: //tamam
			jokercevresi [1] = 24;
			jokercevresi [2] = 25;
			jokercevresi [3] = 29;
			break;
		case 29: //tamam
			jokercevresi [1] = 24;
			jokercevresi [2] = 25;
			jokercevresi [3] = 28;
			break;
		}



	}

		/// <summary>
		/// Same table as jokercevresinibul, written to jokercevresi2a; the two must be changed
		/// together if the board layout changes.
		/// </summary>
		void jokercevresinibul1(int s1) { //senin etrafını kontrol için fonksiyon
			switch (s1) {
			case 1: //tamam
				jokercevresi2a [1] = 2;
				jokercevresi2a [2] = 9;
				jokercevresi2a [3] = 8;
				break;
			case 2: //tamam
				jokercevresi2a [1] = 3;
				jokercevresi2a [2] = 10;
				jokercevresi2a [3] = 9;
				jokercevresi2a [4] = 8;
				jokercevresi2a [5] = 1;
				break;
			case 3: //tamam
				jokercevresi2a [1] = 4;
				jokercevresi2a [2] = 11;
				jokercevresi2a [3] = 10;
				jokercevresi2a [4] = 9;
				jokercevresi2a [5] = 2;
				break;
			case 4: //tamam
				jokercevresi2a [1] = 5;
				jokercevresi2a [2] = 12;
				jokercevresi2a [3] = 11;
				jokercevresi2a [4] = 10;
				jokercevresi2a [5] = 3;
				break;
			case 5: //tamam
				jokercevresi2a [1] = 6;
				jokercevresi2a [2] = 13;
				jokercevresi2a [3] = 12;
				jokercevresi2a [4] = 11;
				jokercevresi2a [5] = 4;
				break;
			case 6: //tamam
				jokercevresi2a [1] = 7;
				jokercevresi2a [2] = 14;
				jokercevresi2a [3] = 13;
				jokercevresi2a [4] = 12;
				jokercevresi2a [5] = 5;
				break;
			case 7: //tamam
				jokercevresi2a [1] = 14;
				jokercevresi2a [2] = 13;
				jokercevresi2a [3] = 6;
				break;
			case 8: //tamam
				jokercevresi2a [1] = 1;
				jokercevresi2a [2] = 2;
				jokercevresi2a [3] = 9;
				jokercevresi2a [4] = 16;
				jokercevresi2a [5] = 15;
				break;
			case 9: //tamam
				jokercevresi2a [1] = 1;
				jokercevresi2a [2] = 2;
				jokercevresi2a [3] = 3;
				jokercevresi2a [4] = 10;
				jokercevresi2a [5] = 17;
				jokercevresi2a [6] = 16;
				jokercevresi2a [7] = 15;
				jokercevresi2a [8] = 8;
				break;
			case 10: //tamam
				jokercevresi2a [1] = 2;
				jokercevresi2a [2] = 3;
				jokercevresi2a [3] = 4;
				jokercevresi2a [4] = 11;
				jokercevresi2a [5] = 18;
				jokercevresi2a [6] = 17;
				jokercevresi2a [7] = 16;
				jokercevresi2a [8] = 9;
				break;
			case 11: //tamam
				jokercevresi2a [1] = 3;
				jokercevresi2a [2] = 4;
				jokercevresi2a [3] = 5;
				jokercevresi2a [4] = 12;
				jokercevresi2a [5] = 19;
				jokercevresi2a [6] = 18;
				jokercevresi2a [7] = 17;
				jokercevresi2a [8] = 10;
				break;
			case 12: //tamam
				jokercevresi2a [1] = 4;
				jokercevresi2a [2] = 5;
				jokercevresi2a [3] = 6;
				jokercevresi2a [4] = 13;
				jokercevresi2a [5] = 20;
				jokercevresi2a [6] = 19;
				jokercevresi2a [7] = 18;
				jokercevresi2a [8] = 11;
				break;
			case 13: //tamam
				jokercevresi2a [1] = 5;
				jokercevresi2a [2] = 6;
				jokercevresi2a [3] = 7;
				jokercevresi2a [4] = 14;
				jokercevresi2a [5] = 21;
				jokercevresi2a [6] = 20;
				jokercevresi2a [7] = 19;
				jokercevresi2a [8] = 12;
				break;
			case 14: //tamam
				jokercevresi2a [1] = 6;
				jokercevresi2a [2] = 7;
				jokercevresi2a [3] = 21;
				jokercevresi2a [4] = 20;
				jokercevresi2a [5] = 13;
				break;
			case 15: //tamam
				jokercevresi2a [1] = 8;
				jokercevresi2a [2] = 9;
				jokercevresi2a [3] = 16;
				jokercevresi2a [4] = 22;
				break;
			case 16: //tamam
				jokercevresi2a [1] = 8;
				jokercevresi2a [2] = 9;
				jokercevresi2a [3] = 10;
				jokercevresi2a [4] = 17;
				jokercevresi2a [5] = 23;
				jokercevresi2a [6] = 22;
				jokercevresi2a [7] = 15;
				break;
			case 17: //tamam
				jokercevresi2a [1] = 9;
				jokercevresi2a [2] = 10;
				jokercevresi2a [3] = 11;
				jokercevresi2a [4] = 18;
				jokercevresi2a [5] = 23;
				jokercevresi2a [6] = 22;
				jokercevresi2a [7] = 16;
				break;
			case 18: //tamam
				jokercevresi2a [1] = 10;
				jokercevresi2a [2] = 11;
				jokercevresi2a [3] = 12;
				jokercevresi2a [4] = 19;
				jokercevresi2a [5] = 24;
				jokercevresi2a [6] = 23;
				jokercevresi2a [7] = 17;
				break;
			case 19: //tamam
				jokercevresi2a [1] = 11;
				jokercevresi2a [2] = 12;
				jokercevresi2a [3] = 13;
				jokercevresi2a [4] = 20;
				jokercevresi2a [5] = 25;
				jokercevresi2a [6] = 24;
				jokercevresi2a [7] = 18;
				break;
			case 20: //tamam
				jokercevresi2a [1] = 12;
				jokercevresi2a [2] = 13;
				jokercevresi2a [3] = 14;
				jokercevresi2a [4] = 21;
				jokercevresi2a [5] = 25;
				jokercevresi2a [6] = 24;
				jokercevresi2a [7] = 19;
				break;
			case 21: //tamam
				jokercevresi2a [1] = 13;
				jokercevresi2a [2] = 14;
				jokercevresi2a [3] = 25;
				jokercevresi2a [4] = 20;
				break;
			case 22: //tamam
				jokercevresi2a [1] = 15;
				jokercevresi2a [2] = 16;
				jokercevresi2a [3] = 17;
				jokercevresi2a [4] = 23;
				jokercevresi2a [5] = 27;
				jokercevresi2a [6] = 26;
				break;
			case 23: //tamam
				jokercevresi2a [1] = 16;
				jokercevresi2a [2] = 17;
				jokercevresi2a [3] = 18;
				jokercevresi2a [4] = 27;
				jokercevresi2a [5] = 26;
				jokercevresi2a [6] = 22;
				break;
			case 24: //tamam
				jokercevresi2a [1] = 18;
				jokercevresi2a [2] = 19;
				jokercevresi2a [3] = 20;
				jokercevresi2a [4] = 25;
				jokercevresi2a [5] = 29;
				jokercevresi2a [6] = 28;
				break;
			case 25: //tamam
				jokercevresi2a [1] = 19;
				jokercevresi2a [2] = 20;
				jokercevresi2a [3] = 21;
				jokercevresi2a [4] = 29;
				jokercevresi2a [5] = 28;
				jokercevresi2a [6] = 24;
				break;
			case 26: //tamam
				jokercevresi2a [1] = 22;
				jokercevresi2a [2] = 23;
				jokercevresi2a [3] = 27;
				break;
			case 27: //tamam
				jokercevresi2a [1] = 22;
				jokercevresi2a [2] = 23;
				jokercevresi2a [3] = 26;
				break;
			case 28: //tamam
				jokercevresi2a [1] = 24;
				jokercevresi2a [2] = 25;
				jokercevresi2a [3] = 29;
				break;
			case 29: //tamam
				jokercevresi2a [1] = 24;
				jokercevresi2a [2] = 25;
				jokercevresi2a [3] = 28;
				break;
			}



		}

	/// <summary>
	/// True when hc2 holds a finished code, 31–49.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool you = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] <50 ) { //tamamlanan çiçek vars
			you = true;
		}
		return you;
	}
	/// <summary>
	/// Parks hc1's piece, empties hc1, adds 10 to hc2 and picks hc2's material by level; codes of
	/// 40 or more keep their current material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find ("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3 (1000, 1000, 1000);
		hucrekod [hc1] = 0;
		hucrekod [hc2] += 10;
		// Examples: code 12 selects mat[2 + 6] = mat[8], 21 selects mat[13], and 32 selects
		// mat[20].
		if (hucrekod [hc2] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10+6];
		} else if (hucrekod [hc2] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10+12];
		} else if (hucrekod [hc2] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10+18];
		}
	}
	
	/// <summary>
	/// Returns 2 when both cells are jokers, 1 when one is a joker or both codes are equal, and 0
	/// otherwise. Codes must match exactly, so 2 and 12 bounce back. A joker at hc2 takes hc1's
	/// code and the two object indexes swap, so the joker's object ends up at hc1, which
	/// cicegibirlestir then parks.
	/// </summary>
	int hamleyikontrolet(){
		int you=0;
		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
			you = 2;
		} else if (hucrekod [hc1] == 100 || hucrekod [hc2] == 100) {
			if (hucrekod [hc2] == 100) {
				hucrekod [hc2] = hucrekod [hc1];
				int gecici;
				gecici = hucrecicekisimleri [hc1];
				hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
				hucrecicekisimleri [hc2] = gecici;
			}
			you = 1;
		} else if (hucrekod [hc1] == hucrekod [hc2]) {
			you = 1;
		}
		return you;
	}
	
	/// <summary>
	/// Joker-path version of tamamlanancicekhedef2icindemi: checks each finished neighbour against
	/// the open hedef2 entries by cell and colour, and marks matches 2.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool you = false;
		for (int i = 1; i <9; i++){ //etrafındaki hücre kodlarına bak
			for (int k = 1; k <= hedef2sayi; k++){ //hedef2 dizisini 4 hanelik cıkarttık özel durum ondan 4ü kontrol ettirdik
				if (jokercevresitamamlanancicek[i] == hedef2[k] && hucrekod[jokercevresitamamlanancicek[i]]%10 == hedef2kontrol1[k] && hedef2kontrol[k] == 0) { //tamamlanan çiçeğn etrafındakileri kontrol et
					hedef2kontrol[k] = 2;
					you = true;
				}
			}
		}
		return you;
	}

	/// <summary>
	/// Collects finished neighbours into jokercevresitamamlanancicek and their targets into
	/// dizijokertcy. tamamlananciceksayisi is updated only when at least one is found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){ //bakıp tamamlanan çiçek varmı diye bakıyoruz
		bool you = false;
		int hh;
		hh = 1;
		for (int i = 1; i < 9; i++){
			jokercevresitamamlanancicek [i] = 0;
		}
		for (int i = 1; i <= jokerchs; i++){
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				you = true; //ikinci for döngüsünden sonra 0 ise işlem yapmayacak != 0 ise işlemleri yazılacak
				jokercevresitamamlanancicek [hh] = jokercevresi [i];
				tamamlananciceksayisi = hh;
				hh++;
			}
		}
		if (you) {
			for (int i = 1; i <= tamamlananciceksayisi; i++) {
				// Target per colour: a code of 32 sends that piece to dizitcy[2].
				dizijokertcy [i] = dizitcy [hucrekod [jokercevresitamamlanancicek [i]] % 10];
			}
		}
		return you;
	}

	/// <summary>
	/// Clears the finished neighbours' codes without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int i=1;i<=jokerchs;i++){
			if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50){
				hucrekod [jokercevresi[i]] = 0;
			}
		}
	}

	/// <summary>
	/// Counts each finished neighbour under its colour (or under slot 1 when hedefyeriaynimi is
	/// true), clears its code and fires the score effects.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool t1 = false, t2=false, t3=false,t4=false;
		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				if (hedefyeriaynimi) { //eğer elimdeki çiçek sadece 1 tek hedefi uyuyorsa
					t1 = true;
					hedeftcs [1]++;
				} else {
					hedeftcs [hucrekod [jokercevresi [i]] % 10]++;
					if(hucrekod[jokercevresi[i]]%10==1){
						t1=true;
					}
					if(hucrekod[jokercevresi[i]]%10==2){
						t2=true;
					}
					if (hucrekod [jokercevresi [i]] % 10 == 3) {
							t3 = true;
							}
					if (hucrekod [jokercevresi [i]] % 10 == 4) {
							t4 = true;
							}
				}
				hucrekod [jokercevresi[i]] = 0;
				}
		}
		efekpuantablosunda (t1, t2, t3, t4);
	}

		/// <summary>
		/// Places the three score particles at dizitcy 1–3, plays the flagged ones and refreshes
		/// htext1 and htext2 as required/collected, for example "2/1".
		/// </summary>
		void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
			GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
			GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
			GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
				if (efek1) {
					GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
					}
					if (efek2) {
					GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
					}
					if (efek3) {
					GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
				}
			GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString () + "/" + hedeftcs [1].ToString ();
			GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString () + "/" + hedeftcs [2].ToString ();
	}


		/// <summary>
		/// Compacts the chain queue toward slot 1 and finds its end by counting the nonzero slots
		/// in 1–14. It then appends neighbour cells whose code is 100 and returns whether any were
		/// appended.
		/// </summary>
		bool jokercevresindejokervarmi(){ //etrafını kontrol ediyoruz, joker varmı yokmu bakıyoruz joker varsa true döndürür
		bool you = false;
		int sayac = 0;
		for (int i = 1; i <= 15; i++) {
			if (jokercevjoker [i] > 0) {
				sayac++;
				jokercevjoker [sayac] = jokercevjoker [i];
			}
		}
		sayac = 0;
		for (int i = 1; i < 15; i++) {
			if (jokercevjoker [i] > 0) {
				sayac++;
			}
		}
		for (int i = 1; i < 9; i++) {
			if (hucrekod [jokercevresi [i]] == 100) {
				sayac++;
				jokercevjoker [sayac] = jokercevresi [i];
				you = true;
			}
		}
		return you;
	}
			/// <summary>
			/// Moves finished neighbours toward their targets while they shrink at 7 per second.
			/// Lerping from the current position with a rising hiz makes them close in faster, and
			/// the first one's arrival advances drm.
			/// </summary>
			void jokercevresindekicicekleriyerinegoturhareket(){
			hiz += Time.deltaTime * 7;
			buyukluk -= Time.deltaTime * 7;
			for (int i = 1; i <= tamamlananciceksayisi; i++) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				if (!hedefyeriaynimi) {
					GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizijokertcy [i], hiz);
				} else {
					GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizitcy [1], hiz);
				}
			}
			if (!hedefyeriaynimi) {
				if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizijokertcy [1]) {
					drm++;
				}
			} else if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizitcy [1]) {
				drm++;
			}
		}
			/// <summary>
			/// Resets scale and hiz, and moves the i-th piece i units along z so the pieces sit at
			/// distinct depths.
			/// </summary>
			void jokercevresindekicicekleriyerinegoturayar(){
			buyukluk = cicekbuyuklugu;
			hiz = 0;
			for (int i = 1; i <= tamamlananciceksayisi; i++) {
					GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek [i]]).transform.Translate(0f,0f,-i);
				}
		}
			void jokercevresindekicicekleriyerinegoturbuyut(){
                buyukluk += Time.deltaTime * 11;
				for (int i = 1; i <= tamamlananciceksayisi; i++) {
					GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			}
		}
			/// <summary>
			/// Each piece is parked once the scale reaches 0.
			/// </summary>
			void jokercevresindekicicekleriyerinegoturkucut(){
			buyukluk -=Time.deltaTime * 9;
				for (int i = 1; i <= tamamlananciceksayisi; i++) {
					GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				if (buyukluk <= 0) {
					GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = new Vector3 (1000, 1000, 1000);
				}
			}
		}
			/// <summary>
			/// Sends effect objects jokerefek1..jokerchs from s1 to each neighbour over about 1 s;
			/// on arrival all are parked and drm advances.
			/// </summary>
			void jokerincevresineefekgonder(int s1){
				hiz+=Time.deltaTime;
				for(int i=1;i<=jokerchs;i++){
					GameObject.Find("jokerefek"+i.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
				}
				if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
					for (int i = 1; i <= jokerchs; i++) {
						GameObject.Find ("jokerefek" + i.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
					}
					drm++;
				}
			}

	//2 çift joker birleşecek her ikisi de etki yapacak ve joker kayboldu 
	void ikijokerbirlesti(int s1,bool s2){
		// Fills jokercevresi with s1's neighbours, stacks that many effect objects on s1 and parks
		// the rest of the 8. It hides the exploding pieces and plays the burst at s1; s2 true
		// hides the hc1/hc2 pair, false only the piece at s1.
		jokerchs=0;jokercevresinisifirla();jokercevresinibul(s1);jokerchs=0;
			for(int i=1;i<9;i++){
				if(jokercevresi[i]>0){jokerchs++;}
			}
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find("jokerefek"+i.ToString()).transform.position=dizihucrenokta[s1];
			}
		for(int i=jokerchs+1;i<=8;i++){
				GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
		}
		if (s2) {
				GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
		} else {
				GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new Vector3(1000,1000,1000);
		}

		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem> ().Play ();
	}

			/// <summary>
			/// Adds 10 to each neighbour whose code is between 1 and 49.
			/// </summary>
			void ikijokerbirlesticevredekiyapraksayisiniartir(){
			for (int i = 1; i <= jokerchs; i++) {
				if (jokercevresi [i] > 0 && hucrekod [jokercevresi [i]] < 50 && hucrekod [jokercevresi [i]] > 0) {
					ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi [i]);
				}
			}
		}

			/// <summary>
			/// Uses the same level-to-material rule as cicegibirlestir.
			/// </summary>
			void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
			hucrekod [s1] += 10;
			if (hucrekod [s1] < 20) {
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 6];
			} else if (hucrekod [s1] < 30) {
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 12];
			} else if (hucrekod [s1] < 40) {
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 18];
			}
		}

		/// <summary>
		/// Spawns one piece. It collects empty cells in the current section's range (also free of
		/// bocek while bocekvar is true), picks one at random, gives it a random colour or
		/// sometimes a joker, and shows its c object there.
		/// </summary>
		void boshucreyeyenicicekata(){
			int gecici=0;int eklenecekhucre=5; int cbaslangic=0; int cbitis=0; //random.range 1 ile 6 arası renk veriyor
			for (int i = 0; i <= hs; i++) {
			boshucrelerisec [i] = 0;
			} //bos hücreleri secen dizinin tüm içeriğini sil
			// Section ranges: bolum 0 uses cells 1–29, 1 uses 23–29, 2 uses 17–22 and 3 uses 1–16.
			if (bolum == 0) { cbaslangic = 1; cbitis = hs; }
			if (bolum == 1) { cbaslangic = 23;cbitis = hs; }
			if (bolum == 2) { cbaslangic = 17;cbitis = 22; }
			if (bolum == 3) { cbaslangic = 1;cbitis = 16; }
			for (int i = cbaslangic; i <= cbitis; i ++) { //tüm hücreleri gez eğer hücrede hareket eden çiçekler yoksa bunları eklenecekhucre diye alsın
					if (!bocekvar) {
						if (hucrekod [i] == 0) {
							gecici++;
							boshucrelerisec [gecici] = i;
						}
					}else if (hucrekod [i] == 0&& hucrebocek[i]==0) {
					gecici++;
					boshucrelerisec [gecici] = i;
					}
			}
			// Needs at least two candidate cells; with one or none, nothing spawns.
			if (gecici > 1) { //boş hücre varsa yeni çiçek ata
				gecici = Random.Range (1, gecici+1); // seçilen boş hucreyi bulma amaçı
				gecici = boshucrelerisec [gecici]; // buarada gecici artık boş hücre değil boş hücreyi seçmek için rastgele atadığımız değer
        hucrekod[gecici] = Random.Range(1, renksayisi + 1);
                    // Random.Range(1, 3) returns 1 or 2, so about half of spawns raise
                    // jokersirasi. Each third raise (3, 6, 9, ...) replaces the colour with a
                    // joker.
                    switch (Random.Range(1, 3))
                    {
                        case 1:
                            break;
                        case 2:
					jokersirasi++;
					if (jokersirasi % 3 == 0) { //her üçüncüde joker
						hucrekod [gecici] = 100;
					}
                            break;

                    }
			// The cell's own c object index comes from hucrecicekisimleri, since objects move
			// between cells.
			if (hucrekod [gecici] == 100) {
					GameObject.Find ("c" + hucrecicekisimleri [gecici]).GetComponent<Renderer> ().material = mat [0];
					} else {
					GameObject.Find ("c" + hucrecicekisimleri [gecici]).GetComponent<Renderer> ().material = mat [hucrekod [gecici]];
					}
					GameObject.Find ("c" + hucrecicekisimleri [gecici]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
			switch (hucrekod [gecici]) {
			case 1:
				GameObject.Find ("c" + hucrecicekisimleri [gecici].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);
				break;
			case 2:
				GameObject.Find ("c" + hucrecicekisimleri [gecici].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);
				break;
			case 3:
				GameObject.Find ("c" + hucrecicekisimleri [gecici].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);
				break;
			case 4:
				GameObject.Find ("c" + hucrecicekisimleri [gecici].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);
				break;
			case 5:
				GameObject.Find ("c" + hucrecicekisimleri [gecici].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);
				break;
			case 6:
				GameObject.Find ("c" + hucrecicekisimleri [gecici].ToString ()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
				break;
			}
			GameObject.Find ("c" + hucrecicekisimleri [gecici].ToString ()).GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("c" + hucrecicekisimleri [gecici].ToString ()).transform.position = dizihucrenokta [gecici];
		}
	}
	/// <summary>
	/// Swaps the object indexes of hc1 and hc2 and moves the code, leaving hc1 empty with the
	/// object that was parked at hc2.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int gecici;
		gecici = hucrecicekisimleri [hc2];
		hucrekod [hc2] = hucrekod [hc1];
		hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = gecici;
	}

	/// <summary>
	/// Slides the named piece from hc1 to hc2 in about 0.09 s (11 per second).
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz += Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc1], dizihucrenokta [hc2],hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc2]) {
				drm++;
			}
	}
		void cicegih2denh1hareketettir(){
			hiz += Time.deltaTime * 11;
			GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [hc1],hiz);
			if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc1]) {
				drm++;
			}
	}
	/// <summary>
	/// Sets the piece's particle start colour from code % 10, and plays it only for codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch (hucrekod [s1] % 10) {
		case 1:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);
			break;
		case 2:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);
			break;
		case 3:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);
			break;
		case 4:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);
			break;
		case 5:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);
			break;
		case 6:
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
			break;
		}
		if (hucrekod[s1]<20) { 
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().Play ();
		}
	}
		/// <summary>
		/// Finds hc1 by the piece's name, then looks up hc2 in the move table. In rows 1–21,
		/// direction 1 is −7, 2 is +7, 3 is +1 and 4 is −1; cells 22–29 have their own links, and 0
		/// marks an edge. For example, cell 10 with direction 2 gives 17.
		/// </summary>
		void hareketlicicekneredennereye(){
			for (int i = 1; i <= hs; i++) {
				if (hareketlicicek == "c" + hucrecicekisimleri [i].ToString ()) {
					hc1 = i;
				}
			}
			switch (hc1) {
			case 1: 
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 8;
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
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 9;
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
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 10;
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
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 11;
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
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 12;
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
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 13;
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
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 14;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 6;
					break;
				}
				break;
			case 8: 
				switch (myonu) {
				case 1:
					hc2 = 1;
					break;
				case 2:
					hc2 = 15;
					break;
				case 3:
					hc2 = 9;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 9: 
				switch (myonu) {
				case 1:
					hc2 = 2;
					break;
				case 2:
					hc2 = 16;
					break;
				case 3:
					hc2 = 10;
					break;
				case 4:
					hc2 = 8;
					break;
				}
				break;
			case 10: 
				switch (myonu) {
				case 1:
					hc2 = 3;
					break;
				case 2:
					hc2 = 17;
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
				switch (myonu) {
				case 1:
					hc2 = 4;
					break;
				case 2:
					hc2 = 18;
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
				switch (myonu) {
				case 1:
					hc2 = 5;
					break;
				case 2:
					hc2 = 19;
					break;
				case 3:
					hc2 = 13;
					break;
				case 4:
					hc2 = 11;
					break;
				}
				break;
			case 13: 
				switch (myonu) {
				case 1:
					hc2 = 6;
					break;
				case 2:
					hc2 = 20;
					break;
				case 3:
					hc2 = 14;
					break;
				case 4:
					hc2 = 12;
					break;
				}
				break;
			case 14: 
				switch (myonu) {
				case 1:
					hc2 = 7;
					break;
				case 2:
					hc2 = 21;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 13;
					break;
				}
				break;
			case 15: 
				switch (myonu) {
				case 1:
					hc2 = 8;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 16;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 16: 
				switch (myonu) {
				case 1:
					hc2 = 9;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 17;
					break;
				case 4:
					hc2 = 15;
					break;
				}
				break;
			case 17: 
				switch (myonu) {
				case 1:
					hc2 = 10;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 18;
					break;
				case 4:
					hc2 = 16;
					break;
				}
				break;
			case 18: 
				switch (myonu) {
				case 1:
					hc2 = 11;
					break;
				case 2:
					hc2 = 0;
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
				switch (myonu) {
				case 1:
					hc2 = 12;
					break;
				case 2:
					hc2 = 0;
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
				switch (myonu) {
				case 1:
					hc2 = 13;
					break;
				case 2:
					hc2 = 0;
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
				switch (myonu) {
				case 1:
					hc2 = 14;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 20;
					break;
				}
				break;
			case 22: 
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 26;
					break;
				case 3:
					hc2 = 23;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 23: 
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 27;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 22;
					break;
				}
				break;
			case 24: 
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 28;
					break;
				case 3:
					hc2 = 25;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 25: 
				switch (myonu) {
				case 1:
					hc2 = 0;
					break;
				case 2:
					hc2 = 29;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 24;
					break;
				}
				break;
			case 26: 
				switch (myonu) {
				case 1:
					hc2 = 22;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 27;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 27: switch (myonu) {
				case 1:
					hc2 = 23;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 26;
					break;
				}
				break;
			case 28: switch (myonu) {
				case 1:
					hc2 = 24;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 29;
					break;
				case 4:
					hc2 = 0;
					break;
				}
				break;
			case 29: switch (myonu) {
				case 1:
					hc2 = 25;
					break;
				case 2:
					hc2 = 0;
					break;
				case 3:
					hc2 = 0;
					break;
				case 4:
					hc2 = 28;
					break;
				}
				break;
			}
			// Clearing myonu makes state 6 wait for a fresh direction.
			myonu = 0;
	}

	int can;
	/// <summary>
	/// Reads cansayisi, stores it minus one and starts the board if at least one was left;
	/// otherwise it returns false without saving.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool iploe = true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can--;
		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi", can);
			// Starts the refill clock only when the count has just dropped from full; below full,
			// the running clock is kept.
			if (can == PlayerPrefs.GetInt ("maxcansayisi") - 1) {
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.ToString ());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla ();
		} else {
			iploe = false;
		}
		return iploe;
	}
		/// <summary>
		/// Resets the helper components' state fields and shows the play UI with the current turns
		/// and counts.
		/// </summary>
		void oyununoynanmasiniayarla(){
				GameObject.Find ("arti1hamle").GetComponent<level22kodartihamlekazanbutonu> ().drm = 0;
				GameObject.Find ("arti1hamle").GetComponent<level22kodartihamlekazanbutonu> ().drm1 = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level22kodtektaroyna> ().drm = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level22kodtektaroyna> ().drm1 = 0;
				GameObject.Find("script").GetComponent<level22kodReklam>().reklam=0;

			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
			GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1].ToString () + "/" + hedeftcs [1].ToString ();
			GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs [2].ToString () + "/" + hedeftcs [2].ToString ();
		}
		/// <summary>
		/// Parks the three score particles and leaves them stopped.
		/// </summary>
		void efekleri1000gotur(){
					GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3 (1000, 1000, 1000);
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop();
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop();
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop();
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play();
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play();
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play();
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop();
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop();
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop();
				}
		/// <summary>
		/// Resets the game: 30 turns, the counts and hedef2 entries, and markers on cells 22–25. It
		/// then builds a random board with fixed jokers and fixed codes on cells 22–29, and places
		/// bocek objects on flagged cells.
		/// </summary>
		void ciceklerinilkhali(){
				hamlesayisi = 30;
				hedef1yerinegotur = false;
				hedefyeriaynimi = false;
				bocekvar = false;
				bolum = 0;
				hangihedef = 2;
				hedefcs [1] = 2;
				hedefcs [2] = 2;
				hedefcs [3] = 3;
				hedefcs [4] = 4;
				hedeftcs [1] = 0;
				hedeftcs [2] = 0;
				hedeftcs [3] = 0;
				hedeftcs [4] = 0;
				reklam15saniye = true;
			// hedef2 cells 22–25 accept colours 1, 2, 1, 2.
			hedef2 [1] = 22;
			hedef2 [2] = 23;
			hedef2 [3] = 24;
			hedef2 [4] = 25;
			hedef2kontrol [1] = 0;
			hedef2kontrol [2] = 0;
			hedef2kontrol [3] = 0;
			hedef2kontrol [4] = 0;
			hedef2kontrol1 [1] = 1;
			hedef2kontrol1 [2] = 2;
			hedef2kontrol1 [3] = 1;
			hedef2kontrol1 [4] = 2;
			if (hangihedef == 2) {
				for (int i = 1; i <= hedef2sayi; i++) {
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.localScale = new Vector3 (1, 1, 1);
					GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.localScale = new Vector3 (1, 1, 1);

					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position = dizihucrenokta [hedef2 [i]];
					GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.position = dizihucrenokta [hedef2 [i]];

					// Each marker and its background are placed on their cell, then moved 1 unit
					// and 0.5 unit along z in opposite directions.
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.Translate(0f,0f,-1f);
					GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.Translate(0f,0f,0.5f);
				}
			}
			jokersirasi = 0;
			bocekseviye=1;
			bocekseviyeRengi ();
				for (int i = 1; i <= hs; i++) {
					GameObject.Find ("c" + i.ToString ()).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
				}
				drmbocek = 0;
				drmbocek1 = 0;
				drmbocek2 = 0;
				// Hides and parks every c object and gives cell i object i, restoring the identity
				// mapping.
				for (int i = 1; i <= hs; i++) {
					GameObject.Find ("c" + i.ToString ()).GetComponent<MeshRenderer> ().enabled = false;
					GameObject.Find ("c" + i.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
					hucrekod [i] = 0;
					hucrecicekisimleri [i] = i;
				}
				for (int i = 1; i <= hs; i++) {
					hucrebocek [i] = 0;
				}
				hucrekod [0] = 0;
				// Random colours from 1 to renksayisi; with renksayisi 2 this gives 1 or 2.
				for (int i = 1; i <= hs; i++) {
					hucrekod [i] = Random.Range (1, renksayisi + 1);
				}
				// Fixed jokers on cells 9, 13, 16 and 20, and fixed codes on 22–29, overwrite the
				// random ones.
				hucrekod [9] = 100;
				hucrekod [13] = 100;
				hucrekod [16] = 100;
				hucrekod [20] = 100;
				
				hucrekod [29] = 2;
				hucrekod [28] = 2;
				hucrekod [27] = 1;
				hucrekod [26] = 1;
				hucrekod [25] = 1;
				hucrekod [24] = 1;
				hucrekod [23] = 2;
				hucrekod [22] = 2;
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
					int sayi1 = 0;
					for (int i = 1; i <= hs; i++) {
						if (hucrebocek [i] == 1) {
					hucrekod [i] = 0;
							sayi1++;
							hucrebocekisimleri [i] = sayi1;
						}
					}
				}
				// Sets the material by code using the same levels as cicegibirlestir, and shows
				// pieces that have a code at their cell.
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
				
				if (hucrekod [i] > 0 && hucrekod [i] != 9) {
						GameObject.Find ("c" + i.ToString ()).GetComponent<MeshRenderer> ().enabled = true;
					GameObject.Find ("c" + i.ToString ()).transform.position = dizihucrenokta [i];
					}
				}
				for (int i = 1; i <= 12; i++) {
					
				}
				// Places bocek objects in order: the k-th flagged cell gets bocek object k.
				int gecici=1;
				for (int i = 1; i <= hs; i++) {
					if (hucrebocek [i] == 1) {
						GameObject.Find ("bocek" + gecici.ToString ()).transform.position = dizihucrenokta [i];
						gecici++;
					}
				}
				// Stores each hedef2 cell's point moved 10 units lower on z.
				for (int i = 1; i <= hedef2sayi; i++) {
					gecicibaslangicnokta [i] = dizihucrenokta [hedef2 [i]];
				gecicibaslangicnokta [i].z -= 10;
				}
				efekleri1000gotur();
		}
}
