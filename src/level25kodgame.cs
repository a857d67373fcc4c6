/*
 * Runs one board level as a frame-driven state machine. Update advances the public drm field by at
 * most one step per frame, while smaller counters (drm1, drmbocek, drmbocek1, drmbocek2, drmh2,
 * ky) drive animations that run alongside it. The board has 31 cells indexed 1..hs, held in
 * parallel int arrays: hucrekod holds the piece code, hucrecicekisimleri says which "c" object
 * sits in a cell, and hucrebocek with hucrebocekisimleri mark bocek cells. The neighbour table in
 * jokercevresinibul fixes the board's shape. In a turn a piece slides into an empty cell, merges
 * with a matching piece (each merge adds 10 to the code), or slides back; code 100 is a joker, and
 * codes 31..49 are lifted out and tallied in hedeftcs. Entry, running out of hamlesayisi and
 * waiting for the cansayisi count to refill use PlayerPrefs and the drm fields of the sibling
 * button and ad components.
 */
using UnityEngine;
using System;

/// <summary>
/// Every scene object is found by name with GameObject.Find each time it is used. Find returns null
/// when no object has that name, so the member access that follows throws, and the rest of that
/// frame's Update is skipped.
/// </summary>
public class level25kodgame : MonoBehaviour {
    /// <summary>
    /// Points that lifted pieces fly to. Slots 1..3 are copied from the htc1..htc3 markers, and the
    /// index used is the piece's colour digit (code % 10), or 1 when hedefyeriaynimi is set.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera stops. [0] is the board view set on entry, [1]→[2]→[3] is the intro pan in
    /// kamerayihareketettir, and [3]→[4] and [4]→[5] are the pans when a section opens.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi before it moves the camera to the window,
    /// and put back by drm state 60.
    /// </summary>
    Vector3 kameranokta;

    /// <summary>
    /// True while at least one cell has hucrebocek == 1. It is recomputed after each removal, and
    /// every bocek branch in Update checks it first.
    /// </summary>
    bool bocekvar;

    /// <summary>
    /// Required count per goal slot. Only slot 1 is compared in hedeftamamlandimikontrolet and
    /// shown in htext1, for example 18 after a reset.
    /// </summary>
    int[] hedefcs = new int[5];
    /// <summary>
    /// Achieved count per goal slot, indexed by colour digit or by 1. efekpuantablosunda and
    /// oyununoynanmasiniayarla show it as "required/achieved", such as "18/5".
    /// </summary>
    int[] hedeftcs = new int[5];

    /// <summary>
    /// Board cell that each hedef2 slot watches. Only slots 1..hedef2sayi are read.
    /// </summary>
    int[] hedef2 = new int[9];
    /// <summary>
    /// State per hedef2 slot: 0 is open, 2 means it was just matched and drmh2 is animating it, and
    /// 1 means done. The checks only match slots still at 0, so a slot can't be hit twice.
    /// </summary>
    int[] hedef2kontrol = new int[9];
    /// <summary>
    /// Colour digit each hedef2 slot needs. It is also used as the dizitcy index the slot's marker
    /// flies to.
    /// </summary>
    int[] hedef2kontrol1 = new int[9];

    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Resting scale of pieces. Every grow or shrink animation starts from or restores to this
    /// value.
    /// </summary>
    float cicekbuyuklugu = 1.4f;

    /// <summary>
    /// Sub-state of the bocek clean-up inside tamamlanancicekyerinegit. The value 100 means that
    /// clean-up is finished and lets drm1 case 8 leave drm state 18.
    /// </summary>
    int drmbocek;
    /// <summary>
    /// State of the removal of bocek next to a joker burst, run in Update beside drm. 0 is idle,
    /// and states 315, 3040, 3230 and 330 wait for it to return to 0.
    /// </summary>
    int drmbocek1;
    /// <summary>
    /// State of the ball animation from lifted pieces to neighbouring bocek cells. 0 is idle, and
    /// states 315 and 330 wait for it.
    /// </summary>
    int drmbocek2;

    /// <summary>
    /// Scale and Lerp progress of the hedef2 markers while drmh2 animates them.
    /// </summary>
    float h2buyukluk;
    float h2hiz;
    /// <summary>
    /// Scale or Lerp progress for bocek balls and bocek objects, used by drmbocek and drmbocek1.
    /// </summary>
    float hizbocek;
    /// <summary>
    /// Separate progress value for the drmbocek2 animation, so it can run in the same frames as
    /// drmbocek1 without sharing a value.
    /// </summary>
    float hizbocek2;

    /// <summary>
    /// Step of the intro camera pan, 1..3. Only kamerayihareketettir reads it.
    /// </summary>
    int ky = 1;
    /// <summary>
    /// Board section in play. ciceklerinilkhali resets it to 0, and drm states 500 and 502 raise
    /// it. It picks the spawn range in boshucreyeyenicicekata and the route in drm state 19.
    /// </summary>
    int bolum;

    /// <summary>
    /// Counts spawns that took the second random branch. Every fourth such spawn turns into a
    /// joker.
    /// </summary>
    int jokersirasi;
    /// <summary>
    /// Number of filled entries in jokercevresitamamlanancicek and dizijokertcy, counted from index
    /// 1.
    /// </summary>
    int tamamlananciceksayisi;
    /// <summary>
    /// Number of valid entries in jokercevresi. jokercevresinibul fills entries from index 1
    /// without gaps, so loops to jokerchs visit exactly the neighbours.
    /// </summary>
    int jokerchs;
    /// <summary>
    /// Main state of the level. It is public, and drm 0 and the parking states (52, 505–507) match
    /// no action, so leaving them depends on a write from outside.
    /// </summary>
    public int drm;
    /// <summary>
    /// When true, every lifted piece counts into slot 1 and flies to dizitcy[1], whatever its
    /// colour. ciceklerinilkhali sets it to true.
    /// </summary>
    bool hedefyeriaynimi;
    /// <summary>
    /// Number of board cells. Loops run 1..hs, and cell index 0 stands for "no cell", for example
    /// hc2 == 0.
    /// </summary>
    int hs = 31;
    /// <summary>
    /// World position of each cell. It is captured in Awake from objects c1..c31 before they are
    /// parked, and every slide and spawn places objects from here.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[32];
    /// <summary>
    /// Number of the "c" object that shows the piece in each cell. It starts as the identity (cell
    /// x shows object cx), and moves and merges swap entries so that the object follows its piece.
    /// </summary>
    int[] hucrecicekisimleri = new int[32];

    /// <summary>
    /// Piece code per cell. 0 is empty, 1..renksayisi is a colour, each merge adds 10, and 100 is a
    /// joker. The ones digit is always the colour: 23 is colour 3 after two merges, and 31..49 is
    /// the range lifted out.
    /// </summary>
    int[] hucrekod = new int[32];
    /// <summary>
    /// 1 marks a cell holding a bocek. Such cells get code 0, are skipped by spawns, and send a
    /// sliding piece back.
    /// </summary>
    int[] hucrebocek = new int[32];
    /// <summary>
    /// Number of the "bocek" scene object shown in a cell, or 0 when the cell has none.
    /// </summary>
    int[] hucrebocekisimleri = new int[32];

    /// <summary>
    /// Scratch list of spawn candidates, filled from index 1 by boshucreyeyenicicekata.
    /// </summary>
    int[] boshucrelerisec = new int[32];

    /// <summary>
    /// When true, lifted pieces fly to dizitcy and are added to hedeftcs. When false they shrink in
    /// place and only drmh2 case 5 adds to the tally.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Queue of joker cells waiting to burst in a chain. Slots 1..15 are used and 0 marks a free
    /// slot.
    /// </summary>
    int[] jokercevjoker = new int[32];
    /// <summary>
    /// Step of the lift-out sequence in tamamlanancicekyerinegit. drm state 16 sets it to 1.
    /// </summary>
    int drm1;

    /// <summary>
    /// Fly-to point for each collected piece around a joker, taken from dizitcy by that piece's
    /// colour digit.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbours of the last cell looked up, slots 1..8. Slots beyond the cell's neighbour count
    /// keep their old value unless jokercevresinisifirla ran first.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Cells among jokercevresi whose code is 31..49, packed from index 1.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];

    /// <summary>
    /// Public state of the hedef2 marker animation. 0 is idle, and drm states 19, 309 and 330 wait
    /// for it.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// How many hedef2 slots are read: 4 of the 8 that ciceklerinilkhali fills.
    /// </summary>
    int hedef2sayi = 4;

    /// <summary>
    /// Turn budget. drm state 43 spends one per finished turn and the goal check spends one more;
    /// when it reaches 0 the window sequence starts.
    /// </summary>
    int hamlesayisi;

    /// <summary>
    /// True only while drm waits in state 6 for a direction. It is public so the input side can
    /// read it.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Direction for the turn, 1..4. 0 means none; hareketlicicekneredennereye clears it after
    /// reading it.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the object being moved, such as "c12". It is matched against "c" +
    /// hucrecicekisimleri[x] to find the source cell.
    /// </summary>
    public string hareketlicicek;

    int can;
    float buyukluk;

    /// <summary>
    /// Piece materials. [0] is the joker, [1..6] are base codes, and three further blocks of six
    /// serve codes 11–19, 21–29 and 31–39.
    /// </summary>
    Material[] mat = new Material[25];
    Material[] matbocek = new Material[6];

    /// <summary>
    /// Destination slot in dizitcy and hedeftcs for the piece being lifted out by
    /// tamamlanancicekyerinegit.
    /// </summary>
    int tckodu;

    /// <summary>
    /// Goal type. 2 enables the hedef2 checks and the drmh2 animation; ciceklerinilkhali sets it to
    /// 1.
    /// </summary>
    int hangihedef;
    /// <summary>
    /// Counts drm state 400 visits in a row in which no bocek was removed. At 5 one bocek moves,
    /// and it then drops back to 1.
    /// </summary>
    int bocekseviye;
    Material matx;
    /// <summary>
    /// Colours in play. Random.Range(1, renksayisi + 1) on ints excludes the upper bound, so with 3
    /// the codes drawn are 1..3.
    /// </summary>
    int renksayisi;
    /// <summary>
    /// hc1 is the source cell of the turn and hc2 the target cell. hc2 == 0 means the move leaves
    /// the board.
    /// </summary>
    int hc1, hc2;

    /// <summary>
    /// Shared Lerp progress or scale for whichever animation is running. Each state resets it
    /// before starting its own animation, because several sequences reuse it.
    /// </summary>
    float hiz;
    /// <summary>
    /// Frame counters for pauses. Each state sets the counter to 0 and then waits until it passes a
    /// threshold, such as 55 frames. sayac1 is used where drmh2 case 6 may be counting sayac at the
    /// same time.
    /// </summary>
    int sayac, sayac1;
    /// <summary>
    /// Allows the extra-turn offer in hamlesifirlandipenceresi once. ciceklerinilkhali sets it to
    /// true and the window clears it.
    /// </summary>
    bool reklam15saniye;
    double fark;
    /// <summary>
    /// Seconds left before the cansayisi count refills, recomputed every frame in drm state 202.
    /// </summary>
    double fark1;
    /// <summary>
    /// Refill period in seconds, read from the PlayerPrefs key "cansure" when the waiting panel
    /// opens.
    /// </summary>
    int sure;

