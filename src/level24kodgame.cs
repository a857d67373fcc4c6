// Level 24's controller: the drm state machine that runs the level's 4x4 board of 1.85-size flowers with jokers (modelled on level 14's).
using System;
using UnityEngine;


/// <summary>
/// Holds all game state in one component. Update first runs the main drm step and then the side
/// machines drmbocek1, drmbocek2 and drmh2, in that order, every frame. A side machine that a main
/// state starts therefore begins work in the same frame. Board data are parallel arrays indexed by
/// cell 1–16, in rows of four: cell n±4 is the vertical neighbour and n±1 the horizontal one, so
/// cell 6 touches 1–3, 5, 7 and 9–11.
/// </summary>
public class level24kodgame : MonoBehaviour {
	
	/// <summary>
	/// True while at least one cell has hucrebocek 1. It is recomputed by scanning all hs cells
	/// each time bugs are removed, and it steers states 41, 302, 323, 3040 and 3250 and the choice
	/// of free cells in boshucreyeyenicicekata.
	/// </summary>
	private bool bocekvar;
	
	/// <summary>
	/// Step of the bug sub-machine run inside tamamlanancicekyerinegit. Steps 1–8 remove bugs next
	/// to the completed flower, steps 20 and then 100 signal the end, and drm1 step 8 waits for 100
	/// before setting this back to 0.
	/// </summary>
	private int drmbocek;
	
	/// <summary>
	/// Step of the side machine that shrinks and deletes bugs standing in jokercevresi after a
	/// joker burst. At 0 it is idle, and states 315, 330 and 3230 wait for it to return to 0.
	/// </summary>
	private int drmbocek1;
	
	/// <summary>
	/// Step of the side machine that sends balls from completed flowers to adjacent bugs and then
	/// deletes those bugs. States 3040 and 3250 start it; it is idle at 0.
	/// </summary>
	private int drmbocek2;
	
	/// <summary>
	/// Paired 1-based lists filled by jokercevresindetamamlanancicekcevresindebocekvarmi. Entry k
	/// here is the completed-flower cell a ball starts from, and bocektopnereye[k] is the bug cell
	/// it hits. The used entries are contiguous from 1 and are followed by zeros.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	
	private int[] bocektopnereye = new int[17];
	
	/// <summary>
	/// Scale and Lerp parameter, read only by the drmh2 side machine.
	/// </summary>
	private float h2buyukluk;
	
	private float h2hiz;
	
	/// <summary>
	/// Used by both drmbocek and drmbocek1: it first serves as the t of the ball flights and then
	/// as the bug scale counting down from 1.
	/// </summary>
	private float hizbocek;
	
	private float hizbocek2;
	
	
	
	
	/// <summary>
	/// Section number, set to 0 by ciceklerinilkhali. It chooses the camera path in state 2, the
	/// branch taken in state 19 and the cell range in boshucreyeyenicicekata.
	/// </summary>
	private int bolum;
	
	/// <summary>
	/// Counts the coin flips in boshucreyeyenicicekata that come up 2; every fifth one turns the
	/// new flower into code 100. It restarts at 0 each game.
	/// </summary>
	private int jokersirasi;
	
	/// <summary>
	/// Fly-to targets for completed flowers, indexed by colour (hucrekod % 10); slots 1–3 are read
	/// from the htc1–htc3 markers.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	
	/// <summary>
	/// Target count per colour, 4 for each after a reset. hedeftcs beside it holds the delivered
	/// count per colour, and the htext labels show both.
	/// </summary>
	private int[] hedefcs = new int[5];
	
	private int[] hedeftcs = new int[5];
	
	/// <summary>
	/// Number of filled entries in jokercevresitamamlanancicek and dizijokertcy; it bounds every
	/// loop of the neighbour fly-off animations.
	/// </summary>
	private int tamamlananciceksayisi;
	
	/// <summary>
	/// Number of filled slots in jokercevresi, counted by the callers after each lookup. Loops over
	/// 1..jokerchs rely on the neighbour table filling slots from 1 without gaps.
	/// </summary>
	private int jokerchs;
	
	/// <summary>
	/// Main step, advanced at most once per Update. No case handles 0 or 52, and no code in this
	/// class sets 60, so play resumes from those points only when another object writes this public
	/// field.
	/// </summary>
	public int drm;
	
	/// <summary>
	/// When true, every completed flower is sent to and counted in colour slot 1 instead of its own
	/// colour. A reset sets it to false.
	/// </summary>
	private bool hedefyeriaynimi = false;
	
	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi and restored in state 60.
	/// </summary>
	private Vector3 kameranokta;
	
	/// <summary>
	/// Step of tamamlanancicekyerinegit. State 16 sets it to 1, and step 8 leaves it at 9, which
	/// has no case, so it stays inert until the next completion.
	/// </summary>
	private int drm1;
	
	/// <summary>
	/// Camera stops. Index 0 is set directly when bolum is not 1, indices 1→2→3 form the intro pan
	/// of kamerayihareketettir, and 3→4 and 4→5 are the section moves.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	
	/// <summary>
	/// Step of the second-target animation, idle at 0. States 19, 309 and 330 wait until it is back
	/// at 0.
	/// </summary>
	public int drmh2 = 0;
	
	private bool jokercevresindemi;
	
	/// <summary>
	/// Moves left, 62 after a reset. State 43 takes one per completed move, and the out-of-moves
	/// screen starts at 0 or below; state 60 replaces the value with artipuan.
	/// </summary>
	private int hamlesayisi;
	
	/// <summary>
	/// Set true only in state 5 and set false once state 6 sees a direction in myonu.
	/// </summary>
	public bool hamlezamani;
	
	/// <summary>
	/// Direction of the requested move, which only another object can make positive: 1 → cell−4, 2
	/// → cell+4, 3 → cell+1, 4 → cell−1. A value of 0 means no request, and
	/// hareketlicicekneredennereye clears it after reading.
	/// </summary>
	public int myonu;
	
	/// <summary>
	/// Name of the flower object being moved, for example "c7". It is matched against "c" +
	/// hucrecicekisimleri[i] to find the source cell.
	/// </summary>
	public string hareketlicicek;
	
	private int can;
	
	/// <summary>
	/// Cell numbers of the second-target slots; only the first hedef2sayi entries are read.
	/// </summary>
	private int[] hedef2 = new int[9];
	
	/// <summary>
	/// State of each second-target slot: 0 means waiting, 2 means just matched and being animated
	/// by drmh2, and 1 means done.
	/// </summary>
	private int[] hedef2kontrol = new int[9];
	
	/// <summary>
	/// Colour each second-target slot needs. It is also the dizitcy index that the slot's flower
	/// flies to.
	/// </summary>
	private int[] hedef2kontrol1 = new int[9];
	
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	
	/// <summary>
	/// Normal flower scale. Animations grow and shrink from it, and they restore it before parking
	/// a flower so the object can be reused.
	/// </summary>
	private float cicekbuyuklugu = 1.85f;
	
	private int ky = 1;
	
	
	/// <summary>
	/// Current scale during the completion animations. It may drop below 0 before the flower is
	/// parked.
	/// </summary>
	private float buyukluk;
	
	/// <summary>
	/// Colour slot of the flower handled by tamamlanancicekyerinegit; it is forced to 1 when
	/// hedefyeriaynimi is set.
	/// </summary>
	private int tckodu;
	
	/// <summary>
	/// Goal mode. A value of 2 enables the second-target checks, and ciceklerinilkhali sets 1.
	/// </summary>
	private int hangihedef;
	
	/// <summary>
	/// Counts bug rounds in which no bug was removed. When it reaches 5, a bug moves onto a
	/// neighbouring cell (states 401–408) and the count restarts at 1.
	/// </summary>
	private int bocekseviye;
	
	private Material matx;
	
	
	/// <summary>
	/// Number of board cells; every cell loop runs from 1 to hs.
	/// </summary>
	private int hs = 16;
	
	/// <summary>
	/// Number of the hedef2 slots in use, out of the eight filled in ciceklerinilkhali.
	/// </summary>
	private int hedef2sayi = 2;
	
	
	/// <summary>
	/// Number of base colours. Random.Range(1, renksayisi + 1) yields 1..3 because the integer
	/// overload excludes its upper bound.
	/// </summary>
	private int renksayisi;
	
	/// <summary>
	/// Source cell of the current move; hc2 below is its target, or 0 when the step would leave the
	/// grid.
	/// </summary>
	private int hc1;
	
	private int hc2;
	
	/// <summary>
	/// Shared animation parameter, reused as a Lerp t by most slides and as a scale in
	/// bocekcicegiyesin. Every state that starts an animation zeroes it first. A Lerp ends exactly
	/// on its target once this reaches 1, because Vector3.Lerp clamps t.
	/// </summary>
	private float hiz;
	
	/// <summary>
	/// Frame counters for waits. The thresholds count Update calls, so sayac &gt; 90 means 91
	/// frames, about 1.5 s at 60 fps.
	/// </summary>
	private int sayac;
	
	private int sayac1;
	
	/// <summary>
	/// True after a reset. The first out-of-moves screen of a game uses it up to offer the
	/// extra-moves button, so later screens in the same game offer only retry.
	/// </summary>
	private bool reklam15saniye;
	
	private double fark;
	
	/// <summary>
	/// Seconds left before the next life, computed each frame in state 202.
	/// </summary>
	private double fark1;
	
	/// <summary>
	/// Seconds one life takes to refill, read from PlayerPrefs cansure in state 201.
	/// </summary>
	private int sure;
	
	/// <summary>
	/// Joker cell currently bursting in the 320–350 chain.
	/// </summary>
	private int jhucresi;
	
	/// <summary>
	/// When true, completed flowers fly to dizitcy and are counted when they arrive. When false,
	/// they vanish in place, and only drmh2 adds to hedeftcs.
	/// </summary>
	private bool hedef1yerinegotur;
	
	
	
	
	
