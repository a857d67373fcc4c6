/*
 * Runs one level of a 40-cell merge puzzle as a per-frame state machine: Update switches on drm,
 * and animated states advance drm when their Lerp ends. hucrekod holds each cell's code,
 * hucrecicekisimleri maps each cell to the scene object "c" + n that shows it, and hucrebocek
 * marks cells holding a bug. A move comes in through the public fields hareketlicicek and myonu;
 * the piece then slides, merges or bounces back, and a new piece drops before a move is spent.
 * Side machines on drmbocek1, drmbocek2 and drmh2 run after the main switch every frame, and some
 * main states wait for them. Lives and their refill timer are kept in PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;

public class level73kodgame : MonoBehaviour
{
    /// <summary>
    /// Positions of the score-table slots 1 to 4 (index 0 is never filled), read from the objects
    /// htc1..htc4. Finished pieces fly to dizitcy[code % 10], and efekpuantablosunda places its
    /// particle effects on these points.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi before the camera jumps to the
    /// out-of-moves window, and put back by state 60.
    /// </summary>
    Vector3 kameranokta;

    /// <summary>
    /// Fixed camera positions filled in Awake: index 1 to 2 to 3 is the intro pan, 0 the direct
    /// start, and 3 to 4 and 4 to 5 are the section changes.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Main state read by Update. Values with no case (0, 52 and others) make Update do nothing in
    /// the main switch until drm is set again, from here or from outside since the field is public.
    /// </summary>
    public int drm;
    /// <summary>
    /// True while at least one cell has hucrebocek == 1. It is recounted after every bug removal,
    /// sends state 41 to 400 instead of 42, and keeps new pieces out of bug cells.
    /// </summary>
    private bool bocekvar;

    /// <summary>
    /// Sub-states of the side machines: drmbocek advances inside tamamlanancicekyerinegit, while
    /// drmbocek1 and drmbocek2 advance at the end of every Update. 0 means idle.
    /// </summary>
    private int drmbocek = 0;
    private int drmbocek1 = 0;
    private int drmbocek2 = 0;

    /// <summary>
    /// Per score kind 1 to 4, hedefcs is the required count and hedeftcs the count collected so
    /// far. hedeftamamlandimikontrolet compares only kinds 1 to 3.
    /// </summary>
    private int[] hedefcs = new int[5];
    private int[] hedeftcs = new int[5];

    /// <summary>
    /// Second goal: hedef2 lists the cells to finish, hedef2kontrol tracks each entry (0 open, 2
    /// just finished and animating, 1 done), and hedef2kontrol1 gives the kind that the finished
    /// code % 10 must match. Slots 1 to hedef2sayi are used.
    /// </summary>
    private int[] hedef2 = new int[9];
    private int[] hedef2kontrol = new int[9];
    private int[] hedef2kontrol1 = new int[9];
    /// <summary>
    /// Filled in Awake from the objects hedef2cicek1 to hedef2cicek6 only.
    /// </summary>
    private Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Scale and Lerp progress of the drmh2 flight animation.
    /// </summary>
    float h2buyukluk;
    float h2hiz;
    /// <summary>
    /// Resting scale of a piece. Grow and shrink steps start from it, and parked objects are reset
    /// to it.
    /// </summary>
    float cicekbuyuklugu = 1.3f;

    /// <summary>
    /// Step of the intro camera pan run by kamerayihareketettir; state 2 sets it back to 1.
    /// </summary>
    int ky = 1;

    /// <summary>
    /// Scale counters for the bug and ball animations: hizbocek for drmbocek and drmbocek1,
    /// hizbocek2 for drmbocek2.
    /// </summary>
    float hizbocek;
    float hizbocek2;

    /// <summary>
    /// When true, every finished piece counts as kind 1 and flies to dizitcy[1] instead of the slot
    /// of its own code.
    /// </summary>
    bool hedefyeriaynimi;
    /// <summary>
    /// Board section. It selects the cell range in boshucreyeyenicicekata and the branch taken in
    /// state 19; ciceklerinilkhali resets it to 0.
    /// </summary>
    private int bolum;
    /// <summary>
    /// Step of tamamlanancicekyerinegit. State 16 sets it to 1 before state 18 starts calling that
    /// method.
    /// </summary>
    int drm1 = 0;

    /// <summary>
    /// State of the second-goal flight machine at the end of Update. States 19, 309 and 330 wait
    /// for it to return to 0.
    /// </summary>
    public int drmh2 = 0;

    /// <summary>
    /// Counts new pieces that took the second branch of the coin flip in boshucreyeyenicicekata.
    /// Every fourth such piece gets code 100.
    /// </summary>
    int jokersirasi;
    /// <summary>
    /// Number of entries in jokercevresitamamlanancicek, set by
    /// jokerincevresindetamamlanancicekvarmi and reset to 0 in state 320.
    /// </summary>
    int tamamlananciceksayisi;
    /// <summary>
    /// Number of non-zero entries at the front of jokercevresi, recounted after each neighbour
    /// lookup.
    /// </summary>
    int jokerchs;
    /// <summary>
    /// Moves left, shown in hamletext. Reaching 0 in state 43 opens the out-of-moves window.
    /// </summary>
    private int hamlesayisi;

    /// <summary>
    /// hs is the number of playing cells, indexed 1 to 40 with index 0 never a real cell;
    /// hedef2sayi is the number of second-goal cells.
    /// </summary>
    int hs = 40;
    int hedef2sayi = 8;
    /// <summary>
    /// World position of each cell, taken once in Awake. Cell objects are moved around, so these
    /// are the only fixed cell coordinates.
    /// </summary>
    private Vector3[] dizihucrenokta = new Vector3[41];
    /// <summary>
    /// For each cell, the number n of the object "c" + n that shows its piece. Moves swap these
    /// numbers, so every cell keeps a distinct object.
    /// </summary>
    private int[] hucrecicekisimleri = new int[41];
    /// <summary>
    /// Code of each cell: 0 empty, 1 to renksayisi a base colour, plus 10 for each merge, 31 to 49
    /// treated as finished, and 100 the special piece.
    /// </summary>
    private int[] hucrekod = new int[41];

    /// <summary>
    /// hucrebocek is 1 where a bug sits. hucrebocekisimleri holds the number n of the object
    /// "bocek" + n at that cell, or 0.
    /// </summary>
    private int[] hucrebocek = new int[41];
    private int[] hucrebocekisimleri = new int[41];

    /// <summary>
    /// Scratch list of candidate empty cells, filled from index 1 by boshucreyeyenicicekata.
    /// </summary>
    private int[] boshucrelerisec = new int[41];

    /// <summary>
    /// Queue of cells holding code 100 that are still to explode in a chain. States 321 and 350 and
    /// jokercevresindejokervarmi use slots 1 to 15.
    /// </summary>
    private int[] jokercevjoker = new int[41];
    /// <summary>
    /// For each finished neighbour, the score slot it flies to, copied from dizitcy by
    /// jokerincevresindetamamlanancicekvarmi.
    /// </summary>
    private Vector3[] dizijokertcy = new Vector3[9];

    /// <summary>
    /// Neighbour list of the cell being handled, slots 1 to 8, with 0 after the last entry.
    /// jokercevresitamamlanancicek holds the finished cells among those neighbours.
    /// </summary>
    private int[] jokercevresi = new int[9];
    private int[] jokercevresitamamlanancicek = new int[9];

    /// <summary>
    /// Piece materials: mat[0] is for code 100, mat[code] for base codes, and mat[k+6], mat[k+12],
    /// mat[k+18] for colour k after one, two or three merges.
    /// </summary>
    private Material[] mat = new Material[25];
    /// <summary>
    /// Bug materials for bocekseviye 1 to 5; index 0 is not filled.
    /// </summary>
    private Material[] matbocek = new Material[6];

    /// <summary>
    /// True only while Update waits in state 6 for a move.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Move direction 1 to 4. Any value above 0 in state 6 starts the move, and
    /// hareketlicicekneredennereye clears it.
    /// </summary>
    public int myonu;
	/// <summary>
	/// Name of the object the player moved. It is matched against "c" + object number to find the
	/// source cell.
	/// </summary>
	public string hareketlicicek;
    /// <summary>
    /// Working copy of the saved life count used by cansayisinibirAzalt.
    /// </summary>
    private int can;

    /// <summary>
    /// buyukluk is the shared scale counter of the grow and shrink steps. tckodu is the score slot
    /// of a piece finished by a normal merge.
    /// </summary>
    private float buyukluk;
    private int tckodu;


    /// <summary>
    /// Goal mode. The value 2 turns on the second-goal checks; ciceklerinilkhali sets 1.
    /// </summary>
    int hangihedef;
    /// <summary>
    /// Bug level 1 to 5. It rises each time state 400 finds no bug removed since its last count,
    /// and at 5 a bug moves onto a neighbour.
    /// </summary>
    int bocekseviye;

    Material matx;

    /// <summary>
    /// Number of base colours. Random.Range(1, renksayisi + 1) with int arguments returns 1 to
    /// renksayisi.
    /// </summary>
    int renksayisi = 3;
    /// <summary>
    /// hc1 is the source cell of the move and hc2 the target cell, 0 when no cell lies in that
    /// direction.
    /// </summary>
    int hc1;
    int hc2;

    /// <summary>
    /// Lerp progress shared by most animations. Each caller resets it to 0, or to a start scale,
    /// before its animation begins.
    /// </summary>
    float hiz = 0;
    /// <summary>
    /// Frame counters for fixed waits. sayac1 counts the waits of states 3090 and 3210.
    /// </summary>
    int sayac = 0;
    int sayac1;

    /// <summary>
    /// Start points of the second-goal flights for slots 1 to hedef2sayi: each is a cell position
    /// moved 10 units towards negative z.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];

    /// <summary>
    /// Set true for each new board. The first out-of-moves window then offers the extra-move button
    /// and clears the flag.
    /// </summary>
    bool reklam15saniye;

    /// <summary>
    /// fark1 holds the seconds left in the life refill period. sure is that period, read from the
    /// PlayerPrefs key cansure.
    /// </summary>
    double fark;
    double fark1;
    int sure;
    /// <summary>
    /// Cell of the code-100 piece exploding in the chain, used from state 321 to 323.
    /// </summary>
    int jhucresi;

    /// <summary>
    /// When true, finished pieces fly to the score table and raise hedeftcs. When false, they only
    /// shrink and vanish.
    /// </summary>
    private bool hedef1yerinegotur;

    /// <summary>
    /// Bug count from the last recount in state 400, and the source and target cells of a moving
    /// bug.
    /// </summary>
    int boceksayisi;
    int bocekhucre1;
    int bocekhucre2;

    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Pairs of (finished cell, neighbouring bug cell) for the ball effect of drmbocek2, stored
    /// from index 1. jokercevresi2a is a second neighbour list, so jokercevresi stays unchanged
    /// while it is used.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    int[] jokercevresi2a = new int[9];

    /// <summary>
    /// Caches everything later frames need: positions, materials and cell coordinates. Each
    /// GameObject.Find needs its object active at load. The playing cells are parked at (1000,
    /// 1000, 1000) until ciceklerinilkhali places them.
    /// </summary>
    void Awake()
    {
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;

        // Only slots 1 to 6 are read here.
        hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
        hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
        hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
        hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
        hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
        hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;

        dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
        dizicamera[1] = new Vector3(0.3f, -11f, -10f);
        dizicamera[2] = new Vector3(0.300f, 15f, -10f);
        dizicamera[3] = new Vector3(0.3f, -5f, -10f);
        dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
        dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
        dizicamera[6] = new Vector3(0.3f, 15f, -10f);

        // The camera starts away from the board; state 2 moves it to dizicamera[0] or starts the
        // pan.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
        hamlezamani = false;
        renksayisi = 3;
        hiz = 0;
        this.sayac = 0;
        drmh2 = 0;


        // The formulas in cicegibirlestir and ciceklerinilkhali pick materials by index, so this
        // index order matters, not the object names.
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


        // The index matches bocekseviye, so the bug colour follows its level.
        matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;

        // Reads htc1..htc4 before their renderers are hidden below. Hiding a renderer does not
        // move the object, so the positions stay valid.
        tamamlananciceklerinyerleri();

        // Cells are found by the names c1 to c40. The loop records each position and then parks
        // the object off-screen at (1000, 1000, 1000).
        for (int s = 1; s <= hs; s++)
        {
            dizihucrenokta[s] = GameObject.Find("c" + s.ToString()).transform.position;
            GameObject.Find("c" + s.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }

        // The score table and its texts stay hidden until state 2.
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;

    }
    /// <summary>
    /// Refreshes dizitcy[1..4] from htc1..htc4. It is called again in state 4 and after each
    /// section camera move.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {

        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
        dizitcy[3] = GameObject.Find("htc3").transform.position;
        dizitcy[4] = GameObject.Find("htc4").transform.position;
    }

    /// <summary>
    /// Unity calls Start after Awake, so the materials have already been taken from their named
    /// objects when the object materyaller is destroyed.
    /// </summary>
    void Start()
    {
        Destroy(GameObject.Find("materyaller"));
    }
    /// <summary>
    /// Intro pan in three steps driven by ky. It needs hiz at 0 and ky at 1 when state 3 starts,
    /// and state 2 sets both.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                // Adding deltaTime / 2 makes the first pan last about 2 seconds. Lerp clamps t at
                // 1 and Unity's Vector3 == compares approximately, so the end test passes once hiz
                // reaches 1.
                hiz += Time.deltaTime / 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            case 2:
                // Holds the camera for 11 frames after the first pan.
                sayac++;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                // The second pan lasts about half a second.
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // drm goes from 3 to 4, so the next Update runs state 4 and this method is not
                    // called again.
                    drm++;
                }
                break;
        }
    }

    /// <summary>
    /// Runs the main machine first, then the side machines on drmbocek1, drmbocek2 and drmh2. A
    /// side animation started in one main state therefore advances in the same frames as the main
    /// flow.
    /// </summary>
    void Update()
    {
        switch (drm)
        {

            case 1:
                // Uses a life and builds a new board. With no life left, the wait screen of states
                // 200 to 202 is shown instead.
                if (cansayisinibirAzalt() == true)
                {
                    drm = 2;
                }
                else
                    drm = 200;
                break;

            case 2:
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;

                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
                // Coming from state 1, ciceklerinilkhali has just set bolum to 0, so that path
                // takes the else branch and puts the camera straight on dizicamera[0].
                if (bolum == 1)
                {
                    hiz = 0;
                    ky = 1;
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
                // Resets the state fields of the extra-move button, the retry button and the ad
                // component before play.
                GameObject.Find("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level73kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm = 5;
                break;
            // States 5 and 6 open the input window; hamlezamani is true only while the flow waits
            // in 6.
            case 5:
                hamlezamani = true;
                drm = 6;
                break;
            case 6:
                // The move starts when myonu is set above 0, and input is closed again at once.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            case 7:
                // Turns the moved object and the direction into hc1 and hc2.
                hareketlicicekneredennereye();
                // An hc2 of 0 means no cell lies in that direction. The move is dropped without
                // spending a move, and input reopens.
                if (hc2 == 0)
                {
                    myonu = 0;
                    drm = 5;
                }
                else
                    drm = 8;
                break;
            case 8:
                // Sets the particle colours for both pieces.
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                    cicekparticlerenkbelirle(hc2);
                hiz = 0;
                drm = 9;
                // Shifts the target piece +1 on its z so the moving piece passes over it; state 10
                // shifts it back.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
                break;
            case 9:
                // Slides the moving object from hc1 to hc2; the method advances drm to 10 on
                // arrival.
                cicegih1denh2hareketettir();
                break;
            case 10:
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);

                // A bug in the target cell sends the piece back, an empty target takes the piece,
                // and otherwise the merge rules decide.
                if (hucrebocek[hc2] == 1)
                    drm = 35;
                else if (hucrekod[hc2] == 0)
                    drm = 40;
                else
                    drm = 15;
                break;
            case 15:
                // hamleyikontrolet can run twice here. When the first call returns 1 after copying
                // the code of hc1 into hc2, both cells hold the same code, so the second call also
                // returns 1 and swaps nothing. 2 means both pieces hold code 100, and 0 sends the
                // piece back.
                if (hamleyikontrolet() == 2)
                {
                    drm = 300;
                }
                else
                    if (hamleyikontrolet() == 1)
                    {
                        drm = 16;
                    }
                    else
                        drm = 35;
                break;
            case 16:
                // Merges hc1 into hc2, adding 10. A result in 31..49 is a finished piece and goes
                // to the score animation; any other result goes on to the drop of a new piece.
                cicegibirlestir();
                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
                {
                    drm = 17;
                    drm1 = 1;
                }
                else
                    drm = 41;
                break;
            case 17:
                // In goal mode 2, a finished piece on a listed cell with the right kind also
                // starts the drmh2 flight.
                if (hangihedef == 2)
                {
                    if (tamamlanancicekhedef2icindemi())
                    {
                        drmh2 = 1;

                    }
                    drm = 18;
                }
                else
                    drm = 18;

                break;
            case 18:
                // Called every frame until its step 8 sets drm to 19.
                tamamlanancicekyerinegit();
                break;
            case 19:
                // In goal mode 2, each section waits in 19 while a second-goal flight runs (drmh2
                // not 0). bolum 0 then goes to the goal check, while 1 and 2 first test whether
                // their section is clear of bugs.
                switch (bolum)
                {
                    case 0:
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                                drm = 24;
                        }
                        else
                            drm = 24;
                        break;
                    case 1:
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                                drm = 500;

                        }
                        else
                            drm = 500;
                        break;
                    case 2:
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                                drm = 502;

                        }
                        else
                            drm = 502;
                        break;
                    case 3:
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                                drm = 504;
                        }
                        else
                            drm = 504;
                        break;
                    case 4:
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                                drm = 506;

                        }
                        else
                            drm = 506;
                        break;
                }
                break;
            case 500:
                // When cells 23, 25, 26 and 28 hold no bug, play moves to section 2 and the camera
                // pans; otherwise the goal is checked.
                if (bolum1kontrolet())
                {
                    bolum = 2;
                    hiz = 0;
                    drm = 501;
                }
                else
                    drm = 24;
                break;
            case 501:
                kamerabolum1denbolum2ye();
                break;


            case 502:
                // The same test for section 2, using cells 17, 19, 20 and 22.
                if (bolum2kontrolet())
                {
                    bolum = 3;
                    hiz = 0;
                    drm = 503;
                }
                else
                    drm = 24;
                break;
            case 503:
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
                // The check also takes one move off when the goal is met. Otherwise play continues
                // with the bug and new-piece steps.
                if (hedeftamamlandimikontrolet())
                {
                    drm = 25;
                    sayac = 0;
                }
                else
                    drm = 41;
                break;
            case 25:
                // Waits 91 frames before the end screen.
                sayac++;
                if (sayac > 90)
                    drm++;
                break;
            case 26:
                // drm 0 has no case, so the main switch stays idle after the end screen.
                hedeftamamlandi();
                drm = 0;
                break;
            case 35:
                // A piece that cannot enter hc2 slides back, and state 37 reopens input without
                // spending a move.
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
                // Moves the code and the object number into the empty target.
                haraketlicicekbilgileriniboshucreyetasi();
                this.sayac = 0;
                drm = 41;
                break;
            case 41:
                // With bugs on the board, state 400 updates the bug level before the new piece is
                // dropped.
                if (bocekvar == true)
                    drm = 400;
                else
                    drm = 42;
                break;
            case 42:
                // Drops one new piece into an empty cell of the current section.
                boshucreyeyenicicekata();
                drm = 43;
                break;
            case 43:
                // Each completed move, whether a merge, a move into an empty cell or an explosion
                // chain, costs one move here.
                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
                if (hamlesayisi <= 0)
                {
                    sayac = 0;
                    drm = 50;
                }
                else
                    drm = 5;
                break;
            case 50:
                // State 50 resets the counter and state 51 waits 46 frames before the out-of-moves
                // window. drm 52 has no case, so the main switch idles there until drm is set
                // again.
                sayac = 0;
                drm = 51;
                break;
            case 51:
                this.sayac++;
                if (this.sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }
                break;
            case 60:
                // Continues after extra moves: the camera goes back, moves are set to the button's
                // artipuan value, the window closes and input reopens.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;
                break;
            case 200:
                // No life is left, so the wait screen is shown and the time until a life refills
                // is displayed each frame.
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
            case 201:
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
                GameObject.Find("script").GetComponent<level73kodReklam>().reklam = 1;
                // Refill period in seconds. PlayerPrefs.GetInt returns 0 when the key is missing.
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;
            case 202:
                // Inside this case, the local string fark hides the field of the same name.
                string fark = "a";
                string fark2 = "b";
                // Seconds since canzaman. Both times go through DateTime.ToString and Parse, which
                // drops fractions of a second, so the difference is whole seconds. fark1 then
                // becomes the seconds left in the period.
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark1 = sure - fark1;
                // Once the period has passed, lives are added and state 1 tries to start a game
                // again.
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level73kodReklam>().reklam = 0;
                    drm = 1;
                }

                else
                {
                    // Formats minutes and seconds. For example, 754 seconds left gives "12", and
                    // 754 % 60 = 34 gives "34", shown as 12:34. 125 gives "02" and "05", and 45
                    // gives 00:45.
                    if (fark1 >= 600)
                        fark = (System.Math.Floor(fark1 / 60)).ToString();
                    else
                        if (fark1 >= 60)
                        fark = "0" + (System.Math.Floor(fark1 / 60)).ToString();
                    else
                        fark = "00";

                    if (fark1 % 60 < 10)
                        fark2 = "0" + (fark1 % 60).ToString();
                    else
                        fark2 = (fark1 % 60).ToString();
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = fark + ":" + fark2;
                }
                break;
            case 300:
                // Two code-100 pieces met. The chain queue is cleared, the explosion centres on
                // hc2, and both cells become empty.
                for (int z = 1; z <= 15; z++)
                    jokercevjoker[z] = 0;
                ikijokerbirlesti(hc2, true);
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                this.sayac = 0;
                drm = 301;
                break;
            case 301:
                // Sends effects to the neighbours; the method advances drm to 302 when they
                // arrive.
                jokerincevresineefekgonder(hc2);
                break;
            case 302:
                // Every neighbour holding a code from 1 to 49 gains 10. When bugs exist, drmbocek1
                // starts removing those next to the explosion.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                    drmbocek1 = 1;
                drm = 303;
                break;
            case 303:
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                // Pieces that the explosion finished are collected next. With none, the chain
                // check in state 315 follows.
                if (jokerincevresindetamamlanancicekvarmi())
                    drm = 304;
                else
                    drm = 315;
                break;
            case 304:
                // Marks finished pieces on second-goal cells, so drmh2 flies them too.
                if (hangihedef == 2)
                    if (tamamlananciceklerhedef2icindemi())
                        drmh2 = 1;
                jokercevresindekicicekleriyerinegoturayar();
                drm = 3040;
                break;
            case 3040:
                // With bugs present, this repeats until drmbocek1 has finished. It then starts the
                // ball effect if any finished piece has a bug next to it.
                if (bocekvar)
                {
                    if (drmbocek1 == 0)
                    {
                        if (jokercevresindetamamlanancicekcevresindebocekvarmi())
                            drmbocek2 = 1;
                        drm = 305;
                    }
                }
                else
                    drm = 305;
                break;
            case 305:
                // Grows at 11 per second from 1.3 and ends once the scale passes 6, after about
                // 0.43 seconds.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }
                break;
            case 306:
                // The move method advances drm to 307 when the pieces arrive. With
                // hedef1yerinegotur false, the flight is skipped.
                if (hedef1yerinegotur)
                    jokercevresindekicicekleriyerinegoturhareket();
                else
                    drm = 307;
                break;
            case 307:
                // Shrinks at 9 per second, and objects are parked once the scale reaches 0.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0)
                {
                    drm = 308;
                }
                break;
            case 308:
                // Either counts the finished pieces in hedeftcs and plays the slot effects, or
                // only clears their codes.
                if (hedef1yerinegotur)
                    jokercevresindekitamamlanancicekleriyaz();
                else
                    jokercevresinihucrekodsifirla();
                sayac1 = 0;
                drm = 3090;
                break;
            case 3090:
                // Waits 56 frames, then stops the slot effects.
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 309;
                }
                break;
            case 309:
                // Waits for the second-goal flight to end.
                if (drmh2 == 0)
                    drm = 315;
                break;
            case 315:
                // Waits for both bug animations, then either starts the chain of code-100
                // neighbours or ends the move at state 19.
                if (drmbocek1 == 0 && drmbocek2 == 0)
                {
                    if (jokercevresindejokervarmi())
                        drm = 320;
                    else
                        drm = 19;
                }
                break;
            case 320:
                // Clears the per-explosion lists before the next queued explosion.
                tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int z = 1; z < 9; z++)
                {
                    jokercevresitamamlanancicek[z] = 0;
                    jokercevresi[z] = 0;
                }
                drm = 321;
                break;
            case 321:
                // Takes the first queued cell and sets its code to 0 before it explodes, so state
                // 350 cannot queue it again. When slot 15 is reached empty with nothing taken, the
                // chain ends after a 56-frame wait.
                for (int z = 1; z <= 15; z++)
                {
                    if (jokercevjoker[z] > 0)
                    {
                        jhucresi = jokercevjoker[z];
                        jokercevjoker[z] = 0;
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi, false);
                        hiz = 0;
                        drm = 322;
                        break;
                    }
                    else
                    if (z == 15)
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
                // Same as state 301 for a chain explosion; it advances to 323.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                // As in state 302. With bugs present, state 3230 waits for their removal before
                // going on.
                ikijokerbirlesticevredekiyapraksayisiniartir();

                if (bocekvar)
                {
                    drmbocek1 = 1;
                    drm = 3230;
                }
                else
                    drm = 324;
                break;
            case 3230:
                if (drmbocek1 == 0)
                    drm = 324;
                break;
            case 324:
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                // Chain version of state 303. Here the bug checks of 3250 run before the
                // second-goal marking of 325, the reverse of 304 and 3040.
                if (jokerincevresindetamamlanancicekvarmi())
                    drm = 3250;
                else
                    drm = 350;
                break;
            case 3250:
                if (bocekvar)
                {
                    if (drmbocek1 == 0)
                    {
                        if (jokercevresindetamamlanancicekcevresindebocekvarmi())
                            drmbocek2 = 1;
                        drm = 325;
                    }
                }
                else
                    drm = 325;
                break;
            case 325:
                if (hangihedef == 2)
                    if (tamamlananciceklerhedef2icindemi())
                        drmh2 = 1;
                jokercevresindekicicekleriyerinegoturayar();
                drm = 326;
                break;
            case 326:
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 327;
                }
                break;
            case 327:
                if (hedef1yerinegotur)
                    jokercevresindekicicekleriyerinegoturhareket();
                else
                    drm = 328;
                break;
            case 328:
                jokercevresindekicicekleriyerinegoturkucut();
                // The chain shrink runs down to -2 instead of 0, and no 56-frame wait follows it.
                if (buyukluk < -2)
                {
                    drm = 329;
                }
                break;
            case 329:
                if (hedef1yerinegotur)
                    jokercevresindekitamamlanancicekleriyaz();
                else
                    jokercevresinihucrekodsifirla();
                drm = 330;
                break;
            case 330:
                // Waits for the second-goal flight and both bug animations to end.
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
                {
                    drm = 350;
                }
                break;
            case 350:
                // Adds every neighbour still holding code 100 to the first free queue slot from 1
                // to 14, then zeroes later duplicates so each cell explodes once. For example, a
                // queue of 12, 5, 12 becomes 12, 5, 0.
                for (int z = 1; z <= jokerchs; z++)
                {
                    if (hucrekod[jokercevresi[z]] == 100)
                    {
                        for (int y = 1; y < 15; y++)
                        {
                            if (jokercevjoker[y] == 0)
                            {
                                jokercevjoker[y] = jokercevresi[z];
                                break;
                            }
                        }
                    }
                }
                for (int z = 1; z < 15; z++)
                {
                    for (int z0 = z + 1; z0 < 15; z0++)
                    {
                        if (jokercevjoker[z] == jokercevjoker[z0])
                        {
                            jokercevjoker[z0] = 0;
                        }
                    }
                }
                drm = 320;
                break;
            case 400:
                // Counts the bugs. When the count has not changed since the last pass, the bug
                // level rises and the bugs get the next material; for example, 6 bugs before and 6
                // now raises level 2 to 3.
                int oncekiboceksayisi = boceksayisi;

                boceksayisi = 0;
                for (int z = 1; z <= hs; z++)
                {
                    if (hucrebocek[z] == 1)
                        boceksayisi++;
                }
                if (oncekiboceksayisi == boceksayisi)
                {
                    bocekseviye++;
                    bocekseviyeRengi();
                }
                // At level 5 a bug moves after a 13-frame wait; otherwise a new piece is dropped.
                if (bocekseviye == 5)
                {
                    this.sayac = 0;
                    drm = 401;
                }
                else
                    drm = 42;
                break;
            case 401:
                this.sayac++;
                if (this.sayac > 12)
                {
                    drm = 402;
                }
                break;
            case 402:
                // Stays in 402 until it picks a neighbour without a bug. Each try draws new random
                // cells.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                // Slides the bug object and advances to 404 on arrival.
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // Brings the eaten piece forward by 1 on z and starts its shrink from the resting
                // scale.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0f, 0f, -1f);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                bocekcicegiyesin();
                break;
            case 406:
                // Parks the eaten piece and resets its scale. The bug's object number moves with
                // it to the new cell.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f, 1000f, 1000f);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
                hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
                hucrebocekisimleri[bocekhucre1] = 0;
                sayac = 0;
                drm = 407;
                break;
            case 407:
                this.sayac++;
                if (this.sayac > 12)
                {
                    drm = 408;
                }
                break;
            case 408:
                // After a move, the bug level falls back to 1.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;


        }
        // Removes bugs next to an explosion. Step 1 checks the current neighbours, 3 shrinks those
        // bugs over about 0.67 seconds, 4 parks them, and 5 clears their cell data and recounts
        // bocekvar.
        switch (drmbocek1)
        {
            case 1:
                bool bocekvarmi = false;
                // Empty list entries read cell 0, whose hucrebocek is never set to 1 in this
                // class.
                for (int z = 1; z < 9; z++)
                {
                    if (hucrebocek[jokercevresi[z]] == 1)
                    {
                        bocekvarmi = true;
                    }
                }
                if (bocekvarmi == true)
                    drmbocek1 = 2;
                else
                    drmbocek1 = 0;
                break;
            case 2:
                hizbocek = 1;
                drmbocek1 = 3;
                break;
            case 3:
                hizbocek -= Time.deltaTime * 1.5f;
                for (int z = 1; z < 9; z++)
                {
                    if (hucrebocek[jokercevresi[z]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[z]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek1 = 4;
                }
                break;
            case 4:
                for (int z = 1; z < 9; z++)
                {
                    if (hucrebocek[jokercevresi[z]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[z]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                    }
                }
                drmbocek1 = 5;
                break;
            case 5:
                for (int z = 1; z < 9; z++)
                {
                    if (hucrebocek[jokercevresi[z]] == 1)
                    {
                        hucrebocek[jokercevresi[z]] = 0;
                        hucrebocekisimleri[jokercevresi[z]] = 0;
                    }
                }
                bocekvar = false;
                for (int z = 1; z <= hs; z++)
                {
                    if (hucrebocek[z] == 1)
                        bocekvar = true;
                }
                drmbocek1 = 0;
                break;

        }

        switch (drmbocek2)
        {
            case 1:
                // Ball effect from each finished piece to each bug next to it. Balls
                // bocektopgonder1..n start at the finished cells and reach the bugs in about a
                // second; the bugs then shrink and are removed.
                int catlakno = 0;
                for (int z = 1; z < 17; z++)
                {
                    if (bocektopnereden[z] > 0)
                    {
                        catlakno++;
                        GameObject.Find("bocektopgonder" + catlakno.ToString()).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + catlakno.ToString()).transform.position = dizihucrenokta[bocektopnereden[z]];
                    }
                }
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
                catlakno = 0;
                hizbocek2 += Time.deltaTime;
                for (int z = 1; z < 17; z++)
                {
                    if (bocektopnereden[z] > 0)
                    {
                        catlakno++;
                        GameObject.Find("bocektopgonder" + catlakno.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[z]], dizihucrenokta[bocektopnereye[z]], hizbocek2);
                    }
                }
                // All balls share hizbocek2, so they arrive in the same frame and checking ball 1
                // is enough.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                    drmbocek2++;
                break;
            case 3:
                for (int z = 1; z < 17; z++)
                {
                    // Parks all 16 ball objects, not only the ones used.
                    GameObject.Find("bocektopgonder" + z.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                hizbocek2 -= Time.deltaTime * 1.5f;
                for (int z = 1; z < 17; z++)
                {
                    if (bocektopnereye[z] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[z]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }
                if (hizbocek2 <= 0)
                {
                    drmbocek2++;
                }
                break;
            case 5:
                for (int z = 1; z < 17; z++)
                {
                    // The extra hucrebocekisimleri test skips bugs already removed, as when two
                    // finished pieces point at the same bug.
                    if (bocektopnereye[z] > 0 && hucrebocekisimleri[bocektopnereye[z]] != 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[z]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        hucrebocek[bocektopnereye[z]] = 0;
                        hucrebocekisimleri[bocektopnereye[z]] = 0;
                    }
                }
                drmbocek2 = 6;
                break;
            case 6:
                // Recounts the bugs after the removal.
                bocekvar = false;
                for (int z = 1; z <= hs; z++)
                {
                    if (hucrebocek[z] == 1)
                        bocekvar = true;
                }
                drmbocek2 = 0;
                break;
        }
        // Second-goal flights. Pieces on listed cells are replaced by hedef2cicek objects, which
        // grow, fly to their score slots, shrink and are marked done.
        switch (drmh2)
        {
            case 1:
                for (int z = 1; z <= hedef2sayi; z++)
                {
                    if (hedef2kontrol[z] == 2)
                    {
                        // Hides the cell's own piece; the hedef2cicek object takes over from here.
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[z]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[z]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + z.ToString()).transform.Translate(0f, 0f, 10f);
                        GameObject.Find("hedef2zemincicek" + z.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                    }
                }


                h2buyukluk = 1;
                h2hiz = 0;
                drmh2 = 2;
                break;
            case 2:
                h2buyukluk += Time.deltaTime * 9;
                for (int z = 1; z <= hedef2sayi; z++)
                {
                    if (hedef2kontrol[z] == 2)
                    {
                        GameObject.Find("hedef2cicek" + z.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                // Growth at 9 per second from 1 ends once the scale passes 5, after about 0.44
                // seconds.
                if (h2buyukluk > 5)
                {
                    h2hiz = 0;
                    drmh2 = 3;
                }
                break;
            case 3:
                // All flights share h2hiz, so they reach their slots in the same frame, and any
                // one arriving ends the step.
                h2hiz += Time.deltaTime * 5;
                h2buyukluk -= Time.deltaTime * 4;
                for (int z = 1; z <= hedef2sayi; z++)
                {
                    if (hedef2kontrol[z] == 2)
                    {
                        GameObject.Find("hedef2cicek" + z.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        // Each flight starts at gecicibaslangicnokta, the cell point moved 10 back
                        // on z.
                        GameObject.Find("hedef2cicek" + z.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[z], dizitcy[hedef2kontrol1[z]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + z.ToString()).transform.position == dizitcy[hedef2kontrol1[z]])
                        {
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4:
                h2buyukluk -= Time.deltaTime * 10;
                for (int z = 1; z <= hedef2sayi; z++)
                {
                    if (hedef2kontrol[z] == 2)
                    {
                        GameObject.Find("hedef2cicek" + z.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk < 0)
                {
                    h2hiz = 0;
                    drmh2 = 5;
                }
                break;
            case 5:
                bool zemberi1 = false;
                bool zemberi2 = false;
                bool zemberi3 = false;
                bool zemberi4 = false;


                for (int z = 1; z <= hedef2sayi; z++)
                {
                    if (hedef2kontrol[z] == 2)
                    {
                        // The entry is marked 1 so it is never picked again. It is counted here
                        // only when hedef1yerinegotur is false, because otherwise the merge path
                        // has already counted the same piece.
                        hedef2kontrol[z] = 1;
                        GameObject.Find("hedef2cicek" + z.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);

                        if (!hedef1yerinegotur)
                            hedeftcs[hedef2kontrol1[z]]++;

                        if (hedef2kontrol1[z] == 1)
                            zemberi1 = true;
                        if (hedef2kontrol1[z] == 2)
                            zemberi2 = true;
                        if (hedef2kontrol1[z] == 3)
                            zemberi3 = true;
                        if (hedef2kontrol1[z] == 4)
                            zemberi4 = true;
                    }
                }
                // Plays the effects of the slots that received a piece and rewrites the score
                // texts.
                efekpuantablosunda(zemberi1, zemberi2, zemberi3, zemberi4);
                sayac = 0;
                drmh2 = 6;

                break;
            case 6:
                // Waits 56 frames, then stops the effects and frees drmh2.
                sayac++;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drmh2 = 0;
                }
                break;
        }
    }

    /// <summary>
    /// Counts the cells with a bug and writes the number into htext1.
    /// </summary>
    void kalanboceksayisiniyazdir()
    {
        boceksayisi = 0;
        for (int z = 1; z <= hs; z++)
        {
            if (hucrebocek[z] == 1)
                boceksayisi++;
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
    }


    /// <summary>
    /// Fills bocektopnereden and bocektopnereye with one pair per finished neighbour and bug next
    /// to it, and returns whether any pair exists. jokercevresinibul1 writes a separate list, so
    /// jokercevresi, which the caller still needs, is untouched.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool jokercevresindetamamlanancicekcevresindebocekvarmi = false;
        int snayac = 0;
        for (int a = 1; a < 17; a++)
        {
            bocektopnereden[a] = 0;
            bocektopnereye[a] = 0;
        }
        for (int z = 1; z <= tamamlananciceksayisi; z++)
        {
            for (int a = 1; a < 9; a++)
            {

                // The list is cleared for each finished cell, because the table writes only as
                // many entries as that cell has neighbours.
                jokercevresi2a[a] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[z]);
            for (int z2 = 1; z2 < 9; z2++)
            {
                if (hucrebocek[jokercevresi2a[z2]] == 1)
                {
                    // For example, finished cell 10 with bugs at 9 and 16 adds the pairs (10, 9)
                    // and (10, 16).
                    snayac++;
                    bocektopnereden[snayac] = jokercevresitamamlanancicek[z];
                    bocektopnereye[snayac] = jokercevresi2a[z2];
                    jokercevresindetamamlanancicekcevresindebocekvarmi = true;
                }
            }
        }
        return jokercevresindetamamlanancicekcevresindebocekvarmi;
    }


    /// <summary>
    /// All 12 bug objects share one material chosen by bocekseviye. The level must be 1 to 5, since
    /// matbocek[0] is never set.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int z = 1; z <= 12; z++)
            GameObject.Find("bocek" + z.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
    }

    /// <summary>
    /// Shrinks the eaten piece at 5 per second from the resting 1.3, for about 0.26 seconds, then
    /// advances drm to 406.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0)
            drm++;
    }
    /// <summary>
    /// Picks a random bug and then a random neighbour of it. Int Random.Range excludes its maximum,
    /// so b is 1..a. For example, bugs at cells 6, 13 and 18 give a = 3, and b = 2 picks cell 13.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int a = 0;
        int b;
        for (int z = 1; z <= hs; z++)
        {
            if (hucrebocek[z] == 1)
            {
                a++;
            }
        }
        b = Random.Range(1, a + 1);
        a = 0;
        for (int z = 1; z <= hs; z++)
        {
            if (hucrebocek[z] == 1)
            {
                a++;
                if (a == b)
                {
                    bocekhucre1 = z;
                    break;
                }
            }
        }


        bocegincevresinibul(bocekhucre1);
        // Only a neighbour without a bug is claimed: it gets the bug and loses its piece code, the
        // old cell is freed, and drm moves to 403. Otherwise state 402 tries again next frame.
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
    /// The bug slides at 5 per second, for about 0.2 seconds.
    /// </summary>
    void bocekbaskabirhucreyegit()
    {
        hiz += Time.deltaTime * 5;
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
            drm++;
    }
    /// <summary>
    /// Fills jokercevresi with the neighbours of s1 and picks one at random as the bug target.
    /// Every cell from 1 to 40 has at least three entries in the table, so the pick is a real cell.
    /// </summary>
    void bocegincevresinibul(int s1)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int x = 1; x < 9; x++)
        {
            if (jokercevresi[x] > 0)
                jokerchs++;
        }
        bocekhucre2 = jokercevresi[Random.Range(1, jokerchs + 1)];
    }
    /// <summary>
    /// Pans the camera from dizicamera[3] to dizicamera[4] in about half a second, rereads the slot
    /// positions and goes on to the goal check.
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
    /// The same pan, from dizicamera[4] to dizicamera[5].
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
    /// True when the finished piece at hc2 lies on an open second-goal cell and its kind (code %
    /// 10) matches; that entry is marked 2. For example, hc2 = 11 with code 32 matches hedef2[2] =
    /// 11 and hedef2kontrol1[2] = 2.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool gecici = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int x = 1; x <= hedef2sayi; x++)
            {
                if (hc2 == hedef2[x])
                {
                    if (hedef2kontrol[x] == 0)
                    {
                        if (hucrekod[hc2] % 10 == hedef2kontrol1[x])
                        {
                            hedef2kontrol[x] = 2;
                            gecici = true;
                        }
                    }
                }
            }
        }
        return gecici;
    }

    /// <summary>
    /// Writes fixed slot positions 1 to 3 for sections 1 and 2. Any other bolum leaves dizitcy as
    /// it is.
    /// </summary>
    void tamamlanancicekyerinibelirle()
    {
        if (bolum == 1)
        {
            dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
            dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
            dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
        }
        else
            if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
        }
    }
    /// <summary>
    /// Out-of-lives screen: the game texts and buttons are hidden, and the wait panel, retry button
    /// and life display are shown.
    /// </summary>
    void ilkAcilisCanSayisiSifir()
    {
        efekleri1000gotur();
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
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
    /// Undoes hamlesifirlandipenceresi after extra moves were granted. The game texts come back on,
    /// and the window, retry and life items go off.
    /// </summary>
    void oyunundevamiicinayar()
    {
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
    /// Out-of-moves window. It saves and moves the camera, hides the game texts, shows the close
    /// and retry items and the life count, and sets the states of the retry and extra-move
    /// components.
    /// </summary>
    void hamlesifirlandipenceresi()
    {

        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

        kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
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


        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";

        // GetString returns a non-null default for a missing key. A value not in the table fails
        // TryGetValue and leaves the text set above.
        string dil = PlayerPrefs.GetString("dilsecimi");
        if (dil != null)
        {
            Dictionary<string, int> dilsirasi = new Dictionary<string, int>(5)
    {
        { "ingilizce", 0 },
        { "isponyalca", 1 },
        { "almanca", 2 },
        { "cince", 3 },
        { "rusca", 4 }
    };

            int intDil;
            if (dilsirasi.TryGetValue(dil, out intDil))
            {
                switch (intDil)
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
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =  "重複";
                            break;
                    case 4:
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторение";
                        break;
                }

            }
        }
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
        // Only the first window after a new board offers the extra-move button. The flag is
        // cleared below, so later windows offer only retry.
        if (reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm1 = 0;
        }
        else
            GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm1 = 1;
        reklam15saniye = false;

        // The text written by the language switch above is replaced by an empty string here.
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
        // Lives are refreshed first, so the test below sees lives refilled during play. The retry
        // component gets state 1 when none are left, and 50 otherwise.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm = 1;
        }
        else
            GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm = 50;

    }
    /// <summary>
    /// Adds one life for each full refill period since canzaman, up to maxcansayisi, and moves
    /// canzaman forward by whole periods so the part-period already waited is kept. For example,
    /// with a period of 600 and 1500 seconds elapsed, the remainder is 300, two lives are added,
    /// and canzaman becomes now minus 300 seconds.
    /// </summary>
    void cansayisinihesapla()
    {
        int sure;
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        sure = PlayerPrefs.GetInt("cansure");
        double fark1;
        double kalansaniye = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            // Parsing the string from Now.ToString drops fractions of a second, as in state 202.
            fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            kalansaniye = fark1 % sure;
            fark1 = fark1 - kalansaniye;
            fark1 = fark1 / sure;
            if (fark1 >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)kalansaniye).ToString());
                fark1 = fark1 + PlayerPrefs.GetInt("cansayisi");

                if (fark1 > maxcansayisi)
                    fark1 = maxcansayisi;
                PlayerPrefs.SetInt("cansayisi", (int)fark1);
            }
        }

    }
    /// <summary>
    /// End screen. It moves the camera, destroys the board and score objects, shows the completion
    /// panel and its forward button, and plays the star effect.
    /// </summary>
    void hedeftamamlandi()
    {
        GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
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
    /// True when none of cells 28, 26, 25 and 23 holds a bug; state 500 then opens section 2.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool bolum1kontrolet = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            bolum1kontrolet = true;
        }
        return bolum1kontrolet;
    }
    /// <summary>
    /// The same test for cells 17, 19, 20 and 22, used by state 502.
    /// </summary>
    bool bolum2kontrolet()
    {
        bool bolum2kontrolet = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            bolum2kontrolet = true;
        }
        return bolum2kontrolet;
    }
    /// <summary>
    /// The goal is met when each of kinds 1 to 3 has hedeftcs at least equal to hedefcs; kind 4 is
    /// not checked. On success one move is taken off and shown.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool hedeftamamlandimi = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2] && hedefcs[3] <= hedeftcs[3])
        {
            hedeftamamlandimi = true;
        }
        if (hedeftamamlandimi)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return hedeftamamlandimi;
    }

    /// <summary>
    /// Animates a piece finished by a normal merge into its score slot (drm1 steps 1 to 8) while
    /// the drmbocek steps below look for bugs next to it. Step 8 waits for drmbocek to reach 100
    /// before setting drm to 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                // The slot comes from the colour digit, so code 32 gives slot 2. The code is
                // cleared at once, so the cell counts as empty from here on.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Pulls the object 8 units towards negative z while it grows and flies.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                if (hedefyeriaynimi)
                    tckodu = 1;
                // Starts the bug check for the cells around hc2.
                drmbocek = 1;
                drm1++;
                break;
            case 2:
                // Grows at 11 per second from 1.3 until past 4, for about a quarter second.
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
                if (hedef1yerinegotur)
                {
                    // Flies in about 0.2 seconds while shrinking at 4 per second.
                    hiz += Time.deltaTime * 5;
                    buyukluk -= Time.deltaTime * 4;
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
                    if (GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu])
                    {
                        drm1 = 5;
                    }
                }
                else
                    drm1 = 5;
                break;
            case 5:
                // Final shrink at 8 per second, after which the object is parked with its resting
                // scale. Without hedef1yerinegotur, the counting steps 6 and 7 are skipped.
                buyukluk -= Time.deltaTime * 8;
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);

                    if (hedef1yerinegotur)
                        drm1++;
                    else
                        drm1 = 8;
                }
                else
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);

                }
                break;
            case 6:
                // Counts the piece for its slot and lights that slot's effect; only one of the
                // four flags can be true.
                hedeftcs[tckodu]++;
                bool zemberi1 = false;
                bool zemberi2 = false;
                bool zemberi3 = false;
                bool zemberi4 = false;

                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);


                if (tckodu == 1)
                    zemberi1 = true;
                else
                    if (tckodu == 2)
                    zemberi2 = true;
                if (tckodu == 3)
                    zemberi3 = true;
                if (tckodu == 4)
                    zemberi4 = true;


                efekpuantablosunda(zemberi1, zemberi2, zemberi3, zemberi4);
                sayac = 0;
                drm1++;
                break;
            case 7:
                // A 56-frame wait before the effects are stopped.
                sayac++;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1++;
                }
                break;
            case 8:
                // drmbocek reaches 100 only after its own steps end, so the main flow waits for
                // the bug removal.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }
        // Bug removal around a finished piece. It lists the neighbours of hc2, sends balls
        // bocektop1..n from hc2 to each neighbouring bug, shrinks and parks those bugs, and
        // recounts bocekvar. With no bug nearby it jumps to 20 and then 100.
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
                bool sdf = false;
                for (int z = 1; z < 9; z++)
                {
                    if (hucrebocek[jokercevresi[z]] == 1)
                        sdf = true;
                    if (jokercevresi[z] > 0)
                        jokerchs++;
                }
                if (sdf)
                    drmbocek = 4;
                else
                    drmbocek = 20;
                break;
            case 4:
                int hj = 0;
                // Balls are numbered from 1 in neighbour order, and only neighbours with a bug get
                // one.
                for (int z = 1; z <= jokerchs; z++)
                {
                    if (hucrebocek[jokercevresi[z]] == 1)
                    {
                        hj++;
                        GameObject.Find("bocektop" + hj.ToString()).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
                // All balls share hizbocek, so they land together in about a second. The first
                // ball placed (z22) and its target cell (z21) are the ones tested.
                hizbocek += Time.deltaTime;
                int hj1 = 0;
                int z21 = 0;
                int z22 = 1;

                for (int z = 1; z <= jokerchs; z++)
                {
                    if (hucrebocek[jokercevresi[z]] == 1)
                    {
                        hj1++;
                        GameObject.Find("bocektop" + hj1.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[z]], hizbocek);
                        if (z21 == 0)
                        {
                            z21 = jokercevresi[z];
                            z22 = hj1;
                        }
                    }
                }
                if (GameObject.Find("bocektop" + z22).transform.position == dizihucrenokta[z21])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
                for (int z = 1; z <= jokerchs; z++)
                {
                    // Parks balls 1 to jokerchs, which covers every ball placed in step 4.
                    GameObject.Find("bocektop" + z.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            case 5:
                hizbocek -= Time.deltaTime * 1.5f;
                for (int z = 1; z < 9; z++)
                {
                    // Entries with no neighbour read hucrebocekisimleri[0], which stays 0 in this
                    // class, so they are skipped.
                    if (hucrebocekisimleri[jokercevresi[z]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[z]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek = 6;
                }
                break;
            case 6:
                for (int z = 1; z < 9; z++)
                {
                    if (hucrebocekisimleri[jokercevresi[z]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[z]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[z]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    }
                }
                for (int z = 1; z < 9; z++)
                {
                    if (hucrebocek[jokercevresi[z]] == 1)
                    {
                        hucrebocek[jokercevresi[z]] = 0;
                    }
                }
                drmbocek = 8;
                break;
            case 8:
                bocekvar = false;
                // The loop runs up to hs, so cell 40 is checked here too, like the other bug
                // recounts.
                for (int z = 1; z <= hs; z++)
                {
                    if (hucrebocek[z] == 1)
                        bocekvar = true;
                }
                drmbocek = 20;
                break;
            case 20:
                // 100 is the done signal read by drm1 step 8.
                drmbocek = 100;
                break;
        }

    }
    /// <summary>
    /// Clears slots 1 to 8. jokercevresinibul writes only as many slots as the cell has neighbours,
    /// so entries left from a cell with more neighbours would otherwise remain.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int z = 1; z < 9; z++)
        {
            jokercevresi[z] = 0;
        }
    }
    /// <summary>
    /// Fixed neighbour table of the 40-cell board. It writes the neighbours of s1 into jokercevresi
    /// from slot 1, three to seven of them; for example, cell 10 gets 1, 2, 3, 11, 16, 15 and 9. A
    /// value outside 1 to 40 writes nothing, and the caller must clear the list first.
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
                jokercevresi[2] = 11;
                jokercevresi[3] = 10;
                jokercevresi[4] = 2;
                break;
            case 4:
                jokercevresi[1] = 5;
                jokercevresi[2] = 11;
                jokercevresi[3] = 3;
                break;
            case 5:
                jokercevresi[1] = 6;
                jokercevresi[2] = 12;
                jokercevresi[3] = 4;
                break;
            case 6:
                jokercevresi[1] = 7;
                jokercevresi[2] = 13;
                jokercevresi[3] = 12;
                jokercevresi[4] = 5;
                break;
            case 7:
                jokercevresi[1] = 8;
                jokercevresi[2] = 14;
                jokercevresi[3] = 13;
                jokercevresi[4] = 12;
                jokercevresi[5] = 6;
                break;
            case 8:
                jokercevresi[1] = 14;
                jokercevresi[2] = 13;
                jokercevresi[3] = 7;
                break;
            case 9:
                jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 10;
                jokercevresi[4] = 15;
                break;
            case 10:
                jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 3;
                jokercevresi[4] = 11;
                jokercevresi[5] = 16;
                jokercevresi[6] = 15;
                jokercevresi[7] = 9;
                break;
            case 11:
                jokercevresi[1] = 2;
                jokercevresi[2] = 3;
                jokercevresi[3] = 4;
                jokercevresi[4] = 17;
                jokercevresi[5] = 16;
                jokercevresi[6] = 10;
                break;
            case 12:
                jokercevresi[1] = 5;
                jokercevresi[2] = 6;
                jokercevresi[3] = 7;
                jokercevresi[4] = 13;
                jokercevresi[5] = 19;
                jokercevresi[6] = 18;
                break;
            case 13:
                jokercevresi[1] = 6;
                jokercevresi[2] = 7;
                jokercevresi[3] = 8;
                jokercevresi[4] = 14;
                jokercevresi[5] = 20;
                jokercevresi[6] = 19;
                jokercevresi[7] = 12;
                break;
            case 14:
                jokercevresi[1] = 7;
                jokercevresi[2] = 8;
                jokercevresi[3] = 20;
                jokercevresi[4] = 13;
                break;
            case 15:
                jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 21;
                break;
            case 16:
                jokercevresi[1] = 10;
                jokercevresi[2] = 11;
                jokercevresi[3] = 17;
                jokercevresi[4] = 23;
                jokercevresi[5] = 22;
                break;
            case 17:
                jokercevresi[1] = 11;
                jokercevresi[2] = 18;
                jokercevresi[3] = 24;
                jokercevresi[4] = 23;
                jokercevresi[5] = 22;
                jokercevresi[6] = 16;
                break;
            case 18:
                jokercevresi[1] = 12;
                jokercevresi[2] = 19;
                jokercevresi[3] = 25;
                jokercevresi[4] = 24;
                jokercevresi[5] = 23;
                jokercevresi[6] = 17;
                break;
            case 19:
                jokercevresi[1] = 12;
                jokercevresi[2] = 13;
                jokercevresi[3] = 25;
                jokercevresi[4] = 24;
                jokercevresi[5] = 18;
                break;
            case 20:
                jokercevresi[1] = 13;
                jokercevresi[2] = 14;
                jokercevresi[3] = 26;
                break;
            case 21:
                jokercevresi[1] = 15;
                jokercevresi[2] = 28;
                jokercevresi[3] = 27;
                break;
            case 22:
                jokercevresi[1] = 16;
                jokercevresi[2] = 17;
                jokercevresi[3] = 23;
                jokercevresi[4] = 29;
                jokercevresi[5] = 28;
                break;
            case 23:
                jokercevresi[1] = 16;
                jokercevresi[2] = 17;
                jokercevresi[3] = 18;
                jokercevresi[4] = 24;
                jokercevresi[5] = 29;
                jokercevresi[6] = 22;
                break;
            case 24:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 19;
                jokercevresi[4] = 25;
                jokercevresi[5] = 30;
                jokercevresi[6] = 23;
                break;
            case 25:
                jokercevresi[1] = 18;
                jokercevresi[2] = 19;
                jokercevresi[3] = 31;
                jokercevresi[4] = 30;
                jokercevresi[5] = 24;
                break;
            case 26:
                jokercevresi[1] = 20;
                jokercevresi[2] = 32;
                jokercevresi[3] = 31;
                break;
            case 27:
                jokercevresi[1] = 21;
                jokercevresi[2] = 28;
                jokercevresi[3] = 34;
                jokercevresi[4] = 33;
                break;
            case 28:
                jokercevresi[1] = 21;
                jokercevresi[2] = 22;
                jokercevresi[3] = 29;
                jokercevresi[4] = 35;
                jokercevresi[5] = 34;
                jokercevresi[6] = 33;
                jokercevresi[7] = 27;
                break;
            case 29:
                jokercevresi[1] = 22;
                jokercevresi[2] = 23;
                jokercevresi[3] = 36;
                jokercevresi[4] = 35;
                jokercevresi[5] = 34;
                jokercevresi[6] = 28;
                break;
            case 30:
                jokercevresi[1] = 24;
                jokercevresi[2] = 25;
                jokercevresi[3] = 31;
                jokercevresi[4] = 39;
                jokercevresi[5] = 38;
                jokercevresi[6] = 37;
                break;
            case 31:
                jokercevresi[1] = 25;
                jokercevresi[2] = 26;
                jokercevresi[3] = 32;
                jokercevresi[4] = 40;
                jokercevresi[5] = 39;
                jokercevresi[6] = 38;
                jokercevresi[7] = 30;
                break;
            case 32:
                jokercevresi[1] = 26;
                jokercevresi[2] = 40;
                jokercevresi[3] = 39;
                jokercevresi[4] = 31;
                break;
            case 33:
                jokercevresi[1] = 27;
                jokercevresi[2] = 28;
                jokercevresi[3] = 34;
                break;
            case 34:
                jokercevresi[1] = 27;
                jokercevresi[2] = 28;
                jokercevresi[3] = 29;
                jokercevresi[4] = 35;
                jokercevresi[5] = 33;
                break;
            case 35:
                jokercevresi[1] = 28;
                jokercevresi[2] = 29;
                jokercevresi[3] = 36;
                jokercevresi[4] = 34;
                break;
            case 36:
                jokercevresi[1] = 29;
                jokercevresi[2] = 37;
                jokercevresi[3] = 35;
                break;
            case 37:
                jokercevresi[1] = 30;
                jokercevresi[2] = 38;
                jokercevresi[3] = 36;
                break;
            case 38:
                jokercevresi[1] = 30;
                jokercevresi[2] = 31;
                jokercevresi[3] = 39;
                jokercevresi[4] = 37;
                break;
            case 39:
                jokercevresi[1] = 30;
                jokercevresi[2] = 31;
                jokercevresi[3] = 32;
                jokercevresi[4] = 40;
                jokercevresi[5] = 38;
                break;
            case 40:
                jokercevresi[1] = 31;
                jokercevresi[2] = 32;
                jokercevresi[3] = 39;
                break;
        }
    }
    /// <summary>
    /// The same table as jokercevresinibul, written into jokercevresi2a so that the list for the
    /// current explosion centre is kept.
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
                jokercevresi2a[2] = 11;
                jokercevresi2a[3] = 10;
                jokercevresi2a[4] = 2;
                break;
            case 4:
                jokercevresi2a[1] = 5;
                jokercevresi2a[2] = 11;
                jokercevresi2a[3] = 3;
                break;
            case 5:
                jokercevresi2a[1] = 6;
                jokercevresi2a[2] = 12;
                jokercevresi2a[3] = 4;
                break;
            case 6:
                jokercevresi2a[1] = 7;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 12;
                jokercevresi2a[4] = 5;
                break;
            case 7:
                jokercevresi2a[1] = 8;
                jokercevresi2a[2] = 14;
                jokercevresi2a[3] = 13;
                jokercevresi2a[4] = 12;
                jokercevresi2a[5] = 6;
                break;
            case 8:
                jokercevresi2a[1] = 14;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 7;
                break;
            case 9:
                jokercevresi2a[1] = 1;
                jokercevresi2a[2] = 2;
                jokercevresi2a[3] = 10;
                jokercevresi2a[4] = 15;
                break;
            case 10:
                jokercevresi2a[1] = 1;
                jokercevresi2a[2] = 2;
                jokercevresi2a[3] = 3;
                jokercevresi2a[4] = 11;
                jokercevresi2a[5] = 16;
                jokercevresi2a[6] = 15;
                jokercevresi2a[7] = 9;
                break;
            case 11:
                jokercevresi2a[1] = 2;
                jokercevresi2a[2] = 3;
                jokercevresi2a[3] = 4;
                jokercevresi2a[4] = 17;
                jokercevresi2a[5] = 16;
                jokercevresi2a[6] = 10;
                break;
            case 12:
                jokercevresi2a[1] = 5;
                jokercevresi2a[2] = 6;
                jokercevresi2a[3] = 7;
                jokercevresi2a[4] = 13;
                jokercevresi2a[5] = 19;
                jokercevresi2a[6] = 18;
                break;
            case 13:
                jokercevresi2a[1] = 6;
                jokercevresi2a[2] = 7;
                jokercevresi2a[3] = 8;
                jokercevresi2a[4] = 14;
                jokercevresi2a[5] = 20;
                jokercevresi2a[6] = 19;
                jokercevresi2a[7] = 12;
                break;
            case 14:
                jokercevresi2a[1] = 7;
                jokercevresi2a[2] = 8;
                jokercevresi2a[3] = 20;
                jokercevresi2a[4] = 13;
                break;
            case 15:
                jokercevresi2a[1] = 9;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 21;
                break;
            case 16:
                jokercevresi2a[1] = 10;
                jokercevresi2a[2] = 11;
                jokercevresi2a[3] = 17;
                jokercevresi2a[4] = 23;
                jokercevresi2a[5] = 22;
                break;
            case 17:
                jokercevresi2a[1] = 11;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 24;
                jokercevresi2a[4] = 23;
                jokercevresi2a[5] = 22;
                jokercevresi2a[6] = 16;
                break;
            case 18:
                jokercevresi2a[1] = 12;
                jokercevresi2a[2] = 19;
                jokercevresi2a[3] = 25;
                jokercevresi2a[4] = 24;
                jokercevresi2a[5] = 23;
                jokercevresi2a[6] = 17;
                break;
            case 19:
                jokercevresi2a[1] = 12;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 25;
                jokercevresi2a[4] = 24;
                jokercevresi2a[5] = 18;
                break;
            case 20:
                jokercevresi2a[1] = 13;
                jokercevresi2a[2] = 14;
                jokercevresi2a[3] = 26;
                break;
            case 21:
                jokercevresi2a[1] = 15;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 27;
                break;
            case 22:
                jokercevresi2a[1] = 16;
                jokercevresi2a[2] = 17;
                jokercevresi2a[3] = 23;
                jokercevresi2a[4] = 29;
                jokercevresi2a[5] = 28;
                break;
            case 23:
                jokercevresi2a[1] = 16;
                jokercevresi2a[2] = 17;
                jokercevresi2a[3] = 18;
                jokercevresi2a[4] = 24;
                jokercevresi2a[5] = 29;
                jokercevresi2a[6] = 22;
                break;
            case 24:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 19;
                jokercevresi2a[4] = 25;
                jokercevresi2a[5] = 30;
                jokercevresi2a[6] = 23;
                break;
            case 25:
                jokercevresi2a[1] = 18;
                jokercevresi2a[2] = 19;
                jokercevresi2a[3] = 31;
                jokercevresi2a[4] = 30;
                jokercevresi2a[5] = 24;
                break;
            case 26:
                jokercevresi2a[1] = 20;
                jokercevresi2a[2] = 32;
                jokercevresi2a[3] = 31;
                break;
            case 27:
                jokercevresi2a[1] = 21;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 34;
                jokercevresi2a[4] = 33;
                break;
            case 28:
                jokercevresi2a[1] = 21;
                jokercevresi2a[2] = 22;
                jokercevresi2a[3] = 29;
                jokercevresi2a[4] = 35;
                jokercevresi2a[5] = 34;
                jokercevresi2a[6] = 33;
                jokercevresi2a[7] = 27;
                break;
            case 29:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 23;
                jokercevresi2a[3] = 36;
                jokercevresi2a[4] = 35;
                jokercevresi2a[5] = 34;
                jokercevresi2a[6] = 28;
                break;
            case 30:
                jokercevresi2a[1] = 24;
                jokercevresi2a[2] = 25;
                jokercevresi2a[3] = 31;
                jokercevresi2a[4] = 39;
                jokercevresi2a[5] = 38;
                jokercevresi2a[6] = 37;
                break;
            case 31:
                jokercevresi2a[1] = 25;
                jokercevresi2a[2] = 26;
                jokercevresi2a[3] = 32;
                jokercevresi2a[4] = 40;
                jokercevresi2a[5] = 39;
                jokercevresi2a[6] = 38;
                jokercevresi2a[7] = 30;
                break;
            case 32:
                jokercevresi2a[1] = 26;
                jokercevresi2a[2] = 40;
                jokercevresi2a[3] = 39;
                jokercevresi2a[4] = 31;
                break;
            case 33:
                jokercevresi2a[1] = 27;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 34;
                break;
            case 34:
                jokercevresi2a[1] = 27;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 29;
                jokercevresi2a[4] = 35;
                jokercevresi2a[5] = 33;
                break;
            case 35:
                jokercevresi2a[1] = 28;
                jokercevresi2a[2] = 29;
                jokercevresi2a[3] = 36;
                jokercevresi2a[4] = 34;
                break;
            case 36:
                jokercevresi2a[1] = 29;
                jokercevresi2a[2] = 37;
                jokercevresi2a[3] = 35;
                break;
            case 37:
                jokercevresi2a[1] = 30;
                jokercevresi2a[2] = 38;
                jokercevresi2a[3] = 36;
                break;
            case 38:
                jokercevresi2a[1] = 30;
                jokercevresi2a[2] = 31;
                jokercevresi2a[3] = 39;
                jokercevresi2a[4] = 37;
                break;
            case 39:
                jokercevresi2a[1] = 30;
                jokercevresi2a[2] = 31;
                jokercevresi2a[3] = 32;
                jokercevresi2a[4] = 40;
                jokercevresi2a[5] = 38;
                break;
            case 40:
                jokercevresi2a[1] = 31;
                jokercevresi2a[2] = 32;
                jokercevresi2a[3] = 39;
                break;
        }
    }

    /// <summary>
    /// True when the target cell hc2 holds a finished code, from 31 to 49.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool tamamlanancicekvarmi = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            tamamlanancicekvarmi = true;
        }
        return tamamlanancicekvarmi;
    }
    /// <summary>
    /// Hides the source piece, empties hc1 and adds 10 to hc2, and the material follows the new
    /// merge count. For example, two code-2 pieces give 12 and mat[8]; further merges give 22 with
    /// mat[14], then 32 with mat[20]. Codes of 40 or more keep their material.
    /// </summary>
    void cicegibirlestir()
    {
        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
        hucrekod[hc1] = 0;
        hucrekod[hc2] += 10;
        if (hucrekod[hc2] < 20)
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 6];
        else
            if (hucrekod[hc2] < 30)
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 12];
        else
            if (hucrekod[hc2] < 40)
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 18];


    }

    /// <summary>
    /// Merge rule: 2 when both cells hold 100; 1 when exactly one holds 100 or both hold the same
    /// code; else 0. With 100 at hc2, the code of hc1 is copied into hc2 and the object numbers are
    /// swapped, so cicegibirlestir later hides the code-100 object and keeps the moved piece at
    /// hc2.
    /// </summary>
    int hamleyikontrolet()
    {
        int hamleyikontrolet2 = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            hamleyikontrolet2 = 2;
        }
        else
        {
            if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
            {
                if (hucrekod[hc2] == 100)
                {
                    hucrekod[hc2] = hucrekod[hc1];
                    int hgecici = hucrecicekisimleri[hc1];
                    hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                    hucrecicekisimleri[hc2] = hgecici;
                }
                hamleyikontrolet2 = 1;
            }
            else
            {
                if (hucrekod[hc1] == hucrekod[hc2])
                {
                    hamleyikontrolet2 = 1;
                }
            }
        }
        return hamleyikontrolet2;
    }
    /// <summary>
    /// Checks each finished neighbour of an explosion against the open second-goal cells and marks
    /// matches with 2. Empty list entries hold 0, which matches no listed cell.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool tamamlananciceklerhedef2icindemi = false;
        for (int z = 1; z < 9; z++)
        {
            for (int z2 = 1; z2 <= hedef2sayi; z2++)
            {
                if (jokercevresitamamlanancicek[z] == hedef2[z2])
                {
                    if ((hucrekod[jokercevresitamamlanancicek[z]] % 10) == hedef2kontrol1[z2])
                    {
                        if (hedef2kontrol[z2] == 0)
                        {
                            hedef2kontrol[z2] = 2;
                            tamamlananciceklerhedef2icindemi = true;
                        }
                    }
                }
            }
        }
        return tamamlananciceklerhedef2icindemi;
    }
    /// <summary>
    /// Collects the neighbours holding 31..49 into jokercevresitamamlanancicek from slot 1 and
    /// takes each one's target slot from its colour digit. For example, neighbours with codes 32
    /// and 41 get dizitcy[2] and dizitcy[1]. tamamlananciceksayisi is written only when at least
    /// one is found.
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool jokerincevresindetamamlanancicekvarmi = false;
        int zgecici = 1;
        for (int z = 1; z < 9; z++)
        {
            jokercevresitamamlanancicek[z] = 0;
        }
        for (int z = 1; z <= jokerchs; z++)
        {
            if (hucrekod[jokercevresi[z]] > 30 && hucrekod[jokercevresi[z]] < 50)
            {
                jokerincevresindetamamlanancicekvarmi = true;
                jokercevresitamamlanancicek[zgecici] = jokercevresi[z];
                tamamlananciceksayisi = zgecici;
                zgecici++;
            }
        }
        if (jokerincevresindetamamlanancicekvarmi == true)
        {
            for (int z = 1; z <= tamamlananciceksayisi; z++)
            {
                dizijokertcy[z] = dizitcy[(hucrekod[jokercevresitamamlanancicek[z]] % 10)];
            }
        }
        return jokerincevresindetamamlanancicekvarmi;
    }

    /// <summary>
    /// Empties the finished neighbours without counting them; this path is used when
    /// hedef1yerinegotur is false.
    /// </summary>
    void jokercevresinihucrekodsifirla()
    {
        for (int z = 1; z <= jokerchs; z++)
        {
            if (hucrekod[jokercevresi[z]] > 30 && hucrekod[jokercevresi[z]] < 50)
            {
                hucrekod[jokercevresi[z]] = 0;
            }
        }
    }

    /// <summary>
    /// Counts each finished neighbour for its kind, or for kind 1 when hedefyeriaynimi is set,
    /// clears its code, and plays the effects of the slots hit.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool zemberi1 = false;
        bool zemberi2 = false;
        bool zemberi3 = false;
        bool zemberi4 = false;
        for (int z = 1; z <= jokerchs; z++)
        {
            if (hucrekod[jokercevresi[z]] > 30 && hucrekod[jokercevresi[z]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    zemberi1 = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[(hucrekod[jokercevresi[z]] % 10)]++;
                    if (hucrekod[jokercevresi[z]] % 10 == 1)
                        zemberi1 = true;
                    if (hucrekod[jokercevresi[z]] % 10 == 2)
                        zemberi2 = true;
                    if (hucrekod[jokercevresi[z]] % 10 == 3)
                        zemberi3 = true;
                    if (hucrekod[jokercevresi[z]] % 10 == 4)
                        zemberi4 = true;
                }
                hucrekod[jokercevresi[z]] = 0;
            }
        }
        efekpuantablosunda(zemberi1, zemberi2, zemberi3, zemberi4);
    }

    /// <summary>
    /// Moves the four slot effects to dizitcy[1..4], plays the flagged ones, and rewrites htext1..3
    /// as required/collected, for example 7/2.
    /// </summary>
    void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
    {
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
        GameObject.Find("particlecicektamamlandi3").transform.position = dizitcy[4];
        if (efek1)
            GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        if (efek2)
            GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        if (efek3)
            GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
        if (efek4)
            GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();


        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
        GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
    }

    /// <summary>
    /// Compacts the chain queue towards the front, counts it, then appends every current neighbour
    /// with code 100 and returns whether any was added. The local sayac hides the field of the same
    /// name.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool jokercevresindejokervarmi = false;
        int sayac = 0;
        for (int z = 1; z <= 15; z++)
        {
            if (jokercevjoker[z] > 0)
            {
                sayac++;
                jokercevjoker[sayac] = jokercevjoker[z];
            }
        }
        sayac = 0;
        for (int z = 1; z < 15; z++)
        {
            if (jokercevjoker[z] > 0)
            {
                sayac++;
            }
        }
        for (int z = 1; z < 9; z++)
        {
            if (hucrekod[jokercevresi[z]] == 100)
            {
                sayac++;
                jokercevjoker[sayac] = jokercevresi[z];
                jokercevresindejokervarmi = true;
            }
        }
        return jokercevresindejokervarmi;
    }
    /// <summary>
    /// Moves each finished piece towards its slot while shrinking at 7 per second. Each Lerp starts
    /// from the current position while hiz grows, so the pieces speed up and all arrive once hiz
    /// reaches 1, after about 0.14 seconds. Only the first piece is tested before drm advances.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
        for (int z = 1; z <= tamamlananciceksayisi; z++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[z]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (!hedefyeriaynimi)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[z]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[z]]).transform.position, dizijokertcy[z], hiz);
            }
            else
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[z]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[z]]).transform.position, dizitcy[1], hiz);

        }
        if (!hedefyeriaynimi)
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
    /// Resets scale and progress, and shifts each finished piece by minus its list index on z (-1,
    /// -2, ...), so each one sits at its own depth.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturayar()
    {
        buyukluk = cicekbuyuklugu;
        hiz = 0;
        for (int z = 1; z <= tamamlananciceksayisi; z++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[z]]).transform.Translate(0f, 0f, 0f - z);
        }
    }

    /// <summary>
    /// Grows all finished pieces together at 11 per second.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk += Time.deltaTime * 11;
        for (int z = 1; z <= tamamlananciceksayisi; z++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[z]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }

    /// <summary>
    /// Shrinks at 9 per second and parks each piece once the scale reaches 0. Callers stop at 0 or
    /// at -2.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -= Time.deltaTime * 9;
        for (int z = 1; z <= tamamlananciceksayisi; z++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[z]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[z]]).transform.position = new Vector3(1000f, 1000f, 1000f);
            }
        }
    }

    /// <summary>
    /// Moves the effects jokerefek1..jokerchs from cell s1 to each neighbour in about a second.
    /// When effect 1 arrives, all are parked and drm advances one state.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int z = 1; z <= jokerchs; z++)
        {
            GameObject.Find("jokerefek" + z.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[z]], hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int z = 1; z <= jokerchs; z++)
            {
                GameObject.Find("jokerefek" + z.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            drm++;
        }
    }


    /// <summary>
    /// Starts an explosion at s1. It lists the neighbours, puts one effect per neighbour at s1 and
    /// parks the unused ones up to 8, hides the exploding piece (both moved pieces when c1 is
    /// true), and plays the burst effect at s1.
    /// </summary>
    void ikijokerbirlesti(int s1, bool c1)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int z = 1; z < 9; z++)
        {
            if (jokercevresi[z] > 0)
                jokerchs++;
        }
        for (int z = 1; z <= jokerchs; z++)
        {
            GameObject.Find("jokerefek" + z.ToString()).transform.position = dizihucrenokta[s1];
        }
        for (int z = jokerchs + 1; z <= 8; z++)
        {
            GameObject.Find("jokerefek" + z.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        if (c1)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f, 1000f, 1000f);
            GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        else
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
        GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
    }


    /// <summary>
    /// Raises every neighbour holding 1..49 by one merge. Empty cells and code 100 are skipped.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int z = 1; z <= jokerchs; z++)
        {
            if (jokercevresi[z] > 0 && hucrekod[jokercevresi[z]] < 50 && hucrekod[jokercevresi[z]] > 0)
            {
                ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[z]);
            }
        }
    }

    /// <summary>
    /// Adds 10 and recolours the same way cicegibirlestir does. A finished piece from 31 to 39
    /// becomes 41 to 49, which is still inside the 31..49 range the later checks test, and it keeps
    /// its material.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
    {
        hucrekod[s1] += 10;
        if (hucrekod[s1] < 20)
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 6];
        else
            if (hucrekod[s1] < 30)
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 12];
        else
            if (hucrekod[s1] < 40)
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 18];
    }
    /// <summary>
    /// Drops one random piece into an empty cell of the current section: bolum 0 uses cells 1..40,
    /// 1 uses 23..40, 2 uses 17..22 and 3 uses 1..16. With bugs on the board, bug cells are left
    /// out.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int j = 0;
        int jj = 0;
        int jj1 = 0;
        if (bolum == 0)
        {
            jj = 1;
            jj1 = hs;
        }
        else if (bolum == 1)
        {
            jj = 23;
            jj1 = hs;
        }
        else if (bolum == 2)
        {
            jj = 17;
            jj1 = 22;
        }
        else if (bolum == 3)
        {
            jj = 1;
            jj1 = 16;
        }
        // Clears the candidate list from index 0 to hs.
        for (int z = 0; z <= hs; z++)
        {
            boshucrelerisec[z] = 0;
        }
        for (int z = jj; z <= jj1; z++)
        {
            if (bocekvar == false)
            {
                if (hucrekod[z] == 0)
                {
                    j++;
                    boshucrelerisec[j] = z;
                }
            }
            else
            {
                if (hucrekod[z] == 0 && hucrebocek[z] == 0)
                {
                    j++;
                    boshucrelerisec[j] = z;
                }
            }
        }
        // A piece is dropped only when there are two or more candidates; with one or none nothing
        // is added. For any other bolum, jj and jj1 stay 0, so only index 0 is looked at and
        // nothing is added.
        if (j > 1)
        {
            // Random.Range with int arguments excludes its maximum, so the pick is 1..j.
            j = Random.Range(1, j + 1);
            j = boshucrelerisec[j];
            hucrekod[j] = UnityEngine.Random.Range(1, renksayisi + 1);
            // A coin flip: on 2, jokersirasi rises, and every fourth rise turns the new piece into
            // code 100, so on average one new piece in eight is special.
            switch (UnityEngine.Random.Range(1, 3))
            {
                case 1:
                    break;
                case 2:
                    jokersirasi++;
                    if (jokersirasi % 4 == 0)
                        hucrekod[j] = 100;
                    break;
            }
            if (hucrekod[j] == 100)
            {
                GameObject.Find("c" + hucrecicekisimleri[j]).GetComponent<Renderer>().material = mat[0];
            }
            else
                GameObject.Find("c" + hucrecicekisimleri[j]).GetComponent<Renderer>().material = mat[hucrekod[j]];
            // Uses the object number already held by that empty cell, so no object is shared with
            // another cell.
            GameObject.Find("c" + hucrecicekisimleri[j]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
            switch (hucrekod[j])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
                    break;
            }
            GameObject.Find("c" + hucrecicekisimleri[j].ToString()).GetComponent<MeshRenderer>().enabled = true;
            // Shows the object and puts it on the cell.
            GameObject.Find("c" + hucrecicekisimleri[j].ToString()).transform.position = dizihucrenokta[j];
        }
    }

    /// <summary>
    /// Moves the piece into the empty target and gives the target's old object number to the
    /// source, so the numbers stay one-to-one. For example, moving cell 5 (code 2, object 5) into
    /// empty cell 6 (object 6) leaves cell 6 with code 2 and object 5, and cell 5 with code 0 and
    /// object 6.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int j = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = j;
    }

    /// <summary>
    /// Slides the moved object from hc1 to hc2 at 11 per second, for about 0.09 seconds; drm
    /// advances on arrival.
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
    /// Reverse slide back to hc1; drm advances from 36 to 37 on arrival.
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
    /// Sets the particle start colour from the colour digit of cell s1, and plays the particles
    /// only for codes below 20.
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
        if (hucrekod[s1] < 20)
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Finds the source cell whose object name equals hareketlicicek, then looks up the target for
    /// direction myonu in a fixed table, where 0 means no cell that way. Where a target exists, 3
    /// gives hc1 + 1 and 4 gives hc1 - 1; cell 10 with direction 1 gives 2. If no cell matches the
    /// name, hc1 keeps its last value.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int z = 1; z <= hs; z++)
        {
            if (hareketlicicek == ("c" + hucrecicekisimleri[z].ToString()))
                hc1 = z;
        }

        switch (hc1)
        {
            case 1:
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 9;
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
                        hc2 = 10;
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
                        hc2 = 11;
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
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 5;
                        break;
                    case 4:
                        hc2 = 3;
                        break;
                }
                break;
            case (5):
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 0;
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
                        hc2 = 12;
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
                        hc2 = 13;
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
                        hc2 = 14;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 1;
                        break;
                    case 2:
                        hc2 = 15;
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
                        hc2 = 2;
                        break;
                    case 2:
                        hc2 = 0;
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
                        hc2 = 3;
                        break;
                    case 2:
                        hc2 = 16;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 10;
                        break;
                }
                break;
            case 12:
                switch (myonu)
                {
                    case 1:
                        hc2 = 6;
                        break;
                    case 2:
                        hc2 = 19;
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
                        hc2 = 7;
                        break;
                    case 2:
                        hc2 = 0;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 8;
                        break;
                    case 2:
                        hc2 = 20;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 9;
                        break;
                    case 2:
                        hc2 = 21;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 16:
                switch (myonu)
                {
                    case 1:
                        hc2 = 11;
                        break;
                    case 2:
                        hc2 = 22;
                        break;
                    case 3:
                        hc2 = 17;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 17:
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 23;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 24;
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
                        hc2 = 12;
                        break;
                    case 2:
                        hc2 = 25;
                        break;
                    case 3:
                        hc2 = 0;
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
                        hc2 = 14;
                        break;
                    case 2:
                        hc2 = 26;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 21:
                switch (myonu)
                {
                    case 1:
                        hc2 = 15;
                        break;
                    case 2:
                        hc2 = 27;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 22:
                switch (myonu)
                {
                    case 1:
                        hc2 = 16;
                        break;
                    case 2:
                        hc2 = 29;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 17;
                        break;
                    case 2:
                        hc2 = 0;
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
                        hc2 = 18;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 25;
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
                        hc2 = 19;
                        break;
                    case 2:
                        hc2 = 30;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 20;
                        break;
                    case 2:
                        hc2 = 32;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 27:
                switch (myonu)
                {
                    case 1:
                        hc2 = 21;
                        break;
                    case 2:
                        hc2 = 33;
                        break;
                    case 3:
                        hc2 = 28;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 28:
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 34;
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
                        hc2 = 22;
                        break;
                    case 2:
                        hc2 = 35;
                        break;
                    case 3:
                        hc2 = 0;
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
                        hc2 = 25;
                        break;
                    case 2:
                        hc2 = 38;
                        break;
                    case 3:
                        hc2 = 31;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 31:
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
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
                        hc2 = 26;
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
                        hc2 = 27;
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
                        hc2 = 28;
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
                        hc2 = 29;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 36;
                        break;
                    case 4:
                        hc2 = 34;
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
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 37;
                        break;
                    case 4:
                        hc2 = 35;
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
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 38;
                        break;
                    case 4:
                        hc2 = 36;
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
                        hc2 = 37;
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
        }
        // Clearing myonu lets state 6 detect the next move.
        this.myonu = 0;
    }

    /// <summary>
    /// Takes one life from PlayerPrefs and builds a new board, or returns false and saves nothing
    /// when no life is left. The refill timer canzaman starts only when the count drops to one
    /// below the maximum: with a maximum of 5, going from 5 to 4 starts it, and going from 4 to 3
    /// leaves it alone.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool cansayisinibirAzalt = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can--;
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            if (can == (PlayerPrefs.GetInt("maxcansayisi") - 1))
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
            }
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
            cansayisinibirAzalt = false;
        return cansayisinibirAzalt;
    }
    /// <summary>
    /// Resets the helper components and shows the score table with the current moves and the
    /// required/collected counts.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level73kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level73kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level73kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;

        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;

        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
        GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
    }
    /// <summary>
    /// Parks the first three slot effects and leaves all three stopped; the fourth effect is not
    /// touched.
    /// </summary>
    void efekleri1000gotur()
    {
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();

        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
    }
    /// <summary>
    /// Builds a new board: 70 moves, targets 7, 7, 6 and 2, the goal data, every cell emptied and
    /// given its own object, random base codes, fixed code-100 cells, and the materials and
    /// positions.
    /// </summary>
    void ciceklerinilkhali()
    {
        hamlesayisi = 70;
        hedef1yerinegotur = true;
        hedefyeriaynimi = false;
        bocekvar = false;

        bolum = 0;
        hangihedef = 1;
        hedefcs[1] = 7;
        hedefcs[2] = 7;
        hedefcs[3] = 6;
        hedefcs[4] = 2;
        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;
        reklam15saniye = true;
        hedef2[1] = 9;
        hedef2[2] = 11;
        hedef2[3] = 12;
        hedef2[4] = 14;
        hedef2[5] = 27;
        hedef2[6] = 29;
        hedef2[7] = 30;
        hedef2[8] = 32;
        hedef2kontrol[1] = 0;
        hedef2kontrol[2] = 0;
        hedef2kontrol[3] = 0;
        hedef2kontrol[4] = 0;
        hedef2kontrol[5] = 0;
        hedef2kontrol[6] = 0;
        hedef2kontrol1[1] = 1;
        hedef2kontrol1[2] = 2;
        hedef2kontrol1[3] = 3;
        hedef2kontrol1[4] = 4;
        hedef2kontrol1[5] = 1;
        hedef2kontrol1[6] = 2;
        hedef2kontrol1[7] = 3;
        hedef2kontrol1[8] = 4;
        // Places the second-goal markers on their cells when goal mode is 2.
        if (hangihedef == 2)
        {
            for (int z = 1; z <= hedef2sayi; z++)
            {

                GameObject.Find("hedef2cicek" + z.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                GameObject.Find("hedef2zemincicek" + z.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                GameObject.Find("hedef2cicek" + z.ToString()).transform.position = dizihucrenokta[hedef2[z]];
                GameObject.Find("hedef2zemincicek" + z.ToString()).transform.position = dizihucrenokta[hedef2[z]];
                GameObject.Find("hedef2cicek" + z.ToString()).transform.Translate(0f, 0f, -1f);

                GameObject.Find("hedef2zemincicek" + z.ToString()).transform.Translate(0f, 0f, 0.5f);
            }
        }

        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        for (int z = 1; z <= hs; z++)
        {
            GameObject.Find("c" + z.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        // Every cell gets code 0, no bug, and an object number equal to its own index.
        for (int z = 1; z <= hs; z++)
        {
            GameObject.Find("c" + z.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + z.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
            hucrekod[z] = 0;
            hucrecicekisimleri[z] = z;
            hucrebocek[z] = 0;
        }
        hucrekod[0] = 0;

        // Every cell gets a random base code 1..renksayisi, then 14 fixed cells are set to 100.
        for (int z = 1; z <= hs; z++)
        {
            hucrekod[z] = Random.Range(1, renksayisi + 1);
        }
        hucrekod[1] = 100;
        hucrekod[2] = 100;
        hucrekod[3] = 100;
        hucrekod[6] = 100;
        hucrekod[7] = 100;
        hucrekod[8] = 100;
        hucrekod[17] = 100;
        hucrekod[18] = 100;
        hucrekod[27] = 100;
        hucrekod[28] = 100;
        hucrekod[29] = 100;
        hucrekod[30] = 100;
        hucrekod[31] = 100;
        hucrekod[32] = 100;
        // Puts bugs on six fixed cells, clears their codes, and numbers their objects 1 to 6 in
        // cell order.
        if (bocekvar == true)
        {
            for (int z = 1; z <= hs; z++)
            {
                hucrebocekisimleri[z] = 0;
            }
            hucrebocek[6] = 1;
            hucrebocek[13] = 1;
            hucrebocek[18] = 1;
            hucrebocek[25] = 1;
            hucrebocek[30] = 1;
            hucrebocek[37] = 1;
            int j = 0;
            for (int z = 1; z <= hs; z++)
            {
                if (hucrebocek[z] == 1)
                {
                    hucrekod[z] = 0;
                    j++;
                    hucrebocekisimleri[z] = j;
                }
            }
        }
        for (int z = 1; z <= hs; z++)
        {
            // Material by code: 100 uses mat[0], above 20 mat[k+12], above 10 mat[k+6], and
            // otherwise mat[code]. Only cells with a code above 0 and not 9 are shown.
            if (hucrekod[z] == 100)
            {
                GameObject.Find("c" + z).GetComponent<Renderer>().material = mat[0];
            }
            else
                if (hucrekod[z] > 20)
            {
                GameObject.Find("c" + z).GetComponent<Renderer>().material = mat[hucrekod[z] % 10 + 12];
            }
            else
                if (hucrekod[z] > 10)
            {
                GameObject.Find("c" + z).GetComponent<Renderer>().material = mat[hucrekod[z] % 10 + 6];
            }
            else
                GameObject.Find("c" + z).GetComponent<Renderer>().material = mat[hucrekod[z]];

            if (hucrekod[z] > 0 && hucrekod[z] != 9)
            {
                GameObject.Find("c" + z.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + z.ToString()).transform.position = dizihucrenokta[z];
            }
        }
        for (int z = 1; z <= 12; z++)
        {
            GameObject.Find("bocek" + z.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        // Bug objects are placed in cell order, matching the numbering above.
        int j1 = 1;
        for (int z = 1; z <= hs; z++)
        {
            if (hucrebocek[z] == 1)
            {
                GameObject.Find("bocek" + j1.ToString()).transform.position = dizihucrenokta[z];
                j1++;
            }
        }
        // Start points of the second-goal flights: each listed cell's position, moved 10 back on
        // z.
        for (int z = 1; z <= hedef2sayi; z++)
        {
            gecicibaslangicnokta[z] = dizihucrenokta[hedef2[z]];
            gecicibaslangicnokta[z].z -= 10;
        }
        // Leaves the slot effects parked and stopped for the new board.
        efekleri1000gotur();
    }
}
