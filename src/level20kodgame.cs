/*
 * Runs one puzzle level on a 29-cell board as a per-frame state machine. Update steps the integer
 * drm through waiting for a move, sliding and merging flowers, joker blasts, bug turns, spawning
 * and counting moves. Three side machines, drmbocek1, drmbocek2 and drmh2, run after it in the
 * same frame, and the main machine waits in dedicated states until they return to 0. Board state
 * lives in parallel arrays indexed by cell 1 to 29, and index 0 is kept empty so a neighbour or
 * move result of 0 reads as "no cell". A cell code of 0 is empty and 100 is a joker; otherwise the
 * last digit is the colour and the tens digit the merge level, so codes 31 to 49 count as
 * completed flowers. Lives and their refill timer are kept in PlayerPrefs, and the class drives
 * the move-button, retry and ad components by writing their public fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class level20kodgame : MonoBehaviour
{
    /// <summary>
    /// Score-table icon positions per colour slot, copied from the htc objects. Completed flowers
    /// and target-cell flowers fly to dizitcy[colour]; slot 0 is not used.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Sub-state counters, 0 meaning idle for each. drmbocek steps the bug clean-up inside
    /// tamamlanancicekyerinegit and reports 100 when done. drmbocek1 removes bugs next to an
    /// exploding joker, and drmbocek2 sends balls from completed flowers to the bugs beside them.
    /// </summary>
    int drmbocek, drmbocek1, drmbocek2;
    /// <summary>
    /// Camera waypoints. Index 0 is the normal play view, 1 to 3 form the opening pan used when
    /// bolum is 1, and 3 to 5 are the stage-to-stage pans.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Camera position saved when the out-of-moves window opens; state 60 restores it when play
    /// continues.
    /// </summary>
    Vector3 kameranokta;
    /// <summary>
    /// Required count per colour. hedeftcs beside it holds the count reached, but only slot 1 of
    /// each is compared and shown, as "required/reached".
    /// </summary>
    int[] hedefcs = new int[5];
    int[] hedeftcs = new int[5];
    /// <summary>
    /// True while any cell holds a bug. It is recomputed by scanning hucrebocek after bugs are
    /// removed. While true, spawning skips bug cells and every turn passes through the bug states
    /// from 400.
    /// </summary>
    bool bocekvar;
    /// <summary>
    /// Target cells. hedef2kontrol is their status (0 waiting, 2 hit and animating, 1 done) and
    /// hedef2kontrol1 their required colour, all indexed 1 to hedef2sayi.
    /// </summary>
    int[] hedef2 = new int[9];
    int[] hedef2kontrol = new int[9];
    int[] hedef2kontrol1 = new int[9];
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Normal flower scale. Growing and shrinking animations start from it, and parked flowers are
    /// restored to it.
    /// </summary>
    float cicekbuyuklugu = 1.5f;
    /// <summary>
    /// Step of the opening pan in kamerayihareketettir: 1 pans, 2 pauses, 3 pans to the play view.
    /// </summary>
    int ky = 1;
    /// <summary>
    /// Number of cells. Board loops run 1 to hs and the per-cell arrays are sized hs + 1, so index
    /// 0 can stay empty.
    /// </summary>
    int hs = 29;
    /// <summary>
    /// Number of target cells in use; loops over hedef2, hedef2kontrol and hedef2kontrol1 run 1 to
    /// this value.
    /// </summary>
    int hedef2sayi = 4;
    /// <summary>
    /// Progress values for the target-cell animation (scale and lerp position) and for the bug
    /// shrink and ball flights.
    /// </summary>
    float h2buyukluk, h2hiz, hizbocek, hizbocek2;
    /// <summary>
    /// World position of each cell. Awake takes it from the c objects before they are parked
    /// off-screen, and it is the fixed layout that every slide and effect interpolates between.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[30];
    /// <summary>
    /// For each cell, the n of the c&lt;n&gt; object that shows it. It starts as the identity in
    /// ciceklerinilkhali and is changed only by swaps, so it stays a one-to-one map between cells
    /// and objects.
    /// </summary>
    int[] hucrecicekisimleri = new int[30];
    /// <summary>
    /// Cell code: 0 empty, 100 joker, otherwise colour in the last digit and merge level in the
    /// tens digit. For example, 21 is colour 1 after two merges, and 31 to 49 count as completed.
    /// </summary>
    int[] hucrekod = new int[30];
    /// <summary>
    /// 1 where a cell holds a bug. Index 0 stays 0, so a lookup through an empty neighbour slot
    /// never finds a bug.
    /// </summary>
    int[] hucrebocek = new int[30];
    /// <summary>
    /// The n of the bocek&lt;n&gt; object sitting on each bug cell, 0 where none.
    /// </summary>
    int[] hucrebocekisimleri = new int[30];
    /// <summary>
    /// Scratch list of spawn candidates, filled from index 1 by boshucreyeyenicicekata.
    /// </summary>
    int[] boshucrelerisec = new int[30];
    /// <summary>
    /// Queue of joker cells still to explode in a chain, slots 1 to 15, 0 for free. State 350 fills
    /// it and state 321 consumes it.
    /// </summary>
    int[] jokercevjoker = new int[30];
    /// <summary>
    /// For each completed flower next to a joker, the score icon it flies to; parallel to
    /// jokercevresitamamlanancicek.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbours of the cell last passed to jokercevresinibul, in slots 1 to 8 with 0 for unused
    /// slots; jokerchs counts the filled ones. Joker blasts, bug moves and the bug check after a
    /// merge all share it, so each use reloads it first.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Completed flowers found among the joker's neighbours, in slots 1 to tamamlananciceksayisi.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// bolum is the board stage, which sets the spawn range and the stage check run after a merge.
    /// jokersirasi counts joker-eligible spawn rolls. tamamlananciceksayisi and jokerchs are the
    /// lengths of the two lists above.
    /// </summary>
    int bolum, jokersirasi, tamamlananciceksayisi, jokerchs;
    /// <summary>
    /// drm is the main state of Update. drmh2 is the target-cell animation state, and the main
    /// machine reads it to wait for that animation.
    /// </summary>
    public int drm, drmh2;
    /// <summary>
    /// When true, every scored flower goes to score slot 1 instead of the slot of its colour.
    /// </summary>
    bool hedefyeriaynimi;
    /// <summary>
    /// Step inside tamamlanancicekyerinegit. State 16 sets it to 1 before state 18 starts calling
    /// that method.
    /// </summary>
    int drm1;
    /// <summary>
    /// Moves left. State 43 counts it down, and the goal check takes one more on the winning move.
    /// </summary>
    int hamlesayisi;
    /// <summary>
    /// True while the level takes a move. States 5 and 6 open and close it around the wait for
    /// myonu.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Direction of the pending move as read by hareketlicicekneredennereye: 1 to the cell 7 lower
    /// in number, 2 to the cell 7 higher, 3 one higher, 4 one lower. 0 means no move yet.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Object name of the flower being moved; it is matched against "c" + hucrecicekisimleri[i] to
    /// find the start cell.
    /// </summary>
    public string hareketlicicek;
    /// <summary>
    /// Lives read from PlayerPrefs in cansayisinibirAzalt.
    /// </summary>
    int can;
    /// <summary>
    /// Flower materials filled in Awake: index 0 is the joker, then six per level. Colour c at
    /// level L (0 to 3) uses mat[c + 6L]; for example, code 21 uses mat[13].
    /// </summary>
    Material[] mat = new Material[25];
    Material[] matbocek = new Material[6];
    /// <summary>
    /// Shared scale for the grow and shrink animations. Each sequence sets it to cicekbuyuklugu
    /// before starting.
    /// </summary>
    float buyukluk;
    /// <summary>
    /// Score slot that the single completed flower at hc2 flies to and is counted in.
    /// </summary>
    int tckodu;
    /// <summary>
    /// hangihedef 2 turns on the target-cell checks. bocekseviye starts at 1 and rises on each turn
    /// in which no bug was removed; at 5 a bug moves, which takes four such turns.
    /// </summary>
    int hangihedef, bocekseviye;
    Material matx;
    /// <summary>
    /// Number of colours a new flower can take; spawns pick 1 to renksayisi.
    /// </summary>
    int renksayisi;
    /// <summary>
    /// Start and target cell of the current move. hc2 is 0 when the direction leads nowhere.
    /// </summary>
    int hc1, hc2;
    /// <summary>
    /// Lerp progress and scale value shared by camera pans, slides and bug animations. Every
    /// sequence resets it before use, because the previous one leaves it at 1 or beyond.
    /// </summary>
    float hiz;
    /// <summary>
    /// Frame counters for fixed-length waits; each wait resets its counter before counting.
    /// </summary>
    int sayac, sayac1;
    /// <summary>
    /// True until the first out-of-moves window has offered the extra-moves button once.
    /// </summary>
    bool reklam15saniye;
    /// <summary>
    /// Seconds left on the life refill timer, worked out in state 202.
    /// </summary>
    double fark, fark1;
    /// <summary>
    /// Refill period in seconds, read from PlayerPrefs in state 201.
    /// </summary>
    int sure;
    /// <summary>
    /// Joker cell currently exploding in the chain.
    /// </summary>
    int jhucresi;
    /// <summary>
    /// When true, scored flowers fly to the score table and are counted there. When false they only
    /// shrink away, and counting happens only in the target-cell animation.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Bug count from the previous bug turn, and the from and to cells of a moving bug.
    /// </summary>
    int boceksayisi,bocekhucre1,bocekhucre2;
    /// <summary>
    /// Positions at the target cells, shifted 10 units along negative z.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Paired lists for the ball effect from slot 1: bocektopnereden[k] is a completed flower and
    /// bocektopnereye[k] a bug cell next to it.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Neighbours of one completed flower. They are kept apart from jokercevresi so the joker's
    /// neighbour list survives the scan.
    /// </summary>
    int[] jokercevresi2a = new int[9];
    /// <summary>
    /// Language name to index table. It is static, so it is built once and shared by every
    /// instance.
    /// </summary>
    static Dictionary<string, int> dilsirasi;
    // Use this for initialization
    void Awake()
    {
        // Awake runs once before Start. It caches the layout and materials and hides the board;
        // the board itself is built later, when state 1 spends a life.
        drmbocek = drmbocek1 = drmbocek2 = 0;
        dizicamera[0] = new Vector3(0.33f, -5.10f, -10f);
        dizicamera[1] = new Vector3(0.30f, -11f, -10f);
        dizicamera[2] = new Vector3(0.30f, 15f, -10f);
        dizicamera[3] = new Vector3(0.30f, -5f, -10f);
        dizicamera[4] = new Vector3(0.30f, 2.22f, -10f);
        dizicamera[5] = new Vector3(0.30f, 11.50f, -10f);
        dizicamera[6] = new Vector3(0.30f, 15.00f, -10f);
        // Parks the camera away from the board until state 2 or 3 places it.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
        // Input stays closed until state 5 opens it.
        hamlezamani = false;
        renksayisi = 1;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;

        // The mat order follows the level layout: joker first, then six colours per level. These
        // lookups run in Awake, before Start destroys the materyaller object.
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

        // Fills dizitcy now so scoring effects have targets from the first turn.
        tamamlananciceklerinyerleri();

        // Records each cell's layout position from its c object, then parks the object at (1000,
        // 1000, 1000), the off-screen spot this class uses for everything hidden.
        // ciceklerinilkhali brings the occupied cells back.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
        }

        // The score table and its texts stay hidden until state 2, or the continue path, shows
        // them.
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;

    }
    /// <summary>
    /// Copies the positions of htc1 to htc3 into dizitcy slots 1 to 3. It runs again after every
    /// camera pan, so the fly-to targets match where the icons now are.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {
       
            dizitcy[1] = GameObject.Find("htc1").transform.position;
            dizitcy[2] = GameObject.Find("htc2").transform.position;
            dizitcy[3] = GameObject.Find("htc3").transform.position;
   
    }
    /// <summary>
    /// Start runs after Awake, so the materials in mat are already read when the materyaller object
    /// is destroyed here.
    /// </summary>
    void Start()
    {
        Destroy(GameObject.Find("materyaller"));
    }
    /// <summary>
    /// Opening pan used when bolum is 1. Step 1 lerps from waypoint 1 to 2 over two seconds (hiz
    /// grows by deltaTime / 2). Step 2 waits 11 frames. Step 3 lerps to waypoint 3 in half a second
    /// and then moves drm from 3 to 4. Vector3.Lerp clamps t at 1, so once hiz passes 1 the
    /// position equals the end point exactly, which the equality checks rely on.
    /// </summary>
    void kamerayihareketettir() //kameramızı hareket ettirdik
    {
        switch (ky)
        {
            case 1: hiz = hiz + (Time.deltaTime / 2f);
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }

                break;
            case 2: sayac++;
            if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
            break;
            case 3: hiz = hiz + (Time.deltaTime * 2f);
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
        // Main machine, one step per frame. drm and values without a case, such as 52, do nothing,
        // so the machine idles there until drm is set from outside, for example to 1 to start or
        // 60 to resume.
        switch (drm)
        {
            // Spends one life. With none left it goes to the waiting screen at 200 instead of
            // building the board.
            case 1:
                if (cansayisinibirAzalt()) drm = 2; else drm = 200;
                break;
            case 2: GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                // ciceklerinilkhali sets bolum to 0, so the normal path skips the opening pan and
                // puts the camera straight on the play view.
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
            // Resets the helper components' state fields so values from a previous out-of-moves or
            // retry round do not carry over.
            case 4:
                GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level20kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm = 5;
                break;
            case 5:
                hamlezamani = true;
                drm = 6;
                break;
            // Waits across frames for a direction. hamlezamani goes false as soon as one arrives
            // and stays false until state 5.
            case 6:
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;

                }
                break;
            // hc2 of 0 means the direction leads off the board or to an unlinked cell. The move is
            // dropped without costing a move, and input reopens.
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
            // Both cells' particles take their flower colour. The target flower is pushed 1 unit
            // along z while the moving flower slides over it, and state 10 moves it back.
            case 8:
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                    cicekparticlerenkbelirle(hc2);
                hiz = 0;
                drm = 9;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, 1f);
                break;
            // cicegih1denh2hareketettir slides the moving flower and moves drm to 10 on arrival.
            case 9: cicegih1denh2hareketettir();
                break;
            // Outcome of the slide: a bug cell sends the flower back (35), an empty cell takes it
            // (40), and otherwise the merge rules in hamleyikontrolet decide.
            case 10: GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0f, 0f, -1f);
                if (hucrebocek[hc2] == 1)
                    drm = 35;
                else if (hucrekod[hc2] == 0)
                    drm = 40;
                else
                    drm = 15;
                break;
            // hamleyikontrolet can run twice. When only hc2 is a joker, the first call copies
            // hc1's code onto hc2 and swaps their object names; the second call then sees two
            // equal codes and returns 1 again, so the result holds. Two jokers go to the joker
            // blast at 300, an allowed merge to 16, and anything else bounces back at 35.
            case 15:
                if (hamleyikontrolet() == 2)
                    drm = 300;
                else if (hamleyikontrolet() == 1)
                    drm = 16;
                else
                    drm = 35;
                break;
            // After the merge, codes 31 to 49 mean a completed flower, which goes through the
            // fly-away in 17 and 18. Lower codes end the turn through 41. For example, merging
            // onto a code-21 flower gives 31.
            case 16:
                cicegibirlestir();
                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
                {
                    drm = 17;
                    drm1 = 1;
                }
                else
                    drm = 41;

                break;
            // With target cells active, a completed flower landing on a waiting target cell of its
            // colour starts the drmh2 animation before the fly-away runs.
            case 17:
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
            // tamamlanancicekyerinegit advances its own drm1 steps and sets drm to 19 once both
            // they and the bug clean-up are finished.
            case 18: tamamlanancicekyerinegit();
                break;
            // Post-merge routing by stage. Stage 0 goes straight to the goal check in 24, and
            // stages 1 to 3 first run their stage-clear checks (500, 502, 504). With target cells
            // active, each branch holds in 19 until drmh2 is back to 0, so the target animation
            // ends before the turn goes on.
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
                            drm = 24;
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
                            drm = 500;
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
                            drm = 502;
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
                            drm = 504;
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
                            drm = 506;
                        break;

                }
                break;
            // Stage 1 is clear once cells 23, 25, 26 and 28 have no bug. The camera then pans to
            // stage 2, and the pan itself moves drm on to 24.
            case 500:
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
            // Stage 2 is clear once cells 17, 19, 20 and 22 have no bug; the pan to stage 3 then
            // ends in state 24.
            case 502:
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
            case 24: //hedefin tamamlanıp tamamlanmadığını kontrol edyoruz
                // The winning turn skips state 43, so hedeftamamlandimikontrolet takes the
                // finishing move off the counter itself.
                if (hedeftamamlandimikontrolet())
                {
                    drm = 25;
                    sayac = 0;
                }
                else
                    drm = 41;
                break;
            // Waits 91 frames before the win screen, leaving time for the last effects.
            case 25: sayac++;
                if (sayac > 90)
                    drm++;
                break;
            // After the win screen drm stays 0, so the main machine does nothing more.
            case 26: hedeftamamlandi();
                drm = 0;
                break;
            // Bounce-back: the flower slides from hc2 back to hc1, and state 37 reopens input
            // without using a move.
            case 35:
                hiz = 0;
                drm = 36;
                break;
            case 36: cicegih2denh1hareketettir();
                break;
            case 37: drm = 5;
                break;
            // Moves the cell data into the empty target. The object names swap, so the vacated
            // cell keeps an object for a later flower.
            case 40: haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;
                break;
            case 41:
                // With bugs on the board, the turn passes through the bug states from 400 before
                // spawning.
                if (bocekvar)
                    drm = 400;
                else
                    drm = 42;
                break;
            // A new flower appears in a free cell, then state 43 charges the move.
            case 42: boshucreyeyenicicekata();
                drm = 43;
                break;
            // Moves are charged here and in the goal check. At 0 or below the out-of-moves window
            // opens after a 46-frame wait through states 50 and 51.
            case 43:
                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
                if (hamlesayisi <= 0)
                {
                    sayac = 0;
                    drm = 50;
                }

                else drm = 5;
                break;
            case 50: sayac = 0;
                drm = 51;
                break;
            case 51: sayac++;
                if (sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }
                break;
            // Continues after the out-of-moves window: the saved camera position comes back, and
            // the new move count is read from the extra-move button's artipuan field.
            case 60:
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().artipuan;
                oyundevamiicinayar();
                drm = 5;
                break;
            // No lives: state 200 hides the game HUD and shows the retry screen, 201 points the
            // camera at it and reads the refill period, and 202 counts down each frame.
            case 200:
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
            case 201:
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
                GameObject.Find("script").GetComponent<level20kodReklam>().reklam = 1;
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;
            // fark1 is the refill period minus the seconds since canzaman. Parsing
            // DateTime.Now.ToString() back drops fractions of a second, so fark1 stays a whole
            // number. Once it goes negative, the lives are recomputed and state 1 tries to start
            // again.
            case 202:
                string can1 = "a";
                string can2 = "b";
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;   //simdiki zaman ile can sürelerini bitirme zamanini çıkarp saniyelik olarak fark1'e aktarıyoruz
                fark1 = sure - fark1;
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level20kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    // Shows the remaining time as minutes:seconds with two-digit fields. For fark1
                    // = 125, the minutes are (125 - 5) / 60 = 2, padded to "02", and 5 < 10 gives
                    // "05", so the text is "02:05". From 600 seconds upward the minutes need no
                    // padding.
                    if (fark1 >= 600) can1 = ((fark1 - fark1 % 60) / 60).ToString();
                    else if (fark1 >= 60) can1 = "0" + ((fark1 - fark1 % 60) / 60).ToString();
                    else can1 = "00";

                    if (fark1 % 60 < 10) can2 = "0" + (fark1 % 60).ToString();
                    else can2 = (fark1 % 60).ToString();
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = can1 + ":" + can2;
                }
                break;
            // Two jokers meet. The chain queue is cleared, the joker at hc2 explodes, and both
            // codes go to 0 so neither is found again as a neighbouring joker in state 315.
            case 300:
                for (int i = 1; i <= 15; i++)
                    jokercevjoker[i] = 0;
                ikijokerbirlesti(hc2, true); //hareket ettirilen ve bekleyen joker çiçekleri birleştiriyoruz.
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm = 301;
                break;
            // jokerincevresineefekgonder flies one effect to each neighbour and moves drm to 302
            // on arrival.
            case 301: jokerincevresineefekgonder(hc2);
                break;
            // Every flower next to the blast grows one level. With bugs present, drmbocek1 removes
            // the bugs next to the blast in parallel.
            case 302:
                ikijokerbirlesticevredekiyapraksayisiniartir(); //joker ikizini oluşturan jokerlerin çevresindeki çiçeklerin renk kodlarını artticaz
                if (bocekvar)
                    drmbocek1 = 1;
                drm = 303;
                break;
            // States 303 to 309 run the completed-flower sequence for the first blast. They
            // collect the completed neighbours, lift them (304), wait for drmbocek1 and check for
            // bugs beside them (3040), grow them past scale 6 (305), optionally fly them (306),
            // shrink them below 0 (307), score or clear them (308) and wait 56 frames (3090).
            case 303:
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi()) //bak bakalım jokeri enfazla çiçek var mı
                {
                    drm = 304; //enlazla çiçek varsa böyle yapıyoruz

                }
                else
                    drm = 315;
                break;
            // The target check runs before anything clears the completed codes, since
            // tamamlananciceklerhedef2icindemi reads their colour digit and state 308 zeroes them.
            case 304:
                if (hangihedef == 2)
                {
                    if (tamamlananciceklerhedef2icindemi())
                        drmh2 = 1;
                }
                jokercevresindekicicekleriyerinegoturayar();
                drm = 3040;
                break;
            // Holds until drmbocek1 is idle. Only then does the bug check around the completed
            // flowers fill the ball lists and start drmbocek2, so drmbocek2 starts after drmbocek1
            // has finished.
            case 3040:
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
            // At 11 per second from 1.5, the scale passes 6 after about 0.41 seconds.
            case 305:
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }
                break;
            // With hedef1yerinegotur false, as ciceklerinilkhali sets it, the flight step is
            // skipped.
            case 306:
                if (hedef1yerinegotur)
                    jokercevresindekicicekleriyerinegoturhareket();
                else
                    drm = 307;
                break;
            // Shrinks at 9 per second. jokercevresindekicicekleriyerinegoturkucut parks each
            // flower once its scale reaches 0 or less.
            case 307:
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0)
                    drm = 308;
                break;
            case 308: //jokerin 8 tane çevresinde puanlaraını yazdırıyoruz 
                // The scoring path counts and clears the completed codes. Otherwise they are only
                // cleared, and the count is left to the target-cell animation.
                if (hedef1yerinegotur)
                    jokercevresindekitamamlanancicekleriyaz();
                else
                    jokercevresinihucrekodsifirla();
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
            // Waits for a target-cell animation started in 304 to finish.
            case 309:
                if (drmh2 == 0)
                    drm = 315;
                break;
            case 315: //bak bakalım joker varmı jokerin çevresinde
                // Holds until both bug machines are idle. A joker among the blast's neighbours
                // then starts the chain at 320; otherwise the turn continues at 19.
                if (drmbocek1 == 0 && drmbocek2 == 0)
                {
                    if (jokercevresindejokervarmi())
                    {
                        drm = 320;
                    }
                    else
                        drm = 19;
                }
                break;
            // Clears the per-blast lists and hc1/hc2 before the next joker in the chain.
            case 320:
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
            case 321: //jokerin çevresindeki jokerleri buluyoruz
                // Takes the first queued joker, removes it from the queue and zeroes its code, so
                // state 350 does not queue it again as another joker's neighbour, then explodes
                // it. If the scan reaches slot 15 without a hit, the chain is over, and 3210 lets
                // the effects run 56 frames before 19.
                for (int i = 1; i <= 15; i++) //jokerin çevresindeki jokerleri belirliyoruz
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

                    if (i == 15)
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
            case 322: jokerincevresineefekgonder(jhucresi);
                break;
            // Same growth step as 302, but for the chained joker. With bugs, the main machine then
            // waits in 3230 for drmbocek1.
            case 323:
                ikijokerbirlesticevredekiyapraksayisiniartir();  //joker ikilisini oluşturan jokerlerin çevresindeki çiçeklerin sayısını artırıyoruz.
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
                {
                    drm = 324;
                }
                break;
            case 324:
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                if (jokerincevresindetamamlanancicekvarmi()) //bak bakalım jokeri enfazla çiçek var mı
                {
                    drm = 3250; //enlazla çiçek varsa böyle yapıyoruz

                }
                else
                    drm = 350;
                break;
            // As in 3040: drmbocek2 is started only after drmbocek1 is idle.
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
            // As in 304, the target check runs before the completed codes are cleared in 329.
            case 325:
                if (hangihedef == 2)
                {
                    if (tamamlananciceklerhedef2icindemi())
                        drmh2 = 1;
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
                    jokercevresindekicicekleriyerinegoturhareket();
                else
                    drm = 328;
                break;
            // Shrinks until the scale passes -2, about 0.22 seconds longer at 9 per second than
            // the 0 limit used in 307.
            case 328:
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < -2)
                    drm = 329;
                break;
            case 329: //jokerin 8 tane çevresinde puanlaraını yazdırıyoruz
                if (hedef1yerinegotur)
                    jokercevresindekitamamlanancicekleriyaz();
                else
                    jokercevresinihucrekodsifirla();
                drm = 330;
                break;
            // Holds until the target animation and both bug machines are idle before looking for
            // more jokers.
            case 330:
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
                    drm = 350;
                break;
            // Puts every joker (code 100) among the current blast's neighbours into the first free
            // slot of jokercevjoker (slots 1 to 14 here). Later duplicates are then cleared, so a
            // joker next to two blasts explodes once. State 320 then takes the next one.
            case 350: //hangi koddaki jokerler çevredemi onu buylduyoruz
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
            // Bug turn. If the bug count did not drop since the previous bug turn, bocekseviye
            // rises. At 5, one bug moves onto a neighbouring cell and eats its flower (401 to
            // 408); otherwise the turn goes straight to spawning.
            case 400:
                int boceksayisi1 = boceksayisi;
                boceksayisi = 0;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                        boceksayisi++;
                }
                if (boceksayisi1 == boceksayisi)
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
                sayac++;
                if (sayac > 12)
                    drm = 402;
                break;
            // bocekbaskabirhucreyegitayar picks a bug and a neighbour, and advances only when that
            // neighbour has no bug. Otherwise this state repeats next frame with new random picks.
            case 402:
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                bocekbaskabirhucreyegit();
                break;
            // The eaten flower comes 1 unit along negative z. hiz is set to normal scale because
            // bocekcicegiyesin counts it down to 0.
            case 404:
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0f, 0f, -1f);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                bocekcicegiyesin();
                break;
            // The eaten flower is parked and restored to normal scale. The bug's object number
            // moves to the new cell only now, because state 403 found the bug object through
            // bocekhucre1 while it slid.
            case 406:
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
                    drm = 408;
                break;
            // After a bug move, the no-removal count starts again from 1.
            case 408:
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
        }
        // drmbocek1 removes bugs next to a joker blast. Step 1 checks jokercevresi for bugs (empty
        // slots read cell 0, which never has one). Steps 2 and 3 shrink them from 1 to 0 at 1.5
        // per second, about 0.67 s. Step 4 parks them, and step 5 clears their flags and object
        // numbers, recomputes bocekvar and returns to 0, which releases states 3040, 3230 and
        // 3250.
        switch (drmbocek1)
        {
            case 1: bool bu = false;
                for (int i=1;i<9;i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                        bu = true;
                }
                if (bu)
                    drmbocek1 = 2;
                else
                    drmbocek1 = 0;
                break;
            case 2: hizbocek = 1;
                drmbocek1 = 3;
                break;
            case 3: hizbocek -= Time.deltaTime * 1.5f;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]]==1)
                    GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                }
                if (hizbocek <= 0f)
                    drmbocek1 = 4;
                break;
            case 4:
                for(int i=1;i<9;i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                    }
                }
                drmbocek1 = 5;
                break;
            case 5: for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        hucrebocek[jokercevresi[i]] = 0;
                        hucrebocekisimleri[jokercevresi[i]] = 0;
                    }
                }
                bocekvar = false;
                for(int i=1;i<=hs;i++)
                {
                    if (hucrebocek[i] == 1)
                        bocekvar = true;
                }
                drmbocek1 = 0;
                break;
        }
        // drmbocek2 flies a ball from each completed flower to each bug beside it, using the pairs
        // recorded by jokercevresindetamamlanancicekcevresindebocekvarmi. Pairs fill from slot 1
        // without gaps, so ball difb belongs to pair i. Steps 4 to 6 then shrink the hit bugs,
        // park and clear them, and recompute bocekvar.
        switch (drmbocek2)
        {
            case 1:
                int difb = 0;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereden[i] > 0)
                    {
                        difb++;
                        GameObject.Find("bocektopgonder" + difb.ToString()).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + difb.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]];

                    }
                }
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
                difb = 0;
                hizbocek2 += Time.deltaTime;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereden[i] > 0)
                    {
                        difb++;
                        GameObject.Find("bocektopgonder" + difb.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
                    }

                }
                // All balls share hizbocek2 and reach their ends in the same frame, so watching
                // the first ball is enough.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            case 3:
                for(int i=1;i<17;i++)
                {
                    GameObject.Find("bocektopgonder" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                hizbocek2 -= Time.deltaTime * 1.5f;
                for(int i=1;i<17;i++)
                {
                    if (bocektopnereye[i] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }
                if (hizbocek2 <= 0f)
                    drmbocek2++;
                break;
            case 5:
                for(int i=1;i<17;i++)
                {
                    if (bocektopnereye[i] > 0)
                    {
                        // A bug next to two completed flowers appears in two pairs. Its object
                        // number is cleared at the first pair, so this check skips the second.
                        if (hucrebocekisimleri[bocektopnereye[i]] != 0)
                        {
                            GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                            hucrebocek[bocektopnereye[i]] = 0;
                            hucrebocekisimleri[bocektopnereye[i]] = 0;
                        }
                    }
                }
                drmbocek2 = 6;
                break;
            case 6:
                bocekvar = false;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                        bocekvar = true;
                }
                drmbocek2 = 0;
                break;

        }
        // drmh2 runs the target-cell animation. Step 1 hides the completed flower and the ground
        // marker on each hit target, step 2 grows hedef2cicek from 1 past 5 at 9 per second, step
        // 3 flies it to the icon of its colour while it shrinks, and step 4 shrinks it to 0. Step
        // 5 marks the target done, counts it when hedef1yerinegotur is false and plays the icon
        // effects. Step 6 waits 56 frames and returns to 0.
        switch (drmh2)
        {
            case 1:
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f); //artış efekti bitince hedef çicekin yerinde bulunan çiçeği belli etmiyoruz
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, 10f);
                        GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                    }
                }
                h2buyukluk = 1;
                h2hiz = 0;
                drmh2 = 2;
                break;
            case 2:
                h2buyukluk += Time.deltaTime * 9f;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk > 5f)
                {
                    h2hiz = 0;
                    drmh2 = 3;
                }
                break;
            // All animating targets share h2hiz, so they reach their icons together, 0.2 s after
            // the step starts at 5 per second. The first arrival moves every target to step 4.
            case 3: h2hiz = h2hiz + (Time.deltaTime * 5f);
                h2buyukluk -= Time.deltaTime * 4;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hedef2[i]], dizitcy[hedef2kontrol1[i]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + i.ToString()).transform.position == dizitcy[hedef2kontrol1[i]])
                        {
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4: h2buyukluk -= Time.deltaTime * 10;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk < 0f)
                {
                    h2hiz = 0;
                    drmh2 = 5;
                }
                break;
            case 5:
                bool bc1 = false;
                bool bc2 = false;
                bool bc3 = false;
                bool bc4 = false;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        hedef2kontrol[i] = 1;
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                        if (hedef1yerinegotur == false)
                            hedeftcs[hedef2kontrol1[i]]++;

                        // Notes which score icons should play their effect.
                        if (hedef2kontrol1[i] == 1)
                            bc1 = true;
                        if (hedef2kontrol1[i] == 2)
                            bc2 = true;
                        if (hedef2kontrol1[i] == 3)
                            bc3 = true;
                        if (hedef2kontrol1[i] == 4)
                            bc4 = true;
                    }
                }
                efekpuantablosunda(bc1, bc2, bc3, bc4);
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
    void kalanboceksayisiniyazdir()
    {
        boceksayisi = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
                boceksayisi++;
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
    }
    /// <summary>
    /// For each completed flower around the joker, lists its neighbours through jokercevresinibul1
    /// and records every neighbour that has a bug as a (completed flower, bug) pair from slot 1,
    /// after clearing all 16 slots. Returns whether any pair was found; the pairs drive the balls
    /// in drmbocek2.
    /// </summary>
    private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool bocekvarmi = false;
        int d1 = 0;
        for (int i = 1; i < 17; i++)
        {
            bocektopnereden[i] = 0;
            bocektopnereye[i] = 0;
        }
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            for (int j = 1; j < 9; j++)
            {
                // jokercevresinibul1 writes only the slots a cell has, so all 8 are cleared for
                // each flower to stop the previous flower's neighbours staying in the list.
                jokercevresi2a[j] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[i]);
            for (int j = 1; j < 9; j++)
            {
                if (hucrebocek[jokercevresi2a[j]] == 1)
                {
                    d1++;
                    bocektopnereden[d1] = jokercevresitamamlanancicek[i];
                    bocektopnereye[d1] = jokercevresi2a[j];
                    bocekvarmi = true;
                }
            }
        }
        return bocekvarmi;
    }
    void bocekseviyeRengi()
    {
    }
    /// <summary>
    /// Shrinks the eaten flower from hiz, which state 404 set to cicekbuyuklugu, by 5 per second,
    /// and moves drm from 405 to 406 at 0. From 1.5 this takes 0.3 seconds.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0f)
        {
            drm++;
        }
    }
    /// <summary>
    /// Counts the bugs, picks the d1-th of them with Random.Range(1, d + 1), which for int
    /// arguments returns 1 to d, and draws a random neighbour through bocegincevresinibul. Only a
    /// neighbour without a bug is taken: the bug flag moves there, the target loses its flower code
    /// and drm goes from 402 to 403. Otherwise nothing changes this frame.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int d=0,d1=0;
        for(int i=1;i<=hs;i++)
        {
            if (hucrebocek[i] == 1)
                d++;
        }
        d1 = UnityEngine.Random.Range(1, d + 1);
        d = 0;
        for(int i=1;i<=hs;i++)
        {
            if (hucrebocek[i] == 1)
            {
                d++;
                if (d == d1)
                {
                    bocekhucre1 = i;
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
    /// Slides the bug object from its cell to the target at 5 per second, 0.2 s. It still finds the
    /// object through bocekhucre1, whose object number moves only in state 406.
    /// </summary>
    void bocekbaskabirhucreyegit()
    {
        hiz += Time.deltaTime * 5;
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if(GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm++;
        }
    }
    /// <summary>
    /// Loads the neighbours of s1 into jokercevresi and counts them. They fill slots from 1 without
    /// gaps, so a random index 1 to jokerchs picks a real neighbour for bocekhucre2.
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
                jokerchs++;
        }
        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
    }
    /// <summary>
    /// Pans from the stage 1 view to the stage 2 view in half a second (t grows 2 per second), then
    /// re-reads dizitcy before resuming at the goal check.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz = hiz + (Time.deltaTime * 2f);
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    /// <summary>
    /// Pans from the stage 2 view to the stage 3 view in half a second, then re-reads dizitcy and
    /// resumes at the goal check.
    /// </summary>
    void kamerabolum2denbolum3ye()
    {
        hiz = hiz + (Time.deltaTime * 2f);
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    /// <summary>
    /// Marks a waiting target as hit (2) when the merged flower at hc2 is completed, lies on that
    /// target cell and has that target's colour. For example, code 31 on cell 22, which wants
    /// colour 1, matches because 31 % 10 is 1.
    /// </summary>
    private bool tamamlanancicekhedef2icindemi()
    {
        bool tih = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int j = 1; j <= hedef2sayi; j++)
            {
                if (hc2 == hedef2[j] && hedef2kontrol[j] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[j])
                {
                    hedef2kontrol[j] = 2;
                    tih = true;
                }
            }
        }
        return tih;
    }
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
            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
        }
    }
    /// <summary>
    /// Sets the HUD for the no-lives screen: game texts and the extra-move button off, the retry
    /// panel, its timer text and the lives icon on.
    /// </summary>
    private void ilkAcilisCanSayisiSifir()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

        efekleri1000gotur();

        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";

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
    /// Takes down the out-of-moves window and shows the game HUD again, so play can resume in state
    /// 5.
    /// </summary>
    void oyundevamiicinayar()
    {
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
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
    /// Out-of-moves window. It saves the camera position for state 60, moves the camera to the
    /// window and shows the retry controls. The extra-moves button is offered only the first time
    /// (reklam15saniye), with the retry component's drm1 set to match. After recomputing the lives,
    /// the retry component's drm becomes 1 with no lives left or 50 otherwise.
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
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
        // The retry label is looked up by the stored language name in dilsirasi; a name missing
        // from the table leaves the label unchanged here.
        string dilsecimi = PlayerPrefs.GetString("dilsecimi");
        if (dilsecimi != null)
        {
            Dictionary<string, int> dictionary;
            int num;
            // Built on first use and then kept for every later call.
            if (level20kodgame.dilsirasi == null)
            {
                dictionary = new Dictionary<string, int>(5);
                dictionary.Add("ingilizce", 0);
                dictionary.Add("isponyalca", 1);
                dictionary.Add("almanca", 2);
                dictionary.Add("cince", 3);
                dictionary.Add("rusca", 4);
                level20kodgame.dilsirasi = dictionary;
            }
            if (level20kodgame.dilsirasi.TryGetValue(dilsecimi, out num))
            {
                switch (num)
                {
                    case 0: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry"; break;
                    case 1: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever"; break;
                    case 2: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen"; break;
                    case 3: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "再试一次"; break;
                    case 4: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "लहि-कि वैकल्पिक शब्द-योग्य व्याख्या प्राप्त नहीं है"; break;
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
            GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm1 = 0;
        }
        else
            GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm1 = 1;
        reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm = 1;
        }
        else
            GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm = 50;
    }
    /// <summary>
    /// Lives refill. While below maxcansayisi, each whole refill period since canzaman adds a life,
    /// and canzaman moves forward so the leftover seconds still count. Example: period 600, 1500 s
    /// elapsed, 2 lives, max 5 gives kal = 300 and fark = 2, so there are 4 lives and canzaman
    /// becomes now minus 300 s. The result is capped at maxcansayisi, and nothing changes before a
    /// full period has passed.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxsayi, su;
        double fark;
        maxsayi = PlayerPrefs.GetInt("maxcansayisi");
        su = PlayerPrefs.GetInt("cansure"); // can sayısı doldurma süresi
        double kal = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxsayi)
        {
            fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds; // zamanlar arasındaki fakr
            kal = fark % su;
            fark -= kal;
            fark /= su;
            if (fark >= 1)
            {
                PlayerPrefs.SetString("canzaman", (DateTime.Now.AddSeconds(-(int)kal)).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > maxsayi)
                    fark = maxsayi;
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }
        }
    }
    /// <summary>
    /// Win screen: the camera moves to it, the board, goal texts, score table and icon effects are
    /// destroyed, and the win panels, next button and star particles are switched on.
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
    /// True when all four listed stage-1 cells have no bug.
    /// </summary>
    private bool bolum1kontrolet()
    {
        bool bolum1tamamlandimi = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            bolum1tamamlandimi = true;
        }
        return bolum1tamamlandimi;
    }
    /// <summary>
    /// True when all four listed stage-2 cells have no bug.
    /// </summary>
    private bool bolum2kontrolet()
    {
        bool bolum1tamamlandimi = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            bolum1tamamlandimi = true;
        }
        return bolum1tamamlandimi;
    }
    /// <summary>
    /// Only colour slot 1 decides the goal; for example, required 4 and reached 4 counts as
    /// complete. On completion the move counter drops here because state 43 is skipped on that
    /// path.
    /// </summary>
    private bool hedeftamamlandimikontrolet()
    {
        bool tamamlandi = false;
        if (hedefcs[1] <= hedeftcs[1])
        {
            tamamlandi = true;
        }
        if (tamamlandi)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return tamamlandi;
    }
    /// <summary>
    /// Fly-away of a single completed flower at hc2, called each frame from state 18. Step 1 reads
    /// its colour, frees the cell, brings the flower 8 units along negative z and starts the bug
    /// check in drmbocek. Step 2 grows it from 1.5 past 4 at 11 per second. Step 4 flies it to its
    /// icon when hedef1yerinegotur is set. Step 5 shrinks and parks it. Steps 6 and 7 count the
    /// score and show the effect for 56 frames. Step 8 waits for drmbocek to reach 100, then hands
    /// back to state 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                tckodu = hucrekod[hc2] % 10;
                // The code is cleared here so the cell is free while the object still animates;
                // the colour stays in tckodu.
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                if (hedefyeriaynimi)
                    tckodu = 1;
                drmbocek = 1;
                drm1++;
                break;
            case 2:
                buyukluk += Time.deltaTime * 11;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                if (buyukluk > 4)
                {
                    drm1++;
                    hiz = 0;
                }
                break;
            case 3: drm1++;
                break;
            case 4:
                if (hedef1yerinegotur)
                {
                    hiz += Time.deltaTime * 5f;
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
            case 6: //puan tablosunda puan miktarını azaltıyoruz
                hedeftcs[tckodu]++;
                bool bc1 = false;
                bool bc2 = false;
                bool bc3 = false;
                bool bc4 = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
                if (tckodu == 1)
                    bc1 = true;
                else if (tckodu == 2)
                    bc2 = true;
                if (tckodu == 3)
                    bc3 = true;
                if (tckodu == 4)
                    bc4 = true;
                efekpuantablosunda(bc1, bc2, bc3, bc4);
                sayac = 0;
                drm1++;
                break;
            case 7: sayac++;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1++;
                }
                break;
            case 8:
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }
        // Runs in the same frame as the drm1 step. It looks at the neighbours of hc2, sends a
        // bocektop ball to each bug there, shrinks and parks those bugs, clears their flags and
        // recomputes bocekvar. Then 20 and 100 tell step 8 that it has finished.
        switch (drmbocek)
        {
            case 1: jokercevresinisifirla();
                drmbocek = 2;
                break;
            case 2: jokercevresinibul(hc2);
                drmbocek = 3;
                break;
            // Counts the filled neighbour slots into jokerchs. Slots fill from 1 without gaps, so
            // loops over 1 to jokerchs reach every neighbour.
            case 3:
                jokerchs = 0;
                bool bu = false;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                        bu = true;
                    if (jokercevresi[i] > 0)
                        jokerchs++;
                }
                if (bu)
                    drmbocek = 4;
                else
                    drmbocek = 20;
                break;
            case 4:
                int dif = 0;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        dif++;
                        GameObject.Find("bocektop" + dif.ToString()).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0f;
                drmbocek = 40;
                break;
            // All balls share hizbocek and reach their bugs in the same frame, one second after
            // launch; the first bug's ball, jt1, is watched to detect the arrival.
            case 40:
                hizbocek += Time.deltaTime;
                int jt = 0, bc = 0, jt1 = 1;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        jt++;
                        GameObject.Find("bocektop" + jt.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
                        if (bc == 0)
                        {
                            bc = jokercevresi[i];
                            jt1 = jt;
                        }

                    }
                }
                if (GameObject.Find("bocektop" + jt1).transform.position == dizihucrenokta[bc])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
                for (int i = 1; i <= jokerchs; i++)
                {
                    GameObject.Find("bocektop" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                }
                hizbocek = 1f;
                drmbocek = 5;
                break;
            case 5:
                hizbocek -= Time.deltaTime * 1.5f;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocekisimleri[jokercevresi[i]] > 0)
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                }
                if (hizbocek <= 0f)
                    drmbocek = 6;
                break;
            case 6:
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocekisimleri[jokercevresi[i]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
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
                // Scans cells 1 to hs, so a bug on the last cell keeps bocekvar true here too, as
                // in the other scans in this class.
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                        bocekvar = true;
                }
                drmbocek = 20;
                break;
            case 20:
                drmbocek = 100;
                break;
        }
    }
    void jokercevresinisifirla() //joker yakınındaki çiçeklerin bilgilerini sıfırlıyoruz
    {
        // All 8 slots are cleared because jokercevresinibul writes only the 3 to 8 slots a cell
        // uses.
        for (int i = 1; i < 9; i++)
        {
            jokercevresi[i] = 0;
        }
    }
    /// <summary>
    /// Neighbour table. Among cells 1 to 21, a cell links to the cells numbered 1, 6, 7 and 8 away
    /// that lie in the next row; for example, cell 9 gets 1, 2, 3, 10, 17, 16, 15 and 8. Cells 22
    /// to 29 have their own listed links. Each case fills from slot 1 without gaps, and a value
    /// outside 1 to 29 leaves jokercevresi as it was.
    /// </summary>
    void jokercevresinibul(int s1)
    {
        switch (s1)
        {
            case 1: jokercevresi[1] = 2;
                jokercevresi[2] = 9;
                jokercevresi[3] = 8;
                break;
            case 2: jokercevresi[1] = 3;
                jokercevresi[2] = 10;
                jokercevresi[3] = 9;
                jokercevresi[4] = 8;
                jokercevresi[5] = 1;
                break;
            case 3: jokercevresi[1] = 4;
                jokercevresi[2] = 11;
                jokercevresi[3] = 10;
                jokercevresi[4] = 9;
                jokercevresi[5] = 2;
                break;
            case 4: jokercevresi[1] = 5;
                jokercevresi[2] = 12;
                jokercevresi[3] = 11;
                jokercevresi[4] = 10;
                jokercevresi[5] = 3;
                break;
            case 5: jokercevresi[1] = 6;
                jokercevresi[2] = 13;
                jokercevresi[3] = 12;
                jokercevresi[4] = 11;
                jokercevresi[5] = 4;
                break;
            case 6: jokercevresi[1] = 7;
                jokercevresi[2] = 14;
                jokercevresi[3] = 13;
                jokercevresi[4] = 12;
                jokercevresi[5] = 5;
                break;
            case 7: jokercevresi[1] = 14;
                jokercevresi[2] = 13;
                jokercevresi[3] = 6;
                break;
            case 8: jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 9;
                jokercevresi[4] = 16;
                jokercevresi[5] = 15;
                break;
            case 9: jokercevresi[1] = 1;
                jokercevresi[2] = 2;
                jokercevresi[3] = 3;
                jokercevresi[4] = 10;
                jokercevresi[5] = 17;
                jokercevresi[6] = 16;
                jokercevresi[7] = 15;
                jokercevresi[8] = 8;
                break;
            case 10: jokercevresi[1] = 2;
                jokercevresi[2] = 3;
                jokercevresi[3] = 4;
                jokercevresi[4] = 11;
                jokercevresi[5] = 18;
                jokercevresi[6] = 17;
                jokercevresi[7] = 16;
                jokercevresi[8] = 9;
                break;
            case 11: jokercevresi[1] = 3;
                jokercevresi[2] = 4;
                jokercevresi[3] = 5;
                jokercevresi[4] = 12;
                jokercevresi[5] = 19;
                jokercevresi[6] = 18;
                jokercevresi[7] = 17;
                jokercevresi[8] = 10;
                break;
            case 12: jokercevresi[1] = 4;
                jokercevresi[2] = 5;
                jokercevresi[3] = 6;
                jokercevresi[4] = 13;
                jokercevresi[5] = 20;
                jokercevresi[6] = 19;
                jokercevresi[7] = 18;
                jokercevresi[8] = 11;
                break;
            case 13: jokercevresi[1] = 5;
                jokercevresi[2] = 6;
                jokercevresi[3] = 7;
                jokercevresi[4] = 14;
                jokercevresi[5] = 21;
                jokercevresi[6] = 20;
                jokercevresi[7] = 19;
                jokercevresi[8] = 12;
                break;
            case 14: jokercevresi[1] = 6;
                jokercevresi[2] = 7;
                jokercevresi[3] = 21;
                jokercevresi[4] = 20;
                jokercevresi[5] = 13;
                break;
            case 15: jokercevresi[1] = 8;
                jokercevresi[2] = 9;
                jokercevresi[3] = 16;
                jokercevresi[4] = 22;
                break;
            case 16: jokercevresi[1] = 8;
                jokercevresi[2] = 9;
                jokercevresi[3] = 10;
                jokercevresi[4] = 17;
                jokercevresi[5] = 23;
                jokercevresi[6] = 22;
                jokercevresi[7] = 15;
                break;
            case 17: jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 11;
                jokercevresi[4] = 18;
                jokercevresi[5] = 23;
                jokercevresi[6] = 22;
                jokercevresi[7] = 16;
                break;
            case 18: jokercevresi[1] = 10;
                jokercevresi[2] = 11;
                jokercevresi[3] = 12;
                jokercevresi[4] = 19;
                jokercevresi[5] = 24;
                jokercevresi[6] = 23;
                jokercevresi[7] = 17;
                break;
            case 19: jokercevresi[1] = 11;
                jokercevresi[2] = 12;
                jokercevresi[3] = 13;
                jokercevresi[4] = 20;
                jokercevresi[5] = 25;
                jokercevresi[6] = 24;
                jokercevresi[7] = 18;
                break;
            case 20: jokercevresi[1] = 12;
                jokercevresi[2] = 13;
                jokercevresi[3] = 14;
                jokercevresi[4] = 21;
                jokercevresi[5] = 25;
                jokercevresi[6] = 24;
                jokercevresi[7] = 19;
                break;
            case 21: jokercevresi[1] = 13;
                jokercevresi[2] = 14;
                jokercevresi[3] = 25;
                jokercevresi[4] = 20;
                break;
            case 22: jokercevresi[1] = 15;
                jokercevresi[2] = 16;
                jokercevresi[3] = 17;
                jokercevresi[4] = 23;
                jokercevresi[5] = 27;
                jokercevresi[6] = 26;
                break;
            case 23: jokercevresi[1] = 16;
                jokercevresi[2] = 17;
                jokercevresi[3] = 18;
                jokercevresi[4] = 27;
                jokercevresi[5] = 26;
                jokercevresi[6] = 22;
                break;
            case 24: jokercevresi[1] = 18;
                jokercevresi[2] = 19;
                jokercevresi[3] = 20;
                jokercevresi[4] = 25;
                jokercevresi[5] = 29;
                jokercevresi[6] = 28;
                break;
            case 25: jokercevresi[1] = 19;
                jokercevresi[2] = 20;
                jokercevresi[3] = 21;
                jokercevresi[4] = 29;
                jokercevresi[5] = 28;
                jokercevresi[6] = 24;
                break;
            case 26: jokercevresi[1] = 22;
                jokercevresi[2] = 23;
                jokercevresi[3] = 27;
                break;
            case 27: jokercevresi[1] = 22;
                jokercevresi[2] = 23;
                jokercevresi[3] = 26;
                break;
            case 28: jokercevresi[1] = 24;
                jokercevresi[2] = 25;
                jokercevresi[3] = 29;
                break;
            case 29: jokercevresi[1] = 24;
                jokercevresi[2] = 25;
                jokercevresi[3] = 28;
                break;
        }
    }
    /// <summary>
    /// Same table as jokercevresinibul, written to jokercevresi2a, so a completed flower's
    /// neighbours can be read while jokercevresi still holds the joker's neighbours.
    /// </summary>
    void jokercevresinibul1(int s1)
    {
        switch (s1)
        {
            case 1:  jokercevresi2a[1] = 2;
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
                jokercevresi2a[4] = 22;
                break;
            case 16:
                jokercevresi2a[1] = 8;
                jokercevresi2a[2] = 9;
                jokercevresi2a[3] = 10;
                jokercevresi2a[4] = 17;
                jokercevresi2a[5] = 23;
                jokercevresi2a[6] = 22;
                jokercevresi2a[7] = 15;
                break;
            case 17:
                jokercevresi2a[1] = 9;
                jokercevresi2a[2] = 10;
                jokercevresi2a[3] = 11;
                jokercevresi2a[4] = 18;
                jokercevresi2a[5] = 23;
                jokercevresi2a[6] = 22;
                jokercevresi2a[7] = 16;
                break;
            case 18:
                jokercevresi2a[1] = 10;
                jokercevresi2a[2] = 11;
                jokercevresi2a[3] = 12;
                jokercevresi2a[4] = 19;
                jokercevresi2a[5] = 24;
                jokercevresi2a[6] = 23;
                jokercevresi2a[7] = 17;
                break;
            case 19:
                jokercevresi2a[1] = 11;
                jokercevresi2a[2] = 12;
                jokercevresi2a[3] = 13;
                jokercevresi2a[4] = 20;
                jokercevresi2a[5] = 25;
                jokercevresi2a[6] = 24;
                jokercevresi2a[7] = 18;
                break;
            case 20:
                jokercevresi2a[1] = 12;
                jokercevresi2a[2] = 13;
                jokercevresi2a[3] = 14;
                jokercevresi2a[4] = 21;
                jokercevresi2a[5] = 25;
                jokercevresi2a[6] = 24;
                jokercevresi2a[7] = 19;
                break;
            case 21:
                jokercevresi2a[1] = 13;
                jokercevresi2a[2] = 14;
                jokercevresi2a[3] = 25;
                jokercevresi2a[4] = 20;
                break;
            case 22:
                jokercevresi2a[1] = 15;
                jokercevresi2a[2] = 16;
                jokercevresi2a[3] = 17;
                jokercevresi2a[4] = 23;
                jokercevresi2a[5] = 27;
                jokercevresi2a[6] = 26;
                break;
            case 23:
                jokercevresi2a[1] = 16;
                jokercevresi2a[2] = 17;
                jokercevresi2a[3] = 18;
                jokercevresi2a[4] = 27;
                jokercevresi2a[5] = 26;
                jokercevresi2a[6] = 22;
                break;
            case 24:
                jokercevresi2a[1] = 18;
                jokercevresi2a[2] = 19;
                jokercevresi2a[3] = 20;
                jokercevresi2a[4] = 25;
                jokercevresi2a[5] = 29;
                jokercevresi2a[6] = 28;
                break;
            case 25:
                jokercevresi2a[1] = 19;
                jokercevresi2a[2] = 20;
                jokercevresi2a[3] = 21;
                jokercevresi2a[4] = 29;
                jokercevresi2a[5] = 28;
                jokercevresi2a[6] = 24;
                break;
            case 26:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 23;
                jokercevresi2a[3] = 27;
                break;
            case 27:
                jokercevresi2a[1] = 22;
                jokercevresi2a[2] = 23;
                jokercevresi2a[3] = 26;
                break;
            case 28:
                jokercevresi2a[1] = 24;
                jokercevresi2a[2] = 25;
                jokercevresi2a[3] = 29;
                break;
            case 29:
                jokercevresi2a[1] = 24;
                jokercevresi2a[2] = 25;
                jokercevresi2a[3] = 28;
                break;
        }
    }
    private bool tamamlanancicekvarmi() //joker çevresindeki tamamlanan çiçeklerin varlığını belirliyoruz
    {
        bool tcv = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            tcv = true;
        }
        return tcv;
    }
    void cicegibirlestir()//2 temasta oynayan çiçeği diğer çiçekle birleştiriyoruz
    {
        // The flower from hc1 is parked and its cell emptied. hc2 gains one level (+10), and its
        // material follows colour + 6 × level; for example, 11 becomes 21 and takes mat[1 + 12].
        // Codes of 40 and above keep their current material.
        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
        hucrekod[hc1] = 0;
        hucrekod[hc2] += 10;
        if (hucrekod[hc2] < 20)
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[(hucrekod[hc2] % 10) + 6];
        else if (hucrekod[hc2] < 30)
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[(hucrekod[hc2] % 10) + 12];
        else if (hucrekod[hc2] < 40)
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[(hucrekod[hc2] % 10) + 18];
    }
    /// <summary>
    /// Returns 2 for two jokers, 1 when a merge is allowed, and 0 otherwise. A joker merges with
    /// any flower. If hc2 holds the joker, hc2 takes hc1's code and the object names swap, so the
    /// joker's object ends up at hc1, where cicegibirlestir parks it, and the moved flower stays at
    /// hc2. Equal codes, meaning the same colour and level, also merge: 12 merges with 12, but not
    /// with 2.
    /// </summary>
    private int hamleyikontrolet()
    {
        int fhb = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            fhb = 2;
        }
        else
        if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int x = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = x;
            }
            fhb = 1;
        }
        else
        if (hucrekod[hc1] == hucrekod[hc2])
        {
            fhb = 1;
        }
        return fhb;
    }
    /// <summary>
    /// For every completed flower collected around a joker, marks each waiting target (status 0)
    /// whose cell and colour both match. Empty slots hold 0 and never equal a target cell.
    /// </summary>
    private bool tamamlananciceklerhedef2icindemi()
    {
        bool zih = false;
        for (int i = 1; i < 9; i++)
        {
            for (int j = 1; j <= hedef2sayi; j++)
            {
                if (jokercevresitamamlanancicek[i] == hedef2[j] && (hucrekod[jokercevresitamamlanancicek[i]] % 10) == hedef2kontrol1[j])
                {
                    if (hedef2kontrol[j] == 0)
                    {
                        hedef2kontrol[j] = 2;
                        zih = true;
                    }

                }
            }
        }
        return zih;
    }
    /// <summary>
    /// Collects the neighbours of the exploding joker whose codes are 31 to 49 into
    /// jokercevresitamamlanancicek from slot 1, and sets tamamlananciceksayisi to their count. It
    /// also stores each one's colour icon from dizitcy in dizijokertcy.
    /// </summary>
    private bool jokerincevresindetamamlanancicekvarmi()
    {
        bool tcvar = false;
        int sira = 1;
        for (int i = 1; i < 9; i++)
        {
            jokercevresitamamlanancicek[i] = 0;
        }
        for (int i = 1; i <= this.jokerchs; i++)
        {
            if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
            {
                tcvar = true;
                this.jokercevresitamamlanancicek[sira] = this.jokercevresi[i];
                this.tamamlananciceksayisi = sira;
                sira++;
            }
        }
        if (tcvar)
        {
            for (int i = 1; i <= this.tamamlananciceksayisi; i++)
            {
                this.dizijokertcy[i] = this.dizitcy[this.hucrekod[this.jokercevresitamamlanancicek[i]] % 10];
            }
        }
        return tcvar;
    }

    /// <summary>
    /// Frees the completed neighbours without scoring them; used when flowers are not flown to the
    /// table.
    /// </summary>
    private void jokercevresinihucrekodsifirla()
    {
        for (int i = 1; i <= this.jokerchs; i++)
        {
            if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
            {
                this.hucrekod[this.jokercevresi[i]] = 0;
            }
        }
    }

    /// <summary>
    /// Scores each completed neighbour into hedeftcs by colour, or into slot 1 when hedefyeriaynimi
    /// is set, frees its cell and flags the effect for that colour. For example, a 31 and a 42 add
    /// one each to hedeftcs[1] and hedeftcs[2].
    /// </summary>
    private void jokercevresindekitamamlanancicekleriyaz()
    {
        bool bc1 = false;
        bool bc2 = false;
        bool bc3 = false;
        bool bc4 = false;
        for (int i = 1; i <= this.jokerchs; i++)
        {
            if (this.hucrekod[this.jokercevresi[i]] > 30 && this.hucrekod[this.jokercevresi[i]] < 50)
            {
                if (this.hedefyeriaynimi)
                {
                    bc1 = true;
                    this.hedeftcs[1]++;
                }
                else
                {
                    this.hedeftcs[this.hucrekod[this.jokercevresi[i]] % 10]++;
                    if (this.hucrekod[this.jokercevresi[i]] % 10 == 1)
                    {
                        bc1 = true;
                    }
                    if (this.hucrekod[this.jokercevresi[i]] % 10 == 2)
                    {
                        bc2 = true;
                    }
                    if (this.hucrekod[this.jokercevresi[i]] % 10 == 3)
                    {
                        bc3 = true;
                    }
                    if (this.hucrekod[this.jokercevresi[i]] % 10 == 4)
                    {
                        bc4 = true;
                    }
                }
                this.hucrekod[this.jokercevresi[i]] = 0;
            }
        }
        this.efekpuantablosunda(bc1, bc2, bc3, bc4);
    }

    /// <summary>
    /// Places the three icon effects on dizitcy 1 to 3, plays the flagged ones and refreshes the
    /// "required/reached" text for colour 1.
    /// </summary>
    private void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
    {
        GameObject.Find("particlecicektamamlandi").transform.position = this.dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = this.dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = this.dizitcy[3];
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
        GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + "/" + this.hedeftcs[1].ToString();
    }

    /// <summary>
    /// Compacts jokercevjoker by copying each non-zero entry in slots 1 to 15 into the next front
    /// slot, then counts the occupied slots 1 to 14. Every joker (code 100) among the current
    /// neighbours is appended after them. Returns true only when at least one neighbour joker was
    /// appended.
    /// </summary>
    private bool jokercevresindejokervarmi()
    {
        bool result = false;
        int sayi = 0;
        for (int i = 1; i <= 15; i++)
        {
            if (this.jokercevjoker[i] > 0)
            {
                sayi++;
                this.jokercevjoker[sayi] = this.jokercevjoker[i];
            }
        }
        sayi = 0;
        for (int i = 1; i < 15; i++)
        {
            if (this.jokercevjoker[i] > 0)
            {
                sayi++;
            }
        }
        for (int i = 1; i < 9; i++)
        {
            if (this.hucrekod[this.jokercevresi[i]] == 100)
            {
                sayi++;
                this.jokercevjoker[sayi] = this.jokercevresi[i];
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Each frame t (hiz) rises by 7 per second, and each flower lerps from its current position
    /// toward its icon, so it covers a growing share of the remaining distance. Once t reaches 1
    /// the position equals the target, and the check on flower 1 advances drm (306 to 307, or 327
    /// to 328).
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturhareket()
    {
        this.hiz += Time.deltaTime * 7f;
        this.buyukluk -= Time.deltaTime * 7f;
        for (int i = 1; i <= this.tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale =
                new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
            if (!this.hedefyeriaynimi)
            {
                GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position =
                    Vector3.Lerp(GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position,
                    this.dizijokertcy[i], this.hiz);
            }
            else
            {
                GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position =
                    Vector3.Lerp(GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position,
                    this.dizitcy[1], this.hiz);
            }
        }
        if (!this.hedefyeriaynimi)
        {
            if (GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]]).transform.position ==
                this.dizijokertcy[1])
            {
                this.drm++;
            }
        }
        else if (GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]]).transform.position ==
            this.dizitcy[1])
        {
            this.drm++;
        }
    }

    /// <summary>
    /// Resets scale and progress, and moves flower i by i units along negative z, so flowers
    /// heading for the same icon sit at different depths.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturayar()
    {
        this.buyukluk = this.cicekbuyuklugu;
        this.hiz = 0f;
        for (int i = 1; i <= this.tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, -i);
        }
    }

    /// <summary>
    /// Grows every collected completed flower at 11 per second; the calling state decides when to
    /// stop.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturbuyut()
    {
        this.buyukluk += Time.deltaTime * 11f;
        for (int i = 1; i <= this.tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale =
                new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
        }
    }

    /// <summary>
    /// Shrinks them at 9 per second and parks each one once the scale is 0 or below.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturkucut()
    {
        this.buyukluk -= Time.deltaTime * 9f;
        for (int i = 1; i <= this.tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.localScale =
                new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
            if (this.buyukluk <= 0f)
            {
                GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[i]]).transform.position =
                    new Vector3(1000f, 1000f, 1000f);
            }
        }
    }

    /// <summary>
    /// Moves effects 1 to jokerchs from the joker's cell to each neighbour, t rising 1 per second,
    /// so the flight takes one second. When effect 1 arrives, all are parked and drm advances (301
    /// to 302, or 322 to 323).
    /// </summary>
    private void jokerincevresineefekgonder(int s1)
    {
        this.hiz += Time.deltaTime;
        for (int i = 1; i <= this.jokerchs; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[s1],
                this.dizihucrenokta[this.jokercevresi[i]], this.hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == this.dizihucrenokta[this.jokercevresi[1]])
        {
            for (int i = 1; i <= this.jokerchs; i++)
            {
                GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            this.drm++;
        }
    }

    /// <summary>
    /// Loads the neighbours of the exploding joker jres into jokercevresi and jokerchs. It puts
    /// effects 1 to jokerchs on the joker's cell and parks effects jokerchs + 1 to 8, then hides
    /// the flower objects: both hc1 and hc2 for the first blast of a move, only jres in a chain.
    /// Finally it plays the blast particle there.
    /// </summary>
    private void ikijokerbirlesti(int jres, bool d1)
    {
        this.jokerchs = 0;
        this.jokercevresinisifirla();
        this.jokercevresinibul(jres);
        this.jokerchs = 0;
        for (int i = 1; i < 9; i++)
        {
            if (this.jokercevresi[i] > 0)
            {
                this.jokerchs++;
            }
        }
        for (int i = 1; i <= this.jokerchs; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = this.dizihucrenokta[jres];
        }
        for (int i = this.jokerchs + 1; i <= 8; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        if (d1)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.hc1]).transform.position = new Vector3(1000f, 1000f, 1000f);
            GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        else
        {
            GameObject.Find("c" + this.hucrecicekisimleri[jres]).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        GameObject.Find("particlejokerbirlesmesi").transform.position = this.dizihucrenokta[jres];
        GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
    }

    /// <summary>
    /// Grows each neighbour holding a flower (code 1 to 49) by one level; jokers (100) and empty
    /// cells (0) are skipped. For example, a 21 beside the blast becomes 31 and so counts as
    /// completed in state 303.
    /// </summary>
    private void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int i = 1; i <= this.jokerchs; i++)
        {
            if (this.jokercevresi[i] > 0 && this.hucrekod[this.jokercevresi[i]] < 50 && this.hucrekod[this.jokercevresi[i]] > 0)
            {
                this.ikijokerbirlesticevredekiyapraksayisiniartir1(this.jokercevresi[i]);
            }
        }
    }

    /// <summary>
    /// Adds one level and picks the material by the same rule as cicegibirlestir.
    /// </summary>
    private void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
    {
        this.hucrekod[s1] += 10;
        if (this.hucrekod[s1] < 20)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 6];
            return;
        }
        if (this.hucrekod[s1] < 30)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 12];
            return;
        }
        if (this.hucrekod[s1] < 40)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 18];
        }
    }

    /// <summary>
    /// Spawn range by stage: all cells at stage 0, 23 to 29 at 1, 17 to 22 at 2 and 1 to 16 at 3.
    /// Empty cells in range, and only bug-free ones while bugs exist, are collected. A flower is
    /// placed only when at least two candidates exist, in a random one of them, with a random
    /// colour from 1 to renksayisi.
    /// </summary>
    private void boshucreyeyenicicekata()
    {
        int secilen = 0;
        int ilkhucre = 0;
        int sonhucre = 0;
        if (this.bolum == 0)
        {
            ilkhucre = 1;
            sonhucre = this.hs;
        }
        else if (this.bolum == 1)
        {
            ilkhucre = 23;
            sonhucre = this.hs;
        }
        else if (this.bolum == 2)
        {
            ilkhucre = 17;
            sonhucre = 22;
        }
        else if (this.bolum == 3)
        {
            ilkhucre = 1;
            sonhucre = 16;
        }
        // Clears the whole candidate list, index 0 included, before refilling it.
        for (int i = 0; i <= this.hs; i++)
        {
            this.boshucrelerisec[i] = 0;
        }
        for (int i = ilkhucre; i <= sonhucre; i++)
        {
            if (!this.bocekvar)
            {
                if (this.hucrekod[i] == 0)
                {
                    secilen++;
                    this.boshucrelerisec[secilen] = i;
                }
            }
            else if (this.hucrekod[i] == 0 && this.hucrebocek[i] == 0)
            {
                secilen++;
                this.boshucrelerisec[secilen] = i;
            }
        }
        if (secilen > 1)
        {
            secilen = UnityEngine.Random.Range(1, secilen + 1);
            secilen = this.boshucrelerisec[secilen];
            this.hucrekod[secilen] = UnityEngine.Random.Range(1, this.renksayisi + 1);
            // Random.Range(1, 3) gives 1 or 2. Each 2 raises jokersirasi, and every fifth such
            // raise (5, 10, ...) turns the new flower into a joker.
            int rastgele = UnityEngine.Random.Range(1, 3);
            switch (rastgele)
            {
                case 2:
                    {
                        this.jokersirasi++;
                        if (this.jokersirasi % 5 == 0)
                        {
                            this.hucrekod[secilen] = 100;
                        }
                        break;
                    }
            }
            // A joker uses mat[0]. A new flower is level 0, so its material index equals its
            // colour.
            if (this.hucrekod[secilen] == 100)
            {
                GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<Renderer>().material = this.mat[0];
            }
            else
            {
                GameObject.Find("c" + this.hucrecicekisimleri[secilen]).GetComponent<Renderer>().material = this.mat[this.hucrekod[secilen]];
            }
            // The cell's own object is reused. Its scale, particle colour, visibility and position
            // are set again because it may have been shrunk or parked earlier.
            GameObject.Find("c" + this.hucrecicekisimleri[secilen]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
            switch (this.hucrekod[secilen])
            {
                case 1:
                    GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
                    break;
            }
            GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + this.hucrecicekisimleri[secilen].ToString()).transform.position = this.dizihucrenokta[secilen];
        }
    }

    /// <summary>
    /// The target hc2 takes hc1's code and object, and hc1 becomes empty and takes hc2's unused
    /// object, so every cell still maps to its own object.
    /// </summary>
    private void haraketlicicekbilgileriniboshucreyetasi()
    {
        int eskiisim = this.hucrecicekisimleri[this.hc2];
        this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
        this.hucrecicekisimleri[this.hc2] = this.hucrecicekisimleri[this.hc1];
        this.hucrekod[this.hc1] = 0;
        this.hucrecicekisimleri[this.hc1] = eskiisim;
    }

    /// <summary>
    /// Slides the moving flower from hc1 to hc2 at 11 per second, about 0.09 s, and moves drm from
    /// 9 to 10 on arrival.
    /// </summary>
    private void cicegih1denh2hareketettir()
    {
        this.hiz += Time.deltaTime * 11f;
        GameObject.Find(this.hareketlicicek).transform.position = Vector3.Lerp(this.dizihucrenokta[hc1], this.dizihucrenokta[hc2], this.hiz);
        if (GameObject.Find(this.hareketlicicek).transform.position == this.dizihucrenokta[this.hc2])
        {
            this.drm++;
        }
    }

    /// <summary>
    /// Slides it back from hc2 to hc1 at the same speed and moves drm from 36 to 37 on arrival.
    /// </summary>
    private void cicegih2denh1hareketettir()
    {
        this.hiz += Time.deltaTime * 11f;
        GameObject.Find(this.hareketlicicek).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2],
            this.dizihucrenokta[this.hc1], this.hiz);
        if (GameObject.Find(this.hareketlicicek).transform.position == this.dizihucrenokta[this.hc1])
        {
            this.drm++;
        }
    }

    /// <summary>
    /// Sets the particle colour from the colour digit. The particle plays only for codes below 20,
    /// that is levels 0 and 1.
    /// </summary>
    private void cicekparticlerenkbelirle(int s1)
    {
        switch (this.hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
                break;
            case 3:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
                break;
            case 4:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
                break;
            case 5:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
                break;
            case 6:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
                break;
        }
        if (this.hucrekod[s1] < 20)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }
    }

    /// <summary>
    /// Finds hc1 as the cell whose object name matches hareketlicicek, then looks up hc2 for the
    /// direction. Among cells 1 to 21, direction 1 gives hc1 - 7, 2 gives hc1 + 7, 3 gives hc1 + 1
    /// and 4 gives hc1 - 1, with 0 past a row edge; cells 15 to 21 have no direction-2 move. Cells
    /// 22 to 29 use their own links, and 22 to 25 have no direction-1 move. myonu is cleared at the
    /// end, so the next move needs a new direction.
    /// </summary>
    private void hareketlicicekneredennereye()
    {
        for (int i = 1; i <= this.hs; i++)
        {
            if (this.hareketlicicek == "c" + this.hucrecicekisimleri[i].ToString())
            {
                this.hc1 = i;
            }
        }
        switch (this.hc1)
        {
            case 1:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 8;
                        break;
                    case 3:
                        this.hc2 = 2;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;

            case 2:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 9;
                        break;
                    case 3:
                        this.hc2 = 3;
                        break;
                    case 4:
                        this.hc2 = 1;
                        break;
                }
                break;

            case 3:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 10;
                        break;
                    case 3:
                        this.hc2 = 4;
                        break;
                    case 4:
                        this.hc2 = 2;
                        break;
                }
                break;

            case 4:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 11;
                        break;
                    case 3:
                        this.hc2 = 5;
                        break;
                    case 4:
                        this.hc2 = 3;
                        break;
                }
                break;
            case 5:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 12;
                        break;
                    case 3:
                        this.hc2 = 6;
                        break;
                    case 4:
                        this.hc2 = 4;
                        break;
                }
                break;
            case 6:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 13;
                        break;
                    case 3:
                        this.hc2 = 7;
                        break;
                    case 4:
                        this.hc2 = 5;
                        break;
                }
                break;
            case 7:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 14;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 6;
                        break;
                }
                break;
            case 8:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 1;
                        break;
                    case 2:
                        this.hc2 = 15;
                        break;
                    case 3:
                        this.hc2 = 9;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 9:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 2;
                        break;
                    case 2:
                        this.hc2 = 16;
                        break;
                    case 3:
                        this.hc2 = 10;
                        break;
                    case 4:
                        this.hc2 = 8;
                        break;
                }
                break;
            case 10:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 3;
                        break;
                    case 2:
                        this.hc2 = 17;
                        break;
                    case 3:
                        this.hc2 = 11;
                        break;
                    case 4:
                        this.hc2 = 9;
                        break;
                }
                break;
            case 11:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 4;
                        break;
                    case 2:
                        this.hc2 = 18;
                        break;
                    case 3:
                        this.hc2 = 12;
                        break;
                    case 4:
                        this.hc2 = 10;
                        break;
                }
                break;
            case 12:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 5;
                        break;
                    case 2:
                        this.hc2 = 19;
                        break;
                    case 3:
                        this.hc2 = 13;
                        break;
                    case 4:
                        this.hc2 = 11;
                        break;
                }
                break;
            case 13:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 6;
                        break;
                    case 2:
                        this.hc2 = 20;
                        break;
                    case 3:
                        this.hc2 = 14;
                        break;
                    case 4:
                        this.hc2 = 12;
                        break;
                }
                break;
            case 14:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 7;
                        break;
                    case 2:
                        this.hc2 = 21;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 13;
                        break;
                }
                break;
            case 15:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 8;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 16;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 16:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 9;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 17;
                        break;
                    case 4:
                        this.hc2 = 15;
                        break;
                }
                break;
            case 17:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 10;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 18;
                        break;
                    case 4:
                        this.hc2 = 16;
                        break;
                }
                break;
            case 18:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 11;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 19;
                        break;
                    case 4:
                        this.hc2 = 17;
                        break;
                }
                break;
            case 19:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 12;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 20;
                        break;
                    case 4:
                        this.hc2 = 18;
                        break;
                }
                break;
            case 20:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 13;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 21;
                        break;
                    case 4:
                        this.hc2 = 19;
                        break;
                }
                break;
            case 21:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 14;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 20;
                        break;
                }
                break;
            case 22:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 26;
                        break;
                    case 3:
                        this.hc2 = 23;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 23:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 27;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 22;
                        break;
                }
                break;
            case 24:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 28;
                        break;
                    case 3:
                        this.hc2 = 25;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 25:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 29;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 24;
                        break;
                }
                break;
            case 26:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 22;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 27;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 27:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 23;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 26;
                        break;
                }
                break;
            case 28:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 24;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 29;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 29:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 25;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 28;
                        break;
                }
                break;
        }
        this.myonu = 0;
    }

    /// <summary>
    /// Takes one life from PlayerPrefs. When the count drops from full, leaving maxcansayisi - 1,
    /// the refill timer starts now. With no life left, the stored count stays as it was and false
    /// is returned; otherwise the board and HUD are set up.
    /// </summary>
    private bool cansayisinibirAzalt() //oyuna girince 1 sayi azaltiyoruz
    {
        bool result = true;
        this.can = PlayerPrefs.GetInt("cansayisi");
        this.can--;
        if (this.can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", this.can);
            if (this.can == PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman", DateTime.Now.ToString());
            }
            this.ciceklerinilkhali();
            this.oyununoynanmasiniayarla();
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Resets the helper components and shows the HUD with the move count and the goal text.
    /// </summary>
    private void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level20kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level20kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level20kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + "/" + this.hedeftcs[1].ToString();
    }

    /// <summary>
    /// Parks the three icon effects off-screen and leaves them stopped.
    /// </summary>
    private void efekleri1000gotur()
    {
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);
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
    /// Builds a new board: 14 moves, a goal of 4 for colour 1, and target cells 22 to 25, each
    /// wanting colour 1. Flags and bug state are reset. Every cell gets a random colour from 1 to
    /// renksayisi, which with renksayisi at 1 is always 1, and cells 9, 13, 16 and 20 then become
    /// jokers. hucrecicekisimleri returns to the identity, and each occupied cell's object gets its
    /// material and goes back to its layout position.
    /// </summary>
    private void ciceklerinilkhali()
    {
        this.hamlesayisi = 14;
        this.hedef1yerinegotur = false;
        this.hedefyeriaynimi = false;
        this.bocekvar = false;
        this.bolum = 0;
        this.hangihedef = 2;
        this.hedefcs[1] = 4;
        this.hedefcs[2] = 2;
        this.hedefcs[3] = 3;
        this.hedefcs[4] = 4;
        this.hedeftcs[1] = 0;
        this.hedeftcs[2] = 0;
        this.hedeftcs[3] = 0;
        this.hedeftcs[4] = 0;
        this.reklam15saniye = true;
        this.hedef2[1] = 22;
        this.hedef2[2] = 23;
        this.hedef2[3] = 24;
        this.hedef2[4] = 25;
        this.hedef2kontrol[1] = 0;
        this.hedef2kontrol[2] = 0;
        this.hedef2kontrol[3] = 0;
        this.hedef2kontrol[4] = 0;
        this.hedef2kontrol1[1] = 1;
        this.hedef2kontrol1[2] = 1;
        this.hedef2kontrol1[3] = 1;
        this.hedef2kontrol1[4] = 1;
        // Puts each target's flower marker and ground marker on its cell, the flower 1 unit along
        // negative z and the ground 0.5 units along positive z.
        if (this.hangihedef == 2)
        {
            for (int i = 1; i <= this.hedef2sayi; i++)
            {
                GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(1.2f, 1.2f, 1f);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(1.2f, 1.2f, 1f);
                GameObject.Find("hedef2cicek" + i.ToString()).transform.position = this.dizihucrenokta[this.hedef2[i]];
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = this.dizihucrenokta[this.hedef2[i]];
                GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0f, 0f, -1f);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0f, 0f, 0.5f);
            }
        }
        this.jokersirasi = 0;
        this.bocekseviye = 1;
        this.bocekseviyeRengi();
        for (int i = 1; i <= this.hs; i++)
        {
            GameObject.Find("c" + i.ToString()).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
        }
        // The side machines are stopped, so a new round does not continue an unfinished bug
        // animation.
        this.drmbocek = this.drmbocek1 = this.drmbocek2 = 0;
        for (int i = 1; i <= this.hs; i++)
        {
            GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
            this.hucrekod[i] = 0;
            this.hucrecicekisimleri[i] = i;
            this.hucrebocek[i] = 0;
        }
        // Index 0 must stay empty, since neighbour and move lookups use 0 for "no cell".
        this.hucrekod[0] = 0;
        for (int i = 1; i <= this.hs; i++)
        {
            this.hucrekod[i] = UnityEngine.Random.Range(1, this.renksayisi + 1);
        }
        this.hucrekod[9] = 100;
        this.hucrekod[13] = 100;
        this.hucrekod[16] = 100;
        this.hucrekod[20] = 100;
        if (this.bocekvar)
        {
            for (int i = 1; i <= this.hs; i++)
            {
                this.hucrebocekisimleri[i] = 0;
            }
            this.hucrebocek[1] = 1;
            this.hucrebocek[8] = 1;
            this.hucrebocek[12] = 1;
            this.hucrebocek[13] = 1;
            this.hucrebocek[18] = 1;
            this.hucrebocek[19] = 1;
            this.hucrebocek[22] = 1;
            this.hucrebocek[23] = 1;
            this.hucrebocek[28] = 1;
            this.hucrebocek[29] = 1;
            this.hucrebocek[33] = 1;
            this.hucrebocek[40] = 1;
            int bocekno = 0;
            for (int i = 1; i <= this.hs; i++)
            {
                if (this.hucrebocek[i] == 1)
                {
                    this.hucrekod[i] = 0;
                    bocekno++;
                    this.hucrebocekisimleri[i] = bocekno;
                }
            }
        }
        // Material by level: a joker gets mat[0], codes over 20 get colour + 12, codes over 10
        // colour + 6, and the rest the colour itself.
        for (int i = 1; i <= this.hs; i++)
        {
            if (this.hucrekod[i] == 100)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = this.mat[0];
            }
            else if (this.hucrekod[i] > 20)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 12];
            }
            else if (this.hucrekod[i] > 10)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = this.mat[this.hucrekod[i] % 10 + 6];
            }
            else
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = this.mat[this.hucrekod[i]];
            }
            if (this.hucrekod[i] > 0 && this.hucrekod[i] != 9)
            {
                GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + i.ToString()).transform.position = this.dizihucrenokta[i];
            }
        }
        // Bug objects are numbered in cell order, the same order in which hucrebocekisimleri
        // numbers them.
        int bocekadi = 1;
        for (int i = 1; i <= this.hs; i++)
        {
            if (this.hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + bocekadi.ToString()).transform.position = this.dizihucrenokta[i];
                bocekadi++;
            }
        }
        for (int i = 1; i <= this.hedef2sayi; i++)
        {
            this.gecicibaslangicnokta[i] = this.dizihucrenokta[this.hedef2[i]];
            this.gecicibaslangicnokta[i].z = this.gecicibaslangicnokta[i].z - 10f;
        }
        this.efekleri1000gotur();
    }

}
