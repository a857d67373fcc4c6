// level36kodgame: level 36's controller (board, goal, moves, lives, jokers, goal-complete window), written as level37kodgame.
using System.Collections.Generic;
using UnityEngine;

public class level36kodgame : MonoBehaviour {
    /// <summary>
    /// Target points that completed pieces fly to, indexed 1 to 4 by code % 10.
    /// tamamlananciceklerinyerleri fills them from htc1 to htc4. They are read again at drm 4 and
    /// after each section pan, so flights aim at where those objects stand at that moment. Index 0
    /// is never written.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera stops. Play starts at [0] when bolum is not 1. [1] to [2] to [3] is the opening pan
    /// in kamerayihareketettir, and [3] to [4] and [4] to [5] are the pans into bolum 2 and bolum
    /// 3.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    Vector3 kameranokta;
    /// <summary>
    /// True while at least one cell is marked in hucrebocek. It is recomputed by scanning all hs
    /// cells after each removal. While it is true, drm 41 goes to the drm 400 steps and
    /// boshucreyeyenicicekata skips marked cells.
    /// </summary>
    bool bocekvar;
    /// <summary>
    /// Three sub-step counters, each 0 when idle. drmbocek runs inside tamamlanancicekyerinegit and
    /// signals that it is done by reaching 100. drmbocek1 and drmbocek2 are advanced by their own
    /// switches at the end of every Update, after the main drm switch. Several main steps wait for
    /// them to fall back to 0.
    /// </summary>
    int drmbocek;
    int drmbocek1;
    int drmbocek2;
    /// <summary>
    /// Scale and Lerp progress for the drmh2 marker animation. They are kept apart from buyukluk
    /// and hiz because that animation runs in the same frames as the main steps.
    /// </summary>
    float h2buyukluk;
    float h2hiz;
    /// <summary>
    /// Required count for each completed-piece slot, indexed 1 to 4 by code % 10. Only [1] and [2]
    /// take part in the goal test and in the HUD text.
    /// </summary>
    int[] hedefcs = new int[5];
    /// <summary>
    /// Pieces collected so far, indexed like hedefcs. drm1 step 6,
    /// jokercevresindekitamamlanancicekleriyaz and drmh2 step 5 raise it, and ciceklerinilkhali
    /// sets it back to 0.
    /// </summary>
    int[] hedeftcs = new int[5];
    /// <summary>
    /// Cell numbers of the hedef2 spots, in slots 1 to hedef2sayi. No slot holds 0, so the zero
    /// padding in jokercevresitamamlanancicek can never match a spot.
    /// </summary>
    int[] hedef2 = new int[9];
    /// <summary>
    /// State of each hedef2 spot: 0 is open, 2 is matched and waiting for the drmh2 animation, 1 is
    /// done. Only an open spot can be matched, so each spot is counted at most once per board.
    /// </summary>
    int[] hedef2kontrol = new int[9];
    /// <summary>
    /// For each hedef2 spot, the code % 10 a completed piece must have there. It is also the
    /// dizitcy slot the spot's marker flies to and is counted in.
    /// </summary>
    int[] hedef2kontrol1 = new int[9];
    /// <summary>
    /// Normal scale of a piece. The grow and shrink animations start from it, and parked pieces are
    /// reset to it so they can be reused.
    /// </summary>
    float cicekbuyuklugu = 1.3f;
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Step of kamerayihareketettir. drm 2 sets it back to 1 before each opening pan.
    /// </summary>
    int ky = 1;
    float hizbocek;
    float hizbocek2;
    /// <summary>
    /// Number of board cells. The cell arrays have hs + 1 entries and are used from index 1.
    /// ciceklerinilkhali sets hucrekod[0] to 0, so an hc2 cleared to 0 reads as an empty cell.
    /// </summary>
    int hs = 42;
    /// <summary>
    /// Board section in play. 0 uses every cell. 1, 2 and 3 limit boshucreyeyenicicekata to cells
    /// 23-42, 17-22 and 1-16, and choose the drm 500, 502 or 504 route at step 19.
    /// ciceklerinilkhali sets it to 0.
    /// </summary>
    int bolum;
    /// <summary>
    /// Counts the spawns whose coin flip came up 2. Every fourth such spawn becomes a code-100
    /// piece.
    /// </summary>
    int jokersirasi;
    /// <summary>
    /// How many entries of jokercevresitamamlanancicek are filled.
    /// jokerincevresindetamamlanancicekvarmi writes it only when it finds at least one, and drm 320
    /// zeroes it for the chain.
    /// </summary>
    int tamamlananciceksayisi;
    /// <summary>
    /// Number of filled slots in jokercevresi: 3 for a corner, 5 for an edge cell and 8 for an
    /// inner cell. It is recounted each time the list is rebuilt.
    /// </summary>
    int jokerchs;
    /// <summary>
    /// Main step of the Update state machine. Values that have no case (0, 52 and others) leave the
    /// board idle until drm is written from outside, which works because the field is public.
    /// Inside this class, only drm 202 sets it to 1.
    /// </summary>
    public int drm;
    /// <summary>
    /// When true, every completed piece is sent to slot 1 and counted there, whatever its code %
    /// 10. ciceklerinilkhali sets it to false.
    /// </summary>
    bool hedefyeriaynimi;
    /// <summary>
    /// Step of tamamlanancicekyerinegit. drm 16 sets it to 1 before that method is first called.
    /// </summary>
    int drm1;
    /// <summary>
    /// Step of the hedef2 marker animation, nonzero while it runs. Steps 19, 309 and 330 wait for
    /// it to return to 0.
    /// </summary>
    public int drmh2;
    int hamlesayisi;
    /// <summary>
    /// True from drm 5 until drm 6 sees a direction in myonu. Only during that window can a move be
    /// entered.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Direction of the entered move, 1 to 4, where 0 means no move. drm 6 waits for it to become
    /// positive, and hareketlicicekneredennereye clears it after reading. In the move table, 1
    /// leads to cell - 7, 2 to cell + 7, 3 to cell + 1 and 4 to cell - 1.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the scene object being moved, "c" plus a number. hareketlicicekneredennereye finds
    /// the cell whose hucrecicekisimleri entry produces this name.
    /// </summary>
    public string hareketlicicek;
    int can;
    float buyukluk;
    /// <summary>
    /// Number of hedef2 spots in use; they occupy slots 1 to 8.
    /// </summary>
    int hedef2sayi = 8;
    /// <summary>
    /// The slot (code % 10) that the piece handled by tamamlanancicekyerinegit flies to and is
    /// counted in.
    /// </summary>
    int tckodu;
    /// <summary>
    /// Position of each cell, read in Awake from objects c1 to c42 before they are parked. The
    /// scene placement of those objects therefore defines the board.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[43];
    /// <summary>
    /// For each cell, the number of the c object on it. It starts as the identity, and afterwards
    /// entries are only swapped, so it stays a permutation of 1 to hs. An empty cell still holds
    /// the number of a parked object, and boshucreyeyenicicekata reuses that object when it fills
    /// the cell.
    /// </summary>
    int[] hucrecicekisimleri = new int[43];
    /// <summary>
    /// Code of each cell. 0 is empty, 1 to renksayisi is a base colour, and each merge adds 10, so
    /// 1 becomes 11, then 21, then 31. 100 marks the pieces drawn with mat[0]. Codes 31 to 49 count
    /// as completed and are cleared to 0 once handled.
    /// </summary>
    int[] hucrekod = new int[43];
    /// <summary>
    /// 1 where a bocek object occupies the cell. Such a cell gets code 0 when marked. A piece moved
    /// onto it slides back (drm 10), and no new piece is placed on it while bocekvar is true.
    /// </summary>
    int[] hucrebocek = new int[43];
    /// <summary>
    /// Which bocek object (bocek1 to bocek12) sits on a marked cell. Used to find the object to
    /// slide, shrink or park.
    /// </summary>
    int[] hucrebocekisimleri = new int[43];
    /// <summary>
    /// Scratch list of candidate cells for a new piece, filled from slot 1.
    /// </summary>
    int[] boshucrelerisec = new int[43];
    /// <summary>
    /// Queue of code-100 cells waiting to be set off, in slots 1 to 15, where 0 is a free slot. drm
    /// 350 fills slots 1 to 14. drm 321 takes the first nonzero entry and clears it.
    /// </summary>
    int[] jokercevjoker = new int[43];
    /// <summary>
    /// Either 1 or 2. Only 2 turns on the hedef2 matching and the waits for drmh2.
    /// ciceklerinilkhali sets it to 1.
    /// </summary>
    int hangihedef;
    /// <summary>
    /// Level of the bocek objects, 1 to 5, used as the matbocek index. It rises at drm 400 on each
    /// move that removed none. When it reaches 5, a bocek object moves and the level drops back to
    /// 1.
    /// </summary>
    int bocekseviye;
    Material matx;
    /// <summary>
    /// Destination of each entry in jokercevresitamamlanancicek, copied from dizitcy by that cell's
    /// code % 10.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbour cells of the cell last passed to jokercevresinibul, packed from slot 1 with 0
    /// after the last one. The code-100 steps, the bocek steps and drmbocek1 all share this list,
    /// so each refill changes what the others read.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Completed cells (codes 31 to 49) found in jokercevresi, packed from slot 1 with zeros after
    /// the last one.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// Materials by code. [0] is for code 100, [1-6] for codes 1-6, [7-12] for 11-16, [13-18] for
    /// 21-26 and [19-24] for 31-36. These follow the +6, +12 and +18 offsets added to code % 10.
    /// </summary>
    Material[] mat = new Material[25];
    /// <summary>
    /// Materials for bocekseviye 1 to 5; slot 0 is not filled.
    /// </summary>
    Material[] matbocek = new Material[6];
    /// <summary>
    /// Number of base colours a new piece can get. With the value 2, Random.Range(1, renksayisi +
    /// 1) yields 1 or 2, because the int overload excludes the upper bound.
    /// </summary>
    int renksayisi;
    /// <summary>
    /// Start points of the hedef2 markers: each spot's cell position with z lowered by 10.
    /// ciceklerinilkhali computes them.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    /// <summary>
    /// Source and target cells of the current move, set by hareketlicicekneredennereye. An hc2 of 0
    /// means the move is blocked.
    /// </summary>
    int hc1;
    int hc2;
    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Lerp progress or scale shared by the main steps. Each animated step resets it before it
    /// starts, which works only because those steps run one after another.
    /// </summary>
    float hiz;
    /// <summary>
    /// Frame counter for the fixed waits. The waits count frames, not seconds, so their real length
    /// depends on the frame rate.
    /// </summary>
    int sayac;
    int sayac1;
    /// <summary>
    /// Lets the extra-moves offer appear once per board. ciceklerinilkhali sets it to true, and
    /// hamlesifirlandipenceresi clears it after checking it.
    /// </summary>
    bool reklam15saniye;
    double fark;
    double fark1;
    int sure;
    int jhucresi;
    /// <summary>
    /// When true, completed pieces fly to dizitcy and the main steps count them. When false, they
    /// only shrink away uncounted, and drmh2 step 5 is then the one place that adds matched hedef2
    /// spots to hedeftcs.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Bocek count from the previous scan. drm 400 compares the new count with it to tell whether
    /// the last move removed any.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// Cell of the bocek object that moves, and the neighbour it moves to, whose piece it removes.
    /// </summary>
    int bocekhucre1;
    int bocekhucre2;
    /// <summary>
    /// Pairs for the drmbocek2 shots. Entry k goes from completed cell bocektopnereden[k] to marked
    /// neighbour bocektopnereye[k]. There are 16 slots, with zeros after the last pair.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Second neighbour list, filled by jokercevresinibul1. The shot search can then walk around
    /// each completed cell without overwriting jokercevresi.
    /// </summary>
    int[] jokercevresi2a = new int[9];
    /// <summary>
    /// Maps a language name to an index. It is built on first use and, being static, is shared by
    /// every instance.
    /// </summary>
    static Dictionary<string, int> dilsirasi;