    /// <summary>
    /// Start point of each hedef2 marker's flight: the watched cell's position moved 10 units
    /// toward negative z.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    int[,] jokercevresi2 = new int[9, 9];

    /// <summary>
    /// Joker cell currently bursting in a chain. drm state 321 sets it, and state 322 sends its
    /// effects.
    /// </summary>
    int jhucresi;

    /// <summary>
    /// Bocek count from the last visit to drm state 400. Comparing against it shows whether a turn
    /// removed any bocek.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// Cell of the bocek chosen to move.
    /// </summary>
    int bocekhucre1;
    /// <summary>
    /// Destination cell of the moving bocek: a random neighbour of bocekhucre1.
    /// </summary>
    int bocekhucre2;
    /// <summary>
    /// Start cell of each ball in the drmbocek2 animation, slots 1..16. 0 marks an unused slot.
    /// </summary>
    int[] bocektopnereden = new int[17];
    /// <summary>
    /// Target bocek cell of each ball, paired index by index with bocektopnereden.
    /// </summary>
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Second neighbour buffer filled by jokercevresinibul1. It lets neighbours of neighbours be
    /// listed while jokercevresi stays intact.
    /// </summary>
    int[] jokercevresi2a = new int[9];
    /// <summary>
    /// Runs once, before Start. It records the camera stops, materials and cell positions, and then
    /// hides the board and score UI. The board contents are only built by ciceklerinilkhali when
    /// drm state 1 spends one cansayisi.
    /// </summary>
    void Awake() {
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

        // Starts the camera away from the board; drm state 2 later moves it to dizicamera[0].
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);

        hamlezamani = false;
        // With 3 colours, both the initial board and every spawn draw codes 1..3.
        renksayisi = 3;
        hiz = 0;
        sayac = 0;

        drmh2 = 0;

        // Materials are taken by array position. cicegibirlestir,
        // ikijokerbirlesticevredekiyapraksayisiniartir1 and ciceklerinilkhali index this array as
        // code % 10 plus 6, 12 or 18, so this order must stay aligned with those offsets.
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

        // Reads the fly-to markers before any lift-out can need them.
        tamamlananciceklerinyerleri();
        // Object cx marks where cell x is. Its position is stored in dizihucrenokta and the object
        // is parked at (1000,1000,1000), the point used throughout to hide objects. Every slide,
        // spawn and effect later reads these stored positions.
        for (int x = 1; x <= hs; x++) {
            dizihucrenokta[x] = GameObject.Find("c" + x.ToString()).transform.position;
            GameObject.Find("c" + x.ToString()).transform.position =
                new Vector3(1000, 1000, 1000);
        }
        // The score UI stays hidden until drm state 2 enables it.
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Copies the positions of markers htc1..htc3 into dizitcy[1..3], the points lifted pieces fly
    /// to. It runs in Awake, on entering play (drm state 4) and after each section pan.
    /// </summary>
    void tamamlananciceklerinyerleri() {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
        dizitcy[3] = GameObject.Find("htc3").transform.position;
    }

    /// <summary>
    /// Start runs after Awake, so the material lookups above have already run when materyaller is
    /// destroyed.
    /// </summary>
    void Start() {
        Destroy(GameObject.Find("materyaller"));
    }
    /// <summary>
    /// Intro pan driven by ky. Vector3.Lerp clamps its t to 1, so once hiz passes 1 the camera sits
    /// exactly on the end point and the equality test succeeds. Step 1 takes about 2 s (hiz grows
    /// by 0.5 per second), step 2 waits 11 frames, and step 3 takes about 0.5 s and then raises drm
    /// from 3 to 4.
    /// </summary>
    void kamerayihareketettir() {
        switch (ky) {
            case 1:
                hiz += Time.deltaTime / 2f;
                GameObject.Find("Main Camera").transform.position =
                    Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            case 2:
                sayac++;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position =
                    Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                    drm++;
                break;
        }
    }
    // Update is called once per frame
    void Update() {
        // Each frame advances one step of the main drm machine, then one step each of drmbocek1,
        // drmbocek2 and drmh2. Those three run beside drm, and several drm states only wait for
        // them to return to 0. Case labels are not in flow order: for example, 3040 and 3090
        // belong between 304 and 309.
        switch (drm) {
            // Entry point. Spending one cansayisi also rebuilds the board through
            // ciceklerinilkhali; when none is left, drm state 200 opens the waiting panel.
            case 1:
                if (cansayisinibirAzalt())
                    drm = 2;
                else
                    drm = 200;
                break;
            // ciceklerinilkhali, run in state 1, sets bolum to 0, so coming from state 1 the else
            // branch runs: the camera jumps to dizicamera[0] and play setup follows in state 4.
            // The intro pan branch only runs if bolum is 1 when this state is reached.
            case 2:
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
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
            // Resets the drm and drm1 fields of the button components and the reklam field, so
            // that none of them is mid-sequence when play begins. It then re-reads the fly-to
            // markers with the camera in place.
            case 4:
                GameObject.Find("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level25kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level25kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level25kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm = 5;
                break;
            // Start of every turn. hamlezamani is the flag that opens input, and state 6 clears it
            // as soon as a direction arrives.
            case 5:
                hamlezamani = true;
                drm = 6;
                break;
            case 6:
                // myonu above 0 means a direction was supplied for the object named in
                // hareketlicicek.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            // hc2 == 0 means the table has no cell in that direction. The turn is dropped without
            // spending hamlesayisi, myonu is cleared and input reopens.
            case 7:
                hareketlicicekneredennereye();
                if (hc2 == 0)
                {
                    myonu = 0;
                    drm = 5;
                }
                else
                    drm = 8;
                break;
            // Sets the particle colour of both pieces from their colour digit and resets hiz for
            // the slide. It pushes the target cell's object 1 unit along +z; state 10 moves it
            // back by the same amount, so the two Translate calls must stay paired.
            case 8:
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                    cicekparticlerenkbelirle(hc2);
                hiz = 0;
                drm = 9;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1f);
                break;
            case 9:
                // The slide ends when the moving object reaches hc2, and cicegih1denh2hareketettir
                // then raises drm to 10.
                cicegih1denh2hareketettir();
                break;

            case 10:
                // Decides the outcome of the slide. A bocek in the target sends the piece back
                // (35), an empty target takes it (40), and any other piece is tested for a merge
                // (15). The bocek test must come first, because bocek cells also have code 0.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1f);
                if (hucrebocek[hc2] == 1)
                    drm = 35;
                else if (hucrekod[hc2] == 0)
                    drm = 40;
                else
                    drm = 15;
                break;
            case 15:
                // hamleyikontrolet runs twice here. When hc2 holds the joker and hc1 a colour, the
                // first call copies hc1's code into hc2, swaps the object numbers and returns 1;
                // the second call then sees two equal codes and also returns 1. Example: hc1 = 2
                // and hc2 = 100 become 2 and 2, so drm goes to 16.
                if (hamleyikontrolet() == 2)
                    drm = 300;
                else if (hamleyikontrolet() == 1)
                    drm = 16;
                else
                    drm = 35;
                break;
            case 16:
                // After the merge, a code in 31..49 sends the piece to the lift-out sequence, with
                // drm1 starting at 1. Anything else ends the turn like a plain move. Example: two
                // 21s give 31 → state 17; two 1s give 11 → state 41.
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
                // With hangihedef 2, a lifted piece on a watched hedef2 cell whose colour digit
                // matches marks that slot 2 and starts drmh2 in parallel.
                if (hangihedef == 2)
                {
                    if (tamamlanancicekhedef2icindemi())
                        drmh2 = 1;
                    drm = 18;
                }
                else
                    drm = 18;
                break;
            case 18:
                // tamamlanancicekyerinegit runs every frame; its drm1 case 8 sets drm to 19 once
                // the drmbocek sub-sequence has reached 100.
                tamamlanancicekyerinegit();
                break;
            case 19:
                // Routes by bolum after a lift-out or joker chain. With hangihedef 2 each branch
                // waits here while drmh2 is non-zero, so the marker animation ends before the goal
                // check. Sections 0 and 3 reach the goal check (24, through 504 for 3), sections 1
                // and 2 first test whether the next section opens, and bolum 4 goes to 506, which
                // has no action.
                switch (bolum) {
                    case 0:  // Level 1
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                                drm = 24;
                        }
                        else
                            drm = 24;
                        break;
                    case 1: // Level 2
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                                drm = 500;
                        }
                        else
                            drm = 500;
                        break;
                    case 2: // level 3
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                                drm = 502;
                        }
                        else
                            drm = 502;
                        break;
                    case 3: // level4
                        if (hangihedef == 2)
                        {
                            if (drmh2 == 0)
                                drm = 504;
                        }
                        else
                            drm = 504;
                        break;
                    case 4: // level5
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
                // Section 1 counts as cleared when cells 23, 25, 26 and 28 hold no bocek. bolum
                // then becomes 2 and the camera pans from dizicamera[3] to [4] before the goal
                // check.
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
                // Section 2 counts as cleared when cells 17, 19, 20 and 22 hold no bocek. bolum
                // then becomes 3 and the camera pans from dizicamera[4] to [5].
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
                // State 504 leads straight to the goal check; 505, 506 and 507 have no action.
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
                // Goal check. hedeftamamlandimikontrolet spends one hamlesayisi when it succeeds.
                // When the goal is not met, the turn finishes through 41, and state 43 spends one
                // hamlesayisi there.
                if (hedeftamamlandimikontrolet())
                {
                    drm = 25;
                    sayac = 0;
                }
                else
                    drm = 41;
                break;
            case 25:
                // Holds the finished board for 91 frames (sayac must pass 90) before the result
                // screen.
                sayac++;
                if (sayac > 90)
                    drm++;
                break;
            case 26:
                // Shows the result screen and sets drm to 0, which matches no case, so the main
                // machine stops.
                hedeftamamlandi();
                drm = 0;
                break;
            case 35: // h2 den h1 e cagir
                // The return path ends in state 37, which reopens input without a spawn and
                // without spending hamlesayisi.
                hiz = 0;
                drm = 36;
                break;
            case 36:
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;
            case 40: // haraketli cicegin kodunu bos hucreye tasi
                // Moves the sliding piece's code and object number into the empty target, then
                // finishes the turn like a merge.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;
                break;
            case 41:
                // With bocek on the board, the bocek step (400) runs first. Every route out of it
                // ends at state 42 as well.
                if (bocekvar)
                    drm = 400;
                else
                    drm = 42;
                break;
            case 42:
                // Places one new random piece in an empty cell of the current section.
                boshucreyeyenicicekata();
                drm = 43;
                break;
            case 43:
                // Spends one turn and shows the rest, for example 80 → 79. At 0 or below, the
                // end-of-turns sequence starts instead of a new turn.
                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text =
                    hamlesayisi.ToString();
                if (hamlesayisi <= 0)
                {
                    sayac = 0;
                    drm = 50;
                }
                else
                    drm = 5;
                break;

