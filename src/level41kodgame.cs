/*
 * Runs one board puzzle as a per-frame state machine. Awake caches the 40 cell positions, the
 * materials and the camera stops. Update then drives drm through the move, merge, spawn, scoring
 * and end-of-game states, and three side machines (drmbocek1, drmbocek2, drmh2) run after it in
 * the same frame to animate bug removal and second-goal pieces. Each cell 1..40 has a code in
 * hucrekod (0 empty, a base colour from 1, plus 10 per merge, 100 for a piece that matches
 * anything) and owns one 'c' object through hucrecicekisimleri, so moving a piece swaps table
 * entries rather than objects. A move begins when myonu and hareketlicicek are set while
 * hamlezamani is true, and a merged code of 31..49 sends the piece to a score slot counted in
 * hedeftcs. Lives and their refill time are kept in PlayerPrefs, and components on 'arti1hamle',
 * 'Tekraroyna' and 'script' are reset or signalled through their public fields.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// All state lives in fields and is advanced only from Update. The per-cell arrays are 1-based, so
/// index 0 keeps its default 0 and acts as the "no cell" value that neighbour and move tables leave
/// in unused slots.
/// </summary>
public class level41kodgame : MonoBehaviour
{
    /// <summary>
    /// Camera position stored when the out-of-moves window opens and put back in state 60, so play
    /// resumes at whichever camera stop was current.
    /// </summary>
    Vector3 kameranokta;
    /// <summary>
    /// Main state of Update. 0 does nothing, 1 starts a game by spending a life, 5–43 form the move
    /// cycle, 300–350 the bursts of 100 cells, 400–408 the bug turns, 500–507 the section changes
    /// and 200–202 the no-lives countdown. A value with no case, such as 52 after the out-of-moves
    /// window, leaves the main switch idle until drm is changed again.
    /// </summary>
    public int drm;
    /// <summary>
    /// When hedefyeriaynimi is set, every finished piece goes to score slot 1 instead of the slot
    /// given by its code's last digit. bocekvar is true while any cell has hucrebocek set, and it
    /// is recomputed after every bug removal.
    /// </summary>
    bool hedefyeriaynimi, bocekvar;
    /// <summary>
    /// drmbocek runs the bug check inside tamamlanancicekyerinegit and reaches 100 when done.
    /// drmbocek1 runs bug removal after a burst, inside Update. drm1 steps a single finished piece
    /// to its slot. For drmbocek, drmbocek1 and drm1, 0 means idle.
    /// </summary>
    int drmbocek, drmbocek1, drmbocek2, drm1;
    /// <summary>
    /// State of the second-goal animation. 1 starts it for every hedef2 entry marked 2, 6 waits out
    /// the effect, and 0 is idle. States 19, 309 and 330 hold until it is back at 0.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// Moves left. Set to 40 per board, lowered by one in state 43 and by one more when the goal
    /// check passes, and refilled from the arti1hamle component in state 60.
    /// </summary>
    int hamlesayisi;
    /// <summary>
    /// Set true only in state 5, and false again in state 6 once a direction arrives, so it stays
    /// false for the whole move animation.
    /// </summary>
    public bool hamlezamani;    //hareket ettirilebilir mi ettirilemez mi diçin bu deðiken tutulacak.
    /// <summary>
    /// Requested move direction 1..4. State 6 waits for it to become positive, and
    /// hareketlicicekneredennereye reads it and resets it to 0.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the 'c' object being moved. The cell whose hucrecicekisimleri entry forms this name
    /// becomes hc1, and states 9 and 36 move the object found by this name.
    /// </summary>
    public string hareketlicicek;
    int can;
    /// <summary>
    /// h2buyukluk and h2hiz scale and interpolate the drmh2 pieces. hizbocek shrinks bugs and moves
    /// the 'bocektop' projectiles, hizbocek2 does the same for 'bocektopgonder', and buyukluk
    /// scales finished pieces.
    /// </summary>
    float h2buyukluk, h2hiz, hizbocek, hizbocek2, buyukluk;

    /// <summary>
    /// tckodu is the score slot of the piece handled by tamamlanancicekyerinegit. hangihedef 2
    /// turns on the hedef2 checks. bocekseviye goes 1..5 and picks the bug material. bolum picks
    /// the spawn range and the route taken in state 19.
    /// </summary>
    int tckodu, hangihedef, bocekseviye, bolum;
    Material matx;
    /// <summary>
    /// Score slot positions at indices 1..4, read from the 'htc' objects. Finished pieces fly to
    /// dizitcy[code % 10], and the two slot particle systems are placed on slots 1 and 2.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// hedefcs holds the count needed per slot (7 and 6 for slots 1 and 2 on a new board) and
    /// hedeftcs the count scored. hedeftamamlandimikontrolet compares only slots 1 and 2.
    /// </summary>
    int[] hedefcs = new int[5];
    int[] hedeftcs = new int[5];
    /// <summary>
    /// Second-goal data, 1-based over hedef2sayi entries. hedef2 is the cell, hedef2kontrol1 is the
    /// colour digit a finished piece there must have, and hedef2kontrol is the entry's state: 0
    /// open, 2 just matched and waiting for drmh2, 1 done.
    /// </summary>
    int[] hedef2 = new int[9];
    int[] hedef2kontrol = new int[9];
    int[] hedef2kontrol1 = new int[9];
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Camera stops. [0] is the direct start position, [1]→[2]→[3] is the opening pan, and [3]→[4]
    /// and [4]→[5] are the two section changes.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Resting scale of a piece. Grow and shrink animations start from it, and parked pieces are
    /// set back to it.
    /// </summary>
    float cicekbuyuklugu = 1.3f;
    /// <summary>
    /// ky is the step of the opening pan. renksayisi is how many base colours Random.Range draws
    /// from. hc1 and hc2 are the source and target cells of the current move, with hc2 0 meaning no
    /// cell that way. hs is the cell count bounding every 1..hs loop. hedef2sayi is how many hedef2
    /// entries are read.
    /// </summary>
    int ky = 1, renksayisi, hc1, hc2, hs = 40, hedef2sayi = 8;
    float hiz;
    /// <summary>
    /// sayac counts frames for fixed waits, such as more than 90 frames before the end screen.
    /// jokersirasi counts coin-flip wins in boshucreyeyenicicekata. tamamlananciceksayisi is how
    /// many finished pieces a burst found. jokerchs is the number of filled slots in jokercevresi.
    /// </summary>
    int sayac, jokersirasi, tamamlananciceksayisi, jokerchs;
    /// <summary>
    /// sayac1 times the 56-frame waits of the burst states. jhucresi is the queued 100 cell
    /// currently bursting. boceksayisi is the bug count from the previous pass through state 400.
    /// </summary>
    int sayac1, jhucresi, boceksayisi;
    /// <summary>
    /// Per-cell tables over cells 1..hs. dizihucrenokta holds positions, hucrecicekisimleri the
    /// number of the 'c' object each cell owns (a permutation of 1..hs changed only by swaps),
    /// hucrekod the piece code, hucrebocek 1 where a bug sits, and hucrebocekisimleri the number of
    /// the 'bocek' object on that cell.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[41];
    int[] hucrecicekisimleri = new int[41];
    int[] hucrekod = new int[41];
    int[] hucrebocek = new int[41];
    int[] hucrebocekisimleri = new int[41];
    /// <summary>
    /// Empty cells found by boshucreyeyenicicekata, packed from index 1 so a random index picks one
    /// uniformly.
    /// </summary>
    int[] boshucrelerisec = new int[41];
    /// <summary>
    /// Queue of 100 cells still waiting to burst, in slots 1..15, with 0 marking a free slot. State
    /// 321 pops from the front, and states 350 and jokercevresindejokervarmi append.
    /// </summary>
    int[] jokercevjoker = new int[41];
    /// <summary>
    /// Target slot position for each finished piece a burst found, in the same order as
    /// jokercevresitamamlanancicek.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbour cells of the cell being handled, in slots 1..8 with unused slots 0. The burst
    /// states, the bug moves and drmbocek all write it, so its contents are whatever the last of
    /// them filled.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Finished pieces (code 31..49) among the current neighbours, packed from index 1 up to
    /// tamamlananciceksayisi.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// True on a fresh board. It lets the first out-of-moves window offer the arti1hamle button,
    /// and is then cleared so later windows do not.
    /// </summary>
    bool reklam15saniye;
    /// <summary>
    /// Piece materials. [0] is for code 100, [code] for codes 1..6, and the last digit plus 6, 12
    /// or 18 for codes in the tens, twenties and thirties.
    /// </summary>
    Material[] mat = new Material[25];
    double fark, fark1;
    /// <summary>
    /// Life refill interval in seconds, read from 'cansure' when the countdown starts.
    /// </summary>
    int sure;
    /// <summary>
    /// When true, finished pieces fly to their slot and are counted in hedeftcs. When false they
    /// are only shrunk and cleared, and drmh2 counts the hedef2 pieces instead.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Bug materials indexed by bocekseviye 1..5. Index 0 is never filled or read.
    /// </summary>
    Material[] matbocek = new Material[6];
    /// <summary>
    /// Start points of drmh2's flight: each hedef2 cell position moved 10 back on z, filled in
    /// ciceklerinilkhali.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    int[,] jokercevresi2 = new int[9, 9];
    int bocekhucre1, bocekhucre2;
    /// <summary>
    /// Pairs filled by jokercevresindetamamlanancicekcevresindebocekvarmi. Entry n sends projectile
    /// n from a finished piece's cell to a bug cell next to it. Slots run 1..16, and 0 means
    /// unused.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Neighbour list written by jokercevresinibul1. It is kept apart from jokercevresi so that
    /// checking around each finished piece does not overwrite the burst's own neighbour list.
    /// </summary>
    int[] jokercevresi2a = new int[9];

    /// <summary>
    /// Caches scene data before play: the second-goal piece positions, the camera stops, 25 piece
    /// materials, 5 bug materials, and each cell's position taken from its 'c' object before that
    /// object is moved off the board. It also hides the score table until state 2 shows it.
    /// </summary>
    void Awake()
    {


        #region BOÞ UYGULAMA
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
        dizicamera[1] = new Vector3(0.3f, -11, -10);
        dizicamera[2] = new Vector3(0.3f, 15, -10);
        dizicamera[3] = new Vector3(0.3f, -5, -10);
        dizicamera[4] = new Vector3(0.3f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.3f, 11.5f, -10);
        dizicamera[6] = new Vector3(0.3f, 15, -10);
        // The camera starts at a fixed point away from every dizicamera stop. State 2, or the pan
        // in state 3, brings it onto the board.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10);
        #endregion

        #region oyun için baþlangýç ayarlarý
        hamlezamani = false;
        // With 2 here, Random.Range(1, renksayisi + 1) yields only codes 1 and 2, both on a new
        // board and for spawned pieces.
        renksayisi = 2;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;
        // The indices follow the code layout read by cicegibirlestir and ciceklerinilkhali: mat[0]
        // for 100, mat[1..6] for base codes, mat[7..12] after one merge, mat[13..18] after two and
        // mat[19..24] after three. For example, code 31 reads mat[1 + 18] = mat[19].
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
        // Only indices 1..5 are filled, matching the range bocekseviye takes.
        matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;


        #endregion
        #region hedeflerin cicek sayýsý yazýlýyor ve neredeyse oraya çekiliyor
        // Fills dizitcy before any state reads it. State 4 and both section camera moves read the
        // slots again.
        tamamlananciceklerinyerleri();
        #endregion
        #region hucrelerin noktalarý yazýlýyor
        // The cell positions come from where the 'c' objects sit in the scene. Each object is then
        // parked at 1000,1000,1000, the off-board point used everywhere a piece is hidden, until a
        // board is built.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i).transform.position;
            GameObject.Find("c" + i).transform.position = new Vector3(1000, 1000, 1000);
        }
        #endregion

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
    /// Reads score slots 1..4 from the 'htc' objects. It is called at start, in state 4 and after
    /// each section camera move.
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

    /// <summary>
    /// Opening pan in three steps chosen by ky. It glides from dizicamera[1] to [2] with t growing
    /// by deltaTime/2 (about 2 seconds), holds for 11 frames, then glides to [3] at twice the rate
    /// (about half a second) and advances drm to 4. Vector3.Lerp clamps t at 1, so the end point is
    /// reached exactly and each equality test fires.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                hiz = hiz + (Time.deltaTime / 2.0f);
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
                hiz = hiz + (Time.deltaTime * 2.0f);
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    drm++;
                }
                break;
        }
    }
    // Update is called once per frame
    void Update()
    {
        switch (drm)
        {
            #region reklamýkapatýp oyun ekranýna çýkýlmasý
            // Spending a life either builds a new board and continues, or, with no life left, goes
            // to the countdown at 200.
            case 1:
                if (cansayisinibirAzalt())
                {
                    drm = 2;
                }
                else
                {
                    drm = 200;  //geriye çevir
                }
                break;
            case 2:
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;

                // ciceklerinilkhali sets bolum to 0, so a new board jumps straight to camera stop
                // 0. Only bolum 1 plays the pan in state 3 first.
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
            #endregion
            #region oyun acýlýþ ayarlarý
            case 4:
                // Clears the state of the button and ad components so a new game does not start
                // from their earlier values.
                GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level41kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm++;
                break;
            case 5:
                hamlezamani = true;
                drm++;
                break;

            #endregion
            #region iki hucre arasýndaki farký bulma
            case 6:
                // Waits for a direction and locks input for the whole move by clearing
                // hamlezamani.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm++;
                }
                break;
            case 7:
                // A move toward an edge or a gap gives hc2 0. The request is then dropped and
                // input reopens without spending a move.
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
            case 8:
                // Particle colour follows the last digit of the code, and particles play only for
                // codes below 20.
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;
                drm++;
                // The piece on hc2 is pushed 1 along z while the mover slides in, and state 10
                // moves it back. hc2 still owns its own object here, because ownership changes
                // only later, in state 15 or 40.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
                break;
            case 9:
                cicegih1denh2hareketettir();
                break;
            #endregion
            #region iki hucredeki kod kontrol ediliyor
            case 10:
                // After the slide there are three outcomes. A bug on the target sends the piece
                // back (35), an empty target takes it (40), and an occupied target is matched
                // (15).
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
                break;

            case 15:
                // hamleyikontrolet may run twice, and both calls agree. After its one-sided swap
                // both cells hold the same code, so the second call returns 1 again. For example,
                // moving code 2 onto a 100 makes hc2 2 on the first call, and the second call sees
                // 2 and 2.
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
                // Merges the two pieces. A result of 31..49, such as 22 + 10 = 32, starts the
                // scoring sequence with drm1 = 1. Any other code goes on to bug and spawn handling
                // at 41.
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
                // With hangihedef 2, checks whether the piece finished on an open hedef2 cell with
                // the right colour, and starts the drmh2 animation alongside if so.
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
                // Runs drm1 and drmbocek each frame. The helper itself sets drm to 19 once both
                // are done.
                tamamlanancicekyerinegit();
                break;
            case 19:
                // Routes scoring by section. With hangihedef 2 it stays here until drmh2 is back
                // at 0. Section 0 goes to the goal check, and sections 1 and 2 first test whether
                // their section is clear of bugs.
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
                // Cells 23, 25, 26 and 28 free of bugs opens section 2. Setting bolum changes the
                // spawn range, and hiz is reset for the camera glide.
                if (bolum1kontrolet())
                {
                    bolum = 2; hiz = 0; drm++;
                }
                else
                {
                    drm = 24;
                }
                break;
            case 501: kamerabolum1denbolum2ye(); break;
            case 502:
                // Cells 17, 19, 20 and 22 free of bugs opens section 3 in the same way. Otherwise
                // play goes to the goal check.
                if (bolum2kontrolet()) { bolum = 3; hiz = 0; drm++; } else { drm = 24; }
                break;
            case 503: kamerabolum2denbolum3ye(); break;
            // 504 and 22 go straight to the goal check. 505 to 507 keep drm where it is.
            case 504: drm = 24; break;
            case 505: break;
            case 506: break;
            case 507: break;
            case 22: drm = 24; break;

            case 24:
                // The goal check also spends one move when it passes. After a pass, more than 90
                // frames go by before the end screen.
                if (hedeftamamlandimikontrolet())
                {
                    drm++;
                    sayac = 0;
                }
                else
                {
                    drm = 41;
                }
                break;
            case 25:
                sayac++;
                if (sayac > 90)
                {
                    drm++;
                }
                break;
            case 26:
                // Ends the board. drm 0 leaves the main switch idle.
                hedeftamamlandi();
                drm = 0;
                break;
            case 35:
                // Bounce back: the mover slides from hc2 to hc1 and input reopens at state 5
                // without spending a move.
                hiz = 0;
                drm++;
                break;
            case 36:
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;
            #endregion
            #region ilk önce yeni renk sonra tekrar yeni renk sonra boþ hucre olmasýnýn kontrolu
            case 40:
                // Moving into an empty cell swaps codes and object ownership. State 41 then
                // chooses between a bug turn and a spawn.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0; drm++;
                break;
            case 41:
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
                boshucreyeyenicicekata();
                drm++;
                break;
            case 43:
                // Each completed move costs one. At 0 or below, 46 frames pass before the
                // out-of-moves window opens.
                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
                if (hamlesayisi <= 0)
                {
                    sayac = 0; drm = 50;
                }
                else
                {
                    drm = 5;
                }
                break;
            #endregion
            #region oyunun durmasý ve hamle sýfýrlandý penceresini acmasý
            case 50:
                sayac = 0; drm++;
                break;
            case 51:
                sayac++;
                if (sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm++;
                }
                break;
            #endregion
            #region oyunun standart amacýna dönmesi, hamle sayisinin artýya ayarlanmasý, neredeyse oyunun devamý
            case 60:
                // Resumes after extra moves. The camera returns to where it was, the move count
                // comes from arti1hamle's artipuan, and the board UI is shown again.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;
                break;
            #endregion
            #region can hesaplama
            case 200: ilkAcilisCanSayisiSifir();
                drm++;
                break;
            case 201:
                // Countdown setup: moves the camera to the countdown view, flags the ad component
                // and reads the refill interval from 'cansure'.
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10);
                GameObject.Find("script").GetComponent<level41kodReklam>().reklam = 1;
                sure = PlayerPrefs.GetInt("cansure");
                drm++;
                break;
            case 202:
                string a, c;
                a = "a";
                c = "b";
                // Remaining seconds are sure minus the time since 'canzaman'. Below 0 a life has
                // refilled, so lives are recounted and a new game starts at state 1.
                fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark1 = sure - fark1;
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level41kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    // Shows mm:ss. Minutes get a leading 0 from 60 to 599 seconds and show as 00
                    // below 60. For example, 1300 left gives a = (1300 − 40) / 60 = 21 and c = 40,
                    // "21:40", and 125 left gives "02:05".
                    if (fark1 >= 600)
                    {
                        a = ((fark1 - (fark1 % 60)) / 60).ToString();
                    }
                    else if (fark1 >= 60)
                    {
                        a = "0" + ((fark1 - (fark1 % 60)) / 60);
                    }
                    else
                    {
                        a = "00";
                    }
                    if ((fark1 % 60) < 10)
                    {
                        c = "0" + (fark1 % 60).ToString();
                    }
                    else
                    {
                        c = (fark1 % 60).ToString();
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = a + ":" + c;
                }
                break;
            #endregion
            #region joker ve hareket < ya da > 50 (100)
            case 300:
                // Two 100 cells met. This clears the queue, lays out hc2's neighbours and effects,
                // hides both pieces and empties both cells, so neither is picked up again as a 100
                // neighbour.
                for (int i = 1; i <= 15; i++)
                {
                    jokercevjoker[i] = 0;
                }
                ikijokerbirlesti(hc2, true);
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm++;
                break;
            case 301:
                // Effects travel outward. The helper advances drm when they arrive.
                jokerincevresineefekgonder(hc2);
                break;
            case 302:
                // Raises each neighbour coded 1..49 by 10. With bugs on the board, drmbocek1
                // starts checking the same neighbour list for bugs.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    drmbocek1 = 1;
                }
                drm++;
                break;
            case 303:
                // buyukluk restarts at resting scale for the grow step. Finished neighbours lead
                // to 304, and none leads to 315.
                hiz = 0; buyukluk = cicekbuyuklugu;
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
                // Marks matching hedef2 entries before the finished pieces are cleared, then sets
                // their depths and starts the grow.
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
                // With bugs present, holds until drmbocek1 is back at 0, then looks for bugs next
                // to each finished piece and starts drmbocek2 if any are found.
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
                // Grows at 11 per second from cicekbuyuklugu. Passing 6 takes about 0.43 seconds.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm++;
                }
                break;
            case 306:
                // The move helper advances drm itself when the first finished piece lands. Without
                // hedef1yerinegotur the flight is skipped.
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
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0)
                {
                    drm++;
                }
                break;

            case 308:
                // Counts and clears the finished pieces, or only clears them. Then 56 frames pass
                // before the slot effects are parked.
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
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 309;
                }
                break;
            case 309:
                // Waits for the second-goal animation to end.
                if (drmh2 == 0)
                {
                    drm = 315;
                }
                break;
            case 315:
                // Holds until both bug machines are idle. It then bursts the next queued 100 cell
                // (320) or returns to section routing at 19.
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
                tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int i = 1; i < 9; i++)
                {
                    jokercevresitamamlanancicek[i] = 0;
                    jokercevresi[i] = 0;
                }
                drm++;
                break;
            case 321:
                // Pops the first queued cell. Its code is set to 0 before the burst so later scans
                // do not queue it again. If no slot in 1..15 is filled, it waits 56 frames and
                // returns to 19.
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
                // Same effect travel as state 301, from the popped cell. The helper advances drm
                // to 323.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                // With bugs present, waits in 3230 for drmbocek1 to finish before looking for
                // finished pieces.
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
                hiz = 0; buyukluk = cicekbuyuklugu;
                // Finished neighbours lead to the bug check and then to the fly-to-slot steps
                // 325–329. None leads straight to queueing at 350.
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
                // Same shrink as state 307, but it keeps going until scale is below −2 before
                // moving on.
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
                // Waits for all three side machines before queueing the next bursts.
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
                {
                    drm = 350;
                }
                break;
            case 350:
                // Appends every neighbour coded 100 to the first free slot among 1..14, then
                // zeroes later duplicates so each cell is queued once. For example, neighbours 18
                // and 22 both at 100, with an empty queue, fill slots 1 and 2.
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrekod[jokercevresi[i]] == 100)
                    {
                        for (int i1 = 1; i1 < 15; i1++)
                        {
                            if (jokercevjoker[i1] == 0)
                            {
                                jokercevjoker[i1] = jokercevresi[i];
                                break;
                            }
                        }
                    }
                }
                for (int i = 1; i < 15; i++)
                {
                    for (int i1 = i + 1; i1 < 15; i1++)
                    {
                        if (jokercevjoker[i] == jokercevjoker[i1])
                        {
                            jokercevjoker[i1] = 0;
                        }
                    }
                }
                drm = 320;
                break;
            #endregion
            #region boceklerin hareket sistemi
            case 400:
                // Bug turn. If the bug count equals the count from the previous pass, bocekseviye
                // rises and the bugs change material. For example, 3 bugs twice in a row takes the
                // level from 1 to 2. At level 5 one bug moves and takes a piece; otherwise play
                // goes on to spawning.
                int boceksayisitmp = boceksayisi;
                boceksayisi = 0;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                    {
                        boceksayisi++;
                    }
                }
                if (boceksayisitmp == boceksayisi)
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
                sayac++;
                if (sayac > 12)
                {
                    drm++;
                }
                break;
            case 402:
                // Retries every frame until the randomly chosen bug's randomly chosen neighbour is
                // free of bugs.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                bocekbaskabirhucreyegit();
                break;
            case 404:
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                // Starts the shrink of the piece on the bug's new cell from resting scale.
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                bocekcicegiyesin();
                break;
            case 406:
                // Hides that piece and restores its scale, then moves the bug's object number to
                // the new cell.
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
                // After a bug has moved, the level drops back to 1 and the bugs take material 1.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
                #endregion
        }
        // Bug removal after a burst. Step 1 checks jokercevresi for bugs, step 2 sets their scale
        // to 1, step 3 shrinks them at 1.5 per second (about 0.67 seconds), step 4 parks their
        // objects, and step 5 clears their flags and recomputes bocekvar. Every step reads
        // jokercevresi afresh.
        switch (drmbocek1)
        {
            case 1:
                bool jh;
                jh = false;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        jh = true;
                    }
                }
                if (jh)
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
                hizbocek = hizbocek - (Time.deltaTime * 1.5f);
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
        // Projectiles from finished pieces to neighbouring bugs. Step 1 places one per pair, step
        // 2 moves them at 1 per second, step 3 parks all 16, step 4 shrinks the target bugs, step
        // 5 removes them and step 6 recomputes bocekvar.
        switch (drmbocek2)
        {
            case 1:
                int i2;
                i2 = 0;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereden[i] > 0)
                    {
                        i2++;
                        GameObject.Find("bocektopgonder" + i2).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + i2).transform.position = dizihucrenokta[bocektopnereden[i]];
                    }
                }
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
                i2 = 0;
                hizbocek2 = hizbocek2 + Time.deltaTime;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereden[i] > 0)
                    {
                        i2++;
                        GameObject.Find("bocektopgonder" + i2).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
                    }
                }
                // All projectiles share the same t, so they land in the same frame, and testing
                // projectile 1 is enough.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            case 3:
                for (int i = 1; i < 17; i++)
                {
                    GameObject.Find("bocektopgonder" + i).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                hizbocek2 = hizbocek2 - (Time.deltaTime * 1.5f);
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
                    // A bug targeted by two pairs is removed by the first. The second skips it
                    // because its object number is already 0.
                    if (bocektopnereye[i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        hucrebocek[bocektopnereye[i]] = 0;
                        hucrebocekisimleri[bocektopnereye[i]] = 0;
                    }
                }
                drmbocek2++;
                break;
            case 6:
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
        // For each hedef2 entry marked 2: hide the board piece and its marker, grow the floating
        // copy past 5 at 9 per second, fly it from its start point to the slot for its digit while
        // shrinking, and shrink it away. Then mark the entry 1, count it when hedef1yerinegotur is
        // false, and play the slot effects.
        switch (drmh2)
        {
            case 1:
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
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
                h2buyukluk = h2buyukluk + (Time.deltaTime * 9);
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
                h2hiz = h2hiz + (Time.deltaTime * 5);
                h2buyukluk = h2buyukluk - (Time.deltaTime * 4);
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        GameObject.Find("hedef2cicek" + i).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
                        // One arrival ends the flight for every marked entry, since they all share
                        // h2hiz.
                        if (GameObject.Find("hedef2cicek" + i).transform.position == dizitcy[hedef2kontrol1[i]])
                        {
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4:
                h2buyukluk = h2buyukluk - (Time.deltaTime * 10);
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
                bool h1, h2, h3, h4;
                h1 = false; h2 = false; h3 = false; h4 = false;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        hedef2kontrol[i] = 1;
                        GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000, 1000, 1000);

                        if (!hedef1yerinegotur)
                        {
                            hedeftcs[hedef2kontrol1[i]]++;
                        }
                        if (hedef2kontrol1[i] == 1) { h1 = true; }
                        if (hedef2kontrol1[i] == 2) { h2 = true; }
                        if (hedef2kontrol1[i] == 3) { h3 = true; }
                        if (hedef2kontrol1[i] == 4) { h4 = true; }
                    }
                }
                efekpuantablosunda(h1, h2, h3, h4);
                sayac = 0;
                drmh2 = 6;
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
    /// Recounts bugs over all cells into boceksayisi and shows the count in 'htext1'.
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
    /// For each finished piece from the last burst, lists its neighbours through jokercevresinibul1
    /// and records a from/to pair for each bug cell among them, packed from index 1. Returns
    /// whether any pair was made. For example, a finished piece on 10 with a bug on 18 gives
    /// bocektopnereden[1] = 10 and bocektopnereye[1] = 18.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool jh;
        jh = false;
        int i2 = 0;
        for (int i = 1; i < 17; i++)
        {
            bocektopnereden[i] = 0;
            bocektopnereye[i] = 0;
        }
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            for (int i1 = 1; i1 < 9; i1++)
            {
                jokercevresi2a[i1] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[i]);
            for (int i1 = 1; i1 < 9; i1++)
            {
                if (hucrebocek[jokercevresi2a[i1]] == 1)
                {
                    i2++;
                    bocektopnereden[i2] = jokercevresitamamlanancicek[i];
                    bocektopnereye[i2] = jokercevresi2a[i1];
                    jh = true;
                }
            }
        }
        return jh;
    }
    /// <summary>
    /// Gives 'bocek1' to 'bocek12' the material for the current bocekseviye.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }
    /// <summary>
    /// Shrinks the piece on bocekhucre2 by 5 per second from the value state 404 set (about 0.26
    /// seconds) and advances drm at 0.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz = hiz - (Time.deltaTime * 5);
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0)
        {
            drm++;
        }
    }
    /// <summary>
    /// Picks the n-th bug cell for a random n in 1..count, then one of its neighbours at random.
    /// The move is booked only when that neighbour has no bug. In that case the target's code
    /// becomes 0, the bug flag moves and drm advances. Otherwise nothing changes and the next frame
    /// tries again.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int i1, i2;
        i1 = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                i1++;
            }
        }
        i2 = Random.Range(1, i1 + 1);
        i1 = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                i1++;
                if (i1 == i2)
                {
                    bocekhucre1 = i; break;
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
    /// Slides the bug's object between cell positions at 5 per second, taking 0.2 seconds.
    /// </summary>
    void bocekbaskabirhucreyegit()
    {
        hiz = hiz + (Time.deltaTime * 5);
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm++;
        }
    }
    /// <summary>
    /// Fills jokercevresi for s1 and picks one of its jokerchs neighbours uniformly. Integer
    /// Random.Range excludes its upper bound, so the index is 1..jokerchs.
    /// </summary>
    void bocegincevresinibul(int s1)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int i = 1; i < 9; i++)
        {
            int i1 = jokercevresi[i];
            if (i1 > 0)
            {
                jokerchs++;
            }
        }
        bocekhucre2 = jokercevresi[Random.Range(1, jokerchs + 1)];
    }
    /// <summary>
    /// Camera glide between section stops at 2 per second. On arrival it refreshes dizitcy and runs
    /// the goal check.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz = hiz + (Time.deltaTime * 2);
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    void kamerabolum2denbolum3ye()
    {
        hiz = hiz + (Time.deltaTime * 2);
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    /// <summary>
    /// True when the piece just finished on hc2 sits on an open hedef2 cell whose required digit
    /// equals code % 10, and that entry is marked 2. For example, cell 11 with code 33 matches
    /// hedef2[3] = 11 with hedef2kontrol1[3] = 3.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool tc2 = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hc2 == hedef2[i])
                {
                    if (hedef2kontrol[i] == 0)
                    {
                        if (hucrekod[hc2] % 10 == hedef2kontrol1[i])
                        {
                            hedef2kontrol[i] = 2;
                            tc2 = true;
                        }
                    }
                }
            }
        }
        return tc2;
    }
    /// <summary>
    /// Sets slots 1..3 to fixed points for sections 1 and 2. Any other bolum leaves dizitcy
    /// unchanged.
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
    /// Screen for having no lives. Hides the board UI and move timer, and shows the retry window,
    /// the life icon and the countdown text, which state 202 then fills.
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
    /// Reverses hamlesifirlandipenceresi so play can continue: shows the move count and score, and
    /// hides the window, its buttons and the life display.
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
    /// Opens the out-of-moves window. Stores the camera position for state 60, switches the UI,
    /// offers the arti1hamle button only while reklam15saniye is set, recounts lives, and sets
    /// Tekraroyna's drm to 1 with no lives left or to 50 otherwise.
    /// </summary>
    void hamlesifirlandipenceresi()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10);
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
        // Picks the button text from the 'dilsecimi' key through a fixed name-to-index map. A key
        // not in the map leaves the text as it was.
        string dil = PlayerPrefs.GetString("dilsecimi");
        if (dil != null)
        {
            Dictionary<string, int> dilsirasi = new Dictionary<string, int>(5) {
                { "ingilizce", 0 },
                { "isponyalca", 1 },
                { "almanca", 2 },
                { "cince", 3 },
                { "rusca", 4 }
            };
            int index;
            if (dilsirasi.TryGetValue(dil, out index))
            {
                switch (index)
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
        if (reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm1 = 1;
        }
        // Cleared so the extra-move offer appears only once per board.
        reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm = 50;
        }
    }
    /// <summary>
    /// Refills lives from elapsed time. Whole intervals since 'canzaman' are added, capped at
    /// 'maxcansayisi', and 'canzaman' moves to now minus the leftover seconds so partial progress
    /// carries over. For example, with an interval of 600, 1500 seconds elapsed, 1 life and a max
    /// of 5: leftover 300, 2 intervals, 3 lives, and the timer restarted 300 seconds ago.
    /// </summary>
    void cansayisinihesapla()
    {
        int i, j;
        i = PlayerPrefs.GetInt("maxcansayisi");
        j = PlayerPrefs.GetInt("cansure");
        double fark, fark1;
        fark = 0;
        if (PlayerPrefs.GetInt("cansayisi") < i)
        {
            fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            fark1 = fark % j;
            fark = fark - fark1;
            fark = fark / j;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)fark1 * -1).ToString());
                fark = fark + PlayerPrefs.GetInt("cansayisi");
                if (fark > i)
                {
                    fark = i;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }
    }
    /// <summary>
    /// End-of-board screen. Moves the camera, destroys the board objects and slot particle systems,
    /// shows the completion panels and next button, and plays 'starileri'.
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
    /// True when cells 23, 25, 26 and 28 hold no bug.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool tc1 = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            tc1 = true;
        }
        return tc1;
    }
    /// <summary>
    /// True when cells 17, 19, 20 and 22 hold no bug.
    /// </summary>
    bool bolum2kontrolet()
    {
        bool tc1 = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            tc1 = true;
        }
        return tc1;
    }
    /// <summary>
    /// Passes when slots 1 and 2 each have at least the needed count (hedefcs ≤ hedeftcs). A pass
    /// also spends one move and updates the move text.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool htamamlandi = false;
        if (hedefcs[1] <= hedeftcs[1])
        {
            if (hedefcs[2] <= hedeftcs[2])
            {
                htamamlandi = true;
            }
        }
        if (htamamlandi)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return htamamlandi;
    }
    /// <summary>
    /// Sends the piece on hc2 to its slot while drmbocek checks for bugs beside it. In drm1: 1
    /// takes the digit and empties the cell, 2 grows past 4, 4 flies and shrinks, 5 shrinks to 0
    /// and parks, 6 scores, 7 waits 56 frames, and 8 waits for drmbocek 100 before setting drm to
    /// 19. Without hedef1yerinegotur the flight and steps 6–7 are skipped.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Lowers the piece's z by 8 before it grows, keeping x and y.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8f);
                // hedefyeriaynimi redirects every finished piece to slot 1, whatever its digit.
                if (hedefyeriaynimi)
                {
                    tckodu = 1;
                }
                drmbocek = 1;
                drm1++;
                break;
            case 2:
                buyukluk = buyukluk + (Time.deltaTime * 11);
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
                    hiz = hiz + (Time.deltaTime * 5);
                    buyukluk = buyukluk - (Time.deltaTime * 4);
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
                buyukluk = buyukluk - (Time.deltaTime * 8);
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
                // Counts the piece in its slot and plays the effect for that slot.
                hedeftcs[tckodu]++;
                bool h1, h2, h3, h4;
                h1 = false; h2 = false; h3 = false; h4 = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                { h1 = true; }
                else if (tckodu == 2) { h2 = true; }
                if (tckodu == 3) { h3 = true; }
                if (tckodu == 4) { h4 = true; }
                efekpuantablosunda(h1, h2, h3, h4);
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
                // Waits for the bug check to report 100, so scoring never moves on while bug
                // objects are still animating.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }
        // drmbocek: clears and fills jokercevresi for hc2. If any neighbour has a bug, it sends
        // 'bocektop' objects from hc2 to each bug cell at 1 per second, parks them on the first
        // arrival, shrinks the bugs from 1 at 1.5 per second, then parks and clears them and
        // recomputes bocekvar. With no bug it goes 3 → 20 → 100.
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
                bool bocekvarmi;
                bocekvarmi = false;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        bocekvarmi = true;
                    }
                    int i1 = jokercevresi[i];
                    if (i1 > 0)
                    {
                        jokerchs++;
                    }
                }
                if (bocekvarmi)
                {
                    drmbocek = 4;
                }
                else
                {
                    drmbocek = 20;
                }
                break;
            case 4:
                int bocekdh;
                bocekdh = 0;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        bocekdh++;
                        GameObject.Find("bocektop" + bocekdh).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            // k and k1 hold the first bug cell and its projectile number. All projectiles share t,
            // so that one's arrival ends the step for all.
            case 40:
                hizbocek = hizbocek + Time.deltaTime;
                int bocekdh1, k;
                bocekdh1 = 0; k = 0;
                int k1;
                k1 = 1;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        bocekdh1++;
                        GameObject.Find("bocektop" + bocekdh1).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
                        if (k == 0)
                        {
                            k = jokercevresi[i];
                            k1 = bocekdh1;
                        }
                    }
                }
                if (GameObject.Find("bocektop" + k1).transform.position == dizihucrenokta[k])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
                for (int i = 1; i <= jokerchs; i++)
                {
                    GameObject.Find("bocektop" + i).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            case 5:
                hizbocek = hizbocek - (Time.deltaTime * 1.5f);
                // Selects by bug object number rather than by flag, so every neighbour still
                // holding a bug object shrinks.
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

    /// <summary>
    /// Zeroes slots 1..8 so a shorter neighbour list cannot keep entries from a longer earlier one.
    /// Callers run it before jokercevresinibul.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int j = 1; j < 9; j++)
        {
            jokercevresi[j] = 0;
        }
    }
    /// <summary>
    /// Fixed neighbour table of the 40-cell board. Writes the listed neighbours of s1 into
    /// jokercevresi from index 1, three to seven per cell, without touching later slots. For
    /// example, cell 10 gives 1, 2, 3, 11, 18, 17, 9 and cell 1 gives 2, 10, 9. Any other s1 writes
    /// nothing.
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
                jokercevresi[5] = 18;
                jokercevresi[6] = 17;
                jokercevresi[7] = 9;
                break;
            case 11:
                jokercevresi[1] = 2;
                jokercevresi[2] = 3;
                jokercevresi[3] = 4;
                jokercevresi[4] = 12;
                jokercevresi[5] = 18;
                jokercevresi[6] = 10;
                break;
            case 12:
                jokercevresi[1] = 3;
                jokercevresi[2] = 4;
                jokercevresi[3] = 5;
                jokercevresi[4] = 13;
                jokercevresi[5] = 11;
                break;
            case 13:
                jokercevresi[1] = 4;
                jokercevresi[2] = 5;
                jokercevresi[3] = 6;
                jokercevresi[4] = 14;
                jokercevresi[5] = 12;
                break;
            case 14:
                jokercevresi[1] = 5;
                jokercevresi[2] = 6;
                jokercevresi[3] = 7;
                jokercevresi[4] = 15;
                jokercevresi[5] = 19;
                jokercevresi[6] = 13;
                break;
            case 15:
                jokercevresi[1] = 6;
                jokercevresi[2] = 7;
                jokercevresi[3] = 8;
                jokercevresi[4] = 16;
                jokercevresi[5] = 20;
                jokercevresi[6] = 19;
                jokercevresi[7] = 14;
                break;
            case 16:
                jokercevresi[1] = 7;
                jokercevresi[2] = 8;
                jokercevresi[3] = 20;
                jokercevresi[4] = 19;
                jokercevresi[5] = 15;
                break;
            case 17:
                jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 18;
                jokercevresi[4] = 22;
                jokercevresi[5] = 21;
                break;
            case 18:
                jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 11;
                jokercevresi[4] = 22;
                jokercevresi[5] = 21;
                jokercevresi[6] = 17;
                break;
            case 19:
                jokercevresi[1] = 14;
                jokercevresi[2] = 15;
                jokercevresi[3] = 16;
                jokercevresi[4] = 20;
                jokercevresi[5] = 24;
                jokercevresi[6] = 23;
                break;
            case 20:
                jokercevresi[1] = 15;
                jokercevresi[2] = 16;
                jokercevresi[3] = 24;
                jokercevresi[4] = 23;
                jokercevresi[5] = 19;
                break;
            case 21:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 22;
                jokercevresi[4] = 26;
                jokercevresi[5] = 25;
                break;
            case 22:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 27;
                jokercevresi[4] = 26;
                jokercevresi[5] = 25;
                jokercevresi[6] = 21;
                break;
            case 23:
                jokercevresi[1] = 19;
                jokercevresi[2] = 20;
                jokercevresi[3] = 24;
                jokercevresi[4] = 32;
                jokercevresi[5] = 31;
                jokercevresi[6] = 30;
                break;
            case 24:
                jokercevresi[1] = 19;
                jokercevresi[2] = 20;
                jokercevresi[3] = 32;
                jokercevresi[4] = 31;
                jokercevresi[5] = 23;
                break;
            case 25:
                jokercevresi[1] = 21;
                jokercevresi[2] = 22;
                jokercevresi[3] = 26;
                jokercevresi[4] = 34;
                jokercevresi[5] = 33;
                break;
            case 26:
                jokercevresi[1] = 21;
                jokercevresi[2] = 22;
                jokercevresi[3] = 27;
                jokercevresi[4] = 35;
                jokercevresi[5] = 34;
                jokercevresi[6] = 33;
                jokercevresi[7] = 25;
                break;
            case 27:
                jokercevresi[1] = 22;
                jokercevresi[2] = 28;
                jokercevresi[3] = 36;
                jokercevresi[4] = 35;
                jokercevresi[5] = 34;
                jokercevresi[6] = 26;
                break;
            case 28:
                jokercevresi[1] = 29;
                jokercevresi[2] = 37;
                jokercevresi[3] = 36;
                jokercevresi[4] = 35;
                jokercevresi[5] = 27;
                break;
            case 29:
                jokercevresi[1] = 30;
                jokercevresi[2] = 38;
                jokercevresi[3] = 37;
                jokercevresi[4] = 36;
                jokercevresi[5] = 28;
                break;
            case 30:
                jokercevresi[1] = 23;
                jokercevresi[2] = 31;
                jokercevresi[3] = 39;
                jokercevresi[4] = 38;
                jokercevresi[5] = 37;
                jokercevresi[6] = 29;
                break;
            case 31:
                jokercevresi[1] = 23;
                jokercevresi[2] = 24;
                jokercevresi[3] = 32;
                jokercevresi[4] = 40;
                jokercevresi[5] = 39;
                jokercevresi[6] = 38;
                jokercevresi[7] = 30;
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
                break;
            case 34:
                jokercevresi[1] = 25;
                jokercevresi[2] = 26;
                jokercevresi[3] = 27;
                jokercevresi[4] = 35;
                jokercevresi[5] = 33;
                break;
            case 35:
                jokercevresi[1] = 26;
                jokercevresi[2] = 27;
                jokercevresi[3] = 28;
                jokercevresi[4] = 36;
                jokercevresi[5] = 34;
                break;
            case 36:
                jokercevresi[1] = 27;
                jokercevresi[2] = 28;
                jokercevresi[3] = 29;
                jokercevresi[4] = 37;
                jokercevresi[5] = 35;
                break;
            case 37:
                jokercevresi[1] = 28;
                jokercevresi[2] = 29;
                jokercevresi[3] = 30;
                jokercevresi[4] = 38;
                jokercevresi[5] = 36;
                break;
            case 38:
                jokercevresi[1] = 29;
                jokercevresi[2] = 30;
                jokercevresi[3] = 31;
                jokercevresi[4] = 39;
                jokercevresi[5] = 37;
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
    /// Same per-cell lists as jokercevresinibul, written into jokercevresi2a instead so
    /// jokercevresi stays as it is. The caller clears slots 1..8 first.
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
                jokercevresi2a[5] = 18;
                jokercevresi2a[6] = 17;
                jokercevresi2a[7] = 9;
                break;
            case 11:
                jokercevresi2a[1] = 2;
                jokercevresi2a[2] = 3;
                jokercevresi2a[3] = 4;
                jokercevresi2a[4] = 12;
                jokercevresi2a[5] = 18;
                jokercevresi2a[6] = 10;
                break;
            case 12:
                jokercevresi2a[1] = 3;
                jokercevresi2a[2] = 4;
                jokercevresi2a[3] = 5;
                jokercevresi2a[4] = 13;
                jokercevresi2a[5] = 11;
                break;
            case 13:
                jokercevresi2a[1] = 4;
                jokercevresi2a[2] = 5;
                jokercevresi2a[3] = 6;
                jokercevresi2a[4] = 14;
                jokercevresi2a[5] = 12;
                break;
            case 14:
                jokercevresi2a[1] = 5;
                jokercevresi2a[2] = 6;
                jokercevresi2a[3] = 7;
                jokercevresi2a[4] = 15;
                jokercevresi2a[5] = 19;
                jokercevresi2a[6] = 13;
                break;
            case 15:
                jokercevresi2a[1] = 6;
                jokercevresi2a[2] = 7;
                jokercevresi2a[3] = 8;
                jokercevresi2a[4] = 16;
                jokercevresi2a[5] = 20;
                jokercevresi2a[6] = 19;
                jokercevresi2a[7] = 14;
                break;
            case 16:
                jokercevresi2a[1] = 7;
                jokercevresi2a[2] = 8;
                jokercevresi2a[3] = 20;
                jokercevresi2a[4] = 19;
                jokercevresi2a[5] = 15;
                break;
            case 17:
                jokercevresi2a[1] = 9;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 18;
                jokercevresi2a[4] = 22;
                jokercevresi2a[5] = 21;
                break;
            case 18:
                jokercevresi2a[1] = 9;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 11;
                jokercevresi2a[4] = 22;
                jokercevresi2a[5] = 21;
                jokercevresi2a[6] = 17;
                break;
            case 19:
                jokercevresi2a[1] = 14;
                jokercevresi2a[2] = 15;
                jokercevresi2a[3] = 16;
                jokercevresi2a[4] = 20;
                jokercevresi2a[5] = 24;
                jokercevresi2a[6] = 23;
                break;
            case 20:
                jokercevresi2a[1] = 15;
                jokercevresi2a[2] = 16;
                jokercevresi2a[3] = 24;
                jokercevresi2a[4] = 23;
                jokercevresi2a[5] = 19;
                break;
            case 21:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 22;
                jokercevresi2a[4] = 26;
                jokercevresi2a[5] = 25;
                break;
            case 22:
                jokercevresi2a[1] = 17;
                jokercevresi2a[2] = 18;
                jokercevresi2a[3] = 27;
                jokercevresi2a[4] = 26;
                jokercevresi2a[5] = 25;
                jokercevresi2a[6] = 21;
                break;
            case 23:
                jokercevresi2a[1] = 19;
                jokercevresi2a[2] = 20;
                jokercevresi2a[3] = 24;
                jokercevresi2a[4] = 32;
                jokercevresi2a[5] = 31;
                jokercevresi2a[6] = 30;
                break;
            case 24:
                jokercevresi2a[1] = 19;
                jokercevresi2a[2] = 20;
                jokercevresi2a[3] = 32;
                jokercevresi2a[4] = 31;
                jokercevresi2a[5] = 23;
                break;
            case 25:
                jokercevresi2a[1] = 21;
                jokercevresi2a[2] = 22;
                jokercevresi2a[3] = 26;
                jokercevresi2a[4] = 34;
                jokercevresi2a[5] = 33;
                break;
            case 26:
                jokercevresi2a[1] = 21;
                jokercevresi2a[2] = 22;
                jokercevresi2a[3] = 27;
                jokercevresi2a[4] = 35;
                jokercevresi2a[5] = 34;
                jokercevresi2a[6] = 33;
                jokercevresi2a[7] = 25;
                break;
            case 27:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 36;
                jokercevresi2a[4] = 35;
                jokercevresi2a[5] = 34;
                jokercevresi2a[6] = 26;
                break;
            case 28:
                jokercevresi2a[1] = 29;
                jokercevresi2a[2] = 37;
                jokercevresi2a[3] = 36;
                jokercevresi2a[4] = 35;
                jokercevresi2a[5] = 27;
                break;
            case 29:
                jokercevresi2a[1] = 30;
                jokercevresi2a[2] = 38;
                jokercevresi2a[3] = 37;
                jokercevresi2a[4] = 36;
                jokercevresi2a[5] = 28;
                break;
            case 30:
                jokercevresi2a[1] = 23;
                jokercevresi2a[2] = 31;
                jokercevresi2a[3] = 39;
                jokercevresi2a[4] = 38;
                jokercevresi2a[5] = 37;
                jokercevresi2a[6] = 29;
                break;
            case 31:
                jokercevresi2a[1] = 23;
                jokercevresi2a[2] = 24;
                jokercevresi2a[3] = 32;
                jokercevresi2a[4] = 40;
                jokercevresi2a[5] = 39;
                jokercevresi2a[6] = 38;
                jokercevresi2a[7] = 30;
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
                break;
            case 34:
                jokercevresi2a[1] = 25;
                jokercevresi2a[2] = 26;
                jokercevresi2a[3] = 27;
                jokercevresi2a[4] = 35;
                jokercevresi2a[5] = 33;
                break;
            case 35:
                jokercevresi2a[1] = 26;
                jokercevresi2a[2] = 27;
                jokercevresi2a[3] = 28;
                jokercevresi2a[4] = 36;
                jokercevresi2a[5] = 34;
                break;
            case 36:
                jokercevresi2a[1] = 27;
                jokercevresi2a[2] = 28;
                jokercevresi2a[3] = 29;
                jokercevresi2a[4] = 37;
                jokercevresi2a[5] = 35;
                break;
            case 37:
                jokercevresi2a[1] = 28;
                jokercevresi2a[2] = 29;
                jokercevresi2a[3] = 30;
                jokercevresi2a[4] = 38;
                jokercevresi2a[5] = 36;
                break;
            case 38:
                jokercevresi2a[1] = 29;
                jokercevresi2a[2] = 30;
                jokercevresi2a[3] = 31;
                jokercevresi2a[4] = 39;
                jokercevresi2a[5] = 37;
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
    /// True when hc2's code is in 31..49.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool tcv = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            tcv = true;
        }
        return tcv;
    }
    /// <summary>
    /// Merge. Parks hc1's object, empties hc1, adds 10 to hc2 and picks the material by tens. For
    /// example, 12 onto 12 gives 22 and mat[2 + 12] = mat[14]. Codes of 40 and above keep their
    /// material.
    /// </summary>
    void cicegibirlestir()
    {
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
    /// <summary>
    /// Returns 2 when both cells are 100, 1 for a match and 0 otherwise. One side at 100 is a
    /// match. When the target is the 100, it takes the mover's code and the cells swap objects, so
    /// hc2 owns the moved object and cicegibirlestir parks the 100 object left on hc1. For example,
    /// 2 onto 100 becomes 12.
    /// </summary>
    int hamleyikontrolet()
    {
        int kontrolsonucu = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            kontrolsonucu = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int gecici;
                gecici = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = gecici;
            }
            kontrolsonucu = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            kontrolsonucu = 1;
        }
        return kontrolsonucu;
    }
    /// <summary>
    /// Marks with 2 each open hedef2 entry whose cell is one of the burst's finished pieces and
    /// whose required digit matches, and returns whether any was marked. Slots past
    /// tamamlananciceksayisi hold 0 and match no hedef2 cell.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool tc2 = false;
        for (int i = 1; i < 9; i++)
        {
            for (int i1 = 1; i1 <= hedef2sayi; i1++)
            {
                if (jokercevresitamamlanancicek[i] == hedef2[i1])
                {
                    if (hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[i1])
                    {
                        if (hedef2kontrol[i1] == 0)
                        {
                            hedef2kontrol[i1] = 2;
                            tc2 = true;
                        }
                    }
                }
            }
        }
        return tc2;
    }
    /// <summary>
    /// Collects neighbours coded 31..49 into jokercevresitamamlanancicek and counts them in
    /// tamamlananciceksayisi. Each one's target is the slot for its last digit; for example, a
    /// neighbour at 33 targets dizitcy[3]. The count is written only when at least one is found.
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool retval = false;
        int i1 = 1;
        for (int i = 1; i < 9; i++)
        {
            jokercevresitamamlanancicek[i] = 0;
        }
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                retval = true;
                jokercevresitamamlanancicek[i1] = jokercevresi[i];
                tamamlananciceksayisi = i1;
                i1++;
            }
        }
        if (retval)
        {
            for (int i = 1; i <= tamamlananciceksayisi; i++)
            {
                dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
            }
        }
        return retval;
    }
    /// <summary>
    /// Empties the finished neighbours without counting them.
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
    /// Counts and empties the finished neighbours. Each adds one to hedeftcs[code % 10], or to
    /// hedeftcs[1] when hedefyeriaynimi is set, and flags its slot effect. For example, 31 and 42
    /// add one each to slots 1 and 2.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool tc1, tc2, tc3, tc4;
        tc1 = false; tc2 = false; tc3 = false; tc4 = false;
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    tc1 = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
                    if (hucrekod[jokercevresi[i]] % 10 == 1) { tc1 = true; }
                    if (hucrekod[jokercevresi[i]] % 10 == 2) { tc2 = true; }
                    if (hucrekod[jokercevresi[i]] % 10 == 3) { tc3 = true; }
                    if (hucrekod[jokercevresi[i]] % 10 == 4) { tc4 = true; }
                }
                hucrekod[jokercevresi[i]] = 0;
            }
        }
        efekpuantablosunda(tc1, tc2, tc3, tc4);
    }
    /// <summary>
    /// Places the two slot particle systems on slots 1 and 2, plays the first when efek1 is set and
    /// the second when efek2 is set, and writes hedefcs/hedeftcs for both slots.
    /// </summary>
    void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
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
    /// Packs queued entries to the front of jokercevjoker, counts those in slots 1..14, appends
    /// each neighbour coded 100 after them, and returns whether any was appended.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool r1 = false;
        int say1 = 0;
        for (int i = 1; i <= 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                say1++;
                jokercevjoker[say1] = jokercevjoker[i];
            }
        }
        say1 = 0;
        for (int i = 1; i < 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                say1++;
            }
        }
        for (int i = 1; i < 9; i++)
        {
            if (hucrekod[jokercevresi[i]] == 100)
            {
                say1++;
                jokercevjoker[say1] = jokercevresi[i];
                r1 = true;
            }
        }
        return r1;
    }
    /// <summary>
    /// Moves each finished piece from its current position toward its target with a t that grows by
    /// 7 per second. The approach speeds up and lands after about 0.14 seconds, while scale drops
    /// at the same rate. drm advances when the first piece lands.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz = hiz + (Time.deltaTime * 7);
        buyukluk = buyukluk - (Time.deltaTime * 7);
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
        else if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
        {
            drm++;
        }
    }
    /// <summary>
    /// Resets scale and t and steps the i-th finished piece i units back along z with Translate, so
    /// the pieces sit at different depths while they move.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturayar()
    {
        buyukluk = cicekbuyuklugu;
        hiz = 0;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0, 0, -i);
        }
    }
    /// <summary>
    /// Grows every finished piece together at 11 per second.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk = buyukluk + (Time.deltaTime * 11);
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }
    /// <summary>
    /// Shrinks at 9 per second and parks each piece once its scale is 0 or less.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk = buyukluk - (Time.deltaTime * 9);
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
    /// Moves 'jokerefek' number i from s1 to neighbour i at 1 per second. All share t, so when the
    /// first arrives they are all parked and drm advances.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz = hiz + Time.deltaTime;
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
    /// Prepares a burst from s1: fills the neighbour list and jokerchs, puts effects 1..jokerchs at
    /// s1, parks the rest up to 8, and plays the burst particle at s1. s2 true hides both moved
    /// pieces (two 100s meeting), while false hides only s1's piece (a queued cell).
    /// </summary>
    void ikijokerbirlesti(int s1, bool s2)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int i = 1; i < 9; i++)
        {
            int i1 = jokercevresi[i];
            if (i1 > 0)
            {
                jokerchs++;
            }
        }
        for (int i = 1; i <= jokerchs; i++)
        {
            GameObject.Find("jokerefek" + i).transform.position = dizihucrenokta[s1];
        }
        for (int i = jokerchs + 1; i <= 8; i++)
        {
            GameObject.Find("jokerefek" + i).transform.position = new Vector3(1000, 1000, 1000);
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
    /// Adds 10 to each neighbour coded 1..49. Empty cells, 100s and codes of 50 or more stay as
    /// they are.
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
    /// Same material mapping by tens as cicegibirlestir. For example, 23 + 10 = 33 reads mat[3 +
    /// 18] = mat[21].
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
    /// Spawns one piece on a random empty cell in the range for bolum (0: 1..40, 1: 23..40, 2:
    /// 17..22, 3: 1..16), skipping bug cells while bugs exist. It acts only when more than one
    /// candidate is found. The colour is 1..renksayisi, and on a coin flip jokersirasi rises, with
    /// every fourth rise turning the spawn into 100.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int i, i1;
        i1 = 5;
        i = 0;
        int i2 = 0, i3 = 0;
        if (bolum == 0) { i2 = 1; i3 = hs; }
        else if (bolum == 1) { i2 = 23; i3 = hs; }
        else if (bolum == 2) { i2 = 17; i3 = 22; }
        else if (bolum == 3) { i2 = 1; i3 = 16; }
        // Clears the whole candidate list first, since a shorter list would otherwise keep entries
        // from an earlier call.
        for (int j = 0; j <= hs; j++)
        {
            boshucrelerisec[j] = 0;
        }
        for (int j = i2; j <= i3; j++)
        {
            if (!bocekvar)
            {
                if (hucrekod[j] == 0)
                {
                    i++;
                    boshucrelerisec[i] = j;
                }
            }
            else
            {
                if (hucrekod[j] == 0 && hucrebocek[j] == 0)
                {
                    i++;
                    boshucrelerisec[i] = j;
                }
            }
        }
        if (i > 1)
        {
            i = Random.Range(1, i + 1);
            i = boshucrelerisec[i];
            hucrekod[i] = Random.Range(1, renksayisi + 1);
            switch (Random.Range(1, 3))
            {
                case 1:
                    break;
                case 2:
                    jokersirasi++;
                    if (jokersirasi % 4 == 0)
                    {
                        hucrekod[i] = 100;
                    }
                    break;
            }
            if (hucrekod[i] == 100)
            {
                GameObject.Find("c" + hucrecicekisimleri[i]).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[i]).GetComponent<Renderer>().material = mat[hucrekod[i]];
            }
            GameObject.Find("c" + hucrecicekisimleri[i]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
            // Particle start colour follows the base code. A spawned 100 keeps the colour its
            // object already had.
            switch (hucrekod[i])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[i].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[i].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[i].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[i].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[i].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[i].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                    break;
            }
            GameObject.Find("c" + hucrecicekisimleri[i].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[i].ToString()).transform.position = dizihucrenokta[i];
        }
    }
    /// <summary>
    /// Empty-cell move. The target takes the mover's code and object, and the source becomes empty
    /// and takes the target's parked object, so each cell still owns exactly one object.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int gecici;
        gecici = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = gecici;
    }
    /// <summary>
    /// Slides at 11 per second (about 0.09 seconds) and advances drm on arrival.
    /// </summary>
    void cicegih1denh2hareketettir()
    {
        hiz = hiz + (Time.deltaTime * 11);
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
        {
            drm++;
        }
    }
    void cicegih2denh1hareketettir()
    {
        hiz = hiz + (Time.deltaTime * 11);
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
        {
            drm++;
        }
    }
    /// <summary>
    /// Colours the cell's particles by code % 10 and plays them only for codes below 20.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
                break;
            case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
                break;
            case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                break;
            case 5:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                break;
            case 6:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                break;
        }
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }
    }

    /// <summary>
    /// Finds hc1 as the cell owning the object named hareketlicicek, then looks up hc2 by myonu in
    /// a fixed table, where 0 means no cell that way. For example, hc1 10 gives 18 with myonu 2 and
    /// 11 with myonu 3, while hc1 11 with myonu 2 gives 0. myonu is cleared at the end.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int i = 1; i <= hs; i++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[i])
            {
                hc1 = i;
            }
        }
        switch (hc1)
        {
            case 1:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 9; break; case 3: hc2 = 2; break; case 4: hc2 = 0; break; }
                break;
            case 2:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 10; break; case 3: hc2 = 3; break; case 4: hc2 = 1; break; }
                break;
            case 3:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 11; break; case 3: hc2 = 4; break; case 4: hc2 = 2; break; }
                break;
            case 4:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 12; break; case 3: hc2 = 5; break; case 4: hc2 = 3; break; }
                break;
            case 5:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 13; break; case 3: hc2 = 6; break; case 4: hc2 = 4; break; }
                break;
            case 6:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 14; break; case 3: hc2 = 7; break; case 4: hc2 = 5; break; }
                break;
            case 7:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 15; break; case 3: hc2 = 8; break; case 4: hc2 = 6; break; }
                break;
            case 8:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 16; break; case 3: hc2 = 0; break; case 4: hc2 = 7; break; }
                break;
            case 9:
                switch (myonu) { case 1: hc2 = 1; break; case 2: hc2 = 17; break; case 3: hc2 = 10; break; case 4: hc2 = 0; break; }
                break;
            case 10:
                switch (myonu) { case 1: hc2 = 2; break; case 2: hc2 = 18; break; case 3: hc2 = 11; break; case 4: hc2 = 9; break; }
                break;
            case 11:
                switch (myonu) { case 1: hc2 = 3; break; case 2: hc2 = 0; break; case 3: hc2 = 12; break; case 4: hc2 = 10; break; }
                break;
            case 12:
                switch (myonu) { case 1: hc2 = 4; break; case 2: hc2 = 0; break; case 3: hc2 = 13; break; case 4: hc2 = 11; break; }
                break;
            case 13:
                switch (myonu) { case 1: hc2 = 5; break; case 2: hc2 = 0; break; case 3: hc2 = 14; break; case 4: hc2 = 12; break; }
                break;
            case 14:
                switch (myonu) { case 1: hc2 = 6; break; case 2: hc2 = 0; break; case 3: hc2 = 15; break; case 4: hc2 = 13; break; }
                break;
            case 15:
                switch (myonu) { case 1: hc2 = 7; break; case 2: hc2 = 19; break; case 3: hc2 = 16; break; case 4: hc2 = 14; break; }
                break;
            case 16:
                switch (myonu) { case 1: hc2 = 8; break; case 2: hc2 = 20; break; case 3: hc2 = 0; break; case 4: hc2 = 15; break; }
                break;
            case 17:
                switch (myonu) { case 1: hc2 = 9; break; case 2: hc2 = 21; break; case 3: hc2 = 18; break; case 4: hc2 = 0; break; }
                break;
            case 18:
                switch (myonu) { case 1: hc2 = 10; break; case 2: hc2 = 22; break; case 3: hc2 = 0; break; case 4: hc2 = 17; break; }
                break;
            case 19:
                switch (myonu) { case 1: hc2 = 15; break; case 2: hc2 = 23; break; case 3: hc2 = 20; break; case 4: hc2 = 0; break; }
                break;
            case 20:
                switch (myonu) { case 1: hc2 = 16; break; case 2: hc2 = 24; break; case 3: hc2 = 0; break; case 4: hc2 = 19; break; }
                break;
            case 21:
                switch (myonu) { case 1: hc2 = 17; break; case 2: hc2 = 25; break; case 3: hc2 = 22; break; case 4: hc2 = 0; break; }
                break;
            case 22:
                switch (myonu) { case 1: hc2 = 18; break; case 2: hc2 = 26; break; case 3: hc2 = 0; break; case 4: hc2 = 21; break; }
                break;
            case 23:
                switch (myonu) { case 1: hc2 = 19; break; case 2: hc2 = 31; break; case 3: hc2 = 24; break; case 4: hc2 = 0; break; }
                break;
            case 24:
                switch (myonu) { case 1: hc2 = 20; break; case 2: hc2 = 32; break; case 3: hc2 = 0; break; case 4: hc2 = 23; break; }
                break;
            case 25:
                switch (myonu) { case 1: hc2 = 21; break; case 2: hc2 = 33; break; case 3: hc2 = 26; break; case 4: hc2 = 0; break; }
                break;
            case 26:
                switch (myonu) { case 1: hc2 = 22; break; case 2: hc2 = 34; break; case 3: hc2 = 27; break; case 4: hc2 = 25; break; }
                break;
            case 27:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 35; break; case 3: hc2 = 28; break; case 4: hc2 = 26; break; }
                break;
            case 28:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 36; break; case 3: hc2 = 29; break; case 4: hc2 = 27; break; }
                break;
            case 29:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 37; break; case 3: hc2 = 30; break; case 4: hc2 = 28; break; }
                break;
            case 30:
                switch (myonu) { case 1: hc2 = 0; break; case 2: hc2 = 38; break; case 3: hc2 = 31; break; case 4: hc2 = 29; break; }
                break;
            case 31:
                switch (myonu) { case 1: hc2 = 23; break; case 2: hc2 = 39; break; case 3: hc2 = 32; break; case 4: hc2 = 30; break; }
                break;
            case 32:
                switch (myonu) { case 1: hc2 = 24; break; case 2: hc2 = 40; break; case 3: hc2 = 0; break; case 4: hc2 = 31; break; }
                break;
            case 33:
                switch (myonu) { case 1: hc2 = 25; break; case 2: hc2 = 0; break; case 3: hc2 = 34; break; case 4: hc2 = 0; break; }
                break;
            case 34:
                switch (myonu) { case 1: hc2 = 26; break; case 2: hc2 = 0; break; case 3: hc2 = 35; break; case 4: hc2 = 33; break; }
                break;
            case 35:
                switch (myonu) { case 1: hc2 = 27; break; case 2: hc2 = 0; break; case 3: hc2 = 36; break; case 4: hc2 = 34; break; }
                break;
            case 36:
                switch (myonu) { case 1: hc2 = 28; break; case 2: hc2 = 0; break; case 3: hc2 = 37; break; case 4: hc2 = 35; break; }
                break;
            case 37:
                switch (myonu) { case 1: hc2 = 29; break; case 2: hc2 = 0; break; case 3: hc2 = 38; break; case 4: hc2 = 36; break; }
                break;
            case 38:
                switch (myonu) { case 1: hc2 = 30; break; case 2: hc2 = 0; break; case 3: hc2 = 39; break; case 4: hc2 = 37; break; }
                break;
            case 39:
                switch (myonu) { case 1: hc2 = 31; break; case 2: hc2 = 0; break; case 3: hc2 = 40; break; case 4: hc2 = 38; break; }
                break;
            case 40:
                switch (myonu) { case 1: hc2 = 32; break; case 2: hc2 = 0; break; case 3: hc2 = 0; break; case 4: hc2 = 39; break; }
                break;
        }
        myonu = 0;
    }
    /// <summary>
    /// Spends a life. Reads 'cansayisi', and only if the result is 0 or more stores it, stamps
    /// 'canzaman' when the count has just dropped from the maximum, builds a fresh board and shows
    /// its UI. With no life left it returns false and changes nothing.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool can1 = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can = can - 1;
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
            }
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
            can1 = false;
        }
        return can1;
    }
    /// <summary>
    /// Clears the other components' flags and shows the move count and the hedefcs/hedeftcs text
    /// for slots 1 and 2.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level41kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level41kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level41kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
    }
    /// <summary>
    /// Parks the three slot particle objects at 1000,1000,1000 and leaves all three stopped.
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
    /// Builds a fresh board: 40 moves, needs of 7 and 6 in slots 1 and 2, the hedef2 cells and
    /// digits, each cell owning its own object, random codes 1..renksayisi and twelve fixed cells
    /// set to 100. It then sets materials by code and puts the visible pieces at their cell
    /// positions.
    /// </summary>
    void ciceklerinilkhali()
    {
        hamlesayisi = 40;
        hedef1yerinegotur = true;
        hedefyeriaynimi = false;
        bocekvar = false;
        bolum = 0;
        hangihedef = 1;
        hedefcs[1] = 7;
        hedefcs[2] = 6;
        hedefcs[3] = 3;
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
        // Only with hangihedef 2 are the floating hedef2 pieces and their markers placed on their
        // cells, slightly in front of and behind the board on z.
        if (hangihedef == 2)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2zemincicek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2cicek" + i).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2zemincicek" + i).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2cicek" + i).transform.Translate(0, 0, -1f);
                GameObject.Find("hedef2zemincicek" + i).transform.Translate(0, 0, 0.5f);
            }
        }
        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[i] = 0;
            // Ownership starts as the identity, so cell i owns object 'c' + i, and later swaps
            // keep it a permutation.
            hucrecicekisimleri[i] = i;
            hucrebocek[i] = 0;
        }
        // hucrekod[0] stays 0 so lookups through empty neighbour slots, which hold 0, read as an
        // empty cell.
        hucrekod[0] = 0;
        for (int i = 1; i <= hs; i++)
        {
            hucrekod[i] = Random.Range(1, renksayisi + 1);
        }
        // When bugs are on, places them on six fixed cells, empties those cells and numbers the
        // bugs 1..6 in cell order, so 'bocek' + n lands on the n-th bug cell below.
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
            int bocekdh = 0;
            for (int i = 1; i <= hs; i++)
            {
                if (hucrebocek[i] == 1)
                {
                    hucrekod[i] = 0;
                    bocekdh++;
                    hucrebocekisimleri[i] = bocekdh;
                }
            }
        }
        // These twelve cells always start as 100, overriding the random colour drawn above.
        hucrekod[18] = 100;
        hucrekod[19] = 100;
        hucrekod[22] = 100;
        hucrekod[23] = 100;
        hucrekod[1] = 100;
        hucrekod[8] = 100;
        hucrekod[12] = 100;
        hucrekod[13] = 100;
        hucrekod[28] = 100;
        hucrekod[29] = 100;
        hucrekod[33] = 100;
        hucrekod[40] = 100;
        // Material by code: 100 reads mat[0], the twenties read the last digit plus 12, the tens
        // plus 6, and base codes read mat[code].
        for (int i = 1; i <= hs; i++)
        {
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
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        int k = 1;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + k.ToString()).transform.position = dizihucrenokta[i];
                k++;
            }
        }
        // Start points for drmh2's flight: each hedef2 cell position moved 10 back on z.
        for (int i = 1; i <= hedef2sayi; i++)
        {
            gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
            gecicibaslangicnokta[i].z = gecicibaslangicnokta[i].z - 10;
        }
        efekleri1000gotur();
    }
}
