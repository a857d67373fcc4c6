/*
 * A Unity MonoBehaviour that plays one level on a board of 42 cells, seven to a row. Each cell's
 * state is kept in parallel arrays indexed 1..42: hucrekod holds the piece code, hucrebocek marks
 * bocek blockers, and hucrecicekisimleri says which c object is drawn there. Update steps an
 * integer state machine in drm once per frame. Each turn it waits for another component to set
 * myonu and hareketlicicek, slides the chosen piece, then moves it into an empty cell, merges
 * equal codes (+10 per merge, 31..49 counting as completed), or bursts code-100 jokers so their
 * neighbours grow. Completed pieces fly to per-colour score slots in dizitcy. The sub-machines
 * drmbocek1, drmbocek2 and drmh2 run in the same Update, while drm parks in waiting states until
 * they return to 0. Lives and their regeneration timer live in PlayerPrefs, and the drm, drm1 and
 * reklam fields of the button and ad components are written from here.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class level65kodgame : MonoBehaviour
{

     /// <summary>
     /// Positions of the objects hedef2cicek1..hedef2cicek4, read once in Awake into slots 1..4;
     /// slot 0 keeps its default zero vector.
     /// </summary>
     Vector3[] hedef2cicekyerleri= new Vector3[5];
    /// <summary>
    /// Resting scale of every c object. Grow and shrink animations start from it, and parked or
    /// respawned pieces are set back to it, so changing it shifts animation timing too: growth to 4
    /// at 11 per second takes (4 − 1.3) / 11 ≈ 0.25 s in tamamlanancicekyerinegit.
    /// </summary>
    float cicekbuyuklugu=1.3f;
     /// <summary>
     /// Score-slot positions indexed by colour 1..4, where a colour is a cell code modulo 10;
     /// completed pieces fly to these points and the four particlecicektamamlandi systems are
     /// placed on them by efekpuantablosunda.
     /// </summary>
     Vector3[] dizitcy=new Vector3[5];
    /// <summary>
    /// Phase of the intro camera path in kamerayihareketettir: 1 glides from dizicamera[1] to
    /// dizicamera[2], 2 pauses for 11 frames, 3 glides on to dizicamera[3].
    /// </summary>
    int ky=1;
     /// <summary>
     /// Camera stops: [0] is where play starts when bolum is not 1, [1]..[3] form the intro path,
     /// and [4] and [5] are the views the camera pans to when bolum becomes 2 and 3.
     /// </summary>
     Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Cell count. Cells are numbered 1..42 row by row, seven per row, which is why per-cell arrays
    /// have 43 slots and why the neighbour steps in hareketlicicekneredennereye are ±1 within a row
    /// and ±7 between rows.
    /// </summary>
    int hs=42;
    /// <summary>
    /// Public flag that is true only while state 6 waits for a move; it is cleared in the same
    /// frame myonu becomes positive.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Number of second-kind targets; hedef2, hedef2kontrol and hedef2kontrol1 are all used at
    /// indices 1..hedef2sayi.
    /// </summary>
    int hedef2sayi=4;
     /// <summary>
     /// Cell number of each second-kind target, set to 9, 13, 30 and 34 by ciceklerinilkhali.
     /// </summary>
     int[] hedef2 = new int[5];
     /// <summary>
     /// Target status: 0 waiting, 2 matched and being animated by the drmh2 machine, 1 finished.
     /// Only a status-0 target can be matched, so a target counts once per game.
     /// </summary>
     int[] hedef2kontrol = new int[5];
     /// <summary>
     /// Colour each target needs; a completed piece on the target cell matches when its code modulo
     /// 10 equals this value.
     /// </summary>
     int[] hedef2kontrol1 = new int[5];
     /// <summary>
     /// Camera position saved in hamlesifirlandipenceresi just before the camera jumps to the
     /// out-of-moves panel, and restored in state 60 when play resumes.
     /// </summary>
     Vector3 kameranokta;
     /// <summary>
     /// Required count per colour. Only indices 1 and 2 are compared in hedeftamamlandimikontrolet
     /// and shown on htext1 and htext2; 3 and 4 are set but never tested.
     /// </summary>
     int[] hedefcs = new int[5];
     /// <summary>
     /// Collected count per colour, raised whenever a completed piece or a second-kind target is
     /// scored; the goal is met once indices 1 and 2 reach hedefcs.
     /// </summary>
     int[] hedeftcs = new int[5];
     /// <summary>
     /// World position of each cell, captured from c1..c42 in Awake before those objects are
     /// parked. Every piece, bocek, projectile and effect movement lerps between entries of this
     /// array.
     /// </summary>
     Vector3[] dizihucrenokta = new Vector3[43];
     /// <summary>
     /// For each cell, the number of the c object currently drawn there. Moves, merges with a joker
     /// and moves into empty cells swap these entries, so after the first turn cell i is usually
     /// not shown by object ci; always reach a cell's object through this array. ciceklerinilkhali
     /// restores the identity mapping.
     /// </summary>
     int[] hucrecicekisimleri = new int[43];
     /// <summary>
     /// Cell code: 0 empty, 1..renksayisi a plain colour, each merge adds 10 (12 is colour 2 merged
     /// once), 31..49 counts as completed, 100 is a joker. The colour of any non-joker code is read
     /// as the code modulo 10.
     /// </summary>
     int[] hucrekod = new int[43];
     /// <summary>
     /// 1 when a bocek sits in the cell. Such cells keep code 0, reject moves onto them (state 10),
     /// and are skipped by spawning while bocekvar is true.
     /// </summary>
     int[] hucrebocek = new int[43];
     /// <summary>
     /// Scratch list filled by boshucreyeyenicicekata with candidate empty cells, packed from index
     /// 1.
     /// </summary>
     int[] boshucrelerisec = new int[43];
     /// <summary>
     /// Number of the bocek object in each cell, 0 when none. ciceklerinilkhali numbers them 1..12
     /// in cell order, and state 406 carries the number to the new cell when a bocek moves.
     /// </summary>
     int[] hucrebocekisimleri = new int[43];
     /// <summary>
     /// Queue of joker cells still to burst in a chain, used at indices 1..15 and filled by state
     /// 350 and jokercevresindejokervarmi; 0 marks an empty slot.
     /// </summary>
     int[] jokercevjoker = new int[43];
     /// <summary>
     /// Fly-to position of each completed neighbour of a bursting joker, kept parallel to
     /// jokercevresitamamlanancicek and filled by jokerincevresindetamamlanancicekvarmi.
     /// </summary>
     Vector3[] dizijokertcy = new Vector3[9];
     /// <summary>
     /// Neighbour cells of the cell last passed to jokercevresinibul, packed from index 1 with 0
     /// after the last one; jokerchs holds how many are non-zero.
     /// </summary>
     int[] jokercevresi = new int[9];
     /// <summary>
     /// Completed cells among the current neighbour list, packed from index 1;
     /// tamamlananciceksayisi is the number in use.
     /// </summary>
     int[] jokercevresitamamlanancicek = new int[9];
     /// <summary>
     /// Piece materials: [0] joker, then blocks of six by merge level, [1..6] plain, [7..12] once
     /// merged, [13..18] twice, [19..24] three times. The material for a code is mat[colour + 6],
     /// [colour + 12] or [colour + 18] depending on level.
     /// </summary>
     Material[] mat;
     /// <summary>
     /// Bocek materials indexed directly by bocekseviye 1..5; slot 0 is not filled.
     /// </summary>
     Material[] matbocek;
    /// <summary>
    /// Start point of each second-kind target's fly-off, set in ciceklerinilkhali to the target
    /// cell's position moved 10 units along −z.
    /// </summary>
    Vector3[] gecicibaslangicnokta=new Vector3[10];
    int[,] jokercevresi2 = new int[9,9];
    /// <summary>
    /// Paired lists for the projectile effect: entry i flies from the completed cell
    /// bocektopnereden[i] to the bocek cell bocektopnereye[i]. Used at indices 1..16, with 0 for an
    /// unused pair.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Second neighbour buffer, written by jokercevresinibul1, so each completed piece's neighbours
    /// can be listed while jokercevresi still describes the joker that burst.
    /// </summary>
    int[] jokercevresi2a = new int[9];
    /// <summary>
    /// True while some cell has hucrebocek 1; recomputed after every bocek removal. It also
    /// switches on the bocek branches in states 41, 302, 323, 3040 and 3250 and makes spawning skip
    /// bocek cells.
    /// </summary>
    bool bocekvar=false;
    /// <summary>
    /// Sub-machine states. drmbocek runs inside tamamlanancicekyerinegit and signals completion
    /// with 100; drmbocek1 (bomb around a joker) and drmbocek2 (projectiles from completed pieces
    /// to bocek) run in Update beside drm, with 0 meaning idle for both.
    /// </summary>
    int drmbocek=0,drmbocek1=0,drmbocek2=0;
    /// <summary>
    /// Scale and lerp parameters kept separate from hiz and buyukluk, so the drmh2 and bocek
    /// animations can run in the same frames as a drm animation without disturbing it.
    /// </summary>
    float h2buyukluk, h2hiz,hizbocek,hizbocek2;
    /// <summary>
    /// Board section 0..3. It chooses the spawn range in boshucreyeyenicicekata and which clearance
    /// check state 19 runs; ciceklerinilkhali resets it to 0.
    /// </summary>
    int bolum;
    /// <summary>
    /// Counts spawns that took the joker branch of the coin flip; every fourth such spawn becomes a
    /// joker.
    /// </summary>
    int jokersirasi;
    int tamamlananciceksayisi;
    /// <summary>
    /// Number of non-zero entries in jokercevresi, recounted each time that list is rebuilt.
    /// </summary>
    int jokerchs;
    /// <summary>
    /// Main state, advanced once per frame by Update. It is public, and values with no advancing
    /// case (0, 52, 505..507) leave the machine idle until another component writes a new value.
    /// </summary>
    public int drm= 0;
    /// <summary>
    /// When true, every completed piece counts toward colour 1 and flies to dizitcy[1], whatever
    /// its own colour.
    /// </summary>
    bool hedefyeriaynimi;

    /// <summary>
    /// Sub-state of tamamlanancicekyerinegit; state 16 sets it to 1 before state 18 starts calling
    /// that method.
    /// </summary>
    int drm1=0;
    /// <summary>
    /// Second-kind target animation state; the main machine waits at states 19, 309 and 330 until
    /// it is back at 0.
    /// </summary>
    public int drmh2=0;

    /// <summary>
    /// Moves left. ciceklerinilkhali sets 60, state 43 and a met goal lower it, and state 60
    /// replaces it with artipuan from the +1 move button component.
    /// </summary>
    int hamlesayisi = 0;

    /// <summary>
    /// Move direction written by another component: 1 steps −7, 2 steps +7, 3 steps +1, 4 steps −1.
    /// 0 means no input, and hareketlicicekneredennereye sets it back to 0 after reading it.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the c object the player picked; hareketlicicekneredennereye finds its cell by
    /// comparing it with "c" plus each hucrecicekisimleri entry.
    /// </summary>
    public string hareketlicicek;

    int can = 0;

    /// <summary>
    /// Shared scale for completed-piece animations, grown and shrunk by states 18, 305..307 and
    /// 326..328.
    /// </summary>
    float buyukluk;
    /// <summary>
    /// Score slot used for the single completed piece handled by tamamlanancicekyerinegit: its
    /// colour, or 1 when hedefyeriaynimi is set.
    /// </summary>
    int tckodu;
    /// <summary>
    /// Goal kind: 2 turns on matching completed pieces against the hedef2 targets and the drmh2
    /// waits; ciceklerinilkhali sets 1.
    /// </summary>
    int hangihedef;
    int bocekseviye;
    Material matx;

    /// <summary>
    /// Number of plain colours. Spawns draw codes 1..renksayisi, so the value 2 gives only codes 1
    /// and 2, and mat holds plain materials for up to 6.
    /// </summary>
    int renksayisi;

    /// <summary>
    /// hc1 is the cell the moving piece starts from and hc2 the cell it moves into; hc2 0 means the
    /// chosen direction is not allowed from hc1.
    /// </summary>
    int hc1 = 0;
    int hc2 = 0;

    /// <summary>
    /// Shared lerp parameter (or scale) for drm animations. Every state that starts an animation
    /// first sets it back to 0 or to a start scale, otherwise the Lerp would begin part way.
    /// </summary>
    float hiz;
    /// <summary>
    /// Frame counters for the fixed waits (sayac &gt; 90 waits 91 frames). Several methods declare
    /// locals with the same names, which hide these fields inside them.
    /// </summary>
    int sayac, sayac1;

    /// <summary>
    /// Set by ciceklerinilkhali. The first time the out-of-moves window opens it enables the +1
    /// move button and is then cleared, so that offer appears at most once per game.
    /// </summary>
    bool reklam15saniye;
    /// <summary>
    /// fark1 holds the seconds still to wait for the next life, recomputed every frame in state
    /// 202.
    /// </summary>
    double fark, fark1;

    /// <summary>
    /// Life regeneration period in seconds, read from PlayerPrefs key cansure in state 201.
    /// </summary>
    int sure;
    /// <summary>
    /// Joker cell currently bursting in the chain handled by states 321 to 330.
    /// </summary>
    int jhucresi;

    /// <summary>
    /// When true, completed pieces fly to the score slots and are counted; when false they only
    /// vanish and their codes are cleared.
    /// </summary>
    bool hedef1yerinegotur=false;


    /// <summary>
    /// Bocek count at the last check in state 400, compared with the next count to tell whether a
    /// turn removed any bocek.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// Cells a bocek moves from (bocekhucre1) and to (bocekhucre2) in states 402..406; the piece in
    /// bocekhucre2 is the one it eats.
    /// </summary>
    int bocekhucre1, bocekhucre2;

    /// <summary>
    /// Language name to index map, built on first use in hamlesifirlandipenceresi and shared by
    /// every instance because it is static.
    /// </summary>
    static Dictionary<string, int> dilsirasi;

    // Use this for initialization
    void Awake()
    {
        // All three bocek sub-machines must start idle, because Update evaluates each of them
        // every frame from the first one.
        drmbocek = drmbocek1 = drmbocek2 = 0;

        hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
        hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
        hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
        hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;

        // Fixed camera stops read by kamerayihareketettir, state 2 and the two section pans.
        dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
        dizicamera[1] = new Vector3(0.3f, -11f, -10f);
        dizicamera[2] = new Vector3(0.3f, 15f, -10f);
        dizicamera[3] = new Vector3(0.3f, -5f, -10f);
        dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
        dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
        dizicamera[6] = new Vector3(0.3f, 15f, -10f);
        
        // Parks the camera away from the board; state 2 or the intro path moves it onto the board
        // once a life has been spent.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
        hamlezamani = false;
        renksayisi = 2;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;
        // Material references are taken here because Start, which runs after Awake, destroys the
        // object named materyaller. The slot order matters: merge code picks materials as colour
        // plus an offset of 6, 12 or 18.
        mat = new Material[25];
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
      
        // Six slots so that bocekseviye 1..5 can index directly.
        matbocek=new Material[6];

        matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
        // Reads the score-slot positions before htc1..htc6 are hidden below; hiding only disables
        // their renderers, so their transforms stay readable.
        tamamlananciceklerinyerleri();
        // Records each cell's position from its c object, then parks the object at
        // (1000,1000,1000), the off-screen spot used for every hidden piece, effect and bocek in
        // this class.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }

        // The score board and goal texts stay hidden until a life is spent and state 2 shows them.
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
    /// Re-reads score slots 1..4 from the htc objects. It is called again in state 4 and after each
    /// section pan, so effects and flying pieces aim at those objects' current positions.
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
      
        Destroy(GameObject.Find("materyaller"));
    }

    //kameranın dönüş oluyor. altaki yerden üstteki yere bu işlem gerekli olan yer bulmak için
    void kamerayihareketettir()
    {
        // Runs once per frame from state 3. Vector3.Lerp clamps t to 1, so once hiz passes 1 the
        // camera equals the end point exactly and the == test succeeds; with Time.deltaTime / 2
        // the first leg takes about 2 s.
        switch (ky)
        {
            case 1:
                hiz += Time.deltaTime / 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    // Resets the frame counter and the lerp value so the pause counts from 0 and
                    // the next leg starts at its beginning.
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            case 2:
                // Pause of 11 frames at the top of the path before the return leg.
                sayac++;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                // Twice the per-frame step of the first leg's rate ×4, so this leg takes about 0.5
                // s.
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // Moves the main machine from 3 to 4, after which this method is no longer
                    // called.
                    drm++;
                }

                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Main machine, one step per frame. A normal move runs 5 → 6 → 7 → 8 → 9 → 10, then 40
        // (empty target), 15 → 16 (merge), 15 → 300 (two jokers) or 35 (rejected, slide back).
        // Every accepted move ends in 41 → 42 → 43, which spawns a piece and spends a move.
        switch (drm)
        {
            case 0:
                break;
            case 1:
                // Spends a life and resets the board; with no life left, the waiting screen of
                // states 200..202 is shown instead.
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
                // cansayisinibirAzalt has just run ciceklerinilkhali, which sets bolum to 0, so
                // coming from state 1 this takes the else branch and jumps straight to
                // dizicamera[0]. The intro path runs only if bolum is 1 here.
                if (bolum == 1)
                {
                    hiz = 0f;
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
                  // Resets the button and ad components so the new game starts with them idle.
                  GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().drm = 0;
                  GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().drm1 = 0;
                  GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm = 0;
                  GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level65kodReklam>().reklam = 0;
                // Score slots are re-read now that the camera is in its play position.
                tamamlananciceklerinyerleri();
                drm= 5;
                break;
            case 5:
                 // Opens input; state 6 then polls myonu every frame.
                 hamlezamani = true;
                 drm= 6;
                break;
            case 6:
                // myonu is written by another component; any positive value starts the move and
                // closes input.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            case 7:
                // Fills hc1 and hc2 from the picked object and direction, then clears myonu. A
                // direction that is not allowed gives hc2 0, and the input is dropped without
                // spending a move.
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
                // Tints and plays the particles of both pieces; hc2 is non-zero here because state
                // 7 only continues to 8 when it is.
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
            // The slide starts with hiz at 0. The object at hc2 is shifted 1 unit along z and
            // state 10 shifts it back, so the sliding piece and the one under it sit at different
            // depths while they overlap.
            hiz = 0f;
            drm = 9;
            GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
                break;
            case 9:
                cicegih1denh2hareketettir();
                break;
            case 10:
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);
                // Order of checks: a bocek at the target rejects the move, an empty target takes
                // the piece, and anything else is tested for a merge.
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
                // hamleyikontrolet may rewrite hc2 when it holds a joker, yet the second call
                // returns the same as the first: after the rewrite hc2 equals hc1, so the equality
                // branch gives 1 again. A result of 0 means different codes and the piece slides
                // back.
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
                // Merges hc1 into hc2. If hc2 lands in 31..49 it is completed and goes to the
                // collection states with drm1 at 1; otherwise the turn ends through state 41.
                cicegibirlestir();
                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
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
                // With second-kind goals, a completed piece on its target cell starts the drmh2
                // animation; state 18 follows either way.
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
                break;
            case 18:
                // tamamlanancicekyerinegit sets drm to 19 itself once both of its sub-machines
                // finish.
                tamamlanancicekyerinegit();
                break;
            case 19:
            {
                // Section check after a collection. With hangihedef 2 each branch stays here,
                // frame after frame, until drmh2 is back at 0. Section 0 goes straight to the goal
                // check, sections 1 and 2 first test whether their area is cleared, and section 3
                // passes through 504.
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
            }
                break;
            case 500:
                // Section 1 is cleared once cells 23, 25, 26 and 28 hold no bocek; bolum becomes
                // 2, the camera pans in 501, and the goal check follows in 24.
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
            case 502:
                // Same test for section 2 with cells 17, 19, 20 and 22, moving on to section 3 and
                // the pan in 503.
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
                // On a met goal the winning move is spent inside hedeftamamlandimikontrolet,
                // because this path skips state 43; otherwise the turn ends through 41.
                if (hedeftamamlandimikontrolet())
                {
                    drm = 25; sayac = 0;
                }
                else
                {
                    drm = 41;
                }
                break;
            case 25:
                // Holds for 91 frames so the last effects can play before the win screen.
                sayac++;
                if (sayac > 90) drm++;
                break;
            case 26:
                // Win screen; drm 0 has no step, so the machine stays idle afterwards.
                hedeftamamlandi();
                drm = 0;
                break;
            case 35:
                // Rejected move: slide back from hc2 to hc1, after which state 37 reopens input
                // without spending a move.
                hiz = 0f;
                drm = 36;
                break;
            case 36:
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;
            case 40:
                // Empty target: the cell data moves from hc1 to hc2, and the piece object is
                // already at hc2 after the slide.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;
                break;
            case 41:
                // With bocek on the board, state 400 may first move one of them; otherwise a piece
                // spawns straight away.
                if (bocekvar)
                {
                    drm = 400;
                }
                else
                {
                    drm = 42;
                }
                break;
            case 42:
                boshucreyeyenicicekata();
                drm = 43;
                break;
            case 43:
                // Spends the move and shows the count. At 0 it waits 46 frames in state 51 and
                // opens the out-of-moves window; state 52 has no step, and state 60 is the resume
                // step.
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
                // Resume after the out-of-moves window: camera back to the saved point, moves
                // taken from the +1 move button's artipuan, HUD restored, and input reopened.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;
                break;
            case 200:
                // No life available: the play HUD is hidden and the retry panel shown once, then
                // state 201 moves the camera there and reads the regeneration period.
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
            case 201:
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200.0f, -10.0f);
                GameObject.Find("script").GetComponent<level65kodReklam>().reklam = 1;
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;
            case 202:
                String cs;
                String cs1;
                cs = "a";
                cs1 = "b";
                // Both times pass through DateTime.ToString and Parse, which keeps whole seconds
                // only, so the elapsed time and fark1 are whole numbers. canzaman is the moment
                // the current regeneration period started.
                DateTime firstDate = System.DateTime.Parse(PlayerPrefs.GetString("canzaman"));
                DateTime lastDate = System.DateTime.Parse(System.DateTime.Now.ToString());
                fark1 = (lastDate - firstDate).TotalSeconds;

                // Remaining wait: with cansure 1800 and 1500 s elapsed, fark1 is 300.
                fark1 = sure - fark1;

                // Once the wait is over, credit the lives earned, clear the ad flag and go to
                // state 1 to spend one.
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level65kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    if (fark1 >= 600)
                    {
                        // Builds mm:ss. For 300 s: 300 ≥ 60 but < 600, so minutes are "0" + 5 =
                        // "05"; 300 % 60 = 0 < 10 gives "0" + "0" = "00"; the label reads 05:00.
                        // From 600 s up no leading zero is added to the minutes.
                        cs = ((fark1 - (fark1 % 60)) / 60).ToString();
                    }
                    else if (fark1 >= 60)
                    {
                        cs = "0" + ((fark1 - (fark1 % 60)) / 60).ToString();
                    }
                    else
                    {
                        cs = "00";
                    }
                    if (fark1 % 60 < 10)
                    {
                        cs1 = "0" + (fark1 % 60).ToString();
                    }
                    else
                    {
                        cs1 = (fark1 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = cs + ":" + cs1;
                }


                break;

            case 300:
                // Two jokers met: clear the chain queue, burst at hc2 (hiding both moved objects),
                // and empty both cells before the effects fly to the neighbours.
                for (int i = 1; i <= 15; i++)
                {
                    jokercevjoker[i] = 0;
                }
                ikijokerbirlesti(hc2, true);
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0f;
                sayac = 0;
                drm = 301;
                break;
            case 301:
                // Flies one effect to each neighbour and advances to 302 when they arrive.
                jokerincevresineefekgonder(hc2);

                break;
            case 302:
                // Every neighbouring piece gains one merge level; with bocek present, drmbocek1
                // starts checking the same neighbours for a bomb hit.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    drmbocek1 = 1;
                }
                drm = 303;
                break;
            case 303:
                // Resets the shared scale before testing whether the burst left completed
                // neighbours to collect.
                hiz = 0f;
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
            case 304:
                // Matches completed neighbours against second-kind targets, then pulls each
                // completed piece to its own depth before the grow step.
                if (hangihedef == 2)
                {
                    if (tamamlananciceklerhedef2icindemi())
                    {
                        drmh2 = 1;
                    }
                }
                jokercevresindekicicekleriyerinegoturayar();
                drm = 3040;
                break;

            case 3040:
                // Waits while the bomb is still running. Once drmbocek1 is idle it checks for
                // bocek next to the completed pieces, starts the projectile machine if any are
                // found, and moves on to the grow step.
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
            case 305:
                // Grows from cicekbuyuklugu at 11 per second until above 6, about 0.43 s from 1.3.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6f)
                {
                    hiz = 0f;
                    drm = 306;
                }
                break;
            case 306:
                // Flies the pieces to their score slots;
                // jokercevresindekicicekleriyerinegoturhareket moves drm to 307 when the first one
                // arrives. Without collection it skips straight to shrinking.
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
                // Shrinks at 9 per second and parks each piece once the scale is 0 or less.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0)
                {
                    drm = 308;
                }
                break;
            case 308:
                if (hedef1yerinegotur)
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
                // 56-frame hold for the score effects, then the particle systems are reset.
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();

                    drm = 309;
                }
                break;
            case 309:
                // Waits for the second-kind target animation to finish before the bocek and chain
                // checks.
                if (drmh2 == 0) 
                { 
                    drm = 315; 
                } 
                break;
            case 315:
                // Waits until both bocek sub-machines are idle, then starts a chain if jokers are
                // found among the neighbours (320) or goes to the section check (19).
                if (drmbocek1 == 0)
                {
                    if (drmbocek2 == 0)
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
                }
                break;
            case 320:
                // Clears per-burst state before the next queued joker bursts.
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
                // Takes the first queued joker, empties its cell and starts its burst; the false
                // argument hides only that joker's object. If none is queued the loop reaches slot
                // 15 and ends the chain after a 56-frame hold. The break leaves only the for loop.
                for (int i = 1; i <= 15; i++)
                {
                    if (jokercevjoker[i] > 0)
                    {
                        jhucresi = jokercevjoker[i];
                        jokercevjoker[i] = 0;
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi, false);
                        hiz = 0f;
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
                // States 322..330 repeat 301..309 for the chained joker, with their own wait on
                // the bomb in 3230.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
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
                // Holds until the bomb sub-machine is idle again, so the bocek check in 3250 sees
                // the board after the bomb.
                if (drmbocek1 == 0)
                {
                    drm = 324;
                }
                break;
            case 324:
                hiz = 0f;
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

            case 3250:
                // Same wait-and-check as state 3040, for the chained joker.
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
            case 325:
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
                jokercevresindekicicekleriyerinegoturbuyut();

                if (buyukluk > 6f)
                {
                    hiz = 0f;
                    drm = 327;
                }
                break;
            case 327:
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
                // Shrinks to below −2 before moving on, a little longer than state 307.
                if (buyukluk < -2)
                {
                    drm = 329;
                }
                break;
            case 329:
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
                // Waits for the target animation and both bocek sub-machines before looking for
                // further jokers.
                if (drmh2 == 0)
                {
                    if (drmbocek2 == 0)
                    {
                        if (drmbocek1 == 0)
                        {
                            drm = 350;
                        }
                    }
                }
                break;
            case 350:
                // Adds each joker among this burst's neighbours to the first free queue slot in
                // 1..14, then clears later duplicates so each joker bursts once, and loops back to
                // 320 for the next one.
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrekod[jokercevresi[i]] == 100)
                    {
                        for (int l = 1; l < 15; l++)
                        {
                            if (jokercevjoker[l] == 0)
                            {
                                jokercevjoker[l] = jokercevresi[i];
                                break;
                            }
                        }
                    }
                }
                for (int i = 1; i < 15; i++)
                {
                    for (int l = i + 1; l < 15; l++)
                    {
                        if (jokercevjoker[i] == jokercevjoker[l])
                        {
                            jokercevjoker[l] = 0;
                        }
                    }
                }
                drm = 320;
                break;

            case 400:
                // Counts the bocek now on the board. If the turn removed none, the level rises and
                // every bocek takes that level's material: 12 before and 12 now moves level 1 to
                // 2. At level 5 one bocek moves and eats a piece (401..408); otherwise spawn.
                int eskibocek = boceksayisi;
                boceksayisi = 0;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                    {
                        boceksayisi++;
                    }
                }
                if (eskibocek == boceksayisi)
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

            case 401:
            
                sayac++;
            // 13-frame pause before a bocek is chosen.
            if (sayac > 12)
            {
                drm = 402;
            }
                break;
            case 402:
                // Retries every frame until it picks a neighbour without a bocek, then advances to
                // 403.
                bocekbaskabirhucreyegitayar();
                break;

            case 403:
                // Slides the bocek object at 5 per second, about 0.2 s, and advances to 404 on
                // arrival.
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // The eaten piece is shifted 1 unit along −z, and hiz now serves as its scale,
                // starting from cicekbuyuklugu.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0f, 0f, -1f);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                // Shrinks the eaten piece until its scale reaches 0, then advances to 406.
                bocekcicegiyesin();
                break;

            case 406:
                // Parks the eaten piece at normal size and hands the bocek object number to the
                // new cell; hucrebocek was already moved when the target was chosen.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
                hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
                hucrebocekisimleri[bocekhucre1] = 0;
                sayac = 0;
                drm = 407;

                break;
            case 407:
                sayac++;
                // 13-frame pause after eating.
                if (sayac > 12)
                {
                    drm = 408;
                }
                break;
            case 408:
                // Level back to 1 after a bocek has eaten, with the matching material, then spawn.
                bocekseviye = 1;
                    bocekseviyeRengi();
                drm = 42;
                break;

        }

        //bocekbombasi ile yok edilen boceklerin yok edilmesi
        switch (drmbocek1)
        {
            case 0:
            break;
            // Bomb sub-machine, set to 1 by states 302 and 323 after a burst. It looks for bocek
            // among the joker's neighbours in jokercevresi; if none it returns to 0 at once.
            // Otherwise those bocek shrink from 1 to 0 at 1.5 per second (about 0.67 s), are
            // parked, their cells cleared, and bocekvar is recomputed.
            case 1:
            bool bocekvarx = false;
            for (int i = 1; i < 9; i++)
            {
                if (hucrebocek[jokercevresi[i]] == 1)
                {
                    bocekvarx = true;
                }

            }
            if (bocekvarx)
            {
                drmbocek1 = 2;
            }
            else
            {
                drmbocek1 = 0;
            }
            break;
            case 2:
            hizbocek = 1f;
            drmbocek1++;
            break;
            case 3:
            // All bocek next to the joker share one scale value, so they vanish together.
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

                drmbocek1++;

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
            drmbocek1++;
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
            // bocekvar is rebuilt from the whole board, since other bocek may remain outside the
            // joker's neighbourhood.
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


        //birinci bocek uçup gitme
        switch (drmbocek2)
        {
            case 0:
            break;
            // Projectile sub-machine, set to 1 in states 3040 and 3250 when pairs were found. One
            // bocektopgonder object per pair flies from the completed cell to the bocek cell over
            // 1 s; then targeted bocek shrink, are parked and cleared, and bocekvar is recomputed.
            // The local sayac declared here is in scope for the whole switch, so case 2 uses it,
            // not the field.
            case 1:
            int sayac = 0;
            for (int i = 1; i < 17; i++)
            {
                if (bocektopnereden[i] > 0)
                {
                    sayac++;
                    GameObject.Find("bocektopgonder" + sayac.ToString()).transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
                    GameObject.Find("bocektopgonder" + sayac.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]];

                }

            }

            hizbocek2 = 0f;
            drmbocek2++;
            break;
            case 2:
            sayac = 0;
            hizbocek2 += Time.deltaTime * 1.0f;
            for (int i = 1; i < 17; i++)
            {
                if (bocektopnereden[i] > 0)
                {
                    sayac++;
                    // Every projectile shares hizbocek2, so they arrive together; the end test
                    // only checks projectile 1 against the first pair's target, which depends on
                    // pairs being packed from index 1.
                    GameObject.Find("bocektopgonder" + sayac.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
                }

            }
            if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
            {
                drmbocek2++;
            }
            break;
            case 3:
            for (int i = 1; i < 17; i++)
            {


                // Parks all 16 projectile objects, used or not.
                GameObject.Find("bocektopgonder" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);


            }

            hizbocek2 = 1f;
            drmbocek2++;
            break;
            case 4:
            // Targeted bocek shrink from 1 at 1.5 per second, about 0.67 s.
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
                    // A bocek can be the target of several pairs; once its number is cleared the
                    // later pairs skip it, so it is parked and cleared only once.
                    if (hucrebocekisimleri[bocektopnereye[i]] != 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        hucrebocek[bocektopnereye[i]] = 0;
                        hucrebocekisimleri[bocektopnereye[i]] = 0;
                    }
                }
            }
            drmbocek2 = 6;
            break;
            case 6:
            // bocekvar is rebuilt from the whole board after the removals.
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



        // Second-kind target animation, set to 1 when a completed piece lands on a waiting target
        // of its colour. Each status-2 target hides the piece in its cell and its ground marker;
        // its hedef2cicek marker grows from 1 to over 5, flies to the score slot of its colour
        // while shrinking, shrinks below 0, and is then marked done (status 1), parked and scored.
        switch (drmh2)
        {
            case 0:
            break;
            case 1:
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hedef2kontrol[i] == 2)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
                    // The marker is shifted along z here, but the fly-off in case 3 lerps from
                    // gecicibaslangicnokta, the cell position at −10 on z.
                    GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, 10f);
                    GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                }
            }
            h2buyukluk = 1f;
            h2hiz = 0;
            drmh2 = 2;
            break;
            case 2:

            // Grows at 9 per second, about 0.45 s from 1 to 5.
            h2buyukluk += Time.deltaTime * 9;

            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hedef2kontrol[i] == 2)
                {
                    GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                }
            }
            if (h2buyukluk > 5)
            {
                drmh2++;
                h2hiz = 0;
            }
            break;
            case 3:
            // h2hiz runs at 5 per second, about 0.2 s. All matched markers share it, so when one
            // reaches its slot they all have and case 4 begins.
            h2hiz += Time.deltaTime * 5;
            h2buyukluk -= Time.deltaTime * 4;

            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hedef2kontrol[i] == 2)
                {
                    GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    GameObject.Find("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
                    if (GameObject.Find("hedef2cicek" + i.ToString()).transform.position == dizitcy[hedef2kontrol1[i]])
                    {
                        drmh2 = 4;
                    }
                }
            }
            break;
            case 4:
            // Final shrink at 10 per second until below 0.
            h2buyukluk -= Time.deltaTime * 10;
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hedef2kontrol[i] == 2)
                {
                    GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                }
            }
            if (h2buyukluk < 0)
            {
                h2hiz = 0;
                drmh2++;
            }
            break;
            case 5:
            bool c1 = false,
                        c2 = false,
                        c3 = false,
                        c4 = false;
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hedef2kontrol[i] == 2)
                {
                    hedef2kontrol[i] = 1;
                    GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new UnityEngine.Vector3(1000f,1000f,1000f);
                    // When hedef1yerinegotur is true the completed piece itself is counted by the
                    // collection states, so the target adds to hedeftcs only when it is false.
                    if (!hedef1yerinegotur)
                    {
                        hedeftcs[hedef2kontrol1[i]]++;
                    }
                    if (hedef2kontrol1[i] == 1)
                    {
                        c1 = true;
                    }
                    if (hedef2kontrol1[i] == 2)
                    {
                        c2 = true;
                    }
                    if (hedef2kontrol1[i] == 3)
                    {
                        c3 = true;
                    }
                    if (hedef2kontrol1[i] == 4)
                    {
                        c4 = true;
                    }

                }
            }
            // One effect per colour slot that received a marker, then a 56-frame hold in case 6.
            efekpuantablosunda(c1, c2, c3, c4);
            sayac = 0;
            drmh2++;
            break;
            case 6:
            sayac++;
            // After the hold the effects are reset and drmh2 returns to 0, which releases the main
            // machine from states 19, 309 or 330.
            if (sayac > 55)
            {
                efekleri1000gotur();
                drmh2 = 0;
            }
            break;
            case 7:

            break;



        }
    }

    /// <summary>
    /// Counts the cells holding a bocek and writes the number to htext1.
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
    /// Builds the projectile pairs: for each completed piece around the joker it lists that piece's
    /// own neighbours in jokercevresi2a and records one pair per neighbour with a bocek, packed
    /// from index 1. Returns true if any pair was found; a bocek next to two completed pieces
    /// appears in two pairs.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool drmxx = false;
        int sayac = 0;
        for (int i = 1; i < 17; i++)
        {
            bocektopnereden[i] = 0;
            bocektopnereye[i] = 0;
        }
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            for (int l = 1; l < 9; l++)
            {

                // The buffer is cleared first because jokercevresinibul1 writes only as many
                // entries as the cell has neighbours; a corner cell writes three and would
                // otherwise keep entries 4..8 from the previous piece.
                jokercevresi2a[l] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[i]);
            for (int l = 1; l < 9; l++)
            {
                if (hucrebocek[jokercevresi2a[l]] == 1)
                {


                    sayac++;
                    bocektopnereden[sayac] = jokercevresitamamlanancicek[i];
                    bocektopnereye[sayac] = jokercevresi2a[l];
                    drmxx = true;
                }


            }
        }
        return drmxx;
    }
    /// <summary>
    /// Gives all twelve bocek objects the material of the current level; bocekseviye must be in
    /// 1..5 to reach a filled slot.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }
    void bocekcicegiyesin()
    {
        // Shrinks the eaten piece from hiz (set to cicekbuyuklugu in state 404) at 5 per second,
        // about 0.26 s, then advances drm to 406.
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0)
        {
            drm++;
        }
    }
    void bocekbaskabirhucreyegitayar()
    {
        // Picks a bocek uniformly: counts them, draws k in 1..count (the int form of Random.Range
        // excludes its upper bound), and takes the k-th in cell order. bocegincevresinibul then
        // draws a random neighbour into bocekhucre2.
        int sayac = 0;
        int rndnumara;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                sayac++;
            }
        }
        rndnumara = UnityEngine.Random.Range(1, sayac + 1);
        sayac = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                sayac++;
                if (sayac == rndnumara)
                {
                    bocekhucre1 = i;
                    break;
                }
            }
        }
        bocegincevresinibul(bocekhucre1);
        // The move commits only if the neighbour has no bocek: the target is marked, its code
        // cleared (its piece is eaten in 404..406) and the source freed. Otherwise drm stays at
        // 402 and the whole draw repeats next frame.
        if (hucrebocek[bocekhucre2] == 0)
        {
            hucrebocek[bocekhucre2] = 1;
            hucrekod[bocekhucre2] = 0;
            hucrebocek[bocekhucre1] = 0;
            hiz = 0f;

            drm++;
        }
    }
    void bocekbaskabirhucreyegit()
    {
        hiz += Time.deltaTime * 5;
        // The bocek object is still found through the source cell's hucrebocekisimleri entry;
        // state 406 moves that entry to the new cell.
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm++;
        }
    }

    void bocegincevresinibul(int s1)
    {
        // Lists the neighbours of s1 and draws one uniformly into bocekhucre2. Corner cell 1 has
        // neighbours 2, 9 and 8, so jokerchs is 3 and the draw picks index 1, 2 or 3.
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
        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];

    }
    void kamerabolum1denbolum2ye()
    {
        // Section pan at 2 per second, about 0.5 s; on arrival the score slots are re-read and the
        // goal check runs in state 24.
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    void kamerabolum2denbolum3ye()
    {
        // Same pan from the section 2 view to the section 3 view.
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }



    bool tamamlanancicekhedef2icindemi()
    {
        bool drmx = false;
        // Matches the just-completed piece at hc2 against waiting targets. Code 32 at cell 13 has
        // colour 2, which equals hedef2kontrol1[2], so target 2 is set to status 2 and the result
        // is true. Codes outside 31..49 never match.
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hc2 == hedef2[i] && hedef2kontrol[i] == 0)
                {

                    if (hucrekod[hc2] % 10 == hedef2kontrol1[i])
                    {
                        hedef2kontrol[i] = 2;

                        drmx = true;
                    }
                }
            }
        }
        return drmx;
    }

    void tamamlanancicekyerinibelirle()
    {
        // Overwrites score slots 1..3 with fixed points for sections 1 and 2; other sections leave
        // dizitcy as it is.
        if (bolum == 1)
        {
            dizitcy[1] = new Vector3(-5.87f, -0.11f, -8.0f);
            dizitcy[2] = new Vector3(-5.87f, -1.81f, -8.0f);
            dizitcy[3] = new Vector3(-5.87f, -3.3f, -8.0f);
        }
        else if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8.0f);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8.0f);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8.0f);
        }
    }
    void ilkAcilisCanSayisiSifir ()
    {
        // Switches to the no-lives panel: effects are reset, play texts and the +1 move controls
        // hidden, the retry panel and life counter shown.
        efekleri1000gotur();
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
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

    void oyunundevamiicinayar()
    {

        // Closes the out-of-moves window and brings back the play HUD with the new move count,
        // undoing hamlesifirlandipenceresi.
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
    void hamlesifirlandipenceresi()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        // The current camera position is saved first so state 60 can return to it after the window
        // closes.
        kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200.0f, -10.0f);

        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;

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

        //dil set aktarımı

        string dgiris = PlayerPrefs.GetString("dilsecimi");
        // Looks up the stored language name; a name not in the map keeps the label set just above.
        if (dgiris != null)
        {
            // The map is built once and kept in the static field for later calls.
            if (dilsirasi == null)
            {
                Dictionary<string, int> dsec = new Dictionary<string, int>(5);
                dsec.Add("ingilizce", 0);
                dsec.Add("isponyalca", 1);
                dsec.Add("almanca", 2);
                dsec.Add("cince", 3);
                dsec.Add("rusca", 4);
                dilsirasi = dsec;
            }

            int secilendil;
            if (dilsirasi.TryGetValue(dgiris, out secilendil))
            {
                switch (secilendil)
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
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重来";
                        break;
                    case 4:
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Переиграть";
                        break;


                }

            }
        }
       

        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;


        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;


        // The +1 move button is offered only while reklam15saniye is set, which ciceklerinilkhali
        // does for each new game; clearing it right after means a second out-of-moves in the same
        // game offers only retry.
        if (reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm1 = 1;
        }
        reklam15saniye = false;

        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
        // Credits the lives earned since canzaman, then tells the retry component whether a life
        // is left: drm 1 when none, 50 otherwise.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm = 50;
        }
    }

    void cansayisinihesapla ()
    {
        // Adds lives earned by waiting, only while below maxcansayisi. With cansure 600 and 1500 s
        // since canzaman, the remainder is 300 and 2 whole periods have passed; the count rises by
        // 2, capped at the maximum.
        int olasican;
        int limitcan = PlayerPrefs.GetInt("maxcansayisi");
        olasican = PlayerPrefs.GetInt("cansure");
        double eslesenzaman;
        double eslesenzaman1 = 0;
        if (PlayerPrefs.GetInt("cansayisi") < limitcan)
        {
            eslesenzaman = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            eslesenzaman1 = eslesenzaman % olasican;
            eslesenzaman -= eslesenzaman1;
            eslesenzaman = eslesenzaman / olasican;
            if (eslesenzaman >= 1)
            {
                // canzaman is moved back by the remainder (now − 300 s in the example), so the
                // unfinished part of the current period carries over.
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-(int)(eslesenzaman1)).ToString());

                eslesenzaman += PlayerPrefs.GetInt("cansayisi");
                if (eslesenzaman > limitcan)
                {
                    eslesenzaman = limitcan;
                }
                PlayerPrefs.SetInt("cansayisi", (int)eslesenzaman);
            }

        }
    }

    void hedeftamamlandi()
    {
        // Win screen: the camera moves to the panel, board objects and score effects are
        // destroyed, and the continue button and star effect are shown.
        GameObject.Find("Main Camera").transform.position = new UnityEngine.Vector3(-231f,3.8f,-10f);
 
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
    bool bolum1kontrolet()
    {
        bool drmx = false;
        // Section 1 counts as cleared when none of cells 28, 26, 25 and 23 holds a bocek.
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            drmx = true;
        }
        return drmx;
    }
    bool bolum2kontrolet()
    {
        bool drmx = false;
        // Section 2 counts as cleared when none of cells 17, 19, 20 and 22 holds a bocek.
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            drmx = true;
        }
        return drmx;
    }
    bool hedeftamamlandimikontrolet()
    {
        bool drmx = false;
        // Goal met when collected counts reach the required counts for colours 1 and 2. On success
        // the move is spent here too, because state 24 then takes the win path without passing
        // state 43.
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
        {
            drmx = true;
        }
        if (drmx) 
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return drmx;
    }
    void tamamlanancicekyerinegit()
    {
        // Collects one completed piece at hc2 through drm1, while drmbocek checks its neighbours
        // for bocek in the same frames; drm goes to 19 only when drm1 has reached 8 and drmbocek
        // has reached 100.
        switch (drm1)
        {
            case 1:
            // Colour slot from the code: 34 gives 4. The cell is emptied at once and the object
            // pulled 8 units along −z so it passes above the board.
            tckodu = hucrekod[hc2];
            tckodu = tckodu % 10;
            hucrekod[hc2] = 0;
            buyukluk = cicekbuyuklugu;
            GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8f);
            if (hedefyeriaynimi)
            {
                tckodu = 1;
            }
            // Starts the neighbour bocek check, which runs alongside the animation below.
            drmbocek = 1;
            drm1++;

            break;
            case 2:
            // Grows at 11 per second until over 4, about 0.25 s from 1.3.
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
                // Flies from the cell to its score slot at 5 per second while shrinking at 4 per
                // second; Lerp clamps at 1, so the equality test ends the flight after about 0.2
                // s.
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
            {
                drm1 = 5;
            }
            break;
            case 5:
            // Final shrink at 8 per second; at 0 the object is parked at normal scale. Counting in
            // cases 6 and 7 runs only when pieces are collected, otherwise it jumps to the wait in
            // case 8.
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
                    drm1 = 8;
                }
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            }
            break;
            case 6:
            // Counts the piece for its slot and plays the effect on that slot only.
            hedeftcs[tckodu]++;
            bool c1 = false,
                        c2 = false,
                        c3 = false,
                        c4 = false;

            GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
            if (tckodu == 1)
            {
                c1 = true;
            };
            if (tckodu == 2)
            {
                c2 = true;
            };
            if (tckodu == 3)
            {
                c3 = true;
            }
            if (tckodu == 4)
            {
                c4 = true;
            }
            efekpuantablosunda(c1, c2, c3, c4);
            sayac = 0;
            drm1++;
            break;
            case 7:
            sayac++;
            // 56-frame hold for the effect, then the particle systems are reset.
            if (sayac > 55)
            {
                efekleri1000gotur();
                drm1++;
            }
            break;
            case 8:
            // Waits for the bocek check; drmbocek 100 is its done signal, and it is reset to 0 for
            // the next collection.
            if (drmbocek == 100)
            {
                drm = 19;
                drm1++;
                drmbocek = 0;
            }
            break;
        }

        // Bocek check around the collected piece: list hc2's neighbours; if any holds a bocek, fly
        // bocektop objects from hc2 to each of them over 1 s, shrink and park those bocek and
        // clear their cells, then recompute bocekvar. Case 20 → 100 is the signal drm1 waits for.
        // The local sayac from case 4 is in scope for the whole switch.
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
            bool bocekvarx = false;
            for (int i = 1; i < 9; i++)
            {
                if (hucrebocek[jokercevresi[i]] == 1)
                {
                    bocekvarx = true;
                }

                if (jokercevresi[i] > 0)
                {

                    jokerchs++;
                }
            }
            if (bocekvarx)
            {
                drmbocek = 4;
            }
            else
            {
                drmbocek = 20;
            }
            break;
            case 4:
            int sayac = 0;
            for (int i = 1; i <= jokerchs; i++)
            {
                if (hucrebocek[jokercevresi[i]] == 1)
                {
                    sayac++;
                    GameObject.Find("bocektop" + sayac.ToString()).transform.position = dizihucrenokta[hc2];
                }

            }
            hizbocek = 0;
            drmbocek = 40;
            break;
            case 40:
            hizbocek += Time.deltaTime * 1.0f;
            sayac = 0;
            // sayac1 here is a new local that hides the field of the same name; it keeps the
            // number of the first projectile sent.
            int sayac1 = 1, hc = 0;
            for (int i = 1; i <= jokerchs; i++)
            {
                if (hucrebocek[jokercevresi[i]] == 1)
                {
                    sayac++;
                    GameObject.Find("bocektop" + sayac.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
                    if (hc == 0)
                    {
                        hc = jokercevresi[i];
                        sayac1 = sayac;
                    }
                }

            }
            // All projectiles share hizbocek, so the check uses only the first projectile against
            // its target cell hc.
            if (GameObject.Find("bocektop" + sayac1).transform.position == dizihucrenokta[hc])
            {
                drmbocek = 41;
            }
            break;
            case 41:
            for (int i = 1; i <= jokerchs; i++)
            {

                GameObject.Find("bocektop" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);


            }

            hizbocek = 1f;
            drmbocek = 5;
            break;
            case 5:
            hizbocek -= Time.deltaTime * 1.5f;
            for (int i = 1; i < 9; i++)
            {
                // Selects neighbours by bocek object number; case 6 then parks these objects at
                // normal scale and clears hucrebocek for the same cells.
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
                    GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                }
            }
            for (int i = 1; i < 9; i++)
            {
                if (hucrebocek[jokercevresi[i]] == 1)
                {
                    hucrebocek[jokercevresi[i]] = 0;

                }
            }
            drmbocek = 8;
            break;

            case 8:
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
            drmbocek = 100;
            break;
        }
    }
    void jokercevresinisifirla()
    {
        // Clears neighbour slots 1..8; callers need this before jokercevresinibul, which writes
        // only the slots a cell has.
        for (int i = 1; i < 9; i++)
        {
            jokercevresi[i] = 0;
        }
    }
    void jokercevresinibul(int s1)
    {

        // Fixed neighbour table for the 7-wide, 6-row board numbered row by row. An inner cell
        // lists all eight surrounding cells, for example 9 → 1, 2, 3, 10, 17, 16, 15, 8; edge
        // cells list five and corners three. Entries are written from index 1 with nothing after
        // the last; a number outside 1..42 writes nothing.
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
    void jokercevresinibul1(int s1)
    {

        // Same table as jokercevresinibul but writing jokercevresi2a, so a completed piece's
        // neighbours can be listed while the joker's list stays intact. It does not clear the
        // buffer first.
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

    bool tamamlanancicekvarmi()
    {
        bool drmc = false;
        // True when the piece at hc2 has a code in the completed range 31..49.
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            drmc = true;
        }
        return drmc;
    }
    void cicegibirlestir()
    {
        // Merge: the object at hc1 is parked, its cell emptied, and hc2 gains a level (+10) with
        // the matching material. Codes 2 and 2 give 12 and mat[2 + 6] = mat[8]; a third merge
        // gives 32 and mat[20]. When hamleyikontrolet swapped numbers for a joker target, the
        // object parked here is the joker.
        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
        hucrekod[hc1] = 0;
        hucrekod[hc2] += 10;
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
    int hamleyikontrolet()
    {
        // Returns 2 when both cells hold jokers, 1 when the pieces can merge, 0 otherwise. A joker
        // merges with anything; if it is at hc2, hc2 takes hc1's code and the two object numbers
        // swap, so the merge keeps hc1's piece and drops the joker. Other pieces merge only on
        // equal codes: 11 with 11 yes, 1 with 11 no.
        int drmz = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            drmz = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int hcx=hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2]=hcx;
            }
            drmz = 1;

        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            drmz = 1;
        }

        return drmz;
    }

    bool tamamlananciceklerhedef2icindemi()
    {
        // Same match as tamamlanancicekhedef2icindemi for every completed piece around a joker;
        // several targets can be set in one call.
        bool drmx = false;
        for (int j = 1; j < 9; j++)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (jokercevresitamamlanancicek[j] == hedef2[i])
                {
                    if (hucrekod[jokercevresitamamlanancicek[j]] % 10 == hedef2kontrol1[i] && hedef2kontrol[i] == 0)
                    {
                        hedef2kontrol[i] = 2;
                        drmx = true;
                    }
                }
            }
        }
        return drmx;
    }

    bool jokerincevresindetamamlanancicekvarmi()
    {
        // Collects the joker's completed neighbours (codes 31..49) from index 1, sets
        // tamamlananciceksayisi to their number, and gives each its colour's score slot.
        // Neighbours 10 (code 31) and 17 (code 42) fill slots 1 and 2 with targets dizitcy[1] and
        // dizitcy[2].
        bool drmz = false;
        int sayac = 1;
        for (int i = 1; i < 9; i++)
        {
            jokercevresitamamlanancicek[i] = 0;
        }
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                drmz = true;
                jokercevresitamamlanancicek[sayac] = jokercevresi[i];
                tamamlananciceksayisi = sayac;
                sayac++;
            }
        }
        if (drmz)
        {
            for (int i = 1; i <= tamamlananciceksayisi; i++)
            {
                dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
            }
        }

        return drmz;
    }
    void jokercevresinihucrekodsifirla()
    {

        // Clears completed codes around the joker without counting them.
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {

                hucrekod[jokercevresi[i]] = 0;

            }
        }

    }
    void jokercevresindekitamamlanancicekleriyaz()
    {
        // Counts each completed neighbour for its colour, or for colour 1 when hedefyeriaynimi,
        // clears its code, and plays one effect for each colour that scored.
        bool c1 = false, c2 = false, c3 = false, c4 = false;
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    c1 = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
                    if (hucrekod[jokercevresi[i]] % 10 == 1)
                    {
                        c1 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 2)
                    {
                        c2 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 3)
                    {
                        c3 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 4)
                    {
                        c4 = true;
                    }
                }
               
                hucrekod[jokercevresi[i]] = 0;
            }
        }

        efekpuantablosunda(c1, c2, c3, c4);
    }

    void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
    {
        // Puts the four effects on the score slots, plays those whose flag is set, and refreshes
        // the goal texts as required/collected, for example 5/2.
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
        GameObject.Find("particlecicektamamlandi3").transform.position = dizitcy[4];
        if (efek1)
        {
            GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        }
        if (efek2)
        {
            GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        }
        if (efek3)
        {
            GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
        }
        if (efek4)
        {
            GameObject.Find("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
    }

    bool jokercevresindejokervarmi()
    {
        // Packs the queue toward index 1, counts the entries in 1..14, then appends each joker
        // found among the current neighbours after them. Returns true when at least one neighbour
        // is a joker; state 350 later removes duplicates.
        bool drmz = false;
        int sayac = 0;
        for (int i = 1; i <= 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                sayac++;
                jokercevjoker[sayac] = jokercevjoker[i];
            }
        }
        sayac = 0;
        for (int i = 1; i < 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                sayac++;
            }
        }
        for (int i = 1; i < 9; i++)
        {
            if (hucrekod[jokercevresi[i]] == 100)
            {
                sayac++;
                jokercevjoker[sayac] = jokercevresi[i];
                drmz = true;
            }
        }
        return drmz;
    }
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        // Each frame lerps each piece from where it is now toward its slot with a growing t, so
        // steps lengthen and end exactly on the slot once t reaches 1; scale shrinks at 7 per
        // second. drm advances when the first listed piece arrives.
        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (!hedefyeriaynimi)
            {

                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizijokertcy[i], hiz);

            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizitcy[1], hiz);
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
            if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
            {
                drm++;
            }
        }
    }
    void jokercevresindekicicekleriyerinegoturayar()
    {
        // Resets scale and lerp, and pulls piece i by i units along −z so each flying piece has
        // its own depth.
        buyukluk = cicekbuyuklugu;
        hiz = 0;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, -i);
        }
    }
    void jokercevresindekicicekleriyerinegoturbuyut()
    {

        // One scale for every completed piece, so they stay the same size while growing.
        buyukluk += Time.deltaTime * 11;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -= Time.deltaTime * 9;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            // Once the shared scale is 0 or less, every piece is parked.
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000, 1000, 1000);
            }
        }

    }
    void jokerincevresineefekgonder(int s1)
    {
        // Sends one jokerefek object per neighbour from s1 over about 1 s. They share hiz, so when
        // the first arrives all have; they are parked and drm advances (301 → 302, 322 → 323).
        hiz += Time.deltaTime;
        for (int i = 1; i <= jokerchs; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int i = 1; i <= jokerchs; i++)
            {
                GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);


            }
            drm++;
        }

    }

    void ikijokerbirlesti(int s1, bool s2)
    {
        // Prepares a burst at s1: lists its neighbours, puts one effect per neighbour on s1 and
        // parks the rest of the eight, hides the pieces (both moved objects when s2 is true,
        // otherwise only the joker at s1), and plays the burst particles there.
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
            GameObject.Find("jokerefek" + i.ToString()).transform.position = dizihucrenokta[s1];
        }
        for (int i = jokerchs + 1; i <= 8; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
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


    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        // Adds one merge level to each neighbouring piece with code 1..49, leaving empty cells and
        // jokers unchanged.
        for (int i = 1; i <= jokerchs; i++)
        {
            if (jokercevresi[i] > 0 && hucrekod[jokercevresi[i]] < 50 && hucrekod[jokercevresi[i]] > 0)
            {
                ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);

            }
        }

    }
    void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
    {
        // Raises s1 by 10 and picks its material by level as in cicegibirlestir: 3 becomes 13 with
        // mat[3 + 6] = mat[9]. Codes of 40 and above keep their current material.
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

    void boshucreyeyenicicekata()
    {
        // Spawns one piece in a random empty cell of the current section: section 0 uses cells
        // 1..42, 1 uses 23..42, 2 uses 17..22 and 3 uses 1..16. With bocekvar set, cells holding a
        // bocek are skipped.
        int sayac = 0, bittigisayi = 0, basladigisayi = 0;
        if (bolum == 0)
        {
            basladigisayi = 1;
            bittigisayi = hs;
        }
        else if (bolum == 1)
        {
            basladigisayi = 23;
            bittigisayi = hs;
        }
        else if (bolum == 2)
        {
            basladigisayi = 17;
            bittigisayi = 22;

        }
        else if (bolum == 3)
        {
            basladigisayi = 1;
            bittigisayi = 16;
        }
        for (int i = 0; i <= hs; i++)
        {
            boshucrelerisec[i] = 0;
        }
        for (int i = basladigisayi; i <= bittigisayi; i++)
        {
            if (!bocekvar)
            {
                if (hucrekod[i] == 0)
                {
                    sayac++;
                    boshucrelerisec[sayac] = i;
                }
            }
            else if (hucrekod[i] == 0 && hucrebocek[i] == 0)
            {
                sayac++;
                boshucrelerisec[sayac] = i;
            }

        }
        // A piece spawns only when there are at least two candidates.
        if (sayac > 1)
        {
            // Picks a candidate and a colour in 1..renksayisi, then a 1-in-2 draw; on the second
            // outcome jokersirasi rises, and at a multiple of 4 the piece becomes a joker instead:
            // jokersirasi 3 → 4 gives a joker.
            sayac = UnityEngine.Random.Range(1, sayac + 1);
            sayac = boshucrelerisec[sayac];
            hucrekod[sayac] = UnityEngine.Random.Range(1, renksayisi + 1);
            int rndnumara = UnityEngine.Random.Range(1, 3);
            switch (rndnumara)
            {
                case 1:

                break;
                case 2:
                jokersirasi++;
                if (jokersirasi % 4 == 0)
                {
                    hucrekod[sayac] = 100;
                }
                break;
            }

            if (hucrekod[sayac] == 100)
            {
                GameObject.Find("c" + hucrecicekisimleri[sayac]).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[sayac]).GetComponent<Renderer>().material = mat[hucrekod[sayac]];
            }

            // The object already assigned to this empty cell is reused: its scale is reset, its
            // particles tinted by colour, and it is shown and moved onto the cell.
            GameObject.Find("c" + hucrecicekisimleri[sayac]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);

            switch (hucrekod[sayac])
            {
                case 1:
                GameObject.Find("c" + hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                break;
                case 2:
                GameObject.Find("c" + hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
                break;
                case 3:
                GameObject.Find("c" + hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
                break;
                case 4:
                GameObject.Find("c" + hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                break;
                case 5:
                GameObject.Find("c" + hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                break;
                case 6:
                GameObject.Find("c" + hucrecicekisimleri[sayac].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                break;
            }

            GameObject.Find("c" + hucrecicekisimleri[sayac].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[sayac].ToString()).transform.position = dizihucrenokta[sayac];
        }

    }

    void haraketlicicekbilgileriniboshucreyetasi()
    {
        // Move into an empty cell: hc2 takes hc1's code and object, and hc1 becomes empty and
        // takes the parked object that belonged to hc2, so every cell keeps an object number of
        // its own.
        int hccx=hucrecicekisimleri[hc2];
        hucrekod [hc2] = hucrekod [hc1];
        hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = hccx;
    }

    void cicegih1denh2hareketettir()
    {
        // Slides at 11 per second, about 0.09 s; the clamp in Lerp lets the equality test end the
        // slide (state 9 → 10).
        hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
        {
            drm++;
        }

    }
    void cicegih2denh1hareketettir()
    {
        // Returns the piece to hc1 after a rejected move (state 36 → 37).
        hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
        {
            drm++;
        }
    }
    void cicekparticlerenkbelirle(int s1)
    {
        // Tints the piece's particles by colour (code modulo 10) and plays them only for plain or
        // once-merged pieces, codes below 20.
        switch (hucrekod[s1] % 10)
        {
            case 1:
            GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
            break;
            case 2:
            GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
            break;
            case 3:
            GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
            break;
            case 4:
            GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
            break;
            case 5:
            GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
            break;
            case 6:
            GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
            break;
        }
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().Play();
        }

    }

    void hareketlicicekneredennereye()
    {

        // Finds the cell showing the picked object; if none matches, hc1 keeps its previous value.
        for (int i = 1; i <= hs; i++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[i].ToString())
            {
                hc1 = i;
            }
        }
        // Per-cell table of allowed steps: direction 1 gives hc1 − 7, 2 gives hc1 + 7, 3 gives hc1
        // + 1, 4 gives hc1 − 1, and 0 where the step is not allowed. Cell 14 with direction 3
        // gives 0 because 14 ends a row; cell 17 allows all four.
        switch (hc1) {
         case 1:
            switch (myonu) {
            case 1:
                hc2 = 0;
                break;
            case 2:
                hc2 = (hc1 + 7);
                break;
            case 3:
                hc2 = (hc1 + 1);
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
                hc2 = 0;
                break;
            case 3:
                hc2 = (hc1 + 1);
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
                                        hc2 = 0;
                                        break;
                                    case 3:
                                        hc2 = (hc1 + 1);
                                        break;
                                     case 4:
                                        hc2 = (hc1 - 1);
                                        break;

                                     }
                                    break;
                                    case 4:
                                        switch (myonu) {
                                        case 1:
                                                 hc2 = 0;
                                                 break;
                                        case 2:
                                                hc2 = 0;
                                                    break;
                                        case 3:                            
                                                   hc2 = (hc1 + 1);
                                                  break;
                                        case 4:
                                                   hc2 = (hc1 - 1);
                                                 break;
                                        }
                                    break;
                                     case 5:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                                break;
                                        case 2:
                                                hc2 =  0;
                                                break;
                                        case 3:
                                                   hc2 = (hc1 + 1);
                                                    break;
                                        case 4:
                                                   hc2 = (hc1 - 1);
                                                 break;
                                        }
                                    break;

                                    case 6:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                                break;
                                        case 2:
                                                hc2 = 0;
                                                break;
                                        case 3:
                                                   hc2 = (hc1 + 1);
                                                    break;
                                        case 4:
                                                   hc2 = (hc1 - 1);
                                                 break;
                                        }
                                    break;

                                    case 7:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                                break;
                                        case 3:
                                                hc2 = 0;
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                                 break;
                                        }
                                    break;

                                    case 8:
                                        switch (myonu) {
                                        case 1:
                                                hc2 =  1;
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                               break;
                                        case 3:
                                                hc2 = 0;
                                                break;
                                        case 4:
                                                hc2 = 0;
                                      break;
                                        }
                                    break;
                                    case 14:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = 0;
                                                break;
                                        case 4:
                                                hc2 = 0;
                                                break;
                                        }
                                    break;
                                    case 15:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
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
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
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
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = 0;
                                                break;
                                        case 4:
                                                hc2 = 0;
                                            break;
                                        }
                                    break;
                                    case 28:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                        break;
                                        case 3:
                                                hc2 = 0;
                                                break;
                                        case 4:
                                                hc2 = 0;
                                            break;
                                        }
                                    break;
                                    case 29:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = 0;
                                                break;
                                        case 4:
                                                hc2 = 0;
                                            break;
                                        }
                                    break;
                                    case 35:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                        break;
                                        case 3:
                                                hc2 = 0;
                                            break;
                                        case 4:
                                                hc2 = 0;
                                                break;
                                        }
                                    break;
                                    case 36:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = 0;
                                                break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = 0;
                                            break;
                                        }
                                    break;
                                    case 37:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                            break;
                                        case 2:
                                                hc2 = 0;
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 38:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                            break;
                                        case 2:
                                                hc2 = 0;
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 39:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                            break;
                                        case 2:
                                                hc2 = 0;
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 40:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                            break;
                                        case 2:
                                                hc2 = 0;
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 41:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                            break;
                                        case 2:
                                                hc2 = 0;
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;   
                                    case 42:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = 0;
                                                break;
                                        case 3:
                                                hc2 = 0;
                                                break;
                                        case 4:
                                                 hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 9:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                            break;
                                        case 4:
                                                hc2 = 0;
                                            break;
                                        }
                                    break;
                                    case 10:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                            break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                        break;
                                        }
                                    break;
                                    case 11:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                                break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 12:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                        break;
                                        }
                                    break;
                                    case 13:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = 0;
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = 0;
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                                break;
                                        }
                                    break;

                                    case 16:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                         case 4:
                                                hc2 = 0;
                                        break;
                                        }
                                    break;
                                    case 17:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 18:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 19:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;


                                    case 20:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = 0;
                                            break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 23:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = 0;
                                            break;
                                        }
                                    break;
                                    case 24:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 25:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                                break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 26:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 27:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                                break;
                                        case 2:
                                                hc2 = (hc1 + 7);
                                            break;
                                        case 3:
                                                hc2 = 0;
                                            break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;

                                    case 30:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = 0;
                                                break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = 0;
                                            break;
                                        }
                                    break;
                                    case 31:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = 0;
                                                break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 32:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                                break;
                                        case 2:
                                                hc2 = 0;
                                                break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 33:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = 0;
                                                break;
                                        case 3:
                                                hc2 = (hc1 + 1);
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;
                                    case 34:
                                        switch (myonu) {
                                        case 1:
                                                hc2 = (hc1 - 7);
                                            break;
                                        case 2:
                                                hc2 = 0;
                                                break;
                                        case 3:
                                                hc2 = 0;
                                                break;
                                        case 4:
                                                hc2 = (hc1 - 1);
                                            break;
                                        }
                                    break;

        }
        // Input is consumed so the same move is read only once.
        myonu=0;
     }
     bool cansayisinibirAzalt()
     {
        // Spends one life from PlayerPrefs, returning false and writing nothing if there was none.
        // When the count drops from the cap to one below it, canzaman is set to now so
        // regeneration starts then: with a cap of 5, going from 5 to 4 starts the timer.
        bool drmx=true;
        can=PlayerPrefs.GetInt("cansayisi");
        can--;
        if(can>=0)
        {
        PlayerPrefs.SetInt("cansayisi",can);
        if(can==PlayerPrefs.GetInt("maxcansayisi")-1)
        {
           PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());
        }
        // On success the board and then the HUD are reset for a new game; the HUD reads the counts
        // ciceklerinilkhali has just set.
        ciceklerinilkhali();
        oyununoynanmasiniayarla();
        }
        else
        {
        drmx= false;
        }
        return drmx;
     }
    void oyununoynanmasiniayarla()
    {
        // Puts the button and ad components back to idle and shows the HUD with the fresh move and
        // goal counts.
        GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level65kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level65kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level65kodReklam>().reklam = 0;

        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;

        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();



    }
    void efekleri1000gotur()
    {
        // Parks the four score effects and cycles each through Stop, Play and Stop, leaving all
        // four stopped.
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
    void ciceklerinilkhali()
    {
        // Builds a new game: 60 moves, goals of 5 pieces for colours 1 and 2, second-kind targets
        // at cells 9, 13, 30 and 34 needing colours 1..4, and every sub-machine and level counter
        // reset.
        hamlesayisi = 60;
        hedef1yerinegotur = true;
        hedefyeriaynimi = false;
        bocekvar = true;
        bolum = 0;
        hangihedef = 1;
        hedefcs[1] = 5;
        hedefcs[2] = 5;
        hedefcs[3] = 1;
        hedefcs[4] = 1;

        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;
        reklam15saniye = true;

        hedef2[1] = 9;
        hedef2[2] = 13;
        hedef2[3] = 30;
        hedef2[4] = 34;
        hedef2kontrol[1] = 0;
        hedef2kontrol[2] = 0;
        hedef2kontrol[3] = 0;
        hedef2kontrol[4] = 0;
        hedef2kontrol1[1] = 1;
        hedef2kontrol1[2] = 2;
        hedef2kontrol1[3] = 3;
        hedef2kontrol1[4] = 4;


        // The second-kind markers are placed only with hangihedef 2; it is set to 1 just above.
        if (hangihedef == 2)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                GameObject.Find("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, -1f);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0f, 0f, 0.5f);
            }
        }

        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        // Every piece object goes back to normal scale, hidden and parked, and each cell again
        // owns the object with its own number.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[i] = 0;
            hucrecicekisimleri[i] = i;
            hucrebocek[i] = 0;
        }

        hucrekod[0] = 0;
        // The random fill runs first; bocek cells are then zeroed and jokers written over fixed
        // cells, and the two fixed sets of cells do not overlap.
        for (int i = 1; i <= hs; i++)
        {

            hucrekod[i] = UnityEngine.Random.Range(1, renksayisi + 1);

        }
        if (bocekvar)
        {
            for (int i = 1; i <= hs; i++)
            {
                hucrebocekisimleri[i] = 0;
            }
            hucrebocek[1] = 1;
            hucrebocek[3] = 1;
            hucrebocek[5] = 1;
            hucrebocek[7] = 1;
            hucrebocek[17] = 1;
            hucrebocek[19] = 1;
            hucrebocek[24] = 1;
            hucrebocek[26] = 1;
            hucrebocek[36] = 1;
            hucrebocek[38] = 1;
            hucrebocek[40] = 1;
            hucrebocek[42] = 1;
            // Bocek objects are numbered 1..12 in cell order, so cell 1 gets bocek1 and cell 42
            // gets bocek12.
            int sayac = 0;
            for (int i = 1; i <= hs; i++)
            {
                if (hucrebocek[i] == 1)
                {
                    hucrekod[i] = 0;
                    sayac++;
                    hucrebocekisimleri[i] = sayac;

                }
            }
        }


        hucrekod[2] = 100;
        hucrekod[4] = 100;
        hucrekod[6] = 100;
        hucrekod[37] = 100;
        hucrekod[39] = 100;
        hucrekod[41] = 100;
        hucrekod[15] = 100;
        hucrekod[21] = 100;
        hucrekod[22] = 100;
        hucrekod[28] = 100;
        for (int i = 1; i <= hs; i++)
        {
            // Material by code: joker, then codes above 20 and above 10 by merge level, else the
            // plain colour. Cells with code 0 (the bocek cells) stay hidden.
            if (hucrekod[i] == 100)
            {
                GameObject.Find("c" + (i).ToString()).GetComponent<Renderer>().material = mat[0];
            }
            else if (hucrekod[i] > 20)
            {
                GameObject.Find("c" + (i).ToString()).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 + 12];
            }
            else if (hucrekod[i] > 10)
            {
                GameObject.Find("c" + (i).ToString()).GetComponent<Renderer>().material = mat[hucrekod[i] % 10 + 6];
            }
            else
            {
                GameObject.Find("c" + (i).ToString()).GetComponent<Renderer>().material = mat[hucrekod[i]];

            }


            if (hucrekod[i] > 0 && hucrekod[i] != 9)
            {
                GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + (i).ToString()).transform.position = dizihucrenokta[i];
            }
        }

        // Every bocek object is reset to scale 0.8.
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        int sayac1 = 1;
        // Bocek objects are placed in the same cell order used to number them, so object bocekN
        // sits on the cell whose hucrebocekisimleri entry is N.
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + sayac1.ToString()).transform.position = dizihucrenokta[i];
                sayac1++;
            }
        }
        // Fly-off starting points for the second-kind markers: each target cell's position moved
        // 10 units along −z.
        for (int i = 1; i <= hedef2sayi; i++)
        {
            gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
            gecicibaslangicnokta[i].z -= 10;
        }
        efekleri1000gotur();
    }
}
