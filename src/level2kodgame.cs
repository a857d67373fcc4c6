// Level 2's controller: the drm state machine that runs the level's 4x4 board of 1.8-size flowers (modelled on level 3's).
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Runs level 2's board as a set of state machines that advance once per frame. drm is the main
/// flow: lives, input, the move animation, merging, scoring and spawning. drm1/drmbocek, drmbocek1,
/// drmbocek2 and drmh2 are sub-machines that Update (or case 18) steps after the main switch. The
/// main flow parks in waiting cases until a sub-machine returns to 0, or until drmbocek reaches
/// 100. Cells are numbered 1 to hs, so each per-cell array has length 17 and index 0 means "no
/// cell".
/// </summary>
public class level2kodgame : MonoBehaviour
{
    /// <summary>
    /// Target positions that completed flowers fly to, indexed by the units digit of the cell code.
    /// tamamlananciceklerinyerleri sets [1] from the htc1 object, and tamamlanancicekyerinibelirle
    /// sets [1]..[3] for bolum 1 or 2.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera waypoints. [0] is the normal board view when there is no intro. [1]→[2]→[3] is the
    /// intro pan in kamerayihareketettir. [3]→[4] and [4]→[5] are the section-to-section pans.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// How many completed flowers each target slot 1..4 needs. Only slot 1 is compared in
    /// hedeftamamlandimikontrolet and shown in htext1.
    /// </summary>
    int[] hedefcs = new int[5];
    /// <summary>
    /// How many completed flowers each target slot has collected. It is incremented per tallied
    /// flower, indexed by code % 10, or by 1 when hedefyeriaynimi is set.
    /// </summary>
    int[] hedeftcs = new int[5];
    /// <summary>
    /// Second target kind, slots 1..hedef2sayi. hedef2 holds a cell number, hedef2kontrol1 the
    /// colour that cell must complete with, and hedef2kontrol its state: 0 pending, 2 matched and
    /// animating in drmh2, 1 done.
    /// </summary>
    int[] hedef2 =new int[9];
    int[] hedef2kontrol = new int[9];
    int[] hedef2kontrol1 = new int[9];
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi before it jumps to the out-of-moves panel;
    /// case 60 moves the camera back here.
    /// </summary>
    Vector3 kameranokta;
    /// <summary>
    /// Resting scale of a flower object. Every grow/shrink animation starts from it and resets to
    /// it after the object is parked.
    /// </summary>
    float cicekbuyuklugu = 1.8f;
    bool bocekvar;
    /// <summary>
    /// Sub-state for clearing bugs next to a flower completed by a normal move. It is stepped only
    /// inside tamamlanancicekyerinegit, so it advances only while drm is 18; the value 100 tells
    /// drm1 case 8 that it has finished.
    /// </summary>
    int drmbocek=0;
    /// <summary>
    /// Sub-state for shrinking and removing bugs on the neighbours of a detonated joker; 0 means
    /// idle, and cases 315, 330 and 3230 wait for it to return to 0.
    /// </summary>
    int drmbocek1=0;
    /// <summary>
    /// Sub-state for the balls sent from completed flowers to bugged neighbours (pairs in
    /// bocektopnereden/bocektopnereye); 0 means idle.
    /// </summary>
    int drmbocek2=0;
    /// <summary>
    /// Scale and lerp progress for the drmh2 flight of matched second-target flowers.
    /// </summary>
    float h2buyukluk,h2hiz;
    float hizbocek,hizbocek2;
    int bolum;
    int jokersirasi;
    /// <summary>
    /// Number of filled entries in jokercevresitamamlanancicek (1-based); loops over the completed
    /// neighbours of a joker run up to this bound.
    /// </summary>
    int tamamlananciceksayisi;
    /// <summary>
    /// Count of non-zero entries in jokercevresi, used as the loop bound for neighbour effects,
    /// neighbour upgrades and the random bug destination.
    /// </summary>
    int jokerchs;
    /// <summary>
    /// ky is the sub-state of the intro camera pan (1 pan, 2 pause, 3 pan). hs is the number of
    /// board cells, the upper bound of every per-cell loop.
    /// </summary>
    int ky = 1,hs=16;
    /// <summary>
    /// World position of each cell, read once in Awake from objects c1..c16 before those objects
    /// are parked.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[17];
    /// <summary>
    /// Which "c" object currently shows each cell. It starts as the identity (cell i shows "c"+i)
    /// and entries are swapped as flowers move, so objects must be looked up through this array,
    /// never by cell number.
    /// </summary>
    int[] hucrecicekisimleri = new int[17];
    /// <summary>
    /// Cell code: 0 is empty, the units digit is the colour, each merge adds 10 and 100 marks a
    /// joker. Codes 31..49 count as completed. Example: two cells with code 21 merge into 31, which
    /// is completed with colour 1.
    /// </summary>
    int[] hucrekod = new int[17];
    /// <summary>
    /// 1 when a bug sits on the cell; the bug blocks spawning and bounces moves back.
    /// </summary>
    int[] hucrebocek = new int[17];
    /// <summary>
    /// Number of the "bocek" object standing on each cell, 0 when none.
    /// </summary>
    int[] hucrebocekisimleri = new int[17];
    /// <summary>
    /// Scratch list of candidate cells for a new flower, filled from index 1 by
    /// boshucreyeyenicicekata.
    /// </summary>
    int[] boshucrelerisec = new int[17];
    /// <summary>
    /// Queue of joker cells still to detonate in a chain, slots 1..15, where 0 means a free slot;
    /// filled in cases 350 and 315 and drained one entry at a time in case 321.
    /// </summary>
    int[] jokercevjoker = new int[17];
    /// <summary>
    /// Main state. It is public, so another component can set it; case 60 and case 0 are entered
    /// that way, since no case here leads to 60 and case 0 has no handler.
    /// </summary>
    public int drm = 0;
    /// <summary>
    /// Per completed joker neighbour (same index as jokercevresitamamlanancicek), the target
    /// position it flies to.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbour cells of the cell being examined, in slots 1..8, with 0 for none. Zero slots point
    /// at index 0 of the cell arrays.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Cells among jokercevresi whose code is completed (31..49), packed from index 1.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// When true, every completed flower scores into slot 1 and flies to dizitcy[1], whatever its
    /// colour.
    /// </summary>
    bool hedefyeriaynimi;
    /// <summary>
    /// Sub-state of tamamlanancicekyerinegit; case 16 sets it to 1, and case 8 ends at 9, where
    /// nothing more happens.
    /// </summary>
    int drm1 = 0;
    /// <summary>
    /// Sub-state of the second-target animation; 0 is idle, and cases 19, 309 and 330 wait for it
    /// to return to 0.
    /// </summary>
    public int drmh2;
    int hedef2sayi=8;
    /// <summary>
    /// Moves left. It is decremented once per spent move, either in case 43 or, for the winning
    /// move, inside hedeftamamlandimikontrolet.
    /// </summary>
    int hamlesayisi;
    /// <summary>
    /// True only while the main state waits for input (set in case 5, cleared in case 6).
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Direction of the requested move, 1..4, or 0 for none. Nothing in this class sets it above
    /// zero; it is reset to 0 after each read.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the object the player moved, such as "c7"; hareketlicicekneredennereye finds its
    /// cell by comparing it with "c"+hucrecicekisimleri[i].
    /// </summary>
    public string hareketlicicek;
    int can;
    float buyukluk;
    /// <summary>
    /// Target slot of the flower completed by the current move, taken from its code's units digit.
    /// </summary>
    int tckodu;
    /// <summary>
    /// 1 uses only the collection target; 2 also checks second-target cells after each completion.
    /// </summary>
    int hangihedef;
    /// <summary>
    /// Counts bug checks in a row where the number of bugs did not change; at 5 a bug relocates and
    /// the counter returns to 1.
    /// </summary>
    int bocekseviye;
    /// <summary>
    /// Flower materials. Index 0 is the joker, 1..6 are base colours, and cicegibirlestir addresses
    /// the later blocks as colour+6, colour+12 and colour+18 after one, two and three merges.
    /// </summary>
    Material[] mat = new Material[25];
    Material[] matbocek = new Material[6];
    /// <summary>
    /// Start point of each second-target flower's flight in drmh2 case 3, indexed like hedef2.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    /// <summary>
    /// Language name to caption index for the retry button, built the first time
    /// hamlesifirlandipenceresi needs it and shared by all instances because it is static.
    /// </summary>
    static Dictionary<string, int> dilsirasi;
    /// <summary>
    /// bocektopnereden[k] and bocektopnereye[k] form the k-th ball pair: a completed flower cell
    /// and a bugged neighbour cell; both are packed from index 1.
    /// </summary>
    int[,] jokercevresi2 = new int[9, 9];
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Scratch neighbour list for one completed flower, cleared before each lookup in
    /// jokercevresindetamamlanancicekcevresindebocekvarmi.
    /// </summary>
    int[] jokercevresi2a = new int[9];
    Material matx;
    /// <summary>
    /// Number of colours a spawned flower can take. Random.Range(1, renksayisi + 1) excludes the
    /// upper bound, so with 1 every new flower gets colour 1.
    /// </summary>
    int renksayisi=1;
    /// <summary>
    /// Source (hc1) and destination (hc2) cell of the current move; hc2 = 0 means the move would
    /// leave the board.
    /// </summary>
    int hc1, hc2;
    /// <summary>
    /// Shared progress value for whichever lerp or scale animation is running. Each case that
    /// starts an animation resets it, because the methods reuse it.
    /// </summary>
    float hiz=0;
    /// <summary>
    /// Frame counters for pauses. Their length in seconds depends on the frame rate.
    /// </summary>
    int sayac=0,sayac1;
    /// <summary>
    /// When true, the out-of-moves panel offers the extra-moves button. ciceklerinilkhali sets it
    /// and hamlesifirlandipenceresi clears it, so the offer appears once per try.
    /// </summary>
    bool reklam15saniye;
    double fark, fark1;
    /// <summary>
    /// Seconds needed to regain one life, read from PlayerPrefs "cansure".
    /// </summary>
    int sure;
    /// <summary>
    /// Joker cell currently detonating in the chained part (cases 321–322).
    /// </summary>
    int jhucresi;
    /// <summary>
    /// True makes completed flowers fly to the score area and count. False makes them vanish in
    /// place, and in drmh2 the tally happens there instead.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Bug count from the previous check in case 400, used to detect that no bug was removed.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// Cell a relocating bug leaves (1) and the cell it moves to (2).
    /// </summary>
    int bocekhucre1, bocekhucre2;
    void Awake()
    {
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        //Main Camera pozisyonlari
        dizicamera[0] = new Vector3(0.33f, -5.1f, -10);
        dizicamera[1] = new Vector3(0.3f, -11f, -10);
        dizicamera[2] = new Vector3(0.3f, 15f, -10);
        dizicamera[3] = new Vector3(0.3f, -5f, -10);
        dizicamera[4] = new Vector3(0.3f, +2.22f, -10);
        dizicamera[5] = new Vector3(0.3f, +11.5f, -10);
        dizicamera[6] = new Vector3(0.3f, +15f, -10);
        // Puts the camera at a fixed starting point. Case 2 or the intro pan later moves it onto
        // the board.
        GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);



