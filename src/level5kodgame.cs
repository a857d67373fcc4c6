/*
 * Runs a 16-cell tile-merge board as a frame-driven state machine. Each Update advances drm by at
 * most one step, then steps the drmbocek1, drmbocek2 and drmh2 machines, and several main cases
 * wait on those. A move begins once myonu turns positive during the input window. The tile named
 * by hareketlicicek then slides to a neighbour cell and fills an empty cell, bounces back, merges
 * with an equal code or a joker (code 100), or fires two jokers that raise their neighbours and
 * chain through the jokercevjoker queue. Each merge adds 10 to a cell code; codes 31..49 count as
 * completed, feed hedeftcs and can remove bocek objects around them, while bocek cells take a turn
 * after counted moves. The cansayisi count and its refill timer live in PlayerPrefs, the class
 * steers the retry, extra-move and level5kodReklam components through their drm, drm1 and reklam
 * fields, and every scene object is looked up by name, so Awake must fill dizihucrenokta and mat
 * before any case reads them.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
public class level5kodgame : MonoBehaviour
{
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi when the out-of-moves window opens; case
    /// 60 of Update puts the camera back there when play resumes.
    /// </summary>
    private Vector3 kameranokta;

    /// <summary>
    /// True while any cell has hucrebocek set. It is recomputed by scanning all hs cells after
    /// bocek removals, and in case 41 it routes a counted move through the bocek turn at 400 before
    /// the move is subtracted.
    /// </summary>
    private bool bocekvar;
    /// <summary>
    /// Step of the bocek check that runs inside tamamlanancicekyerinegit next to drm1; 100 means
    /// finished, which releases drm1 step 8, and that step sets it back to 0.
    /// </summary>
    private int drmbocek;
    /// <summary>
    /// Values 1..5 shrink and remove the bocek objects in the joker's eight neighbour slots. Update
    /// steps it every frame, and the joker cases 3040, 3230, 3250, 315 and 330 wait until it is 0
    /// again.
    /// </summary>
    private int drmbocek1; //bocegin bulundugu hucrenin etrafini inceliyor
    /// <summary>
    /// Values 1..6 send one ball per pair from jokercevresindetamamlanancicekcevresindebocekvarmi
    /// and then remove the target bocek objects; cases 315 and 330 wait until it returns to 0.
    /// </summary>
    private int drmbocek2; //inceleme yapıyor
    /// <summary>
    /// Slot positions indexed by tile color: slots 1 and 2 are read from htc1 and htc2, completed
    /// tiles fly to dizitcy[color], and the effects in efekpuantablosunda are placed at slots 1 and
    /// 2.
    /// </summary>
    private Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera stops: index 0 is the plain start view, 1 to 2 to 3 is the opening pan in
    /// kamerayihareketettir, and 3 to 4 and 4 to 5 are the two section pans.
    /// </summary>
    private Vector3[] dizicamera = new Vector3[7];

    /// <summary>
    /// Needed counts per color; only entries 1 and 2 decide the goal in hedeftamamlandimikontrolet,
    /// and they are shown as the left side of htext1 and htext2.
    /// </summary>
    private int[] hedefcs = new int[5]; //hedeflerin adetleri
    /// <summary>
    /// Grows by one for each completed tile counted, indexed by its color, or by slot 1 when
    /// hedefyeriaynimi is set; the goal is met once it reaches hedefcs in entries 1 and 2.
    /// </summary>
    private int[] hedeftcs = new int[5]; //ulasılan hedeflerin adetleri
                                         //hedef2
    private int[] hedef2 = new int[9]; //hedef 2 yapraklari


    /// <summary>
    /// 0 means not done, 2 means matched with its animation pending in drmh2, 1 means finished;
    /// only entries at 0 can be matched again.
    /// </summary>
    private int[] hedef2kontrol = new int[9]; //hedef2 yaprak tamamlandimi dıye bakiyor
    /// <summary>
    /// Color a hedef2 cell needs: a completed tile on hedef2[k] matches only when its code % 10
    /// equals this entry.
    /// </summary>
    private int[] hedef2kontrol1 = new int[9]; //hedef2 yaprak tipi
                                               //hedef2


    //hedef2
    private Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Normal tile scale; every grow and shrink animation starts from this value or resets the
    /// object to it when it is parked.
    /// </summary>
    private float cicekbuyuklugu = 1.8f;
    //hedef2
    private float h2buyukluk; //hedef2 icin
    /// <summary>
    /// Lerp progress for the drmh2 flight, rising 5 per second, so the flight ends after 0.2
    /// seconds; h2buyukluk above is the scale of the same animation.
    /// </summary>
    private float h2hiz; //hedef2 icin


    /// <summary>
    /// Scale of shrinking bocek objects in drmbocek and drmbocek1, starting at 1 and falling 1.5
    /// per second (about 0.67 seconds); drmbocek also uses it as ball lerp progress before that.
    /// </summary>
    private float hizbocek; //bocegin ufalmasi icin
    /// <summary>
    /// Same two roles for drmbocek2: first the ball lerp progress from 0 to 1, then the falling
    /// bocek scale from 1.
    /// </summary>
    private float hizbocek2; //bocegin ufalmasi icin
    /// <summary>
    /// Board section; ciceklerinilkhali sets it to 0, cases 500 and 502 advance it to 2 and 3
    /// together with the camera, and boshucreyeyenicicekata uses it to choose its cell range.
    /// </summary>
    private int bolum;
    /// <summary>
    /// Step of the opening pan in kamerayihareketettir: 1 pans, 2 holds, 3 pans to the play view.
    /// </summary>
    private int ky = 1; //kamera icin
    /// <summary>
    /// Number of base colors a new tile can get; boshucreyeyenicicekata draws codes from 1 to this
    /// value.
    /// </summary>
    private int renksayisi;

    private int jokersirasi;

    /// <summary>
    /// Cell count: cells are numbered 1..16 in a 4 by 4 grid, row by row, and index 0 stands for no
    /// cell.
    /// </summary>
    private int hs = 16;

    /// <summary>
    /// Count of used hedef2 entries, read from index 1.
    /// </summary>
    private int hedef2sayi = 8;
    /// <summary>
    /// Number of filled entries in jokercevresitamamlanancicek, counted from 1; set by
    /// jokerincevresindetamamlanancicekvarmi and set to 0 in case 320.
    /// </summary>
    private int tamamlananciceksayisi;
    /// <summary>
    /// Number of non-zero entries in jokercevresi. Loops over 1..jokerchs read jokercevresi in
    /// order, so they rely on those entries being packed at the front.
    /// </summary>
    private int jokerchs;
    /// <summary>
    /// Main state of Update. No case handles 0 or 52, so from those values play continues only when
    /// drm is set from outside this class, to 1 to spend a cansayisi and start or to 60 to resume
    /// with extra moves.
    /// </summary>
    public int drm;



    /// <summary>
    /// When true every completed tile goes to slot 1 and counts in hedeftcs[1], whatever its color.
    /// </summary>
    private bool hedefyeriaynimi;
    /// <summary>
    /// Step of tamamlanancicekyerinegit, 1..8; case 16 sets it to 1 before drm 18 starts that
    /// animation.
    /// </summary>
    private int drm1;

    //hedef2icinde
    public int drmh2;

    /// <summary>
    /// World position of each cell, filled in Awake from the start positions of c1..c16; every
    /// slide, bocek move and effect lerps between these points.
    /// </summary>
    private Vector3[] dizihucrenokta = new Vector3[17];


    /// <summary>
    /// Moves left; ciceklerinilkhali sets 20, case 43 and a winning move in
    /// hedeftamamlandimikontrolet each take one off, and at 0 or below the out-of-moves window
    /// opens.
    /// </summary>
    private int hamlesayisi;

    /// <summary>
    /// Set true when case 5 opens the input window and false once a direction arrives in case 6.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Requested direction 1..4: 1 means cell - 4, 2 cell + 4, 3 cell + 1, 4 cell - 1.
    /// hareketlicicekneredennereye consumes it and sets it back to 0, and case 7 clears it when the
    /// move leaves the grid.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the object to move; it is compared with "c" plus hucrecicekisimleri[cell] to find
    /// the start cell hc1.
    /// </summary>
    public string hareketlicicek;

    /// <summary>
    /// Maps a cell to the number of the c object shown there. Moves and joker merges swap these
    /// numbers instead of moving names, so always reach a cell's object through this table;
    /// ciceklerinilkhali starts it as the identity, cell k showing ck.
    /// </summary>
    private int[] hucrecicekisimleri = new int[17];

    /// <summary>
    /// Cell content: 0 empty, 100 joker, otherwise 10 times the merge level plus the color. Codes
    /// 31..49 count as completed, so three merges complete a tile of level 0.
    /// </summary>
    private int[] hucrekod = new int[17];
    /// <summary>
    /// 1 when a bocek sits on the cell; such a cell has code 0, and case 10 sends a moving tile
    /// back from it.
    /// </summary>
    private int[] hucrebocek = new int[17];
    /// <summary>
    /// Number of the bocek object on a cell, 0 when none; objects are found as "bocek" plus this
    /// number.
    /// </summary>
    private int[] hucrebocekisimleri = new int[17];

    /// <summary>
    /// Scratch list of empty candidate cells, filled from index 1, from which
    /// boshucreyeyenicicekata draws.
    /// </summary>
    private int[] boshucrelerisec = new int[17];
    private int can;
    /// <summary>
    /// Scale shared by the completed-tile animations in tamamlanancicekyerinegit and the joker
    /// cases; each grow phase resets it to cicekbuyuklugu first.
    /// </summary>
    private float buyukluk;
    /// <summary>
    /// Slot for the single completed tile: its color, or 1 when hedefyeriaynimi is set.
    /// </summary>
    private int tckodu;

    /// <summary>
    /// Goal type; 2 enables the hedef2 matches and waits on drmh2. ciceklerinilkhali sets it to 1.
    /// </summary>
    private int hangihedef;
    /// <summary>
    /// Counts bocek turns in which the bocek count did not change; on reaching 5 one bocek moves
    /// and it returns to 1.
    /// </summary>
    private int bocekseviye;
    /// <summary>
    /// Queue of joker cells still to fire in a chain, slots 1..15 with 0 as free; case 350 adds to
    /// it and case 321 takes from it.
    /// </summary>
    private int[] jokercevjoker = new int[17];

    /// <summary>
    /// Neighbour cells of the cell last handed to jokercevresinibul, slots 1..8, 0 meaning none.
    /// </summary>
    private int[] jokercevresi = new int[9];
    /// <summary>
    /// Completed cells among those neighbours, packed from index 1.
    /// </summary>
    private int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// Slot position for each entry of jokercevresitamamlanancicek, at the same index.
    /// </summary>
    private Vector3[] dizijokertcy = new Vector3[9];

    /// <summary>
    /// Tile materials: index 0 joker, then six per level, so code level*10 + color uses mat[level*6
    /// + color]. Example: code 23 takes 23 % 10 + 12 = 15, which is 2*6 + 3.
    /// </summary>
    private Material[] mat = new Material[25];
    private Material[] matbocek = new Material[6];

    private Material matx;
    /// <summary>
    /// Start cell of the current move, found from hareketlicicek.
    /// </summary>
    private int hc1;
    /// <summary>
    /// Target cell derived from hc1 and myonu; 0 when the move would leave the grid.
    /// </summary>
    private int hc2;
    /// <summary>
    /// Shared progress value reused by many animations; each case resets it before its animation
    /// starts, so two animations must never use it in the same frames.
    /// </summary>
    private float hiz;
    /// <summary>
    /// Frame counter for fixed waits, for example 91 frames in case 25 and 46 frames in case 51.
    /// </summary>
    private int sayac;
    /// <summary>
    /// Frame counter for the 56-frame effect waits of the joker cases.
    /// </summary>
    private int sayac1;

    /// <summary>
    /// Start points of the hedef2cicek flight in drmh2 step 3, indexed like hedef2.
    /// </summary>
    private Vector3[] gecicibaslangicnokta = new Vector3[10];

    /// <summary>
    /// Set in ciceklerinilkhali and cleared in hamlesifirlandipenceresi, so the extra-move offer
    /// appears only in the first out-of-moves window after the board is rebuilt.
    /// </summary>
    bool reklam15saniye;

    private double fark;
    /// <summary>
    /// Seconds left before the next cansayisi refill, recomputed every frame in case 202.
    /// </summary>
    private double fark1;
    /// <summary>
    /// Seconds needed to regain one cansayisi, read from PlayerPrefs key cansure.
    /// </summary>
    private int sure;
    /// <summary>
    /// Joker cell firing in the current step of the chain.
    /// </summary>
    private int jhucresi;
    /// <summary>
    /// When true completed tiles fly to their slot and are counted there; when false they only
    /// shrink away, and drmh2 counts hedef2 matches instead.
    /// </summary>
    private bool hedef1yerinegotur;
    /// <summary>
    /// Bocek count from the previous bocek turn; case 400 compares it with a fresh count.
    /// </summary>
    private int boceksayisi;

    /// <summary>
    /// Cell the moving bocek leaves.
    /// </summary>
    private int bocekhucre1;
    /// <summary>
    /// Random neighbour cell the moving bocek goes to.
    /// </summary>
    private int bocekhucre2;

    private int[,] jokercevresi2 = new int[9, 9];

    /// <summary>
    /// Start of ball k for drmbocek2: a completed cell beside the joker.
    /// </summary>
    private int[] bocektopnereden = new int[17];
    /// <summary>
    /// End of ball k: the bocek cell it reaches and removes.
    /// </summary>
    private int[] bocektopnereye = new int[17];
    /// <summary>
    /// Neighbours of one completed cell, filled by jokercevresinibul1 for the ball pairs.
    /// </summary>
    private int[] jokercevresi2a = new int[9];

    /// <summary>
    /// Maps the dilsecimi value to a label index; static, so it is built once and shared by every
    /// instance.
    /// </summary>
    private static Dictionary<string, int> dilsirasi;


    /// <summary>
    /// Caches camera stops, the 25 materials and the 16 cell positions, then parks the cell objects
    /// and hides the score texts; drm is not touched, so nothing plays until it is set.
    /// </summary>
    private void Awake()
    {

        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;



        dizicamera[0] = new Vector3(0.33f, -5.10f, -10f);



        dizicamera[1] = new Vector3(0.30f, -11.0f, -10f);
        dizicamera[2] = new Vector3(0.30f, 15.0f, -10f);


        dizicamera[3] = new Vector3(0.30f, -5.00f, -10f);
        dizicamera[4] = new Vector3(0.30f, 2.22f, -10f);


        dizicamera[5] = new Vector3(0.30f, 11.50f, -10f);

        dizicamera[6] = new Vector3(0.30f, 15.0f, -10f);



        // Starts the camera far from the board; case 2 or the opening pan moves it to the play
        // view.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10.0f);


        hamlezamani = false;

        renksayisi = 2;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;
        // The merge code picks materials only by index, so each slot must keep its current source
        // object; the numbers in the object names do not follow the slot order.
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

        // Slot positions are read here and again in case 4 and after each section pan.
        tamamlananciceklerinyerleri();
        for (int k1 = 1; k1 <= hs; k1++)
        {
            // Each cell position is taken from the object's start place before the object is
            // parked at (1000, 1000, 1000), the spot this class uses for anything off-screen.
            dizihucrenokta[k1] = GameObject.Find("c" + k1).transform.position;
            GameObject.Find("c" + k1).transform.position = new Vector3(1000f, 1000f, 1000f);
        }




        // The score board and goal texts stay hidden until case 2 or oyununoynanmasiniayarla shows
        // them.
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;


    }
    private void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
    }
    /// <summary>
    /// Start runs after Awake has copied the template materials into mat, so the materyaller object
    /// can go.
    /// </summary>
    void Start()
    {
        Destroy(GameObject.Find("materyaller"));
    }
    /// <summary>
    /// Plays the opening pan: dizicamera[1] to [2] over 2 seconds, an 11-frame hold, then [2] to
    /// [3] in half a second before drm steps from 3 to 4. Vector3.Lerp clamps t to 1, so the
    /// equality checks turn true once hiz passes 1.
    /// </summary>
    private void kamerayihareketettir()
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
                // The hold is counted in frames, so its length depends on the frame rate.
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
    /// <summary>
    /// Each frame advances drm by at most one case, then steps drmbocek1, drmbocek2 and drmh2; a
    /// case that waits on one of those sees its progress only on later frames.
    /// </summary>
    void Update()
    {
        switch (drm)
        {
            case 1:
                // Spending a cansayisi also rebuilds the board in ciceklerinilkhali; with none
                // left drm goes to the waiting screen at 200.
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

                // bolum 1 plays the opening pan; any other value jumps to the start view and the
                // reset in case 4.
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
                // Resets the state of the extra-move button, the retry button and level5kodReklam
                // before the first input window.
                GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().drm = 0; //arti1hamle
                GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().drm1 = 0; //arti1hamle
                GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm = 0; //tektaroyna
                GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm1 = 0; //tektaroyna
                GameObject.Find("script").GetComponent<level5kodReklam>().reklam = 0; //reklam

                tamamlananciceklerinyerleri();

                drm = 5;
                break;


            case 5: //hamlezamanidir
                hamlezamani = true;
                drm = 6;
                break;
            case 6:
                // This class never raises myonu itself; the move starts on the first frame it is
                // positive.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            case 7:
                // Turns hareketlicicek and myonu into hc1 and hc2; hc2 of 0 means the direction
                // leaves the grid and the input window reopens without counting a move.
                hareketlicicekneredennereye();
                if (hc2 == 0)
                { //yani hareketli bir cicek var ve 4 yonden birine hareket ettirmek istiyor..
                  //ama disari yonlendiriyor bu yuzden duzgun bir hamle yok
                    myonu = 0;
                    drm = 5;
                }
                else
                {
                    drm = 8;
                }

                break;
            case 8:
                //hareketcicekrengidegistir
                cicekparticlerenkbelirle(hc1);
                // Colors both cells' particles by code; codes below 20, including an empty target
                // with code 0, also play them.
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }


                hiz = 0;
                drm = 9;
                // Moves the target cell's object one unit along its own z while the moving tile
                // slides over it; case 10 moves it back.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
                break;
            case 9:
                cicegih1denh2hareketettir();
                break;
            case 10:
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
                // Order matters: a bocek cell also has code 0, so hucrebocek is tested before the
                // empty check, and the tile bounces back instead of entering it.
                if (hucrebocek[hc2] == 1)
                {
                    drm = 35;
                }
                else if (hucrekod[hc2] == 0)
                {
                    drm = 40; //Bir hamle olusuyor
                }
                else
                {
                    drm = 15;
                }






                break;
            case 15:
                // hamleyikontrolet can rewrite hucrekod and hucrecicekisimleri when hc2 is a
                // joker, and it runs twice here. Example: hc1 code 12, hc2 joker: the first run
                // copies 12 into hc2 and returns 1, the second run finds 12 == 12 and again
                // returns 1.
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
                cicegibirlestir();
                // A result in 31..49 completed the tile. Example: 22 + 10 = 32 goes on to the slot
                // animation, while 12 + 10 = 22 ends the move at case 41.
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
                // With hedef2 goals drmh2 starts here when the completed tile sits on a matching
                // cell; case 19 later waits for that animation.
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
                // Stays in 18 until drm1 step 8 sets drm to 19.
                tamamlanancicekyerinegit();
                break;
            case 19:
                // Each section first waits for drmh2 to return to 0 when hangihedef is 2, then
                // checks the section or the overall goal.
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
                // A cleared section advances bolum and pans the camera; the goal check at 24
                // follows the pan.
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
                // Stays in 501 until the pan reaches dizicamera[4] and sets drm to 24.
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
                // On success hedeftamamlandimikontrolet also takes one move off, since this path
                // skips case 43.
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
                sayac++;
                // Holds 91 frames before the end screen.
                if (sayac > 90)
                {
                    drm++;
                }
                break;

            case 26:
                hedeftamamlandi();
                // No case handles 0, so the board stays idle after hedeftamamlandi.
                drm = 0;
                break;

            case 35:
                // Bounce back from hc2 to hc1; case 37 returns to input without counting a move.
                hiz = 0;
                drm = 36;
                break;
            case 36:
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;


            case 40: //harektlicicek>>boshucre
                // Empty target: hc2 takes the moving tile's code and object number, and hc1 keeps
                // the hidden object of hc2.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;

                drm = 41;
                break;

            case 41:
                // With bocek cells present every counted move also gives them a turn at 400, which
                // then continues at 42.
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
                drm = 43;
                break;

            case 43:
                // Counts every finished move that did not win; a winning move is counted in
                // hedeftamamlandimikontrolet.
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
                // After 46 frames the out-of-moves window opens; drm 52 has no case, so play waits
                // there until drm is set from outside this class.
                if (sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }
                break;



            case 60:

                // Resumes after extra moves: the camera returns to the spot saved by
                // hamlesifirlandipenceresi and hamlesayisi is taken from the extra-move
                // component's artipuan.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();

                drm = 5;
                break;

            case 200:
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;

            case 201:
                //tekrar oyna kamerayi verdik
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200.0f, -10.0f);


                // level5kodReklam is switched on while the waiting screen shows.
                GameObject.Find("script").GetComponent<level5kodReklam>().reklam = 1; //reklam
                // Refill interval in seconds; case 202 counts down from it.
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;

            case 202:
                string dakika = "a";
                string saniye = "b";

                // Seconds since canzaman. Formatting Now and parsing it back drops the fraction of
                // a second, so the countdown and the minutes and seconds text stay whole numbers.
                fark1 = ((DateTime.Parse((DateTime.Now).ToString())) - (DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;


                // Turns elapsed time into seconds left until the next refill.
                fark1 = sure - fark1;


                // Once the interval has passed, cansayisinihesapla adds the earned count and case
                // 1 tries to spend one again.
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level5kodReklam>().reklam = 0; //reklam

                    drm = 1;
                }
                else
                {
                    // Example: 125 seconds left gives dakika (125 - 5) / 60 = 2, shown as 02, and
                    // saniye 5, shown as 05, so the text reads 02:05; from 600 seconds on the
                    // minutes already have two digits.
                    if (fark1 >= 600f)
                    {
                        dakika = ((fark1 - (fark1 % 60)) / 60).ToString();
                    }
                    else if (fark1 >= 60)
                    {
                        dakika = "0" + ((fark1 - (fark1 % 60)) / 60).ToString();

                    }
                    else
                    {

                        dakika = "00";
                    }



                    if (fark1 % 60 < 10f)
                    {
                        saniye = "0" + (fark1 % 60).ToString();

                    }
                    else
                    {
                        saniye = (fark1 % 60).ToString();
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika + ":" + saniye;

                }


                break;

            case 300:
                // Empties the chain queue before the first joker pair fires.
                for (int k1 = 1; k1 <= 15; k1++)
                {
                    jokercevjoker[k1] = 0;
                }


                // Hides both joker objects and starts the effects at hc2; the two codes are
                // cleared right after, so neither cell is found later as a joker neighbour.
                ikijokerbirlesti(hc2, true);

                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm = 301;
                break;
            case 301:
                // Stays in 301 until the effects reach the neighbours and drm advances to 302.
                jokerincevresineefekgonder(hc2);
                break;
            case 302:
                // Adds a level to every neighbour tile; with bocek cells present drmbocek1 also
                // starts removing the joker's neighbouring bocek objects.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    drmbocek1 = 1;
                }
                drm = 303;
                break;
            case 303:
                // Resets the scale, then collects neighbours now in 31..49; with none the chain
                // check at 315 follows.
                hiz = 0;
                buyukluk = cicekbuyuklugu;

                //jokerleri bulundugunda cevredeki ciceklere 10 eklendi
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
                // hedef2 matches among the completed neighbours start drmh2 before the tiles are
                // lifted.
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
                // Waits until drmbocek1 has finished, then checks whether the completed neighbours
                // have bocek cells of their own for drmbocek2.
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
                jokercevresindekicicekleriyerinegoturbuyut();
                // Grows from 1.8 at 11 per second, past 6 after about 0.38 seconds.
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }
                break;
            case 306:
                // Without the slot flight the move phase is skipped.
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
                jokercevresindekicicekleriyerinegoturkucut();
                // Shrinks at 9 per second from whatever scale the flight left.
                if (buyukluk < 0)
                {
                    drm = 308;
                }
                break;
            case 308:
                // Either counts the completed neighbours in hedeftcs or just empties their cells.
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
                sayac1++;
                // Effects stay for 56 frames before they are parked.
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 309;
                }
                break;
            case 309:
                // Waits for the hedef2 animation before the chain check.
                if (drmh2 == 0)
                {

                    drm = 315;
                }
                break;
            case 315:
                // Starts the chain only when both bocek machines are idle;
                // jokercevresindejokervarmi appends neighbour jokers to the queue.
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
                // Clears the per-joker lists before the next queued joker fires.
                tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int k1 = 1; k1 < 9; k1++)
                {
                    jokercevresitamamlanancicek[k1] = 0;
                    jokercevresi[k1] = 0;
                }
                drm = 321;
                break;
            case 321:
                // Takes the first queued joker, removes it from the queue and clears its code
                // before firing, so it is not queued again; when all 15 slots are empty the chain
                // ends through 3210 and 19.
                for (int k1 = 1; k1 <= 15; k1++)
                {
                    if (jokercevjoker[k1] > 0)
                    {
                        jhucresi = jokercevjoker[k1];
                        jokercevjoker[k1] = 0;
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi, false);
                        hiz = 0;
                        drm = 322;
                        break;
                    }
                    else
                    {
                        if (k1 == 15)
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
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                // Same steps as 302..330 for a chained joker, except that the drmbocek1 wait
                // happens here in 3230.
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
            case 324:
                hiz = 0;
                buyukluk = cicekbuyuklugu;

                //jokerleri bulundugunda cevredeki ciceklere 10 eklendi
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
                        // Ball pairs are built only after drmbocek1 is idle, so bocek objects it
                        // removes are not targeted again.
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
                if (buyukluk > 6)
                {
                    hiz = 0;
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
                // Ends below -2 rather than 0, so this shrink lasts longer than the one in case
                // 307.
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
                // Waits for drmh2 and both bocek machines before looking for more jokers.
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
                {

                    drm = 350;
                }
                break;
            case 350:
                // Adds each neighbour joker to the first free queue slot in 1..14, then clears
                // later duplicates so a joker fires once. Example: a queue 7, 7, 10 becomes 7, 0,
                // 10, and case 321 skips the 0.
                for (int k1 = 1; k1 <= jokerchs; k1++)
                {
                    if (hucrekod[jokercevresi[k1]] == 100)
                    {
                        for (int int00 = 1; int00 < 15; int00++)
                        {
                            if (jokercevjoker[int00] == 0)
                            {
                                jokercevjoker[int00] = jokercevresi[k1];
                                break;
                            }
                        }
                    }
                }
                for (int int01 = 1; int01 < 15; int01++)
                {
                    for (int int11 = int01 + 1; int11 < 15; int11++)
                    {
                        if (jokercevjoker[int01] == jokercevjoker[int11])
                        {
                            jokercevjoker[int11] = 0;
                        }
                    }
                }
                drm = 320;


                break;
            case 400:
                // boceksf holds the count from the previous bocek turn; an unchanged count means
                // none was removed since then, which raises bocekseviye.
                int boceksf = boceksayisi;
                boceksayisi = 0;
                for (int k1 = 1; k1 <= hs; k1++)
                {
                    if (hucrebocek[k1] == 1)
                    {
                        boceksayisi++;
                    }
                }


                if (boceksf == boceksayisi)
                {
                    bocekseviye++;
                    bocekseviyeRengi();
                }


                // At 5 a bocek moves after a 13-frame pause; otherwise the move is counted at 42.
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
                // Stays here until a free neighbour is drawn; each frame draws a new bocek and a
                // new target.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // Moves the eaten tile one unit along its own z and starts its scale at normal
                // size for the shrink in 405.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                hiz = cicekbuyuklugu;
                drm++;

                break;
            case 405:
                bocekcicegiyesin();
                break;
            case 406:

                // The eaten tile is parked and its scale restored; the bocek object number moves
                // from the old cell to the new one.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f, 1000f, 1000f);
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
                // A bocek that moved resets bocekseviye, and the move is then counted at 42.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
        }


        // drmbocek1 runs every frame beside drm; joker cases start it with 1 and wait for it to
        // return to 0.
        switch (drmbocek1)
        {
            case 1:
                // Looks for any bocek among the eight neighbour slots; with none the machine ends
                // at once.
                bool jasdfj = false;
                for (int k1 = 1; k1 < 9; k1++)
                {
                    if (hucrebocek[jokercevresi[k1]] == 1)
                    {
                        jasdfj = true;
                    }
                }
                if (jasdfj)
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
                // Shrinks all neighbouring bocek objects together, from 1 to 0 in about 0.67
                // seconds.
                hizbocek -= (Time.deltaTime * 1.5f);
                for (int k1 = 1; k1 < 9; k1++)
                {
                    if (hucrebocek[jokercevresi[k1]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[k1]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }


                if (hizbocek <= 0.0f)
                {
                    drmbocek1 = 4;
                }
                break;
            case 4:
                for (int k1 = 1; k1 < 9; k1++)
                {
                    if (hucrebocek[jokercevresi[k1]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[k1]]).transform.position = new Vector3(1000f, 1000f, 1000f);

                    }
                }
                drmbocek1 = 5;
                break;
            case 5:
                for (int k1 = 1; k1 < 9; k1++)
                {
                    if (hucrebocek[jokercevresi[k1]] == 1)
                    {
                        // Clears bocek flags and names, then rescans every cell for bocekvar.
                        hucrebocek[jokercevresi[k1]] = 0;
                        hucrebocekisimleri[jokercevresi[k1]] = 0;

                    }
                }
                bocekvar = false;
                for (int k1 = 1; k1 <= hs; k1++)
                {
                    if (hucrebocek[k1] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek1 = 0;
                break;



        }
        // drmbocek2 moves one ball per pair from completed cells to bocek cells and then removes
        // those bocek objects.
        switch (drmbocek2)
        {
            case 1:
                int bocektopreden1 = 0;
                // Balls are numbered in pair order from 1, so ball n serves the n-th filled pair.
                for (int k1 = 1; k1 < 17; k1++)
                {
                    if (bocektopnereden[k1] > 0)
                    {
                        bocektopreden1++;
                        GameObject.Find("bocektopgonder" + (bocektopreden1)).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + (bocektopreden1)).transform.position = dizihucrenokta[bocektopnereden[k1]];



                    }

                }
                hizbocek2 = 0;
                drmbocek2++;

                break;
            case 2:
                bocektopreden1 = 0;
                hizbocek2 += Time.deltaTime * 1f;
                for (int k1 = 1; k1 < 17; k1++)
                {
                    if (bocektopnereden[k1] > 0)
                    {
                        bocektopreden1++;
                        GameObject.Find("bocektopgonder" + (bocektopreden1)).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[k1]], dizihucrenokta[bocektopnereye[k1]], hizbocek2);
                    }

                }
                // All balls move at the same rate; the phase ends when ball 1 reaches its target,
                // which Lerp reaches at hizbocek2 = 1, after one second.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            case 3:
                for (int k1 = 1; k1 < 17; k1++)
                {
                    GameObject.Find("bocektopgonder" + k1).transform.position = new Vector3(1000f, 1000f, 1000f);
                }

                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                hizbocek2 -= (Time.deltaTime * 1.5f);
                for (int k1 = 1; k1 < 17; k1++)
                {
                    if (bocektopnereye[k1] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[k1]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }
                if (hizbocek2 <= 0.0f)
                {
                    drmbocek2++;
                }

                break;
            case 5:
                for (int k1 = 1; k1 < 17; k1++)
                {
                    // A bocek named by several pairs is removed once: its name is cleared on the
                    // first match and later matches skip it.
                    if (bocektopnereye[k1] > 0 && hucrebocekisimleri[bocektopnereye[k1]] != 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[k1]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        hucrebocek[bocektopnereye[k1]] = 0;
                        hucrebocekisimleri[bocektopnereye[k1]] = 0;
                    }
                }

                drmbocek2 = 6;
                break;
            case 6:
                bocekvar = false;
                for (int k1 = 1; k1 <= hs; k1++)
                {
                    if (hucrebocek[k1] == 1)
                    {
                        bocekvar = true;
                    }
                }
                drmbocek2 = 0;
                break;
        }
        // drmh2 animates hedef2 entries marked 2; cases 19, 309 and 330 wait for it to return to
        // 0.
        switch (drmh2)
        {
            case 1:

                for (int k1 = 1; k1 <= hedef2sayi; k1++)
                {
                    if (hedef2kontrol[k1] == 2)
                    {
                        // The tile on the matched cell is hidden and the cell's own hedef2cicek
                        // object moves 10 units along its z for the animation.
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[k1]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[k1]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + k1).transform.Translate(0f, 0f, 10f);
                        GameObject.Find("hedef2zemincicek" + k1).transform.position = new Vector3(1000f, 1000f, 1000f);
                    }
                }
                h2buyukluk = 1f;
                h2hiz = 0f;
                drmh2 = 2;
                break;
            case 2:
                // Grows from 1 at 9 per second, past 5 after about 0.44 seconds.
                h2buyukluk += Time.deltaTime * 9;
                for (int k1 = 1; k1 <= hedef2sayi; k1++)
                {
                    if (hedef2kontrol[k1] == 2)
                    {
                        GameObject.Find("hedef2cicek" + k1).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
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
                for (int k1 = 1; k1 <= hedef2sayi; k1++)
                {
                    if (hedef2kontrol[k1] == 2)
                    {
                        GameObject.Find("hedef2cicek" + k1).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        // Flies each matched entry to the slot of its required color at 5 per
                        // second while shrinking at 4 per second; the first arrival ends the
                        // phase.
                        GameObject.Find("hedef2cicek" + k1).transform.position = Vector3.Lerp(gecicibaslangicnokta[k1], dizitcy[hedef2kontrol1[k1]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + k1).transform.position == dizitcy[hedef2kontrol1[k1]])
                        {
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4:
                h2buyukluk -= Time.deltaTime * 10;
                for (int k1 = 1; k1 <= hedef2sayi; k1++)
                {
                    if (hedef2kontrol[k1] == 2)
                    {
                        GameObject.Find("hedef2cicek" + k1).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk < 0)
                {
                    h2hiz = 0;
                    drmh2 = 5;
                }
                break;
            case 5:
                bool ustsra = false;
                bool ustsra1 = false;
                bool ustsra2 = false;
                bool ustsra3 = false;
                for (int k1 = 1; k1 <= hedef2sayi; k1++)
                {
                    if (hedef2kontrol[k1] == 2)
                    {
                        // Marks the entry done. hedeftcs grows here only when hedef1yerinegotur is
                        // false; otherwise the tile's own slot flight already counted it.
                        hedef2kontrol[k1] = 1;
                        GameObject.Find("hedef2cicek" + k1).transform.position = new Vector3(1000f, 1000f, 1000f);
                        if (hedef1yerinegotur == false)
                        {
                            hedeftcs[hedef2kontrol1[k1]]++;
                        }
                        switch (hedef2kontrol1[k1])
                        {
                            case 1: ustsra = true; break;
                            case 2: ustsra1 = true; break;
                            case 3: ustsra2 = true; break;
                            case 4: ustsra3 = true; break;
                        }

                    }
                }
                efekpuantablosunda(ustsra, ustsra1, ustsra2, ustsra3);


                sayac = 0;
                drmh2 = 6;
                break;
            case 6:
                sayac++;
                // Effects stay for 56 frames.
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drmh2 = 0;
                }
                break;



        }

    }
    /// <summary>
    /// Counts bocek cells, stores the count in boceksayisi and writes it into htext1.
    /// </summary>
    private void kalanboceksayisiniyazdir()
    {
        boceksayisi = 0;
        for (int k1 = 1; k1 <= hs; k1++)
        {
            if (hucrebocek[k1] == 1)
            {
                boceksayisi++;
            }
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
    }
    /// <summary>
    /// Builds ball pairs for drmbocek2: for each completed neighbour of the joker it reads that
    /// cell's neighbours from jokercevresi2a and records every bocek cell as a target, numbered
    /// from 1. Returns true when at least one pair exists; a bocek beside two completed cells
    /// yields two pairs.
    /// </summary>
    private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool s1 = false;
        int sf = 0;

        // Clears the old pairs first, so drmbocek2 sees only this joker's pairs.
        for (int k1 = 1; k1 < 17; k1++)
        {
            bocektopnereden[k1] = 0;
            bocektopnereye[k1] = 0;
        }


        for (int k1 = 1; k1 <= tamamlananciceksayisi; k1++)
        {


            for (int k21 = 1; k21 < 9; k21++)
            {
                jokercevresi2a[k21] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[k1]);


            for (int k2 = 1; k2 < 9; k2++)
            {
                if (hucrebocek[jokercevresi2a[k2]] == 1)
                {
                    sf++;
                    bocektopnereden[sf] = jokercevresitamamlanancicek[k1];
                    bocektopnereye[sf] = jokercevresi2a[k2];
                    s1 = true;
                }
            }
        }




        return s1;
    }
    private void bocekseviyeRengi()
    {
        for (int k1 = 1; k1 <= 12; k1++)
        {
        }
    }
    /// <summary>
    /// Shrinks the tile under the new bocek cell at 5 per second from 1.8, about 0.36 seconds, then
    /// moves drm on to 406.
    /// </summary>
    private void bocekcicegiyesin()
    {
        hiz -= (Time.deltaTime * 5);
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0)
        {
            drm++;
        }

    }
    /// <summary>
    /// Counts the bocek cells, draws n in 1..count (int Random.Range excludes its upper bound) and
    /// walks to the n-th one. A random neighbour becomes the target; when it already holds a bocek
    /// nothing changes and the caller retries next frame.
    /// </summary>
    private void bocekbaskabirhucreyegitayar()
    {

        int say = 0;
        int k1;
        for (k1 = 1; k1 <= hs; k1++)
        {
            if (hucrebocek[k1] == 1)
            {
                say++;
            }
        }
        k1 = UnityEngine.Random.Range(1, say + 1);
        say = 0;
        for (int k2 = 1; k2 <= hs; k2++)
        {
            if (hucrebocek[k2] == 1)
            {
                say++;
                if (say == k1)
                {
                    bocekhucre1 = k2;
                    break;
                }
            }
        }
        bocegincevresinibul(bocekhucre1);

        if (hucrebocek[bocekhucre2] == 0)
        {
            // The target tile's code is cleared now; its object is removed after the eating
            // animation.
            hucrebocek[bocekhucre2] = 1;
            hucrekod[bocekhucre2] = 0;
            hucrebocek[bocekhucre1] = 0;
            hiz = 0;



            drm++;
        }
    }
    /// <summary>
    /// Slides the bocek object from bocekhucre1 to bocekhucre2 at 5 per second, 0.2 seconds; its
    /// name stays stored on the old cell until case 406.
    /// </summary>
    private void bocekbaskabirhucreyegit()
    {
        hiz += (Time.deltaTime * 5);
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);


        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm++;
        }


    }
    /// <summary>
    /// Collects the neighbours of s1, counts them into jokerchs and draws one of them at random as
    /// bocekhucre2.
    /// </summary>
    private void bocegincevresinibul(int s1)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int k1 = 1; k1 < 9; k1++)
        {
            if (jokercevresi[k1] > 0)
            {
                jokerchs++;
            }
        }
        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];



    }
    /// <summary>
    /// Pans from dizicamera[3] to [4] in half a second, rereads the slot positions, then checks the
    /// goal at 24.
    /// </summary>
    private void kamerabolum1denbolum2ye()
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
    /// Same as the previous pan, from dizicamera[4] to [5].
    /// </summary>
    private void kamerabolum2denbolum3ye()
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
    /// Marks an entry for drmh2 when the completed tile at hc2 stands on a hedef2 cell that is
    /// still at 0 and needs its color. Example: code 33 on hedef2[3] = 11 with required color 3
    /// sets hedef2kontrol[3] to 2.
    /// </summary>
    private bool tamamlanancicekhedef2icindemi()
    {

        bool dep = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int k1 = 1; k1 <= hedef2sayi; k1++)
            {
                if (hc2 == hedef2[k1] && hedef2kontrol[k1] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[k1])
                {
                    hedef2kontrol[k1] = 2;
                    dep = true;
                }
            }
        }

        return dep;
    }
    /// <summary>
    /// Sets three slot positions for sections 1 and 2; any other section keeps the current ones.
    /// </summary>
    private void tamamlanancicekyerinibelirle()
    {
        if (bolum == 1)
        {


            dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
            dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
            dizitcy[3] = new Vector3(-5.87f, -3.30f, -8f);
        }
        else if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.40f, -8f);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
        }

    }
    /// <summary>
    /// Shows the waiting screen when no cansayisi was left: hides the play texts and the extra-move
    /// offer, and shows the retry panel and the cansayisi display.
    /// </summary>
    private void ilkAcilisCanSayisiSifir()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

        efekleri1000gotur();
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
        //tekrar oyna
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;

        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
    }
    /// <summary>
    /// Reverses hamlesifirlandipenceresi after extra moves: shows the play texts with the new
    /// hamlesayisi and hides the retry panel, its button and the cansayisi display.
    /// </summary>
    private void oyunundevamiicinayar()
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
    /// Opens the out-of-moves window: saves the camera for case 60, moves to the retry view, hides
    /// the play texts, shows the panel, the retry label for the chosen language and the cansayisi
    /// count, offers extra moves when reklam15saniye is set, refills from the timer and sets the
    /// retry component's state.
    /// </summary>
    private void hamlesifirlandipenceresi()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

        //tekrar oyna kamerayi verdik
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


        string dilSecim = PlayerPrefs.GetString("dilsecimi");
        if (dilSecim != null)
        {
            // Built on first use; a dilsecimi value not in the map keeps the default label.
            if (dilsirasi == null)
            {
                var dictionary = new Dictionary<string, int>(5);
                dictionary.Add("ingilizce", 0);
                dictionary.Add("isponyalca", 1);
                dictionary.Add("almanca", 2);
                dictionary.Add("cince", 3);
                dictionary.Add("rusca", 4);
                dilsirasi = dictionary;
            }

            int value;
            if (dilsirasi.TryGetValue(dilSecim, out value))
            {
                switch (value)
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
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重播";
                        break;
                    case 4:
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторите";
                        break;
                }
            }



        }
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = (PlayerPrefs.GetInt("cansayisi")).ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
        // reklam15saniye picks which of the two buttons gets drm1 = 1, and it is cleared so the
        // next window after this rebuild offers only retry.
        if (reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().drm1 = 1; //arti1hamle

            GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm1 = 0; //tektaroyna

        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm1 = 1; //tektaroyna
        }
        reklam15saniye = false;




        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
        // Refills from the timer before choosing the retry component's state: 1 when none are
        // left, 50 otherwise.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {

            GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm = 1; //tektaroyna
        }
        else
        {

            GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm = 50; //tektaroyna
        }
    }
    /// <summary>
    /// Adds cansayisi earned since canzaman while below maxcansayisi. Whole intervals of cansure
    /// seconds are added and canzaman moves to now minus the leftover seconds, so partial progress
    /// carries over. Example: cansure 600 and 1500 seconds elapsed give 300 left over and two more,
    /// with canzaman set 300 seconds back; the sum is capped at maxcansayisi.
    /// </summary>
    private void cansayisinihesapla()
    {
        int maxcan;

        maxcan = PlayerPrefs.GetInt("maxcansayisi");

        sure = PlayerPrefs.GetInt("cansure");

        double tmpForTimer;
        double tmpForTimer1=0;

        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {

            tmpForTimer = ((DateTime.Parse((DateTime.Now).ToString())) - (DateTime.Parse(PlayerPrefs.GetString("canzaman")))).TotalSeconds;
            tmpForTimer1 = tmpForTimer % (sure);
            tmpForTimer -= tmpForTimer1;
            tmpForTimer /= sure;
            if (tmpForTimer >= 1)
            {


                PlayerPrefs.SetString("canzaman", (DateTime.Now).AddSeconds(-(int)tmpForTimer1).ToString());
                tmpForTimer += PlayerPrefs.GetInt("cansayisi");
                if (tmpForTimer > maxcan)
                {
                    tmpForTimer = maxcan;
                }
                PlayerPrefs.SetInt("cansayisi", (int)tmpForTimer);
            }
        }




    }
    /// <summary>
    /// Shows the end screen: moves the camera to its view, destroys the board and effect objects,
    /// enables the hedeftamamlandi panels and the ileributonu button and plays the starileri
    /// particles.
    /// </summary>
    private void hedeftamamlandi()
    {
        GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10.0f);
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
    private bool bolum1kontrolet()
    {
        bool dep = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            dep = true;
        }
        return dep;
    }
    private bool bolum2kontrolet()
    {
        bool dep = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            dep = true;
        }
        return dep;
    }
    /// <summary>
    /// True when hedeftcs has reached hedefcs in entries 1 and 2; entries 3 and 4 are not checked.
    /// With hedefcs 1 and 1, one completed tile of color 1 and one of color 2 meet it, and a true
    /// result also takes the winning move off hamlesayisi.
    /// </summary>
    private bool hedeftamamlandimikontrolet()
    {
        bool dep = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
        {
            dep = true;
        }
        if (dep)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return dep;
    }
    /// <summary>
    /// Animates one completed tile at hc2 in drm1 steps: lift and grow, optional flight to
    /// dizitcy[tckodu] while shrinking, final shrink and park, then the count, effects and a
    /// 56-frame wait. In the same frames drmbocek looks for bocek cells around hc2 and removes
    /// them, and step 8 waits for drmbocek to reach 100 before drm goes to 19.
    /// </summary>
    private void tamamlanancicekyerinegit()
    {

        switch (drm1)
        {
            case 1:
                // The code is read before it is cleared; its color picks the slot.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Lowers the tile's z by 8 for the animation; step 5 parks it and restores its
                // scale.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, (GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8f));
                if (hedefyeriaynimi)
                {
                    tckodu = 1;
                }

                drmbocek = 1;
                drm1++;
                break;
            case 2:
                buyukluk += Time.deltaTime * 11;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                // Grows from 1.8 at 11 per second, past 4 after about 0.2 seconds.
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
                    hiz += Time.deltaTime * 5;
                    buyukluk -= Time.deltaTime * 4;
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                    // Lerps from the cell position to the slot at 5 per second, 0.2 seconds, while
                    // the scale drops 4 per second.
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
                buyukluk -= Time.deltaTime * 8;
                // Shrinks at 8 per second; at 0 the object is parked with normal scale, so the
                // cell table can show it again later.
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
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

                // Counts the tile; the flag for its slot plays the matching effect and the score
                // texts are rewritten.
                hedeftcs[tckodu]++;
                bool esasdassa = false;
                bool esasdassa1 = false;
                bool esasdassa2 = false;
                bool esasdassa3 = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
                if (tckodu == 1)
                {
                    esasdassa = true;
                }
                else if (tckodu == 2)
                {
                    esasdassa1 = true;
                }
                if (tckodu == 3)
                {
                    esasdassa2 = true;
                }
                if (tckodu == 4)
                {
                    esasdassa3 = true;
                }
                efekpuantablosunda(esasdassa, esasdassa1, esasdassa2, esasdassa3);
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
                // Releases drm only after the bocek check has finished.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }

        switch (drmbocek)
        {
            case 1:
                // Collects hc2's neighbours and counts them; a bocek among them sends balls from
                // hc2 to each bocek cell, then those bocek objects shrink and are removed.
                jokercevresinisifirla();
                drmbocek = 2;
                break;
            case 2:
                jokercevresinibul(hc2);
                drmbocek = 3;
                break;
            case 3:

                jokerchs = 0;
                bool jkdsfa = false;
                for (int k1 = 1; k1 < 9; k1++)
                {
                    if (hucrebocek[jokercevresi[k1]] == 1)
                    {
                        jkdsfa = true;
                    }
                    if (jokercevresi[k1] > 0)
                    {
                        jokerchs++;
                    }
                }
                if (jkdsfa)
                {
                    drmbocek = 4;
                }
                else
                {
                    drmbocek = 20;
                }


                break;
            case 4:



                int bocektopreden = 0;
                // Balls are numbered per bocek cell in neighbour order, so ball 1 belongs to the
                // first bocek neighbour.
                for (int k1 = 1; k1 <= jokerchs; k1++)
                {

                    if (hucrebocek[jokercevresi[k1]] == 1)
                    {
                        bocektopreden++;
                        GameObject.Find("bocektop" + bocektopreden).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:

                hizbocek += Time.deltaTime;


                int bocektoplama = 0;
                int grebocek = 0;
                int grebocek1 = 1;
                for (int k1 = 1; k1 <= jokerchs; k1++)
                {

                    if (hucrebocek[jokercevresi[k1]] == 1)
                    {
                        bocektoplama++;
                        GameObject.Find("bocektop" + bocektoplama).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[k1]], hizbocek);
                        if (grebocek == 0)
                        {
                            grebocek = jokercevresi[k1];
                            grebocek1 = bocektoplama;
                        }
                    }
                }
                // The phase ends when the first bocek's ball arrives; all balls move at 1 per
                // second, one second in all.
                if (GameObject.Find("bocektop" + grebocek1).transform.position == dizihucrenokta[grebocek])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
                for (int k1 = 1; k1 <= jokerchs; k1++)
                {
                    GameObject.Find("bocektop" + k1).transform.position = new Vector3(1000f, 1000f, 1000f);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            case 5:
                hizbocek -= (Time.deltaTime * 1.5f);
                for (int k1 = 1; k1 < 9; k1++)
                {
                    // Each neighbour's bocek object is found through its name number in
                    // hucrebocekisimleri.
                    if (hucrebocekisimleri[jokercevresi[k1]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[k1]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0.0f)
                {
                    drmbocek = 6;
                }
                break;
            case 6:
                for (int k1 = 1; k1 < 9; k1++)
                {
                    if (hucrebocekisimleri[jokercevresi[k1]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[k1]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[k1]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    }
                }
                for (int k1 = 1; k1 < 9; k1++)
                {
                    if (hucrebocek[jokercevresi[k1]] == 1)
                    {
                        hucrebocek[jokercevresi[k1]] = 0;
                    }
                }
                drmbocek = 8;
                break;
            case 8:
                // Rescans every cell so bocekvar matches the board after removal.
                bocekvar = false;
                for (int k1 = 1; k1 <= hs; k1++)
                {
                    if (hucrebocek[k1] == 1)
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
    /// <summary>
    /// Empties neighbour slots 1..8 before jokercevresinibul is called.
    /// </summary>
    private void jokercevresinisifirla()
    {
        for (int k1 = 1; k1 < 9; k1++)
        {
            jokercevresi[k1] = 0;
        }
    }
    private void jokercevresinibul(int s1)
    {
    }
    private void jokercevresinibul1(int s1)
    {
    }
    /// <summary>
    /// True when hc2 holds a completed code, 31..49.
    /// </summary>
    private bool tamamlanancicekvarmi()
    {
        bool dep = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            dep = true;
        }
        return dep;
    }
    /// <summary>
    /// Merges hc1 into hc2: parks hc1's object, clears its code and raises hc2 by one level. The
    /// material is color plus 6 per level: code 12 uses mat[8], 22 mat[14], 32 mat[20]; codes 40
    /// and above keep their material.
    /// </summary>
    private void cicegibirlestir()
    {
        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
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
    /// Returns 2 when both cells are jokers, 1 when a merge can happen and 0 otherwise. A joker at
    /// hc2 takes hc1's code and the object numbers swap, so the moving tile's object ends on hc2
    /// and the joker's object on hc1, where cicegibirlestir parks it; a joker at hc1 needs no
    /// change, since hc2 keeps its code and gains a level.
    /// </summary>
    private int hamleyikontrolet()
    {
        int dep = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            dep = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];

                int dep1 = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = dep1;
            }

            dep = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            dep = 1;
        }

        return dep;
    }

    /// <summary>
    /// Same match as tamamlanancicekhedef2icindemi, applied to every completed neighbour of a
    /// joker.
    /// </summary>
    private bool tamamlananciceklerhedef2icindemi()
    {

        bool dnp = false;
        for (int k1 = 1; k1 < 9; k1++)
        {
            for (int k2 = 1; k2 <= hedef2sayi; k2++)
            {
                if (jokercevresitamamlanancicek[k1] == hedef2[k2] && hucrekod[jokercevresitamamlanancicek[k1]] % 10 == hedef2kontrol1[k2] && hedef2kontrol[k2] == 0)
                {
                    hedef2kontrol[k2] = 2;
                    dnp = true;
                }
            }
        }

        return dnp;
    }
    /// <summary>
    /// Packs the joker's completed neighbours into jokercevresitamamlanancicek from 1, sets
    /// tamamlananciceksayisi and gives each the slot of its color in dizijokertcy. Example:
    /// neighbours 3 with code 31 and 7 with code 32 fill entries 1 and 2 with targets dizitcy[1]
    /// and dizitcy[2].
    /// </summary>
    private bool jokerincevresindetamamlanancicekvarmi()
    {
        bool dep = false;
        int say = 1;
        for (int k1 = 1; k1 < 9; k1++)
        {
            jokercevresitamamlanancicek[k1] = 0;
        }
        for (int k1 = 1; k1 <= jokerchs; k1++)
        {
            if (hucrekod[jokercevresi[k1]] > 30 && hucrekod[jokercevresi[k1]] < 50)
            {
                dep = true;
                jokercevresitamamlanancicek[say] = jokercevresi[k1];


                tamamlananciceksayisi = say;
                say++;
            }
        }
        if (dep)
        {
            for (int k1 = 1; k1 <= tamamlananciceksayisi; k1++)
            {
                dizijokertcy[k1] = dizitcy[hucrekod[jokercevresitamamlanancicek[k1]] % 10];
            }
        }
        return dep;
    }
    /// <summary>
    /// Empties completed neighbour cells when they do not fly to a slot, so they are not counted.
    /// </summary>
    private void jokercevresinihucrekodsifirla()
    {
        for (int k1 = 1; k1 <= jokerchs; k1++)
        {
            if (hucrekod[jokercevresi[k1]] > 30 && hucrekod[jokercevresi[k1]] < 50)
            {
                hucrekod[jokercevresi[k1]] = 0;
            }
        }
    }
    /// <summary>
    /// Adds each completed neighbour to hedeftcs by color, or to slot 1 when hedefyeriaynimi is
    /// set, clears its cell and plays the effects for the colors seen.
    /// </summary>
    private void jokercevresindekitamamlanancicekleriyaz()
    {
        bool dep = false;
        bool dep1 = false;
        bool dep2 = false;
        bool dep3 = false;
        for (int k1 = 1; k1 <= jokerchs; k1++)
        {
            if (hucrekod[jokercevresi[k1]] > 30 && hucrekod[jokercevresi[k1]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    dep = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[k1]] % 10]++;
                    if (hucrekod[jokercevresi[k1]] % 10 == 1)
                    {
                        dep = true;
                    }
                    else if (hucrekod[jokercevresi[k1]] % 10 == 2)
                    {
                        dep1 = true;
                    }
                    if (hucrekod[jokercevresi[k1]] % 10 == 3)
                    {
                        dep2 = true;
                    }
                    if (hucrekod[jokercevresi[k1]] % 10 == 4)
                    {
                        dep3 = true;
                    }
                }

                hucrekod[jokercevresi[k1]] = 0;
            }
        }
        efekpuantablosunda(dep, dep1, dep2, dep3);




    }
    /// <summary>
    /// Moves the two effects to slots 1 and 2, plays those whose flag is set and rewrites the texts
    /// as needed/reached, for example 1/0; efek3 and efek4 change nothing here.
    /// </summary>
    private void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
    {
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];

        if (efek1)
        {
            GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        }
        if (efek2)
        {
            GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
    }
    /// <summary>
    /// Compacts the chain queue to the front, counts its entries in 1..14, then appends every joker
    /// among jokercevresi after them. Returns true only when the current neighbours include a
    /// joker; queued jokers alone leave it false.
    /// </summary>
    private bool jokercevresindejokervarmi()
    {
        bool dep = false;
        int say = 0;

        for (int k1 = 1; k1 <= 15; k1++)
        {

            if (jokercevjoker[k1] > 0)
            {
                say++;
                jokercevjoker[say] = jokercevjoker[k1];
            }
        }
        say = 0;
        for (int k1 = 1; k1 < 15; k1++)
        {
            if (jokercevjoker[k1] > 0)
            {
                say++;
            }
        }

        for (int k1 = 1; k1 < 9; k1++)
        {
            if (hucrekod[jokercevresi[k1]] == 100)
            {
                say++;
                jokercevjoker[say] = jokercevresi[k1];
                dep = true;
            }
        }
        return dep;
    }
    /// <summary>
    /// Moves each completed neighbour toward its slot, or slot 1 when hedefyeriaynimi is set,
    /// lerping from its current position with t rising 7 per second, so the gap shrinks faster each
    /// frame and closes once t reaches 1 after about 0.14 seconds. Only the first tile's arrival is
    /// tested before drm advances.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturhareket()
    {

        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
        for (int k1 = 1; k1 <= tamamlananciceksayisi; k1++)
        {

            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[k1]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (hedefyeriaynimi == false)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[k1]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[k1]]).transform.position, dizijokertcy[k1], hiz);
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[k1]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[k1]]).transform.position, dizitcy[1], hiz);
            }
        }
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
    /// Resets scale and progress and moves tile k back by k along its own z, giving each lifted
    /// tile a different depth.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturayar()
    {

        buyukluk = cicekbuyuklugu;
        hiz = 0;
        for (int k1 = 1; k1 <= tamamlananciceksayisi; k1++)
        {

            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[k1]]).transform.Translate(0f, 0f, (-k1));
        }

    }
    /// <summary>
    /// Grows all completed neighbours together at 11 per second.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk += Time.deltaTime * 11;

        for (int k1 = 1; k1 <= tamamlananciceksayisi; k1++)
        {

            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[k1]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }
    /// <summary>
    /// Shrinks at 9 per second and parks each tile once the scale is 0 or below.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturkucut()
    {

        buyukluk -= Time.deltaTime * 9;
        for (int k1 = 1; k1 <= tamamlananciceksayisi; k1++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[k1]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[k1]]).transform.position = new Vector3(1000f, 1000f, 1000f);
            }
        }
    }
    /// <summary>
    /// Moves one effect per neighbour from s1 toward its neighbour at 1 per second; when effect 1
    /// arrives all of them are parked and drm advances.
    /// </summary>
    private void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int k1 = 1; k1 <= jokerchs; k1++)
        {
            GameObject.Find("jokerefek" + k1).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[k1]], hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int k1 = 1; k1 <= jokerchs; k1++)
            {
                GameObject.Find("jokerefek" + k1).transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            drm++;
        }
    }
    /// <summary>
    /// Fires a joker at s1: collects its neighbours, puts one effect per neighbour at s1 and parks
    /// the rest of the eight, hides the tile objects and plays the merge particle at s1. s2 true
    /// hides both cells of the move, false only s1.
    /// </summary>
    private void ikijokerbirlesti(int s1, bool s2)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int k1 = 1; k1 < 9; k1++)
        {
            if (jokercevresi[k1] > 0)
            {
                jokerchs++;
            }
        }

        for (int k1 = 1; k1 <= jokerchs; k1++)
        {
            GameObject.Find("jokerefek" + k1).transform.position = dizihucrenokta[s1];
        }
        for (int k1 = jokerchs + 1; k1 <= 8; k1++)
        {
            GameObject.Find("jokerefek" + k1).transform.position = new Vector3(1000f, 1000f, 1000f);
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
    /// Raises every neighbour with a code from 1 to 49 by one level; empty cells and jokers are
    /// skipped. Example: 21 becomes 31, a completed tile with mat[19].
    /// </summary>
    private void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int k1 = 1; k1 <= jokerchs; k1++)
        {
            if (jokercevresi[k1] > 0 && hucrekod[jokercevresi[k1]] < 50 && hucrekod[jokercevresi[k1]] > 0)
            {
                ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[k1]);
            }
        }
    }
    /// <summary>
    /// Uses the same level-to-material rule as cicegibirlestir.
    /// </summary>
    private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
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
    /// Places one tile of a random base color in a random empty cell of the current section,
    /// skipping bocek cells while bocekvar is true; bolum 0 uses cells 1..hs. A tile is placed only
    /// when more than one candidate exists.
    /// </summary>
    private void boshucreyeyenicicekata()
    {
        int say;
        int say1 = 0;
        say = 0;
        int denge = 0;
        int denge1 = 0;

        if (bolum == 0)
        {
            denge = 1;
            denge1 = hs;
        }
        else if (bolum == 1)
        {
            denge = 23;
            denge1 = hs;
        }
        else if (bolum == 2)
        {
            denge = 17;
            denge1 = 22;
        }
        else if (bolum == 3)
        {
            denge = 1;
            denge1 = 16;
        }

        for (int k1 = 0; k1 <= hs; k1++)
        {
            boshucrelerisec[k1] = 0;
        }

        for (int k1 = denge; k1 <= denge1; k1++)
        {
            if (bocekvar == false)
            {
                if (hucrekod[k1] == 0)
                {
                    say++;
                    boshucrelerisec[say] = k1;
                }
            }
            else
            {
                if (hucrekod[k1] == 0 && hucrebocek[k1] == 0)
                {
                    say++;
                    boshucrelerisec[say] = k1;
                }
            }

        }


        if (say > 1)
        {
            // int Random.Range excludes its upper bound, so this picks 1..say; the color is drawn
            // the same way from 1..renksayisi.
            say = UnityEngine.Random.Range(1, say + 1);
            say = boshucrelerisec[say];
            hucrekod[say] = UnityEngine.Random.Range(1, renksayisi + 1);
            GameObject.Find("c" + hucrecicekisimleri[say]).GetComponent<Renderer>().material = mat[hucrekod[say]];
            GameObject.Find("c" + hucrecicekisimleri[say]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
            switch (hucrekod[say])
            {
                case 1: GameObject.Find("c" + hucrecicekisimleri[say].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f); break;
                case 2: GameObject.Find("c" + hucrecicekisimleri[say].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f); break;
                case 3: GameObject.Find("c" + hucrecicekisimleri[say].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f); break;
                case 4: GameObject.Find("c" + hucrecicekisimleri[say].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f); break;
                case 5: GameObject.Find("c" + hucrecicekisimleri[say].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f); break;
                case 6: GameObject.Find("c" + hucrecicekisimleri[say].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f); break;
            }
            GameObject.Find("c" + hucrecicekisimleri[say].ToString()).GetComponent<MeshRenderer>().enabled = true;

            GameObject.Find("c" + hucrecicekisimleri[say].ToString()).transform.position = dizihucrenokta[say];
        }
    }
    /// <summary>
    /// Swaps the moving tile into the empty cell: hc2 takes hc1's code and object number, hc1
    /// becomes empty and keeps hc2's hidden object, so the table stays a one-to-one mapping of
    /// cells to objects.
    /// </summary>
    private void haraketlicicekbilgileriniboshucreyetasi()
    {

        int say;
        say = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = say;
    }
    /// <summary>
    /// Slides the moving object from hc1 to hc2 at 11 per second, about 0.09 seconds.
    /// </summary>
    private void cicegih1denh2hareketettir()
    {
        hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
        {
            drm++;
        }


    }
    /// <summary>
    /// Slides it back from hc2 to hc1 at the same rate.
    /// </summary>
    private void cicegih2denh1hareketettir()
    {

        hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
        {

            drm++;
        }

    }
    /// <summary>
    /// Colors the cell's particles by code % 10 and plays them for codes below 20; higher codes
    /// only change color.
    /// </summary>
    private void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f); break;
            case 2: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f); break;
            case 3: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f); break;
            case 4: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f); break;
            case 5: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f); break;
            case 6: GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f); break;
        }
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }
    }
    /// <summary>
    /// Finds hc1 as the cell whose object name equals hareketlicicek, then takes hc2 from a fixed 4
    /// by 4 table: direction 1 gives hc1 - 4, 2 gives hc1 + 4, 3 gives hc1 + 1 and 4 gives hc1 - 1,
    /// with 0 where that leaves the grid. Example: cell 8 with direction 3 is on the edge and gets
    /// 0; with direction 2 it gets 12.
    /// </summary>
    private void hareketlicicekneredennereye()
    {
        // If no cell matches, hc1 keeps its previous value.
        for (int k1 = 1; k1 <= hs; k1++)
        {
            if (hareketlicicek == ("c" + hucrecicekisimleri[k1]))
            {
                hc1 = k1;
            }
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

                        hc2 = 5;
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

                        hc2 = 6;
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

                        hc2 = 7;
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

                        hc2 = 8;
                        break;
                    case 3:

                        hc2 = 0;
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

                        hc2 = 1;
                        break;
                    case 2:

                        hc2 = 9;
                        break;
                    case 3:

                        hc2 = 6;
                        break;
                    case 4:

                        hc2 = 0;
                        break;
                }
                break;
            case 6:
                switch (myonu)
                {
                    case 1:

                        hc2 = 2;
                        break;
                    case 2:

                        hc2 = 10;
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

                        hc2 = 3;
                        break;
                    case 2:

                        hc2 = 11;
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

                        hc2 = 4;
                        break;
                    case 2:

                        hc2 = 12;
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

                        hc2 = 5;
                        break;
                    case 2:

                        hc2 = 13;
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

                        hc2 = 6;
                        break;
                    case 2:

                        hc2 = 14;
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

                        hc2 = 7;
                        break;
                    case 2:

                        hc2 = 15;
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

                        hc2 = 8;
                        break;
                    case 2:

                        hc2 = 16;
                        break;
                    case 3:

                        hc2 = 0;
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

                        hc2 = 9;
                        break;
                    case 2:

                        hc2 = 0;
                        break;
                    case 3:

                        hc2 = 14;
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

                        hc2 = 10;
                        break;
                    case 2:

                        hc2 = 0;
                        break;
                    case 3:

                        hc2 = 15;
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

                        hc2 = 11;
                        break;
                    case 2:

                        hc2 = 0;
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

                        hc2 = 12;
                        break;
                    case 2:

                        hc2 = 0;
                        break;
                    case 3:

                        hc2 = 0;
                        break;
                    case 4:

                        hc2 = 15;
                        break;
                }
                break;
        }
        // Consumes the input so the next window waits for a new direction.
        myonu = 0;
    }
    /// <summary>
    /// Spends one cansayisi and, when one was available, rebuilds the board and texts and returns
    /// true; at 0 nothing is saved and it returns false. The refill timer starts only when the
    /// count drops from full: with maxcansayisi 5, going from 5 to 4 stores the current time in
    /// canzaman.
    /// </summary>
    private bool cansayisinibirAzalt()
    {
        bool durum = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can--;
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            if (can == (PlayerPrefs.GetInt("maxcansayisi") - 1))
            {
                PlayerPrefs.SetString("canzaman", (DateTime.Now).ToString());
            }
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
            durum = false;
        }
        return durum;
    }
    /// <summary>
    /// Resets the retry, extra-move and level5kodReklam states and shows the play texts with the
    /// current counts.
    /// </summary>
    private void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().drm = 0; //arti1hamle
        GameObject.Find("arti1hamle").GetComponent<level5kodartihamlekazanbutonu>().drm1 = 0; //arti1hamle
        GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm = 0; //tektaroyna
        GameObject.Find("Tekraroyna").GetComponent<level5kodtektaroyna>().drm1 = 0; //tektaroyna
        GameObject.Find("script").GetComponent<level5kodReklam>().reklam = 0; //reklam
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
    }
    /// <summary>
    /// Parks both effects and leaves them stopped, since the last calls are Stop.
    /// </summary>
    private void efekleri1000gotur()
    {
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
    }
    /// <summary>
    /// Resets all play state for a new attempt: 20 moves, goal counts, hedef2 data, bocek and
    /// animation states, then lays out the fixed start board and shows each tile at its cell.
    /// </summary>
    void ciceklerinilkhali()
    {
        hamlesayisi = 20;

        hedef1yerinegotur = true;
        hedefyeriaynimi = false;
        bocekvar = false;
        bolum = 0;
        hangihedef = 1;
        // The goal needs one completed tile of color 1 and one of color 2;
        // hedeftamamlandimikontrolet reads only these two entries.
        hedefcs[1] = 1;
        hedefcs[2] = 1;
        hedefcs[3] = 6;
        hedefcs[4] = 4;
        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;

        reklam15saniye = true;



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
            for (int k1 = 1; k1 <= hedef2sayi; k1++)
            {
                GameObject.Find("hedef2cicek" + k1).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                GameObject.Find("hedef2zemincicek" + k1).transform.localScale = new Vector3(0.8f, 0.8f, 1f);
                GameObject.Find("hedef2cicek" + k1).transform.position = dizihucrenokta[hedef2[k1]];
                GameObject.Find("hedef2zemincicek" + k1).transform.position = dizihucrenokta[hedef2[k1]];
                GameObject.Find("hedef2cicek" + k1).transform.Translate(0, 0, -1f);
                GameObject.Find("hedef2zemincicek" + k1).transform.Translate(0, 0, 0.5f);
            }
        }
        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        for (int k1 = 1; k1 <= hs; k1++)
        {
            GameObject.Find("c" + k1).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;




        // Every object returns to its own cell, hucrecicekisimleri[k] = k, hidden and parked,
        // before the start codes are set.
        for (int k1 = 1; k1 <= hs; k1++)
        {
            GameObject.Find("c" + k1).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + k1).transform.position = new Vector3(1000f, 1000f, 1000f);


            hucrekod[k1] = 0;

            hucrecicekisimleri[k1] = k1;
            hucrebocek[k1] = 0;

        }
        hucrekod[0] = 0;

        // Start board in rows of four: the first and last rows color 1, the two middle rows color
        // 2.
        hucrekod[1] = 1;
        hucrekod[2] = 1;
        hucrekod[3] = 1;
        hucrekod[4] = 1;
        hucrekod[5] = 2;
        hucrekod[6] = 2;
        hucrekod[7] = 2;
        hucrekod[8] = 2;
        hucrekod[9] = 2;
        hucrekod[10] = 2;
        hucrekod[11] = 2;
        hucrekod[12] = 2;
        hucrekod[13] = 1;
        hucrekod[14] = 1;
        hucrekod[15] = 1;
        hucrekod[16] = 1;


        if (bocekvar)
        {
            for (int k1 = 1; k1 <= hs; k1++)
            {
                hucrebocekisimleri[k1] = 0;
            }
            hucrebocek[1] = 1;
            hucrebocek[8] = 1;
            hucrebocek[12] = 1;
            hucrebocek[13] = 1;
            hucrebocek[18] = 1;
            hucrebocek[19] = 1;
            hucrebocek[22] = 1;
            hucrebocek[23] = 1;
            hucrebocek[28] = 1;
            hucrebocek[29] = 1;
            hucrebocek[33] = 1;
            hucrebocek[40] = 1;
            int romen1 = 0;
            for (int k1 = 1; k1 <= hs; k1++)
            {
                if (hucrebocek[k1] == 1)
                {
                    hucrekod[k1] = 0;
                    romen1++;
                    hucrebocekisimleri[k1] = romen1;
                }
            }
        }

        // Picks each start material from its code by the same level rule as the merges.
        for (int k1 = 1; k1 <= hs; k1++)
        {
            if (hucrekod[k1] == 100)
            {
                GameObject.Find("c" + k1).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                if (hucrekod[k1] > 20)
                {
                    GameObject.Find("c" + k1).GetComponent<Renderer>().material = mat[hucrekod[k1] % 10 + 12];
                }
                else
                {

                    if (hucrekod[k1] > 10)
                    {
                        GameObject.Find("c" + k1).GetComponent<Renderer>().material = mat[hucrekod[k1] % 10 + 6];
                    }
                    else
                    {
                        GameObject.Find("c" + k1).GetComponent<Renderer>().material = mat[hucrekod[k1]];
                    }
                }
            }
        }

        // Only cells with a code are shown; empty cells keep their object parked.
        for (int k1 = 0; k1 <= hs; k1++)
        {

            if (hucrekod[k1] > 0 && hucrekod[k1] != 9)
            {

                GameObject.Find("c" + k1.ToString()).GetComponent<MeshRenderer>().enabled = true;

                GameObject.Find("c" + k1.ToString()).transform.position = dizihucrenokta[k1];
            }

        }


        for (int k1 = 1; k1 <= 12; k1++)
        {

        }



        // Bocek objects are placed in cell order, bocek1 on the first bocek cell.
        int bocektoplama = 1;
        for (int k1 = 1; k1 <= hs; k1++)
        {
            if (hucrebocek[k1] == 1)
            {
                GameObject.Find("bocek" + (bocektoplama)).transform.position = dizihucrenokta[k1];
                bocektoplama++;
            }
        }


        efekleri1000gotur();

    }
}