    /// <summary>
    /// Captures scene data before play: the hedef2 and target points, camera stops, the mc and
    /// mbocek materials and every cell position. It then parks the c objects and hides the HUD. drm
    /// stays 0, so Update does nothing until drm is set.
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
        dizicamera[0] = new Vector3(0.33f, -5.1f, -10);
        dizicamera[1] = new Vector3(0.3f, -11.0f, -10);
        dizicamera[2] = new Vector3(0.3f, 15.0f, -10);
        dizicamera[3] = new Vector3(0.3f, -5f, -10);
        dizicamera[4] = new Vector3(0.3f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.3f, 11.5f, -10);
        dizicamera[6] = new Vector3(0.3f, 15f, -10);
        // The camera starts away from the board. drm 2 or the opening pan later moves it to a
        // board stop.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10);
        hamlezamani = false;
        renksayisi = 2;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;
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

        matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
        tamamlananciceklerinyerleri();

        // Record each cell's position from its c object, then park the object at (1000, 1000,
        // 1000), the off-board spot used for every hidden piece.
        for (int a = 1; a <= hs; a++)
        {
            dizihucrenokta[a] = GameObject.Find("c" + a).transform.position;
            GameObject.Find("c" + a).transform.position = new Vector3(1000, 1000, 1000);
        }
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
    /// Reads the four target points from htc1 to htc4. Called in Awake, at drm 4 and after each
    /// section pan.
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
        // Start runs after every Awake, so the materials were already read from the scene before
        // this object is removed.
        Destroy(GameObject.Find("materyaller"));
    }
    /// <summary>
    /// Opening pan, one step per frame while drm is 3. It glides from dizicamera[1] to [2] over two
    /// seconds (t grows by deltaTime / 2), holds for 11 frames, then glides to [3] in half a
    /// second. Vector3.Lerp clamps t at 1, so the end point is reached exactly and the == test ends
    /// each glide.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                hiz += Time.deltaTime / 2f;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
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
                hiz += Time.deltaTime * 2f;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // drm becomes 4 here, so this case is not run again.
                    drm++;
                }
                break;
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Main game flow, one step per frame, chosen by drm. A move runs 5-6 (wait for input), 7
        // (resolve cells), 8-9 (slide), 10 (branch), then the merge, empty-cell or slide-back
        // steps, and finally 41-43 (refill and count the move). The drmbocek1, drmbocek2 and drmh2
        // switches below run after this one every frame.
        switch (drm)
        {
            // Start of a round. Spend a life and reset the board; if no life is left, go to the
            // countdown screen at drm 200.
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
            case 2:
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
                // drm 1 has just run ciceklerinilkhali, which sets bolum to 0, so this path places
                // the camera at dizicamera[0].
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
            // Zero the public step fields of the components on arti1hamle, Tekraroyna and script
            // before the move loop begins, and read the target points again.
            case 4:
                GameObject.Find("arti1hamle").GetComponent<level36kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level36kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level36kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level36kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level36kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm++;
                break;
            case 5:
                hamlezamani = true;
                drm++;
                break;
            // Wait for input. Once myonu is set, block further input until the move is resolved.
            case 6:
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm++;
                }
                break;
            // A blocked move (hc2 of 0) returns to waiting and does not cost a move.
            case 7:
                hareketlicicekneredennereye();
                if (hc2 == 0)
                {
                    myonu = 0;
                    drm = 5;
                }
                else
                {
                    drm++;
                }
                break;
            // Colour the particle systems of both pieces. Then shift the target piece one unit
            // along its z axis while the other piece slides onto it; drm 10 shifts it back.
            case 8:
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;
                drm++;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
                break;
            case 9:
                cicegih1denh2hareketettir();
                break;
            case 10:
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
                // Moving onto a marked cell is refused and the piece slides back. Moving onto an
                // empty cell swaps data. Any other target is compared with the moving piece at drm
                // 15.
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
                // hamleyikontrolet changes state when hc2 holds code 100, so the second call sees
                // the first call's result. The first call copies hc1's code into hc2 and returns
                // 1, then the second finds equal codes and also returns 1. Two code-100 pieces
                // return 2 on the first call. A mismatch returns 0 twice and the piece slides
                // back.
                if (hamleyikontrolet() == 2)
                {
                    drm = 300;
                }
                else if (hamleyikontrolet() == 1)
                {
                    drm++;
                }
                else
                {
                    drm = 35;
                }
                break;
            case 16:
                // Merge into hc2. A result from 31 to 49 is complete and goes on to the flight
                // steps; any other result ends the move at the refill steps. Example: 21 + 10 =
                // 31, which leads to drm 17.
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
                // With hedef2 goals on, mark a matching spot before the flight, so drmh2 can run
                // alongside it.
                if (hangihedef == 2)
                {
                    if (tamamlanancicekhedef2icindemi())
                    {
                        drmh2 = 1;
                    }
                    drm++;
                }
                else
                {
                    drm++;
                }
                break;
            case 18:
                // Runs the flight of the completed piece. tamamlanancicekyerinegit sets drm to 19
                // itself once both of its sub-steps are done.
                tamamlanancicekyerinegit();
                break;
            case 19:
                // Route by section. bolum 0 goes straight to the goal check, while 1 and 2 first
                // test whether their section is cleared. With hedef2 goals on, the step stays here
                // until drmh2 is back at 0.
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
                // Section 1 counts as cleared when cells 23, 25, 26 and 28 hold no bocek object.
                // The next section then opens and the camera pans to it.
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
                // Section 3 has no cleared test and goes straight to the goal check.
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
                // The goal is checked only after a completion. If it fails, the move ends through
                // 41 to 43. If it passes, the check itself takes the move off, because this path
                // skips drm 43.
                if (hedeftamamlandimikontrolet())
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
                // Pause 91 frames before the end window.
                sayac++;
                if (sayac > 90)
                {
                    drm = 26;
                }
                break;
            case 26:
                // Show the end window and idle at drm 0.
                hedeftamamlandi();
                drm = 0;
                break;
            case 35:
                // Slide-back path: the piece returns to hc1 and the loop waits for a new move,
                // with no move counted.
                hiz = 0;
                drm++;
                break;
            case 36:
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;
            case 40:
                // Moving into an empty cell: codes and object numbers are swapped between hc1 and
                // hc2.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm++;
                break;
            case 41:
                // When bocek objects are on the board, the level steps at drm 400 run before the
                // refill.
                if (bocekvar)
                {
                    drm = 400;
                }
                else
                {
                    drm++;
                }
                break;
            case 42:
                // Place one new piece, then count the move.
                boshucreyeyenicicekata();
                drm++;
                break;
            case 43:
                // Each move that reaches this step costs one. At 0 or below, the out-of-moves
                // window follows after 46 frames.
                hamlesayisi -= 1;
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
                sayac++;
                if (sayac > 45)
                {
                    // drm becomes 52, which has no case, so the board idles until drm is set from
                    // outside. drm 60 is the step that restores play.
                    hamlesifirlandipenceresi();
                    drm++;
                }
                break;
            case 60:
                // Return to the camera spot saved by hamlesifirlandipenceresi, and take the move
                // count from the artipuan field of the arti1hamle component.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level36kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;
                break;
            case 200:
                // No life is left at round start. Hide the board HUD and show the retry window.
                ilkAcilisCanSayisiSifir();
                drm++;
                break;
            case 201:
                // Move to the window, set the ad component's reklam to 1, and read the seconds
                // each life takes to return.
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
                GameObject.Find("script").GetComponent<level36kodReklam>().reklam = 1;
                sure = PlayerPrefs.GetInt("cansure");
                drm++;
                break;
            case 202:
                string dakika1 = "a";
                string saniye1 = "b";
                // Seconds left until the next life. Passing DateTime.Now through ToString and
                // Parse drops the sub-second part, because the default format has whole seconds.
                // The difference is then in whole seconds, like the stored canzaman string, and
                // the % 60 below yields no fraction.
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark1 = sure - fark1;
                // Time is up. Credit the regained lives and go back to drm 1, which tries again to
                // spend one.
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level36kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    // Format the time as mm:ss. Example: 754 s left gives 12 and 34, shown as
                    // 12:34. 125 s gives 02:05, and 42 s gives 00:42. From 600 s up the minutes
                    // already have two digits, while 60 to 599 s get a leading 0.
                    if (fark1 >= 600)
                    {
                        dakika1 = ((fark1 - fark1 % 60) / 60).ToString();
                    }
                    else if (fark1 >= 60)
                    {
                        dakika1 = "0" + ((fark1 - fark1 % 60) / 60).ToString();
                    }
                    else
                    {
                        dakika1 = "00";
                    }
                    if (fark1 % 60 < 10)
                    {
                        saniye1 = "0" + (fark1 % 60);
                    }
                    else
                    {
                        saniye1 = (fark1 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika1 + ":" + saniye1;
                }
                break;
            case 300:
                // Both pieces are code 100. Clear the queue, set off hc2 with both pieces hidden,
                // and empty both cells.
                for (int a = 1; a <= 15; a++)
                {
                    jokercevjoker[a] = 0;
                }
                ikijokerbirlesti(hc2, true);
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm++;
                break;
            case 301:
                // Send the effect objects out to the neighbours. The method advances drm when they
                // arrive.
                jokerincevresineefekgonder(hc2);
                break;
            case 302:
                // Add 10 to every neighbour with a code from 1 to 49. If bocek objects are on the
                // board, drmbocek1 starts removing any that are next to the blast.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    drmbocek1 = 1;
                }
                drm++;
                break;
            case 303:
                // Reset scale and progress, then collect the completed neighbours, including any
                // that the +10 just pushed to 31 or higher.
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi())
                {
                    drm++;
                }
                else
                {
                    drm = 315;
                }
                break;
            case 304:
                // Mark matching hedef2 spots among the completed neighbours. Then prepare their
                // flight, giving each piece its own z offset.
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
                // Wait until drmbocek1 has finished, then look for bocek objects next to the
                // completed pieces. Finding any starts the drmbocek2 shots.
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
                // Grow the completed pieces at 11 per second until the scale passes 6, which takes
                // about 0.43 s from 1.3.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm++;
                }
                break;
            case 306:
                // Fly the pieces only when they are counted; otherwise go straight to the shrink.
                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm++;
                }
                break;
            case 307:
                // Shrink the pieces; each one is parked once the scale reaches 0.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0)
                {
                    drm++;
                }
                break;
            case 308:
                // Either count the pieces into hedeftcs and clear their cells, or only clear their
                // codes.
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
                // Let the effects play for 56 frames, then park them.
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 309;
                }
                break;
            case 309:
                // Hold until the hedef2 marker animation has ended.
                if (drmh2 == 0)
                {
                    drm = 315;
                }
                break;
            case 315:
                // Wait until both bocek sub-machines are idle, then queue the code-100 neighbours
                // of this blast. If any are found, the chain starts at 320; otherwise the move
                // goes on to 19.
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
                // Chain step: clear the per-blast lists. hc1 and hc2 become 0, and hucrekod[0] is
                // 0, so later steps that read hc2 find an empty cell.
                tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int a = 1; a < 9; a++)
                {
                    jokercevresitamamlanancicek[a] = 0;
                    jokercevresi[a] = 0;
                }
                drm++;
                break;
            case 321:
                // Take the first queued cell, clear its slot and its code, and set it off with
                // only its own piece hidden. An empty queue waits 56 frames and returns to 19.
                for (int b = 1; b <= 15; b++)
                {
                    if (jokercevjoker[b] > 0)
                    {
                        jhucresi = jokercevjoker[b];
                        jokercevjoker[b] = 0;
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi, false);
                        hiz = 0;
                        drm = 322;
                        break;
                    }
                    // Reached only when slots 1 to 15 are all 0, because a nonzero slot leaves the
                    // loop through the break first.
                    if (b == 15)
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
                // The same effect flight as drm 301, centred on the dequeued cell. It advances to
                // 323.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                // Raise the neighbours. If bocek objects are present, wait at 3230 until drmbocek1
                // has removed any next to this cell.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    drmbocek1 = 1;
                    drm = 3230;
                }
                else
                {
                    drm++;
                }
                break;
            case 3230:
                if (drmbocek1 == 0)
                {
                    drm = 324;
                }
                break;
            case 324:
                // The same completed-neighbour search as in drm 303. If none is found, skip to
                // queuing more code-100 cells at 350.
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
            case 325:
                if (hangihedef == 2)
                {
                    if (tamamlananciceklerhedef2icindemi())
                    {
                        drmh2 = 1;
                    }
                }
                jokercevresindekicicekleriyerinegoturayar();
                drm++;
                break;
            case 326:
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm++;
                }
                break;
            case 327:
                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm++;
                }
                break;
            case 328:
                // Here the shrink runs on until the scale is below -2 before moving on, which is a
                // little longer than the 0 limit in drm 307.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < -2)
                {
                    drm++;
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
                drm++;
                break;
            case 330:
                // Go on only when the hedef2, drmbocek2 and drmbocek1 work has all finished.
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
                {
                    drm = 350;
                }
                break;
            case 350:
                // Append each code-100 neighbour of the last blast to the first free queue slot
                // among 1 to 14.
                for (int a = 1; a <= jokerchs; a++)
                {
                    if (hucrekod[jokercevresi[a]] == 100)
                    {
                        for (int b = 1; b < 15; b++)
                        {
                            if (jokercevjoker[b] == 0)
                            {
                                jokercevjoker[b] = jokercevresi[a];
                                break;
                            }
                        }
                    }
                }
                // Remove duplicates by zeroing later copies, so a cell next to two blasts is set
                // off once. Example: [12, 12, 5] becomes [12, 0, 5], and drm 321 skips the zero.
                for (int a = 1; a < 15; a++)
                {
                    for (int b = a + 1; b < 15; b++)
                    {
                        if (jokercevjoker[a] == jokercevjoker[b])
                        {
                            jokercevjoker[b] = 0;
                        }
                    }
                }
                drm = 320;
                break;
            case 400:
                // Count the marked cells and compare with the count from the previous visit. An
                // unchanged count means this move removed none, so the level rises and the colour
                // changes. At level 5 one bocek object moves; otherwise the refill follows.
                int boceksayisi1 = boceksayisi;
                boceksayisi = 0;
                for (int alt = 1; alt <= hs; alt++)
                {
                    if (hucrebocek[alt] == 1)
                    {
                        boceksayisi++;
                    }
                }
                if (boceksayisi1 == boceksayisi)
                {
                    bocekseviye++;
                    bocekseviyeRengi();
                }
                if (bocekseviye == 5)
                {
                    sayac = 0;
                    drm++;
                }
                else
                {
                    drm = 42;
                }
                break;
            case 401:
                // Pause 13 frames before the bocek object moves.
                sayac++;
                if (sayac > 12)
                {
                    drm = 402;
                }
                break;
            case 402:
                // Pick the moving object and its target. The step stays here, with new random
                // picks each frame, until the chosen neighbour has no bocek object.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // Shift the target cell's piece one unit along -z, and start its shrink from the
                // normal scale.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                bocekcicegiyesin();
                break;
            case 406:
                // Park the removed piece and restore its scale, then move the bocek object number
                // from the old cell to the new one.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
                hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
                hucrebocekisimleri[bocekhucre1] = 0;
                sayac = 0;
                drm++;
                break;
            case 407:
                sayac++;
                if (sayac > 12)
                {
                    drm++;
                }
                break;
            case 408:
                // After a move the level returns to 1, and the refill follows.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
        }
        // Removes bocek objects around a code-100 blast. It checks the cells in jokercevresi,
        // shrinks their objects at 1.5 per second, parks them, clears their marks and recounts
        // bocekvar. It reads whatever jokercevresi holds at each step, so the list must not be
        // refilled while this runs.
        switch (drmbocek1)
        {
            case 1:
                bool bocekvarmi = false;
                for (int a = 1; a < 9; a++)
                {
                    if (hucrebocek[jokercevresi[a]] == 1)
                    {
                        bocekvarmi = true;
                    }
                }
                if (bocekvarmi)
                {
                    drmbocek1 = 2;
                }
                else
                {
                    drmbocek1 = 0;
                }
                break;
            case 2:
                // Start the shrink from scale 1; it takes about two thirds of a second.
                hizbocek = 1;
                drmbocek1 = 3;
                break;
            case 3:
                hizbocek -= Time.deltaTime * 1.5f;
                for (int a = 1; a < 9; a++)
                {
                    if (hucrebocek[jokercevresi[a]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[a]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek1 = 4;
                }
                break;
            case 4:
                for (int a = 1; a < 9; a++)
                {
                    if (hucrebocek[jokercevresi[a]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[a]]).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                drmbocek1 = 5;
                break;
            case 5:
                for (int a = 1; a < 9; a++)
                {
                    if (hucrebocek[jokercevresi[a]] == 1)
                    {
                        hucrebocek[jokercevresi[a]] = 0;
                        hucrebocekisimleri[jokercevresi[a]] = 0;
                    }
                }
                bocekvar = false;
                for (int a = 1; a <= hs; a++)
                {
                    if (hucrebocek[a] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek1 = 0;
                break;
        }
        switch (drmbocek2)
        {
            case 1:
                // Place one shot per pair found by
                // jokercevresindetamamlanancicekcevresindebocekvarmi. The k-th nonzero pair uses
                // the object bocektopgonder k.
                int bktopilkyer = 0;
                for (int a = 1; a < 17; a++)
                {
                    if (bocektopnereden[a] > 0)
                    {
                        bktopilkyer++;
                        GameObject.Find("bocektopgonder" + bktopilkyer).transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
                        GameObject.Find("bocektopgonder" + bktopilkyer).transform.position = dizihucrenokta[bocektopnereden[a]];
                    }
                }
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
                bktopilkyer = 0;
                hizbocek2 += Time.deltaTime * 1f;
                for (int a = 1; a < 17; a++)
                {
                    if (bocektopnereden[a] > 0)
                    {
                        bktopilkyer++;
                        GameObject.Find("bocektopgonder" + bktopilkyer).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[a]], dizihucrenokta[bocektopnereye[a]], hizbocek2);
                    }
                }
                // All shots share the same t, so they land in the same frame. The arrival of the
                // first shot ends the step.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            case 3:
                // Park all 16 shot objects, then shrink the objects that were hit, starting from
                // scale 1.
                for (int a = 1; a < 17; a++)
                {
                    GameObject.Find("bocektopgonder" + a).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                hizbocek2 -= Time.deltaTime * 1.5f;
                for (int a = 1; a < 17; a++)
                {
                    if (bocektopnereye[a] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[a]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }
                if (hizbocek2 <= 0)
                {
                    drmbocek2++;
                }
                break;
            case 5:
                // Park and unmark each hit cell. The name check skips a cell that an earlier pair
                // targeting the same cell has already cleared.
                for (int a = 1; a < 17; a++)
                {
                    if (bocektopnereye[a] > 0 && hucrebocekisimleri[bocektopnereye[a]] != 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[a]]).transform.position = new Vector3(1000, 1000, 1000);
                        hucrebocek[bocektopnereye[a]] = 0;
                        hucrebocekisimleri[bocektopnereye[a]] = 0;
                    }
                }
                drmbocek2++;
                break;
            case 6:
                // Recount so that bocekvar reflects what is left on the board.
                bocekvar = false;
                for (int a = 1; a <= hs; a++)
                {
                    if (hucrebocek[a] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek2 = 0;
                break;
        }

        // Animation for matched hedef2 spots (state 2). It hides the board piece and ground
        // marker, then grows the hedef2cicek marker. The marker flies from above its cell to slot
        // hedef2kontrol1 while shrinking, then shrinks away. Finally the spot is marked done and
        // counted, and the effects play for 56 frames.
        switch (drmh2)
        {
            case 1:
                for (int a = 1; a <= hedef2sayi; a++)
                {
                    if (hedef2kontrol[a] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[a]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[a]]).GetComponent<MeshRenderer>().enabled = false;
                        // Shift the marker 10 units along z. Step 3 then places it by Lerp,
                        // starting at gecicibaslangicnokta.
                        GameObject.Find("hedef2cicek" + a).transform.Translate(0, 0, 10);
                        GameObject.Find("hedef2zemincicek" + a).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                h2buyukluk = 1;
                h2hiz = 0;
                drmh2++;
                break;
            case 2:
                // Grow at 9 per second from 1 until past 5, which takes about 0.45 s.
                h2buyukluk += Time.deltaTime * 9f;
                for (int a = 1; a <= hedef2sayi; a++)
                {
                    if (hedef2kontrol[a] == 2)
                    {
                        GameObject.Find("hedef2cicek" + a).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk > 5)
                {
                    h2hiz = 0;
                    drmh2++;
                }
                break;
            case 3:
                h2hiz += Time.deltaTime * 5f;
                h2buyukluk -= Time.deltaTime * 4f;
                for (int a = 1; a <= hedef2sayi; a++)
                {
                    if (hedef2kontrol[a] == 2)
                    {

                        GameObject.Find("hedef2cicek" + a).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        // Lerp from the start point above the cell to the slot. All markers share
                        // h2hiz, so they arrive in the same frame, and any arrival ends the step.
                        GameObject.Find("hedef2cicek" + a).transform.position = Vector3.Lerp(gecicibaslangicnokta[a], dizitcy[hedef2kontrol1[a]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + a).transform.position == dizitcy[hedef2kontrol1[a]])
                        {
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4:
                // Shrink the rest of the way at 10 per second.
                h2buyukluk -= Time.deltaTime * 10;
                for (int a = 1; a <= hedef2sayi; a++)
                {
                    if (hedef2kontrol[a] == 2)
                    {
                        GameObject.Find("hedef2cicek" + a).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk < 0)
                {
                    h2hiz = 0;
                    drmh2++;
                }
                break;
            case 5:
                bool h2efek1 = false;
                bool h2efek2 = false;
                bool h2efek3 = false;
                bool h2efek4 = false;
                for (int a = 1; a <= hedef2sayi; a++)
                {
                    if (hedef2kontrol[a] == 2)
                    {
                        hedef2kontrol[a] = 1;
                        GameObject.Find("hedef2cicek" + a).transform.position = new Vector3(1000, 1000, 1000);
                        // When hedef1yerinegotur is true, the main steps have already counted this
                        // piece. The count is added here only in the other case.
                        if (!hedef1yerinegotur)
                        {
                            hedeftcs[hedef2kontrol1[a]] += 1;
                        }
                        if (hedef2kontrol1[a] == 1)
                        {
                            h2efek1 = true;
                        }
                        if (hedef2kontrol1[a] == 2)
                        {
                            h2efek2 = true;
                        }
                        if (hedef2kontrol1[a] == 3)
                        {
                            h2efek3 = true;
                        }
                        if (hedef2kontrol1[a] == 4)
                        {
                            h2efek4 = true;
                        }
                    }
                }
                efekpuantablosunda(h2efek1, h2efek2, h2efek3, h2efek4);
                sayac = 0;
                drmh2++;
                break;
            case 6:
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
    /// Counts the marked cells and writes the number into htext1.
    /// </summary>
    void kalanboceksayisiniyazdir()
    {
        boceksayisi = 0;
        for (int a = 1; a <= hs; a++)
        {
            if (hucrebocek[a] == 1)
            {
                boceksayisi++;
            }
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
    }
    /// <summary>
    /// Builds the shot pairs. For each completed cell found by
    /// jokerincevresindetamamlanancicekvarmi, it walks the cell's neighbours in jokercevresi2a and
    /// records every marked one. It returns true if any pair was found. Example: completed cells 9
    /// and 16, both next to marked cell 17, give two pairs, (9, 17) and (16, 17).
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool bul = false;
        int bktopsayisi = 0;
        for (int a = 1; a < 17; a++)
        {
            bocektopnereden[a] = 0;
            bocektopnereye[a] = 0;
        }
        for (int a = 1; a <= tamamlananciceksayisi; a++)
        {
            for (int b = 1; b < 9; b++)
            {
                jokercevresi2a[b] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[a]);
            for (int b = 1; b < 9; b++)
            {
                if (hucrebocek[jokercevresi2a[b]] == 1)
                {
                    bktopsayisi++;
                    bocektopnereden[bktopsayisi] = jokercevresitamamlanancicek[a];
                    bocektopnereye[bktopsayisi] = jokercevresi2a[b];
                    bul = true;
                }
            }
        }
        return bul;
    }
    /// <summary>
    /// Gives all 12 bocek objects, placed or parked, the material for the current bocekseviye.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int a = 1; a <= 12; a++)
        {
            var buyukluk = GameObject.Find("bocek" + a);
            buyukluk.GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }
    /// <summary>
    /// Shrinks the removed piece at 5 per second from the normal scale, in about a quarter second,
    /// then advances drm.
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
    /// Picks a random marked cell, then a random neighbour of it. If that neighbour has no bocek
    /// object, the mark moves there at once, the neighbour's code becomes 0 and drm advances to the
    /// slide. Otherwise nothing changes and the next frame picks again.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int a = 0;
        int bocekrastgelesecim;
        for (int b = 1; b <= hs; b++)
        {
            if (hucrebocek[b] == 1)
            {
                a++;
            }
        }
        // Random.Range with int arguments excludes the upper bound, so this yields 1 to a: the
        // position of the chosen cell among the marked ones, in cell order. Example: with marked
        // cells 6, 13 and 18, a pick of 2 selects 13.
        bocekrastgelesecim = Random.Range(1, a + 1);
        a = 0;
        for (int b = 1; b <= hs; b++)
        {
            if (hucrebocek[b] == 1)
            {
                a++;
                if (a == bocekrastgelesecim)
                {
                    bocekhucre1 = b;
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
    void bocekbaskabirhucreyegit()
    {
        hiz += Time.deltaTime * 5;
        // Slide the bocek object at 5 per second. hucrebocekisimleri still holds its number under
        // bocekhucre1 until drm 406 moves it.
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm++;
        }
    }
    /// <summary>
    /// Fills jokercevresi with the neighbours of s1 and picks one of them at random as bocekhucre2.
    /// The list is packed from slot 1, so every slot from 1 to jokerchs is a real cell.
    /// </summary>
    void bocegincevresinibul(int s1)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int a = 1; a < 9; a++)
        {
            if (jokercevresi[a] > 0)
            {
                jokerchs++;
            }
        }
        // Example: cell 1 has three neighbours (2, 9, 8), so Random.Range(1, 4) picks slot 1, 2 or
        // 3.
        bocekhucre2 = jokercevresi[Random.Range(1, jokerchs + 1)];
    }
    /// <summary>
    /// Pans from dizicamera[3] to [4] in half a second. It then reads the target points where the
    /// htc objects now stand and returns to the goal check at drm 24.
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
    /// The same pan from dizicamera[4] to [5], into the next section.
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
    /// Matches the single completed piece at hc2 against the open hedef2 spots. The cell must be a
    /// spot in state 0, and its code % 10 must equal that spot's required value. A match sets the
    /// spot to 2 for drmh2. Example: hc2 = 11 with code 33 matches spot 3 (cell 11, value 3).
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool sonuc = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int a = 1; a <= hedef2sayi; a++)
            {
                if (hc2 == hedef2[a] && hedef2kontrol[a] == 0)
                {
                    if (hucrekod[hc2] % 10 == hedef2kontrol1[a])
                    {
                        hedef2kontrol[a] = 2;
                        sonuc = true;
                    }
                }
            }
        }
        return sonuc;
    }
    /// <summary>
    /// Overwrites dizitcy slots 1 to 3 with fixed points for bolum 1 or 2. Any other bolum value
    /// leaves them unchanged.
    /// </summary>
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
    /// Sets up the retry window shown when no life is left at round start. Effects are parked, the
    /// board HUD is hidden, and the window, retry button and life counter are shown.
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
    /// Undoes hamlesifirlandipenceresi once extra moves are granted. The move count and HUD are
    /// shown again, and the window, its buttons and the life counter are hidden.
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
    /// Opens the out-of-moves window. It saves the camera spot for drm 60, moves the camera, and
    /// hides the HUD. The extra-moves button is shown only the first time per board. Finally it
    /// updates the lives and sets the Tekraroyna component's drm to 1 with no life left, or to 50
    /// otherwise.
    /// </summary>
    void hamlesifirlandipenceresi()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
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

        // An unset or unknown language key fails TryGetValue below, and the text is left
        // unchanged.
        string diller = PlayerPrefs.GetString("dilsecimi");

        if (diller != null)
        {

            int simdikidil;
            // The map is built once, on the first call from any instance, because the field is
            // static.
            if (dilsirasi == null)
            {
                Dictionary<string, int> dictionary = new Dictionary<string, int>(5);
                dictionary.Add("ingilizce", 0);
                dictionary.Add("isponyalca", 1);
                dictionary.Add("almanca", 2);
                dictionary.Add("cince", 3);
                dictionary.Add("rusca", 4);
                dilsirasi = dictionary;
            }
            if (dilsirasi.TryGetValue(diller, out simdikidil))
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
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
        // First window on this board: show the extra-moves button, set arti1hamle's drm1 to 1 and
        // Tekraroyna's to 0. Later windows set Tekraroyna's drm1 to 1 instead.
        if (reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level36kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level36kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level36kodtektaroyna>().drm1 = 1;
        }
        reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
        // Credit any lives regained over time before the count is read below.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level36kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level36kodtektaroyna>().drm = 50;
        }
    }
    /// <summary>
    /// Adds the lives regained since canzaman. Each whole period of cansure seconds adds one life,
    /// capped at maxcansayisi. canzaman moves forward so the unfinished part of a period is kept.
    /// Nothing changes at full lives or before one full period has passed.
    /// </summary>
    void cansayisinihesapla()
    {
        int donuszamani;
        int maxcan = PlayerPrefs.GetInt("maxcansayisi");
        donuszamani = PlayerPrefs.GetInt("cansure");
        double farkzaman;
        double donus = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {
            farkzaman = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            // Example: a period of 600 s and 1500 s elapsed give a remainder of 300 and (1500 -
            // 300) / 600 = 2 whole periods.
            donus = farkzaman % donuszamani;
            farkzaman = farkzaman - donus;
            farkzaman = farkzaman / donuszamani;
            if (farkzaman >= 1)
            {
                // In that example the clock restarts 300 s in the past, so the next life is due
                // after 300 more seconds. 1 life plus 2 gives 3, unless maxcansayisi is lower.
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-((int)donus)).ToString());
                farkzaman += PlayerPrefs.GetInt("cansayisi");
                if (farkzaman > maxcan)
                {
                    farkzaman = maxcan;
                }
                PlayerPrefs.SetInt("cansayisi", (int)farkzaman);
            }
        }
    }

    /// <summary>
    /// Shows the goal-complete window. It moves the camera there and destroys the board, goal and
    /// effect objects; Destroy takes effect at the end of the frame. It then enables the window and
    /// its next button and plays the star particles.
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
    /// Reads hucrebocek only, so section 1 counts as cleared as soon as these four cells are free,
    /// whatever the rest of the board holds.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool sonuc = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            sonuc = true;
        }
        return sonuc;
    }
    /// <summary>
    /// The same test for section 2, using cells 17, 19, 20 and 22.
    /// </summary>
    bool bolum2kontrolet()
    {
        bool sonuc = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            sonuc = true;
        }
        return sonuc;
    }
    /// <summary>
    /// The goal is reached when the collected counts meet the targets for slots 1 and 2; a tie
    /// passes, so 5 of 5 counts. On success it also takes one move off, because the winning move
    /// skips drm 43.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool hedeftamam = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
        {
            hedeftamam = true;
        }
        if (hedeftamam)
        {
            hamlesayisi -= 1;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return hedeftamam;
    }
    /// <summary>
    /// Flight of one completed piece from hc2, run once per frame while drm is 18. drm1 grows the
    /// piece, flies it, shrinks it and counts it. In the same frames, drmbocek removes bocek
    /// objects next to hc2 with a shot animation. drm moves to 19 only when drm1 is at 8 and
    /// drmbocek has reached 100, so both must finish.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                // Example: code 32 gives slot 2. The cell is emptied at once, so the refill and
                // later checks see it as free.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Lower the piece's z by 8 while it grows.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position.z - 8);
                // With hedefyeriaynimi set, every piece goes to slot 1.
                if (hedefyeriaynimi)
                {
                    tckodu = 1;
                }
                // Start the bocek removal. Its switch below runs in this same call.
                drmbocek = 1;
                drm1++;
                break;
            case 2:
                // From 1.3 at 11 per second, the scale passes 4 in about a quarter second.
                buyukluk += Time.deltaTime * 11f;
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
                // Fly from the cell to the slot at 5 per second while shrinking. Lerp clamps at t
                // = 1, so the piece lands exactly and the == test ends the step.
                if (hedef1yerinegotur)
                {
                    hiz += Time.deltaTime * 5;
                    buyukluk -= Time.deltaTime * 4f;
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
                // Shrink the rest of the way, then park the object and reset its scale for reuse.
                // Uncounted pieces skip steps 6 and 7.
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
                // Count the piece and play the effect at its slot.
                hedeftcs[tckodu] += 1;
                bool golclerefek = false;
                bool mayaclarefek = false;
                bool sofrrefek = false;
                bool arigarirefek = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                {
                    golclerefek = true;
                }
                else if (tckodu == 2)
                {
                    mayaclarefek = true;
                }
                if (tckodu == 3)
                {
                    sofrrefek = true;

                }
                if (tckodu == 4)
                {
                    arigarirefek = true;
                }
                efekpuantablosunda(golclerefek, mayaclarefek, sofrrefek, arigarirefek);
                sayac = 0;
                drm1++;
                break;
            case 7:
                // Let the effect play for 56 frames, then park it.
                sayac++;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1++;
                }
                break;
            case 8:
                // Wait until the drmbocek side reports 100, then hand back to drm 19 and reset
                // drmbocek.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }
        // Bocek removal around hc2 after a completion. It lists hc2's neighbours; if any is
        // marked, it sends a shot to each, shrinks and parks their objects, clears the marks and
        // recounts bocekvar. The steps run 4, 40, 41, 5, 6, 8, 20, then 100, which is the done
        // signal read by drm1 step 8.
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
                // Count the neighbour slots and look for a marked one. If none is marked, jump
                // straight to done.
                jokerchs = 0;
                bool jokeronuvarmi = false;
                for (int b = 1; b < 9; b++)
                {
                    if (hucrebocek[jokercevresi[b]] == 1)
                    {
                        jokeronuvarmi = true;
                    }
                    if (jokercevresi[b] > 0)
                    {
                        jokerchs++;
                    }
                }
                if (jokeronuvarmi)
                {
                    drmbocek++;
                }
                else
                {
                    drmbocek = 20;
                }
                break;
            case 4:
                // Place one shot object per marked neighbour at hc2, numbered in neighbour order.
                int bktopsayisi = 0;
                for (int b = 1; b <= jokerchs; b++)
                {
                    if (hucrebocek[jokercevresi[b]] == 1)
                    {
                        bktopsayisi++;
                        GameObject.Find("bocektop" + bktopsayisi).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
                // Move the shots at 1 per second. The first marked neighbour's shot detects
                // arrival, and since all share hizbocek, they all land together.
                hizbocek += Time.deltaTime * 1;
                bktopsayisi = 0;
                int bktopalti = 0;
                int bktopsayisifarkiyoktur = 1;
                for (int b = 1; b <= jokerchs; b++)
                {
                    if (hucrebocek[jokercevresi[b]] == 1)
                    {
                        bktopsayisi++;
                        GameObject.Find("bocektop" + bktopsayisi).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[b]], hizbocek);
                        if (bktopalti == 0)
                        {
                            bktopalti = jokercevresi[b];
                            bktopsayisifarkiyoktur = bktopsayisi;
                        }
                    }
                }
                if (GameObject.Find("bocektop" + bktopsayisifarkiyoktur).transform.position == dizihucrenokta[bktopalti])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
                // Park shot objects 1 to jokerchs, then start the shrink from scale 1.
                for (int b = 1; b <= jokerchs; b++)
                {
                    GameObject.Find("bocektop" + b).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            case 5:
                // Shrink every neighbour cell that has a bocek object number.
                hizbocek -= Time.deltaTime * 1.5f;
                for (int b = 1; b < 9; b++)
                {
                    if (hucrebocekisimleri[jokercevresi[b]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[b]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek = 6;
                }
                break;
            case 6:
                // Park the objects and restore their scale, then clear the marks.
                for (int b = 1; b < 9; b++)
                {
                    if (hucrebocekisimleri[jokercevresi[b]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[b]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[b]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    }
                }
                for (int b = 1; b < 9; b++)
                {
                    if (hucrebocek[jokercevresi[b]] == 1)
                    {
                        hucrebocek[jokercevresi[b]] = 0;
                    }
                }
                drmbocek = 8;
                break;
            case 8:
                bocekvar = false;
                // This loop runs up to cell hs, like the other bug recounts.
                for (int a = 1; a <= hs; a++)
                {
                    if (hucrebocek[a] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek = 20;
                break;
            case 20:
                // Report done to drm1 step 8.
                drmbocek = 100;
                break;
        }
    }

    /// <summary>
    /// Clears the eight neighbour slots. Edge cells fill fewer slots, so without this, old entries
    /// would remain after a refill.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int a = 1; a < 9; a++)
        {
            jokercevresi[a] = 0;
        }
    }
    /// <summary>
    /// Neighbour table for 42 cells laid out 7 per row. Each case writes the surrounding cells in
    /// clockwise order into slots 1-3, 1-5 or 1-8, leaving out cells off the board. Example: cell 9
    /// gives 1, 2, 3, 10, 17, 16, 15, 8, and corner cell 1 gives 2, 9, 8. The caller clears the
    /// list first. An s1 outside 1 to 42 writes nothing.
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
    /// The same table as jokercevresinibul, written into jokercevresi2a. Neighbours of a second
    /// cell can then be listed while jokercevresi still holds the blast list. The caller clears the
    /// slots first.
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
    /// True when the piece at hc2 is complete, that is, its code is 31 to 49.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool tamamlanancicek = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            tamamlanancicek = true;
        }

        return tamamlanancicek;
    }
    /// <summary>
    /// Merges the piece at hc1 into hc2. hc1's object is parked and its code cleared, and hc2's
    /// code rises by 10 and takes the material for its new level. Example: code 12 becomes 22 and
    /// takes mat[2 + 12] = mat[14]. A result of 40 or more keeps its old material.
    /// </summary>
    void cicegibirlestir()
    {
        GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(1000, 1000, 1000);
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
    /// <summary>
    /// Decides whether hc1 may move onto hc2. It returns 2 when both are code 100, and 1 when
    /// exactly one is code 100 (the other code stays) or when the codes are equal. Otherwise it
    /// returns 0. When hc2 is the code-100 piece, its code and object number are swapped, so
    /// cicegibirlestir parks the code-100 object and keeps the moving one.
    /// </summary>
    int hamleyikontrolet()
    {
        int hamlevarmi = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            hamlevarmi = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int geciciisim = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = geciciisim;
            }
            hamlevarmi = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            hamlevarmi = 1;
        }
        return hamlevarmi;
    }
    /// <summary>
    /// Matches each completed neighbour against the open hedef2 spots, as
    /// tamamlanancicekhedef2icindemi does for a single cell. Every match moves its spot to state 2,
    /// and the result is true if at least one matched.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool buiclerhedef2 = false;
        for (int a = 1; a < 9; a++)
        {
            for (int b = 1; b <= hedef2sayi; b++)
            {
                if (jokercevresitamamlanancicek[a] == hedef2[b])
                {
                    if (hucrekod[jokercevresitamamlanancicek[a]] % 10 == hedef2kontrol1[b])
                    {

                        if (hedef2kontrol[b] == 0)
                        {
                            hedef2kontrol[b] = 2;
                            buiclerhedef2 = true;
                        }
                    }
                }
            }
        }
        return buiclerhedef2;
    }
    /// <summary>
    /// Collects the neighbours with codes 31 to 49 into jokercevresitamamlanancicek, counts them in
    /// tamamlananciceksayisi, and gives each the dizitcy slot of its code % 10 as its destination.
    /// Example: neighbours with codes 31 and 42 get dizitcy[1] and dizitcy[2].
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool buradabirvarmi = false;
        int sayi = 1;
        for (int b = 1; b < 9; b++)
        {
            jokercevresitamamlanancicek[b] = 0;
        }
        for (int a = 1; a <= jokerchs; a++)
        {
            if (hucrekod[jokercevresi[a]] > 30 && hucrekod[jokercevresi[a]] < 50)
            {
                buradabirvarmi = true;
                jokercevresitamamlanancicek[sayi] = jokercevresi[a];
                tamamlananciceksayisi = sayi;
                sayi++;
            }
        }
        if (buradabirvarmi)
        {
            for (int b = 1; b <= tamamlananciceksayisi; b++)
            {
                dizijokertcy[b] = dizitcy[hucrekod[jokercevresitamamlanancicek[b]] % 10];
            }
        }
        return buradabirvarmi;
    }
    /// <summary>
    /// Clears the codes of completed neighbours without counting them; used when hedef1yerinegotur
    /// is false.
    /// </summary>
    void jokercevresinihucrekodsifirla()
    {
        for (int a = 1; a <= jokerchs; a++)
        {
            if (hucrekod[jokercevresi[a]] > 30 && hucrekod[jokercevresi[a]] < 50)
            {
                hucrekod[jokercevresi[a]] = 0;
            }
        }
    }
    /// <summary>
    /// Counts each completed neighbour into hedeftcs by code % 10, or into slot 1 when
    /// hedefyeriaynimi is set. It then clears the cell and plays the effects of the slots that
    /// received pieces.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool golclerefek = false;
        bool mayaclarefek = false;
        bool sofrrefek = false;
        bool arigarirefek = false;
        for (int a = 1; a <= jokerchs; a++)
        {
            if (hucrekod[jokercevresi[a]] > 30 && hucrekod[jokercevresi[a]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    golclerefek = true;
                    hedeftcs[1] += 1;
                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[a]] % 10] += 1;
                    if (hucrekod[jokercevresi[a]] % 10 == 1)
                    {
                        golclerefek = true;
                    }
                    if (hucrekod[jokercevresi[a]] % 10 == 2)
                    {
                        mayaclarefek = true;
                    }
                    if (hucrekod[jokercevresi[a]] % 10 == 3)
                    {
                        sofrrefek = true;

                    }
                    if (hucrekod[jokercevresi[a]] % 10 == 4)
                    {
                        arigarirefek = true;
                    }
                }
                hucrekod[jokercevresi[a]] = 0;
            }
        }
        efekpuantablosunda(golclerefek, mayaclarefek, sofrrefek, arigarirefek);
    }
    /// <summary>
    /// Places the three effect particle systems on target slots 1 to 3 and plays those whose flag
    /// is set. It then refreshes the required/collected HUD text for slots 1 and 2, for example
    /// 5/3.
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
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
    }
    /// <summary>
    /// Packs the queue to the front, counts its entries, then appends every code-100 neighbour of
    /// the current blast. Returns true if any cell was appended; drm 350 removes duplicates later.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool buradabirvarmi = false;
        int sayi = 0;
        for (int a = 1; a <= 15; a++)
        {
            if (jokercevjoker[a] > 0)
            {
                sayi++;
                jokercevjoker[sayi] = jokercevjoker[a];
            }
        }
        sayi = 0;
        for (int a = 1; a < 15; a++)
        {
            if (jokercevjoker[a] > 0)
            {
                sayi++;
            }
        }
        // Reads jokercevresi, so the list must still hold the neighbours of the blast that was
        // just set off.
        for (int a = 1; a < 9; a++)
        {
            if (hucrekod[jokercevresi[a]] == 100)
            {
                sayi++;
                jokercevjoker[sayi] = jokercevresi[a];
                buradabirvarmi = true;
            }
        }
        return buradabirvarmi;
    }
    /// <summary>
    /// Flies the completed neighbours toward their slots (all to dizitcy[1] when hedefyeriaynimi is
    /// set) while shrinking them at 7 per second. Each frame lerps from the current position, so
    /// the pieces close in fast at first. Once hiz reaches 1, Lerp returns the target exactly. The
    /// first piece to arrive advances drm.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7f;
        buyukluk -= Time.deltaTime * 7;
        for (int a = 1; a <= tamamlananciceksayisi; a++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[a]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (!hedefyeriaynimi)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[a]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[a]]).transform.position, dizijokertcy[a], hiz);
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[a]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[a]]).transform.position, dizitcy[1], hiz);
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
    /// <summary>
    /// Prepares the flight: normal scale, progress 0, and each piece shifted by -a along z (the
    /// first by 1, the second by 2, and so on), so the pieces sit at different depths.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturayar()
    {
        buyukluk = cicekbuyuklugu;
        hiz = 0;
        for (int a = 1; a <= tamamlananciceksayisi; a++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[a]]).transform.Translate(0, 0, -a);
        }
    }
    /// <summary>
    /// Grow step shared by drm 305 and 326; the caller stops it once the scale passes 6.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk += Time.deltaTime * 11;
        for (int a = 1; a <= tamamlananciceksayisi; a++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[a]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }
    /// <summary>
    /// Shrink step at 9 per second. Pieces are parked once the shared scale is 0 or less, and the
    /// caller decides when to move on.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -= Time.deltaTime * 9f;
        for (int a = 1; a <= tamamlananciceksayisi; a++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[a]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[a]]).transform.position = new Vector3(1000, 1000, 1000);
            }
        }
    }
    /// <summary>
    /// Moves effect objects 1 to jokerchs from cell s1 toward its neighbours over one second. When
    /// the first one arrives, all are parked and drm advances. jokercevresi and jokerchs must be
    /// the ones ikijokerbirlesti set for the same cell.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int a = 1; a <= jokerchs; a++)
        {
            GameObject.Find("jokerefek" + a).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[a]], hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int a = 1; a <= jokerchs; a++)
            {
                GameObject.Find("jokerefek" + a).transform.position = new Vector3(1000, 1000, 1000);
            }
            drm++;
        }
    }
    /// <summary>
    /// Sets off the code-100 piece at s1. It lists the neighbours, stacks one effect object per
    /// neighbour on s1 and parks the rest up to 8. It hides the pieces (both hc1 and hc2 when s2 is
    /// true, otherwise only s1) and plays the particle burst at s1.
    /// </summary>
    void ikijokerbirlesti(int s1, bool s2)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int a = 1; a < 9; a++)
        {
            if (jokercevresi[a] > 0)
            {
                jokerchs++;
            }
        }
        for (int a = 1; a <= jokerchs; a++)
        {
            GameObject.Find("jokerefek" + a).transform.position = dizihucrenokta[s1];
        }
        for (int a = jokerchs + 1; a <= 8; a++)
        {
            GameObject.Find("jokerefek" + a).transform.position = new Vector3(1000, 1000, 1000);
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
    /// Raises every neighbour with a code from 1 to 49 by one level. Empty cells and code-100 cells
    /// are left alone; the code-100 ones go to the queue instead.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int a = 1; a <= jokerchs; a++)
        {
            if (jokercevresi[a] > 0 && hucrekod[jokercevresi[a]] < 50 && hucrekod[jokercevresi[a]] > 0)
            {
                ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[a]);
            }
        }
    }
    /// <summary>
    /// Raises one cell by one level and sets the matching material, as cicegibirlestir does.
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
    /// Places one new piece in a random empty cell of the current section, avoiding marked cells
    /// while bocekvar is true. Its code is a random base colour, or 100 on every fourth coin flip
    /// that comes up 2. The cell's own parked object is reused, reset in scale and placed on the
    /// cell.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int sayi;
        int yenirastgelehucre = 5;
        sayi = 0;
        int basilangic = 0;
        int bitis = 0;
        if (bolum == 0)
        {
            basilangic = 1;
            bitis = hs;
        }
        else if (bolum == 1)
        {
            basilangic = 23;
            bitis = hs;
        }
        else if (bolum == 2)
        {
            basilangic = 17;
            bitis = 22;
        }
        else if (bolum == 3)
        {
            basilangic = 1;
            bitis = 16;
        }
        // Clear the candidate list, slot 0 included.
        for (int a = 0; a <= hs; a++)
        {
            boshucrelerisec[a] = 0;
        }
        for (int a = basilangic; a <= bitis; a++)
        {
            if (!bocekvar)
            {
                if (hucrekod[a] == 0)
                {
                    sayi++;
                    boshucrelerisec[sayi] = a;
                }
            }
            else
            {
                if (hucrekod[a] == 0 && hucrebocek[a] == 0)
                {
                    sayi++;
                    boshucrelerisec[sayi] = a;
                }
            }
        }
        // A new piece appears only when at least two cells are free; with one free cell or none,
        // the board stays as it is.
        if (sayi > 1)
        {
            sayi = Random.Range(1, sayi + 1);
            sayi = boshucrelerisec[sayi];
            hucrekod[sayi] = Random.Range(1, renksayisi + 1);
            // Example: flips of 2, 1, 2, 2, 2 raise jokersirasi to 1, 2, 3 and 4 on the 2s, so the
            // fifth spawn gets code 100. ciceklerinilkhali resets jokersirasi.
            switch (Random.Range(1, 3))
            {
                case 1:
                    break;
                case 2:
                    jokersirasi += 1;
                    if (jokersirasi % 4 == 0)
                    {
                        hucrekod[sayi] = 100;
                    }
                    break;
            }
            // Code 100 uses mat[0]; base colours 1 to 6 use mat[code] directly.
            if (hucrekod[sayi] == 100)
            {
                GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<Renderer>().material = mat[hucrekod[sayi]];
            }
            GameObject.Find("c" + hucrecicekisimleri[sayi]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
            switch (hucrekod[sayi])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, .6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, .6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, .6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, .6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, .6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, .6f);
                    break;
            }
            GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[sayi]).transform.position = dizihucrenokta[sayi];
        }
    }
    /// <summary>
    /// Moves the piece into the empty cell hc2. hc2 takes hc1's code and object number. hc1 becomes
    /// empty and takes the number of the object parked at hc2, so the numbers stay a permutation.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int geciciisim;
        geciciisim = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = geciciisim;
    }
    /// <summary>
    /// Slides the named object from hc1 to hc2 in about 0.09 s (t grows by 11 per second) and
    /// advances drm when it lands. Lerp clamps at t = 1, which lets the == test succeed.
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
    /// The reverse slide back to hc1 for a refused move.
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
    /// Sets the particle colour of the piece at s1 from its code % 10, and plays it only for
    /// first-level pieces, whose code is below 20.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, .6f);
                break;
            case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, .6f);
                break;
            case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, .6f);
                break;
            case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, .6f);
                break;
            case 5:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, .6f);
                break;
            case 6:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, .6f);
                break;
        }
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }
    }
    /// <summary>
    /// Turns the moved object's name and myonu into source and target cells. hc1 is found by
    /// matching the name against every cell's object. hc2 comes from a fixed table of allowed moves
    /// per cell, where 0 marks a move the board layout does not allow. myonu is cleared at the end.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int a = 1; a <= hs; a++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[a])
            {
                hc1 = a;
            }
        }
        // Example: cell 9 with myonu 2 gives 16, but with myonu 1 gives 0, so drm 7 returns to
        // waiting.
        switch (hc1)
        {
            case 1:
                switch (myonu)
                {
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
            case 5:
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 1;
                        break;
                    case 2:
                        hc2 = 15;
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
                        hc2 = 0;
                        break;
                }
                break;
            case 15:
                switch (myonu)
                {
                    case 1:
                        hc2 = 8;
                        break;
                    case 2:
                        hc2 = 22;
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
                        hc2 = 14;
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
            case 22:
                switch (myonu)
                {
                    case 1:
                        hc2 = 15;
                        break;
                    case 2:
                        hc2 = 29;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 21;
                        break;
                    case 2:
                        hc2 = 35;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 22;
                        break;
                    case 2:
                        hc2 = 36;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 28;
                        break;
                    case 2:
                        hc2 = 42;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 29;
                        break;
                    case 2:
                        hc2 = 0;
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
                        hc2 = 0;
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
                        hc2 = 0;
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
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 41;
                        break;
                    case 4:
                        hc2 = 39;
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
                        hc2 = 40;
                        break;
                }
                break;
            case 42:
                switch (myonu)
                {
                    case 1:
                        hc2 = 35;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 41;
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
                        hc2 = 16;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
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
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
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
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 20;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 12;
                        break;
                }
                break;
            case 16:
                switch (myonu)
                {
                    case 1:
                        hc2 = 9;
                        break;
                    case 2:
                        hc2 = 23;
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
                        hc2 = 10;
                        break;
                    case 2:
                        hc2 = 24;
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
                        hc2 = 11;
                        break;
                    case 2:
                        hc2 = 25;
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
                        hc2 = 26;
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
                        hc2 = 13;
                        break;
                    case 2:
                        hc2 = 27;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 19;
                        break;
                }
                break;
            case 23:
                switch (myonu)
                {
                    case 1:
                        hc2 = 16;
                        break;
                    case 2:
                        hc2 = 30;
                        break;
                    case 3:
                        hc2 = 24;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 24:
                switch (myonu)
                {
                    case 1:
                        hc2 = 17;
                        break;
                    case 2:
                        hc2 = 31;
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
                        hc2 = 18;
                        break;
                    case 2:
                        hc2 = 32;
                        break;
                    case 3:
                        hc2 = 26;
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
                        hc2 = 19;
                        break;
                    case 2:
                        hc2 = 33;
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
                        hc2 = 20;
                        break;
                    case 2:
                        hc2 = 34;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 26;
                        break;
                }
                break;
            case 30:
                switch (myonu)
                {
                    case 1:
                        hc2 = 23;
                        break;
                    case 2:
                        hc2 = 0;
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
                        hc2 = 24;
                        break;
                    case 2:
                        hc2 = 0;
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
                        hc2 = 25;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 33;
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
                        hc2 = 26;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 34;
                        break;
                    case 4:
                        hc2 = 32;
                        break;
                }
                break;
            case 34:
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
                        hc2 = 33;
                        break;
                }
                break;
        }
        myonu = 0;
    }
    /// <summary>
    /// Spends a life stored in the PlayerPrefs key "cansayisi". If one is available, it saves the
    /// new count and starts the regeneration clock when this life was taken from a full count. It
    /// then resets the board and HUD. With no life left it returns false and stores nothing.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool basarili = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can--;
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            // Example: with maxcansayisi 5 and 5 lives, the new count 4 equals max - 1, so
            // canzaman is set to now. Going from 3 lives to 2 keeps the clock that is already
            // running.
            if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
            }
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
            basarili = false;
        }
        return basarili;
    }
    /// <summary>
    /// Zeroes the step fields of the arti1hamle, Tekraroyna and script components, and shows the
    /// HUD with the current move count and goal progress.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level36kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level36kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level36kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level36kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level36kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
    }
    /// <summary>
    /// Parks the three effect particle systems off the board and leaves them stopped.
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
    /// Resets the board for a new round. It sets moves, goals, the hedef2 spots and the flags,
    /// fills every cell with a random base colour and places the fixed code-100 pieces. It then
    /// sets materials and positions, places the bocek objects and computes the hedef2 start points.
    /// </summary>
    void ciceklerinilkhali()
    {
        // Round parameters: 45 moves, and 5 pieces each for slots 1 and 2.
        hamlesayisi = 45;
        hedef1yerinegotur = true;
        hedefyeriaynimi = false;
        bocekvar = false;
        bolum = 0;
        hangihedef = 1;
        hedefcs[1] = 5;
        hedefcs[2] = 5;
        hedefcs[3] = 3;
        hedefcs[4] = 4;
        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;
        reklam15saniye = true;
        // The hedef2 spots, and below them the code % 10 each spot needs; they take effect only
        // when hangihedef is 2.
        hedef2[1] = 1;
        hedef2[2] = 8;
        hedef2[3] = 11;
        hedef2[4] = 14;
        hedef2[5] = 27;
        hedef2[6] = 30;
        hedef2[7] = 33;
        hedef2[8] = 40;
        hedef2kontrol[1] = 0;
        hedef2kontrol[2] = 0;
        hedef2kontrol[3] = 0;
        hedef2kontrol[4] = 0;
        hedef2kontrol[5] = 0;
        hedef2kontrol[6] = 0;
        hedef2kontrol[7] = 0;
        hedef2kontrol[8] = 0;
        hedef2kontrol1[1] = 1;
        hedef2kontrol1[2] = 2;
        hedef2kontrol1[3] = 3;
        hedef2kontrol1[4] = 3;
        hedef2kontrol1[5] = 1;
        hedef2kontrol1[6] = 1;
        hedef2kontrol1[7] = 3;
        hedef2kontrol1[8] = 2;
        if (hangihedef == 2)
        {
            for (int a = 1; a <= hedef2sayi; a++)
            {
                GameObject.Find("hedef2cicek" + a).transform.localScale = new Vector3(.8f, .8f, 1);
                GameObject.Find("hedef2zemincicek" + a).transform.localScale = new Vector3(.8f, .8f, 1);
                GameObject.Find("hedef2cicek" + a).transform.position = dizihucrenokta[hedef2[a]];
                GameObject.Find("hedef2zemincicek" + a).transform.position = dizihucrenokta[hedef2[a]];
                GameObject.Find("hedef2cicek" + a).transform.Translate(0, 0, -1);
                GameObject.Find("hedef2zemincicek" + a).transform.Translate(0, 0, .5f);
            }
        }
        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        // Every c object returns to normal scale before the cells are refilled.
        for (int a = 1; a <= hs; a++)
        {
            GameObject.Find("c" + a).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        // Identity numbering: cell a holds object c + a. The later loops rely on this when they
        // address c + a directly.
        for (int a = 1; a <= hs; a++)
        {
            GameObject.Find("c" + a).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + a).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[a] = 0;
            hucrecicekisimleri[a] = a;
            hucrebocek[a] = 0;
        }
        hucrekod[0] = 0;
        // Give every cell a random base colour; Random.Range(1, renksayisi + 1) yields 1 or 2.
        for (int a = 1; a <= hs; a++)
        {
            hucrekod[a] = Random.Range(1, renksayisi + 1);
        }
        if (bocekvar)
        {
            for (int a = 1; a <= hs; a++)
            {
                hucrebocekisimleri[a] = 0;
            }
            hucrebocek[6] = 1;
            hucrebocek[13] = 1;
            hucrebocek[18] = 1;
            hucrebocek[25] = 1;
            hucrebocek[30] = 1;
            hucrebocek[37] = 1;
            int numaralandirma = 0;
            for (int a = 1; a <= hs; a++)
            {
                if (hucrebocek[a] == 1)
                {
                    hucrekod[a] = 0;
                    numaralandirma++;
                    hucrebocekisimleri[a] = numaralandirma;
                }
            }
        }
        // The fixed code-100 cells overwrite the random colours.
        hucrekod[1] = 100;
        hucrekod[3] = 100;
        hucrekod[5] = 100;
        hucrekod[7] = 100;
        hucrekod[11] = 100;
        hucrekod[32] = 100;
        hucrekod[36] = 100;
        hucrekod[38] = 100;
        hucrekod[40] = 100;
        hucrekod[42] = 100;
        // Set the material by level, using the same offsets as cicegibirlestir. Only occupied
        // cells are placed on the board; the rest stay parked.
        for (int a = 1; a <= hs; a++)
        {
            if (hucrekod[a] == 100)
            {
                GameObject.Find("c" + a).GetComponent<Renderer>().material = mat[0];
            }
            else if (hucrekod[a] > 20)
            {
                GameObject.Find("c" + a).GetComponent<Renderer>().material = mat[hucrekod[a] % 10 + 12];
            }
            else if (hucrekod[a] > 10)
            {
                GameObject.Find("c" + a).GetComponent<Renderer>().material = mat[hucrekod[a] % 10 + 6];
            }
            else
            {
                GameObject.Find("c" + a).GetComponent<Renderer>().material = mat[hucrekod[a]];
            }
            if (hucrekod[a] > 0 && hucrekod[a] != 9)
            {
                GameObject.Find("c" + a).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + a).transform.position = dizihucrenokta[a];
            }
        }
        for (int a = 1; a <= 12; a++)
        {
            GameObject.Find("bocek" + a).transform.localScale = new Vector3(.8f, .8f, .8f);
        }
        // Place the bocek objects on the marked cells in cell order, starting with bocek1.
        int hangibocek = 1;
        for (int a = 1; a <= hs; a++)
        {
            if (hucrebocek[a] == 1)
            {
                GameObject.Find("bocek" + hangibocek).transform.position = dizihucrenokta[a];
                hangibocek++;
            }
        }
        // Start point of each hedef2 marker: its cell position with z lowered by 10, the Lerp
        // origin in drmh2 step 3.
        for (int a = 1; a <= hedef2sayi; a++)
        {
            gecicibaslangicnokta[a] = dizihucrenokta[hedef2[a]];
            gecicibaslangicnokta[a].z -= 10;
        }
        efekleri1000gotur();
    }
}