	private int boceksayisi;
	
	/// <summary>
	/// Cell a bug leaves in states 402–408; bocekhucre2 below is the neighbouring cell it enters.
	/// </summary>
	private int bocekhucre1;
	
	private int bocekhucre2;

	
	/// <summary>
	/// World position of each cell, captured in Awake from c1–c16 before those objects are parked
	/// at (1000,1000,1000), the offscreen spot used throughout this class.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[17];
	
	/// <summary>
	/// Number of the c object shown in each cell. Every write either swaps two entries or resets
	/// entry i to i, so this stays a permutation of 1..16, and every cell, even an empty one, owns
	/// a distinct object that boshucreyeyenicicekata can reuse.
	/// </summary>
	private int[] hucrecicekisimleri = new int[17];
	
	/// <summary>
	/// Code per cell: 0 means empty, 1..renksayisi is a base colour, 10 is added per merge or joker
	/// burst, 31–49 counts as completed, and 100 marks a joker (material mat[0]).
	/// </summary>
	private int[] hucrekod = new int[17]; //hucrecicekisimleri dizisi ile aynı önemde cicekleri numaralaır
	/// <summary>
	/// A value of 1 marks a bug on the cell; hucrebocekisimleri holds the number of the bocek
	/// object standing there.
	/// </summary>
	private int[] hucrebocek = new int[17];
	private int[] hucrebocekisimleri = new int[17];
	private int[] boshucrelerisec = new int[17];
	/// <summary>
	/// Queue of joker cells waiting to burst, taken from slot 1 upward by state 321; a 0 marks a
	/// free slot.
	/// </summary>
	private int[] jokercevjoker = new int[17];
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbours of the last cell looked up, in slots 1–8. Joker bursts and the bug logic share
	/// it, so each lookup replaces the previous one.
	/// </summary>
	private int[] jokercevresi = new int[9];

	/// <summary>
	/// Completed neighbours of the current burst, with their fly-to targets kept at the same index
	/// in dizijokertcy.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];

	
	private Material[] mat = new Material[25];
	
	private Material[] matbocek = new Material[6];
	
	/// <summary>
	/// Start points for the drmh2 flights: the slot's cell position moved 10 units toward −z.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];

	
	int[,] jokercevresi2= new int[9,9];
	
	/// <summary>
	/// Neighbour list for the bug-ball search, kept separate so that jokercevresi still holds the
	/// burst's neighbours.
	/// </summary>
	private int[] jokercevresi2a = new int[9];
	
