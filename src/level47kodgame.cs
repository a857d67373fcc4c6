/*
 * Runs one board of a Unity tile-matching level on a grid of 32 cells, all driven from Update. A
 * move slides a piece one cell, and two equal pieces merge: each merge adds 10 to the cell code.
 * Codes from 31 to 49 count as completed and fly off to slots taken from htc1..htc4. Two code-100
 * pieces moved together burst and raise their neighbours, and hucrebocek cells block moves and can
 * take over a neighbour. The integer drm is the main state machine and takes one step per frame.
 * The smaller machines drm1, drmbocek, drmbocek1, drmbocek2 and drmh2 animate sub-steps, and drm
 * waits for them to return to 0 or reach 100. Board state lives in parallel arrays indexed by cell
 * number 1..32 and is rebuilt by ciceklerinilkhali for each play; a play counter in PlayerPrefs is
 * spent on each start and refilled by a timer.
 */
using System;
using UnityEngine;

public class level47kodgame : MonoBehaviour
{
    /// <summary>
    /// Slots 1..4 hold the world positions a completed piece flies to, indexed by its colour (code
    /// % 10); slot 0 is never filled. tamamlananciceklerinyerleri refreshes them from htc1..htc4,
    /// and efekpuantablosunda places its particle systems on slots 1..3.
    /// </summary>
    private Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi just before it moves the camera to the
    /// panel at (-202.5, -200); case 60 puts the camera back here.
    /// </summary>
    private Vector3 kameranokta;
    /// <summary>
    /// Camera waypoints. Slot 0 is the spot case 2 jumps to directly, kamerayihareketettir glides 1
    /// to 2 and then 2 to 3, and the stage changes glide 3 to 4 and 4 to 5.
    /// </summary>
    private Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// True while at least one cell has hucrebocek set to 1. Every place that removes a bocek
    /// recomputes it with a full scan. It decides case 41, cases 302, 323, 3040 and 3250, and
    /// whether boshucreyeyenicicekata may use a cell.
    /// </summary>
    private bool bocekvar;
    /// <summary>
    /// Sub-machine advanced inside tamamlanancicekyerinegit alongside drm1. It reaches 100 when its
    /// work is done, and drm1 case 8 waits for that value.
    /// </summary>
    private int drmbocek;
    /// <summary>
    /// Sub-machine run by Update after the drm switch. It shrinks and clears every bocek found
    /// among jokercevresi. Cases 315, 330, 3040 and 3230 wait until it is back at 0 before
    /// jokercevresi may be overwritten.
    /// </summary>
    private int drmbocek1;
    /// <summary>
    /// Sub-machine that flies balls from completed pieces to neighbouring bocek cells and then
    /// clears those cells. The pairs come from bocektopnereden and bocektopnereye.
    /// </summary>
    private int drmbocek2;
    /// <summary>
    /// Required counts. Only slots 1 and 2 are compared in hedeftamamlandimikontrolet and shown on
    /// htext1/htext2.
    /// </summary>
    private int[] hedefcs = new int[5];
    /// <summary>
    /// Achieved counts, indexed by colour 1..4. Both the single-piece path and the joker path add
    /// to them.
    /// </summary>
    private int[] hedeftcs = new int[5];
    /// <summary>
    /// Cell numbers watched by the hangihedef == 2 goal, slots 1..hedef2sayi.
    /// </summary>
    private int[] hedef2 = new int[10];
    /// <summary>
    /// Per-slot state of the hedef2 goal: 0 while waiting, 2 while drmh2 animates that slot, and 1
    /// once the slot is done.
    /// </summary>
    private int[] hedef2kontrol = new int[9];
    /// <summary>
    /// Colour (code % 10) that each hedef2 slot needs before it counts.
    /// </summary>
    private int[] hedef2kontrol1 = new int[9];
    private Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Rest scale of a piece; every shrink or grow animation starts from here, or resets to it.
    /// </summary>
    private float cicekbuyuklugu = 1.3f;
    /// <summary>
    /// Phase of kamerayihareketettir: 1 is the first glide, 2 a short frame pause and 3 the second
    /// glide.
    /// </summary>
    private int ky = 1;
    private float h2buyukluk;
    private float h2hiz;
    private float hizbocek;
    private float hizbocek2;
    /// <summary>
    /// Stage number. It picks the range of cells used for new pieces in boshucreyeyenicicekata and
    /// the branch taken in case 19.
    /// </summary>
    private int bolum;
    /// <summary>
    /// Number of cells. Arrays sized 33 are used from index 1 to 32, and index 0 stays empty, so a
    /// 0 in a neighbour list reads as an empty cell.
    /// </summary>
    private int hs = 32;
    /// <summary>
    /// World position of each cell, read once in Awake from c1..c32 before those objects are
    /// parked.
    /// </summary>
    private Vector3[] dizihucrenokta = new Vector3[33];
    /// <summary>
    /// For each cell, the number n of the "c" + n object that currently sits there. It starts as
    /// the identity, and the only later writes are swaps, so it always stays a permutation of
    /// 1..32.
    /// </summary>
    private int[] hucrecicekisimleri = new int[33];
    /// <summary>
    /// Cell code: 0 is empty, 1..renksayisi is a base colour, and each merge adds 10 (11, 21,
    /// 31...). 31..49 counts as completed, and 100 is the joker piece.
    /// </summary>
    private int[] hucrekod = new int[33];
    /// <summary>
    /// 1 when the cell holds a bocek. Such cells are also given code 0, so tests on hucrebocek must
    /// come before tests for an empty cell.
    /// </summary>
    private int[] hucrebocek = new int[33];
    /// <summary>
    /// For each bocek cell, the number n of its "bocek" + n object, or 0 when there is none.
    /// </summary>
    private int[] hucrebocekisimleri = new int[33];
    /// <summary>
    /// Scratch list that boshucreyeyenicicekata fills with the empty cells it may choose from.
    /// </summary>
    private int[] boshucrelerisec = new int[33];
    /// <summary>
    /// Counts the spawns that rolled 2 in boshucreyeyenicicekata; every fourth such roll spawns a
    /// code-100 piece.
    /// </summary>
    private int jokersirasi;
    private int tamamlananciceksayisi;
    /// <summary>
    /// Number of non-zero entries in jokercevresi after the last neighbour lookup; the loops over
    /// neighbours run from 1 to this value.
    /// </summary>
    private int jokerchs;
    /// <summary>
    /// Queue of joker cells still waiting to burst, slots 1..15, where 0 marks a free slot. Case
    /// 350 fills it and case 321 takes from it.
    /// </summary>
    private int[] jokercevjoker = new int[33];
    public int drm;
    /// <summary>
    /// Target slot for each entry of jokercevresitamamlanancicek, copied from dizitcy by that
    /// piece's colour.
    /// </summary>
    private Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbour cells of the last cell looked up, slots 1..8. Unused slots stay 0 because
    /// jokercevresinisifirla clears the array before each lookup.
    /// </summary>
    private int[] jokercevresi = new int[9];
    /// <summary>
    /// Completed neighbours found around the current joker, packed from slot 1 up; their count is
    /// tamamlananciceksayisi.
    /// </summary>
    private int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// When true, every completed piece goes to slot 1 and counts for hedeftcs[1], whatever its
    /// colour.
    /// </summary>
    private bool hedefyeriaynimi;
    /// <summary>
    /// Step counter of tamamlanancicekyerinegit; case 16 sets it to 1 before handing over to case
    /// 18.
    /// </summary>
    int drm1;
    /// <summary>
    /// Step counter of the hedef2 animation. Cases 19, 309 and 330 wait for it to come back to 0.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// Moves left. It is set to 44 in ciceklerinilkhali, case 60 restores it from artipuan on
    /// arti1hamle, and it ends the board at 0 in case 43.
    /// </summary>
    private int hamlesayisi;
    /// <summary>
    /// True only while case 6 is waiting for a move.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Direction of the requested move, 1..4. Case 6 reacts to any value above 0, and
    /// hareketlicicekneredennereye sets it back to 0.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the "c" object being moved. hareketlicicekneredennereye finds the source cell by
    /// matching this name.
    /// </summary>
    public string hareketlicicek;
    int can;
    /// <summary>
    /// Slot 0 holds the joker material. Slots 1..6 hold the base codes, 7..12 codes 11..16, 13..18
    /// codes 21..26 and 19..24 codes 31..36. These follow the +6, +12 and +18 offsets used wherever
    /// a material is set.
    /// </summary>
    Material[] mat = new Material[25];
    /// <summary>
    /// Indexed by bocekseviye 1..5; slot 0 is not filled.
    /// </summary>
    Material[] matbocek = new Material[6];
    /// <summary>
    /// Scale shared by the grow and shrink steps of completed pieces. Its thresholds (4, 6, 0, -2)
    /// end each step.
    /// </summary>
    float buyukluk;
    /// <summary>
    /// Target slot of the completed piece in tamamlanancicekyerinegit, taken from code % 10, or 1
    /// when hedefyeriaynimi is set.
    /// </summary>
    int tckodu;
    /// <summary>
    /// Goal type: 2 turns on the hedef2 cell goal and its drmh2 animation; any other value skips
    /// it.
    /// </summary>
    int hangihedef;
    /// <summary>
    /// Rises by one on each pass through case 400 that leaves the bocek count unchanged. At 5 a
    /// bocek moves and takes a neighbouring cell, after which it resets to 1.
    /// </summary>
    int bocekseviye;
    /// <summary>
    /// Start point of each hedef2 piece's flight: the cell position moved 10 units along -z.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    Material matx;
    /// <summary>
    /// Number of base colours spawned; Random.Range(1, renksayisi + 1) gives 1..renksayisi because
    /// the int maximum is exclusive.
    /// </summary>
    int renksayisi;
    /// <summary>
    /// Source and target cells of the current move. hc2 is 0 when the move leaves the grid.
    /// </summary>
    int hc1;
    int hc2;
    /// <summary>
    /// Lerp parameter or scale shared by whichever animation is running. Each step sets it to 0, or
    /// to the rest scale, before starting.
    /// </summary>
    float hiz;
    int sayac;
    int sayac1;
    /// <summary>
    /// Set true once per play by ciceklerinilkhali and cleared by hamlesifirlandipenceresi, so the
    /// arti1hamle offer is shown at most once per play.
    /// </summary>
    bool reklam15saniye;
    double fark;
    double fark1;
    /// <summary>
    /// Refill period in seconds, read from cansure for the countdown in case 202.
    /// </summary>
    int sure;
    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Number of hedef2 slots scanned; ciceklerinilkhali fills cells only for slots 1..6.
    /// </summary>
    int hedef2sayi = 8;
    /// <summary>
    /// Joker cell taken from the queue in case 321 and bursting in cases 322 and onward.
    /// </summary>
    int jhucresi;
    /// <summary>
    /// Pairs of completed-piece cell and bocek cell, slots 1..16, filled by
    /// jokercevresindetamamlanancicekcevresindebocekvarmi for drmbocek2.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// When true, completed pieces fly to dizitcy and are counted on the way. When false they only
    /// vanish, and drmh2 case 5 does the counting for hedef2 cells.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Second neighbour buffer, so neighbours of a completed piece can be looked up without
    /// overwriting jokercevresi while the joker's own neighbours are still needed.
    /// </summary>
    int[] jokercevresi2a = new int[9];
    /// <summary>
    /// Bocek count from the last pass of case 400, compared with the new count to decide whether
    /// bocekseviye rises.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// Cell the moving bocek leaves (bocekhucre1) and the cell it takes (bocekhucre2).
    /// </summary>
    int bocekhucre1;
    int bocekhucre2;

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

