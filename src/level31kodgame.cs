/*
 * Runs one level of a 32-cell matching board as a per-frame state machine: Update steps the main
 * state drm from waiting for a move through the slide, merge, joker chain, spawn and move count,
 * then on to the goal check and the out-of-moves or out-of-lives screens. Board state lives in
 * parallel 1-based arrays indexed by cell, and jokercevresi with jokerchs is a neighbour list that
 * several methods overwrite in turn. Three sub-machines at the end of Update animate bocek removal
 * and hedef2 flights while main states wait for them. Lives and their regeneration clock persist
 * in PlayerPrefs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;

public class level31kodgame : MonoBehaviour
{
    /// <summary>
    /// Target positions for completed pieces and hedef2 markers, indexed by colour digit 1..4 with
    /// slot 0 left unused; tamamlananciceklerinyerleri refills slots 1..4 from the htc objects, and
    /// the particle emitters are moved onto slots 1..3 before they play.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi just before the camera jumps to the
    /// out-of-moves panel, and put back by state 60 when play resumes.
    /// </summary>
    Vector3 kameranokta;
    /// <summary>
    /// Camera waypoints: slot 0 is where state 2 puts the camera when bolum is not 1, slots 1 to 3
    /// are the legs of the intro pan in kamerayihareketettir, and slots 3 to 5 are the
    /// stage-to-stage pans run from states 501 and 503.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Required count per colour digit; hedeftamamlandimikontrolet compares slots 1..3 against
    /// hedeftcs, and the HUD shows each pair as required/achieved, e.g. "2/1".
    /// </summary>
    int[] hedefcs = new int[5];
    /// <summary>
    /// Achieved count per colour digit, raised when a completed piece is credited: by
    /// tamamlanancicekyerinegit, by jokercevresindekitamamlanancicekleriyaz or, when
    /// hedef1yerinegotur is false, by the last step of the hedef2 animation.
    /// </summary>
    int[] hedeftcs = new int[5];
    /// <summary>
    /// hedef2 slots 1..6: hedef2 holds each slot's cell, hedef2kontrol its state (0 waiting, 2
    /// animating, 1 done, so a done slot never matches again) and hedef2kontrol1 the colour digit a
    /// completed piece needs to fill it; hedef2cicekyerleri keeps the marker positions read in
    /// Awake.
    /// </summary>
    int[] hedef2 = new int[7]; int[] hedef2kontrol = new int[7]; int[] hedef2kontrol1 = new int[7]; Vector3[] hedef2cicekyerleri = new Vector3[7];
    /// <summary>
    /// Base scale that every shrink animation restores pieces to; the grow steps start from it, so
    /// growing past 4 at 11 per second takes about (4 - 1.3) / 11 ≈ 0.25 s.
    /// </summary>
    float cicekbuyuklugu = 1.3f;//ilk boyutlar icin 1.3 yazilir.
    /// <summary>
    /// True while at least one cell has hucrebocek set; a full scan recomputes it after every bocek
    /// removal. While it is true, spawning skips bocek cells and state 41 detours through state
    /// 400.
    /// </summary>
    bool bocekvar;
    /// <summary>
    /// Sub-states of the three bocek machines: drmbocek runs inside tamamlanancicekyerinegit and
    /// ends at 100, while drmbocek1 and drmbocek2 are stepped at the end of Update and end at 0;
    /// several main states wait for them.
    /// </summary>
    int drmbocek; int drmbocek1; int drmbocek2;
    /// <summary>
    /// Progress values for the hedef2 marker (scale h2buyukluk, lerp factor h2hiz) and for the
    /// bocek shrink and projectile animations; each is reset by the step that starts its animation.
    /// </summary>
    float h2buyukluk; float h2hiz; float hizbocek; float hizbocek2;
    /// <summary>
    /// Stage number; 0 spawns over the whole board, while 1 to 3 limit spawning to a band of cells
    /// and route state 19 through the stage checks at 500 and 502.
    /// </summary>
    int bolum;
    /// <summary>
    /// ky is the intro pan sub-state; hs is the number of board cells, and every per-cell loop runs
    /// 1..hs because index 0 stands for "no cell".
    /// </summary>
    int ky = 1; int hs = 32;
    /// <summary>
    /// World position of each board cell, taken from the scene placement of the c objects in Awake;
    /// pieces, bocek objects and effects are all placed at, or lerped between, these points.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[33];
    /// <summary>
    /// Which numbered c object currently sits on each cell. It starts as the identity and is only
    /// ever changed by swapping two entries, so it stays one-to-one and the object on any cell is
    /// found with "c" + hucrecicekisimleri[cell].
    /// </summary>
    int[] hucrecicekisimleri = new int[33];
    /// <summary>
    /// hucrekod is the piece code per cell: 0 empty, 1..3 a colour, plus 10 per merge level, 100 a
    /// joker; e.g. two 1s merge to 11, two 11s to 21, two 21s to 31, and 31..49 counts as
    /// completed. hucrebocek marks cells held by a bocek (1), and hucrebocekisimleri records which
    /// bocek object sits there.
    /// </summary>
    int[] hucrekod = new int[33]; int[] hucrebocek = new int[33]; int[] hucrebocekisimleri = new int[33];
    /// <summary>
    /// Number of hedef2 slots; loops over the hedef2 arrays run 1..hedef2sayi.
    /// </summary>
    int hedef2sayi = 6;
    /// <summary>
    /// Scratch list of candidate empty cells built by boshucreyeyenicicekata, filled from index 1.
    /// </summary>
    int[] boshucrelerisec = new int[33];
    /// <summary>
    /// Queue of joker cells still to detonate during a chain, slots 1..15, with 0 meaning free;
    /// states 321 and 350 and jokercevresindejokervarmi read and fill it.
    /// </summary>
    int[] jokercevjoker = new int[33];
    /// <summary>
    /// Count of valid entries in jokercevresi, recomputed after every neighbour lookup; loops over
    /// neighbours run 1..jokerchs.
    /// </summary>
    int jokerchs;
    /// <summary>
    /// Number of entries in jokercevresitamamlanancicek, set by
    /// jokerincevresindetamamlanancicekvarmi and read by the joker flight helpers.
    /// </summary>
    int tamamlananciceksayisi;
    /// <summary>
    /// Counts joker coin-flip wins in boshucreyeyenicicekata; every fourth win becomes a joker.
    /// </summary>
    int jokersirasi;
    /// <summary>
    /// Flight target for each completed neighbour, parallel to jokercevresitamamlanancicek.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// jokercevresi is the shared neighbour list (slots 1..8, 0 for none) filled by
    /// jokercevresinibul; jokercevresitamamlanancicek lists the neighbours whose code is in the
    /// completed range.
    /// </summary>
    int[] jokercevresi = new int[9]; int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// Main state, advanced by Update and by helpers that call drm++; it is public, so it can also
    /// be set from outside this class.
    /// </summary>
    public int drm;
    /// <summary>
    /// When true, every completed piece is sent to and credited on target slot 1, whatever its
    /// colour.
    /// </summary>
    bool hedefyeriaynimi;
    /// <summary>
    /// Sub-state of tamamlanancicekyerinegit; state 16 sets it to 1 before state 18 starts calling
    /// that method.
    /// </summary>
    int drm1;
    /// <summary>
    /// State of the hedef2 marker animation at the end of Update; 0 means idle, and states 19, 309
    /// and 330 wait for it.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// hamlesayisi is the number of moves left. The move arrives through the public myonu
    /// (direction 1..4) and hareketlicicek (name of the moved c object), which this class only
    /// reads and clears; hamlezamani is raised while state 6 waits for one.
    /// </summary>
    int hamlesayisi; public bool hamlezamani; public int myonu; public string hareketlicicek;
    /// <summary>
    /// mat[0] is the joker material and mat[1..24] hold six per merge level: level 0 uses
    /// mat[code], level 1 mat[digit + 6], level 2 mat[digit + 12], level 3 mat[digit + 18].
    /// matbocek[1..5] is the bocek material for each bocekseviye.
    /// </summary>
    UnityEngine.Material[] mat = new UnityEngine.Material[25],
        matbocek = new UnityEngine.Material[6];
    /// <summary>
    /// Lives value read from and written back to PlayerPrefs by cansayisinibirAzalt.
    /// </summary>
    int can;
    /// <summary>
    /// Current scale of the pieces in a grow or shrink animation.
    /// </summary>
    float buyukluk;
    /// <summary>
    /// tckodu is the target slot for a completed piece (its colour digit, or 1); hangihedef 2
    /// enables the hedef2 slot checks; bocekseviye runs 1..5 and picks the bocek material.
    /// </summary>
    int tckodu, hangihedef, bocekseviye;
    Material matx;
    /// <summary>
    /// renksayisi bounds spawned colours to 1..renksayisi. hc1 is the cell the move starts from and
    /// hc2 the cell it ends on, with 0 meaning no cell lies in that direction.
    /// </summary>
    int renksayisi, hc1, hc2;
    /// <summary>
    /// Lerp factor or scale shared by whichever animation the main state is running; each state
    /// that starts one sets it first.
    /// </summary>
    float hiz;
    /// <summary>
    /// Frame counter for fixed pauses, e.g. 90 frames before the win screen.
    /// </summary>
    int sayac;
    /// <summary>
    /// Set true for each new attempt so the first out-of-moves panel offers the extra-moves button;
    /// cleared once the panel has been shown.
    /// </summary>
    bool reklam15saniye;
    double fark;
    /// <summary>
    /// Seconds left until the next life during the out-of-lives countdown.
    /// </summary>
    double fark1;
    /// <summary>
    /// Length in seconds of one life regeneration period, read from PlayerPrefs.
    /// </summary>
    int sure;
    /// <summary>
    /// When true, completed pieces fly to their dizitcy target and are credited there; when false
    /// they only shrink away and credit comes solely from the hedef2 slots.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Bocek count from the previous scan; state 400 compares a fresh count against it to see
    /// whether the last move removed any bocek.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// Cell a bocek leaves and the cell it moves to during states 402 to 406.
    /// </summary>
    int bocekhucre1;
    int bocekhucre2;
    /// <summary>
    /// Maps a language name to a caption index; built once on first use and shared by all instances
    /// because it is static.
    /// </summary>
    static Dictionary<string, int> dilsirasi;
    /// <summary>
    /// Start point of each hedef2 marker's flight: the slot cell's position moved 10 units along
    /// negative z.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// From/to cell pairs for the projectiles of drmbocek2, slots 1..16, filled by
    /// jokercevresindetamamlanancicekcevresindebocekvarmi; a from of 0 marks the end of the used
    /// part.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Second neighbour list, so the neighbours of a completed piece can be looked up without
    /// overwriting jokercevresi while a joker chain still needs it.
    /// </summary>
    int[] jokercevresi2a = new int[9];

    /// <summary>
    /// Caches scene data before play: slot marker positions, camera waypoints, the materials, the
    /// target positions and every cell's position. It then parks the c objects at (1000, 1000,
    /// 1000) and hides the HUD until state 2 shows it.
    /// </summary>
    private void Awake()
    {
        drmbocek = 0; drmbocek1 = 0; drmbocek2 = 0;
        hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
        hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
        hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
        hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
        hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
        hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;

        dizicamera[0] = new Vector3(0.33f,-5.1f,-10);//Main menude ki pozisyonu
        dizicamera[1] = new Vector3(0.30f, -11f, -10);
        dizicamera[2] = new Vector3(0.30f, 15f, -10);
        dizicamera[3] = new Vector3(0.30f, -5.00f, -10);
        dizicamera[4] = new Vector3(0.30f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.30f, 11.50f, -10);
        dizicamera[6] = new Vector3(0.30f, 15f, -10);
        // The camera waits far away at this position until state 2 or the intro pan moves it.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10);

        // No input is expected until state 5 raises hamlezamani.
        hamlezamani = false;
        renksayisi = 3;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;
        // Each slot takes the Renderer.material of a template object, which in Unity is that
        // renderer's own material instance; the slot order, not the object names, decides which
        // code gets which material.
        mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
        //yesil
        mat[1] = GameObject.Find("mc1").GetComponent<Renderer>().material;
        mat[2] = GameObject.Find("mc5").GetComponent<Renderer>().material;
        mat[3] = GameObject.Find("mc21").GetComponent<Renderer>().material;
        mat[4] = GameObject.Find("mc9").GetComponent<Renderer>().material;
        mat[5] = GameObject.Find("mc17").GetComponent<Renderer>().material;
        mat[6] = GameObject.Find("mc13").GetComponent<Renderer>().material;
        //sari
        mat[7] = GameObject.Find("mc2").GetComponent<Renderer>().material;
        mat[8] = GameObject.Find("mc6").GetComponent<Renderer>().material;
        mat[9] = GameObject.Find("mc22").GetComponent<Renderer>().material;
        mat[10] = GameObject.Find("mc10").GetComponent<Renderer>().material;
        mat[11] = GameObject.Find("mc18").GetComponent<Renderer>().material;
        mat[12] = GameObject.Find("mc14").GetComponent<Renderer>().material;
        //mavi
        mat[13] = GameObject.Find("mc3").GetComponent<Renderer>().material;
        mat[14] = GameObject.Find("mc7").GetComponent<Renderer>().material;
        mat[15] = GameObject.Find("mc23").GetComponent<Renderer>().material;
        mat[16] = GameObject.Find("mc11").GetComponent<Renderer>().material;
        mat[17] = GameObject.Find("mc19").GetComponent<Renderer>().material;
        mat[18] = GameObject.Find("mc15").GetComponent<Renderer>().material;
        //eflatun
        mat[19] = GameObject.Find("mc4").GetComponent<Renderer>().material;
        mat[20] = GameObject.Find("mc8").GetComponent<Renderer>().material;
        mat[21] = GameObject.Find("mc24").GetComponent<Renderer>().material;
        mat[22] = GameObject.Find("mc12").GetComponent<Renderer>().material;
        mat[23] = GameObject.Find("mc20").GetComponent<Renderer>().material;
        mat[24] = GameObject.Find("mc16").GetComponent<Renderer>().material;

        // Bocek materials for levels 1..5; slot 0 is left empty, and bocekseviye never goes below
        // 1.
        matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;

        // First read of the target positions; state 4 and the end of each stage pan read them
        // again.
        tamamlananciceklerinyerleri();

        // Records each cell's position from the c object that starts on it, then parks that
        // object; this is the only place dizihucrenokta is filled, so the initial scene placement
        // defines the board.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);//ekrandan silinme
        }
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
    /// Copies the positions of htc1..htc4 into dizitcy[1..4], the flight targets for completed
    /// pieces of each colour digit.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;dizitcy[3] = GameObject.Find("htc3").transform.position;dizitcy[4] = GameObject.Find("htc4").transform.position;
    }
    // Use this for initialization
    void Start()
    {
        Destroy(GameObject.Find("materyaller"));//mainmenudeki objeler yok edilir.
    }
    /// <summary>
    /// Intro pan run from state 3, one step per frame: ky 1 lerps the camera from waypoint 1 to 2,
    /// ky 2 holds it for about 10 frames, and ky 3 lerps from 2 to 3 and then advances the main
    /// state to 4.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                // hiz grows by deltaTime / 2, so the first leg takes 2 seconds; Vector3.Lerp
                // clamps t at 1, so the camera lands exactly on the waypoint and the equality test
                // below succeeds.
                hiz += Time.deltaTime / 2.00f;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            // The pause is counted in frames, so its length depends on the frame rate.
            case 2:
                sayac++;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                // The second leg runs four times faster and takes about 0.5 s.
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {

                    // Moves the main state from 3 to 4; Update stops calling this method once drm
                    // is no longer 3.
                    drm++;
                }
                break;
        }
    }
    // Update is called once per frame
    void Update()
    {
       
        // Main state machine, one step per frame. There is no case 0, so the machine idles at 0
        // (its start value, and where a win leaves it) until drm becomes 1. Helpers advance drm
        // with drm++, so pairs such as 9/10, 36/37, 301/302, 306/307, 322/323, 327/328,
        // 402/403/404 and 405/406 must stay consecutive.
        switch (drm)
        {
            #region 0
            // Spends one life; with no life left, the out-of-lives countdown at 200 takes over.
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
            // Shows the HUD, then either runs the intro pan (stage 1) or puts the camera on
            // waypoint 0 and goes straight to play.
            case 2:
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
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
            // Resets the shared fields of the extra-moves button, retry button and ad components
            // before the turn loop starts.
            case 4://drm4
                GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().drm =0;
                GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm = 5;
                break;
            // Start of each turn: refreshes the bocek count if any remain, then opens input.
            case 5:
                if (bocekvar)
                {
                    kalanboceksayisiniyazdir();
                }
                hamlezamani = true;
                drm = 6;
                break;
            #region 
            case 6://yeni hareket sayisi gir
                // Waits until a direction arrives in myonu; hamlezamani is lowered so no second
                // move is taken while this one runs.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            case 7://hareketli cicegin yerini bul hedef hucreyinde kontrol ettir
                #region hareketli cicegin yerini bul
                // Resolves hc1 from the moved object's name and hc2 from the direction, then
                // clears myonu.
                hareketlicicekneredennereye();
				#endregion hareketli cicegin yerini bul
                // hc2 of 0 means no cell lies that way; the turn restarts at state 5 and no move
                // is spent.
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
                // Tints the particle systems of both pieces by colour digit; see
                // cicekparticlerenkbelirle.
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0 )
                {
                    cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;
                drm = 9;
                // Pushes the piece already on hc2 one unit along positive z while the mover slides
                // onto its cell; state 10 moves it back by the same amount, so the two Translate
                // calls must stay paired.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
                break;
            case 9:
                // Slides the moved object from hc1 to hc2; the helper moves the state on to 10 on
                // arrival.
                cicegih1denh2hareketettir();
                break;
            case 10:
                // The checks run in this order: a bocek on hc2 bounces the piece back, an empty
                // hc2 takes the piece, and anything else is tried as a merge.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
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
				#endregion hareketli cicegin yerini bul hedef hucreyinde kontrol ettir
                break;
            #region hareket tipi belirle
            case 15://hareket tipi belirle
                // hamleyikontrolet is called twice. When the target is a joker, the first call
                // copies the mover's code onto hc2 and swaps the object numbers, so the second
                // call sees two equal codes and still returns 1. E.g. code 2 onto a joker: the
                // first call leaves hc2 at 2 and returns 1, and the second compares 2 with 2 and
                // returns 1.
                if (hamleyikontrolet() == 2)//iki joker birlesti
                {
                    drm = 300;
                }
                else if (hamleyikontrolet() == 1)//normal cicek hareketi
                {
                    drm = 16;
                }
                else
                {
                    drm = 35;
                }
                break;
            // Merges hc1 into hc2, then checks whether the result reached the completed range
            // 31..49.
            case 16://cicekleri birlestir
                cicegibirlestir();
                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)//tamamlanmis cicek
                {
                    drm = 17;
                    drm1 = 1;
                }
                else
                {
                    drm = 41;
                }
                break;
            case 17:
                // With hangihedef 2, a completed piece on a waiting hedef2 slot of its colour
                // starts the marker animation before the piece is sent off.
                if (hangihedef == 2)
                {
                    if (tamamlanancicekhedef2icindemi())
                    {
                        drmh2 = 1;
                    }
                    drm = 18;
                }
                else
                {
                    drm = 18;
                }
                break;//hedef2 animasyon bitmesini bekle
            // Calls tamamlanancicekyerinegit every frame; its own sub-state ends by moving the
            // main state to 19.
            case 18:
                tamamlanancicekyerinegit();
                break;
            // Routes by stage after a completed piece or a joker chain. While hangihedef is 2,
            // each branch holds here until the hedef2 animation (drmh2) is idle, so the goal check
            // never runs during that animation.
            case 19:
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
            // Stage 1 ends when cells 23, 25, 26 and 28 are free of bocek; the camera then pans to
            // the next band and bolum becomes 2.
            case 500:
                if (bolum1kontrolet())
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
                kamerabolum1denbolum2ye();
                break;
            // Same as 500 for stage 2, using cells 17, 19, 20 and 22.
            case 502:
                if (bolum2kontrolet())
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
                kamerabolum2denbolum3ye();
                break;
            // Stage 3 has no extra check and goes straight to the goal check.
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
            // Goal check. On success the helper also spends this move, because this path skips
            // state 43, where moves are normally counted.
            case 24://hedef tamamlandi mi?
                if (hedeftamamlandimikontrolet())
                {
                    drm = 25; sayac = 0;
                }
                else
                {
                    drm = 41;
                }
                break;
            // Holds for 90 frames before the win screen so the last animations can be seen.
            case 25://oyun sonu
                sayac++;
                if (sayac > 90)
                {
                    drm++;
                }
                break;
            // Shows the win screen and parks the machine at 0, where Update does nothing.
            case 26:
                hedeftamamlandi();
                drm = 0;
                break;
            #endregion hareket tipi belirle
            // Bounce-back for a move onto a bocek or a non-matching piece: the mover lerps back
            // from hc2 to hc1, and state 37 returns to the turn start without spending a move.
            case 35://bos cicek hareketi geri dondur drm36 geri donecek
                hiz = 0;
                drm = 36;
                break;
            case 36:
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;
            // Move onto an empty cell: the mover's code and object number go to hc2, leaving hc1
            // empty.
            case 40:
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;
                break;
            // With bocek on the board, the move first passes through the bocek level step at 400;
            // both routes end at 42.
            case 41://bocek varsa drm400 e gidecek yoksa devam edecek
                if (bocekvar)
                {
                    drm = 400;
                }
                else
                {
                    drm = 42;
                }
                break;
            // Spawns one new piece into an empty cell of the current stage band.
            case 42:
                boshucreyeyenicicekata();
                drm = 43;
                break;
            // Spends the move and updates the display; at 0 or below, the out-of-moves sequence
            // starts.
            case 43:
                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
                if (hamlesayisi <= 0)
                {
                    sayac = 0;drm = 50;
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
            // Waits about 45 frames before opening the out-of-moves panel; state 52 has no case,
            // so the machine idles there until drm is changed outside this switch.
            case 51:
                sayac++;
                if (sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }
                break;
            // Resume after the extra-moves path: restores the camera saved by
            // hamlesifirlandipenceresi, takes the new move count from the artipuan field of the
            // arti1hamle component, restores the HUD and starts a turn.
            case 60://reklamsonu ad5
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;
                break;
            // No life left: hides the game HUD and shows the retry panel, then state 201 moves the
            // camera there and starts the countdown.
            case 200://cansayisi sifir
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
            case 201:
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200,-10);
                GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 1;
                // sure is the regeneration period; canzaman in PlayerPrefs marks when the current
                // period began.
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;
            case 202:
                string dk = "a"; string sn = "b";
                // Remaining seconds = period - (now - canzaman). The current time goes through
                // ToString and Parse, the same text form in which canzaman is stored.
                fark1 = DateTime.Parse(DateTime.Now.ToString()).Subtract(DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark1 = sure - fark1;
                // The period is over: adds the regenerated lives, drops the ad flag and restarts
                // at state 1, which tries to spend a life again.
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    // Formats the rest as mm:ss. E.g. fark1 = 700: fark1 % 60 = 40 and minutes
                    // (700 - 40) / 60 = 11, giving "11:40"; fark1 = 125 gives 5 s and 2 min, shown
                    // as "02:05" through the leading-zero branches.
                    if (fark1 >= 600)
                    {
                        dk = ((fark1 - (fark1 % 60)) / 60).ToString();
                    }
                    else if (fark1 >= 60)
                    {
                        dk = "0" + ((fark1 - (fark1 % 60)) / 60).ToString();
                    }
                    else
                    {
                        dk = "00";
                    }
                    if ((fark1 % 60) < 10)
                    {
                        sn = "0" + (fark1 % 60).ToString();
                    }
                    else
                    {
                        sn = (fark1 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dk + ":" + sn;
                }
                break;
            #endregion
            // Two jokers met: the queue of pending jokers is cleared, the joker at hc2 detonates
            // with both pieces hidden, and both cells are emptied.
            case 300://jokeri olan cicek yerini belirle
                for(int x = 1;x <= 15; x++)
                {
                    jokercevjoker[x] = 0;
                }   
                //joker ile kendine komsu cicegi birlestir verilen hucreyi yolla
                ikijokerbirlesti(hc2,true);//true hareketli cicek silinsin demek
                // Both codes are zeroed before any neighbour scan, so the two spent jokers cannot
                // be found again as jokers in state 315 or 350.
                hucrekod[hc1] = 0;hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm = 301;
                break;
            // Sends one effect from the joker to each neighbour; the helper advances to 302 on
            // arrival.
            case 301://bom yada engel varmı?
                jokerincevresineefekgonder(hc2);
                break;
            // Every neighbouring colour piece goes up one level (+10); with bocek present,
            // drmbocek1 starts removing bocek from the neighbour cells in parallel.
            case 302://drm303 bom yoksa engel yoksa devam edecek. ikijokeri birlesticevredeki yemisleri buyut 
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar) 
                {
                    drmbocek1 = 1;
                }
                drm = 303;
                break;
            // Collects the neighbours that are now completed, with their targets; if there are
            // none, the chain check at 315 follows.
            case 303://cicegi yerine goturecek tamamlanan varmı ad306 da yukselen islem yapildi geri geliyor
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi())
                {
                    drm = 304;
                }
                else
                {
                    drm = 315;
                }
                break;
            // The hedef2 test must run here, before state 308 clears the completed codes it reads;
            // the pieces are then set at different depths.
            case 304://cicekleri yerine gonder-------------------------------------tamamlanan cicek bocek cevresinde mi?
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
                {
                    drmh2 = 1;
                }
                jokercevresindekicicekleriyerinegoturayar();
                drm = 3040; 
                break;
            // With bocek present, waits for drmbocek1 to finish, then checks the completed pieces'
            // own neighbours for bocek and, if any are found, starts the projectile machine
            // drmbocek2.
            case 3040://bocek cevresindeki cicege vurmamasi icin yukselme animxasyonu
           
                if (bocekvar)
                {
                    if (drmbocek1 == 0)
                    {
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
            // Grows the completed pieces from 1.3 at 11 per second until above 6, about 0.43 s.
            case 305://cicekleri yerine gonder-------------------
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }
                break;
            // Flies the pieces to their targets only when hedef1yerinegotur is set; the helper
            // advances to 307 on arrival.
            case 306://cicekleri yerine gonder-------------------
                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm = 307;
                }
                break;
            // Shrinks at 9 per second and parks each piece once its scale reaches 0.
            case 307://cicekleri yerine gonder-------------------
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0)
                {
                    drm = 308;
                }
                break;
            // Either credits the completed pieces per colour or just clears their codes, matching
            // whether they flew to a target.
            case 308: 
                if (hedef1yerinegotur)
                {
                    jokercevresindekitamamlanancicekleriyaz();
                }
                else
                {
                    jokercevresinihucrekodsifirla();
                }
                drm = 309;
                break;
            // Waits for the hedef2 marker animation to finish.
            case 309:
                if (drmh2 == 0)
                {
                    drm = 315;
                }
                break;
            // Waits for both bocek machines, then continues the chain if the detonated joker had a
            // joker next to it; otherwise it goes to the stage routing at 19.
            case 315:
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
            // Resets the per-joker data before the next detonation, including hc1 and hc2, which
            // are set to 0.
            case 320:
                tamamlananciceksayisi = 0;hc1 = 0;hc2 = 0;
                for (int x = 1; x < 9; x++)
                {
                    jokercevresitamamlanancicek[x] = 0; jokercevresi[x] = 0;
                }
                drm=321;
                break;
            // Detonates the first queued joker. Its slot is freed and its code zeroed before the
            // blast, so it cannot be queued again, and only its own piece is hidden (s2 false). If
            // slot 15 is reached with none found, the chain is over.
            case 321://kalan jokerleri birlestir
                for (int x = 1; x <= 15; x++)
                {
                    if (jokercevjoker[x] > 0)
                    {
                        jhucresi = jokercevjoker[x];
                        jokercevjoker[x] = 0;
                        hucrekod[jhucresi] = 0;
                        //joker ile kendine komsu cicegi birlestir verilen hucreyi yolla
                        ikijokerbirlesti(jhucresi, false);//false hareketli cicek silinmeyecek diyor.
                        hiz = 0;
                        drm = 322;
                        break;
                    }
                    if (x == 15)
                    {
                        drm = 19;
                    }
                }
                break;
            // Same effect flight as state 301, starting from the queued joker's cell.
            case 322://bom yada engel varmı?
                jokerincevresineefekgonder(jhucresi);
                break;
            // Same level-up as state 302; with bocek present, the chain waits at 3230 for
            // drmbocek1 before looking for completed pieces.
            case 323://drm324 bom yoksa engel yoksa devam edecek.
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
                if (drmbocek1 == 0)
                {
                    drm = 324;
                }
                break;
            // As state 303, but the branch with no completed pieces goes straight to queue upkeep
            // at 350.
            case 324://cicegi yerine goturecek tamamlanan varmı ad325 da yukselen islem yapildi geri geliyor
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi())
                {
                    drm = 3250;
                }
                else
                {
                    drm = 350;
                }
                break;
            // As state 3040 for the chained joker; the bocek check waits until drmbocek1 is 0.
            case 3250:
                
                if (bocekvar)
                {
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
            // As state 304: the hedef2 test runs before the codes are cleared, then the pieces are
            // set at different depths.
            case 325://cicekleri yerine gonder-------------------------------------tamamlanan cicek bocek cevresinde mi?
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi() )
                {
                    drmh2 = 1;
                }
                 
                jokercevresindekicicekleriyerinegoturayar();
                drm = 326;
                break;
            case 326://cicekleri yerine gonder-------------------
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 327;
                }
                break;
            case 327://cicekleri yerine gonder-------------------
                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm = 328;
                }
                break;
            // Shrinks further than state 307, down past -2, which gives a longer pause; the pieces
            // were already parked when their scale reached 0.
            case 328://cicekleri yerine gonder-------------------
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < -2)
                {
                    drm = 329;
                }
                break;
            case 329://cicekleri yerine gonder-------------------------------------cicek renklerini ang paneline yaz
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
            // Waits for the hedef2 animation and both bocek machines.
            case 330:
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
                {
                    drm = 350; 
                }
                break;
            // Adds every neighbour still holding a joker code to the first free queue slot
            // (1..14), then clears later duplicates so a joker queued twice detonates once, and
            // loops back to 320.
            case 350:
                for (int x = 1; x <= jokerchs; x++)
                {
                    if (hucrekod[jokercevresi[x]] == 100)
                    {
                        for (int y = 1; y < 15; y++)
                        {
                            if (jokercevjoker[y] == 0)
                            {
                                jokercevjoker[y] = jokercevresi[x];
                                break;
                            }
                        }
                    }
                }
                for (int x = 1; x < 15; x++)//esle olanlari sil
                {
                    for (int y = x + 1; y < 15; y++)
                    {
                        if (jokercevjoker[x] == jokercevjoker[y])
                        {
                            jokercevjoker[y] = 0;
                        }
                    }
                }
                drm = 320;
                break;
            //bocek kopyalama modu
            case 400:
                int hyeskisayisi = boceksayisi;
                boceksayisi = 0;
                for (int x = 1; x <= hs; x++)
                {
                    if (hucrebocek[x] == 1)
                    {
                        boceksayisi++;
                    }
                }
                if (hyeskisayisi == boceksayisi)
                {
                    bocekseviye++;
                    bocekseviyeRengi();
                }
                // At level 5 a bocek moves onto a neighbour and eats the piece there; below 5,
                // play goes on to spawning.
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
            // Repeats every frame until a randomly chosen bocek finds a free neighbour; the helper
            // then advances to 403.
            case 402:
                bocekbaskabirhucreyegitayar();
                break;//hedef hucrey yerlestirme yapilir
            // Slides the bocek object; the helper advances to 404 on arrival.
            case 403:
                bocekbaskabirhucreyegit();
                break;//hedef hucrey yerlestirme yapilir
            // Moves the eaten piece one unit along negative z and seeds the shrink scale at 1.3.
            case 404:
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                hiz = cicekbuyuklugu; drm++;
                break;
            // Shrinks the eaten piece at 5 per second; the helper advances to 406 at scale 0.
            case 405:
                bocekcicegiyesin();//bocek cicegi yiyor
                break;
            case 406:
                //hedef hucrede ki cicegi silen kod yapilir
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
                // Only now does the bocek object number move to the new cell, because the
                // animation in 403 still needed it on the old cell.
                hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1]; hucrebocekisimleri[bocekhucre1] = 0;
                sayac = 0;
                drm = 407;
                break;//hedef hucrede ki cicegi silen node
            case 407:
                sayac++;
                if (sayac > 12)
                {
                    drm = 408;
                }
                break;
            // Resets the level to 1 along with its material, then spawns as after any other move.
            case 408:
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
        }
        // Bocek removal next to a detonated joker. Case 1 checks jokercevresi for bocek; if there
        // are none, the machine ends at once.
        switch (drmbocek1)//bocek yiyor animasyonu
        {
            case 1:
                // This local drm hides the main state field inside this switch, so setting it does
                // not change the main state.
                bool drm = false;
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        drm = true;
                    }
                }
                if (drm)
                {
                    drmbocek1 = 2;
                }
                else
                {
                    drmbocek1 = 0;
                }
                break;
            case 2:
                hizbocek = 1;
                drmbocek1 = 3;
                break;
            case 3:
                // Shrinks the neighbouring bocek objects from scale 1 at 1.5 per second, about
                // 0.67 s.
                hizbocek -= Time.deltaTime * 1.5f;
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek1 = 4;
                }
                break;
            case 4:
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]]).transform.position = new Vector3(1000,1000,1000);
                    }
                }
                drmbocek1 = 5;
                break;
            // Clears occupancy and object numbers for those cells, then rescans the whole board to
            // set bocekvar.
            case 5:
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        hucrebocek[jokercevresi[x]] = 0;
                        hucrebocekisimleri[jokercevresi[x]] = 0;
                    }
                }
                bocekvar = false;
                for (int x = 1; x <= hs; x++)
                {
                    if (hucrebocek[x] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek1 = 0;
                break;
        }
        // Projectile removal of bocek beside completed pieces, using the pairs in
        // bocektopnereden/bocektopnereye: one bocektopgonder object per pair lerps from its
        // completed cell to its bocek cell, then the hit bocek shrink and are removed.
        switch (drmbocek2)//bocek yiyor animasyonu
        {
            case 1:
                int hysayac = 0;
                for (int x = 1; x < 17; x++)
                {
                    if (bocektopnereden[x] > 0)
                    {
                        hysayac++;
                        // Projectiles are numbered in pair order, so bocektopgonder1 belongs to
                        // the first pair.
                        GameObject.Find("bocektopgonder" + hysayac.ToString()).transform.localScale = new Vector3(.3f, .3f, .3f);
                        GameObject.Find("bocektopgonder" + hysayac.ToString()).transform.position = dizihucrenokta[bocektopnereden[x]];
                    }
                }
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
                hysayac = 0;
                // All projectiles share one lerp factor (1 per second), so when the first one
                // arrives, they all have.
                hizbocek2 += Time.deltaTime;
                for (int x = 1; x < 17; x++)
                {
                    if (bocektopnereden[x] > 0)
                    {
                        hysayac++;
                        GameObject.Find("bocektopgonder" + hysayac.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[x]], dizihucrenokta[bocektopnereye[x]], hizbocek2);
                    }
                }
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            // Parks all 16 projectile objects, used or not.
            case 3:
                for (int x = 1; x < 17; x++)
                {
                    GameObject.Find("bocektopgonder" + x.ToString()).transform.position = new Vector3(1000,1000,1000);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                hizbocek2 -= Time.deltaTime * 1.5f;
                for (int x = 1; x < 17; x++)
                {
                    if (bocektopnereye[x] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[x]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }
                if (hizbocek2 <= 0)
                {
                    drmbocek2++;
                }
                break;
            case 5:
                for (int x = 1; x < 17; x++)
                {
                    // A bocek cell can appear in several pairs; once the first pair clears its
                    // object number, the != 0 test skips it for the rest.
                    if (bocektopnereye[x] > 0 && hucrebocekisimleri[bocektopnereye[x]] != 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[x]]).transform.position = new Vector3(1000, 1000, 1000);
                        hucrebocek[bocektopnereye[x]] = 0;
                        hucrebocekisimleri[bocektopnereye[x]] = 0;
                    }
                }
                drmbocek2 = 6;
                break;
            // Rescans to set bocekvar, then returns to idle (0), which states 315 and 330 wait
            // for.
            case 6:
                bocekvar = false;
                for (int x = 1; x <= hs; x++)
                {
                    if (hucrebocek[x] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek2 = 0;
                break;
        }
        // hedef2 marker animation, run for every slot whose hedef2kontrol is 2: it hides the piece
        // on the slot cell, grows the marker, flies it to dizitcy of the slot's colour while
        // shrinking it, shrinks it away, then marks the slot done and credits it.
        switch (drmh2)//hedef2 rengi oluyor ve yukari cikiyor ve hedef2 ye oturuyor
        {
            case 1:
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[x]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[x]]).GetComponent<MeshRenderer>().enabled = false;
                        // Pushes the marker 10 units along positive z as the animation begins.
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.Translate(0, 0, 10);
                        GameObject.Find("hedef2zemincicek" + x.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                h2buyukluk = 1; h2hiz = 0;
                drmh2 = 2;
                break;
            case 2:
                // Grows from 1 at 9 per second until above 5, about 0.44 s.
                h2buyukluk += Time.deltaTime * 9;
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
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
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        // Flies from the slot cell (z minus 10) to the colour target at 5 per
                        // second, about 0.2 s, while shrinking at 4 per second; all markers share
                        // h2hiz, so they land together.
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[x], dizitcy[hedef2kontrol1[x]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + x.ToString()).transform.position == dizitcy[hedef2kontrol1[x]])
                        {
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4:
                // Shrinks the markers away at 10 per second.
                h2buyukluk -= Time.deltaTime * 10;
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk < 0)
                {
                    h2hiz = 0;
                    drmh2 = 5;
                }
                break;
            case 5:
                bool par1 = false; bool par2 = false; bool par3 = false; bool par4 = false;
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        // Marks the slot done (1) so it never matches again, and credits its
                        // colour unless hedef1yerinegotur credits elsewhere. E.g. filling slot 2
                        // (cell 9, colour 2) raises hedeftcs[2] by one, so htext2 shows "2/1" if
                        // it was 0.
                        hedef2kontrol[x] = 1;
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                        if (!hedef1yerinegotur)
                        {
                            hedeftcs[hedef2kontrol1[x]]++;
                        }
                        if (hedef2kontrol1[x] == 1)
                        {
                            par1 = true;
                        }
                        if (hedef2kontrol1[x] == 2)
                        {
                            par2 = true;
                        }
                        if (hedef2kontrol1[x] == 3)
                        {
                            par3 = true;
                        }
                        if (hedef2kontrol1[x] == 4)
                        {
                            par4 = true;
                        }
                    }
                }
                //level2 icin
                GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
                GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
                GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
                //level2 icin

                if (par1)
                {
                    // Plays the emitter of each colour digit 1..3 that was credited in this step.
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
                }
                if (par2)
                {
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                }
                if (par3)
                {
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
                }

                GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
                GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
                GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
                sayac = 0;
                drmh2 = 6;
                break;
            case 6:
                // After 40 frames the emitters are parked and stopped, and the animation returns
                // to idle.
                sayac++;
                if (sayac > 40)
                {
                    GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000,1000,1000);
                    GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
                    drmh2 = 0;
                }
                break;
        }
    }
    /// <summary>
    /// Counts the bocek cells and shows the count in htext1, which otherwise shows the colour-1
    /// goal; it also stores the count that state 400 compares against.
    /// </summary>
    void kalanboceksayisiniyazdir()
    {
        boceksayisi = 0;
        for (int x = 1; x <= hs; x++)
        {
            if (hucrebocek[x] == 1)
            {
                boceksayisi++;
            }
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
    }
    /// <summary>
    /// For each completed piece around the joker, looks up that piece's own neighbours in
    /// jokercevresi2a and records a from/to pair for each neighbour holding a bocek; returns true
    /// if any pair was found. All 16 pair slots are cleared first, and pairs fill from slot 1.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        // This local hs counts pairs and hides the cell-count field inside this method.
        bool drm = false;int hs = 0;
        for (int x = 1; x < 17; x++)
        {
            bocektopnereden[x] = 0;bocektopnereye[x] = 0;
        }
        for (int x = 1;x <= tamamlananciceksayisi; x++)
        {
            for (int x1 = 1; x1 < 9; x1++)
            {
                jokercevresi2a[x1] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[x]);
            for (int y = 1; y < 9; y++)
            {
                if (hucrebocek[jokercevresi2a[y]] == 1)
                {
                    hs++;
                    bocektopnereden[hs] = jokercevresitamamlanancicek[x];bocektopnereye[hs] = jokercevresi2a[y];
                    drm=true;
                }
            }
        }
        return drm;
    }
    /// <summary>
    /// Applies matbocek[bocekseviye] to bocek objects 1..12, each one whether it is on the board or
    /// parked.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int x = 1; x <= 12; x++)
        {
            GameObject.Find("bocek" + x.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }
    /// <summary>
    /// Shrinks the piece on bocekhucre2 at 5 per second from the 1.3 set in state 404, about 0.26
    /// s, then advances the main state.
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
    /// Picks a random bocek cell, then a random neighbour of it. If that neighbour is free of
    /// bocek, the move is written to the arrays at once: the target is marked, its piece code
    /// cleared (that piece will be eaten) and the source freed. Otherwise nothing changes, and
    /// state 402 tries again next frame.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int hysayac = 0;int hyseskisi;
        for (int x = 1;x <= hs; x++)
        {
            if (hucrebocek[x] == 1)
            {
                hysayac++;
            }
        }
        // Random.Range with ints excludes the upper bound, so this yields 1..hysayac; the second
        // loop then walks to the hyseski-th bocek cell in cell order.
        hyseskisi = UnityEngine.Random.Range(1, hysayac + 1);
        hysayac = 0;
        for (int x = 1; x <= hs; x++)
        {
            if (hucrebocek[x] == 1)
            {
                hysayac++;
                if (hysayac == hyseskisi)
                {
                    bocekhucre1 = x;
                    break;
                }
            }
        }
        bocegincevresinibul(bocekhucre1);
        if (hucrebocek[bocekhucre2] == 0)
        {
            hucrebocek[bocekhucre2] = 1;
            hucrekod[bocekhucre2] = 0; hucrebocek[bocekhucre1] = 0;
            hiz = 0; drm++;
        }
    }
    /// <summary>
    /// Lerps the bocek object still recorded on bocekhucre1 at 5 per second, about 0.2 s, and
    /// advances on arrival.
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
    /// Fills jokercevresi with the neighbours of s1, counts them into jokerchs and picks one at
    /// random as bocekhucre2, overwriting the shared neighbour list.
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
            {
                jokerchs++;
            }
        }
        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
    }
    /// <summary>
    /// Pans from waypoint 3 to 4 at 2 per second (0.5 s), then re-reads the htc target positions
    /// and goes to the goal check.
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
    /// Same as kamerabolum1denbolum2ye, for waypoints 4 to 5.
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
    /// Returns true, and marks the slot as animating (2), when hc2 holds a completed piece on a
    /// waiting hedef2 slot whose colour digit matches; e.g. code 31 on cell 6 matches slot 1
    /// (colour 1).
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool drm = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int x = 1; x <= hedef2sayi; x++)
            {
                if (hc2 == hedef2[x] && hedef2kontrol[x] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[x])
                {
                    hedef2kontrol[x] = 2;
                    drm = true;
                }
            }
        }
        return drm;
    }
    /// <summary>
    /// Overwrites dizitcy[1..3] with fixed coordinates for stage 1 or 2; other stages leave them
    /// unchanged.
    /// </summary>
    void tamamlanancicekyerinibelirle()//1.level icin level yelpazesi tamamlanan cicekleri sirasiyla 0 1 2 3 olarak altaki koda gonder.
    {
        if (bolum == 1)
        {
            dizitcy[1] = new Vector3(-5.87f, -.11f, -8); dizitcy[2] = new Vector3(-5.87f, -1.81f, -8); dizitcy[3] = new Vector3(-5.87f, -3.3f, -8);
        }
        else if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8); dizitcy[2] = new Vector3(-5.87f, 8.74f, -8); dizitcy[3] = new Vector3(-5.87f, 7.16f, -8);
        }
    }

    /// <summary>
    /// Out-of-lives screen: hides the board HUD and the extra-moves button, and shows the retry
    /// panel, its text and the lives display.
    /// </summary>
    void ilkAcilisCanSayisiSifir()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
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
    /// Reverses hamlesifirlandipenceresi: shows the moves and goal HUD again and hides the
    /// out-of-moves panel, the retry button and the lives display.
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
    /// Out-of-moves panel: saves and moves the camera, swaps the HUD for the panel, sets the retry
    /// caption for the stored language, and arms either the extra-moves button (the first time in
    /// this attempt) or the retry button.
    /// </summary>
    void hamlesifirlandipenceresi()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

        // Saved so that state 60 can return to the board.
        kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200,-10);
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
        
        string dilsecimi = PlayerPrefs.GetString("dilsecimi");
        if (dilsecimi!=null) {
            // Built on first use; an unknown language key leaves the caption as set just above.
            if (dilsirasi==null) {
                dilsirasi = new Dictionary<string, int> (5);
                dilsirasi.Add ("ingilizce", 0);
                dilsirasi.Add ("isponyalca", 1);
                dilsirasi.Add ("almanca", 2);
                dilsirasi.Add ("cince", 3);
                dilsirasi.Add ("rusca", 4);
            }
            int dilkodu;
            if(dilsirasi.TryGetValue (dilsecimi, out dilkodu)){
                switch (dilkodu) {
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
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
                    break;
                case 4:
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
                    break;
                }
            }
        }
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = (PlayerPrefs.GetInt("cansayisi")).ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
        // reklam15saniye is true only for the first out-of-moves panel after each setup, so the
        // extra-moves offer appears once per attempt.
        if (reklam15saniye) 
        { 
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;

            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm1 = 1;
        }
        reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
        // Adds any regenerated lives before deciding which mode the retry component gets: drm 1
        // with no lives left, 50 otherwise.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm = 50;
        }
    }
    /// <summary>
    /// Adds one life for every full regeneration period since canzaman, up to maxcansayisi, and
    /// moves canzaman forward by those periods while keeping the part of a period already elapsed.
    /// Nothing changes at full lives or before one period has passed.
    /// </summary>
    void cansayisinihesapla()
    {
        
        int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
        int cansure = PlayerPrefs.GetInt("cansure");
        if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
        {
            double fark = DateTime.Parse(DateTime.Now.ToString()).Subtract(DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // Splits the elapsed time into whole periods and a remainder. E.g. period 600 and
            // elapsed 1500: remainder 300 and 2 periods, so canzaman becomes now minus 300 s and
            // lives rise by 2, capped at the maximum.
            var kalan = (fark % cansure);
            fark -= kalan;
            fark = fark / cansure;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)kalan).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcansayisi)
                {
                    fark = maxcansayisi;
                }
                PlayerPrefs.SetInt("cansayisi", (int)(fark));
            }
        }
    }
    /// <summary>
    /// Win screen: moves the camera to the result area, destroys the board and HUD objects, shows
    /// the result panel and continue button, and plays the star particles.
    /// </summary>
    void hedeftamamlandi()
    {
        GameObject.Find("Main Camera").transform.position = new Vector3(-231, 3.8f, -10);
        Destroy(GameObject.Find("cicekler"));
        Destroy(GameObject.Find("hedefiyaz"));
        Destroy(GameObject.Find("hedefyazilari"));
        Destroy(GameObject.Find("puantablosu"));
        Destroy(GameObject.Find("particlecicektamamlandi"));
        Destroy(GameObject.Find("particlecicektamamlandi1"));

        GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// True when none of cells 23, 25, 26 and 28 holds a bocek.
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
    /// True when none of cells 17, 19, 20 and 22 holds a bocek.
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
    /// The goal is met when each of colour digits 1..3 has at least the required count; e.g.
    /// required 2,2,2 against achieved 2,3,2 is met. On success the method spends one move and
    /// updates the display.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool drm = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2] && hedefcs[3] <= hedeftcs[3])
        {
            drm = true;
        }
        if (drm)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return drm;
    }
    /// <summary>
    /// Animates one completed piece on hc2 while clearing bocek around it in parallel. drm1 runs
    /// the piece: lift, grow, optional flight to its target, shrink, then optional credit and
    /// particles. drmbocek runs the bocek clearing. The piece's last step waits for drmbocek to
    /// reach 100 before moving the main state to 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            #region hareketli cicegi tamamlanan ciceklerin yerine goturduk
            case 1:
                // Colour digit of the completed code, e.g. 32 gives 2; the cell is emptied at
                // once.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Moves the piece 8 units along negative z before it starts to grow.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x,
                                                                                                             GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y,
                                                                                                             GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                if (hedefyeriaynimi)
                {
                    tckodu = 1;
                }
                // Starts the bocek clearing alongside the piece animation.
                drmbocek = 1;
                drm1++;
                break;
            case 2:
                // Grows from 1.3 at 11 per second; passing 4 takes about 0.25 s.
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
                // With hedef1yerinegotur, lerps from the cell to dizitcy[tckodu] at 5 per second
                // while shrinking; otherwise skips straight to the shrink.
                if (hedef1yerinegotur)
                {
                    hiz += Time.deltaTime * 5;
                    buyukluk -= Time.deltaTime * 4;
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
                    if (GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu])
                    {
                        drm1 = 5;
                    }
                }
                else //level 2 icin olmayan icin aşagidaki kod gerekli
                {
                    drm1 = 5;
                }
                break;
            case 5:
                // Shrinks at 8 per second, then parks the piece and restores its scale to 1.3.
                // Credit (steps 6 and 7) only follows a flight; without one, the piece goes
                // straight to the wait in step 8.
                buyukluk -= Time.deltaTime * 8;
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    if (hedef1yerinegotur)
                    {
                        drm1++;
                    }
                    else
                    {
                        drm1=8;
                    }
                }
                else
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                }
                break;
            #endregion hareketli cicegi tamamlanan ciceklerin yerine goturduk
            case 6:
                // Credits the target colour and plays that colour's emitter.
                hedeftcs[tckodu]++;
                bool par1 = false; bool par2 = false; bool par3 = false; bool par4 = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
                if (tckodu == 1)
                {
                    par1 = true;
                }
                else if (tckodu == 2)
                {
                    par2 = true;
                }
                if (tckodu == 3)
                {
                    par3 = true;
                }
                if (tckodu == 4)
                {
                    par4 = true;
                }
                //level2 icin
                GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
                GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
                GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
                //level2 icin
                if (par1)
                {
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
                }
                if (par2)
                {
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                }
                if (par3)
                {
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
                }
                GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
                GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
                GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
                sayac = 0;
                drm1++;
                break;
            case 7:
                sayac++;
                if (sayac > 40)
                {
                    GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
                    drm1++;
                }
                break;
            case 8:
                // Waits until the bocek clearing signals 100, then hands control back to the main
                // state at 19 and resets drmbocek.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }
        // drmbocek finds the neighbours of hc2. If none holds a bocek, it goes straight to done
        // (20, then 100). Otherwise it flies a bocektop from hc2 to each bocek, shrinks and parks
        // those bocek objects, clears their cells and rescans bocekvar.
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
                // jokerchs counts the neighbours, and drmx notes whether any of them holds a
                // bocek.
                jokerchs = 0;
                bool drmx = false;
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        drmx = true;
                    }
                    if (jokercevresi[x] > 0)
                    {
                        jokerchs++;
                    }
                }
                if (drmx)
                {
                    drmbocek = 4;
                }
                else
                {
                    drmbocek = 20;
                }
                break;
            case 4:
                int hysayac = 0;
                // bocektop objects are numbered in the order the bocek neighbours appear, starting
                // at 1.
                for (int x = 1; x <= jokerchs; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        hysayac++;
                        GameObject.Find("bocektop" + hysayac.ToString()).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
                hizbocek += Time.deltaTime;
                // All projectiles share hizbocek (1 per second); the arrival of the first one,
                // tracked by hyseski and hysayac1, ends the flight.
                hysayac = 0; int hysayac1 = 0; int hyseski=1;
                for (int x = 1; x <= jokerchs; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        hysayac++;
                        GameObject.Find("bocektop" + hysayac.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[x]], hizbocek);
                        if (hysayac1 == 0)
                        {
                            hysayac1 = jokercevresi[x];hyseski = hysayac;
                        }
                    }
                }
                if (GameObject.Find("bocektop" + hyseski).transform.position == dizihucrenokta[hysayac1])
                {
                    drmbocek = 41;
                }
                break;
            // Parks bocektop1..jokerchs, which covers every projectile placed in step 4.
            case 41:for (int x = 1; x <= jokerchs; x++)
                {
                    GameObject.Find("bocektop" + x.ToString()).transform.position = new Vector3(1000,1000,1000);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            // Shrinks every bocek object on a neighbour cell at 1.5 per second.
            case 5:
                hizbocek -= Time.deltaTime * 1.5f;
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocekisimleri[jokercevresi[x]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek = 6;
                }
                break;
            // Parks those bocek objects at normal scale and frees their cells.
            case 6:
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocekisimleri[jokercevresi[x]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    }
                }
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        hucrebocek[jokercevresi[x]] = 0;
                    }
                }
                drmbocek = 8;
                break;
            case 8:
                bocekvar = false;
                // The bound is x <= hs, so cell 32 is scanned too, like the other bug recounts.
                for (int x = 1; x <= hs; x++)
                {
                    if (hucrebocek[x] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek = 20;
                break;
            // 100 is the done value that step 8 of drm1 waits for.
            case 20:
                drmbocek = 100;
                break;
        }
    }
    /// <summary>
    /// Clears slots 1..8 so that a shorter list from the next lookup leaves no entries from the
    /// previous one.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int x = 1; x < 9; x++)
        {
            jokercevresi[x] = 0;
        }
    }
    /// <summary>
    /// Fixed neighbour table of the 32-cell board, written into jokercevresi from slot 1; slots
    /// past the list keep their old values, so callers clear first. Each list holds the cells one
    /// move away plus further adjacent cells: cell 6 lists 1, 2, 7, 12, 11, 5, while a move from 6
    /// reaches 2, 11, 7 and 5.
    /// </summary>
    void jokercevresinibul(int s1)
    {
        switch (s1)
        {
            case 1:
                jokercevresi[1] = 2;
                jokercevresi[2] = 6;
                jokercevresi[3] = 5;
                break;
            case 2:
                jokercevresi[1] = 7;
                jokercevresi[2] = 6;
                jokercevresi[3] = 5;
                jokercevresi[4] = 1;
                break;
            case 3:
                jokercevresi[1] = 4;
                jokercevresi[2] = 10;
                jokercevresi[3] = 9;
                jokercevresi[4] = 8;
                break;
            case 4:
                jokercevresi[1] = 10;
                jokercevresi[2] = 9;
                jokercevresi[3] = 3;
                break;
            case 5:
                jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 6;
                jokercevresi[4] = 11;
                break;
            case 6:
                jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 7;
                jokercevresi[4] = 12;
                jokercevresi[5] = 11;
                jokercevresi[6] = 5;
                break;
            case 7:
                jokercevresi[1] = 2;
                jokercevresi[2] = 13;
                jokercevresi[3] = 12;
                jokercevresi[4] = 11;
                jokercevresi[5] = 6;
                break;
            case 8:
                jokercevresi[1] = 3;
                jokercevresi[2] = 9;
                jokercevresi[3] = 16;
                jokercevresi[4] = 15;
                jokercevresi[5] = 14;
                break;
            case 9:
                jokercevresi[1] = 3;
                jokercevresi[2] = 4;
                jokercevresi[3] = 10;
                jokercevresi[4] = 16;
                jokercevresi[5] = 15;
                jokercevresi[6] = 8;
                break;
            case 10:
                jokercevresi[1] = 3;
                jokercevresi[2] = 4;
                jokercevresi[3] = 16;
                jokercevresi[4] = 9;
                break;
            case 11:
                jokercevresi[1] = 5;
                jokercevresi[2] = 6;
                jokercevresi[3] = 7;
                jokercevresi[4] = 12;
                jokercevresi[5] = 18;
                jokercevresi[6] = 17;
                break;
            case 12:
                jokercevresi[1] = 6;
                jokercevresi[2] = 7;
                jokercevresi[3] = 13;
                jokercevresi[4] = 19;
                jokercevresi[5] = 18;
                jokercevresi[6] = 17;
                jokercevresi[7] = 11;
                break;
            case 13:
                jokercevresi[1] = 7;
                jokercevresi[2] = 14;
                jokercevresi[3] = 20;
                jokercevresi[4] = 19;
                jokercevresi[5] = 18;
                jokercevresi[6] = 12;
                break;
            case 14:
                jokercevresi[1] = 8;
                jokercevresi[2] = 15;
                jokercevresi[3] = 21;
                jokercevresi[4] = 20;
                jokercevresi[5] = 19;
                jokercevresi[6] = 13;
                break;
            case 15:
                jokercevresi[1] = 8;
                jokercevresi[2] = 9;
                jokercevresi[3] = 16;
                jokercevresi[4] = 22;
                jokercevresi[5] = 21;
                jokercevresi[6] = 20;
                jokercevresi[7] = 14;
                break;
            case 16:
                jokercevresi[1] = 8;
                jokercevresi[2] = 9;
                jokercevresi[3] = 10;
                jokercevresi[4] = 22;
                jokercevresi[5] = 21;
                jokercevresi[6] = 15;
                break;
            case 17:
                jokercevresi[1] = 11;
                jokercevresi[2] = 12;
                jokercevresi[3] = 18;
                jokercevresi[4] = 25;
                jokercevresi[5] = 24;
                jokercevresi[6] = 23;
                break;
            case 18:
                jokercevresi[1] = 11;
                jokercevresi[2] = 12;
                jokercevresi[3] = 13;
                jokercevresi[4] = 19;
                jokercevresi[5] = 25;
                jokercevresi[6] = 24;
                jokercevresi[7] = 17;
                break;
            case 19:
                jokercevresi[1] = 12;
                jokercevresi[2] = 13;
                jokercevresi[3] = 14;
                jokercevresi[4] = 20;
                jokercevresi[5] = 25;
                jokercevresi[6] = 18;
                break;
            case 20:
                jokercevresi[1] = 13;
                jokercevresi[2] = 14;
                jokercevresi[3] = 15;
                jokercevresi[4] = 21;
                jokercevresi[5] = 26;
                jokercevresi[6] = 19;
                break;
            case 21:
                jokercevresi[1] = 14;
                jokercevresi[2] = 15;
                jokercevresi[3] = 16;
                jokercevresi[4] = 22;
                jokercevresi[5] = 27;
                jokercevresi[6] = 26;
                jokercevresi[7] = 20;
                break;
            case 22:
                jokercevresi[1] = 15;
                jokercevresi[2] = 16;
                jokercevresi[3] = 28;
                jokercevresi[4] = 27;
                jokercevresi[5] = 26;
                jokercevresi[6] = 21;
                break;
            case 23:
                jokercevresi[1] = 17;
                jokercevresi[2] = 24;
                jokercevresi[3] = 30;
                jokercevresi[4] = 29;
                break;
            case 24:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 25;
                jokercevresi[4] = 30;
                jokercevresi[5] = 29;
                jokercevresi[6] = 23;
                break;
            case 25:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 19;
                jokercevresi[4] = 30;
                jokercevresi[5] = 24;
                break;
            case 26:
                jokercevresi[1] = 20;
                jokercevresi[2] = 21;
                jokercevresi[3] = 22;
                jokercevresi[4] = 27;
                jokercevresi[5] = 31;
                break;
            case 27:
                jokercevresi[1] = 21;
                jokercevresi[2] = 22;
                jokercevresi[3] = 28;
                jokercevresi[4] = 32;
                jokercevresi[5] = 31;
                jokercevresi[6] = 26;
                break;
            case 28:
                jokercevresi[1] = 22;
                jokercevresi[2] = 32;
                jokercevresi[3] = 31;
                jokercevresi[4] = 27;
                break;
            case 29:
                jokercevresi[1] = 23;
                jokercevresi[2] = 24;
                jokercevresi[3] = 30;
                break;
            case 30:
                jokercevresi[1] = 23;
                jokercevresi[2] = 24;
                jokercevresi[3] = 25;
                jokercevresi[4] = 29;
                break;
            case 31:
                jokercevresi[1] = 26;
                jokercevresi[2] = 27;
                jokercevresi[3] = 28;
                jokercevresi[4] = 32;
                break;
            case 32:
                jokercevresi[1] = 27;
                jokercevresi[2] = 28;
                jokercevresi[3] = 31;
                break;
        }
    }
    /// <summary>
    /// Same table written into jokercevresi2a, so a completed piece's neighbours can be read while
    /// jokercevresi still holds the joker's.
    /// </summary>
    void jokercevresinibul1(int s1)
    {
        switch (s1)
        {
            case 1:
                jokercevresi2a[1] = 2;
                jokercevresi2a[2] = 6;
                jokercevresi2a[3] = 5;
                break;
            case 2:
                jokercevresi2a[1] = 7;
                jokercevresi2a[2] = 6;
                jokercevresi2a[3] = 5;
                jokercevresi2a[4] = 1;
                break;
            case 3:
                jokercevresi2a[1] = 4;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 9;
                jokercevresi2a[4] = 8;
                break;
            case 4:
                jokercevresi2a[1] = 10;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 3;
                break;
            case 5:
                jokercevresi2a[1] = 1;
                jokercevresi2a[2] = 2;
                jokercevresi2a[3] = 6;
                jokercevresi2a[4] = 11;
                break;
            case 6:
                jokercevresi2a[1] = 1;
                jokercevresi2a[2] = 2;
                jokercevresi2a[3] = 7;
                jokercevresi2a[4] = 12;
                jokercevresi2a[5] = 11;
                jokercevresi2a[6] = 5;
                break;
            case 7:
                jokercevresi2a[1] = 2;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 12;
                jokercevresi2a[4] = 11;
                jokercevresi2a[5] = 6;
                break;
            case 8:
                jokercevresi2a[1] = 3;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 16;
                jokercevresi2a[4] = 15;
                jokercevresi2a[5] = 14;
                break;
            case 9:
                jokercevresi2a[1] = 3;
                jokercevresi2a[2] = 4;
                jokercevresi2a[3] = 10;
                jokercevresi2a[4] = 16;
                jokercevresi2a[5] = 15;
                jokercevresi2a[6] = 8;
                break;
            case 10:
                jokercevresi2a[1] = 3;
                jokercevresi2a[2] = 4;
                jokercevresi2a[3] = 16;
                jokercevresi2a[4] = 9;
                break;
            case 11:
                jokercevresi2a[1] = 5;
                jokercevresi2a[2] = 6;
                jokercevresi2a[3] = 7;
                jokercevresi2a[4] = 12;
                jokercevresi2a[5] = 18;
                jokercevresi2a[6] = 17;
                break;
            case 12:
                jokercevresi2a[1] = 6;
                jokercevresi2a[2] = 7;
                jokercevresi2a[3] = 13;
                jokercevresi2a[4] = 19;
                jokercevresi2a[5] = 18;
                jokercevresi2a[6] = 17;
                jokercevresi2a[7] = 11;
                break;
            case 13:
                jokercevresi2a[1] = 7;
                jokercevresi2a[2] = 14;
                jokercevresi2a[3] = 20;
                jokercevresi2a[4] = 19;
                jokercevresi2a[5] = 18;
                jokercevresi2a[6] = 12;
                break;
            case 14:jokercevresi2a[1] = 8;
                jokercevresi2a[2] = 15;
                jokercevresi2a[3] = 21;
                jokercevresi2a[4] = 20;
                jokercevresi2a[5] = 19;
                jokercevresi2a[6] = 13;
                break;
            case 15:
                jokercevresi2a[1] = 8;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 16;
                jokercevresi2a[4] = 22;
                jokercevresi2a[5] = 21;
                jokercevresi2a[6] = 20;
                jokercevresi2a[7] = 14;
                break;
            case 16:
                jokercevresi2a[1] = 8;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 10;
                jokercevresi2a[4] = 22;
                jokercevresi2a[5] = 21;
                jokercevresi2a[6] = 15;
                break;
            case 17:
                jokercevresi2a[1] = 11;
                jokercevresi2a[2] = 12;
                jokercevresi2a[3] = 18;
                jokercevresi2a[4] = 25;
                jokercevresi2a[5] = 24;
                jokercevresi2a[6] = 23;
                break;
            case 18:
                jokercevresi2a[1] = 11;
                jokercevresi2a[2] = 12;
                jokercevresi2a[3] = 13;
                jokercevresi2a[4] = 19;
                jokercevresi2a[5] = 25;
                jokercevresi2a[6] = 24;
                jokercevresi2a[7] = 17;
                break;
            case 19:
                jokercevresi2a[1] = 12;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 14;
                jokercevresi2a[4] = 20;
                jokercevresi2a[5] = 25;
                jokercevresi2a[6] = 18;
                break;
            case 20:
                jokercevresi2a[1] = 13;
                jokercevresi2a[2] = 14;
                jokercevresi2a[3] = 15;
                jokercevresi2a[4] = 21;
                jokercevresi2a[5] = 26;
                jokercevresi2a[6] = 19;
                break;
            case 21:
                jokercevresi2a[1] = 14;
                jokercevresi2a[2] = 15;
                jokercevresi2a[3] = 16;
                jokercevresi2a[4] = 22;
                jokercevresi2a[5] = 27;
                jokercevresi2a[6] = 26;
                jokercevresi2a[7] = 20;
                break;
            case 22:
                jokercevresi2a[1] = 15;
                jokercevresi2a[2] = 16;
                jokercevresi2a[3] = 28;
                jokercevresi2a[4] = 27;
                jokercevresi2a[5] = 26;
                jokercevresi2a[6] = 21;
                break;
            case 23:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 24;
                jokercevresi2a[3] = 30;
                jokercevresi2a[4] = 29;
                break;
            case 24:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 25;
                jokercevresi2a[4] = 30;
                jokercevresi2a[5] = 29;
                jokercevresi2a[6] = 23;
                break;
            case 25:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 19;
                jokercevresi2a[4] = 30;
                jokercevresi2a[5] = 24;
                break;
            case 26:
                jokercevresi2a[1] = 20;
                jokercevresi2a[2] = 21;
                jokercevresi2a[3] = 22;
                jokercevresi2a[4] = 27;
                jokercevresi2a[5] = 31;
                break;
            case 27:
                jokercevresi2a[1] = 21;
                jokercevresi2a[2] = 22;
                jokercevresi2a[3] = 28;
                jokercevresi2a[4] = 32;
                jokercevresi2a[5] = 31;
                jokercevresi2a[6] = 26;
                break;
            case 28:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 32;
                jokercevresi2a[3] = 31;
                jokercevresi2a[4] = 27;
                break;
            case 29:
                jokercevresi2a[1] = 23;
                jokercevresi2a[2] = 24;
                jokercevresi2a[3] = 30;
                break;
            case 30:
                jokercevresi2a[1] = 23;
                jokercevresi2a[2] = 24;
                jokercevresi2a[3] = 25;
                jokercevresi2a[4] = 29;
                break;
            case 31:
                jokercevresi2a[1] = 26;
                jokercevresi2a[2] = 27;
                jokercevresi2a[3] = 28;
                jokercevresi2a[4] = 32;
                break;
            case 32:
                jokercevresi2a[1] = 27;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 31;
                break;
        }
    }
    /// <summary>
    /// True when hc2 holds a completed code (31..49).
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool drm = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)//cicekler tutuyor
        {
            drm = true;
        }
        return drm;
    }
    /// <summary>
    /// Merges hc1 into hc2: hides hc1's object, empties hc1 and raises hc2 by one level, then picks
    /// that level's material by colour digit. E.g. 11 becomes 21 and gets mat[1 + 12] = mat[13];
    /// codes of 40 and above keep their material.
    /// </summary>
    void cicegibirlestir()
    {
        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
        hucrekod[hc1] = 0;
        hucrekod[hc2] += 10;
        if (hucrekod[hc2] < 20)//1 bom yok
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 6];
        }
        else if (hucrekod[hc2] < 30)//2 bom var
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 12];
        }
        else if (hucrekod[hc2] < 40)//3 4 bom var
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 18];
        }
    }
    /// <summary>
    /// Classifies the move: 2 for a joker onto a joker, 1 for a joker with anything else or for two
    /// equal codes (same colour and same level), 0 otherwise.
    /// </summary>
    int hamleyikontrolet()
    {
        int drm = 0; ;
        if (hucrekod[hc1]==100 && hucrekod[hc2]==100)
        {
            drm = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)//joker varsa
        {
            // Mover onto a joker: hc2 takes the mover's code and the two object numbers swap, so
            // cicegibirlestir hides the joker object now recorded on hc1 and raises the mover's
            // object on hc2. A joker moving onto a colour needs no swap: the joker object on hc1
            // is hidden and the colour goes up a level.
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int a = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = a;
            }
            drm = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])//cicekler ayni renkte mi???????
        {
            drm = 1;
        }
        return drm;
    }
    /// <summary>
    /// Marks as animating every waiting hedef2 slot that holds one of the completed neighbours with
    /// the matching colour digit; empty list slots are 0, which equals none of the slot cells set
    /// in ciceklerinilkhali.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool drm = false;
        for (int x1 = 1;x1<9;x1++)
        {
            for (int x = 1; x <= hedef2sayi; x++)
            {
                if (jokercevresitamamlanancicek[x1] == hedef2[x] && hucrekod[jokercevresitamamlanancicek[x1]] % 10 == hedef2kontrol1[x] && hedef2kontrol[x] == 0)
                {
                    hedef2kontrol[x] = 2;
                    drm = true;
                }
            }
        }
        return drm;
    }
    /// <summary>
    /// Collects, in neighbour order, the completed neighbours of the current joker and sets each
    /// one's flight target to dizitcy of its colour digit; e.g. code 43 gives dizitcy[3].
    /// tamamlananciceksayisi is only written when at least one is found.
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool drm = false; int dsn = 1;
        //ilk olarak dizimizi sıfırlıyoruz. ve diyoruzkiii jokerincevresinde hicbir sey yok
        for (int x = 1; x < 9; x++)
        {
            jokercevresitamamlanancicek[x] = 0;
        }
        for (int x= 1; x <= jokerchs;x++)
        {
                if (hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
                {
                    drm = true;jokercevresitamamlanancicek[dsn] = jokercevresi[x];tamamlananciceksayisi = dsn;dsn++;
                }
        }
        if (drm)
        {
            for (int x = 1; x <= tamamlananciceksayisi; x++)
            {
                dizijokertcy[x] = dizitcy[hucrekod[jokercevresitamamlanancicek[x]] % 10];
            }
        }
        return drm;
    }
    /// <summary>
    /// Empties the completed neighbours without crediting them.
    /// </summary>
    void jokercevresinihucrekodsifirla()
    {
        for (int x = 1; x <= jokerchs; x++)
        {
            if (hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
            {
                hucrekod[jokercevresi[x]] = 0;
            }
        }
    }
    /// <summary>
    /// Credits each completed neighbour to its colour digit (or to slot 1 under hedefyeriaynimi),
    /// empties its cell, plays the emitters of the credited colours and refreshes the goal texts.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool drm = false; bool drm1 = false; bool drm2 = false; bool drm3 = false;
        for (int x = 1; x <= jokerchs; x++)
        {
            if (hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    drm = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[x]] % 10]++;
                    if (hucrekod[jokercevresi[x]] % 10 == 1)
                    {
                        drm = true;
                    }
                    if (hucrekod[jokercevresi[x]] % 10 == 2)
                    {
                        drm1 = true;
                    }
                    if (hucrekod[jokercevresi[x]] % 10 == 3)
                    {
                        drm2 = true;
                    }
                    if (hucrekod[jokercevresi[x]] % 10 == 4)
                    {
                        drm3 = true;
                    }
                }
                hucrekod[jokercevresi[x]] = 0;
            }
        }
        //level2 icin
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
        //level2 icin
        if (drm)
        {
            GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        }
        if (drm1)
        {
            GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        }
        if (drm2)
        {
            GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
        GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
    }
    /// <summary>
    /// Cell of the queued joker being detonated, shared by states 321 and 322.
    /// </summary>
    int jhucresi;
    /// <summary>
    /// Packs the nonzero queue entries toward slot 1 in their order (each write lands at or before
    /// the slot being read, so none is lost), counts the occupied slots 1..14, then appends every
    /// neighbour holding a joker code. Returns true only when such a neighbour exists, and that is
    /// what keeps a chain going.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool drm = false;int chsayisi = 0;
        for (int x = 1; x <= 15; x++)
        {
            if (jokercevjoker[x] > 0)
            {
                chsayisi++; jokercevjoker[chsayisi] = jokercevjoker[x];
            }
        }
        chsayisi = 0;
        for (int x = 1; x < 15; x++)
        {
            if (jokercevjoker[x] > 0)
            {
                chsayisi++; 
            }
        }
        for (int x = 1; x < 9; x++)
        {
            if (hucrekod[jokercevresi[x]] == 100)
            {
                chsayisi++; jokercevjoker[chsayisi] = jokercevresi[x];drm = true;
            }
        }
        return drm;
    }
    /// <summary>
    /// Lerps each completed piece from its current position toward its target with a growing factor
    /// (7 per second) while shrinking it at the same rate. Because the start point moves each
    /// frame, the approach eases in; once hiz reaches 1 all pieces sit on their targets, so testing
    /// only the first one is enough.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
        for (int x = 1;x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (!hedefyeriaynimi)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position, dizijokertcy[x], hiz);
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position,dizitcy[1], hiz);
            }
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
            if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position ==dizitcy[1]){//level2 icin
                drm++;
            }
        }
    }
    /// <summary>
    /// Resets the scale and lerp factor, and moves the k-th completed piece k units along negative
    /// z so the pieces sit at different depths.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturayar()
    {
        buyukluk = cicekbuyuklugu;
        hiz = 0;
        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.Translate(0, 0, -x);
        }
    }
    /// <summary>
    /// Grows all completed pieces together at 11 per second.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk += Time.deltaTime * 11;
        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }
    /// <summary>
    /// Shrinks at 9 per second; each piece is parked once its scale reaches 0.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -= Time.deltaTime * 9;
        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position = new Vector3(1000, 1000, 1000);
            }
        }
    }
    /// <summary>
    /// Lerps the effect objects jokerefek1..jokerchs from s1 to each neighbour at 1 per second,
    /// taking about one second; when the first lands, all are parked and the main state advances.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int x = 1; x <= jokerchs; x++)
        {
            GameObject.Find("jokerefek" + x.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[x]] , hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int x = 1; x <= jokerchs; x++)
            {
                GameObject.Find("jokerefek" + x.ToString()).transform.position = new Vector3(1000,1000,1000);
            }
            drm++;
        }
    }
    /// <summary>
    /// Prepares a joker blast at s1: loads its neighbours, puts one effect per neighbour on s1 and
    /// parks the unused ones up to 8, hides the pieces (both hc1 and hc2 when s2 is true, only s1's
    /// otherwise) and plays the blast particle there.
    /// </summary>
    void ikijokerbirlesti(int s1,bool s2)//false hareketli cicek silinmeyecek
    {
        //cicegi jokeri  hucreye gonder
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int x = 1; x < 9; x++)
        {
            if (jokercevresi[x] > 0)
            {
                jokerchs++;
            }
        }
        for (int x = 1; x <= jokerchs; x++)
        {
            GameObject.Find("jokerefek" + x.ToString()).transform.position = dizihucrenokta[s1];
        }
        for (int x = jokerchs + 1; x <= 8; x++)
        {
            GameObject.Find("jokerefek" + x.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }
        if (s2)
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
    /// Raises every neighbour holding a colour code (1..49) by one level; empty cells and jokers
    /// (100) are left alone.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int x = 1; x <= jokerchs; x++)
        {
            if (jokercevresi[x] > 0)
            {
                if (hucrekod[jokercevresi[x]] < 50 && hucrekod[jokercevresi[x]] > 0)
                {
                    ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[x]);
                }
            }
        }
    }
    /// <summary>
    /// Same level step and material choice as cicegibirlestir, applied to a single cell; e.g. 21
    /// becomes 31, now completed, with mat[1 + 18] = mat[19].
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
    {
        hucrekod[s1] += 10;
        if (hucrekod[s1] < 20)//1 bom yok
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 6];
        }
        else if (hucrekod[s1] < 30)//2 bom var
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 12];
        }
        else if (hucrekod[s1] < 40)//3 4 bom var
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1] % 10 + 18];
        }
    }

   
    /// <summary>
    /// Spawns one piece: lists the empty cells (also free of bocek when bocekvar is set) in the
    /// stage's band and, if there is more than one, fills a random one with a random colour or, on
    /// every fourth joker win, a joker. Bands: stage 0 uses cells 1..32, stage 1 cells 23..32,
    /// stage 2 cells 17..22, stage 3 cells 1..16.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int boshucrechs;

        boshucrechs = 5;boshucrechs = 0;
        int level = 0;int level1 = 0;
        if (bolum == 0)
        {
            level = 1;level1 = hs;
        }
        else if (bolum == 1)
        {
            level = 23;level1 = hs;
        }
        else if (bolum == 2)
        {
            level = 17; level1 = 22;
        }
        else if (bolum == 3)
        {
            level = 1;level1 = 16;
        }
        for (int x = 0; x <= hs; x++)
        {
            boshucrelerisec[x] = 0;
        }
        for (int x = level; x <= level1; x++)
        {
            if (!bocekvar)
            {
                if (hucrekod[x] == 0)
                {
                    boshucrechs++;
                    boshucrelerisec[boshucrechs] = x;
                }
            }
            else
            {
                if (hucrekod[x] == 0&& hucrebocek[x] ==0)
                {
                    boshucrechs++;
                    boshucrelerisec[boshucrechs] = x;
                }
            }
        }
        // With exactly one empty cell left, nothing spawns.
        if (boshucrechs > 1)
        {
            boshucrechs = UnityEngine.Random.Range(1, boshucrechs + 1);
            boshucrechs = boshucrelerisec[boshucrechs];
            hucrekod[boshucrechs] = UnityEngine.Random.Range(1, renksayisi + 1);
            //for joker cicek
            switch (UnityEngine.Random.Range(1, 3))
            {
                case 1: break;
                // A 50 % coin flip counts as a joker win; e.g. four wins give jokersirasi 1, 2, 3,
                // 4, and only the fourth turns the new piece into a joker, about one spawn in
                // eight.
                case 2: jokersirasi++;
                    if (jokersirasi % 4 == 0)
                    {
                        hucrekod[boshucrechs] = 100;
                    }
                    break;
            }
            //for joker cicek
            if (hucrekod[boshucrechs] == 100)
            {
                // Level-0 pieces use mat[code]; the piece is then reset to scale 1.3 with z scale
                // 1, shown and placed on its cell.
                GameObject.Find("c" + hucrecicekisimleri[boshucrechs]).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[boshucrechs]).GetComponent<Renderer>().material = mat[hucrekod[boshucrechs]];
            }
            GameObject.Find("c" + hucrecicekisimleri[boshucrechs]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
            // Particle tint by code; only codes 1..3 or the joker code reach this point, and the
            // joker gets no tint.
            switch (hucrekod[boshucrechs])
            {
                case 1: GameObject.Find("c" + hucrecicekisimleri[boshucrechs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f); break;
                case 2: GameObject.Find("c" + hucrecicekisimleri[boshucrechs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f); break;
                case 3: GameObject.Find("c" + hucrecicekisimleri[boshucrechs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f); break;
                case 4: GameObject.Find("c" + hucrecicekisimleri[boshucrechs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f); break;
                case 5: GameObject.Find("c" + hucrecicekisimleri[boshucrechs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f); break;
                case 6: GameObject.Find("c" + hucrecicekisimleri[boshucrechs].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f); break;
            }
            GameObject.Find("c" + hucrecicekisimleri[boshucrechs].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[boshucrechs].ToString()).transform.position = dizihucrenokta[boshucrechs];
        }
    }
    /// <summary>
    /// Move into an empty cell: the code and the mover's object number go to hc2, and hc1 gets
    /// hc2's former, parked object number, which keeps the cell-to-object map one-to-one.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int a;
        a = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = a;
    }
    /// <summary>
    /// Slides the moved object at 11 per second, about 0.09 s, and advances from 9 to 10 on
    /// arrival.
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
    /// Reverse slide for a bounce, advancing from 36 to 37.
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
    /// Tints the piece's particle system by colour digit (a joker, digit 0, is left unchanged) and
    /// plays it only for codes below 20.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1: GameObject.Find("c" +  hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f); break;
            case 2: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f); break;
            case 3: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f); break;
            case 4: GameObject.Find("c" +hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f); break;
            case 5: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f); break;
            case 6: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f); break;
            default:break;
        }
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }
    }
    /// <summary>
    /// Finds hc1 as the cell whose object name equals hareketlicicek, then looks up hc2 in a fixed
    /// table: directions 1 and 2 step to the row before or after, 3 to the next cell number and 4
    /// to the previous one, with 0 marking the board edge. E.g. from cell 6, direction 1 gives 2, 2
    /// gives 11, 3 gives 7 and 4 gives 5.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int x = 1;x <= hs; x++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[x].ToString())
            {
                hc1 = x;
            }
        }
        //hareketli cicek nereden aktarildiysa ordan buldu.
        switch (hc1)//gonder
        {
            case 1:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 5;
                        break;
                    case 3: hc2 = 2;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 2:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 6;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 1;break;
                }
                break;
            case 3:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 9;
                        break;
                    case 3: hc2 = 4;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 4:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 10;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 3;break;
                }
                break;
            case 5:
                switch (myonu)
                {
                    case 1: hc2 = 1;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 6;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 6:
                switch (myonu)
                {
                    case 1: hc2 = 2;
                        break;
                    case 2: hc2 = 11;
                        break;
                    case 3: hc2 = 7;
                        break;
                    case 4: hc2 = 5;break;
                }
                break;
            case 7:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 12;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 6;break;
                }
                break;
            case 8:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 15;
                        break;
                    case 3: hc2 = 9;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 9:
                switch (myonu)
                {
                    case 1: hc2 = 3;
                        break;
                    case 2: hc2 = 16;
                        break;
                    case 3: hc2 = 10;
                        break;
                    case 4: hc2 = 8;break;
                }
                break;
            case 10:
                switch (myonu)
                {
                    case 1: hc2 = 4;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 9;break;
                }
                break;
            case 11:
                switch (myonu)
                {
                    case 1: hc2 = 6;
                        break;
                    case 2: hc2 = 17;
                        break;
                    case 3: hc2 = 12;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 12:
                switch (myonu)
                {
                    case 1: hc2 = 7;
                        break;
                    case 2: hc2 = 18;
                        break;
                    case 3: hc2 = 13;
                        break;
                    case 4: hc2 = 11;break;
                }
                break;
            case 13:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 19;
                        break;
                    case 3: hc2 = 14;
                        break;
                    case 4: hc2 = 12;break;
                }
                break;
            case 14:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 20;
                        break;
                    case 3: hc2 = 15;
                        break;
                    case 4: hc2 = 13;break;
                }
                break;
            case 15:
                switch (myonu)
                {
                    case 1: hc2 = 8;
                        break;
                    case 2: hc2 = 21;
                        break;
                    case 3: hc2 = 16;
                        break;
                    case 4: hc2 = 14;break;
                }
                break;
            case 16:
                switch (myonu)
                {
                    case 1: hc2 = 9;
                        break;
                    case 2: hc2 = 22;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 15;break;
                }
                break;
            case 17:
                switch (myonu)
                {
                    case 1: hc2 = 11;
                        break;
                    case 2: hc2 = 24;
                        break;
                    case 3: hc2 = 18;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 18:
                switch (myonu)
                {
                    case 1: hc2 = 12;
                        break;
                    case 2: hc2 = 25;
                        break;
                    case 3: hc2 = 19;
                        break;
                    case 4: hc2 = 17;break;
                }
                break;
            case 19:
                switch (myonu)
                {
                    case 1: hc2 = 13;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 20;
                        break;
                    case 4: hc2 = 18;break;
                }
                break;
            case 20:
                switch (myonu)
                {
                    case 1: hc2 = 14;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 21;
                        break;
                    case 4: hc2 = 19;break;
                }
                break;
            case 21:
                switch (myonu)
                {
                    case 1: hc2 = 15;
                        break;
                    case 2: hc2 = 26;
                        break;
                    case 3: hc2 = 22;
                        break;
                    case 4: hc2 = 20;break;
                }
                break;
            case 22:
                switch (myonu)
                {
                    case 1: hc2 = 16;
                        break;
                    case 2: hc2 = 27;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 21;break;
                }
                break;
            case 23:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 29;
                        break;
                    case 3: hc2 = 24;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 24:
                switch (myonu)
                {
                    case 1: hc2 = 17;
                        break;
                    case 2: hc2 = 30;
                        break;
                    case 3: hc2 = 25;
                        break;
                    case 4: hc2 = 23;break;
                }
                break;
            case 25:
                switch (myonu)
                {
                    case 1: hc2 = 18;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 24;break;
                }
                break;
            case 26:
                switch (myonu)
                {
                    case 1: hc2 = 21;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 27;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 27:
                switch (myonu)
                {
                    case 1: hc2 = 22;
                        break;
                    case 2: hc2 = 31;
                        break;
                    case 3: hc2 = 28;
                        break;
                    case 4: hc2 = 26;break;
                }
                break;
            case 28:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 32;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 27;break;
                }
                break;
            case 29:
                switch (myonu)
                {
                    case 1: hc2 = 23;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 30;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 30:
                switch (myonu)
                {
                    case 1: hc2 = 24;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 29;break;
                }
                break;
            case 31:
                switch (myonu)
                {
                    case 1: hc2 = 27;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 32;
                        break;
                    case 4: hc2 = 0;break;
                }
                break;
            case 32:
                switch (myonu)
                {
                    case 1: hc2 = 28;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 31;break;
                }
                break;
        }
        myonu = 0;
    }
    /// <summary>
    /// Spends a life and, if one was there, resets the board and HUD for a new attempt; it returns
    /// false, writing nothing, when no life was left. When this drops the count to one below the
    /// maximum, canzaman is set to now to start the regeneration clock; e.g. with a maximum of 5,
    /// going from 5 to 4 starts it, while going from 4 to 3 keeps the clock already running.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool tekrarOyna = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can--;
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.ToString());
            }
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
            tekrarOyna = false;
        }
        return tekrarOyna;
    }
    /// <summary>
    /// Resets the shared fields of the button and ad components and shows the HUD with the current
    /// move count and goal texts.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level31kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level31kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level31kodReklam>().reklam = 0;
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
    /// Sets up a new attempt: 45 moves, a goal of 2 for each colour digit 1..3, hedef2 slots on
    /// cells 6, 9, 12, 21, 24 and 27 needing colours 1, 2, 3, 3, 1, 2, and a board of random
    /// colours with a joker on each slot cell. Each colour digit has exactly two slots and
    /// hedef1yerinegotur is false, so credit comes only from the slots and the goal is met once all
    /// six are filled.
    /// </summary>
    void ciceklerinilkhali()
    {
        hamlesayisi = 45;
        hedef1yerinegotur = false;
        hedefyeriaynimi = false;
        bocekvar = false;
        bolum = 0;
        hangihedef = 2;
        hedefcs[1] = 2; hedefcs[2] = 2; hedefcs[3] = 2; hedefcs[4] = 4;
        hedeftcs[1] = 0; hedeftcs[2] = 0; hedeftcs[3] = 0; hedeftcs[4] = 0;
        reklam15saniye = true;
        hedef2[1] = 6; hedef2[2] = 9; hedef2[3] = 12; hedef2[4] = 21; hedef2[5] = 24; hedef2[6] = 27;
        hedef2kontrol[1] = 0; hedef2kontrol[2] = 0; hedef2kontrol[3] = 0; hedef2kontrol[4] = 0; hedef2kontrol[5] = 0; hedef2kontrol[6] = 0;
        hedef2kontrol1[1] = 1; hedef2kontrol1[2] = 2; hedef2kontrol1[3] = 3; hedef2kontrol1[4] = 3; hedef2kontrol1[5] = 1; hedef2kontrol1[6] = 2;
        // Places each slot's marker on the slot cell, 1 unit toward negative z, with its base 0.5
        // units toward positive z.
        for (int x = 1; x <= hedef2sayi; x++)
        {
            GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3(1.1f, 1.1f, 1f);
            GameObject.Find("hedef2zemincicek" + x.ToString()).transform.localScale = new Vector3(1.1f, 1.1f, 1f);
            GameObject.Find("hedef2cicek" + x.ToString()).transform.position = dizihucrenokta[hedef2[x]];
            GameObject.Find("hedef2zemincicek" + x.ToString()).transform.position = dizihucrenokta[hedef2[x]];
            GameObject.Find("hedef2cicek" + x.ToString()).transform.Translate(0, 0, -1);
            GameObject.Find("hedef2zemincicek" + x.ToString()).transform.Translate(0, 0, +.5f);
        }
        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        // Object numbers are reset to the identity just below, so "c" + x names the object on cell
        // x for the rest of this method.
        for (int x = 1; x <= hs; x++)
        {
            GameObject.Find("c" + x.ToString()).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
        }
        
        drmbocek = 0;drmbocek1 = 0;drmbocek2 = 0;
        for (int x = 1; x <= hs; x++)
        {
            GameObject.Find("c" + x.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + x.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[x] = 0;
            hucrecicekisimleri[x] = x;
            hucrebocek[x] = 0;
        }
        hucrekod[0] = 0;
        for (int x = 1; x <= hs; x++)
        {
            // Gives every cell a random colour 1..renksayisi; the six slot cells are then
            // overwritten with jokers.
            hucrekod[x] = UnityEngine.Random.Range(1, renksayisi + 1);
        }
        hucrekod[6] = 100;hucrekod[9] = 100;hucrekod[12] = 100;hucrekod[21] = 100;hucrekod[24] = 100;hucrekod[27] = 100;
        // When bocek are on, they hold a fixed set of 11 cells, the codes of those cells are
        // cleared, and the bocek are numbered from 1 in cell order.
        if (bocekvar)
        {
            for (int x = 1; x <= hs; x++)
            {
                hucrebocekisimleri[x] = 0;
            }
            hucrebocek[6] = 1; hucrebocek[7] = 1; hucrebocek[11] = 1; hucrebocek[12] = 1; hucrebocek[18] = 1; hucrebocek[19] = 1; hucrebocek[23] = 1;
            hucrebocek[24] = 1; hucrebocek[14] = 1; hucrebocek[15] = 1; hucrebocek[16] = 1; 
            int hysayac = 0;
            for (int x = 1; x <= hs; x++)
            {
                if (hucrebocek[x] == 1)
                {
                    hucrekod[x] = 0;
                    hysayac++;
                    hucrebocekisimleri[x] = hysayac;

                }
            }
        }
        // Sets the material by code, following the same level bands as the merge methods; cells
        // with code 0 or 9 stay hidden at (1000, 1000, 1000).
        for (int x = 1; x <= hs; x++)
        {
            if (hucrekod[x] == 100)
            {
                GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[0];
            }
            else if (hucrekod[x] > 20)
            {
                GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[hucrekod[x] % 10 + 12];
            }
            else if (hucrekod[x] > 10)
            {
                GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[hucrekod[x] % 10 + 6];
            }
            else
            {
                GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[hucrekod[x]];
            }
            if (hucrekod[x] > 0 && hucrekod[x]!=9)
            {
                GameObject.Find("c" + x.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + x.ToString()).transform.position = dizihucrenokta[x];
            }
        }
        for (int x = 1; x <= 12; x++)
        {
            GameObject.Find("bocek" + x.ToString()).transform.localScale = new Vector3(.8f,.8f,.8f);
        }
        // bocek objects are placed in cell order, so the k-th bocek cell gets object k, matching
        // the numbering stored in hucrebocekisimleri.
        int x1 = 1;
        for (int x = 1; x <= hs; x++)
        {
            if (hucrebocek[x] == 1)
            {
                GameObject.Find("bocek" + x1.ToString()).transform.position = dizihucrenokta[x];
                x1++;
            }
        }
        // Flight start of each hedef2 marker: its slot cell, moved 10 units toward negative z.
        for (int x = 1; x <= hedef2sayi; x++)
        {
            gecicibaslangicnokta[x] = dizihucrenokta[hedef2[x]];
            gecicibaslangicnokta[x].z -= 10;
        }
        if (bocekvar)
        {
            kalanboceksayisiniyazdir();
        }
    }
}
