/*
 * Runs one level of a grid puzzle on a 42-cell board as a state machine that advances one step per
 * frame. Update first steps the main state drm, then three smaller machines (drmbocek1, drmbocek2,
 * drmh2), so animations span many frames and states wait on each other by reading these fields. A
 * move comes in through the public myonu and hareketlicicek fields and is turned into a source and
 * a target cell. The piece then slides into an empty cell, merges with an equal code (adding 10),
 * bounces back, or sets off the code-100 cascade; after that a new piece is placed and the move
 * count drops. Codes from 31 to 49 count as completed: they are animated away and credited per
 * color in hedeftcs against hedefcs and the hedef2 target cells. The cansayisi count and its
 * refill timer are kept in PlayerPrefs, and the panels opened on running out hand control to other
 * components through their drm and reklam fields.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity calls Awake on this component before Start, and Update once per frame after that. Every
/// multi-frame effect here advances either by Time.deltaTime or by counting frames in sayac or
/// sayac1, so the counted waits depend on frame rate.
/// </summary>
public class level59kodgame : MonoBehaviour
{

    /// <summary>
    /// Camera position that hamlesifirlandipenceresi saves just before it moves the camera to the
    /// panel view; state 60 puts it back when play continues.
    /// </summary>
    Vector3 kameranokta;
    /// <summary>
    /// True while at least one cell has hucrebocek set to 1. The bocek removal steps recompute it
    /// by scanning all hs cells. It decides whether state 41 passes through the bocek step at 400,
    /// and whether boshucreyeyenicicekata also skips cells that hold a bocek.
    /// </summary>
    bool bocekvar;
    /// <summary>
    /// State fields of the three bocek sub-machines, with 0 meaning idle for each. drmbocek is
    /// stepped from tamamlanancicekyerinegit and ends at 100 to tell drm1 case 8 it has finished.
    /// drmbocek1 and drmbocek2 are stepped at the end of every Update.
    /// </summary>
    int drmbocek, drmbocek1, drmbocek2;
    /// <summary>
    /// Per-frame animation values. h2buyukluk and h2hiz are the scale and lerp factor of the drmh2
    /// animation. hizbocek is the shrinking scale used by drmbocek1 and by the flight and shrink in
    /// drmbocek. hizbocek2 serves drmbocek2, first as a lerp factor and then as a scale.
    /// </summary>
    float h2buyukluk, h2hiz, hizbocek, hizbocek2;
    /// <summary>
    /// Board section from 0 to 3. It selects the cell range that boshucreyeyenicicekata fills and
    /// the check that state 19 runs; ciceklerinilkhali resets it to 0.
    /// </summary>
    int bolum;
    /// <summary>
    /// World positions of the four score slots. Index 1 to 4 matches code % 10 of a completed
    /// piece, and slot 0 is unused. The positions are reloaded from htc1..htc4 in state 4 and after
    /// each section pan.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera stops. Index 0 is the direct start view used when bolum is not 1. Indexes 1 to 3 are
    /// the stops of the opening pan, and 3 to 5 are the section-change pans.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Required count per color, index 1 to 4. hedeftamamlandimikontrolet ends the level once every
    /// hedeftcs entry has reached its hedefcs entry.
    /// </summary>
    int[] hedefcs = new int[5];
    /// <summary>
    /// Completed pieces credited per color. They are raised by tamamlanancicekyerinegit case 6, by
    /// jokercevresindekitamamlanancicekleriyaz and by drmh2 case 5.
    /// </summary>
    int[] hedeftcs = new int[5];
    /// <summary>
    /// Counts only the spawns that took the second branch of the coin flip in
    /// boshucreyeyenicicekata. Every fourth such spawn becomes code 100 instead of a color.
    /// </summary>
    int jokersirasi;
    /// <summary>
    /// Target cells, index 1 to hedef2sayi. A completed piece counts for target j only if it sits
    /// on cell hedef2[j].
    /// </summary>
    int[] hedef2 = new int[9];
    /// <summary>
    /// Progress per target: 0 is waiting, 2 is just matched and being animated by drmh2, and 1 is
    /// done. Only a target at 0 can be matched, so each target fires once.
    /// </summary>
    int[] hedef2kontrol = new int[9];
    /// <summary>
    /// The color (code % 10) that a completed piece must have to satisfy target j.
    /// </summary>
    int[] hedef2kontrol1 = new int[9];
    /// <summary>
    /// Main state of Update. No case handles 0, so the main switch stays idle until drm is written.
    /// The field is public, and within this class only state 202 sets it to 1.
    /// </summary>
    public int drm;
    /// <summary>
    /// tamamlananciceksayisi is how many slots of jokercevresitamamlanancicek are filled. jokerchs
    /// is how many leading slots of jokercevresi hold a neighbor cell.
    /// </summary>
    int tamamlananciceksayisi, jokerchs;
    /// <summary>
    /// Normal piece scale. The grow, shrink and eat animations start from it, and parked pieces are
    /// reset to it so they can be reused.
    /// </summary>
    float cicekbuyuklugu = 1.3f;
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// When true, every completed piece is credited to slot 1 and sent to dizitcy[1], whatever its
    /// color.
    /// </summary>
    bool hedefyeriaynimi;

    /// <summary>
    /// drm1 steps tamamlanancicekyerinegit, and ky steps kamerayihareketettir and starts at 1. hs
    /// is the cell count, 42, and bounds the full-board loops. jhucresi is the code-100 cell taken
    /// from the queue in state 321.
    /// </summary>
    int drm1, ky = 1, hs = 42, jhucresi;
    /// <summary>
    /// State of the target-marker animation. It is public and set to 1 when a target is matched.
    /// States 19, 309 and 330 hold until it is back at 0.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// Moves left, shown in hamletext. It drops once per finished move: in state 43, or in
    /// hedeftamamlandimikontrolet for the move that meets the goal. Bounced moves and moves with no
    /// target cell leave it unchanged.
    /// </summary>
    int hamlesayisi;
    /// <summary>
    /// Public flag that is true only while state 6 waits for the next move.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Number of hedef2 entries in use; the loops over targets run from 1 to this value.
    /// </summary>
    int hedef2sayi = 4;



    /// <summary>
    /// World point of each board cell, index 1 to 42, copied from c1..c42 in Awake.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[43];
    /// <summary>
    /// Which c object currently sits on each cell. It starts as the identity and is changed only by
    /// swapping two entries (states 40 and 15), so each object number stays on exactly one cell.
    /// </summary>
    int[] hucrecicekisimleri = new int[43];
    /// <summary>
    /// Cell code. 0 is empty and 1..renksayisi is a color, plus 10 for each merge, so 12 is color 2
    /// merged once. Codes 31 to 49 count as completed and 100 is the special piece. For every code
    /// but 100, % 10 gives the color.
    /// </summary>
    int[] hucrekod = new int[43];
    /// <summary>
    /// 1 where a cell holds a bocek, else 0. Slot 0 is never set, so empty neighbor slots, which
    /// hold 0, never test as holding a bocek.
    /// </summary>
    int[] hucrebocek = new int[43];
    /// <summary>
    /// Number of the bocek object on each cell, 0 where there is none. In state 406 it moves with
    /// the bocek to its new cell.
    /// </summary>
    int[] hucrebocekisimleri = new int[43];
    /// <summary>
    /// Scratch list of free cells, filled from slot 1 by boshucreyeyenicicekata on every call.
    /// </summary>
    int[] boshucrelerisec = new int[43];
    /// <summary>
    /// Queue of code-100 cells waiting to go off after the current one, in slots 1 to 15. 0 marks a
    /// free slot.
    /// </summary>
    int[] jokercevjoker = new int[43];
    /// <summary>
    /// Pairs filled by jokercevresindetamamlanancicekcevresindebocekvarmi. Slot k holds a completed
    /// cell and a bocek cell next to it; drmbocek2 flies from the first toward the second and
    /// removes the bocek there.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Second neighbor list, filled by jokercevresinibul1, so jokercevresi keeps the neighbors of
    /// the piece that just went off while the bocek pairs are gathered.
    /// </summary>
    int[] jokercevresi2a = new int[9];

    /// <summary>
    /// Bocek count at the previous check in state 400. When the new count is the same, bocekseviye
    /// rises.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// bocekhucre1 is the bocek cell chosen to move, and bocekhucre2 is the neighbor it moves onto
    /// and clears.
    /// </summary>
    int bocekhucre1, bocekhucre2;

    //veri

    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbors of the cell last given to jokercevresinibul. The code-100 cascade, the bocek
    /// clearing in drmbocek and bocek movement all share this scratch list, so whoever fills it
    /// relies on no other step refilling it before its reading states are done.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Completed cells found around the last code-100 piece, listed from slot 1.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// Materials by code. Slot 0 is for code 100 and slots 1 to 6 for codes 1 to 6. Slots 7–12,
    /// 13–18 and 19–24 serve codes 11–16, 21–26 and 31–36. For example, code 23 maps to mat[3 + 12]
    /// = mat[15].
    /// </summary>
    Material[] mat = new Material[25];
    /// <summary>
    /// Bocek materials indexed by bocekseviye, 1 to 5. Slot 0 is never assigned.
    /// </summary>
    Material[] matbocek = new Material[6];
    /// <summary>
    /// Start point of each target marker's flight in drmh2 case 3: the target cell's point with z
    /// lowered by 10.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    int[,] jokercevresi2 = new int[9, 9];

   
   

/// <summary>
/// Public move direction, where 0 means no move. hareketlicicekneredennereye turns 1 to 4 into a
/// neighbor cell and resets it to 0.
/// </summary>
public int myonu;
    /// <summary>
    /// Name of the c object being moved. hareketlicicekneredennereye finds hc1 by comparing it with
    /// "c" + object number, and the slide animations move the object found under this name.
    /// </summary>
    public string hareketlicicek;

    /// <summary>
    /// cansayisi value read and stored by cansayisinibirAzalt.
    /// </summary>
    int can;
    /// <summary>
    /// Shared scale for the grow and shrink of completed pieces; several states set it to
    /// cicekbuyuklugu before use.
    /// </summary>
    float buyukluk;
    /// <summary>
    /// Score slot from 1 to 4 that a completed piece flies to, taken from its code % 10, or 1 when
    /// hedefyeriaynimi is set.
    /// </summary>
    int tckodu;
    /// <summary>
    /// A hangihedef of 2 turns on the target-cell checks. bocekseviye runs from 1 to 5: it rises on
    /// each bocek check that finds no change and picks the bocek material.
    /// </summary>
    int hangihedef, bocekseviye;
    Material matx;
    /// <summary>
    /// Number of colors. Random codes are drawn from 1 to this value.
    /// </summary>
    int renksayisi;

    /// <summary>
    /// hc1 is the source cell of the move and hc2 the destination cell. An hc2 of 0 means the
    /// direction has no cell.
    /// </summary>
    int hc1, hc2;

    /// <summary>
    /// Lerp factor or scale shared by many states. Each animation sets it (to 0 or to a scale) in
    /// the state just before it.
    /// </summary>
    float hiz = 0;
    /// <summary>
    /// Frame counters for fixed waits. A test of sayac &gt; N after a reset to 0 waits N + 1
    /// frames.
    /// </summary>
    int sayac, sayac1;
    /// <summary>
    /// Set by ciceklerinilkhali. hamlesifirlandipenceresi reads it to decide whether to show the
    /// arti1hamle button, then clears it.
    /// </summary>
    bool reklam15saniye = false;
    /// <summary>
    /// fark1 holds the seconds left until cansayisi can rise, shown as mm:ss in state 202.
    /// </summary>
    double fark, fark1;
    /// <summary>
    /// Length in seconds of one refill period, read from PlayerPrefs "cansure" in state 201.
    /// </summary>
    int sure;

    /// <summary>
    /// When true, completed pieces fly to the score slots and are credited there. When false, they
    /// shrink in place and targets are credited only through drmh2 case 5. ciceklerinilkhali sets
    /// it to false, and nothing else in this class assigns it.
    /// </summary>
    bool hedef1yerinegotur;

    /// <summary>
    /// Collects cell points, score slot points and materials from named scene objects. It also
    /// fills the camera stops, hides the score texts and parks c1..c42. Nothing appears on the
    /// board until ciceklerinilkhali runs from state 1.
    /// </summary>
    void Awake()
    {

        // All three bocek sub-machines start idle.
        drmbocek = drmbocek1 = drmbocek2 = 0;

        //hedef2 cicek yerleri

        hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
        hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
        hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
        hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
        hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
        hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;







        // Every stop keeps z at -10, and only x and y change between them.
        dizicamera[0] = new Vector3(0.33f, -5.10f, -10);
        dizicamera[1] = new Vector3(0.30f, -11, -10);
        dizicamera[2] = new Vector3(0.30f, 15, -10);
        dizicamera[3] = new Vector3(0.30f, -5.00f, -10);
        dizicamera[4] = new Vector3(0.30f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.30f, 11.5f, -10);
        dizicamera[6] = new Vector3(0.30f, 15f, -10);

        // The camera starts at a point that no board stop uses; state 2 or the opening pan later
        // puts it on the board.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10);


        // Input stays closed until state 5 opens it.
        hamlezamani = false;


        // UnityEngine.Random.Range on ints excludes the upper bound, so Range(1, renksayisi + 1)
        // yields 1 to 4 here.
        renksayisi = 4;


        //new materyals


        mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;



        // The materials come in groups of six. The order inside each group must line up with codes
        // 1 to 6 for the offsets +6, +12 and +18 used by cicegibirlestir and ciceklerinilkhali.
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


        // Slot 0 stays empty. bocekseviye is set to 1 before bocekseviyeRengi is first called and
        // never drops below 1.
        matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;


        hiz = 0;
        sayac = 0;







        drmh2 = 0;






        // The htc markers are read while still in place; only their renderers are switched off
        // below, so the positions stay valid.
        tamamlananciceklerinyerleri();


        //hucrenpoktalari

        for (int x = 1; x <= hs; x++)
        {

            // Each c object's starting position becomes its cell's point, so the scene layout of
            // c1..c42 fixes the board geometry.
            dizihucrenokta[x] = GameObject.Find("c" + x).transform.position;
            // (1000, 1000, 1000) is the parking spot that this class uses for every object not
            // currently shown.
            GameObject.Find("c" + x).transform.position = new Vector3(1000, 1000, 1000);

        }




        // The score panel stays hidden until state 2 shows it.
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;

        // Only the renderers of the slot markers are turned off, so tamamlananciceklerinyerleri
        // can still read their transforms later.
        GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
    }

    /// <summary>
    /// Copies the four score slot markers' positions into dizitcy[1..4]. It is called again in
    /// state 4 and after each section pan.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
        dizitcy[3] = GameObject.Find("htc3").transform.position;
        dizitcy[4] = GameObject.Find("htc4").transform.position;
    }

    // Use this for initialization
    void Start()
    {



        // By the time Start runs, Awake has already taken the materials from their renderers into
        // mat and matbocek.
        Destroy(GameObject.Find("materyaller"));

    }




    /// <summary>
    /// Opening camera pan, used from state 3. With ky 1 the camera glides from dizicamera[1] to [2]
    /// over two seconds, since hiz grows by deltaTime / 2. With ky 2 it holds for 11 frames, and
    /// with ky 3 it glides to [3] in half a second, after which drm becomes 4.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                hiz += Time.deltaTime / 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                // Vector3.Lerp clamps t to 1, so once hiz passes 1 the position equals the end
                // point exactly and this test succeeds.
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            case 2:
                sayac++;
                // sayac counts frames, so the hold lasts 11 frames whatever the frame time.
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                // Four times the speed of the first glide: hiz reaches 1 after 0.5 s.
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // hiz is not reset here; the next state that animates with it sets it first.
                    drm++;
                }
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {

        // Main state machine. Each case does one step and either stays for the next frame or sets
        // drm. A normal turn runs 5, 6, 7, 8, 9, 10. It then goes to 40 for an empty target,
        // through 15 to 16 for a merge, to 300 for two code-100 pieces, or to 35 to bounce back.
        // After that it runs 41, 42, 43 and returns to 5.
        switch (drm)
        {


            // Spends one cansayisi entry and sets up a fresh board. When no entry is left it goes
            // to the waiting screen at 200.
            case 1:
                if (cansayisinibirAzalt() == true)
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
                GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;

                // ciceklerinilkhali, run in state 1, sets bolum to 0, so on the path from state 1
                // this takes the direct start view and goes to 4.
                if (bolum == 1)
                {
                    hiz = 0;
                    ky = 1;
                    drm = 3;
                }
                else
                {
                    drm = 4;
                    // The direct view skips the opening pan entirely.
                    GameObject.Find("Main Camera").transform.position = dizicamera[0];
                }
                break;
            case 3:
                kamerayihareketettir();
                break;
            case 4:
                // Zeroes the drm, drm1 and reklam fields of the arti1hamle, Tekraroyna and script
                // components each time play starts or resumes here.
                GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level59kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm = 5;
                break;
            case 5:
                // Input opens for one move; state 6 holds until a direction arrives.
                hamlezamani = true;
                drm = 6;
                break;
            case 6:
                // This class only ever sets myonu to 0, so the hold ends when the public field is
                // given a direction from 1 to 4.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            case 7:
                // Sets hc1 from hareketlicicek and hc2 from myonu. An hc2 of 0 means the table has
                // no cell in that direction, and input reopens without spending a move.
                hareketlicicekneredennereye();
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
            case 8:
                // Colors the particles of both cells from their color digits and plays them only
                // for codes below 20.
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;
                drm = 9;

                // Pushes the target cell's object 1 unit along its local z during the slide. State
                // 10 moves it back by the same amount, so the two translations must stay paired.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1.0f);
                break;
            case 9:
                // Slides the dragged object from hc1 to hc2 in about 1/11 s; the method raises drm
                // to 10 on arrival.
                cicegih1denh2hareketettir();
                break;
            case 10:
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1.0f);
                // A bocek on the target sends the piece back through 35. An empty target takes it
                // through 40, and otherwise the two codes are compared.
                if (hucrebocek[hc2] == 1)
                {
                    drm = 35;
                }
                else if (hucrekod[hc2] == 0)
                {
                    drm = 40;
                }
                else
                {
                    drm = 15;
                }
                break;
            case 15:
                // hamleyikontrolet is called twice, and the second call sees any swap made by the
                // first. If only hc2 held 100, the first call copied hc1's code into it, so the
                // repeat returns 1 through the equality branch. Codes 12 and 12 give 1; codes 12
                // and 13 give 0, which bounces the piece back.
                if (hamleyikontrolet() == 2)
                {
                    drm = 300;
                }
                else if (hamleyikontrolet() == 1)
                {
                    drm = 16;
                }
                else
                {
                    drm = 35;

                }
                break;
            case 16:

                // Afterwards hc1 is empty and hc2 holds the raised code; merging 12 into 12 gives
                // 22.
                cicegibirlestir();



                // Codes 31 to 49 are treated as completed everywhere in this class; anything else
                // ends the move at 41.
                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
                {
                    drm = 17; drm1 = 1;
                }
                else
                {
                    drm = 41;
                }


                break;
            case 17:
                if (hangihedef == 2)
                {
                    // Marks a matching target before the completion animation, so drmh2 starts in
                    // this same frame: its switch runs after the main one within Update.
                    if (tamamlanancicekhedef2icindemi() == true)
                    {
                        drmh2 = 1;
                    }
                    drm = 18;
                }
                else
                {
                    drm = 18;
                }
                break;
            case 18:

                // Runs the completion animation and the bocek clearing step by step; the method
                // itself sets drm to 19 once both have finished.
                tamamlanancicekyerinegit();


                break;
            case 19:
                // With hangihedef 2, each section holds here until the target animation is over,
                // with drmh2 back at 0. Sections 1 and 2 then test whether four fixed cells are
                // free of bocek before checking the goal.
                switch (bolum)
                {
                    case 0:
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
                // When cells 23, 25, 26 and 28 hold no bocek, section 2 opens and the camera pans
                // to it before the goal check.
                if (bolum1kontrolet() == true)
                {
                    bolum = 2;
                    hiz = 0;
                    drm = 501;
                }
                else
                {
                    drm = 24;
                }
                break;
            case 501:
                // Pans from dizicamera[3] to [4]; the method sets drm to 24 on arrival.
                kamerabolum1denbolum2ye();
                break;
            case 502:
                // Same test for cells 17, 19, 20 and 22, which opens section 3.
                if (bolum2kontrolet() == true)
                {
                    bolum = 3;
                    hiz = 0;
                    drm = 503;
                }
                else
                {
                    drm = 24;
                }
                break;
            case 503:
                // Pans from dizicamera[4] to [5] and then checks the goal.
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
                drm = 24;
                break;
            case 24:

                // On success the move count is lowered inside hedeftamamlandimikontrolet, because
                // this path never reaches state 43.
                if (hedeftamamlandimikontrolet() == true)
                {
                    drm = 25;
                    sayac = 0;
                }
                else
                {
                    drm = 41;
                }

                break;
            case 25:
                // Waits 91 frames before the end screen.
                sayac++;
                if (sayac > 90)
                {
                    drm++;
                }
                break;
            case 26:
                // Setting drm back to 0 leaves the main machine idle after the end screen.
                hedeftamamlandi();
                drm = 0;
                break;
            case 35:
                // Bounce back. The dragged object returns from hc2 to hc1, and no move is spent
                // since 37 leads straight to 5.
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

                // Hands the code and object number to hc2 and gives hc1 the object that was parked
                // for hc2, so the object-to-cell mapping stays one to one.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;
                break;
            case 41:
                // The bocek step runs before each new piece while any bocek remains.
                if (bocekvar == true)
                {
                    drm = 400;
                }
                else
                {
                    drm = 42;
                }
                break;
            case 42:
                
                // Places one new random piece in the current section. It places nothing if fewer
                // than two cells there are free.
                boshucreyeyenicicekata();
                drm = 43;
                break;
            case 43:
                // Every finished move ends here except the one that meets the goal, which is
                // counted in hedeftamamlandimikontrolet.
                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
                if (hamlesayisi <= 0)
                {
                    sayac = 0;
                    // When no moves are left, the panel opens after a 46-frame pause. drm then
                    // stays at 52, which no case handles, until the public field is set from
                    // outside, for example to 60.
                    drm = 50;
                }
                else
                {
                    drm = 5;
                }
                break;
            case 50:
                sayac = 0;
                drm = 51;
                break;
            case 51:
                sayac++;
                if (sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }
                break;
            case 60:
                // Continuing after the panel: the camera returns to the view saved in kameranokta.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                // The move count is replaced, not increased, by artipuan from the arti1hamle
                // component.
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;
                break;
            case 200:
                // Hides the board HUD and shows the waiting panel with the Tekraroyna button.
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
            case 201:
                // Same panel view position as hamlesifirlandipenceresi uses.
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
                GameObject.Find("script").GetComponent<level59kodReklam>().reklam = 1;
                // Length of one refill period, used below to count down to the next refill.
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;
            case 202:
                string dah = "a", dah1 = "b";
                // Printing DateTime.Now and parsing it back drops the fractional seconds. Since
                // canzaman is also stored as text by this class, the difference is a whole number
                // of seconds, and fark1 below is whole too.
                fark1 = ((DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds);
                // Seconds left equal the period length minus the time elapsed since canzaman. A
                // negative result means a refill is due: cansayisinihesapla adds it and the level
                // restarts from state 1.
                fark1 = sure - fark1;
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level59kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    // Splits fark1 into minutes and seconds. For 754, 754 % 60 = 34 and (754 - 34)
                    // / 60 = 12, giving "12:34". For 125 the minute part is "0" + "2" and the
                    // seconds are "05", giving "02:05". Below 60 the minute part is "00".
                    if (fark1 >= 60 * 10)
                    {
                        dah = (((fark1) - (fark1 % 60)) / 60.0f).ToString();
                    }
                    else if (fark1 >= 60)
                    {
                        dah = "0" + (((fark1) - (fark1 % 60)) / 60.0f).ToString();
                    }
                    else
                    {
                        dah = "00";
                    }
                    // Seconds under 10 get a leading zero, so 7 is shown as "07".
                    if (fark1 % 60 < 10)
                    {
                        dah1 = "0" + (fark1 % 60).ToString();
                    }
                    else
                    {
                        dah1 = (fark1 % 60).ToString();
                    }
                    // The countdown is redrawn every frame until fark1 goes negative.
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dah + ":" + dah1;
                }

                break;



            #region g7

            // Two code-100 pieces met. The queue of waiting code-100 cells is cleared, hc2 goes
            // off, and both cells become empty.
            case 300:
                for (int i = 1; i <= 15; i++)
                {
                    jokercevjoker[i] = 0;

                }
                // This call also fills jokercevresi and jokerchs with hc2's neighbors, which every
                // later step of the cascade reads.
                ikijokerbirlesti(hc2, true);
                // Both codes are cleared after the call, since ikijokerbirlesti only parks the
                // objects.
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;


                hiz = 0;
                sayac = 0;
                drm = 301;
                break;
            case 301:
                // Sends the jokerefek objects from hc2 to each neighbor over one second; drm
                // reaches 302 on arrival.
                jokerincevresineefekgonder(hc2);

                break;
            case 302:
                // Each neighbor holding a code from 1 to 49 gains 10. A completed 31 becomes 41
                // and still counts as completed, which is why the completed range reaches 49.
                ikijokerbirlesticevredekiyapraksayisiniartir();




                // drmbocek1 then removes any bocek in the same neighbor list while the main
                // machine goes on.
                if (bocekvar == true)
                {
                    drmbocek1 = 1;
                }
                drm = 303;
                break;
            case 303:
                hiz = 0;
                // Completed pieces start growing from the normal scale.
                buyukluk = cicekbuyuklugu;


                // Collects the completed neighbors and their score slot targets; with none found,
                // the cascade skips straight to 315.
                if (jokerincevresindetamamlanancicekvarmi() == true)
                {
                    drm = 304;
                }
                else
                {
                    drm = 315;
                }
                break;
            case 304:
                // tamamlananciceklerhedef2icindemi marks the targets now, before the completed
                // codes are cleared in 308.
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi() == true)
                {
                    drmh2 = 1;
                }

                // Gives each completed piece its own depth before the grow step.
                jokercevresindekicicekleriyerinegoturayar();
                drm = 3040;
                break;
            case 3040:
                // With bocek present, this holds until drmbocek1 has finished with the neighbors,
                // then starts drmbocek2 for any bocek next to the completed pieces.
                if (bocekvar == true)
                {
                    if (drmbocek1 == 0)
                    {
                        if (jokercevresindetamamlanancicekcevresindebocekvarmi() == true)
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
                // Grows from 1.3 at 11 per second, so passing 6 takes about 0.43 s.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6.0f)
                {
                    hiz = 0;
                    drm = 306;

                }
                break;
            case 306:

                // With hedef1yerinegotur false the flight is skipped and the pieces shrink where
                // they stand.
                if (hedef1yerinegotur == true)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm = 307;
                }
                break;
            case 307:
                // Shrinks at 9 per second; each piece is parked once the scale reaches 0.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0.0f)
                {
                    drm = 308;
                }
                break;
            case 308:
                // Either credits and clears the completed neighbors, or only clears them; in both
                // cases their codes become 0.
                if (hedef1yerinegotur == true)
                {
                    jokercevresindekitamamlanancicekleriyaz();
                }
                else
                {
                    jokercevresinihucrekodsifirla();
                }
                sayac1 = 0;
                drm = 3090;
                break;
            case 3090:
                sayac1++;
                // Gives the score particles 56 frames before they are parked and stopped.
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 309;
                }

                break;
            case 309:
                // Holds until the target animation started in 304 has ended.
                if (drmh2 == 0)
                {
                    drm = 315;
                }
                break;
            case 315:
                // Both bocek sub-machines must be idle before the cascade continues.
                if (drmbocek1 == 0 && drmbocek2 == 0)
                {
                    // Queues any code-100 neighbors of the piece that just went off; if there are
                    // none, the cascade ends at 19.
                    if (jokercevresindejokervarmi() == true)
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
                // Resets the results of the previous blast before the next queued cell is taken.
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
                    else if (i == 15)
                    {
                        sayac1 = 0;
                        drm = 3210;
                    }
                }

                break;
            case 3210:
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 19;
                }

                break;
            case 322:
                // Same flight of jokerefek objects as state 301, from the queued cell; drm moves
                // on to 323 on arrival.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                // Same neighbor step as 302, for the queued cell that is now going off.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar == true)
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
                // Holds until drmbocek1 has removed the bocek around this cell.
                if (drmbocek1 == 0)
                {
                    drm = 324;
                }
                break;
            case 324:
                hiz = 0;
                buyukluk = cicekbuyuklugu;


                // With no completed neighbor, the cascade goes straight to 350 to look for further
                // code-100 neighbors.
                if (jokerincevresindetamamlanancicekvarmi() == true)
                {
                    drm = 3250;
                }
                else
                {
                    drm = 350;
                }
                break;
            case 3250:
                // Same wait and bocek pair search as state 3040.
                if (bocekvar == true)
                {
                    if (drmbocek1 == 0)
                    {
                        if (jokercevresindetamamlanancicekcevresindebocekvarmi() == true)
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

                // Targets are marked before the grow starts, as in state 304.
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi() == true)
                {
                    drmh2 = 1;
                }

                jokercevresindekicicekleriyerinegoturayar();
                drm = 326;

                break;
            case 326:
                // Same 0.43 s growth to a scale above 6 as in state 305.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6.0f)
                {
                    hiz = 0;
                    drm = 327;

                }
                break;
            case 327:

                if (hedef1yerinegotur == true)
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
                // Shrinks until the scale drops below -2, a longer shrink than the below-0 test in
                // state 307.
                if (buyukluk < -2.0f)
                {
                    drm = 329;
                }
                break;
            case 329:
                if (hedef1yerinegotur == true)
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
                // All three parallel animations must be idle before the next search for code-100
                // neighbors.
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
                {
                    drm = 350;
                }

                break;
            case 350:
                // Adds each code-100 neighbor to the first free queue slot among 1 to 14. If all
                // those slots are taken, the neighbor is not queued.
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

                // Removes repeats by zeroing later copies, so a cell reached from two blasts goes
                // off once; slots holding 18, 25, 18 become 18, 25, 0.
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
                // Loops back to 320, which takes the next queued cell.
                drm = 320;
                break;
            #endregion

            case 400:
                // Counts the bocek cells. If the count is the same as at the previous check,
                // bocekseviye rises and every bocek object changes material: 6 then 6 raises the
                // level, while 6 then 5 leaves it.
                int onceki = boceksayisi;
                boceksayisi = 0;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                    {
                        boceksayisi++;
                    }
                }
                if (onceki == boceksayisi)
                {
                    bocekseviye++;
                    bocekseviyeRengi();
                }
                // At level 5 a random bocek moves onto a neighboring cell after a 13-frame pause.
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
            case 401:
                sayac++;
                if (sayac > 12)
                {
                    drm = 402;
                }

                break;
            case 402:
                // Retries each frame until it picks a neighbor without a bocek, then moves on to
                // 403.
                bocekbaskabirhucreyegitayar();

                break;
            case 403:
                // The bocek object slides over about 0.2 s at 5 per second; drm becomes 404 on
                // arrival.
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // Moves the target cell's object 1 unit along its local z and starts its shrink
                // from the normal scale.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1.0f);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                bocekcicegiyesin();
                break;
            case 406:
                // The eaten piece is parked and its scale restored for reuse; its cell's code was
                // already set to 0 when the move was chosen.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
                // The bocek object number follows the bocek to its new cell.
                hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
                hucrebocekisimleri[bocekhucre1] = 0;

                sayac = 0;
                drm = 407;
                break;
            case 407:
                sayac++;
                if (sayac > 12)
                {
                    drm = 408;
                }
                break;
            case 408:
                // After a move the level starts again at 1 and the material is updated.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
        }


        // drmbocek1 removes every bocek in the current jokercevresi. Step 1 checks whether there
        // is any, step 3 shrinks them from 1 to 0 at 1.5 per second (about 0.67 s), step 4 parks
        // them, and step 5 clears their cells and recomputes bocekvar. Returning to 0 releases the
        // states that wait on it.
        switch (drmbocek1)
        {
            case 1:
                bool drmb1c = false;
                for (int i = 1; i < 9; i++)
                {
                    // Only slots 1 to 8 are scanned. Empty slots read hucrebocek[0], which is
                    // never 1.
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        drmb1c = true;
                    }
                }
                if (drmb1c == true)
                {
                    drmbocek1 = 2;
                }
                else
                {
                    drmbocek1 = 0;
                }
                break;
            case 2:
                // The shrink starts from full size.
                hizbocek = 1;
                drmbocek1 = 3;
                break;
            case 3:
                // Shrinks at 1.5 per second and moves on once the scale reaches 0 or below.
                hizbocek -= Time.deltaTime * 1.5f;

                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0.0f)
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
                // Rescans the whole board, since bocek may remain outside this neighbor list.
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



        // drmbocek2 handles each pair recorded by
        // jokercevresindetamamlanancicekcevresindebocekvarmi. A bocektopgonder object flies from
        // the completed cell to the bocek cell over one second; the bocek there then shrink, get
        // parked and have their cells cleared.
        switch (drmbocek2)
        {
            case 1:
                int drmboo1 = 0;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereden[i] > 0)
                    {
                        drmboo1++;
                        // The objects are numbered in the order of the filled pairs, so
                        // bocektopgonder1 belongs to pair 1, the one the arrival test checks.
                        GameObject.Find("bocektopgonder" + drmboo1).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + drmboo1).transform.position = dizihucrenokta[bocektopnereden[i]]; ;
                    }

                }
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
                drmboo1 = 0;
                hizbocek2 += Time.deltaTime * 1;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereden[i] > 0)
                    {
                        drmboo1++;
                        GameObject.Find("bocektopgonder" + drmboo1).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
                    }
                }
                // Pair 1 is always filled when this machine runs, because it starts only after at
                // least one pair was stored and pairs are stored from slot 1. All the objects
                // share hizbocek2, so they arrive in the same frame.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            case 3:
                for (int i = 1; i < 17; i++)
                {
                    // Parks all 16 bocektopgonder objects, used or not.
                    GameObject.Find("bocektopgonder" + i).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek2 = 1;
                drmbocek2++;

                break;
            case 4:
                // The value reused as a scale shrinks at 1.5 per second from 1.
                hizbocek2 -= Time.deltaTime * 1.5f;

                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereye[i] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }
                if (hizbocek2 <= 0.0f)
                {
                    drmbocek2++;
                }
                break;
            case 5:
                for (int i = 1; i < 17; i++)
                {
                    // Several pairs can point at the same bocek cell; the hucrebocekisimleri check
                    // skips cells already cleared by an earlier pair.
                    if (bocektopnereye[i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        hucrebocek[bocektopnereye[i]] = 0;
                        hucrebocekisimleri[bocektopnereye[i]] = 0;
                    }
                }



                drmbocek2 = 6;


                break;
            case 6:
                // Rescans the board to recompute bocekvar after the removals.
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



        // drmh2 animates the matched target markers, those with hedef2kontrol 2. It hides the
        // piece on the target and the floor marker, grows the marker to scale 5, and flies it to
        // its color's score slot while shrinking it. It then shrinks the marker out, marks the
        // target done, and credits it when hedef1yerinegotur is false.
        switch (drmh2)
        {
            case 1:
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        // This renderer is turned on again when boshucreyeyenicicekata reuses the
                        // object.
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + i).transform.Translate(0, 0, 10);
                        GameObject.Find("hedef2zemincicek" + i).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                // Growth at 9 per second from 1 to over 5 takes about 0.45 s.
                h2buyukluk = 1;
                h2hiz = 0;
                drmh2 = 2;
                break;
            case 2:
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
                // The flight takes 0.2 s, as h2hiz gains 5 per second, while the scale drops by 4
                // per second.
                h2hiz += Time.deltaTime * 5;
                h2buyukluk -= Time.deltaTime * 4;

                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        GameObject.Find("hedef2cicek" + i).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
                        // Lerp clamping lands each marker exactly on its slot. Every marker uses
                        // the same h2hiz, so all of them arrive in the same frame.
                        if (GameObject.Find("hedef2cicek" + i).transform.position == dizitcy[hedef2kontrol1[i]])
                        {
                            drmh2 = 4;
                        }
                    }
                }

                break;
            case 4:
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
                bool drmk1 = false, drmk2 = false, drmk3 = false, drmk4 = false;


                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {

                        // Changing 2 to 1 means a target is credited once and can never match
                        // again.
                        hedef2kontrol[i] = 1;
                        GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000, 1000, 1000);

                        if (hedef1yerinegotur == false)
                        {
                            // Credits here only when completed pieces are not credited at the
                            // score slots, so a completed piece is counted once either way.
                            hedeftcs[hedef2kontrol1[i]]++;
                        }

                        if (hedef2kontrol1[i] == 1)
                        {
                            drmk1 = true;
                        }
                        if (hedef2kontrol1[i] == 2)
                        {
                            drmk2 = true;
                        }
                        if (hedef2kontrol1[i] == 3)
                        {
                            drmk3 = true;
                        }
                        if (hedef2kontrol1[i] == 4)
                        {
                            drmk4 = true;
                        }
                    }
                }

                // Plays the particle of each slot that just received a marker and redraws the
                // targets text.
                efekpuantablosunda(drmk1, drmk2, drmk3, drmk4);

                sayac = 0;
                drmh2 = 6;

                break;
            case 6:
                sayac++;
                // After a 56-frame pause the particles are parked and drmh2 returns to idle.
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drmh2 = 0;
                }
                break;
        }
    }



    /// <summary>
    /// Counts the bocek cells into boceksayisi and shows the count in htext1.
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
    /// For each completed cell around the last code-100 piece, records every neighbor holding a
    /// bocek as a pair in bocektopnereden and bocektopnereye. Returns true if at least one pair was
    /// found.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool drm = false;
        int yens = 0;
        // Clears all 16 pair slots; a completed cell with several bocek neighbors takes several of
        // them.
        for (int i = 1; i < 17; i++)
        {
            bocektopnereden[i] = 0;
            bocektopnereye[i] = 0;
        }
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            for (int j = 1; j < 9; j++)
            {
                jokercevresi2a[j] = 0;
            }
            // Uses jokercevresinibul1 so that jokercevresi, still needed by the cascade, is left
            // untouched.
            jokercevresinibul1(jokercevresitamamlanancicek[i]);
            for (int j = 1; j < 9; j++)
            {
                if (hucrebocek[jokercevresi2a[j]] == 1)
                {
                    yens++;
                    bocektopnereden[yens] = jokercevresitamamlanancicek[i];
                    bocektopnereye[yens] = jokercevresi2a[j];
                    drm = true;
                }
            }
        }


        return drm;

    }

    /// <summary>
    /// Applies the material for the current bocekseviye to all twelve bocek objects.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }

    /// <summary>
    /// Shrinks the piece on bocekhucre2 at 5 per second from the normal scale, about 0.26 s from
    /// 1.3; drm moves on to 406 at 0.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0.0f)
        {
            drm++;
        }
    }

    /// <summary>
    /// Picks the k-th bocek cell in board order, with k random in 1..n, then a random neighbor of
    /// it.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int yensay = 0;
        int drmboc1 = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                yensay++;

            }
        }
        // Range(1, yensay + 1) on ints yields 1 to yensay, so with three bocek cells k is 1, 2 or
        // 3.
        drmboc1 = UnityEngine.Random.Range(1, yensay + 1);
        yensay = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                yensay++;
                if (yensay == drmboc1)
                {
                    bocekhucre1 = i;
                    break;
                }
            }
        }
        bocegincevresinibul(bocekhucre1);
        // Only a neighbor without a bocek is taken: it loses its code and the bocek leaves its old
        // cell. Otherwise nothing changes and state 402 tries again next frame.
        if (hucrebocek[bocekhucre2] == 0)
        {
            hucrebocek[bocekhucre2] = 1;
            hucrekod[bocekhucre2] = 0;
            hucrebocek[bocekhucre1] = 0;
            hiz = 0;
            drm++;
        }
    }

    /// <summary>
    /// Slides the bocek object from bocekhucre1 to bocekhucre2. hucrebocekisimleri still lists it
    /// under bocekhucre1 until state 406, which is why the lookup here uses bocekhucre1.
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
    /// Fills jokercevresi with s1's neighbors and picks one of them at random; jokerchs is left
    /// holding their count.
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
        // The neighbor table fills from slot 1 without gaps, so every slot from 1 to jokerchs
        // holds a real cell.
        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
    }



    /// <summary>
    /// Section pan from dizicamera[3] to [4] over half a second; it then re-reads the score slots
    /// and goes to the goal check.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            // The slot markers are re-read after the camera has moved.
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }

    /// <summary>
    /// Same as the previous pan, from dizicamera[4] to [5].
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
    /// Marks and reports the target on cell hc2 if hc2 holds a completed code whose color is the
    /// one required there and the target is still waiting. For example, cell 12 holding 32 meets
    /// target 1 (cell 12, color 2).
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool drm = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int j = 1; j <= hedef2sayi; j++)
            {
                if (hc2 == hedef2[j] && hedef2kontrol[j] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[j])
                {
                    hedef2kontrol[j] = 2;
                    drm = true;

                }
            }
        }
        return drm;
    }

    /// <summary>
    /// Overwrites score slots 1 to 3 with fixed points for sections 1 and 2; any other section
    /// keeps the current values.
    /// </summary>
    void tamamlanancicekyerinibelirle()
    {
        if (bolum == 1)
        {
            dizitcy[1] = new Vector3(-5.87f, -0.11f, -8);
            dizitcy[2] = new Vector3(-5.87f, -1.81f, -8);
            dizitcy[3] = new Vector3(-5.87f, -3.30f, -8);
        }
        else if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.40f, -8);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8);
        }


    }

    /// <summary>
    /// Screen shown when no cansayisi entry is left: it hides the board HUD and move controls and
    /// shows the Tekraroyna panel and the count.
    /// </summary>
    void ilkAcilisCanSayisiSifir()
    {
        efekleri1000gotur();
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;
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
    /// Restores the HUD after continuing: it shows the moves and targets again and hides the panel
    /// and its buttons.
    /// </summary>
    void oyunundevamiicinayar()
    {
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();

        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;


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
    /// Opens the panel shown when moves run out. It saves the camera position in kameranokta, moves
    /// the camera to the panel view, hides the HUD and shows the close and retry buttons.
    /// </summary>
    void hamlesifirlandipenceresi()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        // State 60 restores this position, so it must be saved before the camera moves.
        kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;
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
        switch (PlayerPrefs.GetString("dilsecimi"))
        {
            case "ingilizce":
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";
                break;
            case "isponyalca":
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";
                break;
            case "almanca":
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";
                break;
            case "cince":
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
                break;
            case "rusca":
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
                break;
        }

        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
        // The arti1hamle offer appears only while reklam15saniye is set. Since it is cleared just
        // below and only ciceklerinilkhali sets it again, each fresh board offers it at most once.
        if (reklam15saniye == true)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm1 = 1;
        }
        reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;

        // Applies any refill that is due before choosing the mode: with no cansayisi left
        // Tekraroyna gets drm 1, otherwise 50.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm = 50;
        }
    }

    /// <summary>
    /// Adds one cansayisi entry per full cansure seconds since canzaman, up to maxcansayisi.
    /// canzaman is moved forward by the whole periods counted, so the partial period is kept. With
    /// cansure 1200 and 2500 s elapsed, the remainder is 100, two entries are added, and canzaman
    /// becomes now minus 100 s.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcansayisi, cansure;
        maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        cansure = PlayerPrefs.GetInt("cansure");
        double fark, drm;
        drm = 0;
        // At the maximum nothing is added and canzaman is left as it is.
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            fark = ((DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds);
            drm = fark % cansure;
            fark -= drm;
            fark /= cansure;
            if (fark >= 1)
            {
                // Backdating by the remainder keeps the seconds already spent in the next period.
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(((int)(-drm))).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                // The cap stops the count from going past the maximum when many periods have
                // passed.
                if (fark > maxcansayisi)
                {
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", ((int)(fark)));
            }


        }
    }


    /// <summary>
    /// End screen: the camera jumps to the result view, the board and score objects are destroyed,
    /// and the result panel with its next button is shown.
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
    /// True when cells 23, 25, 26 and 28 hold no bocek.
    /// </summary>
    bool bolum1kontrolet()
    {

        bool drm = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            drm = true;
        }
        return drm;
    }
    /// <summary>
    /// True when cells 17, 19, 20 and 22 hold no bocek.
    /// </summary>
    bool bolum2kontrolet()
    {

        bool drm = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            drm = true;
        }
        return drm;
    }

    /// <summary>
    /// True once every color's credited count has reached its requirement; with all four hedefcs at
    /// 1, one credit of each color is enough. On true it also spends the move that state 43 would
    /// have spent.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool drm = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2] && hedefcs[3] <= hedeftcs[3] && hedefcs[4] <= hedeftcs[4])
        {
            drm = true;
        }
        if (drm == true)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return drm;
    }





    /// <summary>
    /// Completes the piece on hc2 one step per frame from state 18. drm1 plays the animation while
    /// drmbocek, in the same call, clears any bocek next to hc2. Case 8 of drm1 holds until
    /// drmbocek reaches 100.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                // The color is read before the code is cleared, so 43 gives slot 3.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);

                // With hedefyeriaynimi every piece goes to slot 1.
                if (hedefyeriaynimi == true)
                {
                    tckodu = 1;
                }
                // Starts the bocek clearing alongside the animation.
                drmbocek = 1;
                drm1++;

                break;
            case 2:
                // Grows at 11 per second until above 4, about 0.25 s from 1.3.
                buyukluk += Time.deltaTime * 11;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                if (buyukluk > 4)
                {
                    drm1++;
                    hiz = 0;
                }
                break;
            case 3:
                drm1++;
                break;
            case 4:

                // With hedef1yerinegotur false the flight is skipped.
                if (hedef1yerinegotur == true)
                {
                    hiz += Time.deltaTime * 5;
                    buyukluk -= Time.deltaTime * 4;
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);

                    // Lerps from the cell point, not the current position, so the piece moves in a
                    // straight line from cell to slot while shrinking at 4 per second.
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
                    if (GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu])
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
                // Shrinks at 8 per second; at 0 the object is parked and its scale restored for
                // reuse.
                buyukluk -= Time.deltaTime * 8;
                if (buyukluk <= 0.0f)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);

                    // Only the flight path credits the slot in case 6; otherwise it goes straight
                    // to the wait in case 8.
                    if (hedef1yerinegotur == true)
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
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                }
                break;

            case 6:
                // Credits the color slot and plays only that slot's particle.
                hedeftcs[tckodu]++;
                bool drmk1 = false, drmk2 = false, drmk3 = false, drmk4 = false;

                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                {
                    drmk1 = true;
                }
                else if (tckodu == 2)
                {
                    drmk2 = true;
                }
                if (tckodu == 3)
                {
                    drmk3 = true;
                }
                if (tckodu == 4)
                {
                    drmk4 = true;
                }

                efekpuantablosunda(drmk1, drmk2, drmk3, drmk4);


                sayac = 0;
                drm1++;
                break;
            case 7:
                sayac++;
                // 56 frames of particles before they are parked.
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1++;
                }
                break;
            case 8:
                // Leaves through state 19 only after the bocek clearing has reached 100, then
                // resets drmbocek to 0.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }

        // Bocek clearing around hc2. It builds the neighbor list, and if any neighbor holds a
        // bocek it sends bocektop objects out from hc2, then shrinks and parks those bocek, clears
        // their cells and recomputes bocekvar. With no bocek nearby it jumps to 20.
        switch (drmbocek)
        {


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
                bool drmboc = false;
                // jokerchs is recounted here, since the neighbor list was just refilled for hc2.
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        drmboc = true;
                    }
                    if (jokercevresi[i] > 0)
                    {
                        jokerchs++;
                    }
                }
                if (drmboc == true)
                {
                    drmbocek = 4;
                }
                else
                {
                    drmbocek = 20;

                }
                break;
            case 4:
                int drmboo1 = 0;
                // bocektop objects are numbered in the order the bocek neighbors are met.
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        drmboo1++;
                        GameObject.Find("bocektop" + drmboo1).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
                hizbocek += Time.deltaTime * 1;
                drmboo1 = 0;
                int drmboo2 = 0;
                int drmboo3 = 1;
                for (int i = 1; i <= jokerchs; i++)
                {

                    if (hucrebocek[jokercevresi[i]] == 1)
                    {


                        drmboo1++;
                        GameObject.Find("bocektop" + drmboo1).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
                        // Records the first bocek neighbor and its bocektop number. All objects
                        // share hizbocek, so its arrival means all have arrived.
                        if (drmboo2 == 0)
                        {
                            drmboo2 = jokercevresi[i];
                            drmboo3 = drmboo1;
                        }

                    }
                }
                if (GameObject.Find("bocektop" + drmboo3).transform.position == dizihucrenokta[drmboo2])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
                for (int i = 1; i <= jokerchs; i++)
                {
                    // Parks bocektop 1 to jokerchs, which covers every number used above, since at
                    // most jokerchs neighbors hold a bocek.
                    GameObject.Find("bocektop" + i).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            case 5:
                // Shrinks from 1 at 1.5 per second, about 0.67 s.
                hizbocek -= Time.deltaTime * 1.5f;
                for (int i = 1; i < 9; i++)
                {

                    if (hucrebocekisimleri[jokercevresi[i]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0.0f)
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
                        // Restores scale before parking so the object can be reused.
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    }
                }
                for (int i = 1; i < 9; i++)
                {
                    // The cells are cleared only after their objects are parked.
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        hucrebocek[jokercevresi[i]] = 0;

                    }
                }
                drmbocek = 8;

                break;

            case 8:
                // Rescans the board, since bocek may remain elsewhere.
                bocekvar = false;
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

                // 100 is the value that drm1 case 8 waits for.
                drmbocek = 100;

                break;
        }
    }

    /// <summary>
    /// Clears neighbor slots 1 to 8. jokercevresinibul writes only the slots it needs, so without
    /// this call old entries from a larger list would remain.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int i = 1; i < 9; i++)
        {
            jokercevresi[i] = 0;
        }
    }

    /// <summary>
    /// Lists the cells around s1, diagonals included, on a board of six rows of seven (1–7, 8–14,
    /// up to 36–42). A corner gets 3 cells, an edge cell 5 and an inner cell 8, always from slot 1
    /// without gaps. Cell 9 gives 1, 2, 3, 10, 17, 16, 15, 8.
    /// </summary>
    void jokercevresinibul(int s1)
    {
        switch (s1)
        {
            case 1:
                jokercevresi[1] = 2;
                jokercevresi[2] = 9;
                jokercevresi[3] = 8;
                break;
            case 2:
                jokercevresi[1] = 3;
                jokercevresi[2] = 10;
                jokercevresi[3] = 9;
                jokercevresi[4] = 8;
                jokercevresi[5] = 1;
                break;
            case 3:
                jokercevresi[1] = 4;
                jokercevresi[2] = 11;
                jokercevresi[3] = 10;
                jokercevresi[4] = 9;
                jokercevresi[5] = 2;

                break;
            case 4:
                jokercevresi[1] = 5;
                jokercevresi[2] = 12;
                jokercevresi[3] = 11;
                jokercevresi[4] = 10;
                jokercevresi[5] = 3;
                break;
            case 5:
                jokercevresi[1] = 6;
                jokercevresi[2] = 13;
                jokercevresi[3] = 12;
                jokercevresi[4] = 11;
                jokercevresi[5] = 4;
                break;
            case 6:
                jokercevresi[1] = 7;
                jokercevresi[2] = 14;
                jokercevresi[3] = 13;
                jokercevresi[4] = 12;
                jokercevresi[5] = 5;
                break;
            case 7:
                jokercevresi[1] = 14;
                jokercevresi[2] = 13;
                jokercevresi[3] = 6;
                break;
            case 8:
                jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 9;
                jokercevresi[4] = 16;
                jokercevresi[5] = 15;
                break;
            case 9:
                jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 3;
                jokercevresi[4] = 10;
                jokercevresi[5] = 17;
                jokercevresi[6] = 16;
                jokercevresi[7] = 15;
                jokercevresi[8] = 8;
                break;
            case 10:
                jokercevresi[1] = 2;
                jokercevresi[2] = 3;
                jokercevresi[3] = 4;
                jokercevresi[4] = 11;
                jokercevresi[5] = 18;
                jokercevresi[6] = 17;
                jokercevresi[7] = 16;
                jokercevresi[8] = 9;
                break;
            case 11:
                jokercevresi[1] = 3;
                jokercevresi[2] = 4;
                jokercevresi[3] = 5;
                jokercevresi[4] = 12;
                jokercevresi[5] = 19;
                jokercevresi[6] = 18;
                jokercevresi[7] = 17;
                jokercevresi[8] = 10;
                break;
            case 12:
                jokercevresi[1] = 4;
                jokercevresi[2] = 5;
                jokercevresi[3] = 6;
                jokercevresi[4] = 13;
                jokercevresi[5] = 20;
                jokercevresi[6] = 19;
                jokercevresi[7] = 18;
                jokercevresi[8] = 11;
                break;
            case 13:
                jokercevresi[1] = 5;
                jokercevresi[2] = 6;
                jokercevresi[3] = 7;
                jokercevresi[4] = 14;
                jokercevresi[5] = 21;
                jokercevresi[6] = 20;
                jokercevresi[7] = 19;
                jokercevresi[8] = 12;
                break;
            case 14:
                jokercevresi[1] = 6;
                jokercevresi[2] = 7;
                jokercevresi[3] = 21;
                jokercevresi[4] = 20;
                jokercevresi[5] = 13;
                break;
            case 15:
                jokercevresi[1] = 8;
                jokercevresi[2] = 9;
                jokercevresi[3] = 16;
                jokercevresi[4] = 23;
                jokercevresi[5] = 22;
                break;
            case 16:
                jokercevresi[1] = 8;
                jokercevresi[2] = 9;
                jokercevresi[3] = 10;
                jokercevresi[4] = 17;
                jokercevresi[5] = 24;
                jokercevresi[6] = 23;
                jokercevresi[7] = 22;
                jokercevresi[8] = 15;
                break;
            case 17:
                jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 11;
                jokercevresi[4] = 18;
                jokercevresi[5] = 25;
                jokercevresi[6] = 24;
                jokercevresi[7] = 23;
                jokercevresi[8] = 16;
                break;
            case 18:
                jokercevresi[1] = 10;
                jokercevresi[2] = 11;
                jokercevresi[3] = 12;
                jokercevresi[4] = 19;
                jokercevresi[5] = 26;
                jokercevresi[6] = 25;
                jokercevresi[7] = 24;
                jokercevresi[8] = 17;
                break;
            case 19:
                jokercevresi[1] = 11;
                jokercevresi[2] = 12;
                jokercevresi[3] = 13;
                jokercevresi[4] = 20;
                jokercevresi[5] = 27;
                jokercevresi[6] = 26;
                jokercevresi[7] = 25;
                jokercevresi[8] = 18;
                break;
            case 20:
                jokercevresi[1] = 12;
                jokercevresi[2] = 13;
                jokercevresi[3] = 14;
                jokercevresi[4] = 21;
                jokercevresi[5] = 28;
                jokercevresi[6] = 27;
                jokercevresi[7] = 26;
                jokercevresi[8] = 19;
                break;
            case 21:
                jokercevresi[1] = 13;
                jokercevresi[2] = 14;
                jokercevresi[3] = 28;
                jokercevresi[4] = 27;
                jokercevresi[5] = 20;
                break;
            case 22:
                jokercevresi[1] = 15;
                jokercevresi[2] = 16;
                jokercevresi[3] = 23;
                jokercevresi[4] = 30;
                jokercevresi[5] = 29;
                break;
            case 23:
                jokercevresi[1] = 15;
                jokercevresi[2] = 16;
                jokercevresi[3] = 17;
                jokercevresi[4] = 24;
                jokercevresi[5] = 31;
                jokercevresi[6] = 30;
                jokercevresi[7] = 29;
                jokercevresi[8] = 22;
                break;
            case 24:
                jokercevresi[1] = 16;
                jokercevresi[2] = 17;
                jokercevresi[3] = 18;
                jokercevresi[4] = 25;
                jokercevresi[5] = 32;
                jokercevresi[6] = 31;
                jokercevresi[7] = 30;
                jokercevresi[8] = 23;
                break;
            case 25:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 19;
                jokercevresi[4] = 26;
                jokercevresi[5] = 33;
                jokercevresi[6] = 32;
                jokercevresi[7] = 31;
                jokercevresi[8] = 24;
                break;
            case 26:
                jokercevresi[1] = 18;
                jokercevresi[2] = 19;
                jokercevresi[3] = 20;
                jokercevresi[4] = 27;
                jokercevresi[5] = 34;
                jokercevresi[6] = 33;
                jokercevresi[7] = 32;
                jokercevresi[8] = 25;
                break;
            case 27:
                jokercevresi[1] = 19;
                jokercevresi[2] = 20;
                jokercevresi[3] = 21;
                jokercevresi[4] = 28;
                jokercevresi[5] = 35;
                jokercevresi[6] = 34;
                jokercevresi[7] = 33;
                jokercevresi[8] = 26;
                break;
            case 28:
                jokercevresi[1] = 20;
                jokercevresi[2] = 21;
                jokercevresi[3] = 35;
                jokercevresi[4] = 34;
                jokercevresi[5] = 27;
                break;
            case 29:
                jokercevresi[1] = 22;
                jokercevresi[2] = 23;
                jokercevresi[3] = 30;
                jokercevresi[4] = 37;
                jokercevresi[5] = 36;
                break;
            case 30:
                jokercevresi[1] = 22;
                jokercevresi[2] = 23;
                jokercevresi[3] = 24;
                jokercevresi[4] = 31;
                jokercevresi[5] = 38;
                jokercevresi[6] = 37;
                jokercevresi[7] = 36;
                jokercevresi[8] = 29;
                break;
            case 31:
                jokercevresi[1] = 23;
                jokercevresi[2] = 24;
                jokercevresi[3] = 25;
                jokercevresi[4] = 32;
                jokercevresi[5] = 39;
                jokercevresi[6] = 38;
                jokercevresi[7] = 37;
                jokercevresi[8] = 30;
                break;
            case 32:
                jokercevresi[1] = 24;
                jokercevresi[2] = 25;
                jokercevresi[3] = 26;
                jokercevresi[4] = 33;
                jokercevresi[5] = 40;
                jokercevresi[6] = 39;
                jokercevresi[7] = 38;
                jokercevresi[8] = 31;
                break;
            case 33:
                jokercevresi[1] = 25;
                jokercevresi[2] = 26;
                jokercevresi[3] = 27;
                jokercevresi[4] = 34;
                jokercevresi[5] = 41;
                jokercevresi[6] = 40;
                jokercevresi[7] = 39;
                jokercevresi[8] = 32;
                break;
            case 34:
                jokercevresi[1] = 26;
                jokercevresi[2] = 27;
                jokercevresi[3] = 28;
                jokercevresi[4] = 35;
                jokercevresi[5] = 42;
                jokercevresi[6] = 41;
                jokercevresi[7] = 40;
                jokercevresi[8] = 33;
                break;
            case 35:
                jokercevresi[1] = 27;
                jokercevresi[2] = 28;
                jokercevresi[3] = 42;
                jokercevresi[4] = 41;
                jokercevresi[5] = 34;
                break;
            case 36:
                jokercevresi[1] = 29;
                jokercevresi[2] = 30;
                jokercevresi[3] = 37;
                break;
            case 37:
                jokercevresi[1] = 29;
                jokercevresi[2] = 30;
                jokercevresi[3] = 31;
                jokercevresi[4] = 38;
                jokercevresi[5] = 36;
                break;
            case 38:
                jokercevresi[1] = 30;
                jokercevresi[2] = 31;
                jokercevresi[3] = 32;
                jokercevresi[4] = 39;
                jokercevresi[5] = 37;
                break;
            case 39:
                jokercevresi[1] = 31;
                jokercevresi[2] = 32;
                jokercevresi[3] = 33;
                jokercevresi[4] = 40;
                jokercevresi[5] = 38;
                break;
            case 40:
                jokercevresi[1] = 32;
                jokercevresi[2] = 33;
                jokercevresi[3] = 34;
                jokercevresi[4] = 41;
                jokercevresi[5] = 39;
                break;
            case 41:
                jokercevresi[1] = 33;
                jokercevresi[2] = 34;
                jokercevresi[3] = 35;
                jokercevresi[4] = 42;
                jokercevresi[5] = 40;
                break;
            case 42:
                jokercevresi[1] = 34;
                jokercevresi[2] = 35;
                jokercevresi[3] = 41;
                break;
        }
    }

    /// <summary>
    /// Same table as jokercevresinibul, written to jokercevresi2a; the caller clears that list
    /// first.
    /// </summary>
    void jokercevresinibul1(int s1)
    {
        switch (s1)
        {
            case 1:
                jokercevresi2a[1] = 2;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 8;
                break;
            case 2:
                jokercevresi2a[1] = 3;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 9;
                jokercevresi2a[4] = 8;
                jokercevresi2a[5] = 1;
                break;
            case 3:
                jokercevresi2a[1] = 4;
                jokercevresi2a[2] = 11;
                jokercevresi2a[3] = 10;
                jokercevresi2a[4] = 9;
                jokercevresi2a[5] = 2;

                break;
            case 4:
                jokercevresi2a[1] = 5;
                jokercevresi2a[2] = 12;
                jokercevresi2a[3] = 11;
                jokercevresi2a[4] = 10;
                jokercevresi2a[5] = 3;
                break;
            case 5:
                jokercevresi2a[1] = 6;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 12;
                jokercevresi2a[4] = 11;
                jokercevresi2a[5] = 4;
                break;
            case 6:
                jokercevresi2a[1] = 7;
                jokercevresi2a[2] = 14;
                jokercevresi2a[3] = 13;
                jokercevresi2a[4] = 12;
                jokercevresi2a[5] = 5;
                break;
            case 7:
                jokercevresi2a[1] = 14;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 6;
                break;
            case 8:
                jokercevresi2a[1] = 1;
                jokercevresi2a[2] = 2;
                jokercevresi2a[3] = 9;
                jokercevresi2a[4] = 16;
                jokercevresi2a[5] = 15;
                break;
            case 9:
                jokercevresi2a[1] = 1;
                jokercevresi2a[2] = 2;
                jokercevresi2a[3] = 3;
                jokercevresi2a[4] = 10;
                jokercevresi2a[5] = 17;
                jokercevresi2a[6] = 16;
                jokercevresi2a[7] = 15;
                jokercevresi2a[8] = 8;
                break;
            case 10:
                jokercevresi2a[1] = 2;
                jokercevresi2a[2] = 3;
                jokercevresi2a[3] = 4;
                jokercevresi2a[4] = 11;
                jokercevresi2a[5] = 18;
                jokercevresi2a[6] = 17;
                jokercevresi2a[7] = 16;
                jokercevresi2a[8] = 9;
                break;
            case 11:
                jokercevresi2a[1] = 3;
                jokercevresi2a[2] = 4;
                jokercevresi2a[3] = 5;
                jokercevresi2a[4] = 12;
                jokercevresi2a[5] = 19;
                jokercevresi2a[6] = 18;
                jokercevresi2a[7] = 17;
                jokercevresi2a[8] = 10;
                break;
            case 12:
                jokercevresi2a[1] = 4;
                jokercevresi2a[2] = 5;
                jokercevresi2a[3] = 6;
                jokercevresi2a[4] = 13;
                jokercevresi2a[5] = 20;
                jokercevresi2a[6] = 19;
                jokercevresi2a[7] = 18;
                jokercevresi2a[8] = 11;
                break;
            case 13:
                jokercevresi2a[1] = 5;
                jokercevresi2a[2] = 6;
                jokercevresi2a[3] = 7;
                jokercevresi2a[4] = 14;
                jokercevresi2a[5] = 21;
                jokercevresi2a[6] = 20;
                jokercevresi2a[7] = 19;
                jokercevresi2a[8] = 12;
                break;
            case 14:
                jokercevresi2a[1] = 6;
                jokercevresi2a[2] = 7;
                jokercevresi2a[3] = 21;
                jokercevresi2a[4] = 20;
                jokercevresi2a[5] = 13;
                break;
            case 15:
                jokercevresi2a[1] = 8;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 16;
                jokercevresi2a[4] = 23;
                jokercevresi2a[5] = 22;
                break;
            case 16:
                jokercevresi2a[1] = 8;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 10;
                jokercevresi2a[4] = 17;
                jokercevresi2a[5] = 24;
                jokercevresi2a[6] = 23;
                jokercevresi2a[7] = 22;
                jokercevresi2a[8] = 15;
                break;
            case 17:
                jokercevresi2a[1] = 9;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 11;
                jokercevresi2a[4] = 18;
                jokercevresi2a[5] = 25;
                jokercevresi2a[6] = 24;
                jokercevresi2a[7] = 23;
                jokercevresi2a[8] = 16;
                break;
            case 18:
                jokercevresi2a[1] = 10;
                jokercevresi2a[2] = 11;
                jokercevresi2a[3] = 12;
                jokercevresi2a[4] = 19;
                jokercevresi2a[5] = 26;
                jokercevresi2a[6] = 25;
                jokercevresi2a[7] = 24;
                jokercevresi2a[8] = 17;
                break;
            case 19:
                jokercevresi2a[1] = 11;
                jokercevresi2a[2] = 12;
                jokercevresi2a[3] = 13;
                jokercevresi2a[4] = 20;
                jokercevresi2a[5] = 27;
                jokercevresi2a[6] = 26;
                jokercevresi2a[7] = 25;
                jokercevresi2a[8] = 18;
                break;
            case 20:
                jokercevresi2a[1] = 12;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 14;
                jokercevresi2a[4] = 21;
                jokercevresi2a[5] = 28;
                jokercevresi2a[6] = 27;
                jokercevresi2a[7] = 26;
                jokercevresi2a[8] = 19;
                break;
            case 21:
                jokercevresi2a[1] = 13;
                jokercevresi2a[2] = 14;
                jokercevresi2a[3] = 28;
                jokercevresi2a[4] = 27;
                jokercevresi2a[5] = 20;
                break;
            case 22:
                jokercevresi2a[1] = 15;
                jokercevresi2a[2] = 16;
                jokercevresi2a[3] = 23;
                jokercevresi2a[4] = 30;
                jokercevresi2a[5] = 29;
                break;
            case 23:
                jokercevresi2a[1] = 15;
                jokercevresi2a[2] = 16;
                jokercevresi2a[3] = 17;
                jokercevresi2a[4] = 24;
                jokercevresi2a[5] = 31;
                jokercevresi2a[6] = 30;
                jokercevresi2a[7] = 29;
                jokercevresi2a[8] = 22;
                break;
            case 24:
                jokercevresi2a[1] = 16;
                jokercevresi2a[2] = 17;
                jokercevresi2a[3] = 18;
                jokercevresi2a[4] = 25;
                jokercevresi2a[5] = 32;
                jokercevresi2a[6] = 31;
                jokercevresi2a[7] = 30;
                jokercevresi2a[8] = 23;
                break;
            case 25:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 19;
                jokercevresi2a[4] = 26;
                jokercevresi2a[5] = 33;
                jokercevresi2a[6] = 32;
                jokercevresi2a[7] = 31;
                jokercevresi2a[8] = 24;
                break;
            case 26:
                jokercevresi2a[1] = 18;
                jokercevresi2a[2] = 19;
                jokercevresi2a[3] = 20;
                jokercevresi2a[4] = 27;
                jokercevresi2a[5] = 34;
                jokercevresi2a[6] = 33;
                jokercevresi2a[7] = 32;
                jokercevresi2a[8] = 25;
                break;
            case 27:
                jokercevresi2a[1] = 19;
                jokercevresi2a[2] = 20;
                jokercevresi2a[3] = 21;
                jokercevresi2a[4] = 28;
                jokercevresi2a[5] = 35;
                jokercevresi2a[6] = 34;
                jokercevresi2a[7] = 33;
                jokercevresi2a[8] = 26;
                break;
            case 28:
                jokercevresi2a[1] = 20;
                jokercevresi2a[2] = 21;
                jokercevresi2a[3] = 35;
                jokercevresi2a[4] = 34;
                jokercevresi2a[5] = 27;
                break;
            case 29:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 23;
                jokercevresi2a[3] = 30;
                jokercevresi2a[4] = 37;
                jokercevresi2a[5] = 36;
                break;
            case 30:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 23;
                jokercevresi2a[3] = 24;
                jokercevresi2a[4] = 31;
                jokercevresi2a[5] = 38;
                jokercevresi2a[6] = 37;
                jokercevresi2a[7] = 36;
                jokercevresi2a[8] = 29;
                break;
            case 31:
                jokercevresi2a[1] = 23;
                jokercevresi2a[2] = 24;
                jokercevresi2a[3] = 25;
                jokercevresi2a[4] = 32;
                jokercevresi2a[5] = 39;
                jokercevresi2a[6] = 38;
                jokercevresi2a[7] = 37;
                jokercevresi2a[8] = 30;
                break;
            case 32:
                jokercevresi2a[1] = 24;
                jokercevresi2a[2] = 25;
                jokercevresi2a[3] = 26;
                jokercevresi2a[4] = 33;
                jokercevresi2a[5] = 40;
                jokercevresi2a[6] = 39;
                jokercevresi2a[7] = 38;
                jokercevresi2a[8] = 31;
                break;
            case 33:
                jokercevresi2a[1] = 25;
                jokercevresi2a[2] = 26;
                jokercevresi2a[3] = 27;
                jokercevresi2a[4] = 34;
                jokercevresi2a[5] = 41;
                jokercevresi2a[6] = 40;
                jokercevresi2a[7] = 39;
                jokercevresi2a[8] = 32;
                break;
            case 34:
                jokercevresi2a[1] = 26;
                jokercevresi2a[2] = 27;
                jokercevresi2a[3] = 28;
                jokercevresi2a[4] = 35;
                jokercevresi2a[5] = 42;
                jokercevresi2a[6] = 41;
                jokercevresi2a[7] = 40;
                jokercevresi2a[8] = 33;
                break;
            case 35:
                jokercevresi2a[1] = 27;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 42;
                jokercevresi2a[4] = 41;
                jokercevresi2a[5] = 34;
                break;
            case 36:
                jokercevresi2a[1] = 29;
                jokercevresi2a[2] = 30;
                jokercevresi2a[3] = 37;
                break;
            case 37:
                jokercevresi2a[1] = 29;
                jokercevresi2a[2] = 30;
                jokercevresi2a[3] = 31;
                jokercevresi2a[4] = 38;
                jokercevresi2a[5] = 36;
                break;
            case 38:
                jokercevresi2a[1] = 30;
                jokercevresi2a[2] = 31;
                jokercevresi2a[3] = 32;
                jokercevresi2a[4] = 39;
                jokercevresi2a[5] = 37;
                break;
            case 39:
                jokercevresi2a[1] = 31;
                jokercevresi2a[2] = 32;
                jokercevresi2a[3] = 33;
                jokercevresi2a[4] = 40;
                jokercevresi2a[5] = 38;
                break;
            case 40:
                jokercevresi2a[1] = 32;
                jokercevresi2a[2] = 33;
                jokercevresi2a[3] = 34;
                jokercevresi2a[4] = 41;
                jokercevresi2a[5] = 39;
                break;
            case 41:
                jokercevresi2a[1] = 33;
                jokercevresi2a[2] = 34;
                jokercevresi2a[3] = 35;
                jokercevresi2a[4] = 42;
                jokercevresi2a[5] = 40;
                break;
            case 42:
                jokercevresi2a[1] = 34;
                jokercevresi2a[2] = 35;
                jokercevresi2a[3] = 41;
                break;
        }
    }

    /// <summary>
    /// True when hc2 holds a completed code, 31 to 49.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool drm = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            drm = true;
        }
        return drm;
    }

    /// <summary>
    /// Merges hc1 into hc2. It parks hc1's object, empties hc1, adds 10 to hc2's code and picks the
    /// material for the new code.
    /// </summary>
    void cicegibirlestir()
    {
        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
        hucrekod[hc1] = 0;
        hucrekod[hc2] += 10;
        // The material offset follows the tens digit: 12 becomes 22, which uses mat[2 + 12] =
        // mat[14]. Codes of 40 and above keep their current material.
        if (hucrekod[hc2] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 6];
        }
        else if (hucrekod[hc2] < 30)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 12];
        }
        else if (hucrekod[hc2] < 40)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 18];
        }
    }

    /// <summary>
    /// Classifies the move. It returns 2 when both cells hold 100, and 1 when one of them does or
    /// both codes are equal; anything else gives 0.
    /// </summary>
    int hamleyikontrolet()
    {
        int drm = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            drm = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            // When only hc2 holds 100, hc1's code is copied into hc2 and the two object numbers
            // are swapped, so the merge that follows parks the code-100 object and keeps the moved
            // one on hc2.
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int ygc = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = ygc;
            }

            drm = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            drm = 1;
        }
        return drm;
    }

    /// <summary>
    /// Marks every waiting target whose cell is among the completed neighbors and whose required
    /// color matches. Empty slots hold 0, which is never a target cell.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool drm = false;
        for (int i = 1; i < 9; i++)
        {
            for (int j = 1; j <= hedef2sayi; j++)
            {
                if (jokercevresitamamlanancicek[i] == hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[j] && hedef2kontrol[j] == 0)
                {
                    hedef2kontrol[j] = 2;
                    drm = true;
                }
            }
        }


        return drm;

    }

    /// <summary>
    /// Lists the completed neighbors of the last code-100 piece from slot 1 and gives each its
    /// score slot by color.
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool drm = false;
        // Starting at 1 makes the last value written to tamamlananciceksayisi equal to the number
        // found; with none found, tamamlananciceksayisi keeps its old value.
        int yennum = 1;
        for (int i = 1; i < 9; i++)
        {
            jokercevresitamamlanancicek[i] = 0;
        }
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                drm = true;
                jokercevresitamamlanancicek[yennum] = jokercevresi[i];
                tamamlananciceksayisi = yennum;
                yennum++;
            }
        }
        if (drm == true)
        {
            for (int i = 1; i <= tamamlananciceksayisi; i++)
            {
                dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
            }

        }
        return drm;
    }

    /// <summary>
    /// Empties the completed neighbors without crediting them.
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
    /// Credits the completed neighbors per color, or all to slot 1 with hedefyeriaynimi. It then
    /// empties them and plays the matching score particles.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool drmk1 = false, drmk2 = false, drmk3 = false, drmk4 = false;
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                if (hedefyeriaynimi == true)
                {
                    drmk1 = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
                    if (hucrekod[jokercevresi[i]] % 10 == 1)
                    {
                        drmk1 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 2)
                    {
                        drmk2 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 3)
                    {
                        drmk3 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 4)
                    {
                        drmk4 = true;
                    }
                }
                hucrekod[jokercevresi[i]] = 0;
            }
        }
        efekpuantablosunda(drmk1, drmk2, drmk3, drmk4);
    }

    /// <summary>
    /// Moves the four score particles onto their slots, plays the flagged ones and redraws each
    /// required/credited text.
    /// </summary>
    void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
    {
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
        GameObject.Find("particlecicektamamlandi3").transform.position = dizitcy[4];

        if (efek1 == true)
        {
            GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        }
        if (efek2 == true)
        {
            GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        }
        if (efek3 == true)
        {
            GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
        }
        if (efek4 == true)
        {
            GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
        }
        // string + char + int yields text such as "1/0".
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + '/' + hedeftcs[1];
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + '/' + hedeftcs[2];
        GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + '/' + hedeftcs[3];
        GameObject.Find("htext4").GetComponent<TextMesh>().text = hedefcs[4].ToString() + '/' + hedeftcs[4];
    }

    /// <summary>
    /// Packs the queue so that filled slots come first in their old order, counts the filled slots
    /// from 1 to 14, then appends every code-100 neighbor of the last blast after them. Returns
    /// true only if such a neighbor exists; entries already queued do not make it true.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool drm = false;
        int yenr = 0;
        for (int i = 1; i <= 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                yenr++;
                jokercevjoker[yenr] = jokercevjoker[i];
            }
        }
        yenr = 0;
        for (int i = 1; i < 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                yenr++;
            }
        }
        // Empty neighbor slots read hucrekod[0], which ciceklerinilkhali keeps at 0, so they are
        // never taken for code 100.
        for (int i = 1; i < 9; i++)
        {
            if (hucrekod[jokercevresi[i]] == 100)
            {
                yenr++;
                jokercevjoker[yenr] = jokercevresi[i];
                drm = true;
            }

        }
        return drm;
    }

    /// <summary>
    /// Flies the completed neighbors toward their slots while shrinking them. Each frame lerps from
    /// the current position with a growing factor, so the pieces reach their slots once the factor
    /// passes 1, about 0.14 s at 7 per second.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (hedefyeriaynimi == false)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizijokertcy[i], hiz);
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizitcy[1], hiz);
            }

        }
        // Only the first piece is tested; all of them share hiz, so they land in the same frame
        // and drm moves on.
        if (hedefyeriaynimi == false)
        {
            if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1])
            {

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
    /// Starts from the normal scale and moves the i-th completed piece by -i along its local z, so
    /// no two pieces share a depth.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturayar()
    {
        buyukluk = cicekbuyuklugu;
        hiz = 0;

        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0, 0, (-i) * 1);
        }
    }

    /// <summary>
    /// Grows every completed neighbor at 11 per second; the caller decides when to stop.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk += Time.deltaTime * 11;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }

    /// <summary>
    /// Shrinks at 9 per second and parks each piece once its scale reaches 0.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -= Time.deltaTime * 9;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0.0f)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000, 1000, 1000);
            }
        }
    }

    /// <summary>
    /// The lerp factor grows by deltaTime, so the flight lasts about one second; drm moves on when
    /// jokerefek1 reaches the first neighbor.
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
    /// Sets up a blast at s1. It fills jokercevresi and jokerchs and stacks jokerefek1 to jokerchs
    /// at s1, parking the rest of the eight. It parks the objects on hc1 and hc2 when s2 is true,
    /// or on s1 otherwise, then plays the blast particle at s1.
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
        // Corner and edge cells have fewer neighbors, so the unused jokerefek objects are parked.
        for (int i = jokerchs + 1; i <= 8; i++)
        {
            GameObject.Find("jokerefek" + i).transform.position = new Vector3(1000, 1000, 1000);
        }
        if (s2 == true)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(1000, 1000, 1000);
            GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
        }
        else
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).transform.position = new Vector3(1000, 1000, 1000);
        }

        GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
        GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
    }

    /// <summary>
    /// Raises each neighbor holding a code from 1 to 49 by 10; empty cells and code 100 are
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
    /// Same material rule as cicegibirlestir: +6, +12 or +18 by tens digit, unchanged from 40 up.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
    {
        hucrekod[s1] += 10;
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 6];
        }
        else if (hucrekod[s1] < 30)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 12];
        }
        else if (hucrekod[s1] < 40)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 18];
        }
    }

    /// <summary>
    /// Places one new piece. bolum picks the range: 0 gives 1–42, 1 gives 23–42, 2 gives 17–22 and
    /// 3 gives 1–16. The free cells in that range are listed (and only those without a bocek when
    /// bocekvar is set), one is picked at random and given a random color, with a chance of
    /// becoming code 100.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int drmboshucre1 = 0, drmboshucre1low = 0, drmboshucre1top = 0;
        if (bolum == 0)
        {
            drmboshucre1low = 1;
            drmboshucre1top = hs;
        }
        else if (bolum == 1)
        {
            drmboshucre1low = 23;
            drmboshucre1top = hs;
        }
        else if (bolum == 2)
        {
            drmboshucre1low = 17;
            drmboshucre1top = 22;
        }
        else if (bolum == 3)
        {
            drmboshucre1low = 1;
            drmboshucre1top = 16;
        }

        // Clears the scratch list for indexes 0 to hs.
        for (int i = 0; i <= hs; i++)
        {
            boshucrelerisec[i] = 0;
        }
        for (int i = drmboshucre1low; i <= drmboshucre1top; i++)
        {
            if (bocekvar == false)
            {
                if (hucrekod[i] == 0)
                {
                    drmboshucre1++;
                    boshucrelerisec[drmboshucre1] = i;
                }
            }
            else
            {
                if (hucrekod[i] == 0 && hucrebocek[i] == 0)
                {
                    drmboshucre1++;
                    boshucrelerisec[drmboshucre1] = i;
                }
            }
        }
        // Nothing is placed when the list holds one cell or none.
        if (drmboshucre1 > 1)
        {
            // Range(1, n + 1) picks a list position from 1 to n.
            drmboshucre1 = UnityEngine.Random.Range(1, drmboshucre1 + 1);
            drmboshucre1 = boshucrelerisec[drmboshucre1];

            hucrekod[drmboshucre1] = UnityEngine.Random.Range(1, renksayisi + 1);
            // Range(1, 3) yields 1 or 2. On 2, jokersirasi rises, and on its 4th, 8th and later
            // multiples of four the color is replaced by 100.
            switch (UnityEngine.Random.Range(1, 3))
            {
                case 1: break;
                case 2:
                    jokersirasi++;
                    if (jokersirasi % 4 == 0)
                    {
                        hucrekod[drmboshucre1] = 100;
                    }
                    break;
            }
            if (hucrekod[drmboshucre1] == 100)
            {
                GameObject.Find("c" + hucrecicekisimleri[drmboshucre1]).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[drmboshucre1]).GetComponent<Renderer>().material = mat[hucrekod[drmboshucre1]];
            }

            GameObject.Find("c" + hucrecicekisimleri[drmboshucre1]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);

            //----particellar
            switch (hucrekod[drmboshucre1])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[drmboshucre1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[drmboshucre1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[drmboshucre1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[drmboshucre1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[drmboshucre1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[drmboshucre1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
                    break;

            }
            // The cell's object was parked when the cell was emptied; here it is shown again on
            // the cell's point.
            GameObject.Find("c" + hucrecicekisimleri[drmboshucre1].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[drmboshucre1].ToString()).transform.position = dizihucrenokta[drmboshucre1];
        }
    }

    /// <summary>
    /// Moves the dragged piece's code and object number to the empty hc2 and gives hc1 the object
    /// number that belonged to hc2. The local drmh2 is only a temporary here, not the field.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int drmh2 = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = drmh2;

    }

    /// <summary>
    /// Slides the object named hareketlicicek from hc1 to hc2 at 11 per second, about 0.09 s, and
    /// raises drm on arrival.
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
    /// Same slide, back from hc2 to hc1, for a bounced move.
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
    /// Colors the particles of s1's object from its color digit.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
                break;
            case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
                break;
            case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
                break;
            case 5:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
                break;
            case 6:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
                break;
        }
        // Plays the particles only for codes under 20.
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }
    }

    /// <summary>
    /// Finds hc1 as the cell whose object name matches hareketlicicek, then maps myonu to the cell
    /// in that direction. Every nonzero entry is hc1 - 7 for 1, hc1 + 7 for 2, hc1 + 1 for 3 and
    /// hc1 - 1 for 4, and an entry of 0 means no move; cell 9 with direction 3 gives 10.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        // If no cell matches, hc1 keeps its previous value.
        for (int i = 1; i <= hs; i++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[i].ToString())
            {
                hc1 = i;
            }
        }
        // When hc1 or myonu is outside the table, hc2 keeps its previous value.
        switch (hc1)
        {
            case 1:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 8; break;
                    case 3: hc2 = 2; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 2:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 9; break;
                    case 3: hc2 = 3; break;
                    case 4: hc2 = 1; break;
                }
                break;
            case 3:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 10; break;
                    case 3: hc2 = 4; break;
                    case 4: hc2 = 2; break;
                }
                break;
            case 4:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 11; break;
                    case 3: hc2 = 5; break;
                    case 4: hc2 = 3; break;
                }
                break;
            case 5:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 12; break;
                    case 3: hc2 = 6; break;
                    case 4: hc2 = 4; break;
                }
                break;
            case 6:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 5; break;
                }
                break;
            case 7:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 14; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 8:
                switch (myonu)
                {
                    case 1: hc2 = 1; break;
                    case 2: hc2 = 15; break;
                    case 3: hc2 = 9; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 9:
                switch (myonu)
                {
                    case 1: hc2 = 2; break;
                    case 2: hc2 = 16; break;
                    case 3: hc2 = 10; break;
                    case 4: hc2 = 8; break;
                }
                break;
            case 10:
                switch (myonu)
                {
                    case 1: hc2 = 3; break;
                    case 2: hc2 = 17; break;
                    case 3: hc2 = 11; break;
                    case 4: hc2 = 9; break;
                }
                break;
            case 11:
                switch (myonu)
                {
                    case 1: hc2 = 4; break;
                    case 2: hc2 = 18; break;
                    case 3: hc2 = 12; break;
                    case 4: hc2 = 10; break;
                }
                break;
            case 12:
                switch (myonu)
                {
                    case 1: hc2 = 5; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 11; break;
                }
                break;

            case 13:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 20; break;
                    case 3: hc2 = 14; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 14:
                switch (myonu)
                {
                    case 1: hc2 = 7; break;
                    case 2: hc2 = 21; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 13; break;
                }
                break;
            case 15:
                switch (myonu)
                {
                    case 1: hc2 = 8; break;
                    case 2: hc2 = 22; break;
                    case 3: hc2 = 16; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 16:
                switch (myonu)
                {
                    case 1: hc2 = 9; break;
                    case 2: hc2 = 23; break;
                    case 3: hc2 = 17; break;
                    case 4: hc2 = 15; break;
                }
                break;
            case 17:
                switch (myonu)
                {
                    case 1: hc2 = 10; break;
                    case 2: hc2 = 24; break;
                    case 3: hc2 = 18; break;
                    case 4: hc2 = 16; break;
                }
                break;
            case 18:
                switch (myonu)
                {
                    case 1: hc2 = 11; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 17; break;
                }
                break;






            case 19:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 26; break;
                    case 3: hc2 = 20; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 20:
                switch (myonu)
                {
                    case 1: hc2 = 13; break;
                    case 2: hc2 = 27; break;
                    case 3: hc2 = 21; break;
                    case 4: hc2 = 19; break;
                }
                break;
            case 21:
                switch (myonu)
                {
                    case 1: hc2 = 14; break;
                    case 2: hc2 = 28; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 20; break;
                }
                break;
            case 22:
                switch (myonu)
                {
                    case 1: hc2 = 15; break;
                    case 2: hc2 = 29; break;
                    case 3: hc2 = 23; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 23:
                switch (myonu)
                {
                    case 1: hc2 = 16; break;
                    case 2: hc2 = 30; break;
                    case 3: hc2 = 24; break;
                    case 4: hc2 = 22; break;
                }
                break;
            case 24:
                switch (myonu)
                {
                    case 1: hc2 = 17; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 23; break;
                }
                break;





            case 25:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 32; break;
                    case 3: hc2 = 26; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 26:
                switch (myonu)
                {
                    case 1: hc2 = 19; break;
                    case 2: hc2 = 33; break;
                    case 3: hc2 = 27; break;
                    case 4: hc2 = 25; break;
                }
                break;
            case 27:
                switch (myonu)
                {
                    case 1: hc2 = 20; break;
                    case 2: hc2 = 34; break;
                    case 3: hc2 = 28; break;
                    case 4: hc2 = 26; break;
                }
                break;
            case 28:
                switch (myonu)
                {
                    case 1: hc2 = 21; break;
                    case 2: hc2 = 35; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 27; break;
                }
                break;



            case 29:
                switch (myonu)
                {
                    case 1: hc2 = 22; break;
                    case 2: hc2 = 36; break;
                    case 3: hc2 = 30; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 30:
                switch (myonu)
                {
                    case 1: hc2 = 23; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 29; break;
                }
                break;





            case 31:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 38; break;
                    case 3: hc2 = 32; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 32:
                switch (myonu)
                {
                    case 1: hc2 = 25; break;
                    case 2: hc2 = 39; break;
                    case 3: hc2 = 33; break;
                    case 4: hc2 = 31; break;
                }
                break;
            case 33:
                switch (myonu)
                {
                    case 1: hc2 = 26; break;
                    case 2: hc2 = 40; break;
                    case 3: hc2 = 34; break;
                    case 4: hc2 = 32; break;
                }
                break;
            case 34:
                switch (myonu)
                {
                    case 1: hc2 = 27; break;
                    case 2: hc2 = 41; break;
                    case 3: hc2 = 35; break;
                    case 4: hc2 = 33; break;
                }
                break;
            case 35:
                switch (myonu)
                {
                    case 1: hc2 = 28; break;
                    case 2: hc2 = 42; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 34; break;
                }
                break;
            case 36:
                switch (myonu)
                {
                    case 1: hc2 = 29; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 0; break;
                }
                break;

            case 37:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 38; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 38:
                switch (myonu)
                {
                    case 1: hc2 = 31; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 39; break;
                    case 4: hc2 = 37; break;
                }
                break;
            case 39:
                switch (myonu)
                {
                    case 1: hc2 = 32; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 40; break;
                    case 4: hc2 = 38; break;
                }
                break;
            case 40:
                switch (myonu)
                {
                    case 1: hc2 = 33; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 41; break;
                    case 4: hc2 = 39; break;
                }
                break;
            case 41:
                switch (myonu)
                {
                    case 1: hc2 = 34; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 42; break;
                    case 4: hc2 = 40; break;
                }
                break;
            case 42:
                switch (myonu)
                {
                    case 1: hc2 = 35; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 41; break;
                }
                break;
        }
        // Clears the direction so state 6 waits for a new one.
        myonu = 0;
    }

    /// <summary>
    /// Spends one cansayisi entry and returns false when none is left. For example, with a maximum
    /// of 5, a count of 5 drops to 4 and the refill timer starts, while a count of 0 would become
    /// -1 and gives false.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool drm = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can--;
        // Nothing is stored on failure, so the count never goes below 0.
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            // The timer restarts only when the count has just dropped from the maximum; a timer
            // that is already running is left alone.
            if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
            }
            // The board is set up before the HUD so the texts show the fresh counts.
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
            drm = false;
        }


        return drm;
    }

    /// <summary>
    /// Resets the panel components' fields and shows the moves left and the required/credited texts
    /// for the new board.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level59kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level59kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level59kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;

        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + '/' + hedeftcs[1];
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + '/' + hedeftcs[2];
        GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + '/' + hedeftcs[3];
        GameObject.Find("htext4").GetComponent<TextMesh>().text = hedefcs[4].ToString() + '/' + hedeftcs[4];
    }


    /// <summary>
    /// Parks the four score particles and leaves them stopped.
    /// </summary>
    void efekleri1000gotur()
    {
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi3").transform.position = new Vector3(1000, 1000, 1000);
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

    //bu fonksiyıon level baslarken oyuna atılabilir.
    void ciceklerinilkhali()
    {

        // Fresh board for this level: 48 moves, no flights to the score slots, section 0, and
        // target checks on.
        hamlesayisi = 48;
        hedef1yerinegotur = false;




        // Completed pieces are credited to their own color slots.
        hedefyeriaynimi = false;




        // The block below that places bocek runs only when this flag is true.
        bocekvar = false;
        bolum = 0;

        //hedef
        hangihedef = 2;




        // One credit of each color finishes the level.
        hedefcs[1] = 1;
        hedefcs[2] = 1;
        hedefcs[3] = 1;
        hedefcs[4] = 1;


        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;



        // Allows one arti1hamle offer on this board.
        reklam15saniye = true;






        // Target j needs color hedef2kontrol1[j] completed on cell hedef2[j]: cell 12 needs color
        // 2, 13 needs 3, 30 needs 4 and 31 needs 1.
        hedef2[1] = 12;
        hedef2[2] = 13;
        hedef2[3] = 30;
        hedef2[4] = 31;
        // All targets start waiting.
        hedef2kontrol[1] = 0;
        hedef2kontrol[2] = 0;
        hedef2kontrol[3] = 0;
        hedef2kontrol[4] = 0;


        hedef2kontrol1[1] = 2;
        hedef2kontrol1[2] = 3;
        hedef2kontrol1[3] = 4;
        hedef2kontrol1[4] = 1;

        if (hangihedef == 2)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                // Each target's marker and floor marker are placed on the target cell, then moved
                // apart along local z.
                GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(1, 1, 1);
                GameObject.Find("hedef2zemincicek" + i).transform.localScale = new Vector3(1, 1, 1);

                GameObject.Find("hedef2cicek" + i).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2zemincicek" + i).transform.position = dizihucrenokta[hedef2[i]];

                GameObject.Find("hedef2cicek" + i).transform.Translate(0, 0, -1);
                GameObject.Find("hedef2zemincicek" + i).transform.Translate(0, 0, 0.5f);


            }
        }
        // The every-fourth-spawn rule for code 100 starts over.
        jokersirasi = 0;
        // Bocek start at level 1 and receive its material.
        bocekseviye = 1;
        bocekseviyeRengi();
        // Every c object is set to normal scale with z scale 1.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        drmbocek = drmbocek1 = drmbocek2 = 0;
        // Empties every cell and restores the identity mapping of objects to cells.
        for (int drm = 1; drm <= hs; drm++)
        {
            GameObject.Find("c" + drm).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + drm).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[drm] = 0;
            hucrecicekisimleri[drm] = drm;
            hucrebocek[drm] = 0;
        }
        // Slot 0 is read whenever a neighbor slot is empty, so its code is kept at 0.
        hucrekod[0] = 0;
        for (int drm = 1; drm <= hs; drm++)
        {
            // Every cell first gets a random color from 1 to 4.
            hucrekod[drm] = UnityEngine.Random.Range(1, renksayisi + 1);
        }

        if (bocekvar == true)
        {
            for (int i = 1; i <= hs; i++)
            {
                hucrebocekisimleri[i] = 0;
            }
            // Fixed bocek cells. Their codes are cleared and their bocek objects are numbered 1, 2
            // and onward in cell order.
            hucrebocek[6] = 1;
            hucrebocek[13] = 1;
            hucrebocek[18] = 1;
            hucrebocek[25] = 1;
            hucrebocek[30] = 1;
            hucrebocek[37] = 1;
            int drmb2 = 0;
            for (int i = 1; i <= hs; i++)
            {
                if (hucrebocek[i] == 1)
                {
                    hucrekod[i] = 0;
                    drmb2++;
                    hucrebocekisimleri[i] = drmb2;
                }
            }


        }
        //joker
        hucrekod[6] = 100;
        // The fixed code-100 cells override the random colors.
        hucrekod[7] = 100;
        hucrekod[36] = 100;
        hucrekod[37] = 100;
        hucrekod[18] = 100;
        hucrekod[25] = 100;
        hucrekod[14] = 100;
        hucrekod[29] = 100;


        for (int i = 1; i <= hs; i++)
        {

            // Picks the material by code: 100 gets mat[0], codes above 20 get +12, above 10 get
            // +6, and the rest use their code.
            if (hucrekod[i] == 100)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[0];
            }
            else if (hucrekod[i] > 20)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 + 12];
            }
            else if (hucrekod[i] > 10)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 + 6];
            }
            else
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[hucrekod[i]];
            }



            if (hucrekod[i] > 0 && hucrekod[i] != 9)
            {
                GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + i.ToString()).transform.position = dizihucrenokta[i];
            }
        }
        // All twelve bocek objects get scale 0.8.
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        // Bocek objects are placed in cell order, matching the numbering given to
        // hucrebocekisimleri above.
        int drmbcn1 = 1;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + drmbcn1).transform.position = dizihucrenokta[i];
                drmbcn1++;
            }
        }

        for (int i = 1; i <= hedef2sayi; i++)
        {
            gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
            // The flight of each target marker starts 10 below the cell's point on z.
            gecicibaslangicnokta[i].z -= 10;
        }

        // Ends with the score particles parked and stopped.
        efekleri1000gotur();
    }

}