	/// <summary>
	/// Builds the no-lives screen for state 200. It hides the HUD and the extra-moves items,
	/// empties the retry label that state 202 then fills with the countdown, and shows the retry
	/// panel with the life counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		efekleri1000gotur ();
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text  = string.Empty;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;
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
	/// Undoes hamlesifirlandipenceresi once extra moves are granted in state 60. It shows the HUD
	/// with the new move count and hides the close button, the retry panel, the life counter and
	/// the timer box.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		
		
	}
	
	/// <summary>
	/// Shows the out-of-moves screen. It saves the camera into kameranokta and jumps to the screen
	/// area, hides the HUD, and labels the retry button from the dilsecimi preference, keeping the
	/// Turkish text for unlisted values.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		kameranokta = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =  "Tekrar Oyna";
		string u= PlayerPrefs.GetString("dilsecimi");
		switch(u) {
		case "ingilizce":
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =  "Retry";
			break;
		case "isponyalca":
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =  "Rever";
			break;
		case "almanca":
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =  "Wiederholen";
			break;
		case "cince":
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =  "再试一次";
			break;
		case "rusca":
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =  "Повторить попытку";
			break;
		}

		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		// The extra-moves offer appears only while reklam15saniye is still true. Its button then
		// gets drm1 1 and retry gets drm1 0; otherwise retry gets drm1 1.
		if(reklam15saniye==true){
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level24kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level24kodtektaroyna>().drm1 = 0;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level24kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text  = string.Empty;

		// Lives are refilled from the elapsed time before the retry state is chosen: drm 1 when
		// none remain, 50 otherwise.
		cansayisinihesapla ();

		if (PlayerPrefs.GetInt("cansayisi") <= 0) {
			GameObject.Find("Tekraroyna").GetComponent<level24kodtektaroyna>().drm = 1;
		} else {
			GameObject.Find("Tekraroyna").GetComponent<level24kodtektaroyna>().drm = 50;
		}
		
	}
	
	/// <summary>
	/// Adds the lives earned since canzaman, capped at maxcansayisi. For example, with cansure 600,
	/// 1500 s elapsed, 2 lives and a maximum of 5: the remainder is 300, (1500−300)/600 = 2 lives
	/// are earned, giving 4, and canzaman becomes now−300 s.
	/// </summary>
	void cansayisinihesapla(){
		int fark2;
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		fark2 = PlayerPrefs.GetInt("cansure");
		if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi) {
			// Both times pass through a ToString/Parse round trip, which drops fractions, so fark
			// counts whole seconds.
			double fark = (DateTime.Parse (DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			double geridekalan = fark % fark2;
			fark = fark - geridekalan;
			fark = fark / fark2;
			if (fark >= 1) {
				// canzaman moves forward only by the whole intervals used, so the leftover seconds
				// still count toward the next life.
				PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds (-((int)(geridekalan))).ToString ());
				fark = fark + PlayerPrefs.GetInt ("cansayisi");
				if (fark > maxcansayisi) {
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)(fark));
			}
		}
	}
	
	/// <summary>
	/// Runs before Start and before any Update. It captures cell positions, materials and the htc
	/// targets while those objects are still at their scene positions, then hides them.
	/// </summary>
	void Awake() {
		
		
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		dizicamera [0] = new Vector3 (0.33f, -5.1f, -10);
		dizicamera [1] = new Vector3 (0.3f, -11f, -10);
		dizicamera [2] = new Vector3 (0.3f, 15f, -10);
		dizicamera [3] = new Vector3 (0.3f, -5f, -10);
		dizicamera [4] = new Vector3 (0.3f, 2.22f, -10);
		dizicamera [5] = new Vector3 (0.3f, 11.5f, -10);
		dizicamera [6] = new Vector3 (0.3f, 15f, -10);
		// Camera start position, held until state 2 or the no-lives screen moves it.
		GameObject.Find ("Main Camera").transform.position = new Vector3(-194.9f,200.5f,-10);
		
		
		hamlezamani = false;
		
		renksayisi = 3;
		
		
		hiz = 0f;
		
		sayac = 0;
		
		
		drmh2 = 0;
		
		// Material table: mat[0] is the joker, and colour c uses mat[c] as a base, mat[c+6] after
		// one merge, mat[c+12] after two and mat[c+18] after three. For example, colour 2 uses
		// mat[2], mat[8], mat[14] and mat[20].
		mat [0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		mat [1] = GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat [2] = GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat [3] = GameObject.Find("mc21").GetComponent<Renderer>().material;
		mat [4] = GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat [5] = GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat [6] = GameObject.Find("mc13").GetComponent<Renderer>().material;
		mat [7] = GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat [8] = GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat [9] = GameObject.Find("mc22").GetComponent<Renderer>().material;
		mat [10] = GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat [11] = GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat [12] = GameObject.Find("mc14").GetComponent<Renderer>().material;
		mat [13] = GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat [14] = GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat [15] = GameObject.Find("mc23").GetComponent<Renderer>().material;
		mat [16] = GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat [17] = GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat [18] = GameObject.Find("mc15").GetComponent<Renderer>().material;
		mat [19] = GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat [20] = GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat [21] = GameObject.Find("mc24").GetComponent<Renderer>().material;
		mat [22] = GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat [23] = GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat [24] = GameObject.Find("mc16").GetComponent<Renderer>().material;
		
		tamamlananciceklerinyerleri ();
		// Each c object's scene spot becomes its cell's position, and then the object is parked.
		// ciceklerinilkhali later brings flowers back onto these points.
		for (int i=1; i<=hs; i++) {
			dizihucrenokta[i]=GameObject.Find("c"+i.ToString()).transform.position;
			GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
			
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		
	}

	/// <summary>
	/// Reads the htc1–htc3 positions into dizitcy[1..3]. It runs again in state 4 and after each
	/// section camera move.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
	}
	
	// Use this for initialization
	void Start () {
		// Start runs after every Awake, so mat is already filled from the mc objects when
		// materyaller is destroyed.
		Destroy(GameObject.Find("materyaller"));
	}
	
	/// <summary>
	/// Intro pan for bolum 1. With ky 1 the camera lerps from dizicamera[1] to [2] over 2 s (t
	/// grows by deltaTime/2), ky 2 waits 11 frames, and ky 3 lerps to [3] in 0.5 s and then raises
	/// drm from 3 to 4.
	/// </summary>
	void kamerayihareketettir(){
		switch(ky){
		case 1:
			hiz += Time.deltaTime / 2f;
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [1], dizicamera [2], hiz);
			if (GameObject.Find ("Main Camera").transform.position == dizicamera [2]) {
				sayac=0;
				ky=2;
				hiz=0f;
			}
			break;
		case 2:
			sayac++;
			if(sayac>10){
				ky=3;
				hiz=0f;
				
			}
			break;
		case 3:
			hiz += Time.deltaTime * 2f;
			
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [2], dizicamera [3], hiz);
			if (GameObject.Find ("Main Camera").transform.position == dizicamera [3]) {
				drm++;
			}
			break;
		}
	}
	
	// Update is called once per frame
	void Update () {
		switch (drm) {
		case 1:	
			// Spends a life and resets the board; with no life left, the no-lives screen (200)
			// takes over.
			if (cansayisinibirAzalt () == true) {
				drm=2;
			}else{
				drm=200;
			}

			break;
		case 2:
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
			
			// The bolum 1 intro pan needs hiz and ky reset. With bolum 0, as after a reset, the
			// camera jumps straight to dizicamera[0].
			if(bolum==1){
				hiz=0f;
				ky=1;
				drm=3;
			}else{
				drm=4;
				GameObject.Find ("Main Camera").transform.position=dizicamera[0];
			}	
			
			break;
		case 3:
			kamerayihareketettir();
			break;
		case 4:
			// Clears the state fields of the arti1hamle, Tekraroyna and script helpers, then
			// re-reads the target markers before the first move.
			GameObject.Find("arti1hamle").GetComponent<level24kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level24kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level24kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level24kodtektaroyna>().drm1=0;
			GameObject.Find ("script").GetComponent<level24kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			// Loop point after every finished or refused move: input is enabled, and state 6 polls
			// myonu each frame.
			hamlezamani=true;
			drm=6;
			break;
		case 6:
			if(myonu>0){
				hamlezamani=false;
				drm=7;
			}
			break;
		case 7:
			// A direction off the grid gives hc2 0 and returns to 5 without spending a move.
			hareketlicicekneredennereye();
			if(hc2==0){
				myonu=0;
				drm=5;
			}else{
				
				drm=8;
			}
			break;
		case 8:
			// The particle colour is set for both cells before the slide. The target's flower is
			// pushed 1 unit along z for the slide's duration, and state 10 pushes it back.
			cicekparticlerenkbelirle(hc1);
			if(hc2>0){
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0f;
			drm=9;	
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate (0f, 0f, 1f);
			break;
		case 9:
			cicegih1denh2hareketettir();
			
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate (0f, 0f, -1f);
			// Outcome of the slide: a bug at the target sends the flower back (35), an empty
			// target takes the flower (40), and anything else is tested as a merge (15).
			if(hucrebocek[hc2]==1){
				drm=35;
			}else{
				if(hucrekod[hc2]==0){
					drm=40;
					
				}else{
					drm=15;
				}
			}
			break;
		case 15:
			// hamleyikontrolet runs a second time when the first result is not 2. If the first
			// call swapped a joker target, hucrekod[hc2] now equals hucrekod[hc1], so the second
			// call returns 1 again and does not swap back.
			if(hamleyikontrolet()==2){				
				drm=300;
			}else{
				if(hamleyikontrolet()==1){
					
					drm=16;			
				}else{
					drm=35;
				}
			}
			break;
		case 16:
			cicegibirlestir();
			// Only a merge result of 31–49 counts as completed. For example, two code-22 flowers
			// give 32 and are completed, while two code-2 flowers give 12 and the move ends at 41.
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
				drm=17;
				drm1=1;
				
			}else{
				drm=41;
			}
			break;
		case 17:
			// With hangihedef 2, the merged cell may fill a second-target slot, which starts drmh2
			// in this same frame.
			if(hangihedef==2){
				
				if(tamamlanancicekhedef2icindemi()){
					drmh2=1;}
				drm=18;
			}else{
				drm=18;
			}
			break;
		case 18:
			tamamlanancicekyerinegit();
			break;
		case 19:
			// After a completion, bolum picks the next step. In second-target mode, each case
			// re-checks every frame until drmh2 is back at 0.
			switch(bolum){
			case 0:
				if(hangihedef==2){
					if(drmh2==0){
						drm=24;}
				}else{
					drm=24;
				}
				break;
			case 1:
				if(hangihedef==2){
					if(drmh2==0){
						drm=500;}
				}else{
					drm=500;
				}
				break;
			case 2:
				if(hangihedef==2){
					if(drmh2==0){
						drm=502;}
				}else{
					drm=502;
				}
				break;
			case 3:
				if(hangihedef==2){
					if(drmh2==0){
						drm=504;}
				}else{
					drm=504;
				}
				break;
			case 4:
				if(hangihedef==2){
					if(drmh2==0){
						drm=506;}
				}else{
					drm=506;
				}
				break;
			}
			
			break;
		case 500:
			// A true check moves to section 2 through a 0.5 s camera pan (501), which ends at the
			// goal check; otherwise the goal check follows at once.
			if(bolum1kontrolet()==true){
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
			if(bolum2kontrolet()==true){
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
			// Goal check after a completion: met targets start the 91-frame victory wait, and
			// otherwise the move ends through 41.
			if(hedeftamamlandimikontrolet()==true){
				drm=25;
				sayac=0;
			}else{
				drm=41;}
			break;
		case 25:
			sayac++;
			if(sayac>90){
				drm=drm+1;
			}
			break;
		case 26:
			// Shows the win screen once; drm 0 has no case, so the main machine stops.
			hedeftamamlandi();
			drm=0;
			break;
		case 35:
			// Refused move: the flower slides back, and 37 returns to 5. Skipping 43 means no move
			// is spent.
			hiz=0f;
			drm=36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;
		case 40:
			// Slide into an empty cell: the two cells' data are exchanged, and the move ends
			// through 41 like a merge.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		case 41:
			// With bugs on the board, the bug round (400) runs before a new flower appears.
			if(bocekvar){
				drm=400;
			}else{
				drm=42;
				
			}
			break;
		case 42:
			boshucreyeyenicicekata();
			drm=43;
			break;
		case 43:
			// Each completed move costs one. At 0 or below, the out-of-moves screen follows after
			// 46 frames.
			hamlesayisi=hamlesayisi-1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			if(hamlesayisi<=0){
				sayac=0;
				drm=50;
			}else{
				drm=5;
			}
			break;
		case 50:
			sayac=0;
			drm=51;
			break;
		case 51:
			sayac=sayac+1;
			if(sayac>45){
				// State 52 has no case, so play waits there until state 60 is set from outside
				// this class.
				hamlesifirlandipenceresi();	
				drm=52;
			}
			break;
		case 60:
			// Resumes after extra moves: the camera returns to kameranokta, and the move count
			// becomes artipuan.
			GameObject.Find("Main Camera").transform.position = kameranokta;			
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level24kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();	
			drm=5;
			break;
		case 200:
			ilkAcilisCanSayisiSifir();
			drm=201;
			break;
		case 201:
			// Sets reklam on script to 1 and reads the refill time once before the countdown loop.
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);
			GameObject.Find ("script").GetComponent<level24kodReklam>().reklam=1;
			sure = PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			string q3="a";
			string q4="b";	
			
			
			// Shows the time to the next life as mm:ss, with fark1 = sure minus the seconds since
			// canzaman. For example, 754 s left gives "12:34", 125 gives "02:05" and 45 gives
			// "00:45". Once the value turns negative, lives are recomputed and state 1 tries to
			// start a game again.
			fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=sure-fark1;
			if(fark1<0){
				cansayisinihesapla();
				GameObject.Find ("script").GetComponent<level24kodReklam>().reklam=0;
				drm=1;
			}else{
				
				if(fark1>=600)
				{
					q3=((fark1-(fark1%60))/60).ToString();
				}else{
					if(fark1>=60)
					{
						q3="0"+((fark1-(fark1%60))/60).ToString();
					}else{
						q3="00";
					}
				}
				if((fark1%60)<10){
					q4="0"+(fark1%60).ToString();
				}else{
					q4=(fark1%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text  =q3+":"+q4;
				
			}
			break;
		case 300:
			// Two jokers meet: the queue is emptied, the burst starts at hc2, and both cells are
			// cleared before their neighbours gain a tier in 302.
			for(int i=1;i<=15;i++){
				jokercevjoker[i]=0; 
			}
			ikijokerbirlesti (hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0f;
			sayac=0;
			drm=301;
			break;
		case 301:
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Neighbours gain a tier. With bugs present, drmbocek1 starts removing any bugs among
			// the same neighbours in parallel.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1=1;
			}
			drm=303;
			break;
		case 303:
			hiz=0f;
			// Completed neighbours (31–49) take the fly-off path at 304; otherwise 315 looks for
			// further jokers.
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=304;
			}else{
				drm=315;}
			break;
		case 304:
			if(hangihedef==2){
				if(tamamlananciceklerhedef2icindemi()){
				drmh2=1;
				}
			}
			// Collects nothing new; it only resets the scale and hiz and separates the collected
			// flowers in depth before they grow.
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		case 3040:
			// With bugs present, this waits until drmbocek1 is idle, then may start drmbocek2 for
			// bugs that touch the completed flowers.
			if(bocekvar){
				if(drmbocek1==0){
				if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
					drmbocek2=1;}
				drm=305;
				}
			}else{
				drm=305;
			}
			break;
		case 305:
			// Grows until the scale exceeds 6, about 0.38 s from 1.85 at 11 per second.
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6f){
				hiz=0f;
				drm=306;
			}
			break;
		case 306:
			// When hedef1yerinegotur is false, the flowers skip the flight and go straight to
			// shrinking.
			if(hedef1yerinegotur==true){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm=307;
			}
			break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0){
				drm=308;
			}
			break;
		case 308:
			// Either counts the completed neighbours into hedeftcs or only clears their codes,
			// mirroring the choice made in 306.
			if(hedef1yerinegotur==true){
				jokercevresindekitamamlanancicekleriyaz ();
			}else{
				jokercevresinihucrekodsifirla();}
			sayac1=0;
			drm=3090;
			break;
		case 3090:
			// Lets the score particles play for 56 frames before they are parked.
			sayac1=sayac1+1;
			if(sayac1>55){
				efekleri1000gotur();
				drm=309;
			}
			break;
		case 309:
			if(drmh2==0){
				drm=315;
			}
			break;
		case 315:
			// Waits for both bug machines to finish. Jokers among the burst's neighbours are then
			// queued for the chain at 320; otherwise the completion path resumes at 19.
			if(drmbocek1==0 && drmbocek2==0)	{		
				if(jokercevresindejokervarmi()==true){	
					drm=320;
				}else{
					drm=19;
				}
			}
			break;
		case 320:
			// Per-burst reset of the completed-neighbour list and the move cells before the next
			// queued joker.
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;
			
			for(int i=1;i<9;i++){
				jokercevresitamamlanancicek[i]=0; 
				jokercevresi[i]=0;
			}
			drm=321;
			break;
		case 321:
			// Takes the first non-zero queue slot, empties it, clears that joker's code and starts
			// its burst. When slots 1–15 are all empty, the chain ends through 3210.
			for(int i=1;i<=15;i++){

				if(jokercevjoker[i]>0){
					jhucresi=jokercevjoker[i];
					jokercevjoker[i]=0;
					hucrekod[jhucresi]=0;
					ikijokerbirlesti (jhucresi,false);
					hiz=0f;					
					drm=322;
					break;
				}else{
					if(i==15){
						sayac1=0;
						drm=3210;
					}
				}
			}
			break;
		case 3210:
			sayac1=sayac1+1;
			if(sayac1>55){
				efekleri1000gotur();
				drm=19;}
			break;
		case 322:
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			// Unlike 302, this waits in 3230 for drmbocek1 to remove the neighbour bugs before
			// completions are checked.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1=1;
				drm=3230;
			}else{
				drm=324;}
			break;
		case 3230:
			if(drmbocek1==0){
				drm=324;
			}
			break;
		case 324:
			hiz=0f;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
				drm=3250;
			}else{
				drm=350;}
			break;
		case 3250:
			if(bocekvar){
				if(drmbocek1==0){
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2=1;}
					drm=325;
				}
			}else{
				drm=325;
			}
			break;
		case 325:							
			// Same fly-off as 304–309, except that 328 shrinks below −2, there is no particle
			// wait, and 330 also waits for both bug machines.
			if(hangihedef==2){
				if(tamamlananciceklerhedef2icindemi()){
					drmh2=1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=326;
			break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6f){
				hiz=0f;
				drm=327;
			}
			break;
		case 327:
			if(hedef1yerinegotur==true){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm=328;}
			break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<-2){
				drm=329;
			}
			break;
		case 329:	
			if(hedef1yerinegotur==true){
				jokercevresindekitamamlanancicekleriyaz ();
				
			}else{
				jokercevresinihucrekodsifirla();}
			drm=330;
			break;
		case 330:
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0){
				drm=350;
			}
			break;
		case 350:
			// Appends every neighbour that is still a joker into the first free queue slot. The
			// pairwise pass then zeroes any later duplicate, so a cell is not queued twice.
			for(int i=1;i<=jokerchs;i++){
				if(hucrekod[jokercevresi[i]]==100){
					for(int j=1;j<15;j++){
						if(jokercevjoker[j]==0){
							jokercevjoker[j]=jokercevresi[i];
							break;
						}
					}
				}
			}
			
			for(int i=1;i<15;i++){
				for(int j=i+1;j<15;j++){
					if(jokercevjoker[i]==jokercevjoker[j]){
						jokercevjoker[j]=0;
					}
				}
			}
			drm=320;	
			break;
		case 400:
			// Counts bugs. If none was removed since the last round, bocekseviye rises; at 5, a
			// bug moves and eats a flower (401–408); otherwise the new flower is added at 42.
			int eskiboceksayisi=boceksayisi;
			boceksayisi=0;		
			for(int i=1;i<=hs;i++){
				if(hucrebocek[i]==1){
					boceksayisi++;
				}
			}
			if(eskiboceksayisi==boceksayisi){
				bocekseviye=bocekseviye+1;
				bocekseviyeRengi();			
			}
			if(bocekseviye==5){
				sayac=0;
				drm=401;
			}else{
				drm=42;
			}
			break;
		case 401:
			sayac=sayac+1;
			if(sayac>12){
				drm=402;
			}
			break;
		case 402:
			// Repeats each frame until a randomly picked bug finds a free neighbour, then slides
			// it (403), pulls the eaten flower forward (404) and shrinks it (405).
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();			
			break;
		case 404:
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate (0f, 0f, -1f);
			hiz=cicekbuyuklugu;
			drm=drm+1;
			
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// Parks the eaten flower at normal scale and moves the bug's object number to its new
			// cell.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f,1000f,1000f);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
			sayac=0;
			drm=407;
			break;
		case 407:
			sayac=sayac+1;
			if(sayac>12){
				drm=408;}
			break;
		case 408:
			// After a bug has moved, the no-removal count restarts.
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
		switch(drmbocek1){
		case 0:
			break;
		case 1:
			// Continues only when a bug stands in one of the eight neighbour slots. Empty slots
			// read index 0, which no code sets to 1.
			bool jb3=false;
			for(int i=1;i<9;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					jb3=true;
				}	
			}
			if(jb3==true){
				drmbocek1=2;
			}else{
				drmbocek1=0;
			}
			break;
		case 2:
			hizbocek=1f;
			drmbocek1=3;
			break;
		case 3:
			// The bugs shrink from scale 1 at 1.5 per second, so they vanish after about 0.67 s.
			hizbocek=hizbocek-(Time.deltaTime*1.5f);
			for (int i=1;i<9;i++) {
				if(hucrebocek[jokercevresi[i]]==1){
					GameObject.Find ("bocek" + hucrebocekisimleri[jokercevresi [i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0f){
				drmbocek1=4;
			}
			
			break;
		case 4:
			for (int i=1;i<9;i++) {
				if (hucrebocek [jokercevresi [i]] == 1) {
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.position = new Vector3 (1000f, 1000f, 1000f);
				}
			}
			drmbocek1=5;
			break;
		case 5:
			// Clears the removed bugs' flags and object numbers, then rescans the board for
			// bocekvar.
			for (int i=1;i<9;i++) {
				if(hucrebocek[jokercevresi[i]]==1){
					hucrebocek[jokercevresi [i]]=0;
					hucrebocekisimleri[jokercevresi [i]]=0;
				}
			}
			bocekvar = false;
			for (int i=1;i<=hs;i++) {
				if (hucrebocek [i] == 1) {
					bocekvar=true;
				}	
			}
			drmbocek1=0;
			break;
		}
		switch(drmbocek2){
		case 0:
			break;
		case 1:
			// Places one ball per recorded pair on its source cell, numbering the balls by pair
			// order.
			int k=0;
			for (int i=1;i<17;i++) {
				if (bocektopnereden [i] > 0) {
					k++;
					GameObject.Find ("bocektopgonder" + k.ToString()).transform.localScale = new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find ("bocektopgonder" + k.ToString()).transform.position = dizihucrenokta [bocektopnereden [i]];
					
				}
				
			}
			
			hizbocek2=0f;
			drmbocek2++;
			break;
		case 2:
			k=0;
			// Every ball shares hizbocek2, so all of them land together after 1 s; checking ball 1
			// is enough.
			hizbocek2=hizbocek2+Time.deltaTime;
			for (int i=1;i<17;i++) {
				
				if (bocektopnereden [i] > 0) {
					k++;
					GameObject.Find("bocektopgonder" + k.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
				}
				
			}
			if(GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
			{
				drmbocek2++;
			}	
			
			break;
		case 3:
			for (int i=1;i<17;i++) {
				
				// Parks all 16 ball objects, used or not.
				GameObject.Find("bocektopgonder" + i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			hizbocek2=1f;
			drmbocek2++;
			break;
		case 4:
			hizbocek2=hizbocek2-(Time.deltaTime*1.5f);
			for (int i=1;i<17;i++) {
				
				if (bocektopnereye [i] > 0) {
					GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye [i]]).transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0f){
				drmbocek2++;
			}
			break;
		case 5:
			for (int i=1;i<17;i++) {
				if (bocektopnereye [i] > 0) {
					// A bug hit by two balls is handled once: its object number is cleared on the
					// first pass, and the != 0 test skips it afterwards.
					if (hucrebocekisimleri [bocektopnereye [i]] != 0) {
						GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye [i]]).transform.position = new Vector3(1000f,1000f,1000f);
						hucrebocek [bocektopnereye [i]] = 0;
						hucrebocekisimleri [bocektopnereye [i]] = 0;
					}
				}
			}
			drmbocek2=6;
			break;
		case 6:
			// Rescans the board so bocekvar reflects the bugs just removed.
			bocekvar = false;
			for (int i=1;i<=hs;i++) {
				if (hucrebocek [i] == 1) {
					bocekvar=true;
				}	
			}
			drmbocek2=0;
			break;
		}
		switch(drmh2){
		case 1:
			// For each slot just marked 2, parks the matched cell's flower, pushes the slot's
			// hedef2cicek 10 units along z and parks its background marker.
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){			
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f,1000f,1000f);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate (0f, 0f, 10f);
					GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
				}
			}
			
			h2buyukluk=1f;
			h2hiz=0f;
			drmh2=2;
			break;
		case 2:
			// Grows from 1 to above 5 at 9 per second, about 0.44 s.
			h2buyukluk=h2buyukluk+(Time.deltaTime*9f);
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5f){	
				h2hiz=0;
				drmh2=3;
			}
			break;
		case 3:
			// Flies from gecicibaslangicnokta[i] to the colour target in 0.2 s while shrinking;
			// the first slot to arrive moves the machine to 4.
			h2hiz=h2hiz+(Time.deltaTime*5f);
			h2buyukluk=h2buyukluk-(Time.deltaTime*4f);
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+i.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
					if(GameObject.Find("hedef2cicek"+i.ToString()).transform.position == dizitcy[hedef2kontrol1[i]]){
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk=h2buyukluk-(Time.deltaTime*10f);
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0){
				h2hiz=0;
				drmh2=5;
			}
			break;
		case 5:
			// Marks the slots done and plays the particles of their colours. The count is added
			// here only when hedef1yerinegotur is false, because otherwise
			// tamamlanancicekyerinegit already counted it.
			bool jd1=false;
			bool jd2=false;
			bool jd3=false;
			bool jd4=false;
			for(int i=1;i<=hedef2sayi;i++){
				if(hedef2kontrol[i]==2){
					hedef2kontrol[i]=1;
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position = new Vector3 (1000f, 1000f, 1000f);
					if(hedef1yerinegotur==false){
						hedeftcs[hedef2kontrol1[i]]=hedeftcs[hedef2kontrol1[i]]+1;
					}
					if(hedef2kontrol1[i]==1){
						jd1=true;
					}
					if(hedef2kontrol1[i]==2){
						jd2=true;
					}
					if(hedef2kontrol1[i]==3){
						jd3=true;
					}
					if(hedef2kontrol1[i]==4){
						jd4=true;
					}
				}
			}	
			efekpuantablosunda (jd1,jd2,jd3,jd4);
			sayac=0;
			drmh2=6;
			break;
		case 6:
			// Lets the particles play for 56 frames, then parks them and goes idle.
			sayac++;
			if(sayac>55){
				efekleri1000gotur();
				drmh2=0;
			}
			break;
		}
		
	}
	
	/// <summary>
	/// Recounts the cells with hucrebocek 1 and writes the total into htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi=0;
		for (int i=1;i<=hs;i++) {
			if(hucrebocek[i]==1){
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}

	/// <summary>
	/// For each completed neighbour, looks up its own neighbours in jokercevresi2a, leaving
	/// jokercevresi intact for the burst, and records one ball pair per adjacent bug cell. A bug
	/// next to two completed flowers gets two pairs. It returns true if any pair was found.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool jc7=false;
		int jk=0;
		for(int i=1;i<17;i++)	{	
			bocektopnereden[i]=0;
			bocektopnereye[i]=0;
		}
		for(int i=1;i<=tamamlananciceksayisi;i++){
			for(int j=1;j<9;j++){
				jokercevresi2a[j]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for(int j=1;j<9;j++){
				if(hucrebocek[jokercevresi2a[j]]==1){
					jk++;
					bocektopnereden[jk]=jokercevresitamamlanancicek[i];
					bocektopnereye[jk]=jokercevresi2a[j];
					jc7=true;
				}
			}
		}
		return jc7;
	}

	void bocekseviyeRengi(){
		for (int i=1;i<=12;i++) {
		}
		
	}
	
	
	
	/// <summary>
	/// Shrinks the eaten flower at 5 per second from the normal scale, about 0.37 s, then advances
	/// drm from 405 to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz=hiz-(Time.deltaTime*5f);
		GameObject.Find ("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		if(hiz<=0f){
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Picks a uniformly random bug (index 1..k) and a random neighbour of it. If that neighbour
	/// has no bug, the bug claims it, the cell's flower code is cleared and drm advances; otherwise
	/// it tries again next frame.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int k=0;
		int jc5;
		for(int i1=1;i1<=hs;i1++){
			if(hucrebocek[i1]==1){
				k++;
			}
		}
		jc5 = UnityEngine.Random.Range(1,k+1);
		k=0;
		for(int i1=1;i1<=hs;i1++){
			if(hucrebocek[i1]==1){
				k++;
				if(k==jc5){
					bocekhucre1=i1;
					break;
				}
			}
		}
		bocegincevresinibul (bocekhucre1);
		if (hucrebocek [bocekhucre2] == 0) {
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			
			hiz=0f;
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Slides the bug object over 0.2 s, then advances drm from 403 to 404.
	/// </summary>
	void bocekbaskabirhucreyegit(){			
		
		hiz=hiz+(Time.deltaTime*5f);
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp (dizihucrenokta [bocekhucre1], dizihucrenokta [bocekhucre2], hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]){
			drm=drm+1;
			
			
		}
	}
	
	/// <summary>
	/// Fills jokercevresi with the bug cell's neighbours and picks one of the jokerchs filled slots
	/// at random.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul (s1);
		jokerchs=0;
		for (int i=1;i<9;i++) {
			if(jokercevresi[i]>0){
				jokerchs++;
			}
		}
		bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
	}
	
	/// <summary>
	/// Camera pan from dizicamera[3] to [4] in 0.5 s. It then re-reads the targets and goes to the
	/// goal check.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz += Time.deltaTime * 2f;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [3], dizicamera [4], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [4]) {
			tamamlananciceklerinyerleri();	
			drm=24;
		}
	}	
	
	/// <summary>
	/// Camera pan from dizicamera[4] to [5] in 0.5 s, ending like the section 1→2 move.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz += Time.deltaTime * 2f;
		GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [4], dizicamera [5], hiz);
		if (GameObject.Find ("Main Camera").transform.position == dizicamera [5]) {
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Marks with 2 each waiting second-target slot whose cell is hc2 and whose colour matches the
	/// completed code's last digit, and returns true if any was marked.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool jf7= false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){			
			for(int i=1;i<=hedef2sayi;i++){
				if(hc2==hedef2[i] && hedef2kontrol[i]==0 && hucrekod[hc2]%10==hedef2kontrol1[i]){
					hedef2kontrol[i]=2;
					jf7= true;
				}
			}
		}
		return jf7;
	}
	
	void tamamlanancicekyerinibelirle(){
		if(bolum==1){
			dizitcy[1]=new Vector3(-5.87f,-0.11f,-8);
			dizitcy[2]=new Vector3(-5.87f,-1.81f,-8);
			dizitcy[3]=new Vector3(-5.87f,-3.3f,-8);
		}else{
			if(bolum==2){
				dizitcy[1]=new Vector3(-5.87f,10.4f,-8);
				dizitcy[2]=new Vector3(-5.87f,8.74f,-8);
				dizitcy[3]=new Vector3(-5.87f,7.16f,-8);
			}
		}
	}

	bool bolum1kontrolet (){
		bool je=false;	
		
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0){
			je=true;
		}
		
		return je;
	}
	
	bool bolum2kontrolet (){
		bool je=false;	
		
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0){
			je=true;
		}
		
		return je;
	}
	
	/// <summary>
	/// Win screen: moves the camera, destroys the board and HUD objects, shows the win panels and
	/// next button, and plays the star particles.
	/// </summary>
	void hedeftamamlandi(){
		GameObject.Find ("Main Camera").transform.position=new Vector3(-231f,3.8f,-10);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find ("hedefyazilari"));
		Destroy(GameObject.Find ("puantablosu"));
		Destroy(GameObject.Find ("particlecicektamamlandi"));
		Destroy(GameObject.Find ("particlecicektamamlandi1"));
		Destroy(GameObject.Find ("particlecicektamamlandi2"));
		Destroy(GameObject.Find ("particlecicektamamlandi3"));
		
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
		
	}
	
	/// <summary>
	/// True when the counts meet the targets for colours 1–3; slot 4 is not compared. For example,
	/// targets 4/4/4 and counts 4/5/4 give true. A true result also takes one move off hamlesayisi.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool jc1=false;
		
		if(hedefcs[1]<=hedeftcs[1]){
			if(hedefcs[2]<=hedeftcs[2]){
				if(hedefcs[3]<=hedeftcs[3]){
					jc1=true;
				}
			}
		}

		if(jc1==true){
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return jc1;
	}
	
	/// <summary>
	/// Animates the flower completed at hc2 through the drm1 steps, while drmbocek, run later in
	/// the same call, clears bugs next to it. When drm1 reaches 8, it waits for drmbocek to report
	/// 100 and then hands Update state 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
		case 0:
			break;
		case 1:
			// The colour is read before the code is cleared; for example, 32 gives tckodu 2. The
			// object then moves 8 units toward −z, the side where the camera sits at z −10.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk=cicekbuyuklugu;
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
			if(hedefyeriaynimi==true){
				tckodu=1;
			}
			drmbocek=1;
			drm1=drm1+1;
			break;
		case 2:
			// Grows at 11 per second from 1.85 to above 4, about 0.2 s.
			buyukluk=buyukluk+(Time.deltaTime*11f);
			GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4f){
				drm1=drm1+1;				
				hiz=0f;
			}
			break;
		case 3:
			drm1=drm1+1;
			break;
		case 4:			
			// Flies from the cell to dizitcy[tckodu] in 0.2 s while shrinking. Without
			// hedef1yerinegotur, the flight is skipped.
			if(hedef1yerinegotur==true){
				hiz=hiz+(Time.deltaTime*5f);
				buyukluk=buyukluk-(Time.deltaTime*4f);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu]){
					drm1=5;
				}}else{
					drm1=5;
				}
			break;
		case 5:
			// Shrinks at 8 per second, then parks the object at normal scale so a later spawn can
			// reuse it. Without hedef1yerinegotur, counting is skipped by jumping to step 8.
			buyukluk=buyukluk-(Time.deltaTime*8f);
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				
				if(hedef1yerinegotur==true){
					drm1=drm1+1;
				}else{
					drm1=8;
				}	
			}else{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			}

			break;
		case 6:
			// Counts the flower for its colour and plays that colour's score particles; the chain
			// of tests turns tckodu into the single matching flag.
			hedeftcs[tckodu]=hedeftcs[tckodu]+1;
			bool e1=false;
			bool e2=false;
			bool e3=false;
			bool e4=false;	
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
			if(tckodu==1){
				e1=true;
			}else{
				if(tckodu==2){
					e2=true;
				}
			}
			if(tckodu==3){
				e3=true;
			}
			if(tckodu==4){
				e4=true;
			}	
			efekpuantablosunda(e1,e2,e3,e4);
			sayac=0;
			drm1=drm1+1;
			break;
		case 7:
			sayac=sayac+1;
			if(sayac>55){
				efekleri1000gotur();
				drm1=drm1+1;
			}
			break;
		case 8:
			// Returns control to Update only after the bug sub-machine below has finished.
			if(drmbocek==100){
				drm=19;
				drm1=drm1+1;
				drmbocek=0;
			}
			break;
		}
		
		switch(drmbocek){
		case 0:
			
			
			break;
		case 1:
			jokercevresinisifirla();
			drmbocek=2;
			break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek=3;
			break;
		case 3:
			// Counts the filled neighbour slots and checks for bugs; without any, it jumps to the
			// end signal.
			jokerchs=0;
			bool ib1=false;
			for (int i=1;i<9;i++) {
				if(hucrebocek[jokercevresi[i]]==1){
					ib1=true;
				}
				if(jokercevresi[i]>0){
					jokerchs++;
				}
			}
			if(ib1==true){
				drmbocek=4;
			}else{
				drmbocek=20;
			}
			break;
		case 4:
			// Stacks one bocektop ball per neighbouring bug on the completed cell.
			int cd=0;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					cd++;
					GameObject.Find("bocektop"+cd.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek=0f;
			drmbocek=40;
			break;
		case 40:
			// All balls share hizbocek and land together after 1 s, so the first bug's ball
			// decides when the step ends.
			hizbocek=hizbocek+Time.deltaTime;
			int bb=0;
			int bb1 = 0;
			int bb2 = 1;
			for(int i=1;i<=jokerchs;i++){
				if(hucrebocek[jokercevresi[i]]==1){
					bb++;
					GameObject.Find("bocektop"+bb.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]], hizbocek);
					if(bb1==0){
						bb1=jokercevresi[i];
						bb2=bb;
					}
				}
			}
			if(GameObject.Find("bocektop"+bb2).transform.position==dizihucrenokta[bb1]){
				drmbocek=41;}
			break;
		case 41:
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find("bocektop"+i.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
			}
			hizbocek=1f;
			drmbocek=5;
			break;
		case 5:
			// Shrinks every neighbouring bug that has an object number, at 1.5 per second from
			// scale 1.
			hizbocek=hizbocek-(Time.deltaTime*1.5f);
			for (int i=1;i<9;i++) {
				if(hucrebocekisimleri[jokercevresi[i]]>0){
					GameObject.Find ("bocek" + hucrebocekisimleri[jokercevresi [i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0f){
				drmbocek=6;
			}
			break;
		case 6:
			// Parks the bugs at normal scale and clears their cell flags.
			for (int i=1;i<9;i++) {
				if (hucrebocekisimleri [jokercevresi [i]] > 0) {
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.position = new Vector3 (1000f, 1000f, 1000f);
					GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
				}
			}
			for (int i=1;i<9;i++) {
				if(hucrebocek[jokercevresi[i]]==1){
					hucrebocek[jokercevresi [i]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar = false;
			for (int i=1;i<=hs;i++) {
				if (hucrebocek [i] == 1) {
					bocekvar=true;
				}	
			}
			drmbocek=20;
			break;			
		case 20:
			// Value 100 is what drm1 step 8 waits for.
			drmbocek=100;
			break;
		}
	}

	/// <summary>
	/// Callers clear the slots before each lookup, because jokercevresinibul writes only the slots
	/// it needs (3 for a corner, 5 for an edge, 8 inside). Without the clear, a corner lookup after
	/// an inner one would keep five stale neighbours.
	/// </summary>
	void jokercevresinisifirla(){
		for (int i=1;i<9;i++) {
			jokercevresi[i]=0;
		}
	}

	/// <summary>
	/// Fixed 8-neighbour table of the 4x4 grid, diagonals included, filled from slot 1. For
	/// example, cell 6 gives 1, 2, 3, 7, 11, 10, 9, 5, and cell 1 gives 2, 6, 5.
	/// </summary>
	void jokercevresinibul(int s1){
		switch (s1) {
		case 1:
			jokercevresi[1]=2;
			jokercevresi[2]=6;
			jokercevresi[3]=5;
			break;
		case 2:
			jokercevresi[1]=3;
			jokercevresi[2]=7;
			jokercevresi[3]=6;
			jokercevresi[4]=5;
			jokercevresi[5]=1;
			break;
		case 3:
			jokercevresi[1]=4;
			jokercevresi[2]=8;
			jokercevresi[3]=7;
			jokercevresi[4]=6;
			jokercevresi[5]=2;
			break;
		case 4:
			jokercevresi[1]=8;
			jokercevresi[2]=7;
			jokercevresi[3]=3;
			break;
		case 5:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=6;
			jokercevresi[4]=10;
			jokercevresi[5]=9;
			break;
		case 6:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=3;
			jokercevresi[4]=7;
			jokercevresi[5]=11;
			jokercevresi[6]=10;
			jokercevresi[7]=9;
			jokercevresi[8]=5;
			break;
		case 7:
			jokercevresi[1]=2;
			jokercevresi[2]=3;
			jokercevresi[3]=4;
			jokercevresi[4]=8;
			jokercevresi[5]=12;
			jokercevresi[6]=11;
			jokercevresi[7]=10;
			jokercevresi[8]=6;
			break;
		case 8:
			jokercevresi[1]=3;
			jokercevresi[2]=4;
			jokercevresi[3]=12;
			jokercevresi[4]=11;
			jokercevresi[5]=7;
			break;
		case 9:
			jokercevresi[1]=5;
			jokercevresi[2]=6;
			jokercevresi[3]=10;
			jokercevresi[4]=14;
			jokercevresi[5]=13;
			break;
		case 10:
			jokercevresi[1]=5;
			jokercevresi[2]=6;
			jokercevresi[3]=7;
			jokercevresi[4]=11;
			jokercevresi[5]=15;
			jokercevresi[6]=14;
			jokercevresi[7]=13;
			jokercevresi[8]=9;
			break;
		case 11:
			jokercevresi[1]=6;
			jokercevresi[2]=7;
			jokercevresi[3]=8;
			jokercevresi[4]=12;
			jokercevresi[5]=16;
			jokercevresi[6]=15;
			jokercevresi[7]=14;
			jokercevresi[8]=10;
			break;
		case 12:
			jokercevresi[1]=7;
			jokercevresi[2]=8;
			jokercevresi[3]=16;
			jokercevresi[4]=15;
			jokercevresi[5]=11;
			break;
		case 13:
			jokercevresi[1]=9;
			jokercevresi[2]=10;
			jokercevresi[3]=14;
			break;
		case 14:
			jokercevresi[1]=9;
			jokercevresi[2]=10;
			jokercevresi[3]=11;
			jokercevresi[4]=15;
			jokercevresi[5]=13;
			break;
		case 15:
			jokercevresi[1]=10;
			jokercevresi[2]=11;
			jokercevresi[3]=12;
			jokercevresi[4]=16;
			jokercevresi[5]=14;
			break;
		case 16:
			jokercevresi[1]=11;
			jokercevresi[2]=12;
			jokercevresi[3]=15;
			break;
			
		}
	}
	
	/// <summary>
	/// Same table as jokercevresinibul, written into jokercevresi2a. It writes only the slots it
	/// needs, so the caller clears the array first.
	/// </summary>
	void jokercevresinibul1(int s1){
		switch (s1) {
		case 1:
			jokercevresi2a[1]=2;
			jokercevresi2a[2]=6;
			jokercevresi2a[3]=5;
			break;
		case 2:
			jokercevresi2a[1]=3;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=6;
			jokercevresi2a[4]=5;
			jokercevresi2a[5]=1;
			break;
		case 3:
			jokercevresi2a[1]=4;
			jokercevresi2a[2]=8;
			jokercevresi2a[3]=7;
			jokercevresi2a[4]=6;
			jokercevresi2a[5]=2;
			break;
		case 4:
			jokercevresi2a[1]=8;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=3;
			break;
		case 5:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=6;
			jokercevresi2a[4]=10;
			jokercevresi2a[5]=9;
			break;
		case 6:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=3;
			jokercevresi2a[4]=7;
			jokercevresi2a[5]=11;
			jokercevresi2a[6]=10;
			jokercevresi2a[7]=9;
			jokercevresi2a[8]=5;
			break;
		case 7:
			jokercevresi2a[1]=2;
			jokercevresi2a[2]=3;
			jokercevresi2a[3]=4;
			jokercevresi2a[4]=8;
			jokercevresi2a[5]=12;
			jokercevresi2a[6]=11;
			jokercevresi2a[7]=10;
			jokercevresi2a[8]=6;
			break;
		case 8:
			jokercevresi2a[1]=3;
			jokercevresi2a[2]=4;
			jokercevresi2a[3]=12;
			jokercevresi2a[4]=11;
			jokercevresi2a[5]=7;
			break;
		case 9:
			jokercevresi2a[1]=5;
			jokercevresi2a[2]=6;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=14;
			jokercevresi2a[5]=13;
			break;
		case 10:
			jokercevresi2a[1]=5;
			jokercevresi2a[2]=6;
			jokercevresi2a[3]=7;
			jokercevresi2a[4]=11;
			jokercevresi2a[5]=15;
			jokercevresi2a[6]=14;
			jokercevresi2a[7]=13;
			jokercevresi2a[8]=9;
			break;
		case 11:
			jokercevresi2a[1]=6;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=8;
			jokercevresi2a[4]=12;
			jokercevresi2a[5]=16;
			jokercevresi2a[6]=15;
			jokercevresi2a[7]=14;
			jokercevresi2a[8]=10;
			break;
		case 12:
			jokercevresi2a[1]=7;
			jokercevresi2a[2]=8;
			jokercevresi2a[3]=16;
			jokercevresi2a[4]=15;
			jokercevresi2a[5]=11;
			break;
		case 13:
			jokercevresi2a[1]=9;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=14;
			break;
		case 14:
			jokercevresi2a[1]=9;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=11;
			jokercevresi2a[4]=15;
			jokercevresi2a[5]=13;
			break;
		case 15:
			jokercevresi2a[1]=10;
			jokercevresi2a[2]=11;
			jokercevresi2a[3]=12;
			jokercevresi2a[4]=16;
			jokercevresi2a[5]=14;
			break;
		case 16:
			jokercevresi2a[1]=11;
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=15;
			break;
			
		}
	}
	
	/// <summary>
	/// True when hc2 holds a completed code of 31–49.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool jb4=false;
		
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50){
			jb4=true;
		}
		
		return jb4;
	}
	
	
	/// <summary>
	/// Merge: parks the moving flower, empties hc1, adds a tier to hc2 and picks the tier material.
	/// For example, 21 becomes 31 and takes mat[19]. Codes of 40 and above keep their material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find ("c" + hucrecicekisimleri [hc1].ToString()).transform.position = new Vector3 (1000f, 1000f, 1000f);
		hucrekod[hc1]=0;
		hucrekod[hc2]=hucrekod[hc2]+10;
		if(hucrekod[hc2]<20){
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+6];
		}else{
			if(hucrekod[hc2]<30){
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+12];
			}else{
				if(hucrekod[hc2]<40){
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+18];
				}
			}
		}
	}

	/// <summary>
	/// Returns 2 when both cells are jokers, 1 when exactly one is a joker or both codes are equal,
	/// and 0 otherwise. When the joker is the target, hc2 takes the mover's code and the cells swap
	/// object numbers. The mover standing at hc2 thus stays, and cicegibirlestir parks the joker
	/// object through hc1.
	/// </summary>
	int hamleyikontrolet(){
		int jc1=0;
		
		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
			jc1 = 2;	
		}else {			
			if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
				if(hucrekod[hc2]==100){
					hucrekod[hc2]=hucrekod[hc1];
					int dc=hucrecicekisimleri[hc1];
					hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
					hucrecicekisimleri[hc2]=dc;
				}
				jc1=1;
			}else{					
				
				
				if(hucrekod[hc1] == hucrekod[hc2])		{
					jc1=1;
				}
			}
		}
		return jc1;
	}
	
	/// <summary>
	/// Marks with 2 each waiting second-target slot whose cell is one of the completed burst
	/// neighbours and whose colour matches, and returns true if any was marked.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool je=false;	
		for(int i=1;i<9;i++){
			for(int j=1;j<=hedef2sayi;j++){	
				if(jokercevresitamamlanancicek[i]==hedef2[j]){
					if(hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j]){
						if(hedef2kontrol[j]==0){
							hedef2kontrol[j]=2; je=true;
						}
					}
				}	
			}
		}
		return je;
	}
	
	/// <summary>
	/// Collects the neighbours holding 31–49 into jokercevresitamamlanancicek from slot 1, sets
	/// tamamlananciceksayisi, and gives each a target dizitcy[code % 10]. For example, a neighbour
	/// with 32 gets dizitcy[2].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool jc15 = false;
		int index=1;
		for(int i=1;i<9;i++){
			jokercevresitamamlanancicek[i]=0; 
		}
		for(int i=1;i<=jokerchs;i++){
			if((hucrekod[jokercevresi[i]]>30) &&(hucrekod[jokercevresi[i]]<50)){
				jc15=true;
				jokercevresitamamlanancicek[index]=jokercevresi[i];
				tamamlananciceksayisi=index;
				index++;
			}
		}
		if(jc15){
			for (int i=1;i<=tamamlananciceksayisi;i++) {
				dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		return jc15;
	}
	
	/// <summary>
	/// Used when hedef1yerinegotur is false: the completed neighbours are emptied without being
	/// counted.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for(int i=1;i<=jokerchs;i++){
			if((hucrekod[jokercevresi[i]]>30) &&(hucrekod[jokercevresi[i]]<50)){
				hucrekod[jokercevresi[i]]=0; 
			}
		}	
	}
	
	/// <summary>
	/// Counts each completed neighbour into hedeftcs by colour, or into slot 1 when hedefyeriaynimi
	/// is set, empties its cell and plays the particles of the colours seen.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool jc2=false;
		bool jc3=false;
		bool jc4=false;
		bool jc5=false;
		for(int i=1;i<=jokerchs;i++){
			if((hucrekod[jokercevresi[i]]>30) &&(hucrekod[jokercevresi[i]]<50)){
				
				
				if(hedefyeriaynimi==true){
					jc2=true;
					hedeftcs[1]=hedeftcs[1]+1;
				}else{
					hedeftcs[hucrekod[jokercevresi[i]]%10]=hedeftcs[hucrekod[jokercevresi[i]]%10]+1;
					if(hucrekod[jokercevresi[i]]%10==1){
						jc2=true;
					}
					if(hucrekod[jokercevresi[i]]%10==2){
						jc3=true;
					}
					if(hucrekod[jokercevresi[i]]%10==3){
						jc4=true;
					}
					if(hucrekod[jokercevresi[i]]%10==4){
						jc5=true;
					}
				}
				hucrekod[jokercevresi[i]]=0; 
			}
		}	
		efekpuantablosunda(jc2,jc3,jc4,jc5);
	}
	
	/// <summary>
	/// Puts the three score particles on dizitcy[1..3], plays those whose flag is set, and rewrites
	/// the htext labels as target/count, for example "4/1".
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3,bool efek4){	
		GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
		
		if(efek1==true){
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();	
		}
		if(efek2==true){
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();	
		}
		if(efek3==true){
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();	
		}
		
		
		GameObject.Find("htext1").GetComponent<TextMesh>().text = (hedefcs[1]).ToString()+"/"+(hedeftcs[1]).ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = (hedefcs[2]).ToString()+"/"+(hedeftcs[2]).ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = (hedefcs[3]).ToString()+"/"+(hedeftcs[3]).ToString();
	}
	
	/// <summary>
	/// Counts the non-zero queue entries and appends every burst neighbour that is still a joker
	/// after them. It returns true if any was appended.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool jc1 = false;
		int ji = 0;
		for(int i=1;i<=15;i++){
			if(jokercevjoker[i]>0){
				ji++;
				jokercevjoker[ji]=jokercevjoker[i];
			}
		}
		ji = 0;
		for (int i=1;i<15;i++) {
			if(jokercevjoker[i]>0){
				ji++;
			}
		}
		for(int i=1;i<9;i++){
			if(hucrekod[jokercevresi[i]]==100){
				ji++;
				jokercevjoker[ji]=jokercevresi[i];
				jc1=true;
			}
		}
		return jc1;
	}
	
	/// <summary>
	/// Each frame moves every collected flower a fraction hiz of its remaining distance, using its
	/// current position as the Lerp start. hiz grows by 7 per second, so after about 0.14 s the
	/// first flower lands exactly and drm advances (306→307, 327→328).
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz=hiz+Time.deltaTime*7f;
		buyukluk=buyukluk-(Time.deltaTime*7f);
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(hedefyeriaynimi==false){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizijokertcy[i], hiz);
			}else{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizitcy[1], hiz);
			}
		}
		if(hedefyeriaynimi==false){
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1]){
				drm=drm+1;
			}}else{
				if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]){
					drm=drm+1;
				}
			}
	}
	
	/// <summary>
	/// Resets the scale and hiz and moves the flower i units toward −z, so overlapping flowers keep
	/// distinct depths.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk=cicekbuyuklugu;
		hiz=0f;
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f,0f,-i);
		}
	}
	
	/// <summary>
	/// Grows all collected flowers together at 11 per second; the calling state decides when to
	/// stop.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk=buyukluk+(Time.deltaTime*11f);
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	
	/// <summary>
	/// Shrinks at 9 per second and parks each flower once the scale reaches 0 or below.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk=buyukluk-(Time.deltaTime*9f);
		for(int i=1;i<=tamamlananciceksayisi;i++){
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f,1000f,1000f);
			}
		}
	}
	
	/// <summary>
	/// Flies each jokerefek from s1 to its neighbour in 1 s. All arrive together, so jokerefek1
	/// arriving parks them and advances drm (301→302, 322→323).
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		
		hiz=hiz+Time.deltaTime;
		for(int i=1;i<=jokerchs;i++){
			GameObject.Find("jokerefek"+i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]]){
			for(int i=1;i<=jokerchs;i++){
				GameObject.Find("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			drm=drm+1;
		}
		
	}
	
	/// <summary>
	/// Starts a burst at s1: fills jokercevresi and jokerchs, stacks one jokerefek per neighbour on
	/// s1 and parks the rest of the eight, then hides the consumed flowers (both move cells when s2
	/// is true, otherwise only s1) and plays the burst particles there.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2){
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul (s1);
		jokerchs=0;
		for (int i=1;i<9;i++) {
			if(jokercevresi[i]>0){
				jokerchs++;
			}
		}
		for(int i=1;i<=jokerchs;i++){
			GameObject.Find("jokerefek"+i.ToString()).transform.position=dizihucrenokta[s1];
		}
		for(int i=jokerchs+1;i<=8;i++){
			GameObject.Find("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		}
		if(s2==true){
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f,1000f,1000f);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
		}else{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000f,1000f,1000f);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// Raises by one tier every neighbour with a code of 1–49; empty cells and jokers keep their
	/// codes.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for(int i=1;i<=jokerchs;i++){
			
			if(jokercevresi[i]>0){
				if(hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0){
					ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);}
			}
			
		}
	}
	
	/// <summary>
	/// Adds 10 and picks the tier material. For example, 3 becomes 13 and takes mat[9], while 23
	/// becomes 33 and takes mat[21].
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		
		hucrekod[s1]=hucrekod[s1]+10;
		if(hucrekod[s1]<20){
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+6];
		}else{
			if(hucrekod[s1]<30){
				GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+12];
			}else{
				if(hucrekod[s1]<40){
					GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+18];
				}
			}
		}
	}
	
	/// <summary>
	/// Adds one flower to a random free cell in the bolum's range, skipping bug cells while
	/// bocekvar is set. With exactly one free cell, no flower is added.
	/// </summary>
	void boshucreyeyenicicekata(){
		int j;
		int u=5;
		j=0;
		int l=0;
		int g1=0;
		// bolum 0 and 3 draw from cells 1–16.
		if(bolum==0){
			l=1;
			g1=hs;
		}else{
			if(bolum==1){
				l=23;
				g1=hs;
			}else{
				if(bolum==2){
					l=17;
					g1=22;
				}else{
					if(bolum==3){
						l=1;
						g1=16;									
					}
				}
			}
		}
		for(int i=0;i<=hs;i++){
			boshucrelerisec[i]=0;
		}
		for (int i=l; i<=g1; i++) {
			if(bocekvar==false){
				if (hucrekod [i] == 0) {
					j++;
					boshucrelerisec[j]=i;
				}	
			}else{
				if(hucrekod[i]==0 && hucrebocek[i]==0){
					j++;
					boshucrelerisec[j]=i;
				}
			}
		}
		if (j > 1) {
			// Random.Range with integers excludes the maximum, so the pick covers candidates 1..j
			// and the code covers 1..renksayisi.
			j=UnityEngine.Random.Range(1,j+1);
			j=boshucrelerisec[j];
			hucrekod [j] = UnityEngine.Random.Range (1, renksayisi + 1);
			
			// Half the spawns count toward jokersirasi. For example, the fifth such count hits 5
			// and overrides the colour with 100.
			switch(UnityEngine.Random.Range(1,3)){
			case 1:
				break;
			case 2:
				jokersirasi++;
				if(jokersirasi%5==0){
					hucrekod[j]=100;
				}
				break;
			}
			
			
			
			if(hucrekod [j] ==100){
				GameObject.Find("c" + hucrecicekisimleri[j]).GetComponent<Renderer>().material = mat[0];
			}else{
				GameObject.Find("c" + hucrecicekisimleri[j]).GetComponent<Renderer>().material = mat[hucrekod[j]];
			}
			GameObject.Find("c" + hucrecicekisimleri[j]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			switch (hucrekod[j]) {
			case 1:
				GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f,0,0,0.6f);
				break;
			case 2:
				GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f,255f,0f,0.6f);
				break;
			case 3:
				GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255f,0f,0.6f);
				break;
			case 4:
				GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255f,255f,0.6f);
				break;
			case 5:
				GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255f,0.6f);
				break;
			case 6:
				GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f,0,255f,0.6f);
				break;
			}
			GameObject.Find ("c" + hucrecicekisimleri[j].ToString()).GetComponent<MeshRenderer>().enabled = true;
			// Reuses the empty cell's parked object, so the new flower appears at the cell at
			// normal scale.
			GameObject.Find ("c" + hucrecicekisimleri[j].ToString()).transform.position = dizihucrenokta [j];
			
			
		}
	}
	
	/// <summary>
	/// Move into an empty cell: hc2 takes hc1's code and object number, hc1 becomes empty and keeps
	/// the empty cell's parked object, so each cell still owns one object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int k1=hucrecicekisimleri [hc2];
		
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=k1;
		
	}
	/// <summary>
	/// Slides the moving flower from hc1 to hc2 at 11 per second (about 0.09 s), then advances drm
	/// from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz=hiz+(Time.deltaTime*11f);
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc1], dizihucrenokta [hc2], hiz);
		if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc2]) {
			drm=drm+1;
		
		}
	}
	
	/// <summary>
	/// Reverse slide back to hc1, advancing drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz=hiz+(Time.deltaTime*11f);
		GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [hc1], hiz);
		
		if (GameObject.Find (hareketlicicek).transform.position ==dizihucrenokta [hc1]) {
			
			
			drm=drm+1;
		}
	}
	
	/// <summary>
	/// Sets the cell's particle start colour from the code's last digit, and plays the particles
	/// only for codes below 20. For example, 12 sets the second colour and plays, while 22 only
	/// sets it.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){
		switch (hucrekod[s1]%10) {
		case 1:
			GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f,0,0,0.6f);
			break;
		case 2:
			GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f,255f,0f,0.6f);
			break;
		case 3:
			GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255f,0f,0.6f);
			break;
		case 4:
			GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255f,255f,0.6f);
			break;
		case 5:
			GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255f,0.6f);
			break;
		case 6:
			GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f,0,255f,0.6f);
			break;
		}
		if (hucrekod [s1] < 20) {
			GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().Play();
		}
	}
	
	/// <summary>
	/// Finds hc1 as the cell whose object name equals hareketlicicek, keeping the old hc1 when none
	/// matches. hc2 comes from the table, for example cell 6 with direction 2 gives 10, and is 0
	/// when the step leaves the grid. A direction outside 1–4 keeps the old hc2.
	/// </summary>
	void hareketlicicekneredennereye(){
		for (int i=1; i<=hs; i++) {
			if(hareketlicicek=="c" + hucrecicekisimleri[i].ToString()){
				hc1=i;
			}
		}
		switch (hc1){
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
	/// Spends one life from cansayisi. With 0 lives the result would be −1, so nothing is saved and
	/// false leads to the no-lives screen. When lives drop from the maximum, for example from 5 to
	/// 4 with a maximum of 5, canzaman is stamped now to start the refill clock. On success, the
	/// board and HUD are reset.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool dn = true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can--;
		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi", can);
			if (can == PlayerPrefs.GetInt ("maxcansayisi") - 1) {
				PlayerPrefs.SetString ("canzaman", DateTime.Now.ToString ());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		} else {
			dn=false;
		}
		return dn;
	}
	
	/// <summary>
	/// Clears the helper scripts' state fields and reklam, then shows the HUD with the move count
	/// and the target/count labels.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level24kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level24kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level24kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level24kodtektaroyna>().drm1=0;
		GameObject.Find ("script").GetComponent<level24kodReklam> ().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find ("htext1").GetComponent<TextMesh>().text = (hedefcs[1]).ToString()+"/"+(hedeftcs[1]).ToString();
		GameObject.Find ("htext2").GetComponent<TextMesh>().text = (hedefcs[2]).ToString()+"/"+(hedeftcs[2]).ToString();
		GameObject.Find ("htext3").GetComponent<TextMesh>().text = (hedefcs[3]).ToString()+"/"+(hedeftcs[3]).ToString();
	}
	
	/// <summary>
	/// Parks the three score particles at the offscreen spot and leaves them stopped.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find("particlecicektamamlandi").transform.position=new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position=new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position=new Vector3(1000f,1000f,1000f);
		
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
	/// Resets one game: 62 moves, a target of 4 for each colour with counts at 0, the second-target
	/// tables and the spawn counter. Every cell then gets a random code of 1–3, and cells 3, 7, 10
	/// and 14 are set to jokers.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi = 62;
		hedef1yerinegotur =true;
		hedefyeriaynimi=false;
		bocekvar = false;
		
		
		bolum=0;
		hangihedef=1;
		hedefcs[1]=4;
		hedefcs[2]=4;
		hedefcs[3]=4;
		hedefcs[4]=4;
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		
		
		
		
		reklam15saniye=true;
		
		
		hedef2[1] = 1;
		hedef2[2] = 8;
		hedef2[3] = 11;
		hedef2[4] = 14;
		hedef2[5] = 27;
		hedef2[6] = 30;
		hedef2[7] = 33;
		hedef2[8] = 40;
		
		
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
		
		// With hangihedef 2, each slot's flower and background marker are placed on its cell at
		// 0.8 scale and separated in depth.
		if(hangihedef==2){
			
			for(int i=1;i<=hedef2sayi;i++){
				GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1f);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1f);
				GameObject.Find("hedef2cicek"+i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position = dizihucrenokta[hedef2[i]];				
				GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate (0f, 0f, -1f);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate (0f, 0f, 0.5f);
			}
		}
		jokersirasi=0;
		
		bocekseviye=1;
		bocekseviyeRengi();
		
		for(int i=1; i<=hs; i++) {
			GameObject.Find ("c" + i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
		}
		
		
		
		
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		
		// Parks every c object hidden and restores the identity mapping of cells to objects.
		for (int i=1;i<=hs;i++) {
			GameObject.Find ("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find ("c" + i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			hucrekod[i]=0;
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
		}
		// Slot 0 stays empty, so reads through an empty neighbour slot see code 0.
		hucrekod[0]=0;
		
		for (int i=1;i<=hs;i++) {
			hucrekod[i]= UnityEngine.Random.Range (1, renksayisi+1);
		}	
		hucrekod[3]=100;
		hucrekod[7]=100;
		hucrekod[10]=100;
		hucrekod[14]=100;
		
		if(bocekvar){
			for(int i=1;i<=hs;i++){
				hucrebocekisimleri[i]=0;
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
			
			
			int k=0;
			for(int i=1;i<=hs;i++){
				
				if(hucrebocek[i]==1){
					hucrekod[i]=0;
					k++;
					hucrebocekisimleri [i]=k;
				}
				
			}
		}
		// Codes here are 1–3 or 100, so each cell takes mat[code] or mat[0] and is shown on its
		// cell position.
		for (int i=1;i<=hs;i++) {
			if(hucrekod[i]==100){
				GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[0];}
			else{
				if(hucrekod[i]>20){
					GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i]%10+12];
				}else{
					if(hucrekod[i]>10){
						GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i]%10+6];
					}else{
						GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i]];
					}
				}
			}
			if(hucrekod[i]>0){
				if(hucrekod[i]!=9){
					GameObject.Find ("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find ("c" + i.ToString()).transform.position = dizihucrenokta[i];
				}
			}
		}
		
		for(int i=1;i<=12;i++){
		}
		
		int bocekkk2=1;
		for (int i=1;i<=hs;i++) {
			if (hucrebocek [i] == 1) {
				GameObject.Find ("bocek" + bocekkk2.ToString ()).transform.position = dizihucrenokta [i];
				bocekkk2++;
			}
		}
		
		// Each second-target flight starts 10 units toward −z from its slot's cell.
		for(int i=1;i<=hedef2sayi;i++){
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z=gecicibaslangicnokta[i].z-10f;
		}
		
		
		efekleri1000gotur();
	}	
}