        // Only the y value differs between the waypoints; every one keeps z = -10, so the camera
        // stays at the same depth.
        dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
        dizicamera[1] = new Vector3(0.3f, -11, -10);
        dizicamera[2] = new Vector3(0.3f, 15, -10);
        dizicamera[3] = new Vector3(0.3f,-5.0f,-10f);
        dizicamera[4] = new Vector3(0.3f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.3f, 11.5f, -10);
        dizicamera[6] = new Vector3(0.3f, 15, -10);
        // Starts the camera far away from the board; case 2, or the glide in case 3, brings it
        // onto the board later.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f,200.5f,-10f);
        hamlezamani = false;
        renksayisi = 2;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;
        // Reads each material from a renderer on the "materyaller" objects; Start destroys that
        // parent only after Awake has run.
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


        // Reads the htc positions before the htc renderers are hidden at the end of Awake. Hiding
        // leaves the positions in place.
        tamamlananciceklerinyerleri();         
        // Records each cell's position from the c object placed in the scene, then parks the
        // object at 1000. From here on dizihucrenokta is the only record of the grid layout, and
        // ciceklerinilkhali places pieces from it.
        for (int g = 1; g <= hs; g++)
        {
            dizihucrenokta[g] = GameObject.Find("c" + g.ToString()).transform.position;
            GameObject.Find("c" + g.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }

        // Hides the table and its text until case 2 or oyununoynanmasiniayarla shows them for a
        // play.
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

    void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
        dizitcy[3] = GameObject.Find("htc3").transform.position;
        dizitcy[4] = GameObject.Find("htc4").transform.position;
    }




    void Start()
    {
        // Unity calls Awake before Start, so mat and matbocek already hold their materials when
        // this object is destroyed.
        Destroy(GameObject.Find("materyaller"));
    }