            case 50:
                // State 50 only resets the counter; state 51 waits 46 frames so the last animation
                // is seen, then opens the window and parks at 52, which has no case.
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
            case 60: // oyun devam ediyor.
                // Resume after the window. It puts back the camera saved in kameranokta, takes
                // hamlesayisi from the artipuan field of the button component (replacing the
                // count, not adding to it) and restores the board UI.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;
                break;
            case 200:
                // No cansayisi left: hides the board UI and shows the waiting panel.
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
            case 201:
                // Moves the camera to the panel, sets the ad component's reklam to 1 and reads the
                // refill period once.
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
                GameObject.Find("script").GetComponent<level25kodReklam>().reklam = 1;
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;
            case 202:
                string dk = "a";
                string sn = "b";
                
                // Both times go through ToString and Parse with the default format, which keeps
                // whole seconds. fark1 is the refill period minus the seconds elapsed since
                // canzaman. Example: with cansure 1800 and 1001 s elapsed, fark1 = 799, dk = (799
                // − 19) / 60 = 13 and sn = 19, shown as "13:19"; with 125 s left it shows "02:05".
                fark1 = (DateTime.Parse(System.DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark1 = sure - fark1;
                // Once the period has passed, cansayisinihesapla adds the refilled count, reklam
                // is reset and drm state 1 tries to spend one cansayisi again.
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level25kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    if (fark1 >= 600)
                        dk = ((fark1 - fark1 % 60) / 60).ToString();
                    else if (fark1 >= 60)
                        dk = "0" + ((fark1 - fark1 % 60) / 60).ToString();
                    else
                        dk = "00";
                    if (fark1 % 60 < 10)
                        sn = "0" + (fark1 % 60).ToString();
                    else
                        sn = (fark1 % 60).ToString();

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =
                        dk + ":" + sn;
                }
                break;
            case 300: // iki joker birleşmesi
                // Empties the chain queue before the first burst. ikijokerbirlesti fills
                // jokercevresi around hc2, and every following joker state reads that list. Both
                // joker cells end with code 0.
                for (int x = 1; x <= 15; x++)
                    jokercevjoker[x] = 0;
                ikijokerbirlesti(hc2, true);
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm = 301;
                break;
            case 301: // iki jokerin etrafına efekt dağılı
                // The effects travel from hc2 to each neighbour; jokerincevresineefekgonder raises
                // drm to 302 when they arrive.
                jokerincevresineefekgonder(hc2);
                break;
            case 302:
                // Raises every neighbour with a code from 1 to 49 by one tier (+10). When bocek
                // are present it also starts drmbocek1, which removes every bocek among the same
                // neighbours.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                    drmbocek1 = 1;
                drm = 303;
                break;
            case 303:
                // Collects the neighbours that are now in 31..49. Example: a neighbour at 21
                // became 31 in state 302 and is collected here; with none, the joker check follows
                // directly (315).
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi())
                    drm = 304;
                else
                    drm = 315; // tamamlanan çiçek yok
                break;
            case 304:
                // Marks matching hedef2 slots, then lifts the collected pieces toward the camera
                // in layers before they grow.
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
                    drmh2 = 1;
                jokercevresindekicicekleriyerinegoturayar();
                drm = 3040;
                break;
            case 3040:
                // Waits for drmbocek1 to finish. If any collected piece has a bocek next to it,
                // drmbocek2 then sends balls to those cells while the lift-out continues.
                if (bocekvar)
                {
                    if (drmbocek1 == 0) // bu işlem bitince drmbocek1 sıfırlanır.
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
                // Grows the collected pieces at 11 per second until the scale passes 6, which
                // takes about 0.42 s from 1.4.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }
                break;
            case 306:
                // The pieces fly only when hedef1yerinegotur is set;
                // jokercevresindekicicekleriyerinegoturhareket raises drm when the first piece
                // lands.
                if (hedef1yerinegotur)
                    jokercevresindekicicekleriyerinegoturhareket();
                else
                    drm = 307;
                break;
            case 307:
                // Shrinks at 9 per second until the scale drops below 0;
                // jokercevresindekicicekleriyerinegoturkucut parks each piece at that point.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0)
                    drm = 308;
                break;
            case 308:
                // When counting, each collected piece is added to hedeftcs and effects play;
                // otherwise their codes are only cleared. The pause uses sayac1 because drmh2 case
                // 6 may be counting sayac in the same frames.
                if (hedef1yerinegotur)
                    jokercevresindekitamamlanancicekleriyaz();
                else
                    jokercevresinihucrekodsifirla();
                sayac1 = 0;
                drm = 3090;
                break;
            case 3090:
                // After 56 frames the completion effects are parked and stopped.
                sayac1++;
                if(sayac1>55)
                {
                    efekleri1000gotur();
                    drm = 309;
                }
                break;
            case 309:
                // Waits for the hedef2 marker animation, if one is running, before looking for
                // more jokers.
                if (drmh2 == 0)
                    drm = 315; // jokerin cevresindeki joker olup olmadıgı kontrolü
                break;
            case 315: // jokerin cevresindeki joker olup olmadıgı kontrolü
                // Waits until both bocek animations are idle. Then any joker among the burst's
                // neighbours starts a chain (320); with none, drm goes to the routing state 19.
                if(drmbocek1==0 && drmbocek2==0)
                {
                    if (jokercevresindejokervarmi())
                        drm = 320;
                    else
                        drm = 19;
                }
                break;
            case 320: // jokerin cevresindeki jokerları birleştir.
                // Clears the per-burst lists so that the next burst in the chain starts fresh.
                tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int x = 1; x < 9; x++)
                {
                    jokercevresitamamlanancicek[x] = 0;
                    jokercevresi[x] = 0;
                }

