/*
 * Runs one level of a 40-cell merge board as a frame-by-frame state machine driven from Update.
 * Awake records each cell's scene position and parks the numbered c objects far away, and Update
 * handles no case 0, so nothing happens until drm holds a handled value; case 1 then spends one
 * stored cansayisi unit through PlayerPrefs and ciceklerinilkhali deals a fresh board. Each move
 * waits for the public myonu and hareketlicicek inputs, slides the named piece to the neighbour
 * given by a fixed table, and then merges, shifts or bounces it, scores completed pieces (codes 31
 * to 49) and chained code-100 explosions. A shift or merge that does not meet the goal ends in
 * states 42 and 43, which spawn one piece and lower hamlesayisi. Three side machines, drmbocek1,
 * drmbocek2 and drmh2, run after the main switch in the same Update call, and several main states
 * wait for them to return to 0. Animations share fields such as hiz, buyukluk and sayac, so each
 * one resets them before it starts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class level74kodgame : MonoBehaviour
{
  /// <summary>
  /// Camera position saved by hamlesifirlandipenceresi just before it moves the camera to the panel
  /// at (-202.5, -200); case 60 puts the camera back here when play resumes.
  /// </summary>
  private Vector3 kameranokta;
  /// <summary>
  /// True while at least one cell has hucrebocek set to 1; the recount loops after each removal
  /// keep it in step. While true, case 41 routes through the bocekseviye pass at state 400, and
  /// boshucreyeyenicicekata skips flagged cells.
  /// </summary>
  private bool bocekvar;
  /// <summary>
  /// Step of the second switch inside tamamlanancicekyerinegit. It reaches 100 only after its bocek
  /// handling ends, and drm1 case 8 waits for exactly that value before sending drm back to 19.
  /// </summary>
  private int drmbocek;
  /// <summary>
  /// State of the side machine in Update that shrinks and removes bocek objects standing in the
  /// current jokercevresi ring; 0 means idle. States 315, 330, 3040, 3230 and 3250 hold while it is
  /// nonzero.
  /// </summary>
  private int drmbocek1;
  /// <summary>
  /// State of the side machine that sends bocektopgonder objects along each pair in bocektopnereden
  /// and bocektopnereye and then removes the bocek at each target cell; 0 means idle.
  /// </summary>
  private int drmbocek2;
  /// <summary>
  /// Scale used by the drmh2 animation, kept apart from buyukluk so the marker animation can run
  /// while the main machine animates other pieces.
  /// </summary>
  private float h2buyukluk;
  private float h2hiz;
  /// <summary>
  /// Shared by drmbocek1 and the drmbocek switch in tamamlanancicekyerinegit: Lerp progress while
  /// shots fly, then a scale counting down from 1 while bocek objects shrink.
  /// </summary>
  private float hizbocek;
  /// <summary>
  /// Lerp progress for the drmbocek2 shots in its case 2, then a scale falling from 1 in its case
  /// 4.
  /// </summary>
  private float hizbocek2;
  /// <summary>
  /// Board section 0 to 3. ciceklerinilkhali sets it to 0 and states 500 and 502 raise it to 2 and
  /// 3; it selects the cell range boshucreyeyenicicekata fills and the branch state 19 takes.
  /// </summary>
  private int bolum;
  /// <summary>
  /// Counts how often the spawn coin flip in boshucreyeyenicicekata came up 2; every fourth such
  /// flip turns the new piece into code 100. ciceklerinilkhali resets it to 0.
  /// </summary>
  private int jokersirasi;
  /// <summary>
  /// Number of filled slots in jokercevresitamamlanancicek, counted from slot 1 upward.
  /// </summary>
  private int tamamlananciceksayisi;
  /// <summary>
  /// Count of nonzero slots in jokercevresi. The neighbour table fills slots from 1 without gaps,
  /// so loops over 1..jokerchs visit exactly the current ring.
  /// </summary>
  private int jokerchs;
  /// <summary>
  /// Main state of Update. Other components can read or set it because it is public.
  /// </summary>
  public int drm;
  /// <summary>
  /// When true, every scored piece flies to dizitcy[1] and counts into hedeftcs[1], whatever its
  /// colour digit; ciceklerinilkhali sets it to true.
  /// </summary>
  private bool hedefyeriaynimi;
  /// <summary>
  /// Step of the first switch in tamamlanancicekyerinegit; state 16 sets it to 1 before handing
  /// over through 17 and 18.
  /// </summary>
  private int drm1;
  /// <summary>
  /// Marker animation state: 0 idle, 1 to 6 animate every hedef2 marker whose hedef2kontrol is 2.
  /// State 19 and states 309 and 330 wait while it is nonzero.
  /// </summary>
  public int drmh2;
  /// <summary>
  /// Moves left: 60 at round start. State 43 lowers it and sends drm to 50 when it reaches 0;
  /// hedeftamamlandimikontrolet also lowers it when the goal is met.
  /// </summary>
  private int hamlesayisi;
  /// <summary>
  /// Public flag, true only between state 5 and the moment myonu becomes positive in state 6.
  /// </summary>
  public bool hamlezamani;
  /// <summary>
  /// Public direction code 1 to 4 read by hareketlicicekneredennereye. Any value above 0 ends the
  /// wait in state 6, and it is set back to 0 once used.
  /// </summary>
  public int myonu;
  /// <summary>
  /// Public GameObject name of the piece to move. It is matched against "c" + hucrecicekisimleri[i]
  /// to find hc1, and the slide animations look the object up by this name each frame.
  /// </summary>
  public string hareketlicicek;
  private int can;
  /// <summary>
  /// Shared scale for the grow and shrink steps of scored pieces; each sequence sets it back to
  /// cicekbuyuklugu before starting.
  /// </summary>
  private float buyukluk;
  /// <summary>
  /// Slot index 1 to 4 into dizitcy for the piece sent off by tamamlanancicekyerinegit: its colour
  /// digit, or 1 when hedefyeriaynimi is true.
  /// </summary>
  private int tckodu;
  /// <summary>
  /// 1 or 2. Only 2 enables the hedef2 checks in states 17, 304 and 325 and the marker setup in
  /// ciceklerinilkhali, which sets it to 1.
  /// </summary>
  private int hangihedef;
  /// <summary>
  /// Index 1 to 5 into matbocek. It rises at each state-400 pass where the bocek count has not
  /// changed; at 5 one bocek moves and eats a piece, and state 408 sets it back to 1.
  /// </summary>
  private int bocekseviye;
  private Material matx;
  /// <summary>
  /// Number of colour digits a spawned or dealt piece can take: Random.Range(1, renksayisi + 1)
  /// gives 1 to 4.
  /// </summary>
  private int renksayisi;
  /// <summary>
  /// Source and destination cells of the current move, 1 to 40. An hc2 of 0 means the table gave no
  /// neighbour; cell 0 is never filled, so indexing with 0 reads an empty cell.
  /// </summary>
  private int hc1;
  private int hc2;
  /// <summary>
  /// Shared Lerp progress, or in states 404 and 405 a scale. Vector3.Lerp clamps t to 1, so the
  /// position equality checks pass once hiz reaches 1.
  /// </summary>
  private float hiz;
  /// <summary>
  /// Frame counters for fixed waits, so these pauses last a number of frames, not seconds; sayac1
  /// serves states 3090 and 3210 only.
  /// </summary>
  private int sayac;
  private int sayac1;
  /// <summary>
  /// Set true by ciceklerinilkhali and cleared the first time hamlesifirlandipenceresi runs, so the
  /// arti1hamle offer is enabled at most once per dealt board.
  /// </summary>
  private bool reklam15saniye;
  /// <summary>
  /// Seconds left until the next cansayisi unit, recomputed every frame in state 202.
  /// </summary>
  private double fark;
  private double fark1;
  /// <summary>
  /// Seconds per cansayisi unit, read once from the "cansure" key in state 201.
  /// </summary>
  private int sure;
  /// <summary>
  /// Cell of the code-100 piece taken off jokercevjoker in state 321; states 322 onward work on its
  /// ring.
  /// </summary>
  private int jhucresi;
  /// <summary>
  /// When true, scored pieces fly to their slot and raise hedeftcs; when false they shrink in
  /// place, their codes are cleared, drm1 case 5 jumps straight to 8, and only drmh2 case 5 counts
  /// hedef2 markers.
  /// </summary>
  private bool hedef1yerinegotur;
  /// <summary>
  /// Bocek count from the last state-400 pass; the next pass compares against it to decide whether
  /// bocekseviye rises.
  /// </summary>
  private int boceksayisi;
  /// <summary>
  /// Source and target cells of the bocek that moves in states 402 to 406.
  /// </summary>
  private int bocekhucre1;
  private int bocekhucre2;
  /// <summary>
  /// Slot positions 1 to 4 (index 0 unused), read from htc1 to htc4 and used as fly targets indexed
  /// by colour digit.
  /// </summary>
  private Vector3[] dizitcy = new Vector3[5];
  /// <summary>
  /// Camera stops, all at z -10: 0 is the play view used when bolum is not 1, 1 to 3 are the intro
  /// pan in kamerayihareketettir, and 3 to 5 are the section moves.
  /// </summary>
  private Vector3[] dizicamera = new Vector3[7];
  /// <summary>
  /// Needed and reached counts per slot 1 to 4. Only slot 1 decides the goal in
  /// hedeftamamlandimikontrolet and is shown in htext1 as needed/reached.
  /// </summary>
  private int[] hedefcs = new int[5];
  private int[] hedeftcs = new int[5];
  /// <summary>
  /// Cells holding hedef2 markers, slots 1 to hedef2sayi.
  /// </summary>
  private int[] hedef2 = new int[9];
  /// <summary>
  /// Per marker: 0 pending, 2 matched and waiting for the drmh2 animation, 1 done.
  /// </summary>
  private int[] hedef2kontrol = new int[9];
  /// <summary>
  /// Per marker: the colour digit a completed piece must have to match it, also used as the dizitcy
  /// slot its marker flies to.
  /// </summary>
  private int[] hedef2kontrol1 = new int[9];
  private Vector3[] hedef2cicekyerleri = new Vector3[9];
  /// <summary>
  /// Resting scale of the c objects; grow and shrink steps start from or reset to this value.
  /// </summary>
  private float cicekbuyuklugu = 1.3f;
  /// <summary>
  /// Step of kamerayihareketettir: 1 pans, 2 holds, 3 pans and ends.
  /// </summary>
  private int ky = 1;
  /// <summary>
  /// Cell count. Per-cell arrays have 41 slots so cells index 1 to 40 directly; index 0 stays 0 and
  /// stands for no cell.
  /// </summary>
  private int hs = 40;
  private int hedef2sayi = 8;
  /// <summary>
  /// Scene position of each cell, captured from objects c1 to c40 in Awake before they are moved
  /// away; it is the only record of the board layout.
  /// </summary>
  private Vector3[] dizihucrenokta = new Vector3[41];
  /// <summary>
  /// Number of the c object now shown in cell i. It starts as i and is swapped as pieces move, so
  /// object number and cell diverge; always go through this array to find a cell's object.
  /// </summary>
  private int[] hucrecicekisimleri = new int[41];
  /// <summary>
  /// Cell code: 0 empty, ones digit the colour 1 to 4, tens digit the merge stage, 100 a joker.
  /// Codes 31 to 49 count as completed. For example colour 2 merged three times runs 2, 12, 22, 32.
  /// </summary>
  private int[] hucrekod = new int[41];
  /// <summary>
  /// 1 where a bocek stands; such cells block moves and spawns.
  /// </summary>
  private int[] hucrebocek = new int[41];
  /// <summary>
  /// Number of the bocek object standing in each cell, given in order by ciceklerinilkhali and
  /// carried along by state 406.
  /// </summary>
  private int[] hucrebocekisimleri = new int[41];
  /// <summary>
  /// Scratch list of candidate empty cells for boshucreyeyenicicekata, packed from slot 1.
  /// </summary>
  private int[] boshucrelerisec = new int[41];
  /// <summary>
  /// Queue in slots 1 to 15 of cells whose code-100 piece still has to explode in the chain; 0
  /// marks a free slot.
  /// </summary>
  private int[] jokercevjoker = new int[41];
  /// <summary>
  /// Fly target for each slot of jokercevresitamamlanancicek, taken from dizitcy by colour digit.
  /// </summary>
  private Vector3[] dizijokertcy = new Vector3[9];
  /// <summary>
  /// Neighbour cells of the cell last passed to jokercevresinibul, packed in slots 1 to 8.
  /// </summary>
  private int[] jokercevresi = new int[9];
  /// <summary>
  /// Completed cells found in the current ring, packed from slot 1.
  /// </summary>
  private int[] jokercevresitamamlanancicek = new int[9];
  /// <summary>
  /// Slot 0 is the joker material, then blocks of six per stage: 1 to 6 stage 0, 7 to 12 stage 1
  /// (colour + 6), 13 to 18 stage 2 (colour + 12), 19 to 24 stage 3 (colour + 18). Awake fills them
  /// in that order.
  /// </summary>
  private Material[] mat = new Material[25];
  /// <summary>
  /// Indexed by bocekseviye, 1 to 5; slot 0 stays unset.
  /// </summary>
  private Material[] matbocek = new Material[6];
  /// <summary>
  /// Static, so it is built on first use in hamlesifirlandipenceresi and shared by every instance.
  /// </summary>
  private static Dictionary<string, int> dilsirasi;
  /// <summary>
  /// Start points for the drmh2 flight: each hedef2 cell's position moved 10 units along -z, set in
  /// ciceklerinilkhali.
  /// </summary>
  private Vector3[] gecicibaslangicnokta = new Vector3[10];
  private int[,] jokercevresi2 = new int[9, 9];
  /// <summary>
  /// Shot pairs in slots 1 to 16, cleared and filled by
  /// jokercevresindetamamlanancicekcevresindebocekvarmi: pair i runs from a completed cell to a
  /// neighbouring bocek cell.
  /// </summary>
  private int[] bocektopnereden = new int[17];
  private int[] bocektopnereye = new int[17];
  /// <summary>
  /// Separate neighbour scratch for jokercevresinibul1, so that lookup leaves the jokercevresi ring
  /// in use by Update untouched.
  /// </summary>
  private int[] jokercevresi2a = new int[9];

  /// <summary>
  /// Caches scene data by object name and hides the score display; the camera stays parked far from
  /// the board until state 2 or 4 moves it.
  /// </summary>
  private void Awake()
  {
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		this.hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		this.hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		this.hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		this.hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		this.hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
		this.hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
		// Fixed camera stops for the intro pan and the section moves.
		this.dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
		this.dizicamera[1] = new Vector3(0.3f, -11f, -10f);
		this.dizicamera[2] = new Vector3(0.3f, 15f, -10f);
		this.dizicamera[3] = new Vector3(0.3f, -5f, -10f);
		this.dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
		this.dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
		this.dizicamera[6] = new Vector3(0.3f, 15f, -10f);
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		this.hamlezamani = false;
		this.renksayisi = 4;
		this.hiz = 0f;
    this.sayac = 0;
		this.drmh2 = 0;
		// Renderer.material gives each renderer's own material instance; the mat array is laid out
		// in blocks of six per stage so code % 10 plus a stage offset picks the entry.
		this.mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		this.mat[1] = GameObject.Find("mc1").GetComponent<Renderer>().material;
		this.mat[2] = GameObject.Find("mc5").GetComponent<Renderer>().material;
		this.mat[3] = GameObject.Find("mc21").GetComponent<Renderer>().material;
		this.mat[4] = GameObject.Find("mc9").GetComponent<Renderer>().material;
		this.mat[5] = GameObject.Find("mc17").GetComponent<Renderer>().material;
		this.mat[6] = GameObject.Find("mc13").GetComponent<Renderer>().material;
		this.mat[7] = GameObject.Find("mc2").GetComponent<Renderer>().material;
		this.mat[8] = GameObject.Find("mc6").GetComponent<Renderer>().material;
		this.mat[9] = GameObject.Find("mc22").GetComponent<Renderer>().material;
		this.mat[10] = GameObject.Find("mc10").GetComponent<Renderer>().material;
		this.mat[11] = GameObject.Find("mc18").GetComponent<Renderer>().material;
		this.mat[12] = GameObject.Find("mc14").GetComponent<Renderer>().material;
		this.mat[13] = GameObject.Find("mc3").GetComponent<Renderer>().material;
		this.mat[14] = GameObject.Find("mc7").GetComponent<Renderer>().material;
		this.mat[15] = GameObject.Find("mc23").GetComponent<Renderer>().material;
		this.mat[16] = GameObject.Find("mc11").GetComponent<Renderer>().material;
		this.mat[17] = GameObject.Find("mc19").GetComponent<Renderer>().material;
		this.mat[18] = GameObject.Find("mc15").GetComponent<Renderer>().material;
		this.mat[19] = GameObject.Find("mc4").GetComponent<Renderer>().material;
		this.mat[20] = GameObject.Find("mc8").GetComponent<Renderer>().material;
		this.mat[21] = GameObject.Find("mc24").GetComponent<Renderer>().material;
		this.mat[22] = GameObject.Find("mc12").GetComponent<Renderer>().material;
		this.mat[23] = GameObject.Find("mc20").GetComponent<Renderer>().material;
		this.mat[24] = GameObject.Find("mc16").GetComponent<Renderer>().material;
		// Bocek materials fill slots 1 to 5 so bocekseviye can index them directly.
		this.matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		this.matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		this.matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		this.matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		this.matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		// htc1 to htc4 supply the slot positions; only their renderers are disabled below, so the
		// positions stay valid.
		this.tamamlananciceklerinyerleri();
		// Records each cell's position and then parks the object at 1000, so the board shows only
		// what ciceklerinilkhali places later.
		for (int i = 1; i <= this.hs; i++)
		{
			this.dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
			GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
		}
		// Score display stays hidden until state 2 turns it on.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
	}

  /// <summary>
  /// Copies the htc1 to htc4 positions into dizitcy slots 1 to 4. States 4 and the section camera
  /// moves call it again, so slot targets are re-read after the camera has moved.
  /// </summary>
  private void tamamlananciceklerinyerleri()
  {
    this.dizitcy[1] = GameObject.Find("htc1").transform.position;
    this.dizitcy[2] = GameObject.Find("htc2").transform.position;
    this.dizitcy[3] = GameObject.Find("htc3").transform.position;
    this.dizitcy[4] = GameObject.Find("htc4").transform.position;
  }

  /// <summary>
  /// Start runs after Awake, which has already read materials from the objects found by name; it
  /// then destroys the "materyaller" object.
  /// </summary>
  private void Start()
  {
    UnityEngine.Object.Destroy(GameObject.Find("materyaller"));
  }

  /// <summary>
  /// Intro pan, stepped once per frame from state 3. Step 1 moves from dizicamera[1] to [2] at half
  /// of deltaTime, so about 2 seconds; step 2 holds 11 frames (sayac 1 to 10 break, 11 moves on);
  /// step 3 moves to [3] at twice deltaTime, about 0.5 seconds, then raises drm from 3 to 4.
  /// </summary>
  private void kamerayihareketettir()
  {
    switch (this.ky)
    {
      // Lerp clamps at 1, so the exact equality check passes on the first frame hiz reaches 1.
      case 1:
        this.hiz += Time.deltaTime / 2f;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[1], this.dizicamera[2], this.hiz);
        if (GameObject.Find("Main Camera").transform.position != this.dizicamera[2])
          break;
        this.sayac = 0;
        this.ky = 2;
        this.hiz = 0f;
        break;
      // Pause before the second pan, counted in frames.
      case 2:
        ++this.sayac;
        if (this.sayac <= 10)
          break;
        this.ky = 3;
        this.hiz = 0f;
        break;
      // Raising drm here hands control from state 3 to state 4.
      case 3:
        this.hiz += Time.deltaTime * 2f;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[2], this.dizicamera[3], this.hiz);
        if (GameObject.Find("Main Camera").transform.position != this.dizicamera[3])
          break;
        ++this.drm;
        break;
    }
  }

  /// <summary>
  /// Main state switch first, then the drmbocek1, drmbocek2 and drmh2 side machines, each stepping
  /// once per call, so a side machine started by the main switch takes its first step in the same
  /// frame.
  /// </summary>
  private void Update()
  {
    switch (this.drm)
    {
      // cansayisinibirAzalt deals the board when a stored unit is available; otherwise state 200
      // shows the waiting screen.
      case 1:
        if (this.cansayisinibirAzalt())
        {
          this.drm = 2;
          break;
        }
        this.drm = 200;
        break;
      // ciceklerinilkhali, run through cansayisinibirAzalt in state 1, sets bolum to 0, so as
      // written this takes the else branch: the camera jumps to dizicamera[0] and the intro pan is
      // skipped.
      case 2:
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        // Intro pan path; it starts ky at 1 with hiz 0 and ends in state 4 through
        // kamerayihareketettir.
        if (this.bolum == 1)
        {
          this.hiz = 0f;
          this.ky = 1;
          this.drm = 3;
          break;
        }
        this.drm = 4;
        GameObject.Find("Main Camera").transform.position = this.dizicamera[0];
        break;
      case 3:
        this.kamerayihareketettir();
        break;
      // Clears state fields on the arti1hamle, Tekraroyna and script components before play
      // begins, then re-reads the slot positions.
      case 4:
        GameObject.Find("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level74kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level74kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level74kodReklam>().reklam = 0;
        this.tamamlananciceklerinyerleri();
        this.drm = 5;
        break;
      // States 5 and 6 form the input wait: hamlezamani opens the window, and any positive myonu
      // closes it.
      case 5:
        this.hamlezamani = true;
        this.drm = 6;
        break;
      case 6:
        if (this.myonu > 0)
        {
          this.hamlezamani = false;
          this.drm = 7;
          break;
        }
        break;
      // hc2 of 0 means no neighbour in that direction: the move is dropped and hamlesayisi is not
      // spent.
      case 7:
        this.hareketlicicekneredennereye();
        if (this.hc2 == 0)
        {
          this.myonu = 0;
          this.drm = 5;
          break;
        }
        this.drm = 8;
        break;
      // Sets particle colours for source and destination; the destination object is pushed 1 unit
      // along +z, away from the camera at z -10, so the sliding piece draws over it. State 10
      // moves it back.
      case 8:
        this.cicekparticlerenkbelirle(this.hc1);
        if (this.hc2 > 0)
          this.cicekparticlerenkbelirle(this.hc2);
        this.hiz = 0f;
        this.drm = 9;
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, 1f);
        break;
      case 9:
        this.cicegih1denh2hareketettir();
        break;
      // Check order matters: a bocek at the destination bounces the piece even before the code
      // test, an empty destination becomes a shift, and anything else is tried as a merge.
      case 10:
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, -1f);
        if (this.hucrebocek[this.hc2] == 1)
        {
          this.drm = 35;
          break;
        }
        if (this.hucrekod[this.hc2] == 0)
        {
          this.drm = 40;
          break;
        }
        this.drm = 15;
        break;
      // hamleyikontrolet may rewrite hucrekod[hc2] and swap object numbers, and it runs twice
      // here. Traced: a mixed joker pair returns 1 and after the swap the codes are equal, so the
      // second call also returns 1; equal codes give 1 both times; different codes give 0 both
      // times.
      case 15:
        if (this.hamleyikontrolet() == 2)
        {
          this.drm = 300;
          break;
        }
        if (this.hamleyikontrolet() == 1)
        {
          this.drm = 16;
          break;
        }
        this.drm = 35;
        break;
      // Merges and tests the result: a completed code (31 to 49) goes to scoring, anything else
      // skips to 41. For example 22 merged gives 32 and goes to 17, while 12 gives 22 and goes to
      // 41.
      case 16:
        this.cicegibirlestir();
        if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
        {
          this.drm = 17;
          this.drm1 = 1;
          break;
        }
        this.drm = 41;
        break;
      // The hedef2 test must run before tamamlanancicekyerinegit, whose first step clears
      // hucrekod[hc2], which this test reads.
      case 17:
        if (this.hangihedef == 2)
        {
          if (this.tamamlanancicekhedef2icindemi())
            this.drmh2 = 1;
          this.drm = 18;
          break;
        }
        this.drm = 18;
        break;
      case 18:
        this.tamamlanancicekyerinegit();
        break;
      // Each bolum branch waits here while hangihedef is 2 and drmh2 is still nonzero. bolum 0
      // goes to 24, 1 to 500, 2 to 502, 3 to 504, and 4 to 506, which has no action.
      case 19:
        switch (this.bolum)
        {
          case 0:
            if (this.hangihedef == 2)
            {
              if (this.drmh2 != 0)
                break;
              this.drm = 24;
              break;
            }
            this.drm = 24;
            break;
          case 1:
            if (this.hangihedef == 2)
            {
              if (this.drmh2 != 0)
                break;
              this.drm = 500;
              break;
            }
            this.drm = 500;
            break;
          case 2:
            if (this.hangihedef == 2)
            {
              if (this.drmh2 != 0)
                break;
              this.drm = 502;
              break;
            }
            this.drm = 502;
            break;
          case 3:
            if (this.hangihedef == 2)
            {
              if (this.drmh2 != 0)
                break;
              this.drm = 504;
              break;
            }
            this.drm = 504;
            break;
          case 4:
            if (this.hangihedef == 2)
            {
              if (this.drmh2 != 0)
                break;
              this.drm = 506;
              break;
            }
            this.drm = 506;
            break;
        }
        break;
      // bolum1kontrolet is true once its four cells have no bocek; the camera then pans to the
      // next section, and either way the goal test at 24 follows.
      case 500:
        if (this.bolum1kontrolet())
        {
          this.bolum = 2;
          this.hiz = 0f;
          this.drm = 501;
          break;
        }
        this.drm = 24;
        break;
      case 501:
        this.kamerabolum1denbolum2ye();
        break;
      // Same as 500 for the next section: bolum becomes 3 and kamerabolum2denbolum3ye pans the
      // camera before state 24.
      case 502:
        if (this.bolum2kontrolet())
        {
          this.bolum = 3;
          this.hiz = 0f;
          this.drm = 503;
          break;
        }
        this.drm = 24;
        break;
      case 503:
        this.kamerabolum2denbolum3ye();
        break;
      // State 504 goes straight to the goal test; states 505 to 507 do nothing, so drm stays in
      // them.
      case 504:
        this.drm = 24;
        break;
      case 505:
        break;
      case 506:
        break;
      case 507:
        break;
      // Goes straight to the goal test at 24.
      case 22:
        this.drm = 24;
        break;
      // hedeftamamlandimikontrolet also lowers hamlesayisi on success; if the goal is met, 25
      // starts a frame wait, otherwise play continues through 41.
      case 24:
        if (this.hedeftamamlandimikontrolet())
        {
          this.drm = 25;
          this.sayac = 0;
          break;
        }
        this.drm = 41;
        break;
      // Waits 91 frames before state 26 shows the end screen and parks drm at 0.
      case 25:
        ++this.sayac;
        if (this.sayac <= 90)
          break;
        ++this.drm;
        break;
      case 26:
        this.hedeftamamlandi();
        this.drm = 0;
        break;
      // Bounce-back path: hiz resets, state 36 slides the piece home, and 37 returns to input
      // without spending a move.
      case 35:
        this.hiz = 0f;
        this.drm = 36;
        break;
      case 36:
        this.cicegih2denh1hareketettir();
        break;
      case 37:
        this.drm = 5;
        break;
      // Empty destination: the data swap makes hc2 hold the moved piece and hc1 hold the hidden
      // object with code 0.
      case 40:
        this.haraketlicicekbilgileriniboshucreyetasi();
        this.sayac = 0;
        this.drm = 41;
        break;
      // With any bocek on the board, state 400 runs a bocekseviye pass before the spawn at 42.
      case 41:
        if (this.bocekvar)
        {
          this.drm = 400;
          break;
        }
        this.drm = 42;
        break;
      // Spawns one piece and then spends the move in 43.
      case 42:
        this.boshucreyeyenicicekata();
        this.drm = 43;
        break;
      // For example hamlesayisi 1 becomes 0, shows "0", and the out-of-moves path starts at 50.
      case 43:
        --this.hamlesayisi;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
        if (this.hamlesayisi <= 0)
        {
          this.sayac = 0;
          this.drm = 50;
          break;
        }
        this.drm = 5;
        break;
      // States 50 and 51 wait 46 frames, then open the panel and set drm to 52, which has no case:
      // the main machine idles until drm is changed, and 60 is the resume path.
      case 50:
        this.sayac = 0;
        this.drm = 51;
        break;
      case 51:
        ++this.sayac;
        if (this.sayac <= 45)
          break;
        this.hamlesifirlandipenceresi();
        this.drm = 52;
        break;
      // Restores the saved camera and replaces hamlesayisi with the artipuan value from the
      // arti1hamle component before going back to input.
      case 60:
        GameObject.Find("Main Camera").transform.position = this.kameranokta;
        this.hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().artipuan;
        this.oyunundevamiicinayar();
        this.drm = 5;
        break;
      // No cansayisi unit left: shows the waiting screen, moves the camera to the panel and reads
      // the seconds per unit for the countdown in 202.
      case 200:
        this.ilkAcilisCanSayisiSifir();
        this.drm = 201;
        break;
      case 201:
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
        GameObject.Find("script").GetComponent<level74kodReklam>().reklam = 1;
        this.sure = PlayerPrefs.GetInt("cansure");
        this.drm = 202;
        break;
      // Runs every frame. Round-tripping Now through ToString and Parse drops the fraction of a
      // second, so with canzaman also stored as a string the gap is whole seconds. For example
      // sure 600 and 450 elapsed leave 150, shown as "02:30"; once it goes negative, units are
      // recomputed and state 1 tries again.
      case 202:
        string dakika1 = string.Empty;
        string saniye1 = string.Empty;
        this.fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
        this.fark1 = (double) this.sure - this.fark1;
        if (this.fark1 < 0.0)
        {
          this.cansayisinihesapla();
          GameObject.Find("script").GetComponent<level74kodReklam>().reklam = 0;
          this.drm = 1;
          break;
        }
        // Minutes get a leading 0 below 600 seconds and are "00" below 60; for example 900 shows
        // "15" and 75 shows "01".
        if (this.fark1 >= 600.0)
          dakika1 = ((this.fark1 - this.fark1 % 60.0) / 60.0).ToString();
        else if (this.fark1 >= 60.0)
          dakika1 = "0" + ((this.fark1 - this.fark1 % 60.0) / 60.0).ToString();
        else
          dakika1 = "00";
        // Seconds are the remainder mod 60, padded to two digits below 10.
        if (this.fark1 % 60.0 < 10.0)
          saniye1 = "0" + (this.fark1 % 60.0).ToString();
        else
          saniye1 = (this.fark1 % 60.0).ToString();
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika1 + ":" + saniye1;
        break;
      // Two code-100 pieces met: the queue is cleared, the explosion centres on hc2 with both
      // objects hidden, and both codes become 0 so neither is found again as a joker in the ring.
      case 300:
        for (int i = 1; i <= 15; ++i)
          this.jokercevjoker[i] = 0;
        this.ikijokerbirlesti(this.hc2, true);
        this.hucrekod[this.hc1] = 0;
        this.hucrekod[this.hc2] = 0;
        this.hiz = 0f;
        this.sayac = 0;
        this.drm = 301;
        break;
      // Animates the effect objects out from hc2 until the first one lands;
      // jokerincevresineefekgonder then raises drm to 302.
      case 301:
        this.jokerincevresineefekgonder(this.hc2);
        break;
      // Raises the stage of every ring piece; if any bocek exists, drmbocek1 starts checking the
      // ring.
      case 302:
        this.ikijokerbirlesticevredekiyapraksayisiniartir();
        if (this.bocekvar)
          this.drmbocek1 = 1;
        this.drm = 303;
        break;
      // Resets the animation fields and collects completed ring pieces; with none, scoring is
      // skipped and 315 looks for chained jokers.
      case 303:
        this.hiz = 0f;
        this.buyukluk = this.cicekbuyuklugu;
        if (this.jokerincevresindetamamlanancicekvarmi())
        {
          this.drm = 304;
          break;
        }
        this.drm = 315;
        break;
      // Marks matching hedef2 markers before 308 clears the codes, then lifts the completed pieces
      // toward the camera.
      case 304:
        if (this.hangihedef == 2 && this.tamamlananciceklerhedef2icindemi())
          this.drmh2 = 1;
        this.jokercevresindekicicekleriyerinegoturayar();
        this.drm = 3040;
        break;
      // Waits for drmbocek1 to finish before asking whether completed pieces touch a bocek, so
      // drmbocek2 only targets bocek objects still present.
      case 3040:
        if (this.bocekvar)
        {
          if (this.drmbocek1 != 0)
            break;
          if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
            this.drmbocek2 = 1;
          this.drm = 305;
          break;
        }
        this.drm = 305;
        break;
      // Grows the completed pieces at 11 per second from 1.3 until past 6, about 0.43 seconds.
      case 305:
        this.jokercevresindekicicekleriyerinegoturbuyut();
        if ((double) this.buyukluk <= 6.0)
          break;
        this.hiz = 0f;
        this.drm = 306;
        break;
      // The flight runs only when hedef1yerinegotur is true;
      // jokercevresindekicicekleriyerinegoturhareket raises drm to 307 itself once the first piece
      // arrives.
      case 306:
        if (this.hedef1yerinegotur)
        {
          this.jokercevresindekicicekleriyerinegoturhareket();
          break;
        }
        this.drm = 307;
        break;
      // Shrinks at 9 per second until below 0; jokercevresindekicicekleriyerinegoturkucut parks
      // each piece once its scale reaches 0.
      case 307:
        this.jokercevresindekicicekleriyerinegoturkucut();
        if ((double) this.buyukluk >= 0.0)
          break;
        this.drm = 308;
        break;
      // Counts and clears completed codes when pieces flew to slots, or just clears them when they
      // shrank in place.
      case 308:
        if (this.hedef1yerinegotur)
          this.jokercevresindekitamamlanancicekleriyaz();
        else
          this.jokercevresinihucrekodsifirla();
        this.sayac1 = 0;
        this.drm = 3090;
        break;
      // 56-frame pause for the slot particles before they are parked.
      case 3090:
        ++this.sayac1;
        if (this.sayac1 <= 55)
          break;
        this.efekleri1000gotur();
        this.drm = 309;
        break;
      // Holds until any hedef2 marker animation started in 304 is done.
      case 309:
        if (this.drmh2 != 0)
          break;
        this.drm = 315;
        break;
      // Waits for both bocek machines to be idle; jokercevresindejokervarmi then both answers and
      // appends ring jokers to the queue, so a chain goes to 320 and anything else ends the move
      // at 19.
      case 315:
        if (this.drmbocek1 == 0 && this.drmbocek2 == 0)
        {
          if (this.jokercevresindejokervarmi())
          {
            this.drm = 320;
            break;
          }
          this.drm = 19;
          break;
        }
        break;
      // Resets the per-ring lists and hc1 and hc2; from here the chain works from jhucresi and the
      // queue only.
      case 320:
        this.tamamlananciceksayisi = 0;
        this.hc1 = 0;
        this.hc2 = 0;
        for (int i = 1; i < 9; ++i)
        {
          this.jokercevresitamamlanancicek[i] = 0;
          this.jokercevresi[i] = 0;
        }
        this.drm = 321;
        break;
      // Takes the first nonzero queue slot, empties it and clears that cell's code so a later ring
      // cannot queue it again, then builds that cell's ring and effect objects.
      case 321:
        for (int i = 1; i <= 15; ++i)
        {
          if (this.jokercevjoker[i] > 0)
          {
            this.jhucresi = this.jokercevjoker[i];
            this.jokercevjoker[i] = 0;
            this.hucrekod[this.jhucresi] = 0;
            this.ikijokerbirlesti(this.jhucresi, false);
            this.hiz = 0f;
            this.drm = 322;
            break;
          }
          // This i == 15 check only runs for an empty slot 15, because a filled slot 15 breaks
          // out just above.
          if (i == 15)
          {
            this.sayac1 = 0;
            this.drm = 3210;
            break;
          }
        }
        break;
      // Chain finished: 56-frame pause, particles parked, then the move ends at 19.
      case 3210:
        ++this.sayac1;
        if (this.sayac1 <= 55)
          break;
        this.efekleri1000gotur();
        this.drm = 19;
        break;
      // Same effect flight as 301, centred on jhucresi; it advances drm from 322 to 323.
      case 322:
        this.jokerincevresineefekgonder(this.jhucresi);
        break;
      // Same as 302, except that with any bocek on the board it waits at 3230 for drmbocek1 before
      // scanning.
      case 323:
        this.ikijokerbirlesticevredekiyapraksayisiniartir();
        if (this.bocekvar)
        {
          this.drmbocek1 = 1;
          this.drm = 3230;
          break;
        }
        this.drm = 324;
        break;
      case 3230:
        if (this.drmbocek1 != 0)
          break;
        this.drm = 324;
        break;
      // Collects completed pieces in the ring of jhucresi; with none, 350 queues further jokers.
      case 324:
        this.hiz = 0f;
        this.buyukluk = this.cicekbuyuklugu;
        if (this.jokerincevresindetamamlanancicekvarmi())
        {
          this.drm = 3250;
          break;
        }
        this.drm = 350;
        break;
      // Same bocek wait as 3040; here the hedef2 check and lift come after the wait, in 325.
      case 3250:
        if (this.bocekvar)
        {
          if (this.drmbocek1 != 0)
            break;
          if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
            this.drmbocek2 = 1;
          this.drm = 325;
          break;
        }
        this.drm = 325;
        break;
      // Marks hedef2 markers while the codes are still present, then lifts the pieces.
      case 325:
        if (this.hangihedef == 2 && this.tamamlananciceklerhedef2icindemi())
          this.drmh2 = 1;
        this.jokercevresindekicicekleriyerinegoturayar();
        this.drm = 326;
        break;
      // Grow step as in 305.
      case 326:
        this.jokercevresindekicicekleriyerinegoturbuyut();
        if ((double) this.buyukluk <= 6.0)
          break;
        this.hiz = 0f;
        this.drm = 327;
        break;
      // Flight step as in 306; the helper raises drm to 328.
      case 327:
        if (this.hedef1yerinegotur)
        {
          this.jokercevresindekicicekleriyerinegoturhareket();
          break;
        }
        this.drm = 328;
        break;
      // Shrinks until below -2 rather than 0: from just over 6 at 9 per second that is about 0.9
      // seconds instead of about 0.67.
      case 328:
        this.jokercevresindekicicekleriyerinegoturkucut();
        if ((double) this.buyukluk >= -2.0)
          break;
        this.drm = 329;
        break;
      // Counts or clears completed codes as in 308, with no particle pause afterward.
      case 329:
        if (this.hedef1yerinegotur)
          this.jokercevresindekitamamlanancicekleriyaz();
        else
          this.jokercevresinihucrekodsifirla();
        this.drm = 330;
        break;
      // Waits for all three side machines before queueing more jokers.
      case 330:
        if (this.drmh2 != 0 || this.drmbocek2 != 0 || this.drmbocek1 != 0)
          break;
        this.drm = 350;
        break;
      // Puts every code-100 ring cell into the first free queue slot from 1 to 14, then zeroes
      // later duplicates in slots 1 to 14, and returns to 320 for the next explosion.
      case 350:
        for (int i = 1; i <= this.jokerchs; ++i)
        {
          if (this.hucrekod[this.jokercevresi[i]] == 100)
          {
            for (int j = 1; j < 15; ++j)
            {
              if (this.jokercevjoker[j] == 0)
              {
                this.jokercevjoker[j] = this.jokercevresi[i];
                break;
              }
            }
          }
        }
        // For each slot, any later slot holding the same cell is cleared, so each cell explodes
        // once.
        for (int i = 1; i < 15; ++i)
        {
          for (int j = i + 1; j < 15; ++j)
          {
            if (this.jokercevjoker[i] == this.jokercevjoker[j])
              this.jokercevjoker[j] = 0;
          }
        }
        this.drm = 320;
        break;
      // One pass per spawn while any bocek is present. If the count equals the previous pass,
      // bocekseviye rises and bocek objects recolour; for example 6 then 6 raises level 1 to 2. At
      // level 5 a bocek moves.
      case 400:
        int boceksayisi1 = this.boceksayisi;
        this.boceksayisi = 0;
        for (int i = 1; i <= this.hs; ++i)
        {
          if (this.hucrebocek[i] == 1)
            ++this.boceksayisi;
        }
        // Removals between passes change the count and leave bocekseviye where it is.
        if (boceksayisi1 == this.boceksayisi)
        {
          ++this.bocekseviye;
          this.bocekseviyeRengi();
        }
        // Reaching level 5 starts a 13-frame pause before one bocek moves and eats a neighbouring
        // piece.
        if (this.bocekseviye == 5)
        {
          this.sayac = 0;
          this.drm = 401;
          break;
        }
        this.drm = 42;
        break;
      case 401:
        ++this.sayac;
        if (this.sayac <= 12)
          break;
        this.drm = 402;
        break;
      // Stays in 402 while the drawn target already holds a bocek; each frame draws a new bocek
      // and target.
      case 402:
        this.bocekbaskabirhucreyegitayar();
        break;
      case 403:
        this.bocekbaskabirhucreyegit();
        break;
      // Brings the eaten piece 1 unit toward the camera and starts hiz at the rest scale for the
      // shrink in 405.
      case 404:
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.bocekhucre2]).transform.Translate(0f, 0f, -1f);
        this.hiz = this.cicekbuyuklugu;
        ++this.drm;
        break;
      case 405:
        this.bocekcicegiyesin();
        break;
      // Parks the eaten object at rest scale and moves the bocek object number from the source
      // cell to the target cell.
      case 406:
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.bocekhucre2]).transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.bocekhucre2]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
        this.hucrebocekisimleri[this.bocekhucre2] = this.hucrebocekisimleri[this.bocekhucre1];
        this.hucrebocekisimleri[this.bocekhucre1] = 0;
        this.sayac = 0;
        this.drm = 407;
        break;
      case 407:
        ++this.sayac;
        if (this.sayac <= 12)
          break;
        this.drm = 408;
        break;
      // Resets bocekseviye to 1 and its colour, then spawns as usual.
      case 408:
        this.bocekseviye = 1;
        this.bocekseviyeRengi();
        this.drm = 42;
        break;
    }
    // Side machine for ring bocek removal. Empty ring slots hold 0 and hucrebocek[0] is never set,
    // so they never count.
    switch (this.drmbocek1)
    {
      // Any flagged ring cell starts the shrink; otherwise the machine goes idle at once.
      case 1:
        bool bocekvarmi = false;
        for (int i = 1; i < 9; ++i)
        {
          if (this.hucrebocek[this.jokercevresi[i]] == 1)
            bocekvarmi = true;
        }
        if (bocekvarmi)
        {
          this.drmbocek1 = 2;
          break;
        }
        this.drmbocek1 = 0;
        break;
      case 2:
        this.hizbocek = 1f;
        this.drmbocek1 = 3;
        break;
      // Shrinks from 1 at 1.5 per second, about 0.67 seconds.
      case 3:
        this.hizbocek -= Time.deltaTime * 1.5f;
        for (int i = 1; i < 9; ++i)
        {
          if (this.hucrebocek[this.jokercevresi[i]] == 1)
            GameObject.Find("bocek" + (object) this.hucrebocekisimleri[this.jokercevresi[i]]).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
        }
        if ((double) this.hizbocek <= 0.0)
        {
          this.drmbocek1 = 4;
          break;
        }
        break;
      case 4:
        for (int i = 1; i < 9; ++i)
        {
          if (this.hucrebocek[this.jokercevresi[i]] == 1)
            GameObject.Find("bocek" + (object) this.hucrebocekisimleri[this.jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        this.drmbocek1 = 5;
        break;
      // Clears flags and object numbers for ring cells and recounts the whole board into bocekvar.
      case 5:
        for (int i = 1; i < 9; ++i)
        {
          if (this.hucrebocek[this.jokercevresi[i]] == 1)
          {
            this.hucrebocek[this.jokercevresi[i]] = 0;
            this.hucrebocekisimleri[this.jokercevresi[i]] = 0;
          }
        }
        this.bocekvar = false;
        for (int i = 1; i <= this.hs; ++i)
        {
          if (this.hucrebocek[i] == 1)
            this.bocekvar = true;
        }
        this.drmbocek1 = 0;
        break;
    }
    // Side machine for shots from completed pieces to neighbouring bocek cells, fed by the pairs
    // that jokercevresindetamamlanancicekcevresindebocekvarmi stored.
    switch (this.drmbocek2)
    {
      // One shot per recorded pair, numbered in pair order and placed at the pair's start cell at
      // scale 0.3.
      case 1:
        int bktopilkyer = 0;
        for (int i = 1; i < 17; ++i)
        {
          if (this.bocektopnereden[i] > 0)
          {
            ++bktopilkyer;
            GameObject.Find("bocektopgonder" + (object) bktopilkyer).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
            GameObject.Find("bocektopgonder" + (object) bktopilkyer).transform.position = this.dizihucrenokta[this.bocektopnereden[i]];
          }
        }
        this.hizbocek2 = 0f;
        ++this.drmbocek2;
        break;
      // Every shot shares hizbocek2, so all land on the same frame; completion is judged by shot 1
      // against pair 1's target.
      case 2:
        int bktopsirasi = 0;
        this.hizbocek2 += Time.deltaTime;
        for (int i = 1; i < 17; ++i)
        {
          if (this.bocektopnereden[i] > 0)
          {
            ++bktopsirasi;
            GameObject.Find("bocektopgonder" + (object) bktopsirasi).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocektopnereden[i]], this.dizihucrenokta[this.bocektopnereye[i]], this.hizbocek2);
          }
        }
        // Lerp clamps at 1, so this passes on the first frame hizbocek2 reaches 1.
        if (GameObject.Find("bocektopgonder1").transform.position != this.dizihucrenokta[this.bocektopnereye[1]])
          break;
        ++this.drmbocek2;
        break;
      // Parks all 16 shot objects, used or not.
      case 3:
        for (int i = 1; i < 17; ++i)
          GameObject.Find("bocektopgonder" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
        this.hizbocek2 = 1f;
        ++this.drmbocek2;
        break;
      // Shrinks every targeted bocek object from 1 at 1.5 per second.
      case 4:
        this.hizbocek2 -= Time.deltaTime * 1.5f;
        for (int i = 1; i < 17; ++i)
        {
          if (this.bocektopnereye[i] > 0)
            GameObject.Find("bocek" + (object) this.hucrebocekisimleri[this.bocektopnereye[i]]).transform.localScale = new Vector3(this.hizbocek2, this.hizbocek2, this.hizbocek2);
        }
        if ((double) this.hizbocek2 <= 0.0)
        {
          ++this.drmbocek2;
          break;
        }
        break;
      // Two pairs can name the same target; the nonzero object check makes the second one skip a
      // cell already cleared.
      case 5:
        for (int i = 1; i < 17; ++i)
        {
          if (this.bocektopnereye[i] > 0 && this.hucrebocekisimleri[this.bocektopnereye[i]] != 0)
          {
            GameObject.Find("bocek" + (object) this.hucrebocekisimleri[this.bocektopnereye[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
            this.hucrebocek[this.bocektopnereye[i]] = 0;
            this.hucrebocekisimleri[this.bocektopnereye[i]] = 0;
          }
        }
        this.drmbocek2 = 6;
        break;
      case 6:
        this.bocekvar = false;
        for (int i = 1; i <= this.hs; ++i)
        {
          if (this.hucrebocek[i] == 1)
            this.bocekvar = true;
        }
        this.drmbocek2 = 0;
        break;
    }
    // Marker animation for every hedef2 entry marked 2.
    switch (this.drmh2)
    {
      // Hides the board piece on each matched marker cell, pushes the marker 10 units along its
      // local z and parks its hedef2zemincicek object.
      case 1:
        for (int i = 1; i <= this.hedef2sayi; ++i)
        {
          if (this.hedef2kontrol[i] == 2)
          {
            GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
            GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, 10f);
            GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
          }
        }
        this.h2buyukluk = 1f;
        this.h2hiz = 0f;
        this.drmh2 = 2;
        break;
      // Grows from 1 at 9 per second until past 5, about 0.45 seconds.
      case 2:
        this.h2buyukluk += Time.deltaTime * 9f;
        for (int i = 1; i <= this.hedef2sayi; ++i)
        {
          if (this.hedef2kontrol[i] == 2)
            GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
        }
        if ((double) this.h2buyukluk <= 5.0)
          break;
        this.h2hiz = 0f;
        this.drmh2 = 3;
        break;
      // Flies each marker from its gecicibaslangicnokta point to the slot named by its colour
      // digit at 5 per second while shrinking at 4 per second; all share h2hiz, so the first
      // arrival ends the step.
      case 3:
        this.h2hiz += Time.deltaTime * 5f;
        this.h2buyukluk -= Time.deltaTime * 4f;
        for (int i = 1; i <= this.hedef2sayi; ++i)
        {
          if (this.hedef2kontrol[i] == 2)
          {
            GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
            GameObject.Find("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp(this.gecicibaslangicnokta[i], this.dizitcy[this.hedef2kontrol1[i]], this.h2hiz);
            if (GameObject.Find("hedef2cicek" + i.ToString()).transform.position == this.dizitcy[this.hedef2kontrol1[i]])
              this.drmh2 = 4;
          }
        }
        break;
      // Shrinks at 10 per second until below 0.
      case 4:
        this.h2buyukluk -= Time.deltaTime * 10f;
        for (int i = 1; i <= this.hedef2sayi; ++i)
        {
          if (this.hedef2kontrol[i] == 2)
            GameObject.Find("hedef2cicek" + (object) i).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
        }
        if ((double) this.h2buyukluk >= 0.0)
          break;
        this.h2hiz = 0f;
        this.drmh2 = 5;
        break;
      // Marks matched markers done (1) so later checks skip them, and fires the particle of each
      // slot that received one.
      case 5:
        bool efek1 = false;
        bool efek2 = false;
        bool efek3 = false;
        bool efek4 = false;
        for (int i = 1; i <= this.hedef2sayi; ++i)
        {
          if (this.hedef2kontrol[i] == 2)
          {
            this.hedef2kontrol[i] = 1;
            GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
            // Counted here only when pieces do not fly to slots; on the flight path the piece
            // scoring counts instead.
            if (!this.hedef1yerinegotur)
              ++this.hedeftcs[this.hedef2kontrol1[i]];
            if (this.hedef2kontrol1[i] == 1)
              efek1 = true;
            if (this.hedef2kontrol1[i] == 2)
              efek2 = true;
            if (this.hedef2kontrol1[i] == 3)
              efek3 = true;
            if (this.hedef2kontrol1[i] == 4)
              efek4 = true;
          }
        }
        this.efekpuantablosunda(efek1, efek2, efek3, efek4);
        this.sayac = 0;
        this.drmh2 = 6;
        break;
      // 56-frame pause before the particles are parked and the machine goes idle.
      case 6:
        ++this.sayac;
        if (this.sayac <= 55)
          break;
        this.efekleri1000gotur();
        this.drmh2 = 0;
        break;
    }
  }

  /// <summary>
  /// Recounts flagged cells into boceksayisi and shows the count in htext1; this also changes the
  /// value the next state-400 pass compares against.
  /// </summary>
  private void kalanboceksayisiniyazdir()
  {
    this.boceksayisi = 0;
    for (int i = 1; i <= this.hs; ++i)
    {
      if (this.hucrebocek[i] == 1)
        ++this.boceksayisi;
    }
    GameObject.Find("htext1").GetComponent<TextMesh>().text = this.boceksayisi.ToString();
  }

  /// <summary>
  /// For each completed piece listed by jokerincevresindetamamlanancicekvarmi, looks up its
  /// neighbours and records one shot pair per neighbouring bocek cell; returns true if any pair was
  /// stored.
  /// </summary>
  private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
  {
    bool bul = false;
    int bktopsayisi = 0;
    for (int i = 1; i < 17; ++i)
    {
      this.bocektopnereden[i] = 0;
      this.bocektopnereye[i] = 0;
    }
    for (int i = 1; i <= this.tamamlananciceksayisi; ++i)
    {
      // jokercevresinibul1 writes only as many slots as the cell has neighbours, so the scratch is
      // cleared first or a larger earlier ring would leak into this one.
      for (int j = 1; j < 9; ++j)
        this.jokercevresi2a[j] = 0;
      this.jokercevresinibul1(this.jokercevresitamamlanancicek[i]);
      for (int j = 1; j < 9; ++j)
      {
        if (this.hucrebocek[this.jokercevresi2a[j]] == 1)
        {
          ++bktopsayisi;
          this.bocektopnereden[bktopsayisi] = this.jokercevresitamamlanancicek[i];
          this.bocektopnereye[bktopsayisi] = this.jokercevresi2a[j];
          bul = true;
        }
      }
    }
    return bul;
  }

  /// <summary>
  /// Gives bocek objects 1 to 12 the matbocek entry for the current level, which must be 1 to 5.
  /// </summary>
  private void bocekseviyeRengi()
  {
    for (int i = 1; i <= 12; ++i)
      GameObject.Find("bocek" + (object) i).GetComponent<Renderer>().material = this.matbocek[this.bocekseviye];
  }

  /// <summary>
  /// Shrinks the eaten piece from 1.3 at 5 per second, about 0.26 seconds, then raises drm from 405
  /// to 406.
  /// </summary>
  private void bocekcicegiyesin()
  {
    this.hiz -= Time.deltaTime * 5f;
    GameObject.Find("c" + (object) this.hucrecicekisimleri[this.bocekhucre2]).transform.localScale = new Vector3(this.hiz, this.hiz, this.hiz);
    if ((double) this.hiz > 0.0)
      return;
    ++this.drm;
  }

  /// <summary>
  /// Draws one bocek cell at random by walking the flags to the drawn rank, then a random neighbour
  /// of it as target.
  /// </summary>
  private void bocekbaskabirhucreyegitayar()
  {
    int boceklihucresayisi = 0;
    for (int i = 1; i <= this.hs; ++i)
    {
      if (this.hucrebocek[i] == 1)
        ++boceklihucresayisi;
    }
    // Random.Range with int arguments excludes the maximum, so this draws 1..boceklihucresayisi.
    int bocekrastgelesecim = UnityEngine.Random.Range(1, boceklihucresayisi + 1);
    int boceksirasi = 0;
    for (int i = 1; i <= this.hs; ++i)
    {
      if (this.hucrebocek[i] == 1)
      {
        ++boceksirasi;
        if (boceksirasi == bocekrastgelesecim)
        {
          this.bocekhucre1 = i;
          break;
        }
      }
    }
    // Sets bocekhucre2 to a random neighbour of the chosen cell.
    this.bocegincevresinibul(this.bocekhucre1);
    // Returning without raising drm makes state 402 draw again next frame.
    if (this.hucrebocek[this.bocekhucre2] != 0)
      return;
    // Commits the move in data first: the target gets the flag and loses its code, the source
    // loses the flag; the object number follows in state 406.
    this.hucrebocek[this.bocekhucre2] = 1;
    this.hucrekod[this.bocekhucre2] = 0;
    this.hucrebocek[this.bocekhucre1] = 0;
    this.hiz = 0f;
    ++this.drm;
  }

  /// <summary>
  /// Slides the bocek object at 5 per second, about 0.2 seconds. The object is still found through
  /// the source cell because state 406 moves its number afterward.
  /// </summary>
  private void bocekbaskabirhucreyegit()
  {
    this.hiz += Time.deltaTime * 5f;
    GameObject.Find("bocek" + (object) this.hucrebocekisimleri[this.bocekhucre1]).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocekhucre1], this.dizihucrenokta[this.bocekhucre2], this.hiz);
    if (GameObject.Find("bocek" + (object) this.hucrebocekisimleri[this.bocekhucre1]).transform.position != this.dizihucrenokta[this.bocekhucre2])
      return;
    ++this.drm;
  }

  /// <summary>
  /// Counts the ring of s1 and draws a slot from 1 to the count; slots are packed from 1, so the
  /// drawn slot always holds a real neighbour.
  /// </summary>
  private void bocegincevresinibul(int s1)
  {
    this.jokerchs = 0;
    this.jokercevresinisifirla();
    this.jokercevresinibul(s1);
    this.jokerchs = 0;
    for (int i = 1; i < 9; ++i)
    {
      if (this.jokercevresi[i] > 0)
        ++this.jokerchs;
    }
    // Random.Range with int arguments excludes the maximum, so the draw is 1 to jokerchs.
    this.bocekhucre2 = this.jokercevresi[UnityEngine.Random.Range(1, this.jokerchs + 1)];
  }

  /// <summary>
  /// Pans from dizicamera[3] to [4] in about 0.5 seconds, re-reads the slot positions, then runs
  /// the goal test at 24.
  /// </summary>
  private void kamerabolum1denbolum2ye()
  {
    this.hiz += Time.deltaTime * 2f;
    GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[3], this.dizicamera[4], this.hiz);
    if (GameObject.Find("Main Camera").transform.position != this.dizicamera[4])
      return;
    this.tamamlananciceklerinyerleri();
    this.drm = 24;
  }

  /// <summary>
  /// Same pan from dizicamera[4] to [5] for the next section.
  /// </summary>
  private void kamerabolum2denbolum3ye()
  {
    this.hiz += Time.deltaTime * 2f;
    GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[4], this.dizicamera[5], this.hiz);
    if (GameObject.Find("Main Camera").transform.position != this.dizicamera[5])
      return;
    this.tamamlananciceklerinyerleri();
    this.drm = 24;
  }

  /// <summary>
  /// True when hc2 holds a completed piece on a pending marker cell with the matching colour; each
  /// such marker is set to 2. For example hc2 14 with code 33 matches marker 3, whose cell is 14
  /// and colour is 3.
  /// </summary>
  private bool tamamlanancicekhedef2icindemi()
  {
    bool sonuc = false;
    if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
    {
      for (int i = 1; i <= this.hedef2sayi; ++i)
      {
        if (this.hc2 == this.hedef2[i] && this.hedef2kontrol[i] == 0 && this.hucrekod[this.hc2] % 10 == this.hedef2kontrol1[i])
        {
          this.hedef2kontrol[i] = 2;
          sonuc = true;
        }
      }
    }
    return sonuc;
  }

  /// <summary>
  /// Sets fixed slot positions for bolum 1 or 2; for any other bolum it returns with dizitcy
  /// unchanged.
  /// </summary>
  private void tamamlanancicekyerinibelirle()
  {
    if (this.bolum == 1)
    {
      this.dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
      this.dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
      this.dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
    }
    else
    {
      if (this.bolum != 2)
        return;
      this.dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
      this.dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
      this.dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
    }
  }

  /// <summary>
  /// Switches the scene to the waiting screen shown while no cansayisi unit is stored: play texts
  /// and buttons hidden, panel and countdown shown.
  /// </summary>
  private void ilkAcilisCanSayisiSifir()
  {
    this.efekleri1000gotur();
    GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
    GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
    GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
    GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
    GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
    GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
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
  /// Undoes the out-of-moves panel and restores the play display with the new hamlesayisi.
  /// </summary>
  private void oyunundevamiicinayar()
  {
    GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
    GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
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
  /// Opens the out-of-moves panel: saves the camera, moves it to the panel, swaps which texts and
  /// colliders are active and sets the retry label.
  /// </summary>
  private void hamlesifirlandipenceresi()
  {
    GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
    GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
    GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
    GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
    this.kameranokta = GameObject.Find("Main Camera").transform.position;
    GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
    GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
    GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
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
    // Maps the stored language key through dilsirasi to one of the cases below; an unknown key
    // leaves the text set just above.
    string dilsecimi = PlayerPrefs.GetString("dilsecimi");
    int simdikidil;
    if (dilsecimi != null)
    {
      if (dilsirasi == null)
        dilsirasi = new Dictionary<string, int>(5)
        {
          {
            "ingilizce",
            0
          },
          {
            "isponyalca",
            1
          },
          {
            "almanca",
            2
          },
          {
            "cince",
            3
          },
          {
            "rusca",
            4
          }
        };
      // TryGetValue leaves the label alone when the key is not in the table.
      if (dilsirasi.TryGetValue(dilsecimi, out simdikidil))
      {
        switch (simdikidil)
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
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "??";
            break;
          case 4:
            GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "????????? ???????";
            break;
        }
      }
    }
    GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
    GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
    GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
    // The arti1hamle offer appears only while reklam15saniye is true; otherwise Tekraroyna's drm1
    // is set to 1 instead.
    if (this.reklam15saniye)
    {
      GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
      GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
      GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
      GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
      GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
      GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
      GameObject.Find("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().drm1 = 1;
      GameObject.Find("Tekraroyna").GetComponent<level74kodtektaroyna>().drm1 = 0;
    }
    else
      GameObject.Find("Tekraroyna").GetComponent<level74kodtektaroyna>().drm1 = 1;
    // Cleared so the offer is not enabled again until the next board is dealt.
    this.reklam15saniye = false;
    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
    // Units are recomputed first so the Tekraroyna state below sees the current stored count: 1
    // when none is left, 50 otherwise.
    this.cansayisinihesapla();
    if (PlayerPrefs.GetInt("cansayisi") <= 0)
      GameObject.Find("Tekraroyna").GetComponent<level74kodtektaroyna>().drm = 1;
    else
      GameObject.Find("Tekraroyna").GetComponent<level74kodtektaroyna>().drm = 50;
  }

  /// <summary>
  /// Adds one stored unit per full cansure seconds since canzaman, up to maxcansayisi, and moves
  /// canzaman forward so the unfinished part of the interval carries over.
  /// </summary>
  private void cansayisinihesapla()
  {
    int maxcan = PlayerPrefs.GetInt("maxcansayisi");
    int cansure = PlayerPrefs.GetInt("cansure");
    if (PlayerPrefs.GetInt("cansayisi") >= maxcan)
      return;
    // Whole seconds since canzaman, as in state 202.
    double farkzaman = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
    double donus = farkzaman % (double) cansure;
    double kazanilancan = (farkzaman - donus) / (double) cansure;
    if (kazanilancan < 1.0)
      return;
    // With cansure 600 and 1500 seconds elapsed: remainder 300 and 2 units earned, so canzaman
    // becomes now minus 300 and the next unit comes 300 seconds later.
    PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((double) (int) -donus).ToString());
    double yenicansayisi = kazanilancan + (double) PlayerPrefs.GetInt("cansayisi");
    if (yenicansayisi > (double) maxcan)
      yenicansayisi = (double) maxcan;
    PlayerPrefs.SetInt("cansayisi", (int) yenicansayisi);
  }

  /// <summary>
  /// End screen: moves the camera, destroys the board and score objects and turns on the finished
  /// panel, its button and the star particles.
  /// </summary>
  private void hedeftamamlandi()
  {
    GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
    UnityEngine.Object.Destroy(GameObject.Find("cicekler"));
    UnityEngine.Object.Destroy(GameObject.Find("hedefiyaz"));
    UnityEngine.Object.Destroy(GameObject.Find("hedefyazilari"));
    UnityEngine.Object.Destroy(GameObject.Find("puantablosu"));
    UnityEngine.Object.Destroy(GameObject.Find("particlecicektamamlandi"));
    UnityEngine.Object.Destroy(GameObject.Find("particlecicektamamlandi1"));
    UnityEngine.Object.Destroy(GameObject.Find("particlecicektamamlandi2"));
    GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
    GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
  }

  /// <summary>
  /// True once cells 28, 26, 25 and 23 have no bocek.
  /// </summary>
  private bool bolum1kontrolet()
  {
    bool sonuc = false;
    if (this.hucrebocek[28] == 0 && this.hucrebocek[26] == 0 && this.hucrebocek[25] == 0 && this.hucrebocek[23] == 0)
      sonuc = true;
    return sonuc;
  }

  /// <summary>
  /// True once cells 17, 19, 20 and 22 have no bocek.
  /// </summary>
  private bool bolum2kontrolet()
  {
    bool sonuc = false;
    if (this.hucrebocek[17] == 0 && this.hucrebocek[19] == 0 && this.hucrebocek[20] == 0 && this.hucrebocek[22] == 0)
      sonuc = true;
    return sonuc;
  }

  /// <summary>
  /// The goal is met when slot 1's reached count is at least its needed count, 15 after
  /// ciceklerinilkhali; meeting it also spends one hamlesayisi and shows the new value.
  /// </summary>
  private bool hedeftamamlandimikontrolet()
  {
    bool hedeftamam = false;
    if (this.hedefcs[1] <= this.hedeftcs[1])
      hedeftamam = true;
    if (hedeftamam)
    {
      --this.hamlesayisi;
      GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
    }
    return hedeftamam;
  }

  /// <summary>
  /// Two switches advance once per call: drm1 animates the completed piece at hc2 to its slot while
  /// drmbocek clears bocek objects around hc2. drm1 case 8 ends the whole step only after drmbocek
  /// reaches 100.
  /// </summary>
  private void tamamlanancicekyerinegit()
  {
    switch (this.drm1)
    {
      // Picks the slot from the colour digit, empties the cell's code, pulls the object 8 units
      // toward the camera and starts the bocek switch.
      case 1:
        this.tckodu = this.hucrekod[this.hc2] % 10;
        this.hucrekod[this.hc2] = 0;
        this.buyukluk = this.cicekbuyuklugu;
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.position.x, GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.position.y, GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.position.z - 8f);
        // All scored pieces go to slot 1 when hedefyeriaynimi is true.
        if (this.hedefyeriaynimi)
          this.tckodu = 1;
        this.drmbocek = 1;
        ++this.drm1;
        break;
      // Grows at 11 per second from 1.3 until above 4, about 0.25 seconds.
      case 2:
        this.buyukluk += Time.deltaTime * 11f;
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
        if ((double) this.buyukluk > 4.0)
        {
          ++this.drm1;
          this.hiz = 0f;
          break;
        }
        break;
      case 3:
        ++this.drm1;
        break;
      // Flies from the cell to the slot at 5 per second, about 0.2 seconds, shrinking at 4 per
      // second on the way; without a flight it goes straight to the shrink.
      case 4:
        if (this.hedef1yerinegotur)
        {
          this.hiz += Time.deltaTime * 5f;
          this.buyukluk -= Time.deltaTime * 4f;
          GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
          GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizitcy[this.tckodu], this.hiz);
          if (GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.position == this.dizitcy[this.tckodu])
          {
            this.drm1 = 5;
            break;
          }
          break;
        }
        this.drm1 = 5;
        break;
      // Shrinks at 8 per second; at 0 the object is parked at rest scale, and the count in step 6
      // runs only after a flight.
      case 5:
        this.buyukluk -= Time.deltaTime * 8f;
        if ((double) this.buyukluk <= 0.0)
        {
          GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
          GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
          if (this.hedef1yerinegotur)
          {
            ++this.drm1;
            break;
          }
          this.drm1 = 8;
          break;
        }
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
        break;
      // Counts the piece into its slot and fires that slot's particle.
      case 6:
        ++this.hedeftcs[this.tckodu];
        bool tcse1 = false;
        bool tcse2 = false;
        bool tcse3 = false;
        bool tcse4 = false;
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
        // Only one of slots 1 to 4 is flagged, since tckodu holds one value.
        if (this.tckodu == 1)
          tcse1 = true;
        else if (this.tckodu == 2)
          tcse2 = true;
        if (this.tckodu == 3)
          tcse3 = true;
        if (this.tckodu == 4)
          tcse4 = true;
        this.efekpuantablosunda(tcse1, tcse2, tcse3, tcse4);
        this.sayac = 0;
        ++this.drm1;
        break;
      case 7:
        ++this.sayac;
        if (this.sayac <= 55)
          break;
        this.efekleri1000gotur();
        ++this.drm1;
        break;
      // Waits for the bocek switch to report 100, then resets it and hands control back to drm 19.
      case 8:
        if (this.drmbocek != 100)
          break;
        this.drm = 19;
        ++this.drm1;
        this.drmbocek = 0;
        break;
    }
    // Checks the ring of hc2 for bocek objects, fires one shot per bocek and shrinks and removes
    // them; 20 and then 100 mark the end.
    switch (this.drmbocek)
    {
      case 1:
        this.jokercevresinisifirla();
        this.drmbocek = 2;
        break;
      case 2:
        this.jokercevresinibul(this.hc2);
        this.drmbocek = 3;
        break;
      // Counts ring slots into jokerchs and notes whether any ring cell is flagged.
      case 3:
        this.jokerchs = 0;
        bool bocekvarmi = false;
        for (int i = 1; i < 9; ++i)
        {
          if (this.hucrebocek[this.jokercevresi[i]] == 1)
            bocekvarmi = true;
          if (this.jokercevresi[i] > 0)
            ++this.jokerchs;
        }
        if (bocekvarmi)
        {
          this.drmbocek = 4;
          break;
        }
        this.drmbocek = 20;
        break;
      // Places one bocektop object at hc2 for each flagged ring cell, numbered in ring order.
      case 4:
        int bktopsayisi = 0;
        for (int i = 1; i <= this.jokerchs; ++i)
        {
          if (this.hucrebocek[this.jokercevresi[i]] == 1)
          {
            ++bktopsayisi;
            GameObject.Find("bocektop" + (object) bktopsayisi).transform.position = this.dizihucrenokta[this.hc2];
          }
        }
        this.hizbocek = 0f;
        this.drmbocek = 40;
        break;
      // All shots share hizbocek, so they land on the same frame.
      case 40:
        this.hizbocek += Time.deltaTime;
        int bktopsirasi = 0;
        int bktopalti = 0;
        // Remembers the first flagged ring cell and its shot number, so completion is judged by
        // that one shot.
        int bktopsayisifarkiyoktur = 1;
        for (int i = 1; i <= this.jokerchs; ++i)
        {
          if (this.hucrebocek[this.jokercevresi[i]] == 1)
          {
            ++bktopsirasi;
            GameObject.Find("bocektop" + (object) bktopsirasi).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.jokercevresi[i]], this.hizbocek);
            if (bktopalti == 0)
            {
              bktopalti = this.jokercevresi[i];
              bktopsayisifarkiyoktur = bktopsirasi;
            }
          }
        }
        // Lerp clamps at 1, so this passes once hizbocek reaches 1.
        if (GameObject.Find("bocektop" + (object) bktopsayisifarkiyoktur).transform.position != this.dizihucrenokta[bktopalti])
          break;
        this.drmbocek = 41;
        break;
      case 41:
        for (int i = 1; i <= this.jokerchs; ++i)
          GameObject.Find("bocektop" + (object) i).transform.position = new Vector3(1000f, 1000f, 1000f);
        this.hizbocek = 1f;
        this.drmbocek = 5;
        break;
      // Shrinks every ring cell with a bocek object number, from 1 at 1.5 per second.
      case 5:
        this.hizbocek -= Time.deltaTime * 1.5f;
        for (int i = 1; i < 9; ++i)
        {
          if (this.hucrebocekisimleri[this.jokercevresi[i]] > 0)
            GameObject.Find("bocek" + (object) this.hucrebocekisimleri[this.jokercevresi[i]]).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
        }
        if ((double) this.hizbocek <= 0.0)
        {
          this.drmbocek = 6;
          break;
        }
        break;
      // Parks those objects at rest scale and clears the ring flags, then recounts bocekvar in
      // step 8.
      case 6:
        for (int i = 1; i < 9; ++i)
        {
          if (this.hucrebocekisimleri[this.jokercevresi[i]] > 0)
          {
            GameObject.Find("bocek" + (object) this.hucrebocekisimleri[this.jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
            GameObject.Find("bocek" + (object) this.hucrebocekisimleri[this.jokercevresi[i]]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
          }
        }
        for (int i = 1; i < 9; ++i)
        {
          if (this.hucrebocek[this.jokercevresi[i]] == 1)
            this.hucrebocek[this.jokercevresi[i]] = 0;
        }
        this.drmbocek = 8;
        break;
      case 8:
        this.bocekvar = false;
        // This recount loop runs up to cell hs.
        for (int i = 1; i <= this.hs; ++i)
        {
          if (this.hucrebocek[i] == 1)
            this.bocekvar = true;
        }
        this.drmbocek = 20;
        break;
      case 20:
        this.drmbocek = 100;
        break;
    }
  }

  /// <summary>
  /// Zeroes ring slots 1 to 8 before a lookup, since jokercevresinibul writes only as many slots as
  /// the cell has neighbours.
  /// </summary>
  private void jokercevresinisifirla()
  {
    for (int i = 1; i < 9; ++i)
      this.jokercevresi[i] = 0;
  }

  /// <summary>
  /// Fixed neighbour table of the 40-cell board, packed into jokercevresi from slot 1. Cells have 2
  /// to 7 neighbours; for example cell 1 gives 2 and 9, and cell 10 gives 3, 4, 5, 11, 17, 16 and
  /// 15. Other values leave the ring unchanged.
  /// </summary>
  private void jokercevresinibul(int s1)
  {
    switch (s1)
    {
      case 1:
        this.jokercevresi[1] = 2;
        this.jokercevresi[2] = 9;
        break;
      case 2:
        this.jokercevresi[1] = 3;
        this.jokercevresi[2] = 9;
        this.jokercevresi[3] = 1;
        break;
      case 3:
        this.jokercevresi[1] = 4;
        this.jokercevresi[2] = 10;
        this.jokercevresi[3] = 2;
        break;
      case 4:
        this.jokercevresi[1] = 5;
        this.jokercevresi[2] = 11;
        this.jokercevresi[3] = 10;
        this.jokercevresi[4] = 3;
        break;
      case 5:
        this.jokercevresi[1] = 6;
        this.jokercevresi[2] = 11;
        this.jokercevresi[3] = 10;
        this.jokercevresi[4] = 4;
        break;
      case 6:
        this.jokercevresi[1] = 7;
        this.jokercevresi[2] = 11;
        this.jokercevresi[3] = 5;
        break;
      case 7:
        this.jokercevresi[1] = 8;
        this.jokercevresi[2] = 12;
        this.jokercevresi[3] = 6;
        break;
      case 8:
        this.jokercevresi[1] = 12;
        this.jokercevresi[2] = 7;
        break;
      case 9:
        this.jokercevresi[1] = 1;
        this.jokercevresi[2] = 2;
        this.jokercevresi[3] = 14;
        this.jokercevresi[4] = 13;
        break;
      case 10:
        this.jokercevresi[1] = 3;
        this.jokercevresi[2] = 4;
        this.jokercevresi[3] = 5;
        this.jokercevresi[4] = 11;
        this.jokercevresi[5] = 17;
        this.jokercevresi[6] = 16;
        this.jokercevresi[7] = 15;
        break;
      case 11:
        this.jokercevresi[1] = 4;
        this.jokercevresi[2] = 5;
        this.jokercevresi[3] = 6;
        this.jokercevresi[4] = 18;
        this.jokercevresi[5] = 17;
        this.jokercevresi[6] = 16;
        this.jokercevresi[7] = 10;
        break;
      case 12:
        this.jokercevresi[1] = 7;
        this.jokercevresi[2] = 8;
        this.jokercevresi[3] = 20;
        this.jokercevresi[4] = 19;
        break;
      case 13:
        this.jokercevresi[1] = 9;
        this.jokercevresi[2] = 14;
        this.jokercevresi[3] = 22;
        this.jokercevresi[4] = 21;
        break;
      case 14:
        this.jokercevresi[1] = 9;
        this.jokercevresi[2] = 15;
        this.jokercevresi[3] = 23;
        this.jokercevresi[4] = 22;
        this.jokercevresi[5] = 21;
        this.jokercevresi[6] = 13;
        break;
      case 15:
        this.jokercevresi[1] = 10;
        this.jokercevresi[2] = 16;
        this.jokercevresi[3] = 24;
        this.jokercevresi[4] = 23;
        this.jokercevresi[5] = 22;
        this.jokercevresi[6] = 14;
        break;
      case 16:
        this.jokercevresi[1] = 10;
        this.jokercevresi[2] = 11;
        this.jokercevresi[3] = 17;
        this.jokercevresi[4] = 25;
        this.jokercevresi[5] = 24;
        this.jokercevresi[6] = 23;
        this.jokercevresi[7] = 15;
        break;
      case 17:
        this.jokercevresi[1] = 10;
        this.jokercevresi[2] = 11;
        this.jokercevresi[3] = 18;
        this.jokercevresi[4] = 26;
        this.jokercevresi[5] = 25;
        this.jokercevresi[6] = 24;
        this.jokercevresi[7] = 16;
        break;
      case 18:
        this.jokercevresi[1] = 11;
        this.jokercevresi[2] = 19;
        this.jokercevresi[3] = 27;
        this.jokercevresi[4] = 26;
        this.jokercevresi[5] = 25;
        this.jokercevresi[6] = 17;
        break;
      case 19:
        this.jokercevresi[1] = 12;
        this.jokercevresi[2] = 20;
        this.jokercevresi[3] = 28;
        this.jokercevresi[4] = 27;
        this.jokercevresi[5] = 26;
        this.jokercevresi[6] = 18;
        break;
      case 20:
        this.jokercevresi[1] = 12;
        this.jokercevresi[2] = 28;
        this.jokercevresi[3] = 27;
        this.jokercevresi[4] = 19;
        break;
      case 21:
        this.jokercevresi[1] = 13;
        this.jokercevresi[2] = 14;
        this.jokercevresi[3] = 22;
        this.jokercevresi[4] = 29;
        break;
      case 22:
        this.jokercevresi[1] = 13;
        this.jokercevresi[2] = 14;
        this.jokercevresi[3] = 15;
        this.jokercevresi[4] = 23;
        this.jokercevresi[5] = 29;
        this.jokercevresi[6] = 21;
        break;
      case 23:
        this.jokercevresi[1] = 14;
        this.jokercevresi[2] = 15;
        this.jokercevresi[3] = 16;
        this.jokercevresi[4] = 24;
        this.jokercevresi[5] = 30;
        this.jokercevresi[6] = 22;
        break;
      case 24:
        this.jokercevresi[1] = 15;
        this.jokercevresi[2] = 16;
        this.jokercevresi[3] = 17;
        this.jokercevresi[4] = 25;
        this.jokercevresi[5] = 31;
        this.jokercevresi[6] = 30;
        this.jokercevresi[7] = 23;
        break;
      case 25:
        this.jokercevresi[1] = 16;
        this.jokercevresi[2] = 17;
        this.jokercevresi[3] = 18;
        this.jokercevresi[4] = 26;
        this.jokercevresi[5] = 31;
        this.jokercevresi[6] = 30;
        this.jokercevresi[7] = 24;
        break;
      case 26:
        this.jokercevresi[1] = 17;
        this.jokercevresi[2] = 18;
        this.jokercevresi[3] = 19;
        this.jokercevresi[4] = 27;
        this.jokercevresi[5] = 31;
        this.jokercevresi[6] = 25;
        break;
      case 27:
        this.jokercevresi[1] = 18;
        this.jokercevresi[2] = 19;
        this.jokercevresi[3] = 20;
        this.jokercevresi[4] = 28;
        this.jokercevresi[5] = 32;
        this.jokercevresi[6] = 26;
        break;
      case 28:
        this.jokercevresi[1] = 19;
        this.jokercevresi[2] = 20;
        this.jokercevresi[3] = 32;
        this.jokercevresi[4] = 27;
        break;
      case 29:
        this.jokercevresi[1] = 21;
        this.jokercevresi[2] = 22;
        this.jokercevresi[3] = 34;
        this.jokercevresi[4] = 33;
        break;
      case 30:
        this.jokercevresi[1] = 23;
        this.jokercevresi[2] = 24;
        this.jokercevresi[3] = 25;
        this.jokercevresi[4] = 31;
        this.jokercevresi[5] = 37;
        this.jokercevresi[6] = 36;
        this.jokercevresi[7] = 35;
        break;
      case 31:
        this.jokercevresi[1] = 24;
        this.jokercevresi[2] = 25;
        this.jokercevresi[3] = 26;
        this.jokercevresi[4] = 38;
        this.jokercevresi[5] = 37;
        this.jokercevresi[6] = 36;
        this.jokercevresi[7] = 30;
        break;
      case 32:
        this.jokercevresi[1] = 27;
        this.jokercevresi[2] = 28;
        this.jokercevresi[3] = 40;
        this.jokercevresi[4] = 39;
        break;
      case 33:
        this.jokercevresi[1] = 29;
        this.jokercevresi[2] = 34;
        break;
      case 34:
        this.jokercevresi[1] = 29;
        this.jokercevresi[2] = 35;
        this.jokercevresi[3] = 33;
        break;
      case 35:
        this.jokercevresi[1] = 30;
        this.jokercevresi[2] = 36;
        this.jokercevresi[3] = 34;
        break;
      case 36:
        this.jokercevresi[1] = 30;
        this.jokercevresi[2] = 31;
        this.jokercevresi[3] = 37;
        this.jokercevresi[4] = 35;
        break;
      case 37:
        this.jokercevresi[1] = 30;
        this.jokercevresi[2] = 31;
        this.jokercevresi[3] = 38;
        this.jokercevresi[4] = 36;
        break;
      case 38:
        this.jokercevresi[1] = 31;
        this.jokercevresi[2] = 39;
        this.jokercevresi[3] = 37;
        break;
      case 39:
        this.jokercevresi[1] = 32;
        this.jokercevresi[2] = 40;
        this.jokercevresi[3] = 38;
        break;
      case 40:
        this.jokercevresi[1] = 32;
        this.jokercevresi[2] = 39;
        break;
    }
  }

  /// <summary>
  /// Same table as jokercevresinibul, written into jokercevresi2a so a lookup around a completed
  /// piece leaves the joker ring intact.
  /// </summary>
  private void jokercevresinibul1(int s1)
  {
    switch (s1)
    {
      case 1:
        this.jokercevresi2a[1] = 2;
        this.jokercevresi2a[2] = 9;
        break;
      case 2:
        this.jokercevresi2a[1] = 3;
        this.jokercevresi2a[2] = 9;
        this.jokercevresi2a[3] = 1;
        break;
      case 3:
        this.jokercevresi2a[1] = 4;
        this.jokercevresi2a[2] = 10;
        this.jokercevresi2a[3] = 2;
        break;
      case 4:
        this.jokercevresi2a[1] = 5;
        this.jokercevresi2a[2] = 11;
        this.jokercevresi2a[3] = 10;
        this.jokercevresi2a[4] = 3;
        break;
      case 5:
        this.jokercevresi2a[1] = 6;
        this.jokercevresi2a[2] = 11;
        this.jokercevresi2a[3] = 10;
        this.jokercevresi2a[4] = 4;
        break;
      case 6:
        this.jokercevresi2a[1] = 7;
        this.jokercevresi2a[2] = 11;
        this.jokercevresi2a[3] = 5;
        break;
      case 7:
        this.jokercevresi2a[1] = 8;
        this.jokercevresi2a[2] = 12;
        this.jokercevresi2a[3] = 6;
        break;
      case 8:
        this.jokercevresi2a[1] = 12;
        this.jokercevresi2a[2] = 7;
        break;
      case 9:
        this.jokercevresi2a[1] = 1;
        this.jokercevresi2a[2] = 2;
        this.jokercevresi2a[3] = 14;
        this.jokercevresi2a[4] = 13;
        break;
      case 10:
        this.jokercevresi2a[1] = 3;
        this.jokercevresi2a[2] = 4;
        this.jokercevresi2a[3] = 5;
        this.jokercevresi2a[4] = 11;
        this.jokercevresi2a[5] = 17;
        this.jokercevresi2a[6] = 16;
        this.jokercevresi2a[7] = 15;
        break;
      case 11:
        this.jokercevresi2a[1] = 4;
        this.jokercevresi2a[2] = 5;
        this.jokercevresi2a[3] = 6;
        this.jokercevresi2a[4] = 18;
        this.jokercevresi2a[5] = 17;
        this.jokercevresi2a[6] = 16;
        this.jokercevresi2a[7] = 10;
        break;
      case 12:
        this.jokercevresi2a[1] = 7;
        this.jokercevresi2a[2] = 8;
        this.jokercevresi2a[3] = 20;
        this.jokercevresi2a[4] = 19;
        break;
      case 13:
        this.jokercevresi2a[1] = 9;
        this.jokercevresi2a[2] = 14;
        this.jokercevresi2a[3] = 22;
        this.jokercevresi2a[4] = 21;
        break;
      case 14:
        this.jokercevresi2a[1] = 9;
        this.jokercevresi2a[2] = 15;
        this.jokercevresi2a[3] = 23;
        this.jokercevresi2a[4] = 22;
        this.jokercevresi2a[5] = 21;
        this.jokercevresi2a[6] = 13;
        break;
      case 15:
        this.jokercevresi2a[1] = 10;
        this.jokercevresi2a[2] = 16;
        this.jokercevresi2a[3] = 24;
        this.jokercevresi2a[4] = 23;
        this.jokercevresi2a[5] = 22;
        this.jokercevresi2a[6] = 14;
        break;
      case 16:
        this.jokercevresi2a[1] = 10;
        this.jokercevresi2a[2] = 11;
        this.jokercevresi2a[3] = 17;
        this.jokercevresi2a[4] = 25;
        this.jokercevresi2a[5] = 24;
        this.jokercevresi2a[6] = 23;
        this.jokercevresi2a[7] = 15;
        break;
      case 17:
        this.jokercevresi2a[1] = 10;
        this.jokercevresi2a[2] = 11;
        this.jokercevresi2a[3] = 18;
        this.jokercevresi2a[4] = 26;
        this.jokercevresi2a[5] = 25;
        this.jokercevresi2a[6] = 24;
        this.jokercevresi2a[7] = 16;
        break;
      case 18:
        this.jokercevresi2a[1] = 11;
        this.jokercevresi2a[2] = 19;
        this.jokercevresi2a[3] = 27;
        this.jokercevresi2a[4] = 26;
        this.jokercevresi2a[5] = 25;
        this.jokercevresi2a[6] = 17;
        break;
      case 19:
        this.jokercevresi2a[1] = 12;
        this.jokercevresi2a[2] = 20;
        this.jokercevresi2a[3] = 28;
        this.jokercevresi2a[4] = 27;
        this.jokercevresi2a[5] = 26;
        this.jokercevresi2a[6] = 18;
        break;
      case 20:
        this.jokercevresi2a[1] = 12;
        this.jokercevresi2a[2] = 28;
        this.jokercevresi2a[3] = 27;
        this.jokercevresi2a[4] = 19;
        break;
      case 21:
        this.jokercevresi2a[1] = 13;
        this.jokercevresi2a[2] = 14;
        this.jokercevresi2a[3] = 22;
        this.jokercevresi2a[4] = 29;
        break;
      case 22:
        this.jokercevresi2a[1] = 13;
        this.jokercevresi2a[2] = 14;
        this.jokercevresi2a[3] = 15;
        this.jokercevresi2a[4] = 23;
        this.jokercevresi2a[5] = 29;
        this.jokercevresi2a[6] = 21;
        break;
      case 23:
        this.jokercevresi2a[1] = 14;
        this.jokercevresi2a[2] = 15;
        this.jokercevresi2a[3] = 16;
        this.jokercevresi2a[4] = 24;
        this.jokercevresi2a[5] = 30;
        this.jokercevresi2a[6] = 22;
        break;
      case 24:
        this.jokercevresi2a[1] = 15;
        this.jokercevresi2a[2] = 16;
        this.jokercevresi2a[3] = 17;
        this.jokercevresi2a[4] = 25;
        this.jokercevresi2a[5] = 31;
        this.jokercevresi2a[6] = 30;
        this.jokercevresi2a[7] = 23;
        break;
      case 25:
        this.jokercevresi2a[1] = 16;
        this.jokercevresi2a[2] = 17;
        this.jokercevresi2a[3] = 18;
        this.jokercevresi2a[4] = 26;
        this.jokercevresi2a[5] = 31;
        this.jokercevresi2a[6] = 30;
        this.jokercevresi2a[7] = 24;
        break;
      case 26:
        this.jokercevresi2a[1] = 17;
        this.jokercevresi2a[2] = 18;
        this.jokercevresi2a[3] = 19;
        this.jokercevresi2a[4] = 27;
        this.jokercevresi2a[5] = 31;
        this.jokercevresi2a[6] = 25;
        break;
      case 27:
        this.jokercevresi2a[1] = 18;
        this.jokercevresi2a[2] = 19;
        this.jokercevresi2a[3] = 20;
        this.jokercevresi2a[4] = 28;
        this.jokercevresi2a[5] = 32;
        this.jokercevresi2a[6] = 26;
        break;
      case 28:
        this.jokercevresi2a[1] = 19;
        this.jokercevresi2a[2] = 20;
        this.jokercevresi2a[3] = 32;
        this.jokercevresi2a[4] = 27;
        break;
      case 29:
        this.jokercevresi2a[1] = 21;
        this.jokercevresi2a[2] = 22;
        this.jokercevresi2a[3] = 34;
        this.jokercevresi2a[4] = 33;
        break;
      case 30:
        this.jokercevresi2a[1] = 23;
        this.jokercevresi2a[2] = 24;
        this.jokercevresi2a[3] = 25;
        this.jokercevresi2a[4] = 31;
        this.jokercevresi2a[5] = 37;
        this.jokercevresi2a[6] = 36;
        this.jokercevresi2a[7] = 35;
        break;
      case 31:
        this.jokercevresi2a[1] = 24;
        this.jokercevresi2a[2] = 25;
        this.jokercevresi2a[3] = 26;
        this.jokercevresi2a[4] = 38;
        this.jokercevresi2a[5] = 37;
        this.jokercevresi2a[6] = 36;
        this.jokercevresi2a[7] = 30;
        break;
      case 32:
        this.jokercevresi2a[1] = 27;
        this.jokercevresi2a[2] = 28;
        this.jokercevresi2a[3] = 40;
        this.jokercevresi2a[4] = 39;
        break;
      case 33:
        this.jokercevresi2a[1] = 29;
        this.jokercevresi2a[2] = 34;
        break;
      case 34:
        this.jokercevresi2a[1] = 29;
        this.jokercevresi2a[2] = 35;
        this.jokercevresi2a[3] = 33;
        break;
      case 35:
        this.jokercevresi2a[1] = 30;
        this.jokercevresi2a[2] = 36;
        this.jokercevresi2a[3] = 34;
        break;
      case 36:
        this.jokercevresi2a[1] = 30;
        this.jokercevresi2a[2] = 31;
        this.jokercevresi2a[3] = 37;
        this.jokercevresi2a[4] = 35;
        break;
      case 37:
        this.jokercevresi2a[1] = 30;
        this.jokercevresi2a[2] = 31;
        this.jokercevresi2a[3] = 38;
        this.jokercevresi2a[4] = 36;
        break;
      case 38:
        this.jokercevresi2a[1] = 31;
        this.jokercevresi2a[2] = 39;
        this.jokercevresi2a[3] = 37;
        break;
      case 39:
        this.jokercevresi2a[1] = 32;
        this.jokercevresi2a[2] = 40;
        this.jokercevresi2a[3] = 38;
        break;
      case 40:
        this.jokercevresi2a[1] = 32;
        this.jokercevresi2a[2] = 39;
        break;
    }
  }

  /// <summary>
  /// True when hc2 holds a completed code, 31 to 49.
  /// </summary>
  private bool tamamlanancicekvarmi()
  {
    bool tamamlanancicek = false;
    if (this.hucrekod[this.hc2] > 30 && this.hucrekod[this.hc2] < 50)
      tamamlanancicek = true;
    return tamamlanancicek;
  }

  /// <summary>
  /// Hides the source object, empties the source cell and adds one stage to hc2. Materials follow
  /// the stage: code 13 uses mat[9], 23 uses mat[15], 33 uses mat[21]; from 40 up the material
  /// stays as it was.
  /// </summary>
  private void cicegibirlestir()
  {
    GameObject.Find("c" + this.hucrecicekisimleri[this.hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
    this.hucrekod[this.hc1] = 0;
    this.hucrekod[this.hc2] += 10;
    if (this.hucrekod[this.hc2] < 20)
      GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 6];
    else if (this.hucrekod[this.hc2] < 30)
      GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 12];
    else if (this.hucrekod[this.hc2] < 40)
      GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 18];
  }

  /// <summary>
  /// Returns 2 for two code-100 pieces, 1 when exactly one is 100 or both codes are equal, 0
  /// otherwise. When hc2 is the 100, it takes hc1's code and the object numbers swap, so the moved
  /// piece stays in hc2 and cicegibirlestir hides the joker object.
  /// </summary>
  private int hamleyikontrolet()
  {
    int hamlevarmi = 0;
    if (this.hucrekod[this.hc1] == 100 && this.hucrekod[this.hc2] == 100)
      hamlevarmi = 2;
    else if (this.hucrekod[this.hc1] == 100 || this.hucrekod[this.hc2] == 100)
    {
      // With hc2 coded 100, hucrekod[hc2] becomes hucrekod[hc1] so the merge raises the moved
      // piece's code; with hc1 coded 100, nothing is swapped and the moving joker object is the
      // one hidden.
      if (this.hucrekod[this.hc2] == 100)
      {
        this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
        int geciciisim = this.hucrecicekisimleri[this.hc1];
        this.hucrecicekisimleri[this.hc1] = this.hucrecicekisimleri[this.hc2];
        this.hucrecicekisimleri[this.hc2] = geciciisim;
      }
      hamlevarmi = 1;
    }
    else if (this.hucrekod[this.hc1] == this.hucrekod[this.hc2])
      hamlevarmi = 1;
    return hamlevarmi;
  }

  /// <summary>
  /// Marks every pending marker whose cell and colour match a completed ring piece; empty list
  /// slots hold 0, which matches no marker cell.
  /// </summary>
  private bool tamamlananciceklerhedef2icindemi()
  {
    bool buiclerhedef2 = false;
    for (int i = 1; i < 9; ++i)
    {
      for (int j = 1; j <= this.hedef2sayi; ++j)
      {
        if (this.jokercevresitamamlanancicek[i] == this.hedef2[j] && this.hucrekod[this.jokercevresitamamlanancicek[i]] % 10 == this.hedef2kontrol1[j] && this.hedef2kontrol[j] == 0)
        {
          this.hedef2kontrol[j] = 2;
          buiclerhedef2 = true;
        }
      }
    }
    return buiclerhedef2;
  }

  /// <summary>
  /// Packs completed ring cells into jokercevresitamamlanancicek, stores their count, and gives
  /// each a fly target from dizitcy by colour digit.
  /// </summary>
  private bool jokerincevresindetamamlanancicekvarmi()
  {
    bool buradabirvarmi = false;
    int sayi = 1;
    for (int i = 1; i < 9; ++i)
      this.jokercevresitamamlanancicek[i] = 0;
    for (int i = 1; i <= this.jokerchs; ++i)
    {
      if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
      {
        buradabirvarmi = true;
        this.jokercevresitamamlanancicek[sayi] = this.jokercevresi[i];
        this.tamamlananciceksayisi = sayi;
        ++sayi;
      }
    }
    if (buradabirvarmi)
    {
      for (int i = 1; i <= this.tamamlananciceksayisi; ++i)
        this.dizijokertcy[i] = this.dizitcy[this.hucrekod[this.jokercevresitamamlanancicek[i]] % 10];
    }
    return buradabirvarmi;
  }

  /// <summary>
  /// Clears completed ring codes without counting them, the path taken when pieces do not fly to
  /// slots.
  /// </summary>
  private void jokercevresinihucrekodsifirla()
  {
    for (int i = 1; i <= this.jokerchs; ++i)
    {
      if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
        this.hucrekod[this.jokercevresi[i]] = 0;
    }
  }

  /// <summary>
  /// Counts each completed ring piece into its colour slot, or all into slot 1 when hedefyeriaynimi
  /// is true, clears its code and fires the particles once. For example three completed pieces with
  /// hedefyeriaynimi set raise hedeftcs[1] by 3.
  /// </summary>
  private void jokercevresindekitamamlanancicekleriyaz()
  {
    bool golclerefek = false;
    bool mayaclarefek = false;
    bool sofrrefek = false;
    bool arigarirefek = false;
    for (int i = 1; i <= this.jokerchs; ++i)
    {
      if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
      {
        if (this.hedefyeriaynimi)
        {
          golclerefek = true;
          ++this.hedeftcs[1];
        }
        else
        {
          ++this.hedeftcs[this.hucrekod[this.jokercevresi[i]] % 10];
          if (this.hucrekod[this.jokercevresi[i]] % 10 == 1)
            golclerefek = true;
          if (this.hucrekod[this.jokercevresi[i]] % 10 == 2)
            mayaclarefek = true;
          if (this.hucrekod[this.jokercevresi[i]] % 10 == 3)
            sofrrefek = true;
          if (this.hucrekod[this.jokercevresi[i]] % 10 == 4)
            arigarirefek = true;
        }
        this.hucrekod[this.jokercevresi[i]] = 0;
      }
    }
    this.efekpuantablosunda(golclerefek, mayaclarefek, sofrrefek, arigarirefek);
  }

  /// <summary>
  /// Places the first particle at slot 1, plays the flagged slots' particles and rewrites htext1 as
  /// needed/reached, for example "15/3".
  /// </summary>
  private void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
  {
    GameObject.Find("particlecicektamamlandi").transform.position = this.dizitcy[1];
    if (efek1)
      GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
    if (efek2)
      GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
    if (efek3)
      GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
    if (efek4)
      GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
    GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + "/" + this.hedeftcs[1].ToString();
  }

  /// <summary>
  /// Packs the queue toward slot 1, counts its filled slots, then appends every code-100 ring cell
  /// after them; returns true only when the current ring holds a code-100 piece.
  /// </summary>
  private bool jokercevresindejokervarmi()
  {
    bool buradabirvarmi = false;
    // Copying each nonzero slot to the next packed position keeps the queue order.
    int sayi = 0;
    for (int i = 1; i <= 15; ++i)
    {
      if (this.jokercevjoker[i] > 0)
      {
        ++sayi;
        this.jokercevjoker[sayi] = this.jokercevjoker[i];
      }
    }
    int jokersayisi = 0;
    for (int i = 1; i < 15; ++i)
    {
      if (this.jokercevjoker[i] > 0)
        ++jokersayisi;
    }
    // The exploding cell's code was cleared earlier, so it is not found again here.
    for (int i = 1; i < 9; ++i)
    {
      if (this.hucrekod[this.jokercevresi[i]] == 100)
      {
        ++jokersayisi;
        this.jokercevjoker[jokersayisi] = this.jokercevresi[i];
        buradabirvarmi = true;
      }
    }
    return buradabirvarmi;
  }

  /// <summary>
  /// Moves each completed piece from its current position toward its target with a growing t, which
  /// eases the motion, while shrinking at 7 per second; the first piece's arrival raises drm to the
  /// next state.
  /// </summary>
  private void jokercevresindekicicekleriyerinegoturhareket()
  {
    this.hiz += Time.deltaTime * 7f;
    this.buyukluk -= Time.deltaTime * 7f;
    for (int i = 1; i <= this.tamamlananciceksayisi; ++i)
    {
      GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
      // Targets come from dizijokertcy by colour digit, or slot 1 for every piece when
      // hedefyeriaynimi is true.
      if (!this.hedefyeriaynimi)
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position, this.dizijokertcy[i], this.hiz);
      else
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position, this.dizitcy[1], this.hiz);
    }
    if (!this.hedefyeriaynimi)
    {
      if (GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]]).transform.position != this.dizijokertcy[1])
        return;
      ++this.drm;
    }
    else
    {
      if (GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]]).transform.position != this.dizitcy[1])
        return;
      ++this.drm;
    }
  }

  /// <summary>
  /// Resets scale and progress and moves piece i by i units toward the camera, so pieces flying
  /// together stack in list order.
  /// </summary>
  private void jokercevresindekicicekleriyerinegoturayar()
  {
    this.buyukluk = this.cicekbuyuklugu;
    this.hiz = 0f;
    for (int i = 1; i <= this.tamamlananciceksayisi; ++i)
      GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, (float) -i);
  }

  /// <summary>
  /// Grows all listed completed pieces together at 11 per second.
  /// </summary>
  private void jokercevresindekicicekleriyerinegoturbuyut()
  {
    this.buyukluk += Time.deltaTime * 11f;
    for (int i = 1; i <= this.tamamlananciceksayisi; ++i)
      GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
  }

  /// <summary>
  /// Shrinks at 9 per second and parks each piece once its scale reaches 0.
  /// </summary>
  private void jokercevresindekicicekleriyerinegoturkucut()
  {
    this.buyukluk -= Time.deltaTime * 9f;
    for (int i = 1; i <= this.tamamlananciceksayisi; ++i)
    {
      GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
      if ((double) this.buyukluk <= 0.0)
        GameObject.Find("c" + (object) this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
    }
  }

  /// <summary>
  /// Flies one effect object from s1 to each ring cell over about 1 second; when the first lands,
  /// all are parked and drm advances.
  /// </summary>
  private void jokerincevresineefekgonder(int s1)
  {
    this.hiz += Time.deltaTime;
    for (int i = 1; i <= this.jokerchs; ++i)
      GameObject.Find("jokerefek" + (object) i).transform.position = Vector3.Lerp(this.dizihucrenokta[s1], this.dizihucrenokta[this.jokercevresi[i]], this.hiz);
    if (GameObject.Find("jokerefek1").transform.position != this.dizihucrenokta[this.jokercevresi[1]])
      return;
    for (int i = 1; i <= this.jokerchs; ++i)
      GameObject.Find("jokerefek" + (object) i).transform.position = new Vector3(1000f, 1000f, 1000f);
    ++this.drm;
  }

  /// <summary>
  /// Builds the ring of s1, places one effect object per neighbour at s1, parks the spare ones up
  /// to 8 and hides the exploding objects.
  /// </summary>
  private void ikijokerbirlesti(int s1, bool s2)
  {
    this.jokerchs = 0;
    this.jokercevresinisifirla();
    this.jokercevresinibul(s1);
    this.jokerchs = 0;
    for (int i = 1; i < 9; ++i)
    {
      if (this.jokercevresi[i] > 0)
        ++this.jokerchs;
    }
    for (int i = 1; i <= this.jokerchs; ++i)
      GameObject.Find("jokerefek" + i.ToString()).transform.position = this.dizihucrenokta[s1];
    // Effect objects beyond the ring size are parked so none stays from an earlier, larger ring.
    for (int i = this.jokerchs + 1; i <= 8; ++i)
      GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
    // s2 true means the two-joker merge, so both hc1 and hc2 objects are hidden; in the chain only
    // the object at s1 is.
    if (s2)
    {
      GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc1]).transform.position = new Vector3(1000f, 1000f, 1000f);
      GameObject.Find("c" + (object) this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
    }
    else
      GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).transform.position = new Vector3(1000f, 1000f, 1000f);
    GameObject.Find("particlejokerbirlesmesi").transform.position = this.dizihucrenokta[s1];
    GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
  }

  /// <summary>
  /// Adds one stage to every ring cell with a code from 1 to 49; empty cells and code-100 pieces
  /// are skipped.
  /// </summary>
  private void ikijokerbirlesticevredekiyapraksayisiniartir()
  {
    for (int i = 1; i <= this.jokerchs; ++i)
    {
      if (this.jokercevresi[i] > 0 && this.hucrekod[this.jokercevresi[i]] < 50 && this.hucrekod[this.jokercevresi[i]] > 0)
        this.ikijokerbirlesticevredekiyapraksayisiniartir1(this.jokercevresi[i]);
    }
  }

  /// <summary>
  /// Adds 10 and updates the material the same way as cicegibirlestir; for example 33 becomes 43,
  /// which stays in the completed range.
  /// </summary>
  private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
  {
    this.hucrekod[s1] += 10;
    if (this.hucrekod[s1] < 20)
      GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 6];
    else if (this.hucrekod[s1] < 30)
      GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 12];
    else if (this.hucrekod[s1] < 40)
      GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 18];
  }

  /// <summary>
  /// Spawns one piece in a random empty cell of the current section, avoiding bocek cells when any
  /// exist. At least two candidates must exist, or nothing spawns.
  /// </summary>
  private void boshucreyeyenicicekata()
  {
    int boshucresayisi = 0;
    int baslangic = 0;
    int bitis = 0;
    if (this.bolum == 0)
    {
      baslangic = 1;
      bitis = this.hs;
    }
    else if (this.bolum == 1)
    {
      baslangic = 23;
      bitis = this.hs;
    }
    else if (this.bolum == 2)
    {
      baslangic = 17;
      bitis = 22;
    }
    else if (this.bolum == 3)
    {
      baslangic = 1;
      bitis = 16;
    }
    // Clears the candidate list before packing it from slot 1.
    for (int i = 0; i <= this.hs; ++i)
      this.boshucrelerisec[i] = 0;
    for (int i = baslangic; i <= bitis; ++i)
    {
      if (!this.bocekvar)
      {
        if (this.hucrekod[i] == 0)
        {
          ++boshucresayisi;
          this.boshucrelerisec[boshucresayisi] = i;
        }
      }
      else if (this.hucrekod[i] == 0 && this.hucrebocek[i] == 0)
      {
        ++boshucresayisi;
        this.boshucrelerisec[boshucresayisi] = i;
      }
    }
    // With one candidate or none, the method returns without spawning.
    if (boshucresayisi <= 1)
      return;
    int secilensira = UnityEngine.Random.Range(1, boshucresayisi + 1);
    int hucre = this.boshucrelerisec[secilensira];
    this.hucrekod[hucre] = UnityEngine.Random.Range(1, this.renksayisi + 1);
    // A 1-in-2 draw; each draw of 2 raises jokersirasi, and every fourth one makes the piece code
    // 100. For example jokersirasi 3 becomes 4 and the piece is a joker.
    switch (UnityEngine.Random.Range(1, 3))
    {
      case 1:
        break;
      case 2:
        ++this.jokersirasi;
        if (this.jokersirasi % 4 == 0)
        {
          this.hucrekod[hucre] = 100;
          break;
        }
        break;
    }
    // Code-100 pieces use mat[0]; others use the stage-0 material for their colour.
    if (this.hucrekod[hucre] == 100)
      GameObject.Find("c" + (object) this.hucrecicekisimleri[hucre]).GetComponent<Renderer>().material = this.mat[0];
    else
      GameObject.Find("c" + (object) this.hucrecicekisimleri[hucre]).GetComponent<Renderer>().material = this.mat[this.hucrekod[hucre]];
    GameObject.Find("c" + (object) this.hucrecicekisimleri[hucre]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
    // Sets the particle start colour for colour digits 1 to 6.
    switch (this.hucrekod[hucre])
    {
      case 1:
        GameObject.Find("c" + this.hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color(byte.MaxValue, (byte) 0, (byte) 0, 0.6f);
        break;
      case 2:
        GameObject.Find("c" + this.hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color(byte.MaxValue, byte.MaxValue, (byte) 0, 0.6f);
        break;
      case 3:
        GameObject.Find("c" + this.hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0.0f, byte.MaxValue, 0.0f, 0.6f);
        break;
      case 4:
        GameObject.Find("c" + this.hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0.0f, byte.MaxValue, byte.MaxValue, 0.6f);
        break;
      case 5:
        GameObject.Find("c" + this.hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0.0f, 0.0f, byte.MaxValue, 0.6f);
        break;
      case 6:
        GameObject.Find("c" + this.hucrecicekisimleri[hucre].ToString()).GetComponent<ParticleSystem>().startColor = new Color(byte.MaxValue, 0.0f, byte.MaxValue, 0.6f);
        break;
    }
    GameObject.Find("c" + this.hucrecicekisimleri[hucre].ToString()).GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("c" + this.hucrecicekisimleri[hucre].ToString()).transform.position = this.dizihucrenokta[hucre];
  }

  /// <summary>
  /// Swaps cell contents: hc2 takes the moved code and object number, hc1 takes hc2's object number
  /// with code 0, so every object number stays with exactly one cell.
  /// </summary>
  private void haraketlicicekbilgileriniboshucreyetasi()
  {
    int geciciisim = this.hucrecicekisimleri[this.hc2];
    this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
    this.hucrecicekisimleri[this.hc2] = this.hucrecicekisimleri[this.hc1];
    this.hucrekod[this.hc1] = 0;
    this.hucrecicekisimleri[this.hc1] = geciciisim;
  }

  /// <summary>
  /// Slides the named piece from hc1 to hc2 at 11 per second, about 0.09 seconds, then raises drm
  /// from 9 to 10.
  /// </summary>
  private void cicegih1denh2hareketettir()
  {
    this.hiz += Time.deltaTime * 11f;
    GameObject.Find(this.hareketlicicek).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc1], this.dizihucrenokta[this.hc2], this.hiz);
    if (GameObject.Find(this.hareketlicicek).transform.position != this.dizihucrenokta[this.hc2])
      return;
    ++this.drm;
  }

  /// <summary>
  /// Reverse slide for a bounce, then raises drm from 36 to 37.
  /// </summary>
  private void cicegih2denh1hareketettir()
  {
    this.hiz += Time.deltaTime * 11f;
    GameObject.Find(this.hareketlicicek).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.hc1], this.hiz);
    if (GameObject.Find(this.hareketlicicek).transform.position != this.dizihucrenokta[this.hc1])
      return;
    ++this.drm;
  }

  /// <summary>
  /// Sets the cell object's particle colour from its colour digit.
  /// </summary>
  private void cicekparticlerenkbelirle(int s1)
  {
    switch (this.hucrekod[s1] % 10)
    {
      case 1:
        GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(byte.MaxValue, (byte) 0, (byte) 0, 0.6f);
        break;
      case 2:
        GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(byte.MaxValue, byte.MaxValue, (byte) 0, 0.6f);
        break;
      case 3:
        GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0.0f, byte.MaxValue, 0.0f, 0.6f);
        break;
      case 4:
        GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0.0f, byte.MaxValue, byte.MaxValue, 0.6f);
        break;
      case 5:
        GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0.0f, 0.0f, byte.MaxValue, 0.6f);
        break;
      case 6:
        GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(byte.MaxValue, 0.0f, byte.MaxValue, 0.6f);
        break;
    }
    // The particle plays only for codes below 20, that is stage 0 or 1.
    if (this.hucrekod[s1] >= 20)
      return;
    GameObject.Find("c" + (object) this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
  }

  /// <summary>
  /// Finds hc1 as the cell whose object name equals hareketlicicek, then reads hc2 from the
  /// direction table; if no name matches, hc1 keeps its previous value.
  /// </summary>
  private void hareketlicicekneredennereye()
  {
    for (int i = 1; i <= this.hs; ++i)
    {
      if (this.hareketlicicek == "c" + (object) this.hucrecicekisimleri[i])
        this.hc1 = i;
    }
    // Direction table: 0 means no neighbour that way. For example cell 10 with myonu 2 gives 16,
    // and with myonu 4 gives 0.
    switch (this.hc1)
    {
      case 1:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 9;
            break;
          case 3:
            this.hc2 = 2;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 2:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 3;
            break;
          case 4:
            this.hc2 = 1;
            break;
        }
        break;
      case 3:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 4;
            break;
          case 4:
            this.hc2 = 2;
            break;
        }
        break;
      case 4:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 10;
            break;
          case 3:
            this.hc2 = 5;
            break;
          case 4:
            this.hc2 = 3;
            break;
        }
        break;
      case 5:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 11;
            break;
          case 3:
            this.hc2 = 6;
            break;
          case 4:
            this.hc2 = 4;
            break;
        }
        break;
      case 6:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 7;
            break;
          case 4:
            this.hc2 = 5;
            break;
        }
        break;
      case 7:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 8;
            break;
          case 4:
            this.hc2 = 6;
            break;
        }
        break;
      case 8:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 12;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 7;
            break;
        }
        break;
      case 9:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 1;
            break;
          case 2:
            this.hc2 = 13;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 10:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 4;
            break;
          case 2:
            this.hc2 = 16;
            break;
          case 3:
            this.hc2 = 11;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 11:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 5;
            break;
          case 2:
            this.hc2 = 17;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 10;
            break;
        }
        break;
      case 12:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 8;
            break;
          case 2:
            this.hc2 = 20;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 13:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 9;
            break;
          case 2:
            this.hc2 = 21;
            break;
          case 3:
            this.hc2 = 14;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 14:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 22;
            break;
          case 3:
            this.hc2 = 15;
            break;
          case 4:
            this.hc2 = 13;
            break;
        }
        break;
      case 15:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 23;
            break;
          case 3:
            this.hc2 = 16;
            break;
          case 4:
            this.hc2 = 14;
            break;
        }
        break;
      case 16:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 10;
            break;
          case 2:
            this.hc2 = 24;
            break;
          case 3:
            this.hc2 = 17;
            break;
          case 4:
            this.hc2 = 15;
            break;
        }
        break;
      case 17:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 11;
            break;
          case 2:
            this.hc2 = 25;
            break;
          case 3:
            this.hc2 = 18;
            break;
          case 4:
            this.hc2 = 16;
            break;
        }
        break;
      case 18:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 26;
            break;
          case 3:
            this.hc2 = 19;
            break;
          case 4:
            this.hc2 = 17;
            break;
        }
        break;
      case 19:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 27;
            break;
          case 3:
            this.hc2 = 20;
            break;
          case 4:
            this.hc2 = 18;
            break;
        }
        break;
      case 20:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 12;
            break;
          case 2:
            this.hc2 = 28;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 19;
            break;
        }
        break;
      case 21:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 13;
            break;
          case 2:
            this.hc2 = 29;
            break;
          case 3:
            this.hc2 = 22;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 22:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 14;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 23;
            break;
          case 4:
            this.hc2 = 21;
            break;
        }
        break;
      case 23:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 15;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 24;
            break;
          case 4:
            this.hc2 = 22;
            break;
        }
        break;
      case 24:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 16;
            break;
          case 2:
            this.hc2 = 30;
            break;
          case 3:
            this.hc2 = 25;
            break;
          case 4:
            this.hc2 = 23;
            break;
        }
        break;
      case 25:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 17;
            break;
          case 2:
            this.hc2 = 31;
            break;
          case 3:
            this.hc2 = 26;
            break;
          case 4:
            this.hc2 = 24;
            break;
        }
        break;
      case 26:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 18;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 27;
            break;
          case 4:
            this.hc2 = 25;
            break;
        }
        break;
      case 27:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 19;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 28;
            break;
          case 4:
            this.hc2 = 26;
            break;
        }
        break;
      case 28:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 20;
            break;
          case 2:
            this.hc2 = 32;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 27;
            break;
        }
        break;
      case 29:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 21;
            break;
          case 2:
            this.hc2 = 33;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 30:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 24;
            break;
          case 2:
            this.hc2 = 36;
            break;
          case 3:
            this.hc2 = 31;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 31:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 25;
            break;
          case 2:
            this.hc2 = 37;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 30;
            break;
        }
        break;
      case 32:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 28;
            break;
          case 2:
            this.hc2 = 40;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 33:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 29;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 34;
            break;
          case 4:
            this.hc2 = 0;
            break;
        }
        break;
      case 34:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 35;
            break;
          case 4:
            this.hc2 = 33;
            break;
        }
        break;
      case 35:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 36;
            break;
          case 4:
            this.hc2 = 34;
            break;
        }
        break;
      case 36:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 30;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 37;
            break;
          case 4:
            this.hc2 = 35;
            break;
        }
        break;
      case 37:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 31;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 38;
            break;
          case 4:
            this.hc2 = 36;
            break;
        }
        break;
      case 38:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 39;
            break;
          case 4:
            this.hc2 = 37;
            break;
        }
        break;
      case 39:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 0;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 40;
            break;
          case 4:
            this.hc2 = 38;
            break;
        }
        break;
      case 40:
        switch (this.myonu)
        {
          case 1:
            this.hc2 = 32;
            break;
          case 2:
            this.hc2 = 0;
            break;
          case 3:
            this.hc2 = 0;
            break;
          case 4:
            this.hc2 = 39;
            break;
        }
        break;
    }
    this.myonu = 0;
  }

  /// <summary>
  /// Spends one stored cansayisi unit and deals a fresh board; with none left it stores nothing and
  /// returns false.
  /// </summary>
  private bool cansayisinibirAzalt()
  {
    bool basarili = true;
    this.can = PlayerPrefs.GetInt("cansayisi");
    --this.can;
    if (this.can >= 0)
    {
      PlayerPrefs.SetInt("cansayisi", this.can);
      // Starts the regeneration clock when the count falls just below the maximum; for example max
      // 5 and count 5 becomes 4 and canzaman becomes now.
      if (this.can == PlayerPrefs.GetInt("maxcansayisi") - 1)
        PlayerPrefs.SetString("canzaman", DateTime.Now.ToString());
      this.ciceklerinilkhali();
      this.oyununoynanmasiniayarla();
    }
    else
      basarili = false;
    return basarili;
  }

  /// <summary>
  /// Clears the state fields on the arti1hamle, Tekraroyna and script components and shows the play
  /// texts with current values.
  /// </summary>
  private void oyununoynanmasiniayarla()
  {
    GameObject.Find("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().drm = 0;
    GameObject.Find("arti1hamle").GetComponent<level74kodartihamlekazanbutonu>().drm1 = 0;
    GameObject.Find("Tekraroyna").GetComponent<level74kodtektaroyna>().drm = 0;
    GameObject.Find("Tekraroyna").GetComponent<level74kodtektaroyna>().drm1 = 0;
    GameObject.Find("script").GetComponent<level74kodReklam>().reklam = 0;
    GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
    GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
    GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
    GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + "/" + this.hedeftcs[1].ToString();
  }

  /// <summary>
  /// Parks the three particlecicektamamlandi objects at 1000 and leaves them stopped.
  /// </summary>
  private void efekleri1000gotur()
  {
    GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
    GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
    GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);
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
  /// Deals a board and resets round state: goals, hedef2 data, bocek level, then random colours,
  /// fixed code-100 cells and visible objects at their cells.
  /// </summary>
  private void ciceklerinilkhali()
  {
    this.hamlesayisi = 60;
    this.hedef1yerinegotur = true;
    this.hedefyeriaynimi = true;
    this.bocekvar = false;
    this.bolum = 0;
    this.hangihedef = 1;
    this.hedefcs[1] = 15;
    this.hedefcs[2] = 1;
    this.hedefcs[3] = 1;
    this.hedefcs[4] = 1;
    this.hedeftcs[1] = 0;
    this.hedeftcs[2] = 0;
    this.hedeftcs[3] = 0;
    this.hedeftcs[4] = 0;
    this.reklam15saniye = true;
    this.hedef2[1] = 10;
    this.hedef2[2] = 11;
    this.hedef2[3] = 14;
    this.hedef2[4] = 19;
    this.hedef2[5] = 22;
    this.hedef2[6] = 27;
    this.hedef2[7] = 30;
    this.hedef2[8] = 31;
    this.hedef2kontrol[1] = 0;
    this.hedef2kontrol[2] = 0;
    this.hedef2kontrol[3] = 0;
    this.hedef2kontrol[4] = 0;
    this.hedef2kontrol[5] = 0;
    this.hedef2kontrol[6] = 0;
    this.hedef2kontrol[7] = 0;
    this.hedef2kontrol[8] = 0;
    this.hedef2kontrol1[1] = 1;
    this.hedef2kontrol1[2] = 2;
    this.hedef2kontrol1[3] = 3;
    this.hedef2kontrol1[4] = 3;
    this.hedef2kontrol1[5] = 1;
    this.hedef2kontrol1[6] = 1;
    this.hedef2kontrol1[7] = 3;
    this.hedef2kontrol1[8] = 2;
    // hangihedef was set to 1 just above, so as written this marker setup does not run.
    if (this.hangihedef == 2)
    {
      for (int i = 1; i <= this.hedef2sayi; ++i)
      {
        GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
        GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
        GameObject.Find("hedef2cicek" + i.ToString()).transform.position = this.dizihucrenokta[this.hedef2[i]];
        GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = this.dizihucrenokta[this.hedef2[i]];
        GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, -1f);
        GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0f, 0f, 0.5f);
      }
    }
    this.jokersirasi = 0;
    this.bocekseviye = 1;
    this.bocekseviyeRengi();
    for (int i = 1; i <= this.hs; ++i)
      GameObject.Find("c" + (object) i).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
    this.drmbocek = 0;
    this.drmbocek1 = 0;
    this.drmbocek2 = 0;
    // Hides every object, empties every cell and maps each cell to its own object number.
    for (int i = 1; i <= this.hs; ++i)
    {
      GameObject.Find("c" + (object) i).GetComponent<MeshRenderer>().enabled = false;
      GameObject.Find("c" + (object) i).transform.position = new Vector3(1000f, 1000f, 1000f);
      this.hucrekod[i] = 0;
      this.hucrecicekisimleri[i] = i;
      this.hucrebocek[i] = 0;
    }
    this.hucrekod[0] = 0;
    // Every cell gets a random colour 1 to 4 before the fixed code-100 cells overwrite theirs.
    for (int i = 1; i <= this.hs; ++i)
      this.hucrekod[i] = UnityEngine.Random.Range(1, this.renksayisi + 1);
    // bocekvar was set to false just above, so this bocek placement does not run as written.
    if (this.bocekvar)
    {
      for (int i = 1; i <= this.hs; ++i)
        this.hucrebocekisimleri[i] = 0;
      this.hucrebocek[6] = 1;
      this.hucrebocek[13] = 1;
      this.hucrebocek[18] = 1;
      this.hucrebocek[25] = 1;
      this.hucrebocek[30] = 1;
      this.hucrebocek[37] = 1;
      int numaralandirma = 0;
      for (int i = 1; i <= this.hs; ++i)
      {
        if (this.hucrebocek[i] == 1)
        {
          this.hucrekod[i] = 0;
          ++numaralandirma;
          this.hucrebocekisimleri[i] = numaralandirma;
        }
      }
    }
    // Twelve fixed code-100 cells: the eight hedef2 cells 10, 11, 14, 19, 22, 27, 30 and 31, plus
    // 1, 8, 33 and 40.
    this.hucrekod[1] = 100;
    this.hucrekod[8] = 100;
    this.hucrekod[33] = 100;
    this.hucrekod[40] = 100;
    this.hucrekod[10] = 100;
    this.hucrekod[11] = 100;
    this.hucrekod[14] = 100;
    this.hucrekod[19] = 100;
    this.hucrekod[22] = 100;
    this.hucrekod[27] = 100;
    this.hucrekod[30] = 100;
    this.hucrekod[31] = 100;
    // Dealt codes are 1 to 4 or 100, so only the joker branch and the plain-colour branch run
    // here.
    for (int i = 1; i <= this.hs; ++i)
    {
      if (this.hucrekod[i] == 100)
        GameObject.Find("c" + (object) i).GetComponent<Renderer>().material = this.mat[0];
      else if (this.hucrekod[i] > 20)
        GameObject.Find("c" + (object) i).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 12];
      else if (this.hucrekod[i] > 10)
        GameObject.Find("c" + (object) i).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 6];
      else
        GameObject.Find("c" + (object) i).GetComponent<Renderer>().material = this.mat[this.hucrekod[i]];
      // Only cells with a code are shown at their recorded positions.
      if (this.hucrekod[i] > 0 && this.hucrekod[i] != 9)
      {
        GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("c" + i.ToString()).transform.position = this.dizihucrenokta[i];
      }
    }
    // Resets the scale of all 12 bocek objects and places one per flagged cell in order.
    for (int i = 1; i <= 12; ++i)
      GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
    int hangibocek = 1;
    for (int i = 1; i <= this.hs; ++i)
    {
      if (this.hucrebocek[i] == 1)
      {
        GameObject.Find("bocek" + hangibocek.ToString()).transform.position = this.dizihucrenokta[i];
        ++hangibocek;
      }
    }
    // Start points of the marker flight: each hedef2 cell moved 10 units along -z.
    for (int i = 1; i <= this.hedef2sayi; ++i)
    {
      this.gecicibaslangicnokta[i] = this.dizihucrenokta[this.hedef2[i]];
      this.gecicibaslangicnokta[i].z += -10f;
    }
    this.efekleri1000gotur();
  }
}