    void kamerayihareketettir()
    {


        // With t growing by deltaTime / 2, phase 1 takes about 2 seconds. Lerp clamps t at 1, so
        // the camera lands exactly on dizicamera[2]. Phase 2 waits 11 frames, and phase 3, at
        // twice the speed, takes about 0.5 s before drm moves on to 4.
        switch (ky)
        {
            case 1:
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
                sayac++;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    drm++;
                }
                break;
        }
    }

    void Update()
    {
       
        // Each frame runs one drm step and then one step each of drmbocek1, drmbocek2 and drmh2,
        // in that order. A waiting case leaves drm unchanged and runs again next frame. Values
        // with no case, such as 0 and 52, idle until the public drm field is written.
        switch (drm)
        {
            case 1: // reklamın geri dönüp dönmediğine bakılıyor

                // A true result means a play was spent and the board was rebuilt. False means the
                // counter was already 0, and the countdown path starting at 200 takes over.
                if (cansayisinibirAzalt())
                {
                    drm = 2;
                }
                else
                {
                    drm = 200;
                }


                break;
            case 2: // tekrar oyna yazılarının gösterilmesi,bulunduğumuz bölüme göre bölümün kamerasinin gelmesi

                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;

                // Coming from case 1, ciceklerinilkhali has just set bolum to 0, so the else
                // branch runs and the camera jumps straight to dizicamera[0].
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

            case 3: // ileri butonuna ile birlikte kameranin gelmesi/bunlarasi 3 giden yerler 2-4 yoldan gelen yerler

                kamerayihareketettir();
                break;
        
            case 4: // bütün bonuslar iptal ediliyor

                // Writes the same zeros to the helper components that oyununoynanmasiniayarla
                // writes, then re-reads the target slots before the first move.
                GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm = 5;
                break;
            case 5: // hamle zamanının gelmesi

                hamlezamani = true;
                drm = 6;
                break;
            

            case 6: // hamle zamanı ile birlikte objedeki myonu 1-4 değişmeyi bekler

                // Only myonu is watched. hareketlicicek must already name the piece being moved
                // when myonu turns positive, because case 7 reads both.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            case 7: // istenen yerin hangi objeyi istediğille ilgili ayarlama yapılır

                // hc2 == 0 means there is no cell in that direction. The state returns to 5
                // without spending a move, and myonu is cleared so case 6 waits again.
                hareketlicicekneredennereye();
                if (hc2 == 0)
                { myonu = 0; drm = 5; }
                else
                { drm = 8; }
                
                break;
            case 8: // ilk objenin partikülü belli olur

                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
                
                hiz = 0;
                drm = 9;
                // Pushes the piece at the target cell one unit along z so the moving piece draws
                // over it during case 9; case 10 moves it back by the same unit.
                GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
                break;
            case 9://hareket edilmesi sağlanır
                // cicegih1denh2hareketettir raises drm to 10 once the piece reaches hc2, at 11
                // units of t per second, which is about 0.09 s.
                cicegih1denh2hareketettir();
                break;
            case 10: // geldiği yere geri döndürülür

                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
                // A bocek cell also has code 0, so it must be tested before the empty-cell test.
                // Otherwise the piece would be moved onto the bocek.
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
            case 15://iki objenin aynımı diye bakılıyor

                // hamleyikontrolet can run twice, and the second call sees the first one's swap.
                // Example: with hc1 = 11 and hc2 = 100, the first call copies 11 into hc2 and
                // returns 1; the second finds 11 == 11 and again returns 1.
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
            case 16: // aynı ise birleştirilmesi sağlanır ve hedefin içindemi diye bakılır

                cicegibirlestir();


                // Completed means 31..49. Example: a base 1 piece merges to 11, then 21, then 31;
                // that third merge sends it to case 17.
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
            case 17: //hedef içindemi,içindeyse drmh2 aktifleştiriliyor

                // The hedef2 test runs before case 18, because tamamlanancicekyerinegit sets
                // hucrekod[hc2] to 0 in its first step and the test reads that code.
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


            case 18: // tamamlanan çiçek yerine gidiyor
                tamamlanancicekyerinegit();
                break;

            case 19: // bölümün başarı durumu kontrol edilir


                // With the hedef2 goal on, each branch waits here until drmh2 is back at 0 before
                // moving on. Stage 0 goes straight to the goal check, stages 1 and 2 first test
                // whether their cells are free of bocek, and stage 3 goes through case 504.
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
                // When cells 23, 25, 26 and 28 hold no bocek, the stage becomes 2, the camera
                // glides from dizicamera[3] to [4], and kamerabolum1denbolum2ye then sends drm to
                // 24.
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
            case 501: // bir ile 2. bölüm   arasıdaki geçiş

                kamerabolum1denbolum2ye();
                break;
            case 502: 
                // Same check for cells 17, 19, 20 and 22; on success the stage becomes 3 and the
                // camera glides from dizicamera[4] to [5].
                if (bolum2kontrolet())
                {
                    bolum = 3;
                    hiz = 0;
                    drm = 503;
                }
                else { drm = 24; }

                break;
            case 503: // 2 ile 3. bölüm arasındaki geçiş ve devamı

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
            case 24: // hedef tamamlandımı kontrolü

                // On success hedeftamamlandimikontrolet also takes one from hamlesayisi, because
                // this path never reaches case 43.
                if (hedeftamamlandimikontrolet())
                {
                    drm = 25;
                    sayac = 0;
                }
                else { drm = 41; }

                break;
            case 25: // hedef tamamlandı ise

                // Holds for 91 frames before the goal screen replaces the board.
                sayac++;
                if (sayac > 90)
                {
                    drm++;

                }

                break;
            case 26:
                // hedeftamamlandi destroys the board objects, so drm is parked at 0, which has no
                // case.
                hedeftamamlandi();
                drm = 0;
                break;


            case 35: // herhangibirşey olmadıysa geldiği yere geri dönüyor
                // A refused move returns the piece from hc2 to hc1. cicegih2denh1hareketettir
                // moves drm to 37 on arrival, and 37 goes back to 5 without spending a move.
                hiz = 0;
                drm = 36;
                break;

            case 36:
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;

            case 40: // doldurulamayan hücreler için
                // The moved piece's code and object name go to hc2, and hc1 takes the parked
                // object hc2 had, so every cell still owns exactly one object.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;
                break;

            case 41:
                // When any bocek remains, case 400 first updates bocekseviye and may move a bocek
                // before the new piece is spawned in case 42.
                if (bocekvar)
                {
                    drm = 400;
                }
                else
                {
                    drm = 42;

                }


                break;
            case 42: // yeni çiçek bayrağı kontrolü
                boshucreyeyenicicekata();
                drm = 43;
                break;

            case 43: // bir hamle kontrolü

                // This is the only place an ordinary move is spent, whether it merged, moved into
                // a free cell or burst jokers; case 35 skips it.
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
            case 50: // hamle sıfırlandı bayrağı

                sayac = 0;
                drm = 51;
                break;
            case 51:
                sayac++;

                // Waits 46 frames, then shows the panel and parks drm at 52, which has no case;
                // the panel's helper components take it from there.
                if (sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }


                break;

            case 60:
                // Restores the camera saved by hamlesifirlandipenceresi and takes the new move
                // count from artipuan before play resumes at case 5.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;

                break;
            case 200:
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
            case 201:
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
                GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 1;
                // cansure is the refill period in seconds; case 202 counts it down against the
                // time stored under canzaman.
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;
            case 202:
                string yemm = "a";
                string can15 = "b";
                // fark1 is the time left in seconds. Example: cansure 900 with 125 s elapsed gives
                // 775. Once it is negative, the refill is applied and play restarts through case
                // 1.
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark1 = sure - fark1;
                if ( fark1< 0)// geri döndeü
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 0;
                    drm = 1;
                }
                else  // geri dönmedi
                {

                    // Formats mm:ss from whole seconds. 775 gives 775 % 60 = 55 and (775 - 55) /
                    // 60 = 12, so "12:55"; 65 gives "01:05"; 9 gives "00:09".
                    if (fark1 >= 600)
                    {
                        yemm = ((fark1 - (fark1 % 60)) / 60).ToString();                      
                    }
                    else if (fark1 >= 60)
                    {
                        yemm ="0"+ ((fark1 - (fark1 % 60)) / 60).ToString();                        
                    }
                    else
                    {                        
                        yemm = "00";
                    }

                    if ((fark1 % 60) < 10)
                    {
                        can15 = "0" + (fark1 % 60).ToString();
                    }
                    else
                    {
                        can15 = (fark1 % 60).ToString();
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = yemm + ":" + can15;
                }               



                break;
            case 300: //jokerle  joker birleşmesi
                // Clears the joker queue before this burst, so cases 315 and 350 start from an
                // empty queue.
                for (int p = 1; p <= 15; p++)
                {
                    jokercevjoker[p] = 0;
                }

                // Both codes are zeroed after the burst. hc1 is a neighbour of hc2, so leaving it
                // at 100 would let jokercevresindejokervarmi queue it as another joker.
                ikijokerbirlesti(hc2,true);
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm = 301;

                break;
            case 301:
                // Lerps the effect objects from hc2 to each neighbour over 1 second, then moves
                // drm on to 302.
                jokerincevresineefekgonder(hc2);
                break;
            case 302: // ikinci jokerlerinde  çevresindeki yapraklar artırılıyor

                // Adds 10 to each neighbour whose code lies in 1..49. Empty cells, bocek cells
                // (code 0) and jokers (100) stay as they are.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    drmbocek1 = 1;
                }

                drm = 303;
                break;
            case 303: // çevredeki yapraklarıyerine getiriliyor

                // Resets the scale before the completed-piece step. When no neighbour reached
                // 31..49, the state skips to the joker check in 315.
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi())
                {
                    

                    drm = 304;
                }
                else { drm = 315; }

                break;
            case 304: //tamamlanan ciçeklerin hepsinin yeri belli oluyor
               // The hedef2 test must run before jokercevresindekitamamlanancicekleriyaz zeroes
               // the neighbour codes in case 308.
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
               // With bocek on the board, this waits for drmbocek1 to finish clearing the joker's
               // neighbours. Only then does it look for bocek around the completed pieces, and a
               // hit starts drmbocek2.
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
            case 305://tamamlanan ciçeklerin ilk ciceğe doğru gidiş

                // Grows the completed pieces from 1.3 at 11 per second; passing 6 takes about 0.43
                // s.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }

                break;
            case 306: // 1. çiçeğin tabloya gidişi

                // jokercevresindekicicekleriyerinegoturhareket raises drm to 307 once the first
                // piece reaches its slot.
                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm = 307;
                }
                break;
            case 307: // tabloya geldikten sonrakı durum

                // The shrink parks each piece at 1000 once its scale drops to 0 or below.
                jokercevresindekicicekleriyerinegoturkucut();

                if (buyukluk < 0)
                {
                    drm = 308;
                }
    

                break;
            case 308: // göndürülen tamamlanan çiçekler sayılıyor
                // Counts and zeroes the completed neighbours when they flew to the slots.
                // Otherwise it only zeroes them, and drmh2 counts any hedef2 cells.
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
                // Lets the table particles play for 56 frames before efekleri1000gotur parks and
                // stops them.
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm=309;                
                }
                break;
            case 309:
                if (drmh2 == 0)
                {
                    drm = 315;

                }
                break;
            case 315: // tamamlanan çiçekler göderilirken joker varmı diye kontrol ediliyor
                // Waits until both bocek machines are idle. Any joker among the neighbours queues
                // the chain in 320; otherwise the move goes to the stage check in 19.
                if (drmbocek1 == 0 && drmbocek2==0)
                {
                    if (jokercevresindejokervarmi())
                    {                        
                        drm = 320;
                    }
                    else { drm = 19; }
                }
                break;
            case 320:
                

                // Clears the completed list and hc1/hc2 so the next burst, at a queued cell,
                // starts from empty buffers.
                tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int y = 1; y < 9; y++)
                {
                    jokercevresitamamlanancicek[y] = 0; jokercevresi[y] = 0;

                }
                drm = 321;
                break;

            case 321: // yeniden doldurma olsaydı yeni jokercevreleri olacaktı


                // Takes the first queued joker, if any, and bursts it. When slot 15 is reached
                // with nothing queued, the chain ends after a 56-frame wait.
                for (int i = 1; i <= 15; i++)
                {
                    if (jokercevjoker[i] > 0)
                    {
                        jhucresi = jokercevjoker[i];
                        jokercevjoker[i] = 0;
                        // Zeroes the joker's code before the burst, so the neighbour scan in case
                        // 350 cannot queue it again.
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi,false);
                        hiz = 0;
                        drm = 322; break;
                    }
                    else
                    {
                        if (i == 15)
                        {
                            sayac1 = 0;
                            drm = 3210;
                        }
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
                // Same effect as case 301, starting from the queued cell; it moves drm on to 323.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323: // 2.  çiçeğinçevresindeki yapraklar artırılıyor

                // Unlike case 302, this waits in 3230 for drmbocek1 before looking at completed
                // pieces.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    drmbocek1 = 1;
                    drm = 3230;
                }
                else { drm = 324; }
                break;
            case 3230:
                if (drmbocek1 == 0) { drm = 324; }
                break;
            case 324:
                hiz = 0;
                // Same test as case 303. With no completed neighbour, the state goes to 350 to
                // look for further jokers.
                buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi())
                {

                    drm = 3250;
                }
                else  { drm = 350; }

                break;
            case 3250:
                // Same as case 3040 for the chained burst.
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

                // Same hedef2 test and staging as case 304, applied to the neighbours of jhucresi.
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

                // Same grow as case 305 for the chained burst.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 327;
                }

                break;
            case 327:

                // Same flight as case 306; on arrival drm moves on to 328.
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

                // Shrinks a little longer than case 307, down to -2, before counting.
                jokercevresindekicicekleriyerinegoturkucut();

                if (buyukluk < -2)
                {
                    drm = 329;
                }

                break;
            case 329: // göndürülen tamamlanan çiçekler sayılıyor
                // Same counting as case 308, followed directly by the wait in 330.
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
                // Waits for the hedef2 animation and both bocek machines before scanning for more
                // jokers.
                if (drmh2 == 0 && drmbocek2==0 &&  drmbocek1 == 0)
                {
                    drm = 350;
                }
                break;
            case 350:

                // Queues each neighbour with code 100 into the first free slot of 1..14. The pair
                // loop then zeroes later duplicates; for example, with slots 3 and 7 both holding
                // cell 12, slot 7 is cleared.
                for (int p = 1; p <= jokerchs; p++)
                {
                    if (hucrekod[jokercevresi[p]] == 100)
                    {
                        for (int i = 1; i < 15; i++)
                        {
                            if (jokercevjoker[i] == 0) { jokercevjoker[i] = jokercevresi[p]; break; }
                        }

                    }

                }
                for (int p = 1; p < 15; p++)
                {
                    for (int i = p + 1; i < 15; i++)
                    {
                        if (jokercevjoker[p] == jokercevjoker[i]) { jokercevjoker[i] = 0; }
                    }
                }
                drm = 320;
                break;
            case 400:
                // bocekseviye rises only when the count equals that of the last pass. Example:
                // starting at 1, four such passes reach 5 and send a bocek into a neighbouring
                // cell.
                int kbocek = boceksayisi;
                boceksayisi = 0;
                for (int f=1;f<=hs;f++)
                {
                    if (hucrebocek[f] == 1) { boceksayisi++; }
                }
                if (kbocek == boceksayisi) { bocekseviye++; bocekseviyeRengi(); }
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
                // Waits 13 frames before picking the moving bocek.
                sayac++;
                if (sayac > 12)
                {
                    drm = 402;
                }

                break;
            case 402:
                // When the random neighbour already holds a bocek, drm stays at 402 and a new
                // random pick is made next frame.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                // Moves the bocek object to its new cell at 5 units of t per second, then moves
                // drm on to 404.
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // Brings the eaten piece back one unit along -z and starts its shrink from the
                // rest scale.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                bocekcicegiyesin();
                break;
            case 406:
                // Parks the eaten piece and resets its scale. The bocek object number moves with
                // the bocek to its new cell.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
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
                // After a bocek has moved, the level starts again from 1 and every bocek object is
                // recoloured.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;

        }

        // Runs after the drm step every frame. Its neighbour list is jokercevresi, which drm does
        // not rewrite while this machine is away from 0.
        switch (drmbocek1)// 2. çiçek çevresindeki yapraklar
        {

            case 1:
                bool bvm21 = false;
                // Slots beyond the neighbour count hold 0, and hucrebocek[0] stays 0, so empty
                // slots never count as a bocek.
                for (int p = 1; p < 9; p++)
                {
                    if (hucrebocek[jokercevresi[p]] == 1) { bvm21 = true; }
                }
                if (bvm21) { drmbocek1 = 2; }
                              
                else { drmbocek1 = 0; }
                break;
            case 2:
                hizbocek = 1f;
                drmbocek1 = 3;
                break;
            case 3:
                // Shrinks from 1 at 1.5 per second, so the scale reaches 0 after about 0.67 s.
                hizbocek -= Time.deltaTime * 1.5f;
                for (int p = 1; p < 9; p++)
                {
                    if (hucrebocek[jokercevresi[p]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[p]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek1 = 4;
                }
                break;
            case 4:
                for (int o = 1; o < 9; o++)
                {
                    if (hucrebocek[jokercevresi[o]] == 1)
                    {

                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[o]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                    }
                }
                drmbocek1 = 5;
                break;
            case 5:
                // Clears the bocek entries at the joker's neighbours, then rescans the whole board
                // so bocekvar stays accurate.
                for (int o = 1; o < 9; o++)
                {
                    if (hucrebocek[jokercevresi[o]] == 1)
                    {
                        hucrebocek[jokercevresi[o]] = 0;
                        hucrebocekisimleri[jokercevresi[o]] = 0;
                    }
                }
                bocekvar = false;
                for (int o = 1; o <= hs; o++)
                {
                    if (hucrebocek[o] == 1) { bocekvar = true; }

                }

                drmbocek1 = 0;
                break;

        }
        // Balls fly from each completed piece to each neighbouring bocek listed in bocektopnereden
        // and bocektopnereye; those bocek are then shrunk and cleared.
        switch (drmbocek2)
        {
            case 1:
                int bgc = 0;
                // bgc numbers the balls 1, 2, 3... in the order the pairs were stored, so ball k
                // always follows pair k.
                for (int h = 1; h < 17; h++)
                {
                    if (bocektopnereden[h] > 0)
                    {
                        bgc++;

                        GameObject.Find("bocektopgonder" + bgc.ToString()).transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
                        GameObject.Find("bocektopgonder" + bgc.ToString()).transform.position = dizihucrenokta[(bocektopnereden[h])];
                    }
                }
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
                bgc = 0;
                hizbocek2 += Time.deltaTime;
                for (int h = 1; h < 17; h++)
                {
                    if (bocektopnereden[h] > 0)
                    {
                        bgc++;

                       
                        GameObject.Find("bocektopgonder" + bgc.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[(bocektopnereden[h])], dizihucrenokta[(bocektopnereye[h])], hizbocek2);
                    }
                }
                // Every ball shares the same t, so when ball 1 arrives they all have.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[(bocektopnereye[1])])
                {
                    drmbocek2++;

                }
                break;
            case 3:
                // Parks all 16 ball objects, whether used or not.
                for (int h = 1; h < 17; h++)
                {
                    GameObject.Find("bocektopgonder" + h.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                hizbocek2 -= Time.deltaTime *1.5f;
                for (int h = 1; h < 17; h++)
                {
                    if (bocektopnereye[h]>0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[h]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }
                if (hizbocek2 <= 0) { drmbocek2++; }
               
                break;
            case 5:
                for (int h = 1; h < 17; h++)
                {
                    if (bocektopnereye[h] > 0)
                    {
                        // A bocek next to two completed pieces appears twice in the list; the
                        // non-zero check clears it only once.
                        if (hucrebocekisimleri[bocektopnereye[h]] != 0)
                        {
                            GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[h]]).transform.position = new Vector3(1000, 1000, 1000);
                            hucrebocek[bocektopnereye[h]] = 0;
                            hucrebocekisimleri[bocektopnereye[h]] = 0;
                        }
                        
                    }
                }
                drmbocek2 = 6;
                break;
            case 6:
                bocekvar = false;
                for (int o = 1; o <= hs; o++)
                {
                    if (hucrebocek[o] == 1) { bocekvar = true; }

                }

                drmbocek2 = 0;
                break;

        }


        // Animates each hedef2 slot in state 2 from its cell to the table slot for its colour,
        // then marks it 1 and counts it.
        switch (drmh2)
        {
            case 1:

                // Hides the board piece in that cell and parks its background marker, leaving the
                // hedef2cicek object to be animated.
                for (int f = 1; f <= hedef2sayi; f++)
                {
                    if (hedef2kontrol[f] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[f]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[f]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + f.ToString()).transform.Translate(0, 0, 10);
                        GameObject.Find("hedef2zemincicek" + f.ToString()).transform.position = new Vector3(1000, 1000, 1000);

                    }
                }
                h2buyukluk = 1;
                h2hiz = 0;
                drmh2 = 2;
                break;
            case 2:
                // Grows from 1 at 9 per second; passing 5 takes about 0.44 s.
                h2buyukluk += Time.deltaTime * 9;
                for (int f = 1; f <= hedef2sayi; f++)
                {
                    if (hedef2kontrol[f] == 2)
                    {
                        GameObject.Find("hedef2cicek" + f.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk > 5)
                {

                    h2hiz = 0;
                    drmh2 = 3;
                }

                break;
            case 3:
                // Flies at 5 units of t per second (about 0.2 s) while shrinking. The step ends
                // once any animated slot reaches its target.
                h2hiz += Time.deltaTime * 5;
                h2buyukluk -= Time.deltaTime * 4;
                for (int f = 1; f <= hedef2sayi; f++)
                {
                    if (hedef2kontrol[f] == 2)
                    {
                        GameObject.Find("hedef2cicek" + f.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        GameObject.Find("hedef2cicek" + f.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[f], dizitcy[hedef2kontrol1[f]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + f.ToString()).transform.position == dizitcy[hedef2kontrol1[f]])
                        {
                            drmh2 = 4;

                        }
                    }
                }

                break;
            case 4:
                // Shrinks at 10 per second until the scale is below 0.
                h2buyukluk -= Time.deltaTime * 10;

                for (int f = 1; f <= hedef2sayi; f++)
                {
                    if (hedef2kontrol[f] == 2)
                    {

                        GameObject.Find("hedef2cicek" + f.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }

                if (h2buyukluk < 0)
                {
                    h2hiz = 0;
                    drmh2 = 5;
                }

                break;

            case 5:
                bool evw = false;
                bool evk = false;
                bool eyr = false;
                bool eys = false;
                for (int f = 1; f <= hedef2sayi; f++)
                {
                    if (hedef2kontrol[f] == 2)
                    {
                        hedef2kontrol[f] = 1;
                        GameObject.Find("hedef2cicek" + f.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                       // Counts here only when hedef1yerinegotur is false, because when it is true
                       // the main completion path has already added to hedeftcs.
                       if (!hedef1yerinegotur) { hedeftcs[hedef2kontrol1[f]]++; }
                        if (hedef2kontrol1[f] == 1)
                        {
                            evw = true;
                        }
                        if (hedef2kontrol1[f] == 2)
                        {
                            evk = true;
                        }
                        if (hedef2kontrol1[f] == 3)
                        {
                            eyr = true;
                        }
                        if (hedef2kontrol1[f] == 4)
                        {
                            eys = true;
                        }

                        
                    }
                }
                // Plays the particle at each table slot that received a piece and refreshes the
                // count text.
                efekpuantablosunda(evw, evk, eyr, eys);

                sayac = 0;
                drmh2 = 6;
                break;
            case 6:
                sayac++;


                // Holds for 56 frames, then stops the particles and frees drm cases 19, 309 and
                // 330.
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drmh2 = 0;
                }
                break;
        }



    }

    /// <summary>
    /// Counts the bocek cells and writes the count to htext1.
    /// </summary>
    void kalanboceksayisiniyazdir()
    {
        boceksayisi = 0;
        for (int f = 1; f <= hs; f++)
        {
            if (hucrebocek[f] == 1) { boceksayisi++; }
        }

        GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
    }


    /// <summary>
    /// For each completed neighbour of the joker, looks up that piece's neighbours in the separate
    /// buffer jokercevresi2a and records each bocek cell there as a pair. Returns whether any pair
    /// was found; at most 16 pairs are stored.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool bvm21 = false;
        int egcvj = 0;
        for (int bp = 1; bp < 17; bp++)
        {
            bocektopnereden[bp] = 0;
            bocektopnereye[bp] = 0;
        }

        for (int mm = 1; mm <= tamamlananciceksayisi; mm++)
        {
            for (int bjk2c = 1; bjk2c < 9; bjk2c++)
            {
                jokercevresi2a[bjk2c] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[mm]);
            

            for (int p = 1; p < 9; p++)
            {
                if (hucrebocek[jokercevresi2a[p]] == 1)
                {
                    egcvj++;
                    bocektopnereden[egcvj] = jokercevresitamamlanancicek[mm];
                    bocektopnereye[egcvj] = jokercevresi2a[p];
                    bvm21 = true;
                }
            }
        }
        return bvm21;
    }


    /// <summary>
    /// Gives all twelve bocek objects the material for the current level 1..5.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int h = 1; h <= 12; h++)
        {
            GameObject.Find("bocek" + h.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }


    /// <summary>
    /// Shrinks the eaten piece at 5 per second from the rest scale and moves drm on once the scale
    /// is 0 or below.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0) { drm++; }
    }


    /// <summary>
    /// Picks a random bocek cell, then a random neighbour of it. Only when that neighbour holds no
    /// bocek is the move committed; the piece there is dropped by zeroing its code.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int ysa = 0;
        int xx;
        for (int h = 1; h <= hs; h++)
        {
            if (hucrebocek[h]==1) { ysa++; }
        }

        // The int maximum is exclusive, so xx is in 1..ysa, and it is used as the rank of the
        // bocek in cell order.
        xx = UnityEngine.Random.Range(1, (ysa + 1));
        ysa = 0;

        for (int h = 1; h <=hs; h++)
        {
            if (hucrebocek[h] == 1)
            {
                ysa++;
                if (ysa == xx)
                {
                    bocekhucre1 = h; break;
                }
            }
        }

        bocegincevresinibul(bocekhucre1);

        // Commits the move on the board arrays first; cases 403..406 then only animate what has
        // already been decided.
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
    /// Moves the bocek object at 5 units of t per second; Lerp clamps at 1, so the object lands
    /// exactly on the target cell.
    /// </summary>
    void bocekbaskabirhucreyegit()
    {
        hiz+= Time.deltaTime * 5;

        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm++;
        }
    }

    /// <summary>
    /// Uses the shared jokercevresi buffer, so it must run only while no joker step reads that
    /// buffer; case 402 runs after the joker cases have finished.
    /// </summary>
    void bocegincevresinibul(int s1)
    {
        jokerchs = 0;


        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int p = 1; p < 9; p++)
        {
            if (jokercevresi[p] > 0) { jokerchs++; }
        }

        // Chooses uniformly among the jokerchs neighbours, which are packed from slot 1.
        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
    }




    /// <summary>
    /// Glides between the stage waypoints at 2 units of t per second, re-reads the target slots and
    /// returns to the goal check in 24.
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
    /// True when hc2 holds a completed piece sitting on a waiting hedef2 cell of the required
    /// colour; each such slot is marked 2 for drmh2.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool buvarmi = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int t = 1; t <= hedef2sayi; t++)
            {
                if (hc2 == hedef2[t] && hedef2kontrol[t] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[t])
                {
                    hedef2kontrol[t] = 2;
                    buvarmi = true;
                }
            }
        }
        return buvarmi;
    }

    /// <summary>
    /// Sets slots 1..3 of dizitcy to fixed positions for stage 1 or 2; other stages leave them as
    /// they are.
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
    /// Hides the board's text and buttons and shows the countdown panel used by cases 201 and 202.
    /// </summary>
    void ilkAcilisCanSayisiSifir()
    {

        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        efekleri1000gotur();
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
    /// Reverses the panel shown by hamlesifirlandipenceresi and shows the new move count before
    /// case 60 resumes play.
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
    /// Saves the camera position, moves the camera to the panel, and shows the retry button with
    /// its text in the language stored under dilsecimi.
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

        if (PlayerPrefs.GetString("dilsecimi") != null)
        {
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
        }

        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;

        // The arti1hamle offer appears only on the first time moves run out in a play, since
        // ciceklerinilkhali is the only place that sets this flag.
        if (reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm1 = 1;
        }
        reklam15saniye = false; GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";

        // Applies any refill that is due before deciding which value to give the retry component.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm = 50;
        }
    }

    /// <summary>
    /// Adds one play per full cansure period since canzaman and moves canzaman forward while
    /// keeping the leftover seconds. Example: period 600 with 1500 s elapsed leaves 300 s over,
    /// adds 2 plays (capped at maxcansayisi) and restamps canzaman to now - 300 s.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcan = PlayerPrefs.GetInt("maxcansayisi"); int can15;
        can15 =PlayerPrefs.GetInt("cansure");
        double emm;
        double emm1=0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {
            emm = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            emm1 = emm % can15;
            emm = emm - emm1;
            emm /= can15;
            if (emm >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)(-emm1)).ToString());
                emm += PlayerPrefs.GetInt("cansayisi");
                if (emm > maxcan)
                {
                    emm = maxcan;
                }
                PlayerPrefs.SetInt("cansayisi", (int)emm);

            }
        }
    }
    /// <summary>
    /// Replaces the board with the goal screen; the destroyed objects cannot be used again without
    /// reloading the scene.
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
    /// Stage 1 clears once cells 23, 25, 26 and 28 hold no bocek.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool bk = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            bk = true;
        }
        return bk;
    }

    /// <summary>
    /// Stage 2 clears once cells 17, 19, 20 and 22 hold no bocek.
    /// </summary>
    bool bolum2kontrolet()
    {
        bool bk = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            bk = true;
        }
        return bk;

    }

    /// <summary>
    /// True when both required counts are met. Example: hedefcs 4/4 and hedeftcs 4/5 passes, while
    /// 4/3 in slot 2 fails.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool dur = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
        {
            dur = true;
        }
        if (dur)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return dur;
    }



    /// <summary>
    /// Completes the single piece at hc2 through drm1 steps, while drmbocek, run further down in
    /// the same call, clears any bocek around it. Case 8 joins the two before the state returns to
    /// 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {


            case 1:
                // Takes the colour before zeroing the code. Example: code 32 gives slot 2, unless
                // hedefyeriaynimi forces slot 1.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Brings the piece 8 units toward the camera so it draws above the board while it
                // grows.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                if (hedefyeriaynimi) { tckodu = 1; }

                // Starts the bocek check in parallel; drm1 case 8 waits for drmbocek to reach 100.
                drmbocek = 1;
                drm1++;


                break;
            case 2://cizek buyume ve yapraklar kalkıyor

                // Grows from 1.3 at 11 per second, so passing 4 takes about 0.25 s.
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
            case 4:// yeri belliki gidiyor

                // Flies to the slot in about 0.2 s while shrinking at 4 per second. When
                // hedef1yerinegotur is false it goes straight to the final shrink.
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
                else
                {
                    drm1 = 5;
                }


                break;
            case 5: // ekrandan silinen yerdeki tamamlanan çiçeğin puanına bir eklenir

                // Parks the piece and restores its rest scale for later reuse. Only the flight
                // path goes on to count the piece in case 6.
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
                { GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk); }

                break;
            case 6: // tamamlanan çiçeğin yazılmasında partkül

                // Adds the piece to its colour count and plays the particle for that slot.
                hedeftcs[tckodu]++;
                bool efek1 = false;
                bool efek2 = false;
                bool efek3 = false;
                bool efek4 = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                { efek1 = true; }
                else if (tckodu == 2)
                { efek2 = true; }
                if (tckodu == 3)
                { efek3 = true; }
                if (tckodu == 4)
                { efek4 = true; }
                efekpuantablosunda(efek1, efek2, efek3, efek4);

                sayac = 0;
                drm1++;
                break;
            case 7:
                sayac++;


                // Holds the particles for 56 frames, then parks and stops them.
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1++;


                }
                break;

            case 8:
                // Waits for drmbocek to signal 100, then resets it to 0 so the next completion
                // starts clean.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++; drmbocek = 0
                        ;
                }

                break;



        }

        // Looks up hc2's neighbours and, when any holds a bocek, sends balls to them, then shrinks
        // and clears them. Case 20 turns into 100 for drm1.
        switch (drmbocek)// çicek etrafındaki yapraklar var mı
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
                // Counts the neighbours while checking for bocek, so cases 4, 40 and 41 can loop
                // to jokerchs.
                jokerchs = 0;
                bool bvm = false;
                for (int p = 1; p < 9; p++)
                {
                    if (hucrebocek[jokercevresi[p]] == 1) { bvm = true; }

                    if (jokercevresi[p] > 0) { jokerchs++; }
                }
                if (bvm)
                {
                    drmbocek = 4;
                }
                else
                {
                    drmbocek = 20;
                }
                break;
            case 4:
                // Puts one ball at hc2 for each bocek neighbour, numbered in neighbour order.
                int bc = 0;
                for (int p = 1; p <= jokerchs; p++)
                {
                    if (hucrebocek[jokercevresi[p]] == 1)
                    {
                        bc++;

                        GameObject.Find("bocektop" + bc.ToString()).transform.position = dizihucrenokta[hc2];
                    }

                }

                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
                // Moves every ball at 1 unit of t per second. j and bc1 keep the first ball and
                // its target, and that ball's arrival ends the step.
                hizbocek += Time.deltaTime;
                bc = 0;
                int bc1 = 0;
                int j = 1;
                for (int p = 1; p <= jokerchs; p++)
                {

                    if (hucrebocek[jokercevresi[p]] == 1)
                    {
                        bc++;

                        GameObject.Find("bocektop" + bc.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[p]], hizbocek);
                        if (bc1 == 0)
                        {
                            bc1 = jokercevresi[p];
                            j = bc;
                        }

                    }

                }
                if (GameObject.Find("bocektop" + j).transform.position == dizihucrenokta[bc1])
                {
                    drmbocek = 41;
                }

                break;
            case 41:
                for (int p = 1; p <= jokerchs; p++)
                {
                    GameObject.Find("bocektop" + p).transform.position = new Vector3(1000, 1000, 1000);

                }
                hizbocek = 1f;
                drmbocek = 5;
                break;
            case 5:




                // Shrinks every neighbour that has a bocek object, at 1.5 per second from 1.
                hizbocek -= Time.deltaTime * 1.5f;
                for (int p = 1; p < 9; p++)
                {
                    if (hucrebocekisimleri[jokercevresi[p]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[p]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek = 6;
                }
                break;
            case 6:

                for (int o = 1; o < 9; o++)
                {
                    if (hucrebocekisimleri[jokercevresi[o]] > 0)
                    {

                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[o]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[o]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    }
                }

                // Clears hucrebocek at the neighbours; the rescan in case 8 then updates bocekvar.
                for (int p = 1; p < 9; p++)
                {
                    if (hucrebocek[jokercevresi[p]] == 1)
                    {
                        hucrebocek[jokercevresi[p]] = 0;
                    }
                }
                drmbocek = 8;
                break;
            case 8:
                bocekvar = false;
                for (int p = 1; p <= hs; p++)
                {
                    if (hucrebocek[p] == 1) { bocekvar = true; }

                }
                drmbocek = 20;

                break;
            // 100 is the value drm1 case 8 waits for.
            case 20:
                drmbocek = 100;


                break;



        }
    }

    /// <summary>
    /// Must run before jokercevresinibul, which only writes the slots a cell has and leaves the
    /// rest as they were.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int p = 1; p < 9; p++)
        {
            jokercevresi[p] = 0;
        }

    }

    /// <summary>
    /// Fixed neighbour table of the 32 cells, with 3 to 7 neighbours each. For example, cell 6
    /// lists 1, 2, 7, 12, 11 and 5.
    /// </summary>
    void jokercevresinibul(int s1)
    {
        switch (s1)
        {
            case 1:
                jokercevresi[1] = 2; jokercevresi[2] = 6; jokercevresi[3] = 5; break;
            case 2:
                jokercevresi[1] = 7; jokercevresi[2] = 6; jokercevresi[3] = 5; jokercevresi[4] = 1; break;
            case 3:
                jokercevresi[1] = 4; jokercevresi[2] = 10; jokercevresi[3] = 9; jokercevresi[4] = 8; break;
            case 4:
                jokercevresi[1] = 10; jokercevresi[2] = 9; jokercevresi[3] = 3; break;
            case 5:
                jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 6; jokercevresi[4] = 11; break;
            case 6:
                jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 7; jokercevresi[4] = 12;
                jokercevresi[5] = 11; jokercevresi[6] = 5; break;
            case 7:
                jokercevresi[1] = 2; jokercevresi[2] = 13; jokercevresi[3] = 12; jokercevresi[4] = 11; jokercevresi[5] = 6; break;
            case 8:
                jokercevresi[1] = 3; jokercevresi[2] = 9; jokercevresi[3] = 16; jokercevresi[4] = 15; jokercevresi[5] = 14; break;
            case 9:
                jokercevresi[1] = 3; jokercevresi[2] = 4; jokercevresi[3] = 10; jokercevresi[4] = 16; jokercevresi[5] = 15;
                jokercevresi[6] = 8; break;
            case 10:
                jokercevresi[1] = 3; jokercevresi[2] = 4; jokercevresi[3] = 16; jokercevresi[4] = 9; break;
            case 11:
                jokercevresi[1] = 5; jokercevresi[2] = 6; jokercevresi[3] = 7; jokercevresi[4] = 12;
                jokercevresi[5] = 18; jokercevresi[6] = 17; break;
            case 12:
                jokercevresi[1] = 6; jokercevresi[2] = 7; jokercevresi[3] = 13; jokercevresi[4] = 19; jokercevresi[5] = 18;
                jokercevresi[6] = 17; jokercevresi[7] = 11; break;
            case 13:
                jokercevresi[1] = 7; jokercevresi[2] = 14; jokercevresi[3] = 20; jokercevresi[4] = 19; jokercevresi[5] = 18;
                jokercevresi[6] = 12; break;
            case 14:
                jokercevresi[1] = 8; jokercevresi[2] = 15; jokercevresi[3] = 21; jokercevresi[4] = 20;
                jokercevresi[5] = 19; jokercevresi[6] = 13; break;
            case 15:
                jokercevresi[1] = 8; jokercevresi[2] = 9; jokercevresi[3] = 16; jokercevresi[4] = 22; jokercevresi[5] = 21;
                jokercevresi[6] = 20; jokercevresi[7] = 14; break;
            case 16:
                jokercevresi[1] = 8; jokercevresi[2] = 9; jokercevresi[3] = 10; jokercevresi[4] = 22; jokercevresi[5] = 21;
                jokercevresi[6] = 15; break;
            case 17:
                jokercevresi[1] = 11; jokercevresi[2] = 12; jokercevresi[3] = 18; jokercevresi[4] = 25; jokercevresi[5] = 24;
                jokercevresi[6] = 23; break;
            case 18:
                jokercevresi[1] = 11; jokercevresi[2] = 12; jokercevresi[3] = 13; jokercevresi[4] = 19;
                jokercevresi[5] = 25; jokercevresi[6] = 24; jokercevresi[7] = 17; break;
            case 19:
                jokercevresi[1] = 12; jokercevresi[2] = 13; jokercevresi[3] = 14; jokercevresi[4] = 20; jokercevresi[5] = 25;
                jokercevresi[6] = 18; break;
            case 20:
                jokercevresi[1] = 13; jokercevresi[2] = 14; jokercevresi[3] = 15; jokercevresi[4] = 21; jokercevresi[5] = 26;
                jokercevresi[6] = 19; break;
            case 21:
                jokercevresi[1] = 14; jokercevresi[2] = 15; jokercevresi[3] = 16; jokercevresi[4] = 22; jokercevresi[5] = 27;
                jokercevresi[6] = 26; jokercevresi[7] = 20; break;
            case 22:
                jokercevresi[1] = 15; jokercevresi[2] = 16; jokercevresi[3] = 28;
                jokercevresi[4] = 27; jokercevresi[5] = 26; jokercevresi[6] = 21; break;
            case 23:
                jokercevresi[1] = 17; jokercevresi[2] = 24; jokercevresi[3] = 30; jokercevresi[4] = 29; break;
            case 24:
                jokercevresi[1] = 17; jokercevresi[2] = 18; jokercevresi[3] = 25; jokercevresi[4] = 30;
                jokercevresi[5] = 29; jokercevresi[6] = 23; break;
            case 25:
                jokercevresi[1] = 17; jokercevresi[2] = 18; jokercevresi[3] = 19; jokercevresi[4] = 30;
                jokercevresi[5] = 24; break;
            case 26:
                jokercevresi[1] = 20; jokercevresi[2] = 21; jokercevresi[3] = 22; jokercevresi[4] = 27;
                jokercevresi[5] = 31; break;
            case 27:
                jokercevresi[1] = 21; jokercevresi[2] = 22; jokercevresi[3] = 28; jokercevresi[4] = 32;
                jokercevresi[5] = 31; jokercevresi[6] = 26; break;
            case 28:
                jokercevresi[1] = 22; jokercevresi[2] = 32; jokercevresi[3] = 31; jokercevresi[4] = 27; break;
            case 29:
                jokercevresi[1] = 23; jokercevresi[2] = 24; jokercevresi[3] = 30; break;
            case 30:
                jokercevresi[1] = 23; jokercevresi[2] = 24; jokercevresi[3] = 25; jokercevresi[4] = 29; break;
            case 31:
                jokercevresi[1] = 26; jokercevresi[2] = 27; jokercevresi[3] = 28; jokercevresi[4] = 32; break;
            case 32:
                jokercevresi[1] = 27; jokercevresi[2] = 28; jokercevresi[3] = 31; break;

        }
    }

    /// <summary>
    /// Same table as jokercevresinibul, written into jokercevresi2a so the joker's neighbour list
    /// survives a nested lookup.
    /// </summary>
    void jokercevresinibul1(int s1)
    {
        switch (s1)
        {
            case 1:
                jokercevresi2a[1] = 2; jokercevresi2a[2] = 6; jokercevresi2a[3] = 5; break;
            case 2:
                jokercevresi2a[1] = 7; jokercevresi2a[2] = 6; jokercevresi2a[3] = 5; jokercevresi2a[4] = 1; break;
            case 3:
                jokercevresi2a[1] = 4; jokercevresi2a[2] = 10; jokercevresi2a[3] = 9; jokercevresi2a[4] = 8; break;
            case 4:
                jokercevresi2a[1] = 10; jokercevresi2a[2] = 9; jokercevresi2a[3] = 3; break;
            case 5:
                jokercevresi2a[1] = 1; jokercevresi2a[2] = 2; jokercevresi2a[3] = 6; jokercevresi2a[4] = 11; break;
            case 6:
                jokercevresi2a[1] = 1; jokercevresi2a[2] = 2; jokercevresi2a[3] = 7; jokercevresi2a[4] = 12;
                jokercevresi2a[5] = 11; jokercevresi2a[6] = 5; break;
            case 7:
                jokercevresi2a[1] = 2; jokercevresi2a[2] = 13; jokercevresi2a[3] = 12; jokercevresi2a[4] = 11; jokercevresi2a[5] = 6; break;
            case 8:
                jokercevresi2a[1] = 3; jokercevresi2a[2] = 9; jokercevresi2a[3] = 16; jokercevresi2a[4] = 15; jokercevresi2a[5] = 14; break;
            case 9:
                jokercevresi2a[1] = 3; jokercevresi2a[2] = 4; jokercevresi2a[3] = 10; jokercevresi2a[4] = 16; jokercevresi2a[5] = 15;
                jokercevresi2a[6] = 8; break;
            case 10:
                jokercevresi2a[1] = 3; jokercevresi2a[2] = 4; jokercevresi2a[3] = 16; jokercevresi2a[4] = 9; break;
            case 11:
                jokercevresi2a[1] = 5; jokercevresi2a[2] = 6; jokercevresi2a[3] = 7; jokercevresi2a[4] = 12;
                jokercevresi2a[5] = 18; jokercevresi2a[6] = 17; break;
            case 12:
                jokercevresi2a[1] = 6; jokercevresi2a[2] = 7; jokercevresi2a[3] = 13; jokercevresi2a[4] = 19; jokercevresi2a[5] = 18;
                jokercevresi2a[6] = 17; jokercevresi2a[7] = 11; break;
            case 13:
                jokercevresi2a[1] = 7; jokercevresi2a[2] = 14; jokercevresi2a[3] = 20; jokercevresi2a[4] = 19; jokercevresi2a[5] = 18;
                jokercevresi2a[6] = 12; break;
            case 14:
                jokercevresi2a[1] = 8; jokercevresi2a[2] = 15; jokercevresi2a[3] = 21; jokercevresi2a[4] = 20;
                jokercevresi2a[5] = 19; jokercevresi2a[6] = 13; break;
            case 15:
                jokercevresi2a[1] = 8; jokercevresi2a[2] = 9; jokercevresi2a[3] = 16; jokercevresi2a[4] = 22; jokercevresi2a[5] = 21;
                jokercevresi2a[6] = 20; jokercevresi2a[7] = 14; break;
            case 16:
                jokercevresi2a[1] = 8; jokercevresi2a[2] = 9; jokercevresi2a[3] = 10; jokercevresi2a[4] = 22; jokercevresi2a[5] = 21;
                jokercevresi2a[6] = 15; break;
            case 17:
                jokercevresi2a[1] = 11; jokercevresi2a[2] = 12; jokercevresi2a[3] = 18; jokercevresi2a[4] = 25; jokercevresi2a[5] = 24;
                jokercevresi2a[6] = 23; break;
            case 18:
                jokercevresi2a[1] = 11; jokercevresi2a[2] = 12; jokercevresi2a[3] = 13; jokercevresi2a[4] = 19;
                jokercevresi2a[5] = 25; jokercevresi2a[6] = 24; jokercevresi2a[7] = 17; break;
            case 19:
                jokercevresi2a[1] = 12; jokercevresi2a[2] = 13; jokercevresi2a[3] = 14; jokercevresi2a[4] = 20; jokercevresi2a[5] = 25;
                jokercevresi2a[6] = 18; break;
            case 20:
                jokercevresi2a[1] = 13; jokercevresi2a[2] = 14; jokercevresi2a[3] = 15; jokercevresi2a[4] = 21; jokercevresi2a[5] = 26;
                jokercevresi2a[6] = 19; break;
            case 21:
                jokercevresi2a[1] = 14; jokercevresi2a[2] = 15; jokercevresi2a[3] = 16; jokercevresi2a[4] = 22; jokercevresi2a[5] = 27;
                jokercevresi2a[6] = 26; jokercevresi2a[7] = 20; break;
            case 22:
                jokercevresi2a[1] = 15; jokercevresi2a[2] = 16; jokercevresi2a[3] = 28;
                jokercevresi2a[4] = 27; jokercevresi2a[5] = 26; jokercevresi2a[6] = 21; break;
            case 23:
                jokercevresi2a[1] = 17; jokercevresi2a[2] = 24; jokercevresi2a[3] = 30; jokercevresi2a[4] = 29; break;
            case 24:
                jokercevresi2a[1] = 17; jokercevresi2a[2] = 18; jokercevresi2a[3] = 25; jokercevresi2a[4] = 30;
                jokercevresi2a[5] = 29; jokercevresi2a[6] = 23; break;
            case 25:
                jokercevresi2a[1] = 17; jokercevresi2a[2] = 18; jokercevresi2a[3] = 19; jokercevresi2a[4] = 30;
                jokercevresi2a[5] = 24; break;
            case 26:
                jokercevresi2a[1] = 20; jokercevresi2a[2] = 21; jokercevresi2a[3] = 22; jokercevresi2a[4] = 27;
                jokercevresi2a[5] = 31; break;
            case 27:
                jokercevresi2a[1] = 21; jokercevresi2a[2] = 22; jokercevresi2a[3] = 28; jokercevresi2a[4] = 32;
                jokercevresi2a[5] = 31; jokercevresi2a[6] = 26; break;
            case 28:
                jokercevresi2a[1] = 22; jokercevresi2a[2] = 32; jokercevresi2a[3] = 31; jokercevresi2a[4] = 27; break;
            case 29:
                jokercevresi2a[1] = 23; jokercevresi2a[2] = 24; jokercevresi2a[3] = 30; break;
            case 30:
                jokercevresi2a[1] = 23; jokercevresi2a[2] = 24; jokercevresi2a[3] = 25; jokercevresi2a[4] = 29; break;
            case 31:
                jokercevresi2a[1] = 26; jokercevresi2a[2] = 27; jokercevresi2a[3] = 28; jokercevresi2a[4] = 32; break;
            case 32:
                jokercevresi2a[1] = 27; jokercevresi2a[2] = 28; jokercevresi2a[3] = 31; break;

        }
    }

    /// <summary>
    /// True when hc2 holds a code in the completed range 31..49.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool buvarmi = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            buvarmi = true;
        }
        return buvarmi;
    }

    /// <summary>
    /// Drops the hc1 piece and adds 10 to hc2. The material index follows the level: 11 takes
    /// mat[7], 21 takes mat[13] and 31 takes mat[19].
    /// </summary>
    void cicegibirlestir()
    {

        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
        hucrekod[hc1] = 0;
        hucrekod[hc2] += 10;

        if (hucrekod[hc2] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[(hucrekod[hc2] % 10) + 6];
        }
        else if (hucrekod[hc2] < 30)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[(hucrekod[hc2] % 10) + 12];
        }
        else if (hucrekod[hc2] < 40)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[(hucrekod[hc2] % 10) + 18];
        }
    }

    /// <summary>
    /// Returns 2 when both cells are jokers, 1 when exactly one is a joker or both codes match, and
    /// 0 otherwise; for example 11 and 21 do not merge. When only hc2 is a joker, it takes hc1's
    /// code and the two object names are swapped, so cicegibirlestir hides the joker and keeps the
    /// moved piece.
    /// </summary>
    int hamleyikontrolet()
    {
        int donecek = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            donecek = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int gecici = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = gecici;
            }
            donecek = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            donecek = 1;
        }
        return donecek;
    }

    /// <summary>
    /// Marks state 2 on each waiting hedef2 slot whose cell is among the completed neighbours with
    /// the right colour.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool bk = false;
        for (int y = 1; y < 9; y++)
        {
            for (int p = 1; p <= hedef2sayi; p++)
            {
                if (jokercevresitamamlanancicek[y] == hedef2[p] && hucrekod[jokercevresitamamlanancicek[y]] % 10 == hedef2kontrol1[p] && hedef2kontrol[p] == 0)
                {
                    hedef2kontrol[p] = 2;
                    bk = true;
                }
            }
        }

        return bk;
    }

    /// <summary>
    /// Packs the completed neighbours from slot 1 and gives each one its target slot by colour.
    /// tamamlananciceksayisi changes only when at least one is found.
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool dvk = false;
        int pr = 1;
        for (int p = 1; p < 9; p++)
        {
            jokercevresitamamlanancicek[p] = 0;
        }
        for (int p = 1; p <= jokerchs; p++)
        {


            if (hucrekod[jokercevresi[p]] > 30 && hucrekod[jokercevresi[p]] < 50)
            {

                dvk = true;
                jokercevresitamamlanancicek[pr] = jokercevresi[p];
                tamamlananciceksayisi = pr;
                pr++;
            }
        }
        if (dvk)
        {
            for (int p = 1; p <= tamamlananciceksayisi; p++)
            {
                dizijokertcy[p] = dizitcy[(hucrekod[jokercevresitamamlanancicek[p]] % 10)];

            }
        }


        return dvk;
    }

    /// <summary>
    /// Zeroes the completed neighbours without counting them, for the path where hedef1yerinegotur
    /// is false.
    /// </summary>
    void jokercevresinihucrekodsifirla()
    {
        for (int p = 1; p <= jokerchs; p++)
        {
            if (hucrekod[jokercevresi[p]] > 30 && hucrekod[jokercevresi[p]] < 50)
            {
                hucrekod[jokercevresi[p]] = 0;
            }
        }
    }

    /// <summary>
    /// Counts each completed neighbour by colour, or all in slot 1 when hedefyeriaynimi is set,
    /// then zeroes its code and plays the matching slot particles.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool evw = false;
        bool evk = false;
        bool eyr = false;
        bool eys = false;

        for (int p = 1; p <= jokerchs; p++)
        {
            if (hucrekod[jokercevresi[p]] > 30 && hucrekod[jokercevresi[p]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    evw = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[(hucrekod[jokercevresi[p]] % 10)]++;
                    if ((hucrekod[jokercevresi[p]] % 10) == 1)
                    {
                        evw = true;
                    }
                    if ((hucrekod[jokercevresi[p]] % 10) == 2)
                    {
                        evk = true;
                    }

                    if ((hucrekod[jokercevresi[p]] % 10) == 3)
                    {
                        eyr = true;
                    }
                    if ((hucrekod[jokercevresi[p]] % 10) == 4)
                    {
                        eys = true;
                    }

                }

                hucrekod[jokercevresi[p]] = 0;

            }

        }
        efekpuantablosunda(evw, evk, eyr, eys);



    }

    /// <summary>
    /// Moves the three table particles onto slots 1..3, plays the flagged ones, and rewrites both
    /// count texts.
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
    /// Packs the joker queue toward slot 1, counts it, and appends every code-100 neighbour of the
    /// current cell. Returns true only if a neighbour was a joker.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool dvk = false;
        int byk = 0;
        for (int p = 1; p <= 15; p++)
        {
            if (jokercevjoker[p] > 0)
            {
                byk++;
                jokercevjoker[byk] = jokercevjoker[p];
            }
        }
        byk = 0;
        for (int p = 1; p < 15; p++)
        {
            if (jokercevjoker[p] > 0)
            {
                byk++;
            }
        }

        for (int p = 1; p < 9; p++)
        {
            if (hucrekod[jokercevresi[p]] == 100)
            {
                byk++;
                jokercevjoker[byk] = jokercevresi[p];

                dvk = true;
            }
        }
        return dvk;
    }

    /// <summary>
    /// Lerps each piece from its current position with a t that grows at 7 per second, so all of
    /// them snap onto their slots once t reaches 1. The first piece's arrival moves drm on.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7;
                buyukluk -= Time.deltaTime * 7;


        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (hedefyeriaynimi)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizitcy[1], hiz);
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizijokertcy[i], hiz);
            }
        }
        if (hedefyeriaynimi)
        {
            if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
            {
                drm++;
            }
        }
        else
        {
            if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1])
            {
                drm++;
            }
        }
    }

    /// <summary>
    /// Staggers the pieces by -i along z so several completed pieces in flight do not draw at the
    /// same depth.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturayar()
    {
        buyukluk = cicekbuyuklugu; hiz = 0;

        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0, 0, (-i));
        }
    }

    /// <summary>
    /// Grows every completed piece together at 11 per second.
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
    /// Shrinks at 9 per second and parks each piece once its scale is 0 or below.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -= Time.deltaTime * 9;

        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000, 1000, 1000);
            }
        }
    }

    /// <summary>
    /// Moves up to jokerchs effect objects from s1 out to its neighbours, over 1 second. The first
    /// one's arrival parks them all and moves drm on.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int p = 1; p <= jokerchs; p++)
        {
            GameObject.Find("jokerefek" + p.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[(jokercevresi[p])], hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[(jokercevresi[1])])
        {
            for (int p = 1; p <= jokerchs; p++)
            {
                GameObject.Find("jokerefek" + p.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            }
            drm++;
        }
    }

    /// <summary>
    /// Looks up s1's neighbours, stacks the matching number of effect objects on s1, parks the rest
    /// of the eight, hides the bursting piece or pieces and plays the burst particle. s2 true hides
    /// both hc1 and hc2 for a two-joker merge.
    /// </summary>
    void ikijokerbirlesti(int s1,bool s2)
    {

        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;

        for (int p = 1; p < 9; p++)
        {
            if (jokercevresi[p] > 0) { jokerchs++; }
        }
        for (int p = 1; p <= jokerchs; p++)
        {
            GameObject.Find("jokerefek" + p.ToString()).transform.position = dizihucrenokta[s1];
        }
        for (int p = jokerchs + 1; p <= 8; p++)
        {
            GameObject.Find("jokerefek" + p.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
        }



        if (s2)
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
    /// Raises every neighbour in 1..49 by one level through
    /// ikijokerbirlesticevredekiyapraksayisiniartir1.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int p = 1; p <= jokerchs; p++)
        {
            if (jokercevresi[p] > 0 && hucrekod[jokercevresi[p]] < 50 && hucrekod[jokercevresi[p]] > 0)
            {
                ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[p]);
            }
        }
    }
    /// <summary>
    /// Adds 10 and picks the material by the same offsets as cicegibirlestir. Codes of 40 and above
    /// keep their current material.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
    {
        hucrekod[s1] += 10;

        if (hucrekod[s1] < 20)
        {

            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[(hucrekod[s1] % 10) + 6];
        }

        else if (hucrekod[s1] < 30)
        {

            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[(hucrekod[s1] % 10) + 12];
        }
        else if (hucrekod[s1] < 40)
        {

            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[(hucrekod[s1] % 10) + 18];
        }

    }

    /// <summary>
    /// Spawns one new piece on a random empty cell in the stage's range, with a random colour or,
    /// now and then, code 100. The piece reuses the object that cell already owns.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int z = 0;
        int x = 0;
        int y = 0;
        // Stage 0 uses all 32 cells, stage 1 cells 23..32, stage 2 cells 17..22 and stage 3 cells
        // 1..16.
        if (bolum == 0) { x = 1; y = 32; }
        else if (bolum == 1) { x = 23; y = 32; }
        else if (bolum == 2) { x = 17; y = 22; }
        else if (bolum == 3) { x = 1; y = 16; }

        for (int q = 0; q <= hs; q++)
        {
            boshucrelerisec[q] = 0;
        }

        for (int p = x; p <= y; p++)
        {
            if (bocekvar)
            {
                if (hucrekod[p] == 0 && hucrebocek[p]==0) { z++; boshucrelerisec[z] = p; }
            }
            else
            {

                if (hucrekod[p] == 0) { z++; boshucrelerisec[z] = p; }
            }
        }

        // A piece is placed only when at least two empty cells are found; with one or none the
        // board stays as it is.
        if (z > 1)
        {
            z = UnityEngine.Random.Range(1, z + 1);

            z = (boshucrelerisec[z]);
            hucrekod[z] = UnityEngine.Random.Range(1, (renksayisi + 1));


            // Half of the spawns roll 2 and advance jokersirasi. Example: the roll that takes it
            // from 3 to 4 turns this spawn into code 100, so about one spawn in eight is a joker.
            switch (UnityEngine.Random.Range(1, 3))
            {
                case 1:
                    break;
                case 2:
                    jokersirasi++;
                    if (jokersirasi % 4 == 0) { hucrekod[z] = 100;}
                    break;
            }


            if (hucrekod[z] == 100)
            {
                GameObject.Find("c" + hucrecicekisimleri[z]).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[z]).GetComponent<Renderer>().material = mat[(hucrekod[z])];
            }
            GameObject.Find("c" + hucrecicekisimleri[z]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);

            // Colours the piece's particle system by its base code; the code 100 spawn gets no
            // case.
            switch (hucrekod[z])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[z].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[z].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255, 0f, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[z].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[z].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[z].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[z].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
                    break;
            }
            GameObject.Find("c" + hucrecicekisimleri[z].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[z].ToString()).transform.position = dizihucrenokta[z];
        }

    }

    /// <summary>
    /// Swaps hc1's data into hc2 and hands hc2's parked object name to hc1, which keeps
    /// hucrecicekisimleri a permutation.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int a = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = a;




    }

    /// <summary>
    /// Moves the named piece from hc1 to hc2 at 11 units of t per second; Lerp clamps at 1, so the
    /// equality check is met exactly.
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
    /// Reverse of the move above, used when the move is refused.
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
    /// Sets the particle colour from code % 10 and plays it only for codes below 20.
    /// </summary>
    void cicekparticlerenkbelirle(int s1) // cicek hareket ettikten sonraki particül rengi
    {
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 255, 0f, 0.6f);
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
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }
    }

    /// <summary>
    /// Finds hc1 by matching hareketlicicek against each cell's object name; exactly one cell
    /// matches, since the names form a permutation. It then maps myonu to the neighbour, with 0 for
    /// no cell, and clears myonu.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int p = 1; p <= hs; p++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[p].ToString())
            {
                hc1 = p;
            }
        }
        // Direction table per cell. For cell 6, direction 1 gives 2, 2 gives 11, 3 gives 7 and 4
        // gives 5; edge cells return 0 for directions that leave the grid.
        switch (hc1)
        {
            case 1:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 5; break;
                    case 3: hc2 = 2; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 2:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 6; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 1; break;
                }
                break;
            case 3:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 9; break;
                    case 3: hc2 = 4; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 4:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 10; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 3; break;
                }
                break;
            case 5:
                switch (myonu)
                {
                    case 1: hc2 = 1; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 6; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 6:
                switch (myonu)
                {
                    case 1: hc2 = 2; break;
                    case 2: hc2 = 11; break;
                    case 3: hc2 = 7; break;
                    case 4: hc2 = 5; break;
                }
                break;
            case 7:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 12; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 6; break;
                }
                break;
            case 8:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 15; break;
                    case 3: hc2 = 9; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 9:
                switch (myonu)
                {
                    case 1: hc2 = 3; break;
                    case 2: hc2 = 16; break;
                    case 3: hc2 = 10; break;
                    case 4: hc2 = 8; break;
                }
                break;
            case 10:
                switch (myonu)
                {
                    case 1: hc2 = 4; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 9; break;
                }
                break;
            case 11:
                switch (myonu)
                {
                    case 1: hc2 = 6; break;
                    case 2: hc2 = 17; break;
                    case 3: hc2 = 12; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 12:
                switch (myonu)
                {
                    case 1: hc2 = 7; break;
                    case 2: hc2 = 18; break;
                    case 3: hc2 = 13; break;
                    case 4: hc2 = 11; break;
                }
                break;
            case 13:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 19; break;
                    case 3: hc2 = 14; break;
                    case 4: hc2 = 12; break;
                }
                break;
            case 14:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 20; break;
                    case 3: hc2 = 15; break;
                    case 4: hc2 = 13; break;
                }
                break;
            case 15:
                switch (myonu)
                {
                    case 1: hc2 = 8; break;
                    case 2: hc2 = 21; break;
                    case 3: hc2 = 16; break;
                    case 4: hc2 = 14; break;
                }
                break;
            case 16:
                switch (myonu)
                {
                    case 1: hc2 = 9; break;
                    case 2: hc2 = 22; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 15; break;
                }
                break;
            case 17:
                switch (myonu)
                {
                    case 1: hc2 = 11; break;
                    case 2: hc2 = 24; break;
                    case 3: hc2 = 18; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 18:
                switch (myonu)
                {
                    case 1: hc2 = 12; break;
                    case 2: hc2 = 25; break;
                    case 3: hc2 = 19; break;
                    case 4: hc2 = 17; break;
                }
                break;
            case 19:
                switch (myonu)
                {
                    case 1: hc2 = 13; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 20; break;
                    case 4: hc2 = 18; break;
                }
                break;
            case 20:
                switch (myonu)
                {
                    case 1: hc2 = 14; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 21; break;
                    case 4: hc2 = 19; break;
                }
                break;
            case 21:
                switch (myonu)
                {
                    case 1: hc2 = 15; break;
                    case 2: hc2 = 26; break;
                    case 3: hc2 = 22; break;
                    case 4: hc2 = 20; break;
                }
                break;
            case 22:
                switch (myonu)
                {
                    case 1: hc2 = 16; break;
                    case 2: hc2 = 27; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 21; break;
                }
                break;
            case 23:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 29; break;
                    case 3: hc2 = 24; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 24:
                switch (myonu)
                {
                    case 1: hc2 = 17; break;
                    case 2: hc2 = 30; break;
                    case 3: hc2 = 25; break;
                    case 4: hc2 = 23; break;
                }
                break;
            case 25:
                switch (myonu)
                {
                    case 1: hc2 = 18; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 24; break;
                }
                break;
            case 26:
                switch (myonu)
                {
                    case 1: hc2 = 21; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 27; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 27:
                switch (myonu)
                {
                    case 1: hc2 = 22; break;
                    case 2: hc2 = 31; break;
                    case 3: hc2 = 28; break;
                    case 4: hc2 = 26; break;
                }
                break;
            case 28:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 32; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 27; break;
                }
                break;
            case 29:
                switch (myonu)
                {
                    case 1: hc2 = 23; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 30; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 30:
                switch (myonu)
                {
                    case 1: hc2 = 24; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 29; break;
                }
                break;
            case 31:
                switch (myonu)
                {
                    case 1: hc2 = 27; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 32; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 32:
                switch (myonu)
                {
                    case 1: hc2 = 28; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 31; break;
                }
                break;
        }  // nereden nereye gideceği  belli oluyor





        myonu = 0;
    }
    /// <summary>
    /// Spends one play when the counter allows it. When the counter drops from maxcansayisi to one
    /// below, canzaman is stamped to start the refill timer. Example: 5 of 5 becomes 4 and stamps
    /// the timer, while 3 becomes 2 and leaves it.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool etmeli = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can = can - 1;
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            // Only the first play spent from full starts the timer; later ones keep the earlier
            // stamp so the refill keeps running.
            if (can == PlayerPrefs.GetInt("maxcansayisi")-1) { PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString()); }
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
            etmeli = false;
        }
        return etmeli;
    }
    /// <summary>
    /// Resets the helper components and shows the table with the current move and goal counts.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level47kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level47kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
    }

    /// <summary>
    /// After the Play and Stop calls, all three particle systems end up stopped and parked at 1000.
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
    /// Rebuilds the board for a new play: goals, counters, cell codes, bocek cells and jokers.
    /// </summary>
    void ciceklerinilkhali()
    {

        // Sets the move count, goal flags, stage 0 and goal type 1, so the hedef2 block below is
        // skipped.
        hamlesayisi = 44;
        hedef1yerinegotur = true;

        hedefyeriaynimi = false;

        bocekvar = true;



        bolum = 0; hangihedef = 1; hedefcs[1] = 4; hedefcs[2] = 4; hedefcs[3] = 3; hedefcs[4] = 4;
        hedeftcs[1] = 0; hedeftcs[2] = 0; hedeftcs[3] = 0; hedeftcs[4] = 0;
        reklam15saniye = true;
        hedef2[1] = 1; hedef2[2] = 8; hedef2[3] = 11; hedef2[4] = 14; hedef2[5] = 27; hedef2[6] = 30;
        hedef2kontrol[1] = 0; hedef2kontrol[2] = 0; hedef2kontrol[3] = 0; hedef2kontrol[4] = 0;
        hedef2kontrol[5] = 0; hedef2kontrol[6] = 0; hedef2kontrol[7] = 0; hedef2kontrol[8] = 0;
        hedef2kontrol1[1] = 1; hedef2kontrol1[2] = 2; hedef2kontrol1[3] = 3; hedef2kontrol1[4] = 3;
        hedef2kontrol1[5] = 1; hedef2kontrol1[6] = 1; hedef2kontrol1[7] = 3; hedef2kontrol1[8] = 2;

        // Places each hedef2 marker on its cell with the background one unit further along z, only
        // for goal type 2.
        if (hangihedef == 2)
        {
            for (int h = 1; h <= hedef2sayi; h++)
            {

                GameObject.Find("hedef2cicek" + h.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2zemincicek" + h.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                GameObject.Find("hedef2cicek" + h.ToString()).transform.position = dizihucrenokta[hedef2[h]];
                GameObject.Find("hedef2zemincicek" + h.ToString()).transform.position = dizihucrenokta[hedef2[h]];
                GameObject.Find("hedef2cicek" + h.ToString()).transform.Translate(0, 0, -1);
                GameObject.Find("hedef2zemincicek" + h.ToString()).transform.Translate(0, 0, 0.5f);
            }


        }

        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        for (int h = 1; h <= hs; h++)
        {
            GameObject.Find("c" + h.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);

        }

        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;


        // Hides and parks every piece and resets the codes, the identity object names and the
        // bocek flags before filling the board.
        for (int h = 1; h <= hs; h++)
        {
            GameObject.Find("c" + h.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + h.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
            hucrekod[h] = 0;
            hucrecicekisimleri[h] = h;
            hucrebocek[h] = 0;
        }

        hucrekod[0] = 0;
        // Random.Range excludes its maximum, so each cell gets 1..renksayisi, which is 1 or 2
        // here.
        for (int h = 1; h <= hs; h++)
        {
            hucrekod[h] = UnityEngine.Random.Range(1, renksayisi + 1);
        }


        // Fixed bocek cells 6..9 and 24..27 get code 0 and object numbers 1..8 in ascending cell
        // order.
        if (bocekvar)
        {

            for (int h = 1; h <= hs; h++)
            {
                hucrebocekisimleri[h] = 0;
            }
            hucrebocek[6] = 1;
            hucrebocek[7] = 1;
            hucrebocek[8] = 1;
            hucrebocek[9] = 1;
            hucrebocek[24] = 1;
            hucrebocek[25] = 1;
            hucrebocek[26] = 1;
            hucrebocek[27] = 1;
            int ksayi1 = 0;
            for (int h = 1; h <= hs; h++)
            {
                if (hucrebocek[h] == 1)
                {
                    hucrekod[h] = 0;
                    ksayi1++;
                    hucrebocekisimleri[h] = ksayi1;
                }
            }

        }

        // Eight fixed cells start as jokers, overriding any random code or bocek cell.
        hucrekod[1] = 100;
        hucrekod[4] = 100;
        hucrekod[29] = 100;
        hucrekod[32] = 100;
        hucrekod[12] = 100;
        hucrekod[15] = 100;
        hucrekod[18] = 100;
        hucrekod[21] = 100;

        // Picks each material by the same level offsets as cicegibirlestir, and shows and places
        // only the cells with a non-zero code.
        for (int h = 1; h <= hs; h++)
        {
            if (hucrekod[h] == 100)
            {
                GameObject.Find("c" + h).GetComponent<Renderer>().material = mat[0];
            }
            else if (hucrekod[h] > 20)
            {
                GameObject.Find("c" + h).GetComponent<Renderer>().material = mat[(hucrekod[h] % 10) + 12];
            }
            else if (hucrekod[h] > 10)
            {
                GameObject.Find("c" + h).GetComponent<Renderer>().material = mat[(hucrekod[h] % 10) + 6];
            }
            else
            {
                GameObject.Find("c" + h).GetComponent<Renderer>().material = mat[hucrekod[h]];
            }




            if (hucrekod[h] > 0 && hucrekod[h] != 9)
            {
                GameObject.Find("c" + h.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + h.ToString()).transform.position = dizihucrenokta[h];
            }
        }

        for (int h = 1; h <= 12; h++)
        {
            GameObject.Find("bocek" + h.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        // Places bocek objects in ascending cell order, which matches the numbering given to
        // hucrebocekisimleri above.
        int ysa = 1;
        for (int h = 1; h <= hs; h++)
        {
            if (hucrebocek[h] == 1)
            {
                GameObject.Find("bocek" + ysa.ToString()).transform.position = dizihucrenokta[h];
                ysa++; ;
            }
        }
        // Stores each hedef2 cell position moved 10 units along -z as the start point for drmh2
        // case 3.
        for (int h = 1; h <= hedef2sayi; h++)
        {
            gecicibaslangicnokta[h] = dizihucrenokta[(hedef2[h])];
            gecicibaslangicnokta[h].z -= 10;
        }
        efekleri1000gotur();
    }


}
