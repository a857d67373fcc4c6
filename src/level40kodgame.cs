/*
 * Runs one level of a merge puzzle on a 48-cell board of eight columns. Update steps it frame by
 * frame through the main state field drm and through three side state machines (drmbocek1,
 * drmbocek2, drmh2), which animate removals and target completions alongside it. Other components
 * supply an input by setting myonu and hareketlicicek. hareketlicicekneredennereye turns that
 * input into a source cell hc1 and a destination hc2, and the move resolves as a bounce-back, a
 * slide into an empty cell, a merge of equal codes, or a joker blast that can chain. Board state
 * lives in 1-based per-cell arrays led by hucrekod and hucrecicekisimleri, and the cansayisi count
 * and its refill time are kept in PlayerPrefs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class level40kodgame : MonoBehaviour
{
    /// <summary>
    /// Tally positions indexed by colour code 1 to 4, read from the htc1..htc4 objects. Completed
    /// pieces and hedef2 markers fly to dizitcy[code], and the tally particles are placed on
    /// entries 1 to 3. Index 0 is never assigned.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera waypoints. Entry 0 is where state 2 puts the camera when no intro pan runs. Entries 1
    /// to 3 are the intro pan in kamerayihareketettir. Entries 3 to 4 and 4 to 5 are the pans run
    /// when bolum advances.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi just before it moves the camera to the end
    /// window, so that state 60 can put the camera back where play was.
    /// </summary>
    private Vector3 kameranokta;

    /// <summary>
    /// Only entries 1 and 2 take part in hedeftamamlandimikontrolet; ciceklerinilkhali sets both to
    /// 4 and also fills entries 3 and 4.
    /// </summary>
    int[] hedefcs = new int[5];//bitiste kaçtane olması gerekiyor
    /// <summary>
    /// Incremented by tamamlanancicekyerinegit step 6, by jokercevresindekitamamlanancicekleriyaz
    /// and by drmh2 step 5, and shown next to hedefcs in htext1 and htext2.
    /// </summary>
    int[] hedeftcs = new int[5];//bitişte kaçtane olmuş
    /// <summary>
    /// True while at least one cell has hucrebocek == 1. It is recomputed by a full scan of cells
    /// 1..hs after every removal. While it is true, spawns skip marked cells and state 41 detours
    /// through the check in state 400.
    /// </summary>
    bool bocekvar = false;
    /// <summary>
    /// Step of the sequence run inside tamamlanancicekyerinegit that fires bocektop objects from a
    /// completed cell at marked neighbours. The value 100 tells drm1 step 8 that this sequence has
    /// finished.
    /// </summary>
    int drmbocek = 0;
    /// <summary>
    /// State of the removal machine near the end of Update. Joker blasts set it to 1, and it
    /// returns to 0 once the blast ring has been checked and cleared.
    /// </summary>
    int drmbocek1 = 0;
    /// <summary>
    /// State of the projectile machine that runs from completed pieces to marked cells next to
    /// them. Set to 1 when such pairs are found; it returns to 0 after its rescan in step 6.
    /// </summary>
    int drmbocek2 = 0;
    int[] hedef2 = new int[9];//hedef2 nerelerde var
    /// <summary>
    /// Values: 0 means pending, 2 means completed and currently animated by drmh2, and 1 means
    /// finished. Only a 0 entry can be completed, so a target cell counts once.
    /// </summary>
    int[] hedef2kontrol = new int[9];//hedef2 nerelerde var bunların hangileri tamamlandı
    /// <summary>
    /// Compared with hucrekod % 10 of a completed piece, and also used as the dizitcy index the
    /// marker flies to in drmh2 step 3.
    /// </summary>
    int[] hedef2kontrol1 = new int[9];//hedef2 nerelerde var bu cicegin hangi renk olması gerekiyor
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Scale of the hedef2 markers during drmh2. It grows from 1 past 5, then shrinks below 0.
    /// </summary>
    float h2buyukluk = 0;
    /// <summary>
    /// Lerp progress for the hedef2 marker flight in drmh2 step 3. It grows by 5 per second, so the
    /// flight takes about 0.2 s.
    /// </summary>
    float h2hiz = 0;
    /// <summary>
    /// Normal piece scale. Every shrink animation ends by resetting a piece to this scale, so that
    /// the same object can be shown again on a later spawn.
    /// </summary>
    float cicekbuyuklugu = 1.3f;
    /// <summary>
    /// Scale of the shrinking bocek objects in drmbocek1 and in the drmbocek sequence. It starts at
    /// 1 and falls 1.5 per second, so a shrink lasts about 0.67 s.
    /// </summary>
    float hizbocek = 0;
    /// <summary>
    /// Used first as Lerp progress for the bocektopgonder objects in drmbocek2 step 2, then reset
    /// to 1 and used as the shrink scale of the hit bocek objects in step 4.
    /// </summary>
    float hizbocek2 = 0;

    /// <summary>
    /// Board section. At 0, spawns use every cell. At 1, 2 and 3, spawns are limited to cells
    /// 23-48, 17-22 and 1-16. State 19 sends bolum 1 and 2 through their clear checks and camera
    /// pans.
    /// </summary>
    int bolum = 0;
    /// <summary>
    /// Counts spawns whose coin flip came up 2. A spawn that brings this count to a multiple of 4
    /// becomes a joker, so at most one such spawn in four becomes one.
    /// </summary>
    int jokersirasi = 0;
    /// <summary>
    /// Number of valid entries in jokercevresitamamlanancicek and dizijokertcy.
    /// jokerincevresindetamamlanancicekvarmi sets it only when it finds something, so otherwise the
    /// old value stays until state 320 zeroes it.
    /// </summary>
    int tamamlananciceksayisi = 0;
    /// <summary>
    /// How many leading entries of jokercevresi are filled. jokercevresinibul writes neighbours
    /// from index 1 without gaps, so loops over 1..jokerchs visit every neighbour.
    /// </summary>
    int jokerchs = 0;
    /// <summary>
    /// Main state of Update. No case exists for 0 or 52, so while drm holds those values only the
    /// three side machines run, until drm is set again.
    /// </summary>
    public int drm = 0;
    /// <summary>
    /// When true, every completed piece goes to tally slot 1 and counts toward hedeftcs[1],
    /// whatever its colour. ciceklerinilkhali sets it false.
    /// </summary>
    bool hedefyeriaynimi = false;
    /// <summary>
    /// Step of the intro pan in kamerayihareketettir: 1 pans from waypoint 1 to 2, 2 holds, and 3
    /// pans on to waypoint 3.
    /// </summary>
    int ky = 1;
    /// <summary>
    /// Step of tamamlanancicekyerinegit. State 16 sets it to 1, and it counts up to 9 as the
    /// completed piece grows, flies, shrinks and is tallied.
    /// </summary>
    int drm1 = 0;
    /// <summary>
    /// Number of board cells. Every per-cell array has 49 entries, so cells use indices 1..48.
    /// Index 0 stays empty, and that is where the zero entries of jokercevresi point.
    /// </summary>
    int hs = 48;
    /// <summary>
    /// Number of hedef2 target cells. The hedef2 arrays have 9 entries so that targets use indices
    /// 1..8.
    /// </summary>
    int hedef2sayi = 8;
    /// <summary>
    /// State of the hedef2 marker animation at the end of Update. States 19, 309 and 330 wait for
    /// it to return to 0 before the main machine moves on.
    /// </summary>
    public int drmh2 = 0;
    /// <summary>
    /// Set to 55 by ciceklerinilkhali. State 43 lowers it after each resolved turn, and
    /// hedeftamamlandimikontrolet lowers it once more when the goals are met; at 0 or below the end
    /// window follows.
    /// </summary>
    int hamlesayisi = 0;
    /// <summary>
    /// True from state 5 until state 6 sees a positive myonu. Awake starts it false.
    /// </summary>
    public bool hamlezamani = false;
    /// <summary>
    /// Direction of the next input. State 6 reads it, and hareketlicicekneredennereye clears it. In
    /// the move table 1 means cell - 8, 2 means cell + 8, 3 means cell + 1 and 4 means cell - 1.
    /// </summary>
    public int myonu = 0;
    /// <summary>
    /// Name of the input piece's GameObject. hc1 is the cell whose "c" + hucrecicekisimleri name
    /// equals it, and the slide animations move the object found by this name.
    /// </summary>
    public string hareketlicicek;
    int can = 0;
    /// <summary>
    /// Shared scale for the grow, fly and shrink steps of completed pieces, both in
    /// tamamlanancicekyerinegit and in the joker-ring states.
    /// </summary>
    float buyukluk = 0;
    /// <summary>
    /// Colour code (hucrekod % 10) of the completed piece being handled by
    /// tamamlanancicekyerinegit, used as its dizitcy and hedeftcs index. For example, code 32 gives
    /// 2.
    /// </summary>
    int tckodu = 0;

    Vector3[] dizihucrenokta = new Vector3[49];//hücre noktalarının wolrd pointleri
    /// <summary>
    /// Maps each cell to the suffix of the "c" object drawn there. Moves and joker swaps only
    /// exchange entries, so it stays one-to-one, and an empty cell always owns a parked object that
    /// the next spawn reuses.
    /// </summary>
    int[] hucrecicekisimleri = new int[49];
    /// <summary>
    /// Cell code. 0 is empty, 1..6 is a base colour, and each merge adds 10 (21 is colour 1 after
    /// two merges). 31 to 49 counts as completed, and 100 is a joker.
    /// </summary>
    int[] hucrekod = new int[49];
    /// <summary>
    /// 1 where the cell holds a bocek object. Such a cell is treated as blocked for moves and
    /// spawns.
    /// </summary>
    int[] hucrebocek = new int[49];
    /// <summary>
    /// Suffix of the "bocek" object on each cell, or 0. Used to find the object to shrink or park
    /// when that cell is hit.
    /// </summary>
    int[] hucrebocekisimleri = new int[49];
    /// <summary>
    /// 1-based list of the empty candidate cells that boshucreyeyenicicekata draws the spawn cell
    /// from.
    /// </summary>
    int[] boshucrelerisec = new int[49];
    /// <summary>
    /// Queue of joker cells still to blast in a chain, with 0 meaning free. Slots 1..15 are
    /// scanned, and state 321 always takes the first nonzero one.
    /// </summary>
    int[] jokercevjoker = new int[49];
    /// <summary>
    /// Tally position for each entry of jokercevresitamamlanancicek, picked from dizitcy by the
    /// piece's colour code.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbour cells of the cell last looked up, filled from index 1 by jokercevresinibul. Joker
    /// blasts, the removal machines and the bocek move all share this array.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Completed cells (codes 31..49) found in the joker ring, stored from index 1, with
    /// tamamlananciceksayisi entries.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// ciceklerinilkhali sets this to 2, which turns on the hedef2 target checks in states 17, 304
    /// and 325 and the waits on drmh2 in state 19.
    /// </summary>
    int hangihedef = 0; //opsiyon 1 - opsiyon 2  
    /// <summary>
    /// Piece materials. Entry 0 is the joker and 1..6 are base colours. Merged codes use code % 10
    /// + 6, + 12 and + 18 for the tens, twenties and thirties, so code 23 uses mat[15].
    /// </summary>
    Material[] mat = new Material[25];
    /// <summary>
    /// Materials for the bocek objects, indexed by bocekseviye 1..5; index 0 is never assigned.
    /// </summary>
    Material[] matbocek = new Material[6];
    /// <summary>
    /// Rises by one after each turn in which no marked cell was freed. On reaching 5 a bocek object
    /// moves to a neighbour and clears that cell, and then it drops back to 1.
    /// </summary>
    int bocekseviye = 0;//5 tane bocekden 1 denemesi
    /// <summary>
    /// Source cell of the current move, found from hareketlicicek.
    /// </summary>
    int hc1 = 0;
    /// <summary>
    /// Destination cell of the current move. It is 0 where the move table blocks that direction,
    /// and state 7 then drops the input.
    /// </summary>
    int hc2 = 0;
    Material matx;
    /// <summary>
    /// Set to 2 in Awake, so the random fill and every spawn use codes 1 and 2 only.
    /// </summary>
    int renksayisi = 0;
    /// <summary>
    /// Start point of each hedef2 marker flight: the target cell's position with z lowered by 10.
    /// Set at the end of ciceklerinilkhali.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Source cell of each projectile pair for drmbocek2, filled from index 1. It pairs with the
    /// same index in bocektopnereye.
    /// </summary>
    int[] bocektopnereden = new int[17];
    /// <summary>
    /// Marked cell hit by each projectile pair. A cell next to two completed pieces appears twice.
    /// </summary>
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Second neighbour array filled by jokercevresinibul1. It lets each completed piece's
    /// neighbours be scanned without overwriting the joker ring still held in jokercevresi.
    /// </summary>
    int[] jokercevresi2a = new int[9];
    /// <summary>
    /// Shared Lerp progress or scale counter, reset before each animation. Vector3.Lerp clamps its
    /// factor at 1, so the exact equality tests used to detect arrival do become true.
    /// </summary>
    float hiz = 0;
    /// <summary>
    /// Frame counter for timed waits. It counts frames, not seconds, so the real length of each
    /// wait depends on frame rate.
    /// </summary>
    int sayac = 0;
    /// <summary>
    /// Separate frame counter for the 56-frame waits in states 3090 and 3210.
    /// </summary>
    int sayac1 = 0;
    /// <summary>
    /// Set true at level start. When true, the next end window offers the arti1hamle option, after
    /// which it is cleared, so the option appears at most once per level start.
    /// </summary>
    bool reklam15saniye = false;
    double fark = 0;
    /// <summary>
    /// Seconds left until the next cansayisi refill, computed in state 202. A negative value means
    /// the period has passed.
    /// </summary>
    double fark1 = 0;
    /// <summary>
    /// Refill period in seconds, read from PlayerPrefs "cansure" in state 201.
    /// </summary>
    int sure = 0;
    /// <summary>
    /// Joker cell being blasted in the current chain step, taken from jokercevjoker by state 321.
    /// </summary>
    int jhucresi = 0;
    /// <summary>
    /// When true, completed pieces fly to their tally slot and are counted there. When false they
    /// only shrink, and hedef2 completions are what raise hedeftcs. ciceklerinilkhali sets it
    /// false.
    /// </summary>
    bool hedef1yerinegotur = false;
    /// <summary>
    /// Count of marked cells from the previous visit to state 400. It is compared with a fresh
    /// count to see whether any were freed this turn.
    /// </summary>
    int boceksayisi = 0;
    /// <summary>
    /// Cell of the bocek object chosen to move in state 402.
    /// </summary>
    int bocekhucre1 = 0;
    /// <summary>
    /// Neighbour cell the chosen bocek object moves to; the piece there is cleared in states 404 to
    /// 406.
    /// </summary>
    int bocekhucre2 = 0;
    /// <summary>
    /// Map from the PlayerPrefs "dilsecimi" value to a label index. It is static, so it is built
    /// once and shared by every instance.
    /// </summary>
    static Dictionary<string, int> dilsirasi;



    /// <summary>
    /// Caches scene positions and materials and hides the board and HUD. It must run before
    /// ciceklerinilkhali, because that method places pieces and markers at the dizihucrenokta
    /// points captured here.
    /// </summary>
    void Awake()
    {
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
        hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
        hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
        hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
        hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
        hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;

        // The waypoint z stays at -10 like the camera's other fixed positions; only x and y change
        // between them.
        dizicamera[0] = new Vector3(0.33f, -5.1f, -10);
        dizicamera[1] = new Vector3(0.30f, -11, -10);
        dizicamera[2] = new Vector3(0.30f, 15, -10);
        dizicamera[3] = new Vector3(0.30f, -5, -10);
        dizicamera[4] = new Vector3(0.30f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.30f, 11.5f, -10);
        dizicamera[6] = new Vector3(0.30f, 15, -10);

        // Parks the camera at a fixed point until state 2 or state 201 moves it.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10);
        hamlezamani = false;



        // With 2, the random fill and spawns produce codes 1 and 2.
        renksayisi = 2;


        hiz = 0;
        this.sayac = 0;
        drmh2 = 0;
        // The objects are read in a fixed order so that each mat index follows the tier formula
        // used in cicegibirlestir and ciceklerinilkhali, not the numbering in the object names.
        mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
        mat[1] = GameObject.Find("mc1").GetComponent<Renderer>().material;
        mat[2] = GameObject.Find("mc5").GetComponent<Renderer>().material;
        mat[3] = GameObject.Find("mc21").GetComponent<Renderer>().material;
        mat[4] = GameObject.Find("mc9").GetComponent<Renderer>().material;
        mat[5] = GameObject.Find("mc17").GetComponent<Renderer>().material;
        mat[6] = GameObject.Find("mc13").GetComponent<Renderer>().material;
        mat[7] = GameObject.Find("mc2").GetComponent<Renderer>().material;
        mat[8] = GameObject.Find("mc6").GetComponent<Renderer>().material;
        mat[9] = GameObject.Find("mc22").GetComponent<Renderer>().material;
        mat[10] = GameObject.Find("mc10").GetComponent<Renderer>().material;
        mat[11] = GameObject.Find("mc18").GetComponent<Renderer>().material;
        mat[12] = GameObject.Find("mc14").GetComponent<Renderer>().material;
        mat[13] = GameObject.Find("mc3").GetComponent<Renderer>().material;
        mat[14] = GameObject.Find("mc7").GetComponent<Renderer>().material;
        mat[15] = GameObject.Find("mc23").GetComponent<Renderer>().material;
        mat[16] = GameObject.Find("mc11").GetComponent<Renderer>().material;
        mat[17] = GameObject.Find("mc19").GetComponent<Renderer>().material;
        mat[18] = GameObject.Find("mc15").GetComponent<Renderer>().material;
        mat[19] = GameObject.Find("mc4").GetComponent<Renderer>().material;
        mat[20] = GameObject.Find("mc8").GetComponent<Renderer>().material;
        mat[21] = GameObject.Find("mc24").GetComponent<Renderer>().material;
        mat[22] = GameObject.Find("mc12").GetComponent<Renderer>().material;
        mat[23] = GameObject.Find("mc20").GetComponent<Renderer>().material;
        mat[24] = GameObject.Find("mc16").GetComponent<Renderer>().material;
        // matbocek[0] is left unassigned; bocekseviye never drops below 1 once ciceklerinilkhali
        // has run.
        matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
        // The htc positions are read here; hiding their renderers below does not move them, so
        // these targets stay valid.
        tamamlananciceklerinyerleri();
        // The scene's own placement of c1..c48 defines the board, and each object is then parked
        // off-board until ciceklerinilkhali shows the cells that hold a code.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i).transform.position;   // burası hücre noktaları 
            GameObject.Find("c" + i).transform.position = new Vector3(1000, 1000, 1000);//ilk kurulumda cicekleri gizliyor. buda geciciyor zaten
        }

        // The tally board and its texts stay hidden until state 2 or oyununoynanmasiniayarla turns
        // them on.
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
    /// Copies the four htc positions into dizitcy[1..4]. It runs again after every camera placement
    /// or pan, so the fly targets follow where the slots are now.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
        dizitcy[3] = GameObject.Find("htc3").transform.position;
        dizitcy[4] = GameObject.Find("htc4").transform.position;
    }
    void Start()
    {
        Destroy(GameObject.Find("materyaller"));//loading sahnesinde kullanıldı buraya gerek yok.
    }
    /// <summary>
    /// Intro pan for bolum 1, stepped once per frame from state 3. Step 1 takes 2 s because hiz
    /// grows by deltaTime / 2, step 2 holds for 11 frames, and step 3 takes 0.5 s before advancing
    /// drm from 3 to 4.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                hiz += Time.deltaTime / 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                // The exact comparison works because Lerp returns the end point once hiz reaches
                // 1.
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            case 2:
                // Counts frames, so the hold ends on the eleventh frame whatever the frame rate.
                sayac++;
                if (sayac > 10)
                {
                    ky = 3; hiz = 0;
                }
                break;
            case 3:
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // Moves the main machine from 3 to 4; case 3 is not entered again, so this
                    // runs once.
                    drm++;
                }
                break;
        }
    }
    /// <summary>
    /// Runs the main state machine, then the drmbocek1, drmbocek2 and drmh2 switches, every frame.
    /// Several main states only wait on those fields, so they see the side machines' progress one
    /// frame later.
    /// </summary>
    void Update()
    {
        switch (drm)//oyunun başlaması için hamlenin hakkı atılıyor
        {
            // Spends one unit of cansayisi. If there is none left, it goes to the window at state
            // 200 instead of starting the board.
            case 1:

                // On success cansayisinibirAzalt also rebuilds the board and HUD through
                // ciceklerinilkhali and oyununoynanmasiniayarla.
                if (cansayisinibirAzalt())
                {
                    drm = 2;
                }
                else
                {
                    drm = 200;
                }
                break;
            case 2:
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;



                // Only bolum 1 plays the intro pan. ciceklerinilkhali sets bolum to 0, so after it
                // the camera jumps straight to waypoint 0.
                if (bolum == 1)
                {
                    hiz = 0; ky = 1;
                    drm = 3;
                }
                else
                {
                    drm = 4;
                    GameObject.Find("Main Camera").transform.position = dizicamera[0];
                }


                break;
            case 3:
                kamerayihareketettir();
                break;
            case 4:
                // Resets the drm and drm1 fields of the arti1hamle and Tekraroyna components and
                // the reklam field of the level40kodReklam component before play opens.
                GameObject.Find("arti1hamle").GetComponent<level40kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level40kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level40kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level40kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level40kodReklam>().reklam = 0;
                // Re-reads the htc positions after the camera placement above.
                tamamlananciceklerinyerleri();
                drm = 5;
                break;
            case 5:
                // Opens input for one move; state 6 then waits for myonu.
                hamlezamani = true;
                drm = 6;
                break;
            case 6:
                // Waits frame after frame until myonu is set to a positive direction.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            case 7:
                // Fills hc1 and hc2 from hareketlicicek and myonu, and clears myonu.
                hareketlicicekneredennereye();
                // A blocked direction leaves hc2 at 0, so the input is dropped without spending a
                // move and input reopens.
                if (hc2 == 0)
                {
                    myonu = 0;
                    drm = 5;
                }
                else
                {
                    drm = 8;
                }
                break;
            case 8://hareket ettirilecek cicek cevre denetim
                // Sets particle colours for both cells. hc2 is never 0 here, because state 7 only
                // reaches 8 when it is not.
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;
                drm = 9;
                // Moves the destination cell's object 1 unit along z for the length of the slide;
                // state 10 moves it back by the same amount.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
                break;
            case 9:
                // Slides the hareketlicicek object from hc1 to hc2 and advances drm to 10 on
                // arrival.
                cicegih1denh2hareketettir();
                break;
            case 10:
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
                // A marked destination makes the piece slide back without any change.
                if (hucrebocek[hc2] == 1)
                {
                    //cicek boceğin üzerine gitmiş bocek vurulacak
                    drm = 35;
                }
                else
                {
                    // An empty destination takes the moving piece; an occupied one is tested for a
                    // merge in state 15.
                    if (hucrekod[hc2] == 0)
                    {
                        //Boş olan hücreye haraketli cicegin özeiyetleri geçiriliyor
                        drm = 40;
                    }
                    else
                    {
                        drm = 15;
                    }
                }
                break;
            case 15:
                // hamleyikontrolet may run twice. If the first call found a joker at hc2, it
                // already copied hc1's code there, so the second call sees equal codes and still
                // returns 1.
                if (hamleyikontrolet() == 2)//burada sonucda 2 cicek vardı .iki joker oldu
                {
                    // Both cells hold jokers, so the double blast runs from state 300.
                    drm = 300;
                }
                else
                {
                    // Returns 1 for a joker paired with a piece or for two equal codes.
                    if (hamleyikontrolet() == 1)//burada sonucda 1 cicek vardı .hareket ettirilen ya da oraya gidilen cicek var
                    {
                        //burada joker borda ya hareketli cicek ya da hedef cicek gidiyor
                        drm = 16;
                    }
                    else
                    {
                        //burada sonucda 0 cicek vardı . iki haraketli cicek çarpıştı
                        //burada görsellik yok birebir aynı cicekler
                        drm = 35;
                    }
                }
                break;
            case 16://burada 2 tane normal cicek var joker gelmed.
                // cicegibirlestir parks hc1's object, empties hc1 and adds 10 to hc2's code.
                cicegibirlestir();
                // A code from 31 to 49 after the merge means completion; merging two cells of code
                // 21 gives 31.
                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)//tamamlanan hedef ciceklerden biri var
                {
                    // drm1 = 1 starts tamamlanancicekyerinegit from its first step.
                    drm = 17;
                    drm1 = 1;
                }
                else
                {
                    drm = 41;
                }
                break;
            case 17://görevlerden biri tamamlandı mı?
                // The hedef2 check runs only when hangihedef is 2.
                if (hangihedef == 2)
                {
                    if (tamamlanancicekhedef2icindemi())
                    {
                        // drmh2 = 1 starts the marker animation, which runs alongside state 18.
                        drmh2 = 1;
                    }
                    drm = 18;
                }
                else
                {
                    drm = 18;
                }
                break;
            case 18://tamamlanan cicek küçülür ve kaybolur yerine goturur olur olmaz
                // tamamlanancicekyerinegit sets drm to 19 by itself once drm1 and drmbocek have
                // both finished.
                tamamlanancicekyerinegit();
                break;
            case 19://bu case görev kontroleri mevcut hamleden kaynaklanan etkilerin sonucu bütün ana görev bittiyse 5.cekim dediğimiz içersine çekip levele giriliyor
                // With hedef2 active, each branch waits here until drmh2 is back to 0, so a
                // running marker animation finishes before the goal check. Without hedef2 it moves
                // on at once.
                switch (bolum)
                {
                    case 0:
                        // bolum 0 goes straight to the goal check in state 24.
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                            {
                                drm = 24;
                            }
                        }
                        else
                        {
                            drm = 24;
                        }
                        break;
                    case 1:
                        // bolum 1 first checks its own marked cells in state 500.
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                            {
                                drm = 500;
                            }
                        }
                        else
                        {
                            drm = 500;
                        }
                        break;
                    case 2:
                        // bolum 2 checks its marked cells in state 502.
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                            {
                                drm = 502;
                            }
                        }
                        else
                        {
                            drm = 502;
                        }
                        break;
                    case 3:
                        // bolum 3 passes through state 504 to the goal check.
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                            {
                                drm = 504;
                            }
                        }
                        else
                        {
                            drm = 504;
                        }
                        break;
                    case 4:
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                            {
                                drm = 506;
                            }
                        }
                        else
                        {
                            drm = 506;
                        }
                        break;
                }
                break;
            case 500:
                // bolum 1 counts as cleared when cells 23, 25, 26 and 28 are unmarked. bolum then
                // becomes 2, which also narrows spawns to cells 17-22, and the camera pans in
                // state 501.
                if (bolum1kontrolet())
                {
                    bolum = 2; hiz = 0; drm = 501;
                }
                else
                {
                    drm = 24;
                }
                break;
            case 501:
                // The pan sets drm to 24 itself when the camera arrives.
                kamerabolum1denbolum2ye();
                break;

            case 502:
                // bolum 2 counts as cleared when cells 17, 19, 20 and 22 are unmarked; bolum then
                // becomes 3 and spawns use cells 1-16.
                if (bolum2kontrolet())
                {
                    bolum = 3; hiz = 0; drm = 503;
                }
                else
                {
                    drm = 24;
                }
                break;
            case 503:
                // The pan sets drm to 24 itself when the camera arrives.
                kamerabolum2denbolum3ye();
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
                // Forwards to the goal check.
                drm = 24;
                break;
            case 24:
                //burada tüm oyun görevleri bitti mi bakılıyor.
                if (hedeftamamlandimikontrolet())
                {
                    // hedeftamamlandimikontrolet also lowers hamlesayisi by one when it returns
                    // true.
                    drm = 25; this.sayac = 0;
                }
                else
                {
                    // Goals not met: the turn continues with the marked-cell check, a spawn and
                    // the move count.
                    drm = 41;
                }
                break;
            case 25://Tamamlandı ekranı gelmeden önce tamamlanan çiçeklerin ekrandan gitmesi için betlenen süre
                // Counts 91 frames before the end screen.
                this.sayac++;
                if (this.sayac > 90)
                {
                    drm++;
                }
                break;
            case 26:
                // drm = 0 has no case, so the main machine stops after hedeftamamlandi has set up
                // the end screen.
                hedeftamamlandi();
                drm = 0;
                break;
            case 35:
                // Resets hiz so that the slide back starts from hc2.
                hiz = 0;
                drm = 36;
                break;
            case 36:
                // Slides the piece back from hc2 to hc1; drm++ then reaches 37, which reopens
                // input without spending a move.
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;
            case 40:
                // Moves the code and object of hc1 into the empty hc2 and gives hc1 the parked
                // object that hc2 owned.
                haraketlicicekbilgileriniboshucreyetasi();
                this.sayac = 0;
                drm = 41;
                break;
            // Every resolved move that did not end the level passes through here, so the
            // marked-cell check, the spawn and the move count run once per turn.
            case 41:
                //oyun bitti mi buna bakılyor yeni çiçek geliyor ve hamle sayısı düşüyor.
                //bocegin yeri durmadi diğer kodlara bakılmayacak
                if (bocekvar)
                {
                    // With marked cells present, state 400 runs first and then leads on to the
                    // spawn in 42.
                    drm = 400;
                }
                else
                {
                    drm = 42;
                }
                break;
            case 42:
                // Places one new piece on a random empty cell of the current bolum range.
                boshucreyeyenicicekata();
                drm = 43;
                break;
            case 43:
                // Spends the move and shows the new count in hamletext.
                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
                if (hamlesayisi <= 0)//oyun sonu
                {
                    // Out of moves: the end window is shown after the wait in states 50 and 51.
                    this.sayac = 0;
                    drm = 50;
                }
                else
                {
                    drm = 5;
                }


                break;
            case 50://oyun sonu son saniyelerde hamlenin mutlaka log atmasını bekliyor. oyun sonu engellemeleri yasaklıyor
                this.sayac = 0;
                drm = 51;
                break;
            // Waits 46 frames, then shows the end window. drm 52 has no case, so the main machine
            // idles there until drm is set again.
            case 51:
                this.sayac++;
                if (this.sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }
                break;

            case 60:
                // Continuation: puts back the camera saved by hamlesifirlandipenceresi.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                // The new move count comes from the artipuan field of the arti1hamle component.
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level40kodartihamlekazanbutonu>().artipuan;
                // Restores the HUD and hides the end window before input reopens.
                oyunundevamiicinayar();
                drm = 5;
                break;
            case 200://can kalmadı bekle siyah ekran çık
                // Hides the play HUD and shows the Tekraroyna window and the cansayisi display.
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
            case 201:
                // Moves the camera to the window, sets the reklam field to 1 and reads the refill
                // period used by state 202.
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
                GameObject.Find("script").GetComponent<level40kodReklam>().reklam = 1;
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;
            case 202://süreyi göster
                string textx = "a";
                string textx1 = "b";
                // Runs every frame. Both times go through ToString and Parse, so the difference is
                // in whole seconds, and fark1 becomes the seconds left in the current period.
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark1 = sure - fark1;
                if (fark1 < 0)
                {
                    // The period has passed: cansayisinihesapla adds what is due, the reklam field
                    // is reset, and state 1 spends the new unit and starts the level.
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level40kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    // Formats fark1 as minutes and seconds. For example, 775 s left gives "12:55"
                    // and 305 s gives "05:05". Under 60 s the minutes show as "00", and at 600 s
                    // or more they are not padded.
                    if (fark1 >= 600)
                    {
                        textx = ((fark1 - fark1 % 60) / 60).ToString();
                    }
                    else
                    {
                        if (fark1 >= 60)
                        {
                            textx = "0" + ((fark1 - fark1 % 60) / 60).ToString();
                        }
                        else
                        {
                            textx = "00";
                        }
                    }
                    // Seconds under 10 get a leading zero, so 65 s shows as "01:05".
                    if (fark1 % 60 < 10)
                    {
                        textx1 = "0" + (fark1 % 60);
                    }
                    else
                    {
                        textx1 = (fark1 % 60).ToString();
                    }


                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = textx + ":" + textx1; ;
                }
                break;
            case 300:
                // Double joker: clears the whole chain queue before the blast adds to it.
                for (int i = 1; i <= 15; i++)
                {
                    jokercevjoker[i] = 0;
                }
                // Blasts at hc2, parking both joker objects. It also loads hc2's neighbours into
                // jokercevresi and jokerchs for states 301 to 350.
                ikijokerbirlesti(hc2, true);
                // Both joker cells are emptied after the blast, so their codes no longer read 100
                // and they cannot be queued again.
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm = 301;
                break;
            case 301:
                // Moves the jokerefek objects out to the neighbours; jokerincevresineefekgonder
                // advances drm to 302 on arrival.
                jokerincevresineefekgonder(hc2);
                break;
            case 302:
                // Every neighbour holding a piece with code 1..49 gains 10, so a blast can
                // complete cells already at 21..29.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    // Starts the drmbocek1 check of the blast ring for marked cells.
                    drmbocek1 = 1;
                }
                drm = 303;
                break;
            case 303://burada etraftaki ciceklerden tamamlanmış olan var mı ona bakılıyor.
                // Starts the grow of any completed ring pieces from the normal scale.
                hiz = 0; buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi())
                {
                    drm = 304;
                }
                else
                {
                    drm = 315;
                }
                break;
            case 304://ciceklerden tamamlanan olanı var
                // Marks hedef2 targets completed by the blast and starts drmh2 if any were found.
                if (hangihedef == 2)
                {
                    if (tamamlananciceklerhedef2icindemi())
                    {
                        drmh2 = 1;
                    }
                }
                // Sets each completed ring piece to a different depth and resets buyukluk and hiz.
                jokercevresindekicicekleriyerinegoturayar();
                drm = 3040;
                break;
            // With marked cells present, this stays here until drmbocek1 is back to 0, so
            // projectiles are only planned after the blast's own removal has finished.
            case 3040:
                //cevre ciceklerden bocegin üzerine giden var mı
                if (bocekvar)
                {
                    if (drmbocek1 == 0)
                    {
                        // Looks for marked cells next to each completed ring piece and stores the
                        // projectile pairs for drmbocek2.
                        if (jokercevresindetamamlanancicekcevresindebocekvarmi())
                        {
                            drmbocek2 = 1;
                        }
                        drm = 305;
                    }
                }
                else
                {
                    drm = 305;
                }
                break;
            case 305:
                //burada çevredeki ciceklerden tamamlanan varsa bunlar merkeze gidiyor rooalndıkdan sonra küçülüyor
                //veyahutda çevredeki ciceklerden tamamlanan yok direk küçülmeye başlıyorlar
                jokercevresindekicicekleriyerinegoturbuyut();
                // Grows the completed ring pieces by 11 per second from 1.3, so the grow lasts
                // about 0.43 s.
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }
                break;
            case 306:
                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm = 307;
                }
                break;
            case 307:
                jokercevresindekicicekleriyerinegoturkucut();//etrafındaki ciceklerden tamamlanmış olanlar ufalıyor

                // Shrinks at 9 per second from just above 6, so under 0.8 s; pieces at scale 0 or
                // below are parked off-board as they shrink.
                if (buyukluk < 0)
                {
                    drm = 308;
                }
                break;
            case 308:
                if (hedef1yerinegotur)
                {
                    jokercevresindekitamamlanancicekleriyaz();//gideken tamamlayanlar puan tablosuna ekleniyor
                }
                else
                {
                    jokercevresinihucrekodsifirla();
                }
                sayac1 = 0;
                // Followed by a 56-frame wait before the tally particles are stopped.
                drm = 3090;
                break;
            case 3090:
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 309;
                }
                break;

            case 309:
                // Waits for drmh2 to finish before looking for further jokers.
                if (drmh2 == 0)
                {
                    drm = 315;
                }
                break;


            // Waits while either drmbocek1 or drmbocek2 is still running. After that, queued or
            // ringed jokers lead into the chain at 320, and otherwise the turn goes to the bolum
            // check in 19.
            case 315:
                //etraftaki ciceklerden tamamlanmıs olanı arıyor
                if (drmbocek1 == 0 && drmbocek2 == 0)
                {
                    if (jokercevresindejokervarmi())
                    {
                        drm = 320;
                    }
                    else
                    {
                        drm = 19;
                    }
                }



                break;
            case 320:
                // Resets per-blast state. hc1 and hc2 are zeroed because chain blasts park objects
                // through their own cell.
                tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int i = 1; i < 9; i++)
                {
                    jokercevresitamamlanancicek[i] = 0;
                    jokercevresi[i] = 0;
                }
                drm = 321;
                break;
            case 321:
                // Takes the first queued joker and empties its code before the blast, so that the
                // ring scan in state 350 cannot queue it again. The break limits this to one joker
                // per pass.
                for (int i = 1; i <= 15; i++)
                {
                    if (jokercevjoker[i] > 0)
                    {
                        jhucresi = jokercevjoker[i];
                        jokercevjoker[i] = 0;
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi, false);

                        hiz = 0;
                        drm = 322;
                        break;
                    }
                    else
                    {
                        // Reaching slot 15 without a queued joker ends the chain after a 56-frame
                        // wait.
                        if (i == 15)
                        {
                            sayac1 = 0;
                            drm = 3210;
                        }
                    }
                }
                break;
            case 3210:
                // Stops the tally particles after the wait and sends the turn to the bolum check.
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 19;
                }
                break;
            case 322:
                // Moves the effect objects out from the chain joker's cell; drm advances to 323 on
                // arrival.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                // Raises every neighbour of the chain joker with code 1..49 by 10, as in state
                // 302.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    drmbocek1 = 1;
                    drm = 3230;
                }
                else
                {
                    drm = 324;
                }
                break;
            case 3230:
                // Waits for the ring removal started in state 323 to finish.
                if (drmbocek1 == 0)
                {
                    drm = 324;
                }
                break;
            case 324:
                // Same completion check as state 303, but for the chain joker's ring.
                hiz = 0; buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi())
                {
                    drm = 3250;
                }
                else
                {
                    drm = 350;
                }
                break;
            case 3250:
                //etraftaki ciceklerde tamamlanan var
                if (bocekvar)
                {
                    // As in state 3040, projectile pairs are planned only after drmbocek1 is idle.
                    if (drmbocek1 == 0)
                    {
                        if (jokercevresindetamamlanancicekcevresindebocekvarmi())
                        {
                            drmbocek2 = 1;
                        }
                        drm = 325;
                    }
                }
                else
                {
                    drm = 325;
                }
                break;
            case 325:
                // Records hedef2 completions in the chain ring and prepares the completed pieces
                // for the grow.
                if (hangihedef == 2)
                {
                    if (tamamlananciceklerhedef2icindemi())
                    {
                        drmh2 = 1;
                    }
                }
                jokercevresindekicicekleriyerinegoturayar();
                drm = 326;
                break;
            case 326:
                // Grow step, identical to state 305.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 327;
                }
                break;
            case 327:
                // Fly step; it advances drm to 328 itself on arrival.
                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm = 328;
                }
                break;
            case 328:
                jokercevresindekicicekleriyerinegoturkucut();
                // Continues shrinking until below -2, about 0.22 s longer at 9 per second than
                // state 307's stop at 0.
                if (buyukluk < -2)
                {
                    drm = 329;
                }
                break;
            case 329:
                // Tallies or clears the completed codes in the ring, as in state 308.
                if (hedef1yerinegotur)
                {
                    jokercevresindekitamamlanancicekleriyaz();
                }
                else
                {
                    jokercevresinihucrekodsifirla();
                }
                drm = 330;
                break;
            case 330:
                // Waits until the hedef2 animation and both removal machines are idle before
                // queuing more jokers.
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
                {
                    drm = 350;
                }
                break;
            case 350:
                // Puts each joker in the blasted ring into the first free slot 1..14 of
                // jokercevjoker, then drops later duplicates. It then returns to 320, and the
                // chain ends when 321 finds the queue empty.
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrekod[jokercevresi[i]] == 100)
                    {
                        for (int j = 1; j < 15; j++)
                        {
                            if (jokercevjoker[j] == 0)
                            {
                                jokercevjoker[j] = jokercevresi[i];
                                break;
                            }
                        }
                    }
                }
                // Pairs of zero slots also match, but setting a zero to zero changes nothing.
                for (int i = 1; i < 15; i++)
                {
                    for (int j = i + 1; j < 15; j++)
                    {
                        if (jokercevjoker[i] == jokercevjoker[j])
                        {
                            jokercevjoker[j] = 0;
                        }
                    }
                }
                drm = 320;
                break;
            case 400://bocegin 5 olayını denetliyor
                // Compares the new count with the previous one. For example, 6 marked cells before
                // and 6 after raises bocekseviye from 2 to 3 and recolours every bocek object.
                int boceksayisix = boceksayisi;
                boceksayisi = 0;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                    {
                        boceksayisi++;
                    }
                }
                if (boceksayisix == boceksayisi)
                {
                    bocekseviye++;
                    bocekseviyeRengi();
                }
                if (bocekseviye == 5)
                {
                    sayac = 0;
                    drm = 401;
                }
                else
                {
                    drm = 42;
                }
                break;
            case 401://5 level denemesi uygun
                // Counts 13 frames before the move.
                this.sayac++;
                if (this.sayac > 12)
                {
                    drm = 402;
                }
                break;
            case 402:
                // Chooses the moving object and its destination; it stays in 402 and retries on
                // later frames until it draws an unmarked neighbour.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                // Slides the chosen bocek object; the method advances drm to 404 on arrival.
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // Moves the destination piece 1 unit lower in z, and reuses hiz as its shrink
                // scale starting at the normal size.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                // Shrinks the destination piece; bocekcicegiyesin advances drm to 406 at scale 0.
                bocekcicegiyesin();
                break;
            case 406:
                // Parks the cleared piece and resets its scale so that its object can be reused on
                // a later spawn.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
                // Moves the object suffix with the bocek object, so that later lookups by cell
                // find the object now standing there.
                hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
                hucrebocekisimleri[bocekhucre1] = 0;
                sayac = 0;
                drm = 407;
                break;
            case 407:
                // Counts 13 frames before the level reset.
                this.sayac++;
                if (this.sayac > 12)
                {
                    drm = 408;
                }
                break;
            case 408:
                // Resets the level to 1 and recolours, then continues with the spawn.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
        }
        // Removal after a joker blast, using the ring left in jokercevresi. Step 1 checks it for
        // marked cells, steps 2 and 3 shrink them over about 0.67 s, step 4 parks them, and step 5
        // clears their flags and suffixes and rescans the board.
        switch (drmbocek1)
        {
            case 1:
                bool jardda = false;
                for (int i = 1; i < 9; i++)
                {
                    // Ring slots past jokerchs are 0 and read hucrebocek[0], which is never set,
                    // so they never match.
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        jardda = true;
                    }
                }
                if (jardda)
                {
                    drmbocek1 = 2;
                }
                else
                {
                    drmbocek1 = 0;
                }
                break;
            case 2:
                //bocegin küçülmesi başlıyor
                hizbocek = 1;
                drmbocek1 = 3;
                break;
            case 3:
                hizbocek -= Time.deltaTime * 1.5f;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek1 = 4;
                }
                break;
            case 4:
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                drmbocek1 = 5;
                break;
            case 5:
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        hucrebocek[jokercevresi[i]] = 0;
                        hucrebocekisimleri[jokercevresi[i]] = 0;


                    }
                }
                // Rescans every cell, since marked cells outside the ring keep bocekvar true.
                bocekvar = false;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek1 = 0;
                break;
        }
        // Projectiles from completed pieces to the marked cells beside them, using the pairs in
        // bocektopnereden and bocektopnereye. The steps are place, fly 1 s, park, shrink the hit
        // objects, park them and clear their cells, then rescan.
        switch (drmbocek2)
        {
            case 1:
                int zxc = 0;
                for (int i = 1; i < 17; i++)
                {

                    if (bocektopnereden[i] > 0)
                    {
                        zxc++;
                        // Each nonzero pair gets the next bocektopgonder object, shrunk to 0.3 and
                        // placed on the source cell.
                        GameObject.Find("bocektopgonder" + zxc).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + zxc).transform.position = dizihucrenokta[bocektopnereden[i]];
                    }
                }
                hizbocek2 = 0;
                drmbocek2++;
                break;

            case 2:
                zxc = 0;
                // Flight progress grows by 1 per second, so the flight lasts 1 s.
                hizbocek2 += Time.deltaTime;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereden[i] > 0)
                    {
                        zxc++;
                        GameObject.Find("bocektopgonder" + zxc).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
                    }
                }
                // All pairs move at the same rate from the same frame, so pair 1 reaching its
                // target means every pair has arrived.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            case 3:
                for (int i = 1; i < 17; i++)
                {
                    // Parks all 16 bocektopgonder objects, whether used or not.
                    GameObject.Find("bocektopgonder" + i).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                // Shrinks the hit objects from 1 at 1.5 per second.
                hizbocek2 -= Time.deltaTime * 1.5f;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereye[i] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }
                if (hizbocek2 <= 0)
                {
                    drmbocek2++;
                }
                break;
            case 5:
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereye[i] > 0)
                    {
                        // A cell hit by two projectiles is listed twice; the suffix test skips the
                        // second entry once the first has cleared it.
                        if (hucrebocekisimleri[bocektopnereye[i]] != 0)
                        {
                            GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000, 1000, 1000);
                            hucrebocek[bocektopnereye[i]] = 0;
                            hucrebocekisimleri[bocektopnereye[i]] = 0;
                        }
                    }
                }

                drmbocek2++;
                break;
            case 6:
                // Rescans the whole board so that bocekvar turns false only when no marked cell
                // remains anywhere.
                bocekvar = false;
                for (int i = 1; i <= hs; i++)
                {

                    if (hucrebocek[i] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek2 = 0;
                break;
        }

        // Animates hedef2 markers whose hedef2kontrol entry is 2. It hides the piece and ground
        // marker, grows the marker past 5, flies it from gecicibaslangicnokta to its colour's
        // tally slot while shrinking, then shrinks it away. Finally it records completion, plays
        // the slot particles, and stops them 56 frames later.
        switch (drmh2)
        {
            case 1:
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        // Parks and hides the completed piece on the target cell, so that the
                        // marker alone shows the completion.
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + i).transform.Translate(0, 0, 10);
                        GameObject.Find("hedef2zemincicek" + i).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                h2buyukluk = 1;
                h2hiz = 0;
                drmh2 = 2;
                break;
            case 2:
                // Grows by 9 per second from 1, so this step lasts about 0.44 s.
                h2buyukluk += Time.deltaTime * 9;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk > 5)
                {
                    h2hiz = 0;
                    drmh2 = 3;
                }
                break;
            case 3:
                h2hiz += Time.deltaTime * 5;
                h2buyukluk -= Time.deltaTime * 4;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        // Every marker starts flying in the same frame at the same rate, so the
                        // first arrival ends this step for all of them.
                        GameObject.Find("hedef2cicek" + i).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + i).transform.position == dizitcy[hedef2kontrol1[i]])
                        {
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4:
                // Shrinks by 10 per second from what remains of the flight scale.
                h2buyukluk -= Time.deltaTime * 10;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk < 0)
                {
                    h2hiz = 0;
                    drmh2 = 5;
                }
                break;
            case 5:
                bool artibirhmax = false;
                bool artibirhmax1 = false;
                bool artibirhmax2 = false;
                bool artibirhmax3 = false;

                for (int i = 1; i <= hedef2sayi; i++)
                {

                    if (hedef2kontrol[i] == 2)
                    {
                        // Moves the entry from 2 to 1, so that the same target is neither animated
                        // nor counted again.
                        hedef2kontrol[i] = 1;
                        GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000, 1000, 1000);
                        // Counts only when hedef1yerinegotur is false; when it is true, the
                        // completed piece's own tally has already counted it.
                        if (!hedef1yerinegotur)
                        {
                            hedeftcs[hedef2kontrol1[i]]++;
                        }
                        if (hedef2kontrol1[i] == 1)
                        {
                            artibirhmax = true;
                        }
                        if (hedef2kontrol1[i] == 2)
                        {
                            artibirhmax1 = true;
                        }
                        if (hedef2kontrol1[i] == 3)
                        {
                            artibirhmax2 = true;
                        }
                        if (hedef2kontrol1[i] == 4)
                        {
                            artibirhmax3 = true;
                        }
                    }
                }
                // Plays the particles of the slots whose colours were completed. The fourth flag
                // has no particle object of its own.
                efekpuantablosunda(artibirhmax, artibirhmax1, artibirhmax2, artibirhmax3);

                sayac = 0;
                drmh2 = 6;
                break;
            case 6:
                sayac++;
                // Stops the tally particles after 56 frames and frees the states waiting on drmh2.
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drmh2 = 0;
                }
                break;
        }
    }
    /// <summary>
    /// Counts the marked cells and writes the count to htext1.
    /// </summary>
    void kalanboceksayisiniyazdir()
    {
        boceksayisi = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                boceksayisi++;
            }
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
    }
    /// <summary>
    /// For each completed ring piece, finds its own neighbours and records one projectile pair per
    /// marked neighbour in bocektopnereden and bocektopnereye, filled from index 1. It returns
    /// whether any pair was found.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool jccd = false;
        int sayi = 0;
        for (int i = 1; i < 17; i++)
        {
            // Clears all 16 pairs first, so that a shorter list cannot leave stale pairs behind
            // for drmbocek2.
            bocektopnereden[i] = 0;
            bocektopnereye[i] = 0;
        }
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            for (int j = 1; j < 9; j++)
            {
                // jokercevresinibul1 only writes as many slots as the cell has neighbours, so the
                // array is zeroed first for each piece.
                jokercevresi2a[j] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[i]);
            for (int j = 1; j < 9; j++)
            {
                if (hucrebocek[jokercevresi2a[j]] == 1)
                {
                    sayi++;
                    bocektopnereden[sayi] = jokercevresitamamlanancicek[i];
                    bocektopnereye[sayi] = jokercevresi2a[j];
                    jccd = true;
                }
            }
        }
        return jccd;
    }

    /// <summary>
    /// Gives all 12 bocek objects the material for the current bocekseviye, which must be 1..5
    /// because matbocek[0] is never set.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }
    /// <summary>
    /// Shrinks the destination piece by 5 per second from the normal 1.3, so about 0.26 s, then
    /// advances drm from 405 to 406.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0)
        {
            drm++;
        }
    }
    /// <summary>
    /// Picks the k-th marked cell in cell order, with k uniform over the marked count, then a
    /// random neighbour. The move is committed only when that neighbour is unmarked.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int boceksayisi = 0;
        int bocekrasbele = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                boceksayisi++;
            }
        }
        // Random.Range with an int upper bound excludes it, so adding 1 makes the last marked cell
        // selectable.
        bocekrasbele = UnityEngine.Random.Range(1, boceksayisi + 1);
        boceksayisi = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                boceksayisi++;
                if (boceksayisi == bocekrasbele)
                {
                    bocekhucre1 = i;
                    break;
                }
            }
        }
        bocegincevresinibul(bocekhucre1);
        // If the neighbour is already marked nothing changes, and state 402 draws again next
        // frame.
        if (hucrebocek[bocekhucre2] == 0)
        {
            hucrebocek[bocekhucre2] = 1;
            // The destination's code is cleared at once, while its object is still shown; states
            // 404 to 406 shrink and park that object afterwards.
            hucrekod[bocekhucre2] = 0;
            hucrebocek[bocekhucre1] = 0;
            hiz = 0;
            drm++;
        }
    }
    /// <summary>
    /// Slides the bocek object at 5 per second, so about 0.2 s. Its suffix is still stored under
    /// bocekhucre1 until state 406 moves it.
    /// </summary>
    void bocekbaskabirhucreyegit()
    {
        hiz += Time.deltaTime * 5;
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);

        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm++;
        }
    }
    /// <summary>
    /// Loads s1's neighbours into the shared jokercevresi and jokerchs, and picks one of them at
    /// random as bocekhucre2.
    /// </summary>
    void bocegincevresinibul(int s1)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int i = 1; i < 9; i++)
        {
            if (jokercevresi[i] > 0)
            {
                jokerchs++;
            }
        }
        bocekhucre2 = 0;
        // jokercevresinibul fills from index 1 without gaps, so any index from 1 to jokerchs names
        // a real neighbour.
        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
    }
    /// <summary>
    /// Pans from waypoint 3 to waypoint 4 in 0.5 s, re-reads the tally slots, and sends the main
    /// machine to the goal check.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    /// <summary>
    /// Pans from waypoint 4 to waypoint 5 in 0.5 s, re-reads the tally slots, and sends the main
    /// machine to the goal check.
    /// </summary>
    void kamerabolum2denbolum3ye()
    {
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    /// <summary>
    /// True when the completed cell hc2 is a pending hedef2 target whose required colour matches
    /// its code % 10; that entry is set to 2 for drmh2.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool artibirh = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hc2 == hedef2[i])
                {
                    // For example, with hc2 = 12 and code 32: hedef2[2] is 12 and
                    // hedef2kontrol1[2] is 2, so entry 2 becomes 2 if it was still 0.
                    if (hedef2kontrol[i] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[i])
                    {
                        hedef2kontrol[i] = 2;
                        artibirh = true;
                    }
                }
            }
        }
        return artibirh;
    }
    void tamamlanancicekyerinibelirle()
    {
        if (bolum == 1)
        {
            dizitcy[1] = new Vector3(-5.87f, -0.11f, -8);
            dizitcy[2] = new Vector3(-5.87f, -1.81f, -8);
            dizitcy[3] = new Vector3(-5.87f, -3.3f, -8);
        }
        else if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8);
        }
    }
    /// <summary>
    /// Hides the play HUD and the arti1hamle option, and shows the Tekraroyna window with the
    /// cansayisi display, for the countdown in state 202.
    /// </summary>
    void ilkAcilisCanSayisiSifir()
    {
        efekleri1000gotur();
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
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
    /// Restores the play HUD and hides the end window, including the colliders of its two options,
    /// for state 60.
    /// </summary>
    void oyunundevamiicinayar()
    {
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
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
    /// Shows the end window. It saves the camera, hides the HUD, labels the Tekraroyna text from
    /// "dilsecimi", sets the drm and drm1 fields of the arti1hamle and Tekraroyna components, and
    /// refreshes the cansayisi count.
    /// </summary>
    void hamlesifirlandipenceresi()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        // Saved before the camera jumps, so that state 60 can restore the play view.
        kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;//hamle sıfırlandı penceresi gelince puan tablosu yok olacak
        GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
        string s = PlayerPrefs.GetString("dilsecimi");
        if (s != null)
        {
            // The map is built only on the first call and then reused.
            if ((object)dilsirasi == null)
            {
                dilsirasi = new Dictionary<string, int>(5)
                {
                    { "ingilizce", 0 },
                    { "isponyalca", 1 },
                    { "almanca", 2 },
                    { "cince", 3 },
                    { "rusca", 4 }
                };
            }

            // A value not in the map leaves the label set just above.
            if (dilsirasi.TryGetValue(s, out int index))
            {
                switch (index)
                {
                    case 0:
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
                        break; ;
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
                    default:
                        break;
                }
            }
        }
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
        // The arti1hamle option is shown only while reklam15saniye is still true, and the two
        // components' drm1 fields are set according to whether it was shown.
        if (reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level40kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level40kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level40kodtektaroyna>().drm1 = 1;
        }
        // Cleared so that the option is offered at most once per ciceklerinilkhali.
        reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
        // Adds any refill due before choosing the Tekraroyna component's drm value from the stored
        // cansayisi.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level40kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level40kodtektaroyna>().drm = 50;
        }
    }
    /// <summary>
    /// Adds one cansayisi unit per full "cansure" period since "canzaman", capped at
    /// "maxcansayisi". The timestamp moves only when at least one unit is added, and nothing
    /// happens when the count is already at the cap.
    /// </summary>
    void cansayisinihesapla()
    {

        int maxcansayi = PlayerPrefs.GetInt("maxcansayisi");
        int sure = PlayerPrefs.GetInt("cansure");
        double x;

        double kalanzaman = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayi)
        {
            x = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds; // 800
            kalanzaman = x % sure; // 50
            x -= kalanzaman; //750
            x = x / sure; //1.3333          
            // For example, with a period of 300 s and 800 s elapsed: kalanzaman is 200, x is (800
            // - 200) / 300 = 2, and two units are added.
            if (x >= 1)
            {
                // The timestamp is set to now minus the leftover seconds, so the 200 s already
                // waited count toward the next unit.
                PlayerPrefs.SetString(("canzaman"), DateTime.Now.AddSeconds((int)(-kalanzaman)).ToString());
                x += PlayerPrefs.GetInt("cansayisi");
                if (x > maxcansayi)
                {
                    x = maxcansayi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)x);
            }
        }
    }
    /// <summary>
    /// End screen after the goals are met: moves the camera, destroys the board and tally objects,
    /// shows the end planes and the ileributonu option, and plays the starileri particles.
    /// </summary>
    void hedeftamamlandi()
    {
        GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10);
        Destroy(GameObject.Find("cicekler"));
        Destroy(GameObject.Find("hedefiyaz"));
        Destroy(GameObject.Find("hedefyazilari"));
        Destroy(GameObject.Find("puantablosu"));
        Destroy(GameObject.Find("particlecicektamamlandi"));
        Destroy(GameObject.Find("particlecicektamamlandi1"));
        Destroy(GameObject.Find("particlecicektamamlandi2"));
        GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// True when cells 23, 25, 26 and 28 are all unmarked.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool b = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            b = true;
        }
        return b;
    }
    /// <summary>
    /// True when cells 17, 19, 20 and 22 are all unmarked.
    /// </summary>
    bool bolum2kontrolet()
    {
        bool b = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            b = true;
        }
        return b;
    }

    /// <summary>
    /// Met when the achieved counts for codes 1 and 2 reach the required ones. Because it also
    /// spends a move on success, state 24 is its only caller.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool b = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
        {
            b = true;
        }

        if (b)//tüm hedefler tamamlandı ise
        {
            hamlesayisi--;//burada bir tane hamle eksiltiyoruz.
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }

        return b;
    }
    /// <summary>
    /// Drives the completed piece at hc2 through drm1 (grow, optional flight, shrink, tally) and,
    /// in the same frame, the drmbocek sequence that hits marked neighbours. drm1 step 8 waits for
    /// drmbocek to reach 100 before setting drm to 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                // The colour code becomes the tally index; for example, 31 gives 1.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Moves the piece 8 units lower in z for the grow and flight; its cell code is
                // already cleared, so the cell reads as empty.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                if (hedefyeriaynimi)
                {
                    tckodu = 1;
                }
                // Starts the drmbocek sequence for hc2's neighbours alongside these steps.
                drmbocek = 1;
                drm1++;
                break;
            case 2:
                // Grows by 11 per second from 1.3 past 4, about 0.25 s.
                buyukluk += Time.deltaTime * 11;
                GameObject.Find("c" + (hucrecicekisimleri[hc2])).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                if (buyukluk > 4)
                {
                    drm1++;
                    hiz = 0;
                }
                break;
            case 3:
                // A one-frame pause between the grow and the flight.
                drm1++;
                break;
            case 4:
                if (hedef1yerinegotur)
                {
                    // Flies toward the colour's tally slot at 5 per second while shrinking 4 per
                    // second, so it arrives after about 0.2 s.
                    hiz += Time.deltaTime * 5;
                    buyukluk -= Time.deltaTime * 4;
                    GameObject.Find("c" + (hucrecicekisimleri[hc2])).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                    GameObject.Find("c" + (hucrecicekisimleri[hc2])).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
                    if (GameObject.Find("c" + (hucrecicekisimleri[hc2])).transform.position == dizitcy[tckodu])
                    {
                        drm1 = 5;
                    }
                }
                else
                {
                    drm1 = 5;
                }

                break;
            case 5:
                // Shrinks by 8 per second; at 0 or below the object is parked and reset to the
                // normal scale for reuse.
                buyukluk -= Time.deltaTime * 8;
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + (hucrecicekisimleri[hc2])).transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + (hucrecicekisimleri[hc2])).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    // Only flown pieces are tallied; otherwise this goes straight to the wait for
                    // drmbocek.
                    if (hedef1yerinegotur)
                    {
                        drm1++;
                    }
                    else
                    {
                        drm1 = 8;
                    }
                }
                else
                {
                    GameObject.Find("c" + (hucrecicekisimleri[hc2])).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                }
                break;
            case 6:
                // Counts the completed piece toward its colour and plays the matching slot
                // particle.
                hedeftcs[tckodu]++;
                bool artibirh = false;
                bool artibirh1 = false;
                bool artibirh2 = false;
                bool artibirh3 = false;
                GameObject.Find("c" + (hucrecicekisimleri[hc2])).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                {
                    artibirh = true;
                }
                else
                {
                    if (tckodu == 2)
                    {
                        artibirh1 = true;
                    }
                }
                if (tckodu == 3)
                {
                    artibirh2 = true;
                }
                if (tckodu == 4)
                {
                    artibirh3 = true;
                }

                efekpuantablosunda(artibirh, artibirh1, artibirh2, artibirh3);
                sayac = 0;
                drm1++;
                break;
            case 7:
                sayac++;
                // Stops the tally particles after 56 frames.
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1++;
                }
                break;
            case 8:
                // Hands control back to the main machine only once the drmbocek sequence has
                // signalled 100.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;


        }
        // Hit sequence for hc2's neighbours: zero the ring, fill it, look for marked cells, fly
        // one bocektop object to each, shrink and park the hit objects, clear their flags, rescan,
        // and finish with 100.
        switch (drmbocek)
        {
            case 1:
                jokercevresinisifirla();
                drmbocek++;
                break;
            case 2:
                jokercevresinibul(hc2);
                drmbocek++;
                break;
            case 3:
                // Counts the ring and looks for marked cells in the same pass.
                jokerchs = 0;
                bool jardda = false;

                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        jardda = true;
                    }

                    if (jokercevresi[i] > 0)
                    {
                        jokerchs++;
                    }
                }
                if (jardda)
                {
                    drmbocek = 4;
                }
                else
                {
                    drmbocek = 20;
                }
                break;
            case 4:
                // Places one bocektop object on hc2 for each marked neighbour, numbered in ring
                // order.
                int zxc = 0;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        zxc++;
                        GameObject.Find("bocektop" + zxc).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
                // Flight progress grows by 1 per second. zxc3 and zxc4 record the first marked
                // cell and its object, whose arrival ends the flight for all of them.
                hizbocek += Time.deltaTime;
                int zxc2 = 0;
                int zxc3 = 0;
                int zxc4 = 1;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        zxc2++;
                        GameObject.Find("bocektop" + zxc2).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
                        if (zxc3 == 0)
                        {
                            zxc3 = jokercevresi[i];
                            zxc4 = zxc2;
                        }
                    }
                }
                if (GameObject.Find("bocektop" + zxc4).transform.position == dizihucrenokta[zxc3])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
                // Parks bocektop objects 1..jokerchs, which covers every one used above.
                for (int i = 1; i <= jokerchs; i++)
                {
                    GameObject.Find("bocektop" + i).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            case 5:
                // Selects by stored suffix rather than by hucrebocek, so each ring cell with a
                // nonzero suffix is shrunk.
                hizbocek -= Time.deltaTime * 1.5f;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocekisimleri[jokercevresi[i]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek = 6;
                }
                break;
            case 6:
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocekisimleri[jokercevresi[i]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        // Resets each hit object's scale after parking it, so it shows at full
                        // size if it is placed again.
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    }
                }
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)//boseltme olayı zorlaştı bu nedenle hucrebocekisimlerini yazmıyor cıkarken 
                    {
                        hucrebocek[jokercevresi[i]] = 0;
                    }
                }
                drmbocek = 8;
                break;
            case 8:
                // Rescans every cell after this hit, so that spawns and state 41 stop treating the
                // board as marked once no marked cell is left.
                bocekvar = false;
                // The loop runs up to cell hs, so a bug on the last cell is counted here too.
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek = 20;
                break;
            case 20:
                // A separate step one frame later signals completion to drm1 step 8.
                drmbocek = 100;
                break;
        }
    }
    /// <summary>
    /// Zeroes slots 1..8. jokercevresinibul only writes as many slots as the cell has neighbours,
    /// so this must run before it.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int i = 1; i < 9; i++)
        {
            jokercevresi[i] = 0;
        }
    }
    /// <summary>
    /// Neighbour table for the 6-row by 8-column board, where neighbours differ by ±1, ±7, ±8 and
    /// ±9. It fills slots from 1: three for corner cells such as 1, five for edge cells such as 2,
    /// and eight for inner cells such as 10 (1, 2, 3, 11, 19, 18, 17, 9).
    /// </summary>
    void jokercevresinibul(int s1)
    {
        switch (s1)
        {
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
                jokercevresi[2] = 13;
                jokercevresi[3] = 12;
                jokercevresi[4] = 11;
                jokercevresi[5] = 3;
                break;
            case 5:
                jokercevresi[1] = 6;
                jokercevresi[2] = 14;
                jokercevresi[3] = 13;
                jokercevresi[4] = 12;
                jokercevresi[5] = 4;
                break;
            case 6:
                jokercevresi[1] = 7;
                jokercevresi[2] = 15;
                jokercevresi[3] = 14;
                jokercevresi[4] = 13;
                jokercevresi[5] = 5;
                break;
            case 7:
                jokercevresi[1] = 8;
                jokercevresi[2] = 16;
                jokercevresi[3] = 15;
                jokercevresi[4] = 14;
                jokercevresi[5] = 6;
                break;
            case 8:
                jokercevresi[1] = 16;
                jokercevresi[2] = 15;
                jokercevresi[3] = 7;
                break;
            case 9:
                jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 10;
                jokercevresi[4] = 18;
                jokercevresi[5] = 17;
                break;
            case 10:
                jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 3;
                jokercevresi[4] = 11;
                jokercevresi[5] = 19;
                jokercevresi[6] = 18;
                jokercevresi[7] = 17;
                jokercevresi[8] = 9;
                break;
            case 11:
                jokercevresi[1] = 2;
                jokercevresi[2] = 3;
                jokercevresi[3] = 4;
                jokercevresi[4] = 12;
                jokercevresi[5] = 20;
                jokercevresi[6] = 19;
                jokercevresi[7] = 18;
                jokercevresi[8] = 10;
                break;
            case 12:
                jokercevresi[1] = 3;
                jokercevresi[2] = 4;
                jokercevresi[3] = 5;
                jokercevresi[4] = 13;
                jokercevresi[5] = 21;
                jokercevresi[6] = 20;
                jokercevresi[7] = 19;
                jokercevresi[8] = 11;
                break;
            case 13:
                jokercevresi[1] = 4;
                jokercevresi[2] = 5;
                jokercevresi[3] = 6;
                jokercevresi[4] = 14;
                jokercevresi[5] = 22;
                jokercevresi[6] = 21;
                jokercevresi[7] = 20;
                jokercevresi[8] = 12;
                break;
            case 14:
                jokercevresi[1] = 5;
                jokercevresi[2] = 6;
                jokercevresi[3] = 7;
                jokercevresi[4] = 15;
                jokercevresi[5] = 23;
                jokercevresi[6] = 22;
                jokercevresi[7] = 21;
                jokercevresi[8] = 13;
                break;
            case 15:
                jokercevresi[1] = 6;
                jokercevresi[2] = 7;
                jokercevresi[3] = 8;
                jokercevresi[4] = 16;
                jokercevresi[5] = 24;
                jokercevresi[6] = 23;
                jokercevresi[7] = 22;
                jokercevresi[8] = 14;
                break;
            case 16:
                jokercevresi[1] = 7;
                jokercevresi[2] = 8;
                jokercevresi[3] = 24;
                jokercevresi[4] = 23;
                jokercevresi[5] = 15;
                break;
            case 17:
                jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 18;
                jokercevresi[4] = 26;
                jokercevresi[5] = 25;
                break;
            case 18:
                jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 11;
                jokercevresi[4] = 19;
                jokercevresi[5] = 27;
                jokercevresi[6] = 26;
                jokercevresi[7] = 25;
                jokercevresi[8] = 17;
                break;
            case 19:
                jokercevresi[1] = 10;
                jokercevresi[2] = 11;
                jokercevresi[3] = 12;
                jokercevresi[4] = 20;
                jokercevresi[5] = 28;
                jokercevresi[6] = 27;
                jokercevresi[7] = 26;
                jokercevresi[8] = 18;
                break;
            case 20:
                jokercevresi[1] = 11;
                jokercevresi[2] = 12;
                jokercevresi[3] = 13;
                jokercevresi[4] = 21;
                jokercevresi[5] = 29;
                jokercevresi[6] = 28;
                jokercevresi[7] = 27;
                jokercevresi[8] = 19;
                break;
            case 21:
                jokercevresi[1] = 12;
                jokercevresi[2] = 13;
                jokercevresi[3] = 14;
                jokercevresi[4] = 22;
                jokercevresi[5] = 30;
                jokercevresi[6] = 29;
                jokercevresi[7] = 28;
                jokercevresi[8] = 20;
                break;
            case 22:
                jokercevresi[1] = 13;
                jokercevresi[2] = 14;
                jokercevresi[3] = 15;
                jokercevresi[4] = 23;
                jokercevresi[5] = 31;
                jokercevresi[6] = 30;
                jokercevresi[7] = 29;
                jokercevresi[8] = 21;
                break;
            case 23:
                jokercevresi[1] = 14;
                jokercevresi[2] = 15;
                jokercevresi[3] = 16;
                jokercevresi[4] = 24;
                jokercevresi[5] = 32;
                jokercevresi[6] = 31;
                jokercevresi[7] = 30;
                jokercevresi[8] = 22;
                break;
            case 24:
                jokercevresi[1] = 15;
                jokercevresi[2] = 16;
                jokercevresi[3] = 32;
                jokercevresi[4] = 31;
                jokercevresi[5] = 23;
                break;
            case 25:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 26;
                jokercevresi[4] = 34;
                jokercevresi[5] = 33;
                break;
            case 26:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 19;
                jokercevresi[4] = 27;
                jokercevresi[5] = 35;
                jokercevresi[6] = 34;
                jokercevresi[7] = 33;
                jokercevresi[8] = 25;
                break;
            case 27:
                jokercevresi[1] = 18;
                jokercevresi[2] = 19;
                jokercevresi[3] = 20;
                jokercevresi[4] = 28;
                jokercevresi[5] = 36;
                jokercevresi[6] = 35;
                jokercevresi[7] = 34;
                jokercevresi[8] = 26;
                break;
            case 28:
                jokercevresi[1] = 19;
                jokercevresi[2] = 20;
                jokercevresi[3] = 21;
                jokercevresi[4] = 29;
                jokercevresi[5] = 37;
                jokercevresi[6] = 36;
                jokercevresi[7] = 35;
                jokercevresi[8] = 27;
                break;
            case 29:
                jokercevresi[1] = 20;
                jokercevresi[2] = 21;
                jokercevresi[3] = 22;
                jokercevresi[4] = 30;
                jokercevresi[5] = 38;
                jokercevresi[6] = 37;
                jokercevresi[7] = 36;
                jokercevresi[8] = 28;
                break;
            case 30:
                jokercevresi[1] = 21;
                jokercevresi[2] = 22;
                jokercevresi[3] = 23;
                jokercevresi[4] = 31;
                jokercevresi[5] = 39;
                jokercevresi[6] = 38;
                jokercevresi[7] = 37;
                jokercevresi[8] = 29;
                break;
            case 31:
                jokercevresi[1] = 22;
                jokercevresi[2] = 23;
                jokercevresi[3] = 24;
                jokercevresi[4] = 32;
                jokercevresi[5] = 40;
                jokercevresi[6] = 39;
                jokercevresi[7] = 38;
                jokercevresi[8] = 30;
                break;
            case 32:
                jokercevresi[1] = 23;
                jokercevresi[2] = 24;
                jokercevresi[3] = 40;
                jokercevresi[4] = 39;
                jokercevresi[5] = 31;
                break;
            case 33:
                jokercevresi[1] = 25;
                jokercevresi[2] = 26;
                jokercevresi[3] = 34;
                jokercevresi[4] = 42;
                jokercevresi[5] = 41;
                break;
            case 34:
                jokercevresi[1] = 25;
                jokercevresi[2] = 26;
                jokercevresi[3] = 27;
                jokercevresi[4] = 35;
                jokercevresi[5] = 43;
                jokercevresi[6] = 42;
                jokercevresi[7] = 41;
                jokercevresi[8] = 33;
                break;
            case 35:
                jokercevresi[1] = 26;
                jokercevresi[2] = 27;
                jokercevresi[3] = 28;
                jokercevresi[4] = 36;
                jokercevresi[5] = 44;
                jokercevresi[6] = 43;
                jokercevresi[7] = 42;
                jokercevresi[8] = 34;
                break;
            case 36:
                jokercevresi[1] = 27;
                jokercevresi[2] = 28;
                jokercevresi[3] = 29;
                jokercevresi[4] = 37;
                jokercevresi[5] = 45;
                jokercevresi[6] = 44;
                jokercevresi[7] = 43;
                jokercevresi[8] = 35;
                break;
            case 37:
                jokercevresi[1] = 28;
                jokercevresi[2] = 29;
                jokercevresi[3] = 30;
                jokercevresi[4] = 38;
                jokercevresi[5] = 46;
                jokercevresi[6] = 45;
                jokercevresi[7] = 44;
                jokercevresi[8] = 36;
                break;
            case 38:
                jokercevresi[1] = 29;
                jokercevresi[2] = 30;
                jokercevresi[3] = 31;
                jokercevresi[4] = 39;
                jokercevresi[5] = 47;
                jokercevresi[6] = 46;
                jokercevresi[7] = 45;
                jokercevresi[8] = 37;
                break;
            case 39:
                jokercevresi[1] = 30;
                jokercevresi[2] = 31;
                jokercevresi[3] = 32;
                jokercevresi[4] = 40;
                jokercevresi[5] = 48;
                jokercevresi[6] = 47;
                jokercevresi[7] = 46;
                jokercevresi[8] = 38;
                break;
            case 40:
                jokercevresi[1] = 31;
                jokercevresi[2] = 32;
                jokercevresi[3] = 48;
                jokercevresi[4] = 47;
                jokercevresi[5] = 39;
                break;
            case 41:
                jokercevresi[1] = 33;
                jokercevresi[2] = 34;
                jokercevresi[3] = 42;

                break;
            case 42:
                jokercevresi[1] = 33;
                jokercevresi[2] = 34;
                jokercevresi[3] = 35;
                jokercevresi[4] = 43;
                jokercevresi[5] = 41;
                break;
            case 43:
                jokercevresi[1] = 34;
                jokercevresi[2] = 35;
                jokercevresi[3] = 36;
                jokercevresi[4] = 44;
                jokercevresi[5] = 42;
                break;
            case 44:
                jokercevresi[1] = 35;
                jokercevresi[2] = 36;
                jokercevresi[3] = 37;
                jokercevresi[4] = 45;
                jokercevresi[5] = 43;
                break;
            case 45:
                jokercevresi[1] = 36;
                jokercevresi[2] = 37;
                jokercevresi[3] = 38;
                jokercevresi[4] = 46;
                jokercevresi[5] = 44;
                break;
            case 46:
                jokercevresi[1] = 37;
                jokercevresi[2] = 38;
                jokercevresi[3] = 39;
                jokercevresi[4] = 47;
                jokercevresi[5] = 45;
                break;
            case 47:
                jokercevresi[1] = 38;
                jokercevresi[2] = 39;
                jokercevresi[3] = 40;
                jokercevresi[4] = 48;
                jokercevresi[5] = 46;
                break;
            case 48:
                jokercevresi[1] = 39;
                jokercevresi[2] = 40;
                jokercevresi[3] = 47;
                break;
        }
    }
    /// <summary>
    /// Same neighbour table as jokercevresinibul, written into jokercevresi2a. The caller zeroes
    /// that array first, and the joker ring in jokercevresi is left untouched.
    /// </summary>
    void jokercevresinibul1(int s1)
    {
        switch (s1)
        {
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
                jokercevresi2a[1] = 1;
                jokercevresi2a[2] = 2;
                jokercevresi2a[3] = 10;
                jokercevresi2a[4] = 18;
                jokercevresi2a[5] = 17;
                break;
            case 10:
                jokercevresi2a[1] = 1;
                jokercevresi2a[2] = 2;
                jokercevresi2a[3] = 3;
                jokercevresi2a[4] = 11;
                jokercevresi2a[5] = 19;
                jokercevresi2a[6] = 18;
                jokercevresi2a[7] = 17;
                jokercevresi2a[8] = 9;
                break;
            case 11:
                jokercevresi2a[1] = 2;
                jokercevresi2a[2] = 3;
                jokercevresi2a[3] = 4;
                jokercevresi2a[4] = 12;
                jokercevresi2a[5] = 20;
                jokercevresi2a[6] = 19;
                jokercevresi2a[7] = 18;
                jokercevresi2a[8] = 10;
                break;
            case 12:
                jokercevresi2a[1] = 3;
                jokercevresi2a[2] = 4;
                jokercevresi2a[3] = 5;
                jokercevresi2a[4] = 13;
                jokercevresi2a[5] = 21;
                jokercevresi2a[6] = 20;
                jokercevresi2a[7] = 19;
                jokercevresi2a[8] = 11;
                break;
            case 13:
                jokercevresi2a[1] = 4;
                jokercevresi2a[2] = 5;
                jokercevresi2a[3] = 6;
                jokercevresi2a[4] = 14;
                jokercevresi2a[5] = 22;
                jokercevresi2a[6] = 21;
                jokercevresi2a[7] = 20;
                jokercevresi2a[8] = 12;
                break;
            case 14:
                jokercevresi2a[1] = 5;
                jokercevresi2a[2] = 6;
                jokercevresi2a[3] = 7;
                jokercevresi2a[4] = 15;
                jokercevresi2a[5] = 23;
                jokercevresi2a[6] = 22;
                jokercevresi2a[7] = 21;
                jokercevresi2a[8] = 13;
                break;
            case 15:
                jokercevresi2a[1] = 6;
                jokercevresi2a[2] = 7;
                jokercevresi2a[3] = 8;
                jokercevresi2a[4] = 16;
                jokercevresi2a[5] = 24;
                jokercevresi2a[6] = 23;
                jokercevresi2a[7] = 22;
                jokercevresi2a[8] = 14;
                break;
            case 16:
                jokercevresi2a[1] = 7;
                jokercevresi2a[2] = 8;
                jokercevresi2a[3] = 24;
                jokercevresi2a[4] = 23;
                jokercevresi2a[5] = 15;
                break;
            case 17:
                jokercevresi2a[1] = 9;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 18;
                jokercevresi2a[4] = 26;
                jokercevresi2a[5] = 25;
                break;
            case 18:
                jokercevresi2a[1] = 9;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 11;
                jokercevresi2a[4] = 19;
                jokercevresi2a[5] = 27;
                jokercevresi2a[6] = 26;
                jokercevresi2a[7] = 25;
                jokercevresi2a[8] = 17;
                break;
            case 19:
                jokercevresi2a[1] = 10;
                jokercevresi2a[2] = 11;
                jokercevresi2a[3] = 12;
                jokercevresi2a[4] = 20;
                jokercevresi2a[5] = 28;
                jokercevresi2a[6] = 27;
                jokercevresi2a[7] = 26;
                jokercevresi2a[8] = 18;
                break;
            case 20:
                jokercevresi2a[1] = 11;
                jokercevresi2a[2] = 12;
                jokercevresi2a[3] = 13;
                jokercevresi2a[4] = 21;
                jokercevresi2a[5] = 29;
                jokercevresi2a[6] = 28;
                jokercevresi2a[7] = 27;
                jokercevresi2a[8] = 19;
                break;
            case 21:
                jokercevresi2a[1] = 12;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 14;
                jokercevresi2a[4] = 22;
                jokercevresi2a[5] = 30;
                jokercevresi2a[6] = 29;
                jokercevresi2a[7] = 28;
                jokercevresi2a[8] = 20;
                break;
            case 22:
                jokercevresi2a[1] = 13;
                jokercevresi2a[2] = 14;
                jokercevresi2a[3] = 15;
                jokercevresi2a[4] = 23;
                jokercevresi2a[5] = 31;
                jokercevresi2a[6] = 30;
                jokercevresi2a[7] = 29;
                jokercevresi2a[8] = 21;
                break;
            case 23:
                jokercevresi2a[1] = 14;
                jokercevresi2a[2] = 15;
                jokercevresi2a[3] = 16;
                jokercevresi2a[4] = 24;
                jokercevresi2a[5] = 32;
                jokercevresi2a[6] = 31;
                jokercevresi2a[7] = 30;
                jokercevresi2a[8] = 22;
                break;
            case 24:
                jokercevresi2a[1] = 15;
                jokercevresi2a[2] = 16;
                jokercevresi2a[3] = 32;
                jokercevresi2a[4] = 31;
                jokercevresi2a[5] = 23;
                break;
            case 25:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 26;
                jokercevresi2a[4] = 34;
                jokercevresi2a[5] = 33;
                break;
            case 26:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 19;
                jokercevresi2a[4] = 27;
                jokercevresi2a[5] = 35;
                jokercevresi2a[6] = 34;
                jokercevresi2a[7] = 33;
                jokercevresi2a[8] = 25;
                break;
            case 27:
                jokercevresi2a[1] = 18;
                jokercevresi2a[2] = 19;
                jokercevresi2a[3] = 20;
                jokercevresi2a[4] = 28;
                jokercevresi2a[5] = 36;
                jokercevresi2a[6] = 35;
                jokercevresi2a[7] = 34;
                jokercevresi2a[8] = 26;
                break;
            case 28:
                jokercevresi2a[1] = 19;
                jokercevresi2a[2] = 20;
                jokercevresi2a[3] = 21;
                jokercevresi2a[4] = 29;
                jokercevresi2a[5] = 37;
                jokercevresi2a[6] = 36;
                jokercevresi2a[7] = 35;
                jokercevresi2a[8] = 27;
                break;
            case 29:
                jokercevresi2a[1] = 20;
                jokercevresi2a[2] = 21;
                jokercevresi2a[3] = 22;
                jokercevresi2a[4] = 30;
                jokercevresi2a[5] = 38;
                jokercevresi2a[6] = 37;
                jokercevresi2a[7] = 36;
                jokercevresi2a[8] = 28;
                break;
            case 30:
                jokercevresi2a[1] = 21;
                jokercevresi2a[2] = 22;
                jokercevresi2a[3] = 23;
                jokercevresi2a[4] = 31;
                jokercevresi2a[5] = 39;
                jokercevresi2a[6] = 38;
                jokercevresi2a[7] = 37;
                jokercevresi2a[8] = 29;
                break;
            case 31:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 23;
                jokercevresi2a[3] = 24;
                jokercevresi2a[4] = 32;
                jokercevresi2a[5] = 40;
                jokercevresi2a[6] = 39;
                jokercevresi2a[7] = 38;
                jokercevresi2a[8] = 30;
                break;
            case 32:
                jokercevresi2a[1] = 23;
                jokercevresi2a[2] = 24;
                jokercevresi2a[3] = 40;
                jokercevresi2a[4] = 39;
                jokercevresi2a[5] = 31;
                break;
            case 33:
                jokercevresi2a[1] = 25;
                jokercevresi2a[2] = 26;
                jokercevresi2a[3] = 34;
                jokercevresi2a[4] = 42;
                jokercevresi2a[5] = 41;
                break;
            case 34:
                jokercevresi2a[1] = 25;
                jokercevresi2a[2] = 26;
                jokercevresi2a[3] = 27;
                jokercevresi2a[4] = 35;
                jokercevresi2a[5] = 43;
                jokercevresi2a[6] = 42;
                jokercevresi2a[7] = 41;
                jokercevresi2a[8] = 33;
                break;
            case 35:
                jokercevresi2a[1] = 26;
                jokercevresi2a[2] = 27;
                jokercevresi2a[3] = 28;
                jokercevresi2a[4] = 36;
                jokercevresi2a[5] = 44;
                jokercevresi2a[6] = 43;
                jokercevresi2a[7] = 42;
                jokercevresi2a[8] = 34;
                break;
            case 36:
                jokercevresi2a[1] = 27;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 29;
                jokercevresi2a[4] = 37;
                jokercevresi2a[5] = 45;
                jokercevresi2a[6] = 44;
                jokercevresi2a[7] = 43;
                jokercevresi2a[8] = 35;
                break;
            case 37:
                jokercevresi2a[1] = 28;
                jokercevresi2a[2] = 29;
                jokercevresi2a[3] = 30;
                jokercevresi2a[4] = 38;
                jokercevresi2a[5] = 46;
                jokercevresi2a[6] = 45;
                jokercevresi2a[7] = 44;
                jokercevresi2a[8] = 36;
                break;
            case 38:
                jokercevresi2a[1] = 29;
                jokercevresi2a[2] = 30;
                jokercevresi2a[3] = 31;
                jokercevresi2a[4] = 39;
                jokercevresi2a[5] = 47;
                jokercevresi2a[6] = 46;
                jokercevresi2a[7] = 45;
                jokercevresi2a[8] = 37;
                break;
            case 39:
                jokercevresi2a[1] = 30;
                jokercevresi2a[2] = 31;
                jokercevresi2a[3] = 32;
                jokercevresi2a[4] = 40;
                jokercevresi2a[5] = 48;
                jokercevresi2a[6] = 47;
                jokercevresi2a[7] = 46;
                jokercevresi2a[8] = 38;
                break;
            case 40:
                jokercevresi2a[1] = 31;
                jokercevresi2a[2] = 32;
                jokercevresi2a[3] = 48;
                jokercevresi2a[4] = 47;
                jokercevresi2a[5] = 39;
                break;
            case 41:
                jokercevresi2a[1] = 33;
                jokercevresi2a[2] = 34;
                jokercevresi2a[3] = 42;

                break;
            case 42:
                jokercevresi2a[1] = 33;
                jokercevresi2a[2] = 34;
                jokercevresi2a[3] = 35;
                jokercevresi2a[4] = 43;
                jokercevresi2a[5] = 41;
                break;
            case 43:
                jokercevresi2a[1] = 34;
                jokercevresi2a[2] = 35;
                jokercevresi2a[3] = 36;
                jokercevresi2a[4] = 44;
                jokercevresi2a[5] = 42;
                break;
            case 44:
                jokercevresi2a[1] = 35;
                jokercevresi2a[2] = 36;
                jokercevresi2a[3] = 37;
                jokercevresi2a[4] = 45;
                jokercevresi2a[5] = 43;
                break;
            case 45:
                jokercevresi2a[1] = 36;
                jokercevresi2a[2] = 37;
                jokercevresi2a[3] = 38;
                jokercevresi2a[4] = 46;
                jokercevresi2a[5] = 44;
                break;
            case 46:
                jokercevresi2a[1] = 37;
                jokercevresi2a[2] = 38;
                jokercevresi2a[3] = 39;
                jokercevresi2a[4] = 47;
                jokercevresi2a[5] = 45;
                break;
            case 47:
                jokercevresi2a[1] = 38;
                jokercevresi2a[2] = 39;
                jokercevresi2a[3] = 40;
                jokercevresi2a[4] = 48;
                jokercevresi2a[5] = 46;
                break;
            case 48:
                jokercevresi2a[1] = 39;
                jokercevresi2a[2] = 40;
                jokercevresi2a[3] = 47;
                break;
        }
    }
    /// <summary>
    /// True when hc2's code is in the completed range 31..49.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool tv = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            tv = true;
        }
        return tv;
    }

    /// <summary>
    /// Merges hc1 into hc2: parks hc1's object, empties hc1, adds 10 to hc2 and picks the tier
    /// material. For example, 12 becomes 22 and uses mat[2 + 12] = mat[14]. Codes of 40 or more
    /// keep their material.
    /// </summary>
    void cicegibirlestir()
    {
        GameObject.Find("c" + (hucrecicekisimleri[hc1])).transform.position = new Vector3(1000, 1000, 1000);
        hucrekod[hc1] = 0;
        hucrekod[hc2] += 10;
        if (hucrekod[hc2] < 20)
        {
            GameObject.Find("c" + (hucrecicekisimleri[hc2])).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 6];
        }
        else if (hucrekod[hc2] < 30)
        {
            GameObject.Find("c" + (hucrecicekisimleri[hc2])).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 12];
        }
        else if (hucrekod[hc2] < 40)
        {
            GameObject.Find("c" + (hucrecicekisimleri[hc2])).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 18];
        }
    }
    /// <summary>
    /// Returns 2 for two jokers, 1 for a joker with any code or two equal codes, and 0 otherwise. A
    /// joker destination takes hc1's code, and the two cells swap objects, so the merge then parks
    /// the joker object.
    /// </summary>
    int hamleyikontrolet()
    {
        int dondur = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            dondur = 2;
        }
        else
        {
            if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
            {
                if (hucrekod[hc2] == 100)
                {
                    hucrekod[hc2] = hucrekod[hc1];
                    int hkds = hucrecicekisimleri[hc1];
                    hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                    hucrecicekisimleri[hc2] = hkds;
                }
                dondur = 1;
            }
            else
            {
                if (hucrekod[hc1] == hucrekod[hc2])
                {
                    dondur = 1;
                }
            }
        }
        return dondur;
    }
    /// <summary>
    /// Checks each completed ring cell against the pending hedef2 targets, with colour given by
    /// code % 10, and sets a matching target entry to 2 for drmh2. Empty slots hold 0 and never
    /// equal a target cell.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool artibirh = false;
        //bu bölüm jokercevresindeki haraket ettirilen ve varolan ciceklerden incelemek için kullanılacak
        for (int j = 1; j < 9; j++)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {

                if (jokercevresitamamlanancicek[j] == hedef2[i])
                {
                    if (hucrekod[jokercevresitamamlanancicek[j]] % 10 == hedef2kontrol1[i])
                    {
                        if (hedef2kontrol[i] == 0)
                        {
                            hedef2kontrol[i] = 2;
                            artibirh = true;
                        }
                    }
                }
            }
        }
        return artibirh;
    }
    /// <summary>
    /// Collects the ring cells with codes 31..49 into jokercevresitamamlanancicek and sets
    /// tamamlananciceksayisi, then picks each one's tally slot by colour. For example, a cell with
    /// code 41 targets dizitcy[1].
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool artibirh = false;
        int asayisi = 1;
        for (int i = 1; i < 9; i++)
        {
            jokercevresitamamlanancicek[i] = 0;
        }
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                artibirh = true;
                jokercevresitamamlanancicek[asayisi] = jokercevresi[i];//joker çevresindeki tamamlanmış olan çiçekleri buluyoruz.
                tamamlananciceksayisi = asayisi;
                asayisi++;
            }
        }
        if (artibirh)
        {
            for (int i = 1; i <= tamamlananciceksayisi; i++)
            {
                dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
            }
        }
        return artibirh;
    }
    /// <summary>
    /// Empties every ring cell with a completed code, without tallying it.
    /// </summary>
    void jokercevresinihucrekodsifirla()
    {
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                hucrekod[jokercevresi[i]] = 0;
            }
        }
    }
    /// <summary>
    /// Tallies and empties every completed ring cell. With hedefyeriaynimi set, all of them count
    /// as code 1; otherwise each counts under its own code % 10. Then the matching slot particles
    /// are played.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool artibirh = false;
        bool artibirh1 = false;
        bool artibirh2 = false;
        bool artibirh3 = false;
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    artibirh = true;
                    hedeftcs[1]++;
                }
                else
                {

                    hedeftcs[hucrekod[jokercevresi[i]] % 10]++;

                    if (hucrekod[jokercevresi[i]] % 10 == 1)
                    {
                        artibirh = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 2)
                    {
                        artibirh1 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 3)
                    {
                        artibirh2 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 4)
                    {
                        artibirh3 = true;
                    }
                }
                hucrekod[jokercevresi[i]] = 0;
            }
        }
        efekpuantablosunda(artibirh, artibirh1, artibirh2, artibirh3);
    }
    /// <summary>
    /// Places the three tally particle objects on slots 1..3, plays those whose flags are set, and
    /// rewrites htext1 and htext2 as required count / achieved count.
    /// </summary>
    void efekpuantablosunda(bool a1, bool a2, bool a3, bool a4)
    {
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
        if (a1)
        {
            GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        }
        if (a2)
        {
            GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        }
        if (a3)
        {
            GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
    }
    /// <summary>
    /// Packs the nonzero queue entries to the front, counts them, then appends every joker in the
    /// current ring and reports whether any were found. Duplicates added here are removed later in
    /// state 350.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool artibirh = false;
        int sayi = 0;
        for (int i = 1; i <= 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                sayi++;
                jokercevjoker[sayi] = jokercevjoker[i];
            }
        }
        sayi = 0;
        for (int i = 1; i < 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                sayi++;
            }
        }
        for (int i = 1; i < 9; i++)
        {
            // A zero ring slot reads hucrekod[0], which ciceklerinilkhali keeps at 0, so it never
            // counts as a joker.
            if (hucrekod[jokercevresi[i]] == 100)
            {
                sayi++;
                jokercevjoker[sayi] = jokercevresi[i];//joker listesine ekliyorum
                artibirh = true;
            }
        }
        return artibirh;
    }
    /// <summary>
    /// Each frame, moves every completed ring piece from its current position toward its target by
    /// a factor that grows 7 per second, and shrinks it 7 per second. Once the factor reaches 1 the
    /// pieces land, and the first piece's arrival advances drm.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[i]])).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (!hedefyeriaynimi)
            {
                GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[i]])).transform.position = Vector3.Lerp(GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[i]])).transform.position, dizijokertcy[i], hiz);
            }
            else
            {
                GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[i]])).transform.position = Vector3.Lerp(GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[i]])).transform.position, dizitcy[1], hiz);
            }
        }
        if (!hedefyeriaynimi)
        {
            if (GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[1]])).transform.position == dizijokertcy[1])
            {
                drm++;
            }
        }
        else
        {
            if (GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[1]])).transform.position == dizitcy[1])
            {
                drm++;
            }
        }
    }
    /// <summary>
    /// Resets scale and progress and moves the i-th completed piece i units lower in z, so that no
    /// two of them share a depth.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturayar()
    {
        buyukluk = cicekbuyuklugu;
        hiz = 0;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[i]])).transform.Translate(0, 0, -i);
        }
    }
    /// <summary>
    /// Grows every completed ring piece by 11 per second; the caller stops at a scale above 6.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk += Time.deltaTime * 11;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[i]])).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }
    /// <summary>
    /// Shrinks every completed ring piece by 9 per second and parks each one once the scale is at
    /// or below 0.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -= Time.deltaTime * 9;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[i]])).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + (hucrecicekisimleri[jokercevresitamamlanancicek[i]])).transform.position = new Vector3(1000, 1000, 1000);
            }
        }
    }
    /// <summary>
    /// Moves jokerefek objects 1..jokerchs from the blast cell toward its neighbours at 1 per
    /// second. When the first arrives, it parks them all and advances drm.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int i = 1; i <= jokerchs; i++)
        {
            GameObject.Find("jokerefek" + i).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int i = 1; i <= jokerchs; i++)
            {
                GameObject.Find("jokerefek" + i).transform.position = new Vector3(1000, 1000, 1000);
            }
            drm++;
        }
    }
    /// <summary>
    /// Sets up a blast at s1: fills the ring, starts one jokerefek object per neighbour on s1,
    /// parks the others up to 8, and plays the particlejokerbirlesmesi effect there. With s2 it
    /// parks both hc1 and hc2 objects, otherwise only s1's object.
    /// </summary>
    void ikijokerbirlesti(int s1, bool s2)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int i = 1; i < 9; i++)
        {
            if (jokercevresi[i] > 0)
            {
                jokerchs++;
            }
        }
        for (int i = 1; i <= jokerchs; i++)
        {
            GameObject.Find("jokerefek" + i).transform.position = dizihucrenokta[s1];
        }
        // Parks the effect objects the ring does not use, so that none is left from a larger
        // earlier blast.
        for (int i = jokerchs + 1; i <= 8; i++)
        {
            GameObject.Find("jokerefek" + i).transform.position = new Vector3(1000, 1000, 1000);
        }
        if (s2)
        {
            GameObject.Find("c" + (hucrecicekisimleri[hc1])).transform.position = new Vector3(1000, 1000, 1000);
            GameObject.Find("c" + (hucrecicekisimleri[hc2])).transform.position = new Vector3(1000, 1000, 1000);
        }
        else
        {
            GameObject.Find("c" + (hucrecicekisimleri[s1])).transform.position = new Vector3(1000, 1000, 1000);
        }
        GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
        GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Raises every ring neighbour whose code is 1..49 by one tier; empty cells and jokers are
    /// skipped.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int i = 1; i <= jokerchs; i++)
        {
            if (jokercevresi[i] > 0 && hucrekod[jokercevresi[i]] < 50 && hucrekod[jokercevresi[i]] > 0)
            {
                ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
            }
        }
    }
    /// <summary>
    /// Adds 10 and picks the material as in cicegibirlestir. For example, 11 becomes 21 and uses
    /// mat[1 + 12] = mat[13].
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
    {
        hucrekod[s1] += 10;
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + (hucrecicekisimleri[s1])).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 6];
        }
        else
        {
            if (hucrekod[s1] < 30)
            {
                GameObject.Find("c" + (hucrecicekisimleri[s1])).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 12];
            }
            else
            {
                if (hucrekod[s1] < 40)
                {
                    GameObject.Find("c" + (hucrecicekisimleri[s1])).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 18];
                }
            }
        }
    }
    /// <summary>
    /// Collects the empty cells of the bolum range, skipping marked cells while bocekvar is true,
    /// and fills one at random. A coin flip can make it a joker. It sets the material, particle
    /// colour, scale and position of the cell's parked object.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int sayi = 0;
        int ras = 5;
        sayi = 0;
        int baslangic = 0;
        int bitis = 0;
        if (bolum == 0)
        {
            baslangic = 1;
            bitis = hs;
        }
        else
        {
            if (bolum == 1)
            {
                baslangic = 23;
                bitis = hs;
            }
            else
            {
                if (bolum == 2)
                {
                    baslangic = 17;
                    bitis = 22;
                }
                else
                {
                    if (bolum == 3)
                    {
                        baslangic = 1;
                        bitis = 16;
                    }
                }
            }
        }
        // Clears the whole candidate list, so entries from an earlier, longer list cannot be
        // drawn.
        for (int i = 0; i <= hs; i++)
        {
            boshucrelerisec[i] = 0;
        }
        for (int i = baslangic; i <= bitis; i++)
        {
            if (!bocekvar)
            {
                if (hucrekod[i] == 0)
                {
                    sayi++;
                    boshucrelerisec[sayi] = i;
                }
            }
            else
            {
                if (hucrekod[i] == 0 && hucrebocek[i] == 0)
                {
                    sayi++;
                    boshucrelerisec[sayi] = i;
                }

            }
        }
        // With exactly one candidate, no piece is placed this turn.
        if (sayi > 1)//bu if aşağıdaki else nedeniyle yazıldı
        {
            sayi = UnityEngine.Random.Range(1, sayi + 1);
            sayi = boshucrelerisec[sayi];
            // The colour is uniform over 1..renksayisi, and the upper bound is excluded by
            // Random.Range, hence the + 1.
            hucrekod[sayi] = UnityEngine.Random.Range(1, renksayisi + 1);
            // Range(1, 3) yields 1 or 2. On 2, the counter rises, and every fourth such spawn is
            // turned into a joker.
            switch (UnityEngine.Random.Range(1, 3))
            {
                case 1:
                    break;
                case 2:
                    jokersirasi++;
                    if (jokersirasi % 4 == 0)
                    {
                        hucrekod[sayi] = 100;
                    }
                    break;
            }
            if (hucrekod[sayi] == 100)
            {
                GameObject.Find("c" + (hucrecicekisimleri[sayi])).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + (hucrecicekisimleri[sayi])).GetComponent<Renderer>().material = mat[hucrekod[sayi]];
            }
            GameObject.Find("c" + (hucrecicekisimleri[sayi])).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
            // Particle colour by base code; a joker (100) matches no case and keeps its previous
            // colour.
            switch (hucrekod[sayi])
            {
                case 1:
                    GameObject.Find("c" + (hucrecicekisimleri[sayi]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + (hucrecicekisimleri[sayi]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + (hucrecicekisimleri[sayi]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + (hucrecicekisimleri[sayi]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + (hucrecicekisimleri[sayi]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + (hucrecicekisimleri[sayi]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                    break;
            }
            GameObject.Find("c" + (hucrecicekisimleri[sayi]).ToString()).GetComponent<MeshRenderer>().enabled = true;
            // Shows the cell's object on the board last, after all of its settings are applied.
            GameObject.Find("c" + (hucrecicekisimleri[sayi]).ToString()).transform.position = dizihucrenokta[sayi];
        }//burada bütün hücreler bitiyor
    }
    /// <summary>
    /// Moves hc1's code and object into hc2 and gives hc1 the object hc2 held, keeping one object
    /// per cell.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int hacihky2 = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = hacihky2;
    }
    /// <summary>
    /// Slides at 11 per second, about 0.09 s, and advances drm on arrival.
    /// </summary>
    void cicegih1denh2hareketettir()
    {
        hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
        {
            drm++;
        }
    }
    /// <summary>
    /// Reverse slide at the same speed, used for the bounce-back; it advances drm on arrival.
    /// </summary>
    void cicegih2denh1hareketettir()
    {
        hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
        {
            drm++;
        }
    }
    /// <summary>
    /// Colours s1's particle system by code % 10, and plays it only for codes below 20, that is,
    /// base pieces and pieces merged once.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + (hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + (hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
                break;
            case 3:
                GameObject.Find("c" + (hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
                break;
            case 4:
                GameObject.Find("c" + (hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                break;
            case 5:
                GameObject.Find("c" + (hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                break;
            case 6:
                GameObject.Find("c" + (hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                break;
        }
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + (hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().Play();
        }
    }
    /// <summary>
    /// Finds hc1 as the cell whose object name equals hareketlicicek, then looks up hc2 in a
    /// per-cell table of allowed moves. The table gives 0 where it blocks a direction, even where a
    /// cell exists.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int i = 1; i <= hs; i++)
        {
            if (hareketlicicek == "c" + (hucrecicekisimleri[i]).ToString())
            {
                hc1 = i;
            }
        }
        // For example, hc1 = 18 with myonu 3 gives hc2 = 19, and with myonu 2 gives 26.
        switch (hc1)
        {
            case 1:
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 17;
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
                switch (myonu)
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
        // Clears the direction so that state 6 waits for a new input.
        myonu = 0;
    }
    /// <summary>
    /// Takes one unit from the stored cansayisi. If the result is still 0 or more, it saves it,
    /// starts the refill clock when the count has just dropped from "maxcansayisi", and rebuilds
    /// the level. Otherwise it returns false.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool dnsn = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can--;
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            // For example, with a maximum of 5, going from 5 to 4 stamps "canzaman"; going from 4
            // to 3 leaves the running clock alone.
            if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.ToString()); //can dolma geri sayımı başlıyor burası
            }
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
            dnsn = false;
        }
        return dnsn;
    }
    /// <summary>
    /// Resets the helper components' state fields and the reklam field, turns the HUD on, and
    /// writes hamlesayisi and the two goal counts.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level40kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level40kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level40kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level40kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level40kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
    }
    /// <summary>
    /// Parks the three tally particle objects off-board and leaves them stopped.
    /// </summary>
    void efekleri1000gotur()
    {
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000, 1000, 1000);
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
    /// Resets all level state and rebuilds the board. This means 55 moves, goals, hedef2 targets
    /// and their markers, a random fill with fixed jokers and fixed codes, the materials and
    /// visibility of every cell, and the placement of the bocek objects.
    /// </summary>
    void ciceklerinilkhali()
    {
        hamlesayisi = 55;
        hedef1yerinegotur = false;
        hedefyeriaynimi = false;
        bocekvar = false;
        bolum = 0;
        hangihedef = 2;
        hedefcs[1] = 4;
        hedefcs[2] = 4;
        hedefcs[3] = 3;
        hedefcs[4] = 4;
        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;
        reklam15saniye = true;

        //burada hedef2 ye ilişkin değerler giriliyor.
        hedef2[1] = 11;
        hedef2[2] = 12;
        hedef2[3] = 13;
        hedef2[4] = 14;
        hedef2[5] = 27;
        hedef2[6] = 28;
        hedef2[7] = 29;
        hedef2[8] = 30;
        // Every target starts pending. The eight targets require four cells of code 1 and four of
        // code 2, matching hedefcs[1] and hedefcs[2] = 4.
        hedef2kontrol[1] = 0;
        hedef2kontrol[2] = 0;
        hedef2kontrol[3] = 0;
        hedef2kontrol[4] = 0;
        hedef2kontrol[5] = 0;
        hedef2kontrol[6] = 0;
        hedef2kontrol[7] = 0;
        hedef2kontrol[8] = 0;
        // Required colour per target cell, in the same order as hedef2.
        hedef2kontrol1[1] = 1;
        hedef2kontrol1[2] = 2;
        hedef2kontrol1[3] = 1;
        hedef2kontrol1[4] = 2;
        hedef2kontrol1[5] = 1;
        hedef2kontrol1[6] = 2;
        hedef2kontrol1[7] = 1;
        hedef2kontrol1[8] = 2;
        // Puts each marker 1 unit lower in z than its cell and each ground marker 0.5 higher, both
        // at scale 1.
        if (hangihedef == 2)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(1, 1, 1);
                GameObject.Find("hedef2zemincicek" + i).transform.localScale = new Vector3(1, 1, 1);
                GameObject.Find("hedef2cicek" + i).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2zemincicek" + i).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2cicek" + i).transform.Translate(0, 0, -1);
                GameObject.Find("hedef2zemincicek" + i).transform.Translate(0, 0, 0.5f);
            }
        }
        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        // Restores every piece to the normal scale, in case a shrink animation left it smaller.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        // Hides and parks every cell object, empties every code and mark, and resets the
        // cell-to-object map to identity.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[i] = 0;
            hucrecicekisimleri[i] = i;
            hucrebocek[i] = 0;
        }
        // Keeps the index-0 cell empty, so that zero slots in the neighbour arrays never count as
        // a piece or a joker.
        hucrekod[0] = 0;
        // Fills every cell with a random code 1..renksayisi before the fixed cells below overwrite
        // some of them.
        for (int i = 1; i <= hs; i++)
        {
            hucrekod[i] = UnityEngine.Random.Range(1, renksayisi + 1);
        }
        // When bocekvar is true, marks six fixed cells, empties them, and numbers their bocek
        // objects 1..6 in cell order.
        if (bocekvar)
        {
            for (int i = 1; i <= hs; i++)
            {
                hucrebocekisimleri[i] = 0;
            }
            hucrebocek[6] = 1;
            hucrebocek[13] = 1;
            hucrebocek[18] = 1;
            hucrebocek[25] = 1;
            hucrebocek[30] = 1;
            hucrebocek[37] = 1;
            int sayi = 0;
            for (int i = 1; i <= hs; i++)
            {
                if (hucrebocek[i] == 1)
                {
                    hucrekod[i] = 0;
                    sayi++;
                    hucrebocekisimleri[i] = sayi;//burada  boceklerin h2kontrol1 gibi hücreye ilişkin kod ve proplar bulunuyor. hucrebocek 1 olanları saymak için de hucrebocekisimleri var
                }
            }
        }
        // Twelve fixed joker cells, including all four corners 1, 8, 41 and 48; cells 12 and 13
        // are then fixed to codes 2 and 1.
        hucrekod[1] = 100;
        hucrekod[8] = 100;
        hucrekod[9] = 100;
        hucrekod[16] = 100;
        hucrekod[33] = 100;
        hucrekod[41] = 100;
        hucrekod[40] = 100;
        hucrekod[48] = 100;
        hucrekod[4] = 100;
        hucrekod[5] = 100;
        hucrekod[44] = 100;
        hucrekod[45] = 100;
        hucrekod[12] = 2;
        hucrekod[13] = 1;
        // Picks each cell's material by code band and shows every cell with a nonzero code at its
        // board point.
        for (int i = 1; i <= hs; i++)
        {
            if (hucrekod[i] == 100)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                if (hucrekod[i] > 20)
                {
                    GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 + 12];
                }
                else
                {
                    if (hucrekod[i] > 10)
                    {
                        GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 + 6];
                    }
                    else
                    {
                        GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i]];
                    }
                }

            }
            if (hucrekod[i] > 0 && hucrekod[i] != 9)
            {
                GameObject.Find("c" + (i).ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + (i).ToString()).transform.position = dizihucrenokta[i];
            }
        }


        // Resets all 12 bocek objects to scale 0.8.
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        // Places bocek objects in cell order, matching the 1..n numbering stored in
        // hucrebocekisimleri.
        int j = 1;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + j).transform.position = dizihucrenokta[i];
                j++;
            }
        }

        // Stores each marker's flight start: its target cell's position with z lowered by 10.
        for (int i = 1; i <= hedef2sayi; i++)
        {
            gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
            gecicibaslangicnokta[i].z -= 10;
        }
        efekleri1000gotur();
    }
}