        hamlezamani = false;
        renksayisi = 1;   //kac tane renk var
        hiz = 0;
        sayac = 0;
        drmh2 = 0;
        //cicekler 24'tur + 1 joker
        mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
        // The order of these lookups fixes the mat layout used by cicegibirlestir and
        // ciceklerinilkhali (see the mat field).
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
        //baslangic noktalarinin bulundugu yer tamamlanan cicegin digerlerinin uzeirne gelmesi istenmiyor
        tamamlananciceklerinyerleri();
        // Each cell's anchor is the scene position of its "c" object. The object is then moved to
        // (1000,1000,1000), the spot this class uses for hidden objects, until ciceklerinilkhali
        // places the non-empty ones.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }
        //hedefiyaz 'i görünür görünmez yapmaktir
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Reads the htc1 position on each call. Case 4 and the section camera pans call it again, so
    /// dizitcy[1] follows wherever htc1 is then.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {
        //birlesti var iken degerler baska oyuncuda kafani karistiriyor //hareket sekiller uzerinden hedef yerleri
        dizitcy[1] = GameObject.Find("htc1").transform.position;
    }
    void Start()
    {

        // Awake has already copied the material references into mat before Start runs.
        Destroy(GameObject.Find("materyaller"));
    }
    /// <summary>
    /// Intro camera pan, called every frame from drm case 3. ky goes 1 (pan down to [2]), 2 (short
    /// pause), 3 (pan to [3]), and then drm moves to 4.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                // Adding deltaTime/2 per frame makes this leg take about two seconds. Vector3.Lerp
                // clamps t at 1, so the camera lands exactly on dizicamera[2] and the equality
                // test (Unity's approximate ==) passes.
                hiz += Time.deltaTime/2 ;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            case 2:
                // Pause of 11 frames before the second leg.
                sayac++;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                // Twice the real-time speed, so this leg takes about half a second.
                hiz += Time.deltaTime*2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // Moves drm from 3 to 4; Update stops calling this method once drm leaves 3.
                    drm++;
                }
                break;
        }

    }
    void Update()
    {
        // drm 0 has no case, so the main flow idles there until something sets drm; the
        // sub-machines below still run every frame.
        switch (drm)
        {
            case 1:
                // Spends one life and resets the board. With no life left, the flow goes to the
                // refill countdown at 200.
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
                // The score table and target text become visible for play.
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                // ciceklerinilkhali sets bolum to 0, so after a reset this takes the else branch
                // and skips the intro pan.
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
                // Clears the state of the extra-moves button, the retry button and the ad flag so
                // they do not act on the new try.
                GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level2kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm = 5;
                break;
            case 5:
                // Opens input. Case 6 then waits for a direction.
                hamlezamani = true;
                drm = 6;
                break;
            case 6:
                // A direction above 0 closes input at once, so only one move is processed at a
                // time.
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            case 7:
                //ilk oncelikler belli olduysa hamle yapmaya baslar
                hareketlicicekneredennereye();
                // A move off the board costs nothing: the direction is cleared and input reopens.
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
                // Sets the particle colour of both flowers; cicekparticlerenkbelirle plays the
                // particles only for codes below 20.
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;
                drm = 9;
                // Pushes the destination cell's object one unit further from the camera (which
                // sits at z −10) so the incoming flower stays in front during the slide; case 10
                // undoes it.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);	
                break;
            case 9:
                // Slides the moving flower from hc1 to hc2; the method moves drm on to 10 when it
                // arrives.
                cicegih1denh2hareketettir();
                break;
            case 10:
                // Undoes the z push from case 8 before anything else uses this object.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);	
                if (hucrebocek[hc2] == 1)// bocek var yeri kontrol
                {
                    drm = 35;
                }
                else if (hucrekod[hc2] == 0) //hareket ettiği yer bos mu kontrol
                {
                    drm = 40;
                }
                else
                {
                    // The destination holds a flower or a joker, so the move becomes a merge
                    // attempt.
                    drm = 15;
                }
                break;
            case 15:
                // hamleyikontrolet can be called twice here. When it returns 1 it has already
                // copied hc1's code into a joker hc2, so the second call finds equal codes and
                // returns 1 again without swapping the objects a second time.
                if (hamleyikontrolet() == 2)//hamle kontrolu
                {
                    drm = 300;//ikiside joker
                }
                else if (hamleyikontrolet() == 1)// birlestir hareketi burada yapiliyor
                {
                    drm = 16;
                }
                else
                {
                    drm = 35;//birlestir hareketi yok
                }
                break;
            case 16:
                // After the merge hc2 holds the combined code, for example 21 + 21 → 31. 31..49
                // counts as completed; anything else skips scoring and goes to the bug and spawn
                // steps at 41.
                cicegibirlestir();
                //tamamlanan cicek kontrolu
                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
                {
                    drm = 17;
                    // Restarts tamamlanancicekyerinegit from its first step, which also starts the
                    // drmbocek bug clearing around hc2.
                    drm1 = 1;
                }
                else
                {
                    drm = 41;
                }
                break;
            case 17:
                // With the second target active, a completed flower on a pending hedef2 cell of
                // the matching colour starts the drmh2 animation in the same frame.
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
                // Called every frame while drm is 18. drm1 and drmbocek advance inside it, and
                // drm1 case 8 moves drm to 19 only after drmbocek reports 100.
                tamamlanancicekyerinegit();
                break;
            case 19:
                // Chooses the follow-up for the current section. When the second target is
                // animating (drmh2 not 0) the state stays at 19 and is re-checked next frame.
                switch (bolum)
                {
                    case 0:
                        //bolum1 kontrol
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
                        //bolum1 kontrol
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
                        //bolum2 kontrol								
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
                        //bolum31kontrol								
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
                        //bolum4kontrol								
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
				// The section is cleared only when none of the four cells checked by
				// bolum1kontrolet holds a bug; then bolum advances and the camera pans to the next
				// section.
				if (bolum1kontrolet())
				{
                    bolum=2;
                    hiz=0;
                    drm=501;
                }
                else
                {
                    drm=24;
                }
				break;
            case 501:
                // Pans the camera [3]→[4] and sets drm to 24 on arrival.
                kamerabolum1denbolum2ye();
                break;
			case 502:
				if (bolum2kontrolet())
				{
                    bolum=3;
                    hiz=0;
                    drm=503;
                }
                else
                {
                    drm=24;
                }
				break;
            case 503:
                // Pans the camera [4]→[5] and sets drm to 24 on arrival.
                kamerabolum2denbolum3ye();
                break;
			case 504:
				// The next section has no extra check here and goes straight to the target test.
				drm = 24;
				break;
			case 505:
				//bolum 4 kontrol
				break;
			case 506:
				//bolum 5 kontrol
				break;
			case 507:
				//bolum2 islemi
				break;
            case 22:
                drm = 24;
                break;
            case 24:
                // hedeftamamlandimikontrolet also spends the move when the target is met, because
                // this path skips the decrement in case 43.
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
                // Holds the board for 91 frames before the win screen.
                if (sayac > 90)
                {
                    drm++;
                }
                break;
            case 26:
                // Shows the win screen. drm goes back to 0, so the main flow stops.
                hedeftamamlandi();
                drm= 0;
                break;
            case 35:
                // Resets the slide progress before sending the flower back to hc1.
                hiz = 0;
                drm = 36;
                break;
            case 36:
                // Slides the flower back; the method moves drm to 37 on arrival.
                cicegih2denh1hareketettir();
                break;
            case 37:
                // A bounced move (onto a bug or an unmergeable flower) does not spend a move.
                drm = 5;
                break;
            case 40://hareket eden cicegin yerine hareket eden cicegi yazar gidilen yerde artik hareket eden cicek var
                // Updates the cell tables for a move into an empty cell; the flower object itself
                // is already at hc2 from case 9.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm++;
                break;
            case 41:
                // With bugs on the board, the bug-stall check at 400 runs before spawning; both
                // paths reach 42.
                if (bocekvar)
                {
                    drm = 400;//bocek hareketine gidecek
                }
                else
                {
                    drm++;
                }
                break;
            case 42:
                // Spawns one new flower, if there is room, after every spent move.
                boshucreyeyenicicekata();
                drm++;
                break;
            case 43:
                // Spends the move and shows the new count; at zero the flow goes to the
                // out-of-moves panel.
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
                // Resets the delay counter for case 51.
                sayac = 0;
                drm++;
                break;
            case 51:
                sayac++;//bu ertelemeler yeni hedefiyaz dinamiginin kapanıp acilsinin uzunlugu icin
                // After 46 frames opens the out-of-moves panel. drm becomes 52, which has no case,
                // so the flow waits there for drm to be set from outside.
                if (sayac > 45) 
                {
                    hamlesifirlandipenceresi();
                    drm++;
                }
                break;
            case 60: //kazan tiklandi artan hamle sayisi tamamlandi
                // Entered only by setting drm from outside. It restores the camera saved by
                // hamlesifirlandipenceresi and continues with the move count granted by the
                // extra-moves button.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;
                break;
			//cansayi kontrolu
			case 200://cansayisi denme hakkindan sifir ise hakaret yaptiktan sonra baslangica doner
                // Hides the board UI and shows the retry panel with the life counter.
                ilkAcilisCanSayisiSifir();
                drm++;
                break;
            case 201:
                // Shows the refill panel, raises the ad flag and reads the refill interval for the
                // countdown.
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
                GameObject.Find("script").GetComponent<level2kodReklam>().reklam = 1;
                sure = PlayerPrefs.GetInt("cansure");
                drm++;
                break;
            case 202:
                string sa = "a";
                string sb = "b";
                // Seconds left until the next life. Example: sure 600 and 125 seconds since
                // canzaman give 475, shown as "07:55". The current time goes through ToString
                // first so both sides are parsed from the same string form.
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(
                                 PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark1 = sure - fark1;
                // The interval has passed: lives are recomputed and the flow retries case 1.
                if (fark1 < 0)
                {
                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level2kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    // Minutes: whole minutes with no padding from 10 up, "0"+minutes from 1 to 9,
                    // "00" under a minute. Seconds are padded the same way below.
                    if (fark1 >= 600)
                    {
                        sa = ((fark1 - fark1 % 60) / 60).ToString();
                    }
                    else if (fark1 >= 60)
                    {
                        sa = "0" + ((fark1 - fark1 % 60) / 60).ToString();
                    }
                    else
                    {
                        sa = "00";
                    }
                    if (fark1 % 60 < 10)
                    {
                        sb = "0" + (fark1 % 60).ToString();
                    }
                    else
                    {
                        sb = (fark1 % 60).ToString();
                    }
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = sa + ":" + sb;
                }
                break;
            case 300://iki joker birlesti
                // Clears the chain queue so that only jokers found around this blast are detonated
                // later.
                for (int i = 1; i <= 15; i++)
                {
                    jokercevjoker[i] = 0;
                }
                // true hides both joker objects (hc1 and hc2) and centres the effects on hc2.
                ikijokerbirlesti(hc2,true);
                // The codes are cleared after ikijokerbirlesti, which looks the objects up through
                // hucrecicekisimleri and not through the codes.
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm=301;
                break;
            case 301:
                // Flies the jokerefek objects from hc2 to each neighbour; the method moves drm to
                // 302 when they arrive.
                jokerincevresineefekgonder(hc2);
                break;
            case 302:
                
                // Adds one merge level (+10) to every neighbour with a code from 1 to 49, so empty
                // cells, jokers and codes of 50 or more are left alone.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    // Starts removing bugs on the joker's neighbours; case 315 waits for it to
                    // finish.
                    drmbocek1 = 1;
                }//bocege gitmeyecek demek oluyor zaten gidiliyor
                drm = 303;
                break;
            case 303://joker tamamlanan cicek var mi?
                // Resets the scale animation and collects the neighbours that the upgrade has just
                // completed.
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
            case 304:
                //jokerde hedef2 den geliyormu
                if(hangihedef==2 && tamamlananciceklerhedef2icindemi())
                {
                    drmh2 = 1;
                }
                // Brings each completed neighbour i units toward the camera so the flying flowers
                // do not overlap in depth.
                jokercevresindekicicekleriyerinegoturayar();
                drm=3040;
                break;
            case 3040:
                // Waits for drmbocek1 to finish before looking for bugs next to the completed
                // flowers; a hit starts the drmbocek2 balls.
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
                // Grows the completed flowers from 1.8 past 6 at 11 units per second before they
                // fly.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6f)
                {
                    hiz = 0;
                    drm = 306;
                }
                break;
            case 306:
                // Flies the completed flowers to their targets while shrinking them. When
                // hedef1yerinegotur is false they stay in place and only shrink.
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
                // Keeps shrinking; at 0 or below the objects are parked.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0)
                {
                    drm = 308;
                }
                break;
            case 308:
                // Tallies the completed neighbours into hedeftcs and plays the score effect, or
                // only clears their codes when they do not count.
                if (hedef1yerinegotur)
                {
                    jokercevresindekitamamlanancicekleriyaz();
                }
                else
                {
                    jokercevresinihucrekodsifirla();
                }
                sayac1 = 0;
                drm=3090;
                break;
            case 3090:
                // Leaves the score effect running for 56 frames, then hides it.
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 309;
                }
                break;
            case 309:
                // Waits for the second-target animation to finish.
                if (drmh2 == 0)
                {
                    drm = 315;
                }
                break;
            case 315:
                // Waits until both bug sub-machines are idle, then checks whether the blast
                // exposed more jokers to chain.
                if (drmbocek1 == 0 && drmbocek2==0)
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
            case 320://jokerin cevresinde tum jokerleri bulduk jokercevjoker
                // Starts one chained detonation from a clean neighbour list. The cell codes were
                // already cleared in 308.
                tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int i = 1; i < 9; i++)//jokerin cevresini sifirladik
                {
                    jokercevresitamamlanancicek[i] = 0;
                    jokercevresi[i] =0;
                }
                drm = 321;
                break;//hucrekodlarini sifirlamadim daha onceden yapilmis sifirlandig zmant drm-309
            case 321:
                // Pops the first pending joker from the queue, clears its code and detonates it
                // with s2 false, which hides only that joker. When the scan reaches slot 15
                // without finding one, the chain is over.
                for (int i = 1; i <= 15; i++)
                {
                    if (jokercevjoker[i] > 0)
                    {
                        jhucresi = jokercevjoker[i];
                        jokercevjoker[i] = 0;
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi,false);
                        hiz = 0;
                        drm = 322;
                        break;
                    }
                    // Reached only when no pending joker was found, because the break above leaves
                    // the loop first.
                    if (i == 15)
                    {
                        sayac1 = 0;
                        drm = 3210;
                    }
                }
                break;
            case 3210:
                // Lets the last effect run for 56 frames, then hides it and continues with the
                // section check.
                sayac1++;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 19;
                }
                break;
            case 322:
                // Flies the effects from the chained joker to its neighbours; the method moves drm
                // to 323.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                // Upgrades the chained joker's neighbours. With bugs present, the state waits at
                // 3230 for drmbocek1.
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
                // Holds here until drmbocek1 has removed the neighbour bugs.
                if (drmbocek1 == 0)
                {
                    drm = 324;
                }
                break;
            case 324:
                // Same completion check as 303, for the chained joker's neighbours.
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
                // Same bug-ball check as 3040 for the chained joker.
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
                // Same second-target check and flight setup as 304.
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
                {
                    drmh2 = 1;
                }
                jokercevresindekicicekleriyerinegoturayar();
                drm=326;
                break;
            case 326:
                // Grows the completed flowers past 6 before the flight, as in 305.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 327;
                }
                break;
            case 327:
                // Flight to the targets, as in 306; the method moves drm to 328 on arrival of the
                // first flower.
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
                // Shrinks past −2 before moving on, which leaves more frames than the 0 threshold
                // used in 307.
                if (buyukluk < -2)
                {
                    drm = 329;
                }
                break;
            case 329:
                if (hedef1yerinegotur)
                {
                    // Same tally or clear as 308.
                    jokercevresindekitamamlanancicekleriyaz();
                }
                else
                {
                    jokercevresinihucrekodsifirla();
                }
                drm=330;
                break;
            case 330:
                // Goes on only when the second-target animation and both bug sub-machines are
                // idle.
                if(drmh2==0 && drmbocek2==0 && drmbocek1 == 0)
                {
                    drm=350;
                }
                break;
            case 350:
                // Adds every neighbour that is a joker (code 100) to the first free queue slot, so
                // it detonates in a later round.
                for(int i=1;i<=jokerchs;i++)
                {
                    if (hucrekod[jokercevresi[i]] == 100)
                    {
                        for (int k = 1; k < 15; k++)
                        {
                            if (jokercevjoker[k] == 0)
                            {
                                jokercevjoker[k]=jokercevresi[i];
                                break;
                            }
                            
                        }
                    }
                }
                //yatayda dikeyde aciyla komsu olanlarda bulmus oluyor quryorsii
                for (int j = 1; j < 15; j++)//jokers yan yana olanlar tekrar aldigi icin kontrol
                {
                    // Removes repeated entries. Two adjacent jokers see each other as neighbours
                    // and would otherwise be queued twice.
                    for (int k = j + 1; k < 15; k++)
                    {
                        if (jokercevjoker[j] == jokercevjoker[k])
                        {
                            jokercevjoker[k] = 0;
                        }
                        //iki jokerin yanyana olanlari tekrar ayniiki jokeri birlestirmemek icin
                    }
                }
                // Back to 320 to pop the next queued joker.
                drm=320;
                break;
            case 400:
                //bocek kontrol
                int hc=boceksayisi;
                boceksayisi = 0;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                    {
                        boceksayisi++;
                    }
                }
                // No bug was removed since the last check, so the stall level rises. Example: 3
                // bugs before and 3 now raises bocekseviye from 1 to 2.
                if (hc == boceksayisi)
                {
                    bocekseviye++;
                    bocekseviyeRengi();
                }
                // At level 5 a bug moves and eats a flower; otherwise a flower is spawned as
                // usual.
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
                // Pause of 13 frames before the bug moves.
                if (sayac > 12)
                {
                    drm = 402;
                }
                break;
            case 402:
                // Picks a bug and a destination. When the destination already holds a bug, drm
                // stays at 402 and a new random pick is made next frame.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                //bocek baska bir hucreye gidiyor
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // Moves the eaten flower one unit toward the camera and starts its shrink from the
                // resting size.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                // Shrinks the eaten flower at 5 units per second; the method moves drm to 406 at
                // 0.
                bocekcicegiyesin();
                break;
            case 406:
                //bocek yeni geldi;
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);

                // The bug object number moves with the bug so later lookups of "bocek"+number find
                // it at bocekhucre2.
                hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
                hucrebocekisimleri[bocekhucre1] = 0;

                sayac = 0;
                drm++;
                break;
            case 407:
                // Pause of 13 frames after the bug arrives.
                sayac++;
                if (sayac > 12)
                {
                    drm++;
                }
                break;
            case 408:
                // Resets the stall level after a bug has moved, then spawns a flower as usual.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
        }
        // Bug removal around a detonated joker; it runs every frame next to the main switch, and
        // case 1 is entered from 302 or 323.
        switch (drmbocek1)
        {
            case 1:
                bool drmb1=false;
                // Zero neighbour slots read index 0 of hucrebocek; any bug among the slots makes
                // the sub-machine remove them, otherwise it goes idle at once.
                for(int i=1;i<9;i++)
                {
                    if(hucrebocek[jokercevresi[i]]==1)
                    {
                        drmb1=true;
                    }
                }
                if(drmb1)
                {
                   drmbocek1=2;
                }
                else
                {
                    drmbocek1 = 0;
                }
                break;
            case 2:
                // Bugs shrink from scale 1 to 0 at 1.5 units per second, about two thirds of a
                // second.
                hizbocek=1;
                drmbocek1++;
                break;
            case 3:
                hizbocek-=Time.deltaTime*1.5f;
                for(int i=1;i<9;i++)
                {
                    if(hucrebocek[jokercevresi[i]]==1)
                    {
                        GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale =new Vector3(hizbocek,hizbocek,hizbocek);
                    }
                }
                if(hizbocek<=0)
                {
                    drmbocek1++;
                }
                break;
            case 4:
                // Parks every shrunk bug object.
                for(int i=1;i<9;i++)
                {
                    if(hucrebocek[jokercevresi[i]]==1)
                    {
                        GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                drmbocek1++;
                break;
            case 5:
                // Clears the bug flags and object numbers on the neighbours, then recomputes
                // bocekvar from the whole board.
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

        switch (drmbocek2)
        {
            case 1:
                int bc=0;
                // Places one ball per recorded pair at its completed-flower cell; balls are
                // numbered in pair order from 1.
                for(int i=1;i<17;i++)
                {
                    if(bocektopnereden[i]>0)
                    {
                        bc++;
                        GameObject.Find("bocektopgonder"+bc.ToString()).transform.localScale = new Vector3(0.3f,0.3f,0.3f);
                        GameObject.Find("bocektopgonder"+bc.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]];
                    }
                }
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
                 bc=0;
                // All balls share hizbocek2, so they arrive together after about one second.
                // Arrival is judged by ball 1 and pair 1, which exist whenever this sub-machine
                // starts.
                hizbocek2 += Time.deltaTime;
                for(int i=1;i<17;i++)
                {
                    if(bocektopnereden[i]>0)
                    {
                        bc++;
                        GameObject.Find("bocektopgonder"+bc.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]] ,dizihucrenokta[bocektopnereye[i]], hizbocek2);
                    }
                }
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            case 3:
                // Parks all 16 balls, whether or not they were used.
                for(int i=1;i<17;i++)
                {
                    GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000, 1000, 1000);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                // Shrinks the bug objects on the target cells from 1 to 0.
                hizbocek2 -= Time.deltaTime * 1.5f;
                for(int i=1;i<17;i++)
                {
                    if(bocektopnereye[i]>0)
                    {
                        GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale =new Vector3(hizbocek2,hizbocek2,hizbocek2);
                    }
                }
                if(hizbocek2<=0)
                {
                    drmbocek2++;
                }
                break;
            case 5:
                for(int i=1;i<17;i++)
                {
                    // Hides and clears each targeted bug. The object number test skips a cell
                    // already cleared by another pair that pointed at the same bug.
                    if(bocektopnereye[i]>0 && hucrebocekisimleri[bocektopnereye[i]]!=0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        hucrebocek[bocektopnereye[i]] = 0;
                        hucrebocekisimleri[bocektopnereye[i]] = 0;
                    }
                }
                drmbocek2++;
                break;
            case 6:
                // Recomputes bocekvar from the whole board once the targeted bugs are gone.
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

        // Second-target animation, started by setting drmh2 to 1 when a completed flower lands on
        // a pending hedef2 cell of the matching colour.
        switch (drmh2)
        {
            case 1:
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    // Only slots in state 2 (matched this move) are animated; the board flower on
                    // that cell is hidden and the target marker is pushed back and uncovered.
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0, 0, 10);
                        GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                // Starts the marker at scale 1 for the grow step.
                h2buyukluk = 1;
                h2hiz = 0;
                drmh2 = 2;
                break;
            case 2:
                // Grows at 9 units per second until the scale passes 5.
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
                    h2hiz = 0;
                    drmh2 = 3;
                }
                break;
            case 3:
                // Flies toward dizitcy[colour] at 5 units per second while shrinking at 4 per
                // second. The state moves on when any animated marker reaches its target.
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
                            //hedefler hedefiyazi yaziyor
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4:
                // Shrinks the markers until the scale drops below 0.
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
                    drmh2 = 5;
                }
                break;
            case 5:
                // Moves each animated slot to state 1 (done) and parks its marker. The slot is
                // tallied here only when completed flowers do not fly to the score area, so a
                // flower is not counted twice.
                bool drmh2p1 = false, drmh2p2 = false, drmh2p3 = false, drmh2p4 = false;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        hedef2kontrol[i] = 1;
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                        if (!hedef1yerinegotur)
                        {
                            hedeftcs[hedef2kontrol1[i]]++;
                        }
                        if (hedef2kontrol1[i] == 1)
                        {
                            drmh2p1 = true;
                        }
                        if (hedef2kontrol1[i] == 2)
                        {
                            drmh2p2 = true;
                        }
                        if (hedef2kontrol1[i] == 3)
                        {
                            drmh2p3 = true;
                        }
                        if (hedef2kontrol1[i] == 4)
                        {
                            drmh2p4 = true;
                        }
                    }
                }
                // Plays the score effect for the colours just finished and refreshes the target
                // text.
                efekpuantablosunda(drmh2p1, drmh2p2, drmh2p3, drmh2p4);
                sayac = 0;
                drmh2++;
                break;
            case 6:
                // Lets the effect run for 56 frames, then hides it and goes idle.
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
    /// Counts the bug cells, stores the result in boceksayisi (the "previous count" read by case
    /// 400) and shows it in htext1.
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
    /// Builds the ball pairs for drmbocek2. For each completed joker neighbour it takes that
    /// flower's neighbours and records one pair per bugged neighbour (source = flower cell, target
    /// = bug cell), packing from index 1. It returns true when at least one pair exists.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool drm = false;
        int bc = 0;
        for (int i = 1; i < 17; i++)
        {
            bocektopnereden[i] = 0;
            bocektopnereye[i] = 0;
        }
        for (int k = 1; k <= tamamlananciceksayisi; k++)
        {
            for(int i=1;i<9;i++)
            {
                // jokercevresi2a is cleared for every flower, so no neighbour is carried over from
                // the previous one.
                jokercevresi2a[i] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[k]);
            for (int i = 1; i < 9; i++)
            {
                if (hucrebocek[jokercevresi2a[i]] == 1)
                {
                    bc++;
                    bocektopnereden[bc] = jokercevresitamamlanancicek[k];
                    bocektopnereye[bc] = jokercevresi2a[i];
                    drm = true;
                }
            }
        }
        return drm;
    }
    void bocekseviyeRengi()
    {
    }
    /// <summary>
    /// Shrinks the eaten flower at 5 units per second from the resting size set in case 404, and
    /// advances drm at 0.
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
    /// Chooses a bug uniformly and then a random destination among its neighbours. Example: bugs on
    /// cells 1, 8 and 12 give toplambocek 3; a roll of 2 selects cell 8.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        //bocek baska bir hucreye gidecek secenekleri belirleyip sadece biri secilecek
        int toplambocek = 0, sayi;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                toplambocek++;
            }
        }
        // Random.Range with ints excludes the upper bound, so this rolls 1..toplambocek.
        sayi = Random.Range(1, toplambocek + 1);
        toplambocek = 0;
        //kacici bocek gonderilip gitmelidir
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                toplambocek++;
                if (toplambocek == sayi)
                {
                    bocekhucre1 = i;
                    break;
                }
            }
        }
        bocegincevresinibul(bocekhucre1);//gidebilecekleri getirdi jokercevresi
        // The move is committed only onto a cell without a bug. The flower code there is cleared
        // because the bug eats it in cases 404–406.
        if (hucrebocek[bocekhucre2] == 0)
        {
            hucrebocek[bocekhucre2] = 1;//gitti gitti
            hucrekod[bocekhucre2] = 0;
            hucrebocek[bocekhucre1] = 0;//eski yeri bos
            hiz = 0;
            drm++;
        }
    }
    /// <summary>
    /// Slides the bug object at 5 units per second; the clamped lerp ends exactly on the
    /// destination, which ends the state.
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
    /// Fills jokercevresi for the bug's cell, counts the non-zero slots and picks one of the first
    /// jokerchs slots at random as bocekhucre2; the pick assumes the neighbours are packed from
    /// slot 1.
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
        bocekhucre2 = jokercevresi[Random.Range(1, jokerchs + 1)];
    }

    /// <summary>
    /// Pans the camera from the first section view to the second in about half a second, then
    /// refreshes the flight target and goes to the target test.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz += Time.deltaTime*2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
	/// <summary>
	/// Pans the camera from the second section view to the third, as above.
	/// </summary>
	void kamerabolum2denbolum3ye()
    {
        hiz += Time.deltaTime*2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
	/// <summary>
	/// Checks the cell hc2 completed by a normal move. Each pending hedef2 slot on hc2 whose
	/// required colour equals code % 10 is set to state 2 for drmh2. Example: code 31 on a slot
	/// needing colour 1 matches; the same slot needing colour 3 does not.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
    {
        bool sn = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hc2 == hedef2[i] && hedef2kontrol[i] == 0)
                {
                    if (hucrekod[hc2] % 10 == hedef2kontrol1[i])
                    {
                        hedef2kontrol[i] = 2;
                        sn = true;
                    }
                }
            }
        }
        return sn;
    }
    /// <summary>
    /// Sets the first three flight targets for sections 1 and 2; the other section values leave
    /// dizitcy unchanged.
    /// </summary>
    void tamamlanancicekyerinibelirle()
    {
        if (bolum == 1)
        {
            dizitcy[1] = new Vector3(-5.87f, -0.11f, -8);
            dizitcy[2] = new Vector3(-5.87f, -1.81f, -8);
            dizitcy[3] = new Vector3(-5.87f, -3.30f, -8);
        }
        if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8);

        }
    }
	/// <summary>
	/// Used when a try starts with no lives: hides the play HUD and the extra-moves offer and shows
	/// the retry panel with the life counter.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        // Parks the score effect so it is not left on screen behind the panel.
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
    /// Returns from the out-of-moves panel to play: shows the HUD with the new move count and hides
    /// the panel, its buttons and colliders.
    /// </summary>
    void oyunundevamiicinayar()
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
    /// Opens the out-of-moves panel. It saves the camera for case 60, hides the HUD, shows the
    /// retry button with a caption chosen from the stored language, offers extra moves once per
    /// try, and sets the retry button's state from the recomputed life count.
    /// </summary>
    void hamlesifirlandipenceresi()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        // Saved before the camera moves, so case 60 can return to the exact board view.
        kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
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
        // An unknown language name leaves the caption set just above.
        string dili = PlayerPrefs.GetString("dilsecimi");
        if (dili != null)
        {
            // Built only once and kept for the life of the program because the field is static.
            if (dilsirasi == null)
            {
                dilsirasi = new Dictionary<string, int>(5)
                {
                    {"ingilizce", 0},
                    {"isponyalca", 1},
                    {"almanca", 2},
                    {"cince", 3},
                    {"rusca", 4}
                };
            }
            int id;
            if (dilsirasi.TryGetValue(dili, out id))
            {
                switch (id)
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
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "??";
                        break;
                    case 4:
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Заново";
                        break;
                }
            }
        }
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
        // The first time moves run out in a try, the extra-moves button is armed (drm1 = 1) and
        // the retry button is left passive. Later times arm the retry button instead.
        if (reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm1 = 1;
        }
        reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
        // Lives are recomputed first so the retry button sees any lives regained while playing.
        cansayisinihesapla();
        // The retry button gets state 1 when no life is left and 50 otherwise.
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm = 50;
        }
    }
    /// <summary>
    /// Regains lives from the time since canzaman when below the maximum. Example: sure 600, 1500
    /// seconds elapsed → remainder 300 and 2 whole intervals. canzaman is then set to 300 seconds
    /// ago so the partial interval is kept, and lives rise by 2, capped at maxcansayisi.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcan;
        maxcan = PlayerPrefs.GetInt("maxcansayisi");
        int sure = PlayerPrefs.GetInt("cansure");
        double toplam;
        double mod = 0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {
            toplam = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(
                             PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            mod = toplam % sure;
            toplam = toplam - mod;
            toplam = toplam / sure;
            if (toplam >= 1)
            {
                // Only the whole intervals are consumed; the remainder is carried forward by
                // moving the stamp back by mod seconds.
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)(-mod)).ToString());
                toplam = toplam + PlayerPrefs.GetInt("cansayisi");
                if (toplam > maxcan)
                {
                    toplam = maxcan;
                }
                PlayerPrefs.SetInt("cansayisi", (int)toplam);
            }
        }
    }
    /// <summary>
    /// Shows the win screen. It moves the camera, destroys the board, target and effect objects,
    /// and shows the win panels and next button with a star effect.
    /// </summary>
    void hedeftamamlandi()
    {
        GameObject.Find("Main Camera").transform.position = new Vector3((float)-231, (float)3.8, -10);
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
    /// True only when none of the four checked cells holds a bug; case 500 uses it to unlock the
    /// next section.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool sn = false;
        if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0)
        {
            sn = true;
        }
        return sn;
    }
    /// <summary>
    /// Same rule as bolum1kontrolet for another group of four cells, used by case 502.
    /// </summary>
    bool bolum2kontrolet()
    {
        bool sn = false;
        if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0)
        {
            sn = true;
        }
        return sn;
    }

    /// <summary>
    /// Compares slot 1 only. Example: 1 required and 1 collected gives 1 &lt;= 1, which is met. A
    /// met target also spends the move here, because case 24 then skips case 43.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool sn = false;
        if (hedefcs[1] <= hedeftcs[1])
        {
            sn = true;
        }
        if (sn)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return sn;
    }
    /// <summary>
    /// Animation for a flower completed by a normal move, stepped each frame from drm case 18
    /// through drm1 1→8. It also steps drmbocek, and drm1 case 8 hands control back to drm 19 only
    /// after drmbocek has signalled 100.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                // The colour chooses the target slot; the cell code is cleared at once, so the
                // cell counts as empty from now on.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Moves the flower 8 units toward the camera so it passes over the other flowers
                // while it grows and flies.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position 
                    = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x,
                     GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y
                    , GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                if (hedefyeriaynimi)
                {
                    tckodu = 1;
                }
                // Starts the bug clearing around hc2 in parallel with this animation.
                drmbocek = 1;
                drm1++;
                break;
            case 2:
                // Grows from 1.8 past 4 at 11 units per second, which takes about a fifth of a
                // second.
                buyukluk += Time.deltaTime * 11;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale =
                    new Vector3(buyukluk, buyukluk, buyukluk);
                if (buyukluk > 4f)
                {
                    drm1++;
                    hiz = 0;
                }
                break;
            case 3:
                drm1++;
                break;
            case 4:
                // Flies to the target slot at 5 units per second while shrinking at 4 per second.
                // When hedef1yerinegotur is false the flower shrinks where it is.
                if (hedef1yerinegotur)
                {
                    hiz += Time.deltaTime * 5;
                    buyukluk -= Time.deltaTime * 4;
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale =
                        new Vector3(buyukluk, buyukluk, buyukluk);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position =
                        Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);
                    if (GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position ==
                        dizitcy[tckodu])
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
                // Shrinks at 8 units per second. At 0 the object is parked at its resting size.
                // Only a flower that flew to the score area is counted, in case 6; otherwise the
                // flow skips to the wait in case 8.
                buyukluk -= Time.deltaTime * 8;
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position =
                        new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale =
                        new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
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
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale 
                    =new Vector3(buyukluk, buyukluk, buyukluk);
                }
                    break;
            case 6:
                // Counts the flower for its target slot and plays the score effect if that slot is
                // 1.
                hedeftcs[tckodu]++;
                bool drm1p1 = false, drm1p2 = false, drm1p3 = false, drm1p4 = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                {
                    drm1p1 = true;
                }
                else if (tckodu == 2)
                {
                    drm1p2 = true;
                }
                if (tckodu == 3)
                {
                    drm1p3 = true;
                }
                if (tckodu == 4)
                {
                    drm1p4 = true;
                }
                efekpuantablosunda(drm1p1, drm1p2, drm1p3, drm1p4);
                sayac = 0;
                drm1++;
                break;
            case 7:
                // Lets the score effect run for 56 frames, then hides it.
                sayac++;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1++;
                }
                break;
            case 8:
                //jokerin bocegi varsa hareket etmesini saglamak icin
                if (drmbocek == 100)
                {
                    // Hands control back to the main flow and stops this method's bug machine, so
                    // drmbocek does not restart on a later completion until drm1 sets it to 1
                    // again.
                    drm = 19;
                    drm1++;
                    drmbocek = 0;//gelen bocegi gitmesinde kullanilan drmbocekle onunki sonsuza gitmemesin diyeyip durduruluyor
                }
                break;

        }
        // Bug clearing around hc2. It checks the neighbours (steps 1–3), sends a ball to each
        // bugged neighbour (4, 40, 41), shrinks and removes those bugs (5, 6), recomputes bocekvar
        // (8) and signals done with 100. With no bugged neighbour it jumps from 3 to 20.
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
				// Counts the non-zero neighbour slots; the ball loops below use this count as
				// their bound.
				jokerchs = 0;
				bool bd=false;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        bd = true;
                    }
					if(jokercevresi[i]>0)
					{
						jokerchs++;
					}
                }
				if(bd)
				{
					drmbocek++;
				}
				else
				{
					drmbocek=20;
				}
				break;
            case 4:
				// Places one "bocektop" ball per bugged neighbour at hc2, numbered from 1 in
				// neighbour order.
				int bc=0;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        bc++;
                        GameObject.Find("bocektop" + bc.ToString()).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
				// All balls share hizbocek and reach their cells after about one second. The first
				// bugged neighbour (c8m) and its ball number (c9m) decide when the flight is over.
				hizbocek += Time.deltaTime;
				int toplam=0,c8m=0,c9m=1;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        toplam++;
                        GameObject.Find("bocektop" + toplam.ToString()).transform.position =
                            Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
						if(c8m==0)
						{
							c8m = jokercevresi[i];
							c9m = toplam;
						}
                    }
                }
                if (GameObject.Find("bocektop" + c9m).transform.position == dizihucrenokta[c8m])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
				// Parks the balls used in this step and starts the bug shrink from scale 1.
				for (int i = 1; i <= jokerchs; i++)
                {
                    GameObject.Find("bocektop" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            case 5:
                // Shrinks every bug object on the neighbours at 1.5 units per second, found
                // through hucrebocekisimleri.
                hizbocek -= Time.deltaTime * 1.5f;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocekisimleri[jokercevresi[i]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale =
                            new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek = 6;
                }
                break;
            case 6:
                // Parks the shrunk bugs at their resting scale and clears the bug flags of the
                // neighbours.
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocekisimleri[jokercevresi[i]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position =
                            new Vector3(1000, 1000, 1000);
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale =
                            new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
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
                // Recomputes bocekvar from the whole board.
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
                // 100 is the signal that drm1 case 8 waits for.
                drmbocek = 100;
                break;
        }
    }
    /// <summary>
    /// Resets the neighbour slots 1..8 to 0 before a new neighbour lookup.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int i = 1; i < 9; i++)
        {
            jokercevresi[i] = 0;
        }
    }
    void jokercevresinibul(int s1)
    {
    }
    void jokercevresinibul1(int s1)
    {
    }
    /// <summary>
    /// True when hc2 holds a completed code (31..49), the same range case 16 tests.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool sn = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            sn = true;
        }
        return sn;
    }
    /// <summary>
    /// Merges the flower at hc1 into hc2. hc1 is hidden and emptied, and hc2 gains a level (+10)
    /// and a material chosen by tens: below 20 → mat[colour+6], below 30 → +12, below 40 → +18.
    /// Example: 21 becomes 31 and gets mat[19]; codes of 40 and above keep their material.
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
    /// Returns 2 for two jokers, 1 for a valid merge and 0 otherwise. When the joker is at hc2, it
    /// takes hc1's code and the two object names are swapped, so cicegibirlestir hides the joker
    /// object and upgrades the flower that moved. Example: hc1 = 3 and hc2 = 100 leave hc2 as 3,
    /// and the merge makes it 13.
    /// </summary>
    int hamleyikontrolet()
    {
        int sn = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            sn = 2;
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
            sn = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            sn = 1;
        }
        return sn;
    }
    /// <summary>
    /// Checks every completed joker neighbour against every pending hedef2 slot. A match on both
    /// cell and colour (code % 10) sets that slot to 2 for drmh2.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool sn = false;
        for (int i = 1; i < 9; i++)
        {
            for (int j = 1; j <= hedef2sayi; j++)
            {
                if (jokercevresitamamlanancicek[i] == hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]] % 10 
                    == hedef2kontrol1[j] && hedef2kontrol[j] == 0)
                {
                    hedef2kontrol[j] = 2;
                    sn = true;
                }
            }
        }
        return sn;
    }
    /// <summary>
    /// Collects the completed neighbours (31..49) among the first jokerchs slots into
    /// jokercevresitamamlanancicek and gives each one its flight target dizitcy[code % 10].
    /// Example: neighbours with 31 and 11 list only the first one, with target dizitcy[1].
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool sn = false;
		int z = 1;
        for (int i = 1; i < 9; i++)
        {
            jokercevresitamamlanancicek[i] = 0;
        }
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                sn = true;
                jokercevresitamamlanancicek[z] = jokercevresi[i];
                tamamlananciceksayisi = z;
                z++;
            }
        }
        if (sn)
        {
            for (int i = 1; i <= tamamlananciceksayisi; i++)
            {
                dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
            }
        }
        return sn;
    }
    /// <summary>
    /// Clears the codes of completed neighbours without scoring them; used when flowers do not fly
    /// to the score area.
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
    /// Scores each completed neighbour. With hedefyeriaynimi every flower goes to slot 1; otherwise
    /// to slot code % 10. The code is then cleared, and the effect plays once for the whole group.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool drmh2p1 = false, drmh2p2 = false, drmh2p3 = false, drmh2p4 = false;
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    drmh2p1 = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
                    if (hucrekod[jokercevresi[i]] % 10 == 1)
                    {
                        drmh2p1 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 2)
                    {
                        drmh2p2 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 3)
                    {
                        drmh2p3 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 4)
                    {
                        drmh2p4 = true;
                    }
                }

                hucrekod[jokercevresi[i]] = 0;

            }
        }
        efekpuantablosunda(drmh2p1, drmh2p2, drmh2p3, drmh2p4);
    }
    /// <summary>
    /// Moves the score effect to slot 1's position and plays it when slot 1 scored, then writes
    /// "required/collected" for slot 1 into htext1, for example "1/0".
    /// </summary>
    void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4)
    {
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        if (efek1)
        {
            GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
    }
    /// <summary>
    /// First packs the pending queue entries to the front, then counts them, then appends every
    /// joker (code 100) among the current neighbours. The return value says only whether new jokers
    /// were found around this blast.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool sn = false;
		int f;
		f = 0;
        for(int i=1;i<=15;i++)
        {
            if (jokercevjoker[i]>0)
            {
                f++;
                jokercevjoker[f] = jokercevjoker[i];
            }
        }
		f=0;
		for(int i=1;i<15;i++)
        {
            if (jokercevjoker[i]>0)
            {
                f++;
            }
        }

        for (int i = 1; i < 9; i++)
        {
            if (hucrekod[jokercevresi[i]] == 100)
            {
					f++;
                    jokercevjoker[f] = jokercevresi[i];
                    sn = true;
            }
        }
        return sn;
    }

    /// <summary>
    /// Moves the completed neighbours toward their targets at 7 units per second while shrinking
    /// them at the same rate. Each lerp starts from the current position, so the motion eases in.
    /// Arrival is judged by the first flower, and drm then moves to the shrink step.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale =
                            new Vector3(buyukluk, buyukluk, buyukluk);
            if (!hedefyeriaynimi)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position =
                    Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]])
                                 .transform.position, dizijokertcy[i], hiz);
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position =
                    Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,
                                 dizitcy[1], hiz);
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
    /// Resets size and progress, and brings flower i by i units toward the camera so the flying
    /// flowers keep a fixed depth order.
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
    /// Grows all completed neighbours together at 11 units per second.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk += Time.deltaTime * 11;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale =
                            new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }
    /// <summary>
    /// Shrinks at 9 units per second and parks each flower once the scale reaches 0.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -= Time.deltaTime * 9;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale =
                            new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position =
                            new Vector3(1000, 1000, 1000);
            }
        }
    }
    /// <summary>
    /// Flies the jokerefek objects from cell s1 to each neighbour with one shared progress value.
    /// When jokerefek1 reaches its neighbour, all of them are parked and drm advances.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int i = 1; i <= jokerchs; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = Vector3.Lerp
                (dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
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
    /// <summary>
    /// Detonates the joker at s1. It refreshes jokercevresi and jokerchs, stacks one effect per
    /// neighbour on s1 and parks the unused ones, hides the joker object(s) and plays the burst
    /// effect on s1. With s2 true both merged jokers at hc1 and hc2 are hidden; with s2 false only
    /// the chained joker at s1 is.
    /// </summary>
    void ikijokerbirlesti(int s1,bool s2)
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
            GameObject.Find("jokerefek" + i.ToString()).transform.position = dizihucrenokta[s1];
        }
        for (int i = jokerchs + 1; i <= 8; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }
			//joker 2 |||| joker degilse gercek joker birlesiyor o zaman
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
    /// Adds one level to every neighbour holding a flower below 50; empty cells and jokers are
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
    /// Same +10 upgrade and material bands as cicegibirlestir, applied to cell s1. Example: 11
    /// becomes 21 and gets mat[13].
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
    /// Places one new flower on a random free cell of the current section. The cell must be empty
    /// and, with bugs present, bug-free. A flower is placed only when there are at least two
    /// candidates.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int a = 0, sayi;

        sayi = 0;
        int j1 = 0;
        int j2 = 0;
        // Section 0 searches cells 1..hs; the other sections use their own ranges.
        if (bolum == 0)
        {
            j1 = 1;
            j2 = hs;
        }
        else if (bolum == 1)
        {
            j1 = 23;
            j2 = hs;
        }
		else if(bolum == 2)
        {
            j1=17;
            j2=22;
        }
		else if(bolum == 3)
        {
            j1 = 1;
            j2 = 16;
        }
        for (int i = 0; i <= hs; i++)
        {
            boshucrelerisec[i] = 0;
        }
        for (int i = j1; i <= j2; i++)
        {
            if (!bocekvar)
            {
                    if (hucrekod[i] == 0)
                    {
                        sayi++;
                        boshucrelerisec[sayi] = i;
                    
                    }
            }
            else
            {
                if (hucrekod[i] == 0 && hucrebocek[i] == 0)
                {
                    sayi++;
                    boshucrelerisec[sayi] = i;
                }
            }
        }
        if (sayi > 1)
        {
            // Rolls a candidate index 1..count, then maps it to its cell number.
            sayi = Random.Range(1, sayi + 1);
            sayi = boshucrelerisec[sayi];
            // Sets a random colour 1..renksayisi and its base material, and restores the resting
            // scale in case the object was shrunk earlier.
            hucrekod[sayi] = Random.Range(1, renksayisi + 1);
            GameObject.Find("c" + hucrecicekisimleri[sayi]).GetComponent<Renderer>().material = mat[hucrekod[sayi]];
            GameObject.Find("c" + hucrecicekisimleri[sayi]).transform.localScale = 
                new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
            // Particle tint per colour, matching cicekparticlerenkbelirle.
            switch (hucrekod[sayi])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor
                    = new Color(255, 0, 0, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor
                    = new Color(255, 255, 0, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor
                    = new Color(0, 255, 0, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor
                    = new Color(0, 255, 255, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor
                    = new Color(0, 0, 255, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor
                    = new Color(255, 0, 255, 0.6f);
                    break;
            }
            // Enables the object and moves it onto the cell's anchor position.
            GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).GetComponent<MeshRenderer>().enabled=true;
            GameObject.Find("c" + hucrecicekisimleri[sayi].ToString()).transform.position = dizihucrenokta[sayi];
        }
    }
    /// <summary>
    /// Records a move into an empty cell: hc2 takes hc1's code and object, hc1 becomes empty, and
    /// hc1 gets the parked object that hc2 held, so every cell still maps to a distinct object.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int bilgi = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = bilgi;
    }
    /// <summary>
    /// Slides the moving object from hc1 to hc2 at 11 units per second (about 0.09 s). The clamped
    /// lerp ends exactly on the anchor, which advances drm.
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
    /// Reverse slide from hc2 to hc1 for a bounced move, with the same speed and end test.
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
    /// Tints the particle system of the object on cell s1 by its colour (code % 10) and plays it
    /// only for codes below 20.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                    = new Color(255, 0, 0, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                    = new Color(255, 255, 0, 0.6f);
                break;
            case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                    = new Color(0, 255, 0, 0.6f);
                break;
            case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                    = new Color(0, 255, 255, 0.6f);
                break;
            case 5:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                    = new Color(0, 0, 255, 0.6f);
                break;
            case 6:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor
                    = new Color(255, 0, 255, 0.6f);
                break;
        }
        if (hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }

    }
    /// <summary>
    /// Finds hc1 by matching hareketlicicek against each cell's object name, then maps the
    /// direction to hc2 with the table below.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int i = 1; i <= hs; i++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[i].ToString())
            {
                hc1 = i;
            }
        }
        /*
			1 2 3 4
			5 6 7 8
			9 10 11 12
			13 14 15 16
		*/
	// 1 sol 2 yukari  3 sag  4 assagi
        switch (hc1)
        {
            // Direction 1 steps to cell−4, 2 to cell+4, 3 to cell+1 and 4 to cell−1, giving 0
            // where the step leaves the 4×4 numbering. Example: cell 7 with 3 gives 8, while cell
            // 8 with 3 gives 0 and the move is refused.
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
        // The direction is consumed here, so case 6 waits for new input after a refused move.
        myonu = 0;
    }
    /// <summary>
    /// Spends one life if possible. It returns false when lives are already 0, which makes case 1
    /// go to the refill countdown at 200.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool sn = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can--;
        if (can >= 0)
        {

            PlayerPrefs.SetInt("cansayisi", can);
            // When a life is spent from full, the regen clock starts now. Example: max 5 and 5
            // lives become 4 and stamp canzaman; 3 becoming 2 keeps the running clock.
            if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
            }
            // The board and HUD are reset only when a life was actually spent.
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
            //drm=200ische girer can bittiginden bu drm 1 oynatilmasina yariyor
            sn = false;
        }
        return sn;
    }
    /// <summary>
    /// Clears the helper buttons' states and the ad flag, then shows the HUD with the current moves
    /// and target text.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        //gecisreklami suan yok ama reklam uzeri hazir durumdadir gereklirici bir digeri geri gelir
        //reklama bakilmadigi icin bunlar direkt drmleri sifirlandi, can sayisi artmasin diye
        GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level2kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level2kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level2kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
    }
    /// <summary>
    /// Moves the score effect to the parking spot and stops it.
    /// </summary>
    void efekleri1000gotur()
    {
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();

    }
    /// <summary>
    /// Resets the board for a new try: 25 moves, target 1 needs 1 completed flower, cells 6 and 11
    /// start as colour 1, every cell object is parked and then only non-empty cells are placed.
    /// </summary>
    void ciceklerinilkhali()
    {
        // Targets for this try. Only slot 1 is checked for winning; slots 2–4 are kept in the
        // arrays.
        hamlesayisi = 25;
        hedef1yerinegotur = true;
        hedefyeriaynimi = false;
        bocekvar = false;
        bolum = 0;
        hangihedef = 1;
        hedefcs[1] = 1;
        hedefcs[2] = 2;
        hedefcs[3] = 6;
        hedefcs[4] = 4;
        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;
        reklam15saniye = true;
        // Second-target layout; its markers are placed on the board only when hangihedef is 2.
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
            for (int i = 1; i <= hedef2sayi; i++)
            {
                // Puts each second-target marker and its background on the required cell, with the
                // marker one unit nearer the camera and the background half a unit further back.
                GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0, 0, -1);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0, 0, 0.5f);
            }
        }
        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        // Restores the resting scale of every flower object, since a previous try may have ended
        // mid-animation.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i.ToString()).transform.localScale =
                new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        // Hides and parks every flower object, empties every cell and resets the cell→object
        // mapping to the identity.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[i] = 0;
            hucrecicekisimleri[i] = i;
            hucrebocek[i] = 0;
        }
        // Zero neighbour slots index hucrekod[0]; keeping it 0 makes them read as empty cells.
        hucrekod[0] = 0;
        hucrekod[6] = 1;
        hucrekod[11] = 1;
		if(bocekvar)
		{
			for (int i = 1; i <= hs; i++)
			{
				hucrebocekisimleri[i]=0;
			}
			hucrebocek[1]=1;
			hucrebocek[8]=1;
			hucrebocek[12]=1;
			hucrebocek[13]=1;
			hucrebocek[18]=1;
			hucrebocek[19]=1;
			hucrebocek[22]=1;
			hucrebocek[23]=1;
			hucrebocek[28]=1;
			hucrebocek[29]=1;
			hucrebocek[33]=1;
			hucrebocek[40]=1;
			int g=0;
			for (int i = 1; i <= hs; i++)
			{
				if(hucrebocek[i]==1)
				{
					hucrekod[i]=0;
					g++;
					hucrebocekisimleri[i]=g;
				}
			}
		}
        // Picks each cell's material from its code (joker, one or two merges, or base colour) and
        // then shows only the non-empty cells on their anchors.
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
        // The j-th bug object is placed on the j-th bug cell in cell order, the same numbering
        // used for hucrebocekisimleri.
        int j = 1;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + j.ToString()).transform.position = dizihucrenokta[i];
                j++;
            }
        }
        // Parks any score effect left over from the previous try.
        efekleri1000gotur();
    }
}