                drm = 321;
                break;
            case 321: // bu jokerlerin cevresindeki jokerları bul.
                // Takes the first queued joker cell, empties it and starts its burst with s2
                // false, so only that cell's object is parked. If the scan reaches slot 15 without
                // finding one, the chain ends after a 56-frame pause; a joker held in slot 15
                // itself breaks out before that test.
                for (int x = 1; x <= 15; x++)
                {
                    if (jokercevjoker[x] > 0)
                    {
                        jhucresi = jokercevjoker[x];
                        jokercevjoker[x] = 0;
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi, false);
                        hiz = 0;
                        drm = 322;
                        break;
                    }
                    if(x==15)
                    {
                        sayac1 = 0;
                        drm = 3210;
                    }
                }
                break;
            case 3210:
                // Ends the chain after 56 frames and parks the effects.
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 19;
                }
                break;
            case 322: // iki jokerin etrafına efekt dağılı
                // Same effect travel as state 301, from the chained joker jhucresi; it raises drm
                // to 323 when done.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                // Same tier raise as state 302. Here, when bocek are present, the main machine
                // waits in 3230 for drmbocek1 before collecting pieces.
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
                if (drmbocek1 == 0) // bu işlem bitince drmbocek1 sıfırlanır.
                    drm = 324;
                break;
            case 324:
                // Resets scale and progress and collects the lifted pieces around this joker, as
                // state 303 does.
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi())
                    drm = 3250;
                else
                    drm = 350; // tamamlanan çiçek yok
                break;
            case 3250:
                // Same waiting and ball hand-off as state 3040, for the chained burst.
                if (bocekvar)
                {
                    if (drmbocek1 == 0) // bu işlem bitince drmbocek1 sıfırlanır.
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
                // Same as state 304 for the chained burst: it marks hedef2 slots and layers the
                // collected pieces.
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
                    drmh2 = 1;
                jokercevresindekicicekleriyerinegoturayar();
                drm = 326;
                break;
            case 326:
                // Grows the collected pieces until the scale passes 6, as in state 305.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 327;
                }
                break;
            case 327:
                // Flies the pieces when counting, as in state 306.
                if (hedef1yerinegotur)
                    jokercevresindekicicekleriyerinegoturhareket();
                else
                    drm = 328;
                break;
            case 328:
                // Waits until the scale is below −2 instead of 0, which at 9 per second adds about
                // 0.22 s to the shrink.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < -2)
                    drm = 329;
                break;
            case 329:
                // Tallies or clears the collected pieces, as in state 308, but with no effect
                // pause afterwards.
                if (hedef1yerinegotur)
                    jokercevresindekitamamlanancicekleriyaz();
                else
                    jokercevresinihucrekodsifirla();
                drm = 330;
                break;
            case 330:
                // Waits for the marker animation and both bocek animations before adding more
                // jokers to the queue.
                if (drmh2 == 0 && drmbocek2==0 && drmbocek1==0)
                    drm = 350; // jokerin cevresindeki joker olup olmadıgı kontrolü
                break;

            case 350: // jokerin cevresindeki jokerlar sayisi sıfıra geldimi
                // Adds every joker still among this burst's neighbours to the first free queue
                // slot, then clears later copies of the same cell in slots 1..14. Example: if cell
                // 9 is already queued and is also a neighbour here, the second entry is cleared,
                // so 9 bursts once. The next pass of state 320 takes the next entry.
                for (int x = 1; x <= jokerchs; x++)
                {
                    if(hucrekod[jokercevresi[x]]==100)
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
                for (int x=1;x<15;x++)
                {
                    for (int y = x+1; y < 15; y++)
                    {
                        if (jokercevjoker[x] == jokercevjoker[y])
                            jokercevjoker[y] = 0;
                    }
                }
                drm = 320;
                break;
            case 400:
                // Counts bocek cells and compares the result with the count from the last visit.
                // An unchanged count raises bocekseviye, so starting from 1, four turns in a row
                // without a removal reach 5 and one bocek moves (401..408); otherwise the turn
                // goes on to the spawn.
                int tutkiboceksayisi = boceksayisi;

                boceksayisi = 0;
                for (int x = 1; x <= hs; x++)
                {
                    if (hucrebocek[x] == 1)
                        boceksayisi++;
                }
                if (tutkiboceksayisi == boceksayisi)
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
                    drm = 42;
                break;
            case 401:
                // Waits 13 frames before picking the bocek to move.
                sayac++;
                if (sayac > 12)
                    drm = 402;
                break;
            case 402: // bocek baska bir hucreye gececek mi + bocegin yerini bul.
                // Runs again each frame until the random neighbour it picks holds no bocek.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                // Slides the bocek object from bocekhucre1 to bocekhucre2; bocekbaskabirhucreyegit
                // raises drm to 404 on arrival.
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // Moves the target cell's piece object 1 unit toward negative z and reuses hiz as
                // its scale, starting at the resting scale, for the shrink in state 405.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1f);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                // Shrinks the target's piece to 0, then raises drm to 406.
                bocekcicegiyesin();
                break;
            case 406:
                // Parks the eaten piece and restores its scale, then moves the bocek object number
                // to the new cell. bocekbaskabirhucreyegitayar already set the target's code to 0.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position =
                    new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale
                    = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
                hucrebocekisimleri[bocekhucre2] =
                    hucrebocekisimleri[bocekhucre1];
                hucrebocekisimleri[bocekhucre1] = 0;
                sayac = 0;
                drm = 407;
                break;
            case 407:
                sayac++;
                if (sayac > 12)
                    drm = 408;
                break;
            case 408:
                // Puts the counter back to 1 after a move and continues with the spawn.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
        }
        // Removes every bocek among the current jokercevresi in four steps: check, shrink, park,
        // then clear flags. It reads jokercevresi as it stands, and the joker states wait for this
        // machine to return to 0 (315, 3040, 3230, 330) before moving on.
        switch (drmbocek1)
        {
            case 1:
                bool tutkicocuktopvar=false;
                // Empty slots in jokercevresi hold 0, and hucrebocek[0] stays 0, so they never
                // count as a bocek.
                for (int x = 1; x<9; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        tutkicocuktopvar = true;
                    }
                }
                if (tutkicocuktopvar)
                {
                    drmbocek1 = 2;
                }
                else
                    drmbocek1 = 0;
                break;
            case 2:
                hizbocek = 1;
                drmbocek1 = 3;
                break;
            case 3:
                // Shrinks every bocek among the neighbours from scale 1 at 1.5 per second, about
                // 0.67 s.
                hizbocek -= Time.deltaTime * 1.5f;
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]])
                            .transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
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
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]])
                            .transform.position =new Vector3 (1000,1000,1000);
                    }
                }
                drmbocek1 = 5;
                break;
            case 5:
                // Clears the markers and object numbers, then recounts so that bocekvar stays
                // accurate for later turns.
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
                        bocekvar = true;
                }
                drmbocek1 = 0;
                break;
        }
        // Ball animation from each lifted piece to each bocek next to it, using the pairs
        // collected by jokercevresindetamamlanancicekcevresindebocekvarmi. Balls
        // bocektopgonder1..n are numbered in pair order. After they arrive, the target bocek
        // shrink and their cells are cleared.
        switch (drmbocek2) {
            case 1:
                int hy = 0;
                // Only pairs with a start cell are shown; hy numbers them 1, 2, 3 in slot order.
                for (int x = 1; x<17; x++)
                {
                    if (bocektopnereden[x] > 0)
                    {
                        hy++;
                        GameObject.Find("bocektopgonder" + hy.ToString()).transform.localScale =
                            new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + hy.ToString()).transform.position =
                            dizihucrenokta[bocektopnereden[x]];
                    }
                }
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
                hy = 0;
                hizbocek2 += Time.deltaTime;

                for (int x = 1; x < 17; x++)
                {
                    if (bocektopnereden[x] > 0)
                    {
                        hy++;
                        GameObject.Find("bocektopgonder" + hy.ToString()).transform.position =
                            Vector3.Lerp(dizihucrenokta[bocektopnereden[x]], dizihucrenokta[bocektopnereye[x]], hizbocek2);
                    }
                }
                // All balls share hizbocek2, so they reach their targets on the same frame, and
                // ball 1 stands for all of them.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                    drmbocek2++;
                break;
            case 3:
                // Parks all 16 ball objects, used or not.
                for (int x = 1; x < 17; x++)
                {
                    GameObject.Find("bocektopgonder" + x.ToString()).transform.position =
                            new Vector3(1000,1000,1000);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                // Shrinks the target bocek objects from 1 at 1.5 per second.
                hizbocek2 -= Time.deltaTime *1.5f;
                for (int x=1;x<17;x++)
                {
                    if(bocektopnereye[x]>0)
                        GameObject.Find("bocek"+ hucrebocekisimleri[bocektopnereye[x]])
                            .transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);
                }
                if (hizbocek2 <= 0)
                    drmbocek2++;
                break;
            case 5:
                for (int x = 1; x < 17; x++)
                {
                    // The object-number test skips a target already cleared in this pass, which
                    // happens when two pairs share one bocek cell.
                    if (bocektopnereye[x] > 0 && hucrebocekisimleri[bocektopnereye[x]]!=0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[x]])
                            .transform.position = new Vector3(1000, 1000, 1000);
                        hucrebocek[bocektopnereye[x]] = 0;
                        hucrebocekisimleri[bocektopnereye[x]] = 0;
                    }
                }
                drmbocek2 = 6;
                break;
            case 6:
                // Recounts so that bocekvar reflects the removals.
                bocekvar = false;
                for (int x = 1; x <= hs; x++)
                {
                    if (hucrebocek[x] == 1)
                        bocekvar = true;
                }
                drmbocek2 = 0;
                break;
        }
        // Animates matched hedef2 markers. The piece object on the watched cell is hidden, then
        // the marker grows, flies to its dizitcy slot, shrinks, and is recorded as done. Only
        // slots in state 2 are touched, and case 5 moves them to 1.
        switch (drmh2)
        {
            case 1:
                // Hides each matched cell's piece object, moves its marker 10 units along +z and
                // parks its ground marker.
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[x]])
                            .transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[x]])
                            .GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.Translate(0, 0, 10f);
                        GameObject.Find("hedef2zemincicek" + x.ToString()).transform.position =
                            new Vector3(1000, 1000, 1000);
                    }
                }
                h2buyukluk = 1f;
                h2hiz = 0;
                drmh2 = 2;
                break;
            case 2:
                // Grows the markers from 1 at 9 per second until they pass 5, which takes about
                // 0.45 s.
                h2buyukluk += Time.deltaTime * 9;
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale =
                            new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk > 5)
                {
                    h2hiz = 0;
                    drmh2 = 3;
                }
                break;
            case 3:
                // Markers fly from gecicibaslangicnokta to dizitcy[colour digit] in about 0.2 s
                // (progress grows 5 per second) while shrinking 4 per second. All share h2hiz, so
                // they arrive on the same frame.
                h2hiz += Time.deltaTime * 5;
                h2buyukluk -= Time.deltaTime * 4;
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale
                            = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.position =
                            Vector3.Lerp(gecicibaslangicnokta[x], dizitcy[hedef2kontrol1[x]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + x.ToString()).transform.position
                            == dizitcy[hedef2kontrol1[x]])
                        {
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4:
                // Shrinks the markers at 10 per second until the scale is below 0.
                h2buyukluk -= Time.deltaTime * 10;
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                }
                if (h2buyukluk < 0)
                {
                    h2hiz = 0;
                    drmh2 = 5;
                }
                break;
            case 5:
                // Marks each animated slot done and parks its marker. When hedef1yerinegotur is
                // true, the lift-out sequence already adds the piece to hedeftcs, so here only the
                // effects play.
                bool hdgriefect = false;
                bool sagduvardan = false;
                bool sagsolduvardan = false;
                bool soldanduvardan = false;
                for (int x = 1; x <= hedef2sayi; x++) {
                    if (hedef2kontrol[x] == 2)
                    {
                        hedef2kontrol[x] = 1;
                        // 1000 e git burası
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.position
                            = new Vector3(1000, 1000, 1000);
                        if (!hedef1yerinegotur)
                            hedeftcs[hedef2kontrol1[x]]++;
                        if (hedef2kontrol1[x] == 1)
                            hdgriefect = true;
                        if (hedef2kontrol1[x] == 2)
                            sagduvardan = true;
                        if (hedef2kontrol1[x] == 3)
                            sagsolduvardan = true;
                        if (hedef2kontrol1[x] == 4)
                            soldanduvardan = true;
                    }
                }
                efekpuantablosunda(hdgriefect, sagduvardan, sagsolduvardan, soldanduvardan);
                sayac = 0;
                drmh2 = 6;
                break;
            case 6:
                // Pauses 56 frames, then parks the effects and returns to idle. It shares sayac
                // with the main machine's pauses.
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
    /// Counts bocek cells over 1..hs and writes the count into htext1.
    /// </summary>
    void kalanboceksayisiniyazdir()
    {
        boceksayisi = 0;
        for (int x = 1; x <= hs; x++)
        {
            if (hucrebocek[x] == 1)
                boceksayisi++;
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text =
        boceksayisi.ToString();
    }
    /// <summary>
    /// For each collected lifted piece, lists its neighbours in jokercevresi2a so that jokercevresi
    /// stays intact, and records one (from, to) pair per bocek neighbour in slots 1..16. Example: a
    /// lifted piece at cell 9 with bocek at cells 10 and 16 gives pairs (9,10) and (9,16). It
    /// returns true when any pair was found.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool sonuc = false;
        int drmy = 0;
        for (int x = 1; x < 17; x++)
        {
            bocektopnereden[x] = 0;
            bocektopnereye[x] = 0;
        }
        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            for (int y = 1; y < 9; y++)
            {
                jokercevresi2a[y] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[x]);
            for (int y = 1; y < 9; y++)
            {
                if (hucrebocek[jokercevresi2a[y]] == 1)
                {
                    drmy++;
                    bocektopnereden[drmy] = jokercevresitamamlanancicek[x];
                    bocektopnereye[drmy] = jokercevresi2a[y];
                    sonuc = true;
                }
            }
        }
        return sonuc;
    }

    void bocekseviyeRengi()
    {
        for (int x = 1; x <= 12; x++) { 
        }
    }
    /// <summary>
    /// Shrinks the target cell's piece from the scale set in drm state 404 at 5 per second, about
    /// 0.28 s, then raises drm to 406.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2])
            .transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0)
            drm++;
    }
    /// <summary>
    /// Picks a bocek cell uniformly. Random.Range on ints excludes its upper bound, so the draw is
    /// 1..n; with 3 bocek cells and a draw of 2, the second flagged cell in index order is chosen.
    /// A random neighbour is then picked. Only if that neighbour holds no bocek are the flags
    /// moved, its piece code cleared and drm raised; otherwise drm stays 402 and the next frame
    /// draws again.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int bocekhucresayisi = 0;
        int bocekhucreisirala;
        for (int x = 1; x <= hs; x++)
        {
            if (hucrebocek[x] == 1)
                bocekhucresayisi++;
        }
        bocekhucreisirala = UnityEngine.Random.Range(1, bocekhucresayisi + 1);
        bocekhucresayisi = 0;
        for (int x = 1; x <= hs; x++) {
            if (hucrebocek[x] == 1)
            {
                bocekhucresayisi++;
                if (bocekhucresayisi == bocekhucreisirala)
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
            hucrekod[bocekhucre2] = 0;
            hucrebocek[bocekhucre1] = 0;
            hiz = 0;
            drm++;
        }
    }
    /// <summary>
    /// The object is still looked up through bocekhucre1, because drm state 406 moves the object
    /// number to bocekhucre2 only after this slide ends.
    /// </summary>
    void bocekbaskabirhucreyegit()
    {
        hiz += Time.deltaTime * 5;
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position =
            Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position ==
            dizihucrenokta[bocekhucre2])
            drm++;
    }
    /// <summary>
    /// Fills jokercevresi with s1's neighbours, counts them, and picks one at random from slots
    /// 1..jokerchs.
    /// </summary>
    void bocegincevresinibul(int s1) {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int x = 1; x < 9; x++)
        {
            if (jokercevresi[x] > 0)
                jokerchs++;
        }
        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
    }
    /// <summary>
    /// Pans from dizicamera[3] to [4] in about 0.5 s, re-reads the fly-to markers and goes to the
    /// goal check.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position =
            Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    /// <summary>
    /// Pans from dizicamera[4] to [5] in about 0.5 s, then does the same as the section 1 pan.
    /// </summary>
    void kamerabolum2denbolum3ye()
    {
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position =
            Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }

    /// <summary>
    /// For a lifted piece at hc2, marks every open hedef2 slot that watches hc2 and needs its
    /// colour digit. Example: hc2 = 8 with code 32 matches a slot with hedef2 8 and hedef2kontrol1
    /// 2.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool sonuc = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int x = 1; x <= hedef2sayi; x++) {
                if (hc2 == hedef2[x] && hedef2kontrol[x] == 0
                    && hucrekod[hc2] % 10 == hedef2kontrol1[x])
                {
                    hedef2kontrol[x] = 2;
                    sonuc = true;
                }
            }
        }
        return sonuc;
    }
    /// <summary>
    /// Sets fixed fly-to points for sections 1 and 2; for any other bolum, dizitcy stays unchanged.
    /// </summary>
    void tamamlanancicekyerinibelirle()
    {
        if (bolum == 1)
        {
            dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
            dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
            dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
        }
        else if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
        }
    }
    /// <summary>
    /// Hides the board, score and extra-turn UI and shows the waiting panel with the Tekraroyna
    /// button and the cansayisi display. The countdown text starts empty until state 202 writes it.
    /// </summary>
    void ilkAcilisCanSayisiSifir()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        efekleri1000gotur();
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
    /// Undoes the window: shows the board UI with the new hamlesayisi and hides and disables the
    /// window, retry and countdown objects.
    /// </summary>
    void oyunundevamiicinayar()
    {
        GameObject.Find("hamletext").GetComponent<TextMesh>().text =
                     hamlesayisi.ToString();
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
    /// Opens the out-of-turns window. It saves the camera position for drm state 60, hides the
    /// board UI and shows the close and retry objects. It chooses which button component gets drm1
    /// = 1, recomputes the cansayisi count, and sets the retry component's drm to 1 when none is
    /// left or 50 otherwise.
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
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;

        GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;


        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =
        "Tekrar Oyna";
        // The label chosen by the stored "dilsecimi" value is replaced by string.Empty further
        // down in this method.
        string turkce = PlayerPrefs.GetString("dilsecimi");
        // switch dil
        if (turkce != null)
        {
            switch (turkce)
            {
                case "ingilizce": //ingilizce
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =
                        "Retry";
                    break;
                case "isponyalca": //isponyalca
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =
                        "Rever";
                    break;
                case "almanca": //Almanca
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =
                        "Wiederholen";
                    break;
                case "cince": //Cince
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =
                       "??";
                    break;
                case "rusca": //Rusca
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =
                        "????????? ???????";
                    break;
            }
        }
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text =
            PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
        // The extra-turn button is offered only while reklam15saniye is set; it is cleared below,
        // so the offer appears once per reset.
        if (reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level25kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level25kodtektaroyna>().drm1 = 1;
        }
        reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =
            string.Empty;

        // Refills come first, so the count read below includes any refill already due.
        cansayisinihesapla();

        if (PlayerPrefs.GetInt("cansayisi") <= 0)
            GameObject.Find("Tekraroyna").GetComponent<level25kodtektaroyna>().drm = 1;
        else
            GameObject.Find("Tekraroyna").GetComponent<level25kodtektaroyna>().drm = 50;
    }
    /// <summary>
    /// Adds one cansayisi per full cansure period since canzaman, capped at maxcansayisi. Example:
    /// period 600 s, 1500 s elapsed and 1 left: the remainder is 300, periods = (1500 − 300) / 600
    /// = 2, so the count becomes 3 (capped at the maximum). Nothing changes while the count is
    /// already at the maximum or less than one period has passed.
    /// </summary>
    void cansayisinihesapla()
    {
        int cankac = PlayerPrefs.GetInt("maxcansayisi");
        int incancansure;

        incancansure = PlayerPrefs.GetInt("cansure");
        double cansureTut;
        double fark69 = 0;
        if (PlayerPrefs.GetInt("cansayisi") < cankac)
        {
            cansureTut = (DateTime.Parse(System.DateTime.Now.ToString()) -
            DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

            fark69 = cansureTut % incancansure;
            cansureTut -= fark69;
            cansureTut = cansureTut / incancansure;

            if (cansureTut >= 1)
            {
                // canzaman moves back by the leftover seconds so that the partial period keeps
                // counting: with 300 s left over, the new start is now minus 300 s.
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)(fark69 * -1)).ToString());
                cansureTut = cansureTut + PlayerPrefs.GetInt("cansayisi");
                if (cansureTut > cankac)
                    cansureTut = cankac;
                PlayerPrefs.SetInt("cansayisi", (int)(cansureTut));
            }
        }
    }
    /// <summary>
    /// Result screen. It moves the camera, destroys the board and score objects, shows the result
    /// panel and next button, and plays the star particles.
    /// </summary>
    void hedeftamamlandi() {
        GameObject.Find("Main Camera").transform.position = new Vector3(-231, 3.8f, -10f);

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
    /// <summary>
    /// True when none of cells 23, 25, 26 and 28 holds a bocek.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool sonuc = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0
            && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            sonuc = true;
        }
        return sonuc;
    }

    /// <summary>
    /// True when none of cells 17, 19, 20 and 22 holds a bocek.
    /// </summary>
    bool bolum2kontrolet()
    {
        bool sonuc = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0
            && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            sonuc = true;
        }
        return sonuc;
    }
    /// <summary>
    /// Compares only slot 1: met when the achieved count reaches the required one, for example 18 ≤
    /// 18. Meeting it also spends one hamlesayisi and refreshes hamletext.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool hedeftamamlandi = false;
        if (hedefcs[1] <= hedeftcs[1])
            hedeftamamlandi = true;
        if (hedeftamamlandi == true)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text =
                hamlesayisi.ToString();
        }
        return hedeftamamlandi;
    }
    /// <summary>
    /// Lift-out of the piece at hc2 in two sub-sequences stepped in the same frame. drm1 lifts,
    /// grows, flies, shrinks and tallies; drmbocek clears any bocek next to hc2. drm1 case 8 waits
    /// for drmbocek == 100, so both must finish before drm moves to 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:

                // tckodu is the colour digit, for example 32 → 2, and becomes 1 when
                // hedefyeriaynimi is set. The cell code is cleared at once, so later checks see
                // the cell as empty.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Moves the object 8 units toward negative z while it grows.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position =
                    new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x,
                    GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y,
                    GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8f);
                if (hedefyeriaynimi)
                    tckodu = 1;
                drmbocek = 1;
                drm1++;
                break;
            case 2:
                // Grows at 11 per second until the scale passes 4.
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
                    // Flies from the cell to dizitcy[tckodu] in about 0.2 s while shrinking 4 per
                    // second.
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
                // Shrinks at 8 per second; at 0 it parks the object and restores its scale, then
                // counts it (case 6) or skips straight to the wait (case 8).
                buyukluk -= Time.deltaTime * 8;
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position =
                           new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale =
                        new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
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
                // Adds one to the tally and plays the effect for the slot; efekpuantablosunda also
                // refreshes htext1.
                hedeftcs[tckodu]++;
                bool hdgri = false;
                bool sagduva = false;
                bool sagsolduva = false;
                bool soldanduva = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position =
                           new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                {
                    hdgri = true;
                }
                else if (tckodu == 2)
                {
                    sagduva = true;
                }
                if (tckodu == 3)
                {
                    sagsolduva = true;
                }
                if (tckodu == 4)
                {
                    soldanduva = true;
                }
                efekpuantablosunda(hdgri, sagduva, sagsolduva, soldanduva);
                sayac = 0;
                drm1++;
                break;
            case 7:
                sayac++;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1++;
                }
                break;
            case 8:
                // Waits for the drmbocek side to report 100, then releases the main machine.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }
        // Clears every bocek next to hc2. Balls fly from hc2 to each bocek neighbour, then those
        // bocek shrink and are removed. Case 20 sets 100, which drm1 case 8 waits for.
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
                // Counts the neighbours of hc2 and checks for a bocek among them; with none it
                // goes straight to the end.
                jokerchs = 0;
                bool hucredebocekvar = false;
                for (int x = 1; x < 9; x++) {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        hucredebocekvar = true;
                    }
                    if (jokercevresi[x] > 0)
                        jokerchs++;
                }
                if (hucredebocekvar)
                    drmbocek = 4;
                else
                    drmbocek = 20;
                break;
            case 4: // çocuk topları doğar.
                // Places one ball per bocek neighbour at hc2; balls bocektop1..n are numbered in
                // neighbour order.
                int hy = 0;
                for (int x = 1; x <= jokerchs; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        hy++;
                        GameObject.Find("bocektop"+hy.ToString()).transform.position =
                            dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                
                break;
            case 40:   // çocuk topları yollanır
                // All balls share hizbocek, so the one aimed at the first bocek neighbour (hy1,
                // hy2) arriving means all have arrived.
                hizbocek += Time.deltaTime;
                hy = 0;

                int hy1 = 1;
                int hy2 = 0;
                for (int x = 1; x <= jokerchs; x++)
                {
                    if (hucrebocek[jokercevresi[x]] == 1)
                    {
                        hy++;
                        GameObject.Find("bocektop" + hy.ToString()).transform.position =
                            Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[x]], hizbocek);
                        if (hy2 == 0)
                        {
                            hy2 = jokercevresi[x];
                            hy1 = hy;
                        }
                    }
                }
                if (GameObject.Find("bocektop"+hy1).transform.position ==  
                    dizihucrenokta[hy2])
                    drmbocek = 41;
                break;
            case 41:
                // Parks balls 1..jokerchs, which covers every ball placed in case 4.
                for (int x=1;x<= jokerchs;x++)
                { 
                    GameObject.Find("bocektop" + x.ToString()).transform.position =
                        new Vector3(1000,1000,1000);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            case 5:
                // Shrinks every bocek object among the neighbours at 1.5 per second.
                hizbocek -= Time.deltaTime * 1.5f;
                for (int x=1;x<9;x++)
                {
                    if (hucrebocekisimleri[jokercevresi[x]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]])
                            .transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek = 6;
                }
                break;
            case 6:
                // Parks the bocek objects with their scale restored, then clears the bocek flags
                // of those cells.
                for (int x = 1; x < 9; x++)
                {
                    if (hucrebocekisimleri[jokercevresi[x]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]])
                            .transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[x]])
                            .transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    }
                }
                for (int x=1;x<9;x++)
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
                // This recount runs up to cell hs.
                for (int x = 1; x <= hs; x++)
                {
                    if (hucrebocek[x] == 1)
                        bocekvar = true;
                }
                drmbocek = 20;
                break;
            case 20:
                // 100 signals drm1 case 8 that this side is finished.
                drmbocek = 100;
                break;
        }

    }
    /// <summary>
    /// jokercevresinibul writes only as many slots as the cell has neighbours; cell 25 writes 2.
    /// Without this clear, slots 3..8 would keep entries from an earlier 8-neighbour lookup.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int x = 1; x < 9; x++)
            jokercevresi[x] = 0;
    }

    /// <summary>
    /// Fixed neighbour table of the 31-cell board: rows of 7, 7, 7, 3 and 7 cells. It writes the
    /// cell's neighbours into jokercevresi from slot 1 up; example: cell 9 gives 1, 2, 3, 10, 17,
    /// 16, 15, 8. A value outside 1..31 writes nothing.
    /// </summary>
    void jokercevresinibul(int s1)
    {
        // 1. sıra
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
            // 2. sıra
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
            // 3. sıra
            case 15:
                jokercevresi[1] = 8;
                jokercevresi[2] = 9;
                jokercevresi[3] = 16;
                jokercevresi[4] = 22;
                break;
            case 16:
                jokercevresi[1] = 8;
                jokercevresi[2] = 9;
                jokercevresi[3] = 10;
                jokercevresi[4] = 17;
                jokercevresi[5] = 22;
                jokercevresi[6] = 15;
                break;
            case 17:
                jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 11;
                jokercevresi[4] = 18;
                jokercevresi[5] = 23;
                jokercevresi[6] = 16;
                break;
            case 18:
                jokercevresi[1] = 10;
                jokercevresi[2] = 11;
                jokercevresi[3] = 12;
                jokercevresi[4] = 19;
                jokercevresi[5] = 23;
                jokercevresi[6] = 17;
                break;
            case 19:
                jokercevresi[1] = 11;
                jokercevresi[2] = 12;
                jokercevresi[3] = 13;
                jokercevresi[4] = 20;
                jokercevresi[5] = 23;
                jokercevresi[6] = 18;
                break;
            case 20:
                jokercevresi[1] = 12;
                jokercevresi[2] = 13;
                jokercevresi[3] = 14;
                jokercevresi[4] = 21;
                jokercevresi[5] = 24;
                jokercevresi[6] = 19;
                break;
            case 21:
                jokercevresi[1] = 13;
                jokercevresi[2] = 14;
                jokercevresi[3] = 24;
                jokercevresi[4] = 20;
                break;
            // 4. sıra
            case 22:
                jokercevresi[1] = 15;
                jokercevresi[2] = 16;
                jokercevresi[3] = 26;
                jokercevresi[4] = 25;
                break;
            case 23:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 19;
                jokercevresi[4] = 29;
                jokercevresi[5] = 28;
                jokercevresi[6] = 27;
                break;
            case 24:
                jokercevresi[1] = 20;
                jokercevresi[2] = 21;
                jokercevresi[3] = 31;
                jokercevresi[4] = 30;
                break;
            // 5. sıra
            case 25:
                jokercevresi[1] = 22;
                jokercevresi[2] = 26;
                break;
            case 26:
                jokercevresi[1] = 22;
                jokercevresi[2] = 27;
                jokercevresi[3] = 25;
                break;
            case 27:
                jokercevresi[1] = 23;
                jokercevresi[2] = 28;
                jokercevresi[3] = 26;
                break;
            case 28:
                jokercevresi[1] = 23;
                jokercevresi[2] = 29;
                jokercevresi[3] = 27;
                break;
            case 29:
                jokercevresi[1] = 23;
                jokercevresi[2] = 30;
                jokercevresi[3] = 28;
                break;
            case 30:
                jokercevresi[1] = 24;
                jokercevresi[2] = 31;
                jokercevresi[3] = 29;
                break;
            case 31:
                jokercevresi[1] = 24;
                jokercevresi[2] = 30;
                break;
        }
    }

    /// <summary>
    /// Same table as jokercevresinibul, written into jokercevresi2a. It looks up a second cell's
    /// neighbours without overwriting jokercevresi.
    /// </summary>
    void jokercevresinibul1(int s1)
    {
        // 1. sıra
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
            // 2. sıra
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
            // 3. sıra
            case 15:
                jokercevresi2a[1] = 8;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 16;
                jokercevresi2a[4] = 22;
                break;
            case 16:
                jokercevresi2a[1] = 8;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 10;
                jokercevresi2a[4] = 17;
                jokercevresi2a[5] = 22;
                jokercevresi2a[6] = 15;
                break;
            case 17:
                jokercevresi2a[1] = 9;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 11;
                jokercevresi2a[4] = 18;
                jokercevresi2a[5] = 23;
                jokercevresi2a[6] = 16;
                break;
            case 18:
                jokercevresi2a[1] = 10;
                jokercevresi2a[2] = 11;
                jokercevresi2a[3] = 12;
                jokercevresi2a[4] = 19;
                jokercevresi2a[5] = 23;
                jokercevresi2a[6] = 17;
                break;
            case 19:
                jokercevresi2a[1] = 11;
                jokercevresi2a[2] = 12;
                jokercevresi2a[3] = 13;
                jokercevresi2a[4] = 20;
                jokercevresi2a[5] = 23;
                jokercevresi2a[6] = 18;
                break;
            case 20:
                jokercevresi2a[1] = 12;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 14;
                jokercevresi2a[4] = 21;
                jokercevresi2a[5] = 24;
                jokercevresi2a[6] = 19;
                break;
            case 21:
                jokercevresi2a[1] = 13;
                jokercevresi2a[2] = 14;
                jokercevresi2a[3] = 24;
                jokercevresi2a[4] = 20;
                break;
            // 4. sıra
            case 22:
                jokercevresi2a[1] = 15;
                jokercevresi2a[2] = 16;
                jokercevresi2a[3] = 26;
                jokercevresi2a[4] = 25;
                break;
            case 23:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 19;
                jokercevresi2a[4] = 29;
                jokercevresi2a[5] = 28;
                jokercevresi2a[6] = 27;
                break;
            case 24:
                jokercevresi2a[1] = 20;
                jokercevresi2a[2] = 21;
                jokercevresi2a[3] = 31;
                jokercevresi2a[4] = 30;
                break;
            // 5. sıra
            case 25:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 26;
                break;
            case 26:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 27;
                jokercevresi2a[3] = 25;
                break;
            case 27:
                jokercevresi2a[1] = 23;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 26;
                break;
            case 28:
                jokercevresi2a[1] = 23;
                jokercevresi2a[2] = 29;
                jokercevresi2a[3] = 27;
                break;
            case 29:
                jokercevresi2a[1] = 23;
                jokercevresi2a[2] = 30;
                jokercevresi2a[3] = 28;
                break;
            case 30:
                jokercevresi2a[1] = 24;
                jokercevresi2a[2] = 31;
                jokercevresi2a[3] = 29;
                break;
            case 31:
                jokercevresi2a[1] = 24;
                jokercevresi2a[2] = 30;
                break;
        }
    }

    /// <summary>
    /// True when the piece at hc2 is in the lift-out range 31..49, the same test drm state 16 uses.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool sonuc = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            sonuc = true;
        }
        return sonuc;
    }
    /// <summary>
    /// Merges hc1 into hc2. It parks hc1's object, empties hc1, adds 10 to hc2 and picks the
    /// material for the new tier. Example: 2 → 12 uses mat[8], 22 → 32 uses mat[20]. Codes of 40
    /// and above keep their material.
    /// </summary>
    void cicegibirlestir()
    {
        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position =
            new Vector3(1000, 1000, 1000);
        hucrekod[hc1] = 0;
        hucrekod[hc2] += 10;
        if (hucrekod[hc2] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material =
                mat[(hucrekod[hc2] % 10) + 6];
        }
        else if (hucrekod[hc2] < 30)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material =
                mat[(hucrekod[hc2] % 10) + 12];
        }
        else if (hucrekod[hc2] < 40)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material =
                mat[(hucrekod[hc2] % 10) + 18];
        }
    }
    /// <summary>
    /// Returns 2 when both cells are jokers, 1 when a merge is allowed (one joker, or equal codes)
    /// and 0 otherwise. When the joker is at hc2, it takes hc1's code and the object numbers are
    /// swapped, so the joker's object is the one cicegibirlestir parks.
    /// </summary>
    int hamleyikontrolet()
    {
        int sonuc = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
            sonuc = 2;
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int gecici = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] =
                    hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = gecici;
            }
            sonuc = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            sonuc = 1;
        }
        return sonuc;
    }

    /// <summary>
    /// Marks every open hedef2 slot that watches one of the collected lifted cells and needs its
    /// colour digit. Example: collected cell 11 at 33 matches a slot with hedef2 11 and
    /// hedef2kontrol1 3.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool sonuc = false;
        for (int y = 1; y < 9; y++)
        {
            for (int x = 1; x <= hedef2sayi; x++)
            {
                if (jokercevresitamamlanancicek[y] == hedef2[x] && hucrekod[jokercevresitamamlanancicek[y]]
                    % 10 == hedef2kontrol1[x] && hedef2kontrol[x] == 0)
                {

                    hedef2kontrol[x] = 2;
                    sonuc = true;
                }
            }
        }
        return sonuc;
    }
    /// <summary>
    /// Jokerin cevresine dokunun , tamamlanan cicekleri tespit ediyor.
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        // tamamlananciceksayisi is written only when at least one piece is found; drm state 320
        // zeroes it before each chained burst.
        bool sonuc = false;
        int hy = 1;
        for (int x = 1; x < 9; x++)
            jokercevresitamamlanancicek[x] = 0;
        // joker cicegin extra hale getirildigi
        for (int x = 1; x <= jokerchs; x++)
        {
            if (hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
            {
                sonuc = true;
                jokercevresitamamlanancicek[hy] = jokercevresi[x];
                tamamlananciceksayisi = hy;
                hy++;
            }
        }
        if (sonuc)
        {
            for (int x = 1; x <= tamamlananciceksayisi; x++)
            {
                // Each collected piece gets the fly-to point of its own colour digit: code 32 →
                // dizitcy[2].
                dizijokertcy[x] = dizitcy[hucrekod[jokercevresitamamlanancicek[x]] % 10];
            }
        }
        return sonuc;
    }

    /// <summary>
    /// Clears the code of every lifted neighbour when pieces are not being counted, so the cells
    /// become empty.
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
    /// Adds each lifted neighbour to the tally, into slot 1 when hedefyeriaynimi is set or into its
    /// colour digit's slot otherwise, clears its cell, and plays one effect per slot hit.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool hdgri = false;
        bool sagduva = false;
        bool sagsolduva = false;
        bool soldanduva = false;
        for (int x = 1; x <= jokerchs; x++)
        {
            if (hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
            {
                // hedef1kontrol icin bu duzenleme gerekli.
                if (hedefyeriaynimi)
                {
                    hdgri = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[x]] % 10]++;
                    if (hucrekod[jokercevresi[x]] % 10 == 1)
                    {
                        hdgri = true;
                    }
                    if (hucrekod[jokercevresi[x]] % 10 == 2)
                    {
                        sagduva = true;
                    }
                    if (hucrekod[jokercevresi[x]] % 10 == 3)
                    {
                        sagsolduva = true;
                    }
                    if (hucrekod[jokercevresi[x]] % 10 == 4)
                    {
                        soldanduva = true;
                    }
                }
                hucrekod[jokercevresi[x]] = 0;
            }
        }
        efekpuantablosunda(hdgri, sagduva, sagsolduva, soldanduva);
    }

    /// <summary>
    /// Moves the three effect objects to dizitcy[1..3], plays those whose flag is set, and writes
    /// "required/achieved" for slot 1 into htext1, such as "18/5".
    /// </summary>
    void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
    {
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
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
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()
            + "/" + hedeftcs[1].ToString();
    }
    /// <summary>
    /// Moves the non-zero queue entries toward the front, then appends every joker among
    /// jokercevresi after the entries already counted in slots 1..14. It returns true when it
    /// appended any.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool sonuc = false;
        int hy = 0;
        for (int x = 1; x <= 15; x++)
        {
            if (jokercevjoker[x] > 0)
            {
                hy++;
                jokercevjoker[hy] = jokercevjoker[x];
            }
        }
        hy = 0;
        for (int x = 1; x < 15; x++)
        {
            if (jokercevjoker[x] > 0)
            {
                hy++;
            }
        }
        for (int x = 1; x < 9; x++)
        {
            if (hucrekod[jokercevresi[x]] == 100)
            {
                hy++;
                jokercevjoker[hy] = jokercevresi[x];
                sonuc = true;
            }
        }

        return sonuc;
    }
    /// <summary>
    /// Each frame moves each collected piece a growing fraction (hiz, rising 7 per second) of the
    /// remaining distance toward its target while shrinking it. Lerp clamps t at 1, so the first
    /// piece lands exactly after about 0.14 s and drm is raised.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]])
                   .transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (!hedefyeriaynimi)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]])
                    .transform.position =
                    Vector3.Lerp(
                        GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]])
                        .transform.position, dizijokertcy[x], hiz);
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]])
                    .transform.position =
                    Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]])
                    .transform.position, dizitcy[1], hiz);
            }
        }
        if (!hedefyeriaynimi)
        {
            if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]])
                .transform.position == dizijokertcy[1])
                drm++;
        }
        else
        {
            if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]])
                .transform.position == dizitcy[1])
                drm++;
        }
    }
    void jokercevresindekicicekleriyerinegoturayar()
    {
        // Resets scale and progress, then moves the collected pieces x units toward negative z
        // along their own axis: 1 for the first, 2 for the second, so they sit at distinct depths.
        buyukluk = cicekbuyuklugu;
        hiz = 0;
        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.Translate(0, 0, -x);
        }
    }
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        // Grows every collected piece at 11 per second; the caller decides when to stop.
        buyukluk += Time.deltaTime * 11;
        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]])
                   .transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        // Shrinks every collected piece at 9 per second and parks each one once its scale reaches
        // 0.
        buyukluk -= Time.deltaTime * 9;
        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]])
                   .transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position =
                    new Vector3(1000, 1000, 1000);
            }
        }
    }
    /// <summary>
    //  jokerlerin birleşme hucresinden diger hucrelere dogru efekt yollandı.
    /// </summary>
    /// <param name="s1">birleşmenin oluştuğu hucre c?? sayısı</param>
    void jokerincevresineefekgonder(int s1)
    {
        // Progress grows 1 per second, so the effects travel for about one second; all share hiz,
        // so jokerefek1 arriving stands for all of them.
        hiz += Time.deltaTime;
        for (int x = 1; x <= jokerchs; x++)
        {
            GameObject.Find("jokerefek" + x.ToString()).transform.position =
                Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[x]], hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]]) // Birincisi kontrol ediliyor.
        {
            for (int x = 1; x <= jokerchs; x++)
            {
                GameObject.Find("jokerefek" + x.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            }
            drm++;
        }
    }
    /// <summary>
    /// Starts a joker burst at s1. It fills jokercevresi and jokerchs, places one effect object per
    /// neighbour at s1 and parks the rest of jokerefek1..8. With s2 true it parks the objects of
    /// hc1 and hc2, otherwise only s1's. It then plays the burst particles at s1.
    /// </summary>
    void ikijokerbirlesti(int s1, bool s2) {
        // Hangi hucrelere doğru efek gidecek .
        jokerchs = 0; // joker cevresindeki joker sayisi
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int x = 1; x < 9; x++)
        {
            if (jokercevresi[x] > 0)
                jokerchs++;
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
            GameObject.Find("c" + hucrecicekisimleri[s1]).transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
        GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
    }

    /// <summary>
    /// Raises every neighbour with code 1..49 by one tier; empty cells and jokers are skipped. A
    /// neighbour at 31..39 becomes 41..49 and still passes the 31..49 test.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int x = 1; x <= jokerchs; x++)
        {
            if (jokercevresi[x] > 0 && hucrekod[jokercevresi[x]] < 50
                && hucrekod[jokercevresi[x]] > 0)
            {
                ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[x]);
            }
        }
    }
    /// <summary>
    /// Adds 10 to the cell's code and sets the material for the new tier with the same offsets as
    /// cicegibirlestir.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
    {
        hucrekod[s1] += 10;
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material =
                mat[(hucrekod[s1] % 10) + 6];
        }
        else if (hucrekod[s1] < 30)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material =
                mat[(hucrekod[s1] % 10) + 12];
        }
        else if (hucrekod[s1] < 40)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material =
                mat[(hucrekod[s1] % 10) + 18];
        }
    }

    /// <summary>
    /// Picks a random empty cell in the range of the current section (bolum 0: 1..31, 1: 23..31, 2:
    /// 17..22, 3: 1..16) and gives it a random piece. With bocek present, bocek cells are excluded.
    /// Any other bolum leaves both bounds at 0, so only cell 0 is checked and nothing spawns.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int boshucresayisi;
        int siniri = 5;
        boshucresayisi = 0;
        int bdgriky = 0;
        int bkrmzky = 0;
        if (bolum == 0)
        {
            bdgriky = 1;
            bkrmzky = hs;
        }
        else if (bolum == 1)
        {
            bdgriky = 23;
            bkrmzky = hs;
        }
        else if (bolum == 2)
        {
            bdgriky = 17;
            bkrmzky = 22;
        }
        else if (bolum == 3)
        {
            bdgriky = 1;
            bkrmzky = 16;
        }
        // Clears the candidate list, including slot 0.
        for (int x = 0; x <= hs; x++)
        {
            boshucrelerisec[x] = 0;
        }
        for (int x = bdgriky; x <= bkrmzky; x++)
        {
            if (!bocekvar)
            {
                if (hucrekod[x] == 0)
                {
                    boshucresayisi++;
                    boshucrelerisec[boshucresayisi] = x;
                }
            }
            else if (hucrekod[x] == 0 && hucrebocek[x] == 0)
            {
                boshucresayisi++;
                boshucrelerisec[boshucresayisi] = x;
            }
        }
        // A spawn needs at least two candidates; with exactly one empty cell nothing appears.
        if (boshucresayisi > 1)
        {
            boshucresayisi = UnityEngine.Random.Range(1, boshucresayisi + 1);
            boshucresayisi = boshucrelerisec[boshucresayisi];
            hucrekod[boshucresayisi] = UnityEngine.Random.Range(1, renksayisi + 1);
            // On the second of two outcomes the joker counter rises, and every fourth time the new
            // piece becomes a joker instead of its colour.
            switch (UnityEngine.Random.Range(1, 3))
            {
                case 1: // normal acilis
                    break;
                case 2: // joker acilir
                    jokersirasi++;
                    if (jokersirasi % 4 == 0)
                        hucrekod[boshucresayisi] = 100;
                    break;
            }
            if (hucrekod[boshucresayisi] == 100)
            {
                GameObject.Find("c" + hucrecicekisimleri[boshucresayisi]).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[boshucresayisi]).GetComponent<Renderer>().material =
                    mat[hucrekod[boshucresayisi]];
            }
            GameObject.Find("c" + hucrecicekisimleri[boshucresayisi]).transform.localScale =
                new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);

            // Sets the particle start colour from the code; jokers (100) match no case.
            switch (hucrekod[boshucresayisi])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor
                        = new Color(255f,0,0,0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor
                        = new Color(255f, 255f, 0, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor
                        = new Color(0, 255f, 0, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor
                        = new Color(0, 255, 255f, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor
                        = new Color(0, 0, 255, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor
                        = new Color(255f, 0, 255, 0.6f);
                    break;
            }

            GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).transform.position
                = dizihucrenokta[boshucresayisi];
        }
    }

    /// <summary>
    /// Moves the piece from hc1 into the empty hc2 and gives hc1 the parked object number hc2 had.
    /// Example: hc1 holds object 5 with code 2 and hc2 holds object 9 with code 0; afterwards hc2
    /// holds object 5 with code 2 and hc1 holds object 9 with code 0.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int x69 = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = x69;
    }
    void cicegih1denh2hareketettir()
    {
        // Progress grows 11 per second, so the slide takes about 0.09 s; Lerp clamps at 1, so the
        // equality test succeeds on arrival.
        hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],
            dizihucrenokta[hc2], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
            drm++;
    }
    void cicegih2denh1hareketettir()
    {
        // Same slide as cicegih1denh2hareketettir, run back from hc2 to hc1 after a bounce.
        hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],
            dizihucrenokta[hc1], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
            drm++;
    }
    /// <summary>
    /// Colours the cell's particle system from its colour digit and plays it only for codes below
    /// 20.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                        = new Color(255f, 0, 0, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                        = new Color(255f, 255f, 0, 0.6f);
                break;
            case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                        = new Color(0, 255f, 0, 0.6f);
                break;
            case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                        = new Color(0, 255, 255f, 0.6f);
                break;
            case 5:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                        = new Color(0, 0, 255, 0.6f);
                break;
            case 6:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                        = new Color(255f, 0, 255, 0.6f);
                break;
        }
        if (hucrekod[s1] < 20)
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
    }

    void hareketlicicekneredennereye()
    {
        // Finds the source cell whose object name matches hareketlicicek; if none matches, hc1
        // keeps its previous value.
        for (int x = 1; x <= hs; x++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[x].ToString())
                hc1 = x;
        }
        // Target per direction from the fixed layout: each case gives the cell reached by myonu
        // 1..4, and 0 where no cell lies that way. Examples: cell 9 with myonu 2 gives 16; cell 1
        // with myonu 1 gives 0.
        switch (hc1)
        {
            case 1: // c1
                switch (myonu)
                {
                    case 1: // asagi
                        hc2 = 0;
                        break;
                    case 2: // sol
                        hc2 = 8;
                        break;
                    case 3: // sag
                        hc2 = 2;
                        break;
                    case 4: // yukari
                        hc2 = 0;
                        break;
                }
                break;

            case 2: // c2
                switch (myonu)
                {
                    case 1:   // asagi
                        hc2 = 0;
                        break;
                    case 2:    // sola git
                        hc2 = 9;
                        break;
                    case 3:   // saga git
                        hc2 = 3;
                        break;
                    case 4:   // up
                        hc2 = 1;
                        break;
                }
                break;
            case 3:      // c3
                switch (myonu)
                {
                    case 1:   // asagi
                        hc2 = 0;
                        break;
                    case 2:   // sola git
                        hc2 = 10;
                        break;
                    case 3:  // saga git
                        hc2 = 4;
                        break;
                    case 4:   // up
                        hc2 = 2;
                        break;
                }
                break;
            case 4:   // c4
                switch (myonu)
                {
                    case 1:   // asagi
                        hc2 = 0;
                        break;
                    case 2:     // sola git
                        hc2 = 11;
                        break;
                    case 3:    // saga git
                        hc2 = 5;
                        break;
                    case 4:   // up
                        hc2 = 3;
                        break;
                }
                break;
            case 5:   // c5
                switch (myonu)
                {
                    case 1:   // asagi
                        hc2 = 0;
                        break;
                    case 2:    // sola git
                        hc2 = 12;
                        break;
                    case 3:    // saga git
                        hc2 = 6;
                        break;
                    case 4:   // up
                        hc2 = 4;
                        break;
                }
                break;
            case 6:  // c6
                switch (myonu)
                {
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
            case 7: // c7
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:   // sola git
                        hc2 = 14;
                        break;
                    case 3:  // saga git
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 6;
                        break;
                }
                break;
            case 8:   // c8
                switch (myonu)
                {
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
            case 9:   // c9
                switch (myonu)
                {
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
            case 10:   // c10
                switch (myonu)
                {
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
            case 11:   // c11
                switch (myonu)
                {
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
            case 12:  // c12
                switch (myonu)
                {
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
                switch (myonu)
                {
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
            case 14:   // c14
                switch (myonu)
                {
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
            case 15: // c15
                switch (myonu)
                {
                    case 1:
                        hc2 = 8;
                        break;
                    case 2:
                        hc2 = 22;
                        break;
                    case 3:
                        hc2 = 16;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 16:  // c16
                switch (myonu)
                {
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
            case 17:   // c17
                switch (myonu)
                {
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
            case 18:   // c18
                switch (myonu)
                {
                    case 1:
                        hc2 = 11;
                        break;
                    case 2:
                        hc2 = 23;
                        break;
                    case 3:
                        hc2 = 19;
                        break;
                    case 4:
                        hc2 = 17;
                        break;
                }
                break;
            case 19:   // c19
                switch (myonu)
                {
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
            case 20:  // c20
                switch (myonu)
                {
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
            case 21:  // c21
                switch (myonu)
                {
                    case 1:
                        hc2 = 14;
                        break;
                    case 2:
                        hc2 = 24;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 20;
                        break;
                }
                break;
            case 22:  // c22
                switch (myonu)
                {
                    case 1:
                        hc2 = 15;
                        break;
                    case 2:
                        hc2 = 25;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 23:  // c23
                switch (myonu)
                {
                    case 1:
                        hc2 = 18;
                        break;
                    case 2:
                        hc2 = 28;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 24: // c24
                switch (myonu)
                {
                    case 1:
                        hc2 = 21;
                        break;
                    case 2:
                        hc2 = 31;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 25: // c25
                switch (myonu)
                {
                    case 1:
                        hc2 = 22;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 26;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 26: // c26
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 27;
                        break;
                    case 4:
                        hc2 = 25;
                        break;
                }
                break;
            case 27: // c27
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 28;
                        break;
                    case 4:
                        hc2 = 26;
                        break;
                }
                break;
            case 28: // c28
                switch (myonu)
                {
                    case 1:
                        hc2 = 23;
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

            case 29:  // c29
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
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
            case 30:  // c30
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 31;
                        break;
                    case 4:
                        hc2 = 29;
                        break;
                }
                break;
            case 31:  // c31
                switch (myonu)
                {
                    case 1:
                        hc2 = 24;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 30;
                        break;
                }
                break;
        }
        // Clears the direction so that drm state 6 waits for a new one.
        myonu = 0;
    }
    /// <summary>
    /// Spends one cansayisi. Going from the maximum to maximum − 1 starts the refill clock in
    /// canzaman. It then rebuilds the board and UI and returns true. When the count would drop
    /// below 0 nothing is saved and it returns false.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool sonuc = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can--;
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
            sonuc = false;
        return sonuc;
    }

    /// <summary>
    /// Resets the sibling components' states and shows the board UI with the current hamlesayisi
    /// and the slot 1 tally.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level25kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level25kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level25kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level25kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text =
                     hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text =
                     hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
    }
    /// <summary>
    /// Parks the three completion effect objects and leaves their particle systems stopped.
    /// </summary>
    void efekleri1000gotur()
    {
        GameObject.Find("particlecicektamamlandi").transform.position =
                  new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi1").transform.position =
            new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi2").transform.position =
            new Vector3(1000, 1000, 1000);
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
    /// Rebuilds the level: 80 turns, slot 1 goal of 18, tallies at 0, section 0, goal type 1. It
    /// gives every cell a random code 1..3 and then places fixed jokers. Pieces, markers and
    /// effects are parked, and only cells with a piece are shown.
    /// </summary>
    void ciceklerinilkhali()
    {
        hamlesayisi = 80;
        hedef1yerinegotur = true;
        hedefyeriaynimi = true;

        // bocekvar is false from here on, so the bocek placement block further down is skipped
        // during this reset.
        bocekvar = false;

        bolum = 0;
        hangihedef = 1;
        hedefcs[1] = 18;
        hedefcs[2] = 4;
        hedefcs[3] = 3;
        hedefcs[4] = 4;
        
        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;

        reklam15saniye = true;
        // Slots beyond hedef2sayi are filled but never read.
        hedef2[1] = 1; hedef2[2] = 8; hedef2[3] = 11; hedef2[4] = 14;
        hedef2[5] = 27; hedef2[6] = 30; hedef2[7] = 33; hedef2[8] = 40;
        hedef2kontrol[1] = 0; hedef2kontrol[2] = 0; hedef2kontrol[3] = 0; hedef2kontrol[4] = 0;
        hedef2kontrol[5] = 0; hedef2kontrol[6] = 0; hedef2kontrol[7] = 0; hedef2kontrol[8] = 0;
        hedef2kontrol1[1] = 1; hedef2kontrol1[2] = 2; hedef2kontrol1[3] = 3; hedef2kontrol1[4] = 3; hedef2kontrol1[5] = 1;
        hedef2kontrol1[6] = 1; hedef2kontrol1[7] = 3; hedef2kontrol1[8] = 2;
        // Runs only when hangihedef is 2; it is set to 1 a few lines up.
        if (hangihedef == 2)
        {
            for (int x = 1; x <= hedef2sayi; x++)
            {
                GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale =
                    new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2zemincicek" + x.ToString()).transform.localScale =
                    new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2cicek" + x.ToString()).transform.position = dizihucrenokta[hedef2[x]];
                GameObject.Find("hedef2zemincicek" + x.ToString()).transform.position = dizihucrenokta[hedef2[x]];
                GameObject.Find("hedef2cicek" + x.ToString()).transform.Translate(0, 0, -1);
                GameObject.Find("hedef2zemincicek" + x.ToString()).transform.Translate(0, 0, 0.5f);
            }
        }

        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        for (int x = 1; x <= hs; x++)
        {
            GameObject.Find("c" + x.ToString()).transform.localScale = new Vector3
                (cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        // Parks and hides every piece object and resets the cell-to-object mapping to the identity
        // before codes are dealt.
        for (int x = 1; x <= hs; x++)
        {
            GameObject.Find("c" + x.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + x.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[x] = 0;
            hucrecicekisimleri[x] = x;
            hucrebocek[x] = 0;
        }
        hucrekod[0] = 0;
        // Deals random colours first; the fixed jokers then overwrite cells 2, 6, 18, 22, 23, 24,
        // 25, 28 and 31.
        for (int x = 1; x <= hs; x++)
        {
            hucrekod[x] = UnityEngine.Random.Range(1, renksayisi + 1);
        }
        hucrekod[22] = 100; hucrekod[23] = 100; hucrekod[24] = 100; hucrekod[25] = 100; hucrekod[28] = 100;
        hucrekod[31] = 100; hucrekod[2] = 100; hucrekod[6] = 100; hucrekod[18] = 100;
        
        if (bocekvar)
        {
            for (int x = 1; x <= hs; x++)
            {
                hucrebocekisimleri[x] = 0;
            }
            hucrebocek[1] = 1; hucrebocek[8] = 1; hucrebocek[12] = 1; hucrebocek[13] = 1; hucrebocek[18] = 1;
            hucrebocek[19] = 1; hucrebocek[22] = 1; hucrebocek[23] = 1; hucrebocek[28] = 1; hucrebocek[29] = 1;
            hucrebocek[33] = 1; hucrebocek[40] = 1;
            int dr = 0;
            for (int x = 1; x <= hs; x++)
            {
                if (hucrebocek[x] == 1)
                {
                    hucrekod[x] = 0;
                    dr++;
                    hucrebocekisimleri[x] = dr;
                }
            }
        }
        
        // Chooses each cell's material by tier, then shows and places every cell whose code is
        // non-zero and not 9.
        for (int x = 1; x <= hs; x++)
        {
            if (hucrekod[x] == 100)
                GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[0];
            else if (hucrekod[x] > 20)
                GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[(hucrekod[x] % 10) + 12];
            else if (hucrekod[x] > 10)
                GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[(hucrekod[x] % 10) + 6];
            else
                GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[hucrekod[x]];
            if (hucrekod[x] > 0 && hucrekod[x] != 9)
            {
                GameObject.Find("c" + x.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + x.ToString()).transform.position = dizihucrenokta[x];
            }
        }
        for (int x = 1; x <= 12; x++)
        {
        }
        int dr69 = 1;
        for (int x = 1; x <= hs; x++)
        {
            if (hucrebocek[x] == 1)
            {
                GameObject.Find("bocek" + dr69.ToString()).transform.position = dizihucrenokta[x];
                dr69++;
            }
        }
        // Each marker's flight starts at its watched cell, moved 10 units toward negative z.
        for (int x = 1; x <= hedef2sayi; x++)
        {
            gecicibaslangicnokta[x] = dizihucrenokta[hedef2[x]];
            gecicibaslangicnokta[x].z -= 10;
        }
        efekleri1000gotur();
    }
}
