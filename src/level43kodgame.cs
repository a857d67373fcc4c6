/*
 * Runs one level of a flower-merging puzzle on a 32-cell board as a state machine that advances
 * one step per frame in Update. Each cell is described by parallel arrays indexed 1 to 32.
 * hucrekod holds its colour, merge tier or joker (100), hucrecicekisimleri says which c object
 * stands there, and hucrebocek marks bugs. Hidden objects wait at (1000,1000,1000). A move comes
 * in through the public myonu and hareketlicicek fields and is resolved to a source and neighbour
 * cell. It then plays out as a slide, bounce, merge, completion or joker blast, followed by a bug
 * turn, a new spawn and a move-count update. Three side machines (drmbocek1, drmbocek2, drmh2) run
 * after the main switch every frame, main states wait on them, and lives and their refill clock
 * live in PlayerPrefs.
 */
using UnityEngine;

/// <summary>
/// Every scene object is reached by GameObject.Find with a fixed name each time it is used, so
/// renaming an object in the scene silently breaks the matching string in this class.
/// </summary>
public class level43kodgame : MonoBehaviour
{
    /// <summary>
    /// Camera position saved when the out-of-moves window opens; state 60 puts the camera back here
    /// when play continues.
    /// </summary>
    Vector3 kameranokta;
    /// <summary>
    /// True while at least one cell has a bug. It is recomputed by scanning hucrebocek after bugs
    /// are removed, and it gates the bug turn in state 41, the bug-free filter when spawning and
    /// the bug checks during joker blasts.
    /// </summary>
    bool bocekvar;
    /// <summary>
    /// Animation parameter for the bug hits started by a completed flower: first the shared Lerp
    /// time of the bocektop balls, then a scale that shrinks from 1 to 0.
    /// </summary>
    float hizbocek;
    /// <summary>
    /// Same role for the drmbocek2 sequence: ball flight time first, then the shrinking scale of
    /// the hit bugs.
    /// </summary>
    float hizbocek2;
    /// <summary>
    /// Board section index. It chooses the camera route in state 2, the branch taken in state 19
    /// and the spawn range in boshucreyeyenicicekata. It is reset to 0 by ciceklerinilkhali and
    /// becomes 2 or 3 when a section is cleared of bugs.
    /// </summary>
    int bolum;
    /// <summary>
    /// Counts the spawn rolls that took the joker branch; every fourth such roll makes the spawned
    /// flower a joker.
    /// </summary>
    int jokersirasi;
    /// <summary>
    /// Number of valid entries in jokercevresitamamlanancicek, i.e. completed flowers around the
    /// joker being handled.
    /// </summary>
    int tamamlananciceksayisi;
    /// <summary>
    /// Number of filled entries in jokercevresi. The neighbour tables fill from index 1 without
    /// gaps, so entries 1..jokerchs are the whole neighbour list of the current cell.
    /// </summary>
    int jokerchs;
    /// <summary>
    /// Main state of the Update machine. State 0 has no case, so the machine stays idle until drm
    /// is set to a handled value: 1 starts a game by spending a life and 60 resumes after the
    /// out-of-moves window.
    /// </summary>
    public int drm;
    /// <summary>
    /// When true, every completed flower goes to slot 1 and is counted there whatever its colour;
    /// ciceklerinilkhali sets it false.
    /// </summary>
    bool hedefyeriaynimi;
    /// <summary>
    /// Sub-state of tamamlanancicekyerinegit for one completed flower; state 16 sets it to 1 and it
    /// ends parked at 9, which has no case.
    /// </summary>
    int drm1;
    /// <summary>
    /// State of the second-target animation. Nonzero while it runs; states 19 and 309 hold the main
    /// machine until it is back at 0.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// Moves left. State 43 and the goal check take one off per finished move, and state 60
    /// replaces it with the extra-move value.
    /// </summary>
    int hamlesayisi;
    /// <summary>
    /// Set true in state 5 and false in state 6 once a direction has arrived, so it is true exactly
    /// while the game waits for input.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Requested move direction, 1 to 4, with 0 meaning none. State 6 waits for a positive value
    /// and hareketlicicekneredennereye clears it after use.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the flower object being moved, such as c7. It is compared with "c" +
    /// hucrecicekisimleri[i] to find the cell it stands on.
    /// </summary>
    public string hareketlicicek;
    int can;
    float buyukluk;
    /// <summary>
    /// Target slot 1..4 for the completed flower: its colour digit, or 1 when hedefyeriaynimi is
    /// set.
    /// </summary>
    int tckodu;
    /// <summary>
    /// Target mode. Value 2 enables the second-target checks and animation; ciceklerinilkhali sets
    /// 1.
    /// </summary>
    int hangihedef;
    /// <summary>
    /// Bug level 1..5 that also selects the matbocek material. It rises on every bug turn in which
    /// no bug was removed; at 5 a bug moves onto a neighbour cell and the level returns to 1.
    /// </summary>
    int bocekseviye;
    Material matx;
    /// <summary>
    /// Number of flower colours; spawned and initial codes are drawn from 1..renksayisi.
    /// </summary>
    int renksayisi;
    /// <summary>
    /// Source cell of the current move, found from hareketlicicek.
    /// </summary>
    int hc1;
    /// <summary>
    /// Destination cell of the current move, or 0 when the chosen direction leads off the board.
    /// </summary>
    int hc2;
    /// <summary>
    /// Shared animation parameter, used as Lerp time by the slides and camera pans and as a scale
    /// by the shrink steps; each user resets it before starting.
    /// </summary>
    float hiz;
    /// <summary>
    /// Frame counter for the fixed pauses. The waits count frames, not seconds, so their length
    /// depends on the frame rate.
    /// </summary>
    int sayac;
    int sayac1;
    /// <summary>
    /// True when the extra-move offer may still be shown; ciceklerinilkhali sets it and the
    /// out-of-moves window clears it after one use.
    /// </summary>
    bool reklam15saniye;
    double fark;
    double fark1;
    /// <summary>
    /// Life refill interval in seconds, read from the cansure preference for the countdown in state
    /// 202.
    /// </summary>
    int sure;
    /// <summary>
    /// Joker cell taken from the chain queue in state 321 and blasted in states 322 onward.
    /// </summary>
    int jhucresi;
    /// <summary>
    /// When true, completed flowers fly to their slot and are counted by the main path. When false
    /// they are only removed in place, and only the second-target animation adds to hedeftcs.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Bug count from the previous bug turn; state 400 compares it with a fresh count to see
    /// whether any bug was removed.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// Cell of the bug chosen to move in state 402.
    /// </summary>
    int bocekhucre1;
    /// <summary>
    /// Neighbour cell the moving bug goes to; its flower is eaten.
    /// </summary>
    int bocekhucre2;

    /// <summary>
    /// Positions of target slots 1..4 read from the htc markers; index 0 is not used.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];

    /// <summary>
    /// Camera waypoints. The opening pan goes from 1 to 2 to 3, and the section changes go from 3
    /// to 4 and from 4 to 5.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Required count per target slot; only slots 1 and 2 are checked by
    /// hedeftamamlandimikontrolet.
    /// </summary>
    int[] hedefcs = new int[5];
    /// <summary>
    /// Achieved count per target slot, shown next to hedefcs as required/achieved.
    /// </summary>
    int[] hedeftcs = new int[5];

    /// <summary>
    /// Cell of each second-target entry; ciceklerinilkhali fills entries 1..6.
    /// </summary>
    int[] hedef2 = new int[10];
    /// <summary>
    /// Per second-target entry: 0 pending, 2 just hit and being animated by drmh2, 1 done.
    /// </summary>
    int[] hedef2kontrol = new int[9];
    /// <summary>
    /// Required colour of each second-target entry, which is also the slot its marker flies to.
    /// </summary>
    int[] hedef2kontrol1 = new int[9];
    Vector3[] hedef2cicekyerleri=new Vector3[9];
    /// <summary>
    /// Normal flower scale, and the starting size of every grow animation.
    /// </summary>
    float cicekbuyuklugu = 1.3f;

    /// <summary>
    /// Phase of the opening camera pan in kamerayihareketettir.
    /// </summary>
    int ky = 1;
    /// <summary>
    /// Number of cells. The per-cell arrays have 33 entries so cells are 1..32, and index 0 stays
    /// empty so a 0 neighbour entry reads as an empty, bug-free cell.
    /// </summary>
    int hs = 32;
    /// <summary>
    /// Number of second-target entries the loops visit.
    /// </summary>
    int hedef2sayi = 8;
    /// <summary>
    /// World position of each cell, taken from the c objects in Awake.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[33];
    /// <summary>
    /// Which c object stands on each cell. Moves swap these ids, so the values stay a permutation
    /// of 1..32 and every object belongs to exactly one cell.
    /// </summary>
    int[] hucrecicekisimleri = new int[33];
    /// <summary>
    /// Cell code: 0 empty, 1..renksayisi a base colour, +10 for each merge (1 → 11 → 21 → 31), and
    /// 100 a joker. Codes 31..49 count as completed, and code % 10 gives the colour and target
    /// slot; for example, 32 is a completed colour-2 flower.
    /// </summary>
    int[] hucrekod = new int[33];
    /// <summary>
    /// 1 when a bug sits on the cell. Bug cells keep code 0, so code alone cannot tell an empty
    /// cell from a bug cell.
    /// </summary>
    int[] hucrebocek = new int[33];               
    /// <summary>
    /// Number of the bocek object standing on each bug cell, or 0.
    /// </summary>
    int[] hucrebocekisimleri = new int[33];        
   
    /// <summary>
    /// Scratch list of empty candidate cells built by boshucreyeyenicicekata.
    /// </summary>
    int[] boshucrelerisec=new int[33];
  

    /// <summary>
    /// Bug sub-machine of tamamlanancicekyerinegit; value 100 tells drm1 that it has finished.
    /// </summary>
    int drmbocek = 0;
    /// <summary>
    /// Machine that removes bugs next to a blasted joker; 0 means idle.
    /// </summary>
    int drmbocek1 = 0;
    /// <summary>
    /// Machine that shoots balls from completed flowers around a blast to bugs next to them; 0
    /// means idle.
    /// </summary>
    int drmbocek2 = 0;

    /// <summary>
    /// Queue of joker cells waiting to blast in a chain reaction, slots 1..15, with 0 meaning
    /// empty.
    /// </summary>
    int[] jokercevjoker = new int[33];
    /// <summary>
    /// Slot position each completed neighbour of a joker flies to, parallel to
    /// jokercevresitamamlanancicek.
    /// </summary>
    Vector3[] dizijokertcy=new Vector3[9];
    /// <summary>
    /// Shared neighbour list filled by jokercevresinibul. Joker blasts, bug moves and the
    /// completed-flower bug check all overwrite it, so each user clears and refills it before
    /// reading.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Completed flowers found around the current joker, from index 1.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];

    /// <summary>
    /// Scale of the second-target markers during the drmh2 animation.
    /// </summary>
    float h2buyukluk;
    /// <summary>
    /// Lerp time of the second-target markers' flight.
    /// </summary>
    float h2hiz;

    /// <summary>
    /// mat[0] is the joker material. A base colour c uses mat[c], one merge mat[c + 6], two merges
    /// mat[c + 12] and three mat[c + 18], which is the order the assignments in Awake follow.
    /// </summary>
    Material[] mat = new Material[25];
    /// <summary>
    /// Bug materials for bocekseviye 1..5; index 0 is not assigned.
    /// </summary>
    Material[] matbocek = new Material[6];

    /// <summary>
    /// Start point of each second-target marker's flight: its cell moved 10 units toward -z.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];

    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Source cell (completed flower) of each ball in the drmbocek2 sequence, from index 1.
    /// </summary>
    int[] bocektopnereden = new int[17];
    /// <summary>
    /// Destination bug cell of each ball in the drmbocek2 sequence, paired with bocektopnereden.
    /// </summary>
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Second neighbour buffer, so a lookup can run without overwriting jokercevresi.
    /// </summary>
    int[] jokercevresi2a = new int[9];

    /// <summary>
    /// Runs before any game begins. It caches scene positions, camera waypoints and materials,
    /// parks all 32 flower objects and hides the HUD, so nothing is visible until state 1 builds
    /// the board.
    /// </summary>
    void Awake()
    {
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        // Reads the resting positions of the hedef2cicek markers into slots 1 to 6.
        hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
        hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
        hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
        hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
        hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
        hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
       
        // Waypoint 0 is the same point that state 2 writes directly when no pan is played.
        dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
        dizicamera[1] = new Vector3(0.3f, -11f, -10f);
        dizicamera[2] = new Vector3(0.3f, 15f, -10f);
        dizicamera[3] = new Vector3(0.3f, -5f, -10f);
        dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
        dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
        dizicamera[6] = new Vector3(0.3f, 15f, -10f);
        // Starts the camera at a far-off point; state 2, the pans or the window routines move it
        // before anything is shown.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
        hamlezamani = false;
        renksayisi = 2;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;
        mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
        mat[1]= GameObject.Find("mc1").GetComponent<Renderer>().material;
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
       
        // Index equals bocekseviye, so level 1 uses matbocek[1].
        matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;


        // The slot positions are taken here, before the htc markers are hidden below; a hidden
        // marker still keeps its transform.
        tamamlananciceklerinyerleri();
        // Records where each c1..c32 object stands as the cell position, then parks it at
        // (1000,1000,1000). That point is the hiding place used throughout the class, and cell i
        // starts out owning object c<i>.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i).transform.position;
            GameObject.Find("c" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
        }

      
        // Score board and target counters stay hidden until state 2 or oyununoynanmasiniayarla
        // shows them.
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
    /// Re-reads slots 1..4 from the htc markers. It is called from Awake, state 4 and the end of
    /// each section pan, so completed flowers fly to wherever the markers are at that moment.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
        dizitcy[3] = GameObject.Find("htc3").transform.position;
        dizitcy[4] = GameObject.Find("htc4").transform.position;
    }

    /// <summary>
    /// Start runs after Awake has done its GameObject.Find lookups, so materyaller is removed only
    /// after the material references were taken.
    /// </summary>
    void Start()
    {     
        Destroy(GameObject.Find("materyaller"));
    }

    /// <summary>
    /// Three-phase camera pan driven by ky. It glides from waypoint 1 to 2 over two seconds (hiz
    /// grows by deltaTime / 2), holds for 11 frames, then glides to waypoint 3 in half a second.
    /// Vector3.Lerp clamps t to 1, so the exact == test on the end point succeeds once hiz reaches
    /// 1.
    /// </summary>
    void kamerayihareketettir()
    {
        switch(ky)
        {
            case 1:
                hiz = hiz + Time.deltaTime/2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {                    
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
            break;
            case 2:
                sayac = sayac + 1;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;                    
                }
            break;
            case 3:
                hiz = hiz + Time.deltaTime*2;
                                
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // Moves drm from 3 to 4, so Update stops calling this method and the start
                    // sequence continues in state 4.
                    drm++;
                }
            break;
        }
    }

    // Update is called once per frame
    void Update()
    
    {
        // Each case does one frame of work and sets the next state. Animation states stay put
        // until their helper increments or sets drm. Cases 5 to 43 form the normal move loop, the
        // 200s handle a missing life, the 300s joker blasts, the 400s the bug turn and the 500s
        // the section changes.
        switch(drm)
        {
            case 1:
                // Spends a life. On success cansayisinibirAzalt has already rebuilt the board and
                // HUD; without a life the no-lives screen in 200 takes over.
                if (cansayisinibirAzalt())  drm = 2; else drm = 200;  
            break;

            case 2:
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true; 
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;

                // bolum 1 plays the animated camera pan in state 3; any other value places the
                // camera at waypoint 0 at once and continues in state 4.
                if (bolum==1)
                {
                    hiz = 0;
                    ky = 1;
                    drm = 3;
                }
                else
                {
                    drm = 4;
                    GameObject.Find("Main Camera").transform.position = new Vector3(0.33f, -5.1f, -10f);
                }
            break;

            case 3 : kamerayihareketettir(); break;

            case 4:

                // Sets the state fields of the extra-move and retry components and the reklam flag
                // back to 0 before play starts.
                GameObject.Find("arti1hamle").GetComponent<level43kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level43kodartihamlekazanbutonu>().drm1 = 0;

                GameObject.Find("Tekraroyna").GetComponent<level43kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level43kodtektaroyna>().drm1 = 0;

                GameObject.Find("script").GetComponent<level43kodReklam>().reklam = 0;
                // Slots are read again now that the camera has settled.
                tamamlananciceklerinyerleri();
                drm = 5;
             
            break;

            // Opens the input window; hamlezamani stays true until a direction arrives.
            case 5 : hamlezamani=true; drm=6; break;

            case 6: //myönünün seçilmesi hamlezamani=false
                // This state only waits; nothing happens until myonu is set to 1..4.
                if (myonu > 0)
                {
                    hamlezamani=false;
                    drm = 7;
                }
           break;

           case 7:
                // Turns hareketlicicek and myonu into hc1 and hc2.
                hareketlicicekneredennereye();
                                    
                // A direction with no neighbour drops the move before anything is animated, so no
                // move is spent.
                if (hc2 == 0)
                {
                    myonu = 0;       //hareketin iptal edilmesi
                    drm = 5;
                } 
                else drm = 8;
           break;

           case 8:

                // Both cells' particle systems get their colour from their codes before the slide
                // starts.
                cicekparticlerenkbelirle(hc1);
               
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;
                drm = 9;
                // Pushes the destination flower 1 unit along +z so the moving flower draws in
                // front of it; state 10 undoes this.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
           break;

           // Slides until the moving flower reaches hc2; the helper then moves drm to 10.
           case 9: cicegih1denh2hareketettir(); break;

           case 10:
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);

                // Outcome of the slide: a bug at hc2 sends the flower back (35), an empty hc2
                // takes it (40), and a flower there is checked for merging (15). Bug cells hold
                // code 0, so the bug test must come before the empty test.
                if (hucrebocek[hc2] == 1)   
                    drm = 35;   
                else if (hucrekod[hc2] == 0)   drm = 40;
                else drm = 15;
           break;

           case 15:
                // hamleyikontrolet is called a second time when the first result is not 2. When
                // hc2 held the joker, the first call already copied hc1's code into hc2 and
                // swapped their object ids, so the second call sees equal codes and still returns
                // 1. Result 0 (different colour or tier) bounces the flower back.
                if (hamleyikontrolet()==2)
                        drm = 300;
                else if (hamleyikontrolet()==1) drm = 16;
                else drm = 35;
           break;

           case 16:
                // Merges hc1 into hc2 by adding 10. Only codes 31..49 count as completed. For
                // example, a 21 moved onto another 21 gives 31 and goes to state 17, while two 11
                // flowers give 21 and go straight to the bug turn in 41.
                cicegibirlestir();
            
                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
                {
                    drm = 17;
                    // drm1 = 1 starts the completed-flower sequence that state 18 drives.
                    drm1 = 1;
                }
                else drm = 41;
           break;

            case 17:
                if (hangihedef == 2)
                {
                    // The second-target test must run here, because tamamlanancicekyerinegit
                    // clears hucrekod[hc2] in its first step.
                    if (tamamlanancicekhedef2icindemi())  drmh2 = 1;

                    drm = 18;
                }
                else drm = 18;
           break;

           case 18: //tamamlanan çiçek yerine gitme

                 // Called every frame; it sets drm to 19 itself once both the flight and its bug
                 // sub-machine have ended.
                 tamamlanancicekyerinegit();
                break;

           case 19:
                // Chooses the step after a completion by section. In second-target mode, drm stays
                // 19 while drmh2 is running and the test repeats next frame. bolum 0 goes to the
                // goal check in 24, while 1 and 2 first test whether their section is free of
                // bugs.
                switch (bolum)
                {
                    case 0 :
                        if (hangihedef == 2)    { if(drmh2==0)  drm = 24; } else  drm = 24;      
                        break;

                    case 1:
                        if (hangihedef == 2) { if (drmh2 == 0) drm = 500; }
                        else drm = 500;   
                        break;

                    case 2:
                        if (hangihedef == 2) { if (drmh2 == 0) drm = 502; }
                        else drm = 502;            
                        break;

                    case 3:
                        if (hangihedef == 2) { if (drmh2 == 0) drm = 504; }
                        else drm = 504;           
                        break;

                    case 4:
                        if (hangihedef == 2) { if (drmh2 == 0) drm = 506; }
                        else drm = 506;            
                        break;
                }
            break;

           case 500:
                // Section 1 counts as cleared when cells 23, 25, 26 and 28 hold no bug; the camera
                // then pans to the next section before the goal check.
                if (bolum1kontrolet())
                {
                    bolum = 2;
                    hiz = 0;
                    drm = 501;
                }
           else drm = 24;
           break;

           case 501:
              // Pans from waypoint 3 to 4 and sets drm to 24 on arrival.
              kamerabolum1denbolum2ye();
           break;

           case 502:
              
                // Section 2 is cleared when cells 17, 19, 20 and 22 hold no bug; the pan in 503
                // then moves to waypoint 5.
                if (bolum2kontrolet())
                {
                    bolum = 3;
                    hiz = 0;
                    drm = 503;
                }
                else drm = 24;
            break;

           case 503:
                kamerabolum2denbolum3ye();
           break;

           case 504: drm = 24; break;
           case 505: break;
           case 506: break;
           case 507: break;
           case 22: drm = 24; break;

           case 24:
                // Goal reached: this path bypasses state 43, so hedeftamamlandimikontrolet takes
                // the last move off itself. Otherwise play continues with the bug turn in 41.
                if (hedeftamamlandimikontrolet())
                {
                    drm = 25;
                    sayac = 0;
                }
                else drm = 41;
             
                break;  

           case 25: 
                // Waits 91 frames before the win screen.
                sayac = sayac + 1;
                if (sayac > 90) drm = drm + 1; break;

           // Shows the win screen; drm 0 leaves the machine idle.
           case 26: hedeftamamlandi(); drm = 0; break;

           // Bounce back: hiz is reset, then 36 reverses the slide from hc2 to hc1 and 37 returns
           // to input without spending a move.
           case 35: hiz = 0; drm = 36; break;
           case 36: cicegih2denh1hareketettir(); break;  
           case 37: drm = 5; break;

           // Slide into an empty cell: the code moves to hc2 and the two cells swap object ids, so
           // hc1 ends up owning the hidden object that belonged to the empty cell.
           case 40: haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;

                break; 

           // Bugs get their turn before a new flower is spawned.
           case 41: if (bocekvar) { drm = 400; } else { drm = 42; } break;

           // Spawns at most one flower in an empty cell of the current section.
           case 42: boshucreyeyenicicekata(); drm = 43; break;
        
           case 43:
                // Every finished move that ends here costs one; bounces and dropped moves never
                // reach this state. Reaching 0 opens the out-of-moves window after a short wait.
                hamlesayisi = hamlesayisi - 1;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi + "";
                if (hamlesayisi <= 0)
                {
                    sayac = 0;
                    drm = 50;
                }
                else drm = 5;
             break;

           case 50:
                sayac = 0;
                drm = 51;
                break;

          case 51:
                // Waits 46 frames, then opens the window. State 52 has no case, so the machine
                // idles there until drm is set, for example to 60 to continue.
                sayac = sayac + 1;
                if (sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }
          break;
            
          case 60:
                // Continue after the window: the camera goes back to the saved point, and the new
                // move count is read from the artipuan field of the arti1hamle component.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level43kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;//ilk kareye dönüş, oyuna devam
          break;

            case 200:  //can yoksa
               
                // No lives: the retry screen is set up once, then 201 moves the camera there and
                // reads the refill interval.
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
                
            case 201:
              
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
                GameObject.Find("script").GetComponent<level43kodReklam>().reklam = 1;
                // cansure is the refill interval in seconds, the same value cansayisinihesapla
                // uses.
                sure = PlayerPrefs.GetInt("cansure");
                drm = 202;
                break;

            case 202:

	            string dak = "a";
	            string sn = "b";	
	            // Remaining wait = interval minus the seconds since canzaman, which is stored as a
	            // DateTime string. When it turns negative a life has been earned: lives are
	            // recomputed and state 1 tries again to spend one, coming back here if that still
	            // fails.
	            fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                fark1 = sure - fark1;

                	            
	            if (fark1 < 0)
	            {

                    cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level43kodReklam>().reklam = 0;
		            drm = 1;
	            }
	            else
                {
                    // Formats the remaining seconds as mm:ss. Example: for 125, 125 % 60 = 5 and
                    // (125 - 5) / 60 = 2, so dak = "02", sn = "05" and the text is 02:05. From 600
                    // seconds up the minutes get no leading zero; 754 gives 12:34.
                    if (fark1 >= 600) dak = ((fark1 - (fark1 % 60)) / 60) + "";
                    else  if (fark1 >= 60) dak = "0"+((fark1 - (fark1 % 60)) / 60)+"";
                    else dak = "00"; 

                    if ((fark1 % 60) < 10) sn = "0" + (fark1 % 60); else sn = (fark1 % 60) + "";
                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dak + ":" + sn;     
                }              
		            
            break;

           // Two jokers met: the chain queue is emptied, the blast is set up around hc2 and both
           // joker cells are cleared.
           case 300:     
                for(int i=1;i<=15;i++)
                {
                    jokercevjoker[i] = 0;
                }
                // s2 = true hides both joker objects, the one that moved and the one at hc2.
                ikijokerbirlesti(hc2, true);
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;

                hiz = 0;
                sayac = 0;

                drm = 301;
                break;

           case 301:
               // Sends the joker effects from hc2 out to each neighbour; the helper increments drm
               // to 302 when they land.
               jokerincevresineefekgonder(hc2); 
            break;

           case 302:
               
                // Every neighbour holding a flower gains one tier; joker cells (100) and empty or
                // bug cells (0) are skipped. If bugs exist, drmbocek1 starts removing bugs around
                // the blast in parallel.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar) drmbocek1 = 1;
                drm = 303;
                break;

            case 303:
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                // Completed neighbours are flown out from 304 on; otherwise the chain check in 315
                // follows.
                if (jokerincevresindetamamlanancicekvarmi()) drm = 304; else drm = 315;
            break;

            case 304:
                // The second-target test must run before the completed codes are cleared in 308.
                if ( hangihedef == 2 && tamamlananciceklerhedef2icindemi() ) drmh2 = 1;

                jokercevresindekicicekleriyerinegoturayar();
                drm = 3040;
            break;

            case 3040:
                // With bugs present this holds until drmbocek1 is back at 0. It then records
                // completed-flower and bug pairs; if any exist, drmbocek2 starts shooting at them.
                // Without bugs it goes straight to 305.
                if (bocekvar) {if (drmbocek1 == 0) { if (jokercevresindetamamlanancicekcevresindebocekvarmi()) drmbocek2 = 1; drm=305; } } else drm = 305;
            break;

            case 305:
                // Grows the completed flowers from 1.3 at 11 per second; past 6, after about 0.43
                // s, the flight starts.
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }

             break;

            case 306:
                // With hedef1yerinegotur false the flowers do not fly and only shrink in 307.
                if ( hedef1yerinegotur ) jokercevresindekicicekleriyerinegoturhareket();  else drm = 307;
            break;

            case 307:
                // Shrinks at 9 per second; each flower is parked once its scale reaches 0.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0) drm = 308;
            break;

            case 308:
                // Counts the completed flowers toward their slots, or only clears their codes when
                // they are not flown to a slot.
                if (hedef1yerinegotur) jokercevresindekitamamlanancicekleriyaz(); else jokercevresinihucrekodsifirla();
                sayac1 = 0;

                drm = 3090;
            break;

           case 3090:
                sayac1 = sayac1 + 1;
                // Lets the completion effects play for 56 frames, then parks them.
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 309;
                }
           break;

            case 309:
                // Holds until the second-target animation has finished.
                if (drmh2 == 0) drm = 315;
            break;

            case 315:
                // Waits until both bug machines are idle. If a neighbour of the blast is a joker,
                // the chain reaction in 320 starts; otherwise the move ends in 19.
                if (drmbocek1 == 0 && drmbocek2 == 0)
                {
                    if (jokercevresindejokervarmi()) drm = 320; else drm = 19;
                }        
            break;

            case 320:
                // Resets the per-blast data. From here on the chain works from jhucresi and the
                // queue, so hc1 and hc2 are zeroed.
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

                // Takes the first queued joker cell, clears its slot and code, and sets up its
                // blast. When slots 1..15 are all empty the chain is over: the effects get 56
                // frames in 3210 and the move ends in 19.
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
                sayac1 = sayac1 + 1;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 19;
                }
         break;

            case 322:
                // Same effect flight as state 301, but from the chained joker cell; it increments
                // drm to 323.
                jokerincevresineefekgonder(jhucresi);
            break;

            case 323:
                ikijokerbirlesticevredekiyapraksayisiniartir();
                
                // With bugs present, state 3230 waits for drmbocek1 to finish removing the bugs
                // around this blast.
                if (bocekvar) { drmbocek1 = 1; drm = 3230; } else drm = 324;
            break;

            case 3230:
                 if ( drmbocek1 == 0)  drm=324;          
                   
            break;

            case 324:
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                // Same branching as 303: completed neighbours are flown out from 3250 on,
                // otherwise 350 looks for further jokers.
                if (jokerincevresindetamamlanancicekvarmi()) drm = 3250; else drm = 350;
            break;

            case 3250:                           
                // Same bug-pair step as 3040, taken here before the flight is prepared.
                if (bocekvar) {if (drmbocek1 == 0) { if (jokercevresindetamamlanancicekcevresindebocekvarmi()) drmbocek2 = 1; drm=325; } } else drm = 325;
            break;

            case 325:
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi()) drmh2 = 1;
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
                if (hedef1yerinegotur) jokercevresindekicicekleriyerinegoturhareket(); else drm = 328;
            break;

            case 328:
                jokercevresindekicicekleriyerinegoturkucut();
                // Shrinks until below -2, a longer fade than the 0 used in 307; the flowers are
                // already parked once the scale passes 0.
                if (buyukluk < -2) drm = 329;
            break;

            case 329:
                if (hedef1yerinegotur) jokercevresindekitamamlanancicekleriyaz(); else jokercevresinihucrekodsifirla();
                drm = 330;
            break;

            case 330:
                // Holds until the second-target animation and both bug machines are idle.
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) drm = 350;
            break;
                    

            case 350:
                // Queues every neighbour of the just-blasted joker that is still a joker in the
                // first free slot, then clears repeated entries. Example: if 6 is already queued
                // and neighbours 6 and 11 are jokers, 6 stays once and 11 is added.
                for (int k = 1; k <= jokerchs; k++)
                {
                    if (hucrekod[jokercevresi[k]] == 100)
                    {
                        for (int i = 1; i < 15; i++)
                        {
                            if (jokercevjoker[i] == 0)
                            {
                                jokercevjoker[i] = jokercevresi[k];
                                break;
                            }
                        }
                    }
                }

               for (int ii = 1; ii < 15; ii++)
                {
                    for (int jj = ii + 1; jj < 15; jj++)
                    {
                        if (jokercevjoker[ii] == jokercevjoker[jj]) jokercevjoker[jj] = 0;
                    }
                }

                drm = 320;
            break;


            case 400:

                // Bug turn: the fresh bug count is compared with the last turn's. If no bug was
                // removed, the level rises and all bugs are recoloured, and at level 5 a bug
                // moves. Example: 4 bugs last turn and 4 now raise the level; 3 now leaves it.
                int bs = boceksayisi;
                boceksayisi = 0;

                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1) boceksayisi = boceksayisi + 1;
                }

                if (bs == boceksayisi)
                {
                    bocekseviye = bocekseviye + 1;
                    bocekseviyeRengi();
                }

                if (bocekseviye == 5)
                {
                    sayac = 0;
                    drm = 401;
                }
                else drm = 42;

                break;

            case 401:
                sayac = sayac + 1;


                // Pauses 13 frames before the bug moves.
                if (sayac > 12)
                {
                    drm = 402;
                }
                break;

            case 402:
                // Picks a random bug and a random neighbour. The helper moves on to 403 only when
                // that neighbour has no bug; otherwise the draw repeats next frame.
                bocekbaskabirhucreyegitayar();
                break;

            case 403:
                bocekbaskabirhucreyegit();
                break;

            case 404:
                // Brings the eaten flower 1 unit toward -z, and hiz is set to its normal size so
                // the shrink in 405 starts from there.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                hiz = cicekbuyuklugu;
                drm = drm + 1;
                break;

            case 405:
                // Shrinks the flower at the bug's new cell at 5 per second until its scale reaches
                // 0, then moves to 406.
                bocekcicegiyesin();
                break;

            case 406:
                // Parks the eaten flower with its normal scale restored, then moves the bug's
                // object number to the new cell.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);

                hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
                hucrebocekisimleri[bocekhucre1] = 0;
                
                sayac = 0;




                drm = 407;
                break;

            case 407:
                sayac = sayac + 1;
                if (sayac > 12)
                {
                    drm = 408;
                }
                break;

            case 408:
                // After a bug has moved, the level returns to 1 and the bugs get the level-1
                // material.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;

        }


        // Removes bugs next to a blasted joker. It runs after the main switch every frame, and
        // states 3040, 3230, 315 and 330 wait for it to return to 0. Unfilled jokercevresi entries
        // are 0, and hucrebocek[0] is never set, so they read as no bug.
        switch (drmbocek1)
        {
            case 1:
                    bool bbb = false;

                    for (int i = 1; i < 9; i++)
                    {
                        if (hucrebocek[jokercevresi[i]] == 1) bbb = true;
                    }

                    if (bbb) drmbocek1 = 2; else drmbocek1 = 0;

                break;
       

            case 2:

                    hizbocek = 1;
                    drmbocek1 = 3;
                break;

            case 3:

                // Shrinks the bugs from scale 1 at 1.5 per second, about two thirds of a second.
                hizbocek = hizbocek - Time.deltaTime * 1.5f;

                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                

                if (hizbocek <= 0) drmbocek1 = 4;
               

                break;

            case 4:

                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                    }
                }
                drmbocek1 = 5;
                break;

            case 5:
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {

                        // Clears the bug data of those cells and recomputes bocekvar over the
                        // whole board.
                        hucrebocek[jokercevresi[i]] = 0;
                       hucrebocekisimleri[jokercevresi[i]] = 0;
                    }
                }
               bocekvar = false;
               for (int i = 1; i <= hs; i++)
               {
                   if (hucrebocek[i] == 1) bocekvar = true;
               }
               drmbocek1 = 0;
                break;
        }


        // Shoots a ball from each completed flower around a blast to each bug beside that flower,
        // then removes those bugs. The pairs come from
        // jokercevresindetamamlanancicekcevresindebocekvarmi, and ball k serves the k-th pair.
        switch (drmbocek2)
        {


            case 1:
                int ttt = 0;

                for (int i = 1; i < 17; i++)
                {
                    
                    
                    if (bocektopnereden[i] > 0)
                    {
                        ttt++;
                        GameObject.Find("bocektopgonder"+ttt+"").transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + ttt + "").transform.position = dizihucrenokta[bocektopnereden[i]];
                    }
                
                }

                hizbocek2=0;
            drmbocek2=drmbocek2+1;
                break;

            case 2:
                ttt = 0;
                // All balls share one t that grows by deltaTime, so they land together after one
                // second; that is why checking ball 1 alone is enough.
                hizbocek2 = hizbocek2 + Time.deltaTime;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereden[i] > 0)
                    {
                        ttt++;
                        GameObject.Find("bocektopgonder" + ttt + "").transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
                    }
                }

                if(GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2 = drmbocek2 + 1;
                }
                break;

            case 3:
                for (int i = 1; i < 17; i++)
                {
                    // Parks all 16 ball objects, used or not.
                    GameObject.Find("bocektopgonder" + i + "").transform.position = new Vector3(1000f, 1000f, 1000f);
                }
                hizbocek2 = 1;
                drmbocek2 = drmbocek2 + 1;
             break;

            case 4:
                // Shrinks the hit bugs from 1 at 1.5 per second.
                hizbocek2 = hizbocek2 - Time.deltaTime * 1.5f;
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereye[i] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }

                if (hizbocek2 <= 0)
                    drmbocek2++;
             break;


            case 5:     
               for (int i = 1; i < 17; i++)
               {
                   // The object-number test skips a bug already removed by an earlier pair, since
                   // two completed flowers can point at the same bug.
                   if (bocektopnereye[i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0)
                   {
                       GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);

                       hucrebocek[bocektopnereye[i]] = 0;
                       hucrebocekisimleri[bocektopnereye[i]] = 0;

                   }
               }
               drmbocek2 = 6;
            break;

            case 6:
                // Recomputes bocekvar after the removal.
                bocekvar = false;
               for (int i = 1; i <= hs; i++)
               {
                   if (hucrebocek[i] == 1) bocekvar = true;
               }
               drmbocek2 = 0;


               
            break;
        }

        // Animates each second-target entry that was just hit (state 2): it hides the board
        // flower, grows the marker, flies it to its slot and shrinks it. Then it marks the entry
        // done and counts it when the main path did not. States 19 and 309 wait until this returns
        // to 0.
        switch (drmh2)
        {
            case 1://cicegilerin kapatılması

                for(int i=1;i<=hedef2sayi;i++)
                {
                    if( hedef2kontrol[i] == 2 )
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000.0f, 1000.0f, 1000.0f);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + i).transform.Translate(0f, 0f, 10);
                        GameObject.Find("hedef2zemincicek" + i).transform.position = new Vector3(1000.0f, 1000.0f, 1000.0f);
                    }
                }
                h2buyukluk = 1;
                h2hiz = 0;
                drmh2 = 2;

            break;

            case 2:

                // Grows the markers from 1 at 9 per second until past 5, about 0.45 s.
                h2buyukluk = h2buyukluk + Time.deltaTime * 9;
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
                // Flies the markers at 5 per second while shrinking them at 4 per second; the
                // first marker to arrive ends this phase for all of them.
                h2hiz = h2hiz + Time.deltaTime * 5;
                h2buyukluk = h2buyukluk - Time.deltaTime * 4;

                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        GameObject.Find("hedef2cicek" + i).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz);
                     
                        if (GameObject.Find("hedef2cicek" + i).transform.position == dizitcy[hedef2kontrol1[i]])
                        {
                            drmh2 = 4;
                        }

                    }
                }
         break;

            case 4:

                // Shrinks at 10 per second until below 0.
                h2buyukluk = h2buyukluk - Time.deltaTime * 10;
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
                 bool h21 = false;
                 bool h22 = false;
                 bool h23 = false;
                 bool h24 = false;

                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        hedef2kontrol[i] = 1;
                        GameObject.Find("hedef2cicek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
                        // Counted here only when hedef1yerinegotur is false; otherwise the main
                        // completion path has already added it to hedeftcs.
                        if(!hedef1yerinegotur) hedeftcs[hedef2kontrol1[i]] = hedeftcs[hedef2kontrol1[i]] + 1;

                        // Records which slots received a marker so only their effects play.
                        if (hedef2kontrol1[i] == 1) h21 = true;
                        if (hedef2kontrol1[i] == 2) h22 = true;
                        if (hedef2kontrol1[i] == 3) h23 = true;
                        if (hedef2kontrol1[i] == 4) h24 = true;

                    }
                    
                }

                efekpuantablosunda(h21, h22, h23, h24);
                sayac = 0;
                drmh2 = 6;
            break;

            case 6:
                // Keeps the effects for 56 frames, then parks them and releases states 19 and 309.
                sayac = sayac + 1;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drmh2 = 0;
                }
         break;
         }
    }


    /// <summary>
    /// Counts the bug cells into boceksayisi and writes the number into htext1.
    /// </summary>
    void kalanboceksayisiniyazdir()
    {
        boceksayisi = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1) boceksayisi = boceksayisi + 1;
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi+"";
    }

    /// <summary>
    /// For each completed flower around a joker, collects its neighbours holding a bug as (flower
    /// cell, bug cell) pairs from index 1, and returns whether any pair was found. It uses
    /// jokercevresi2a so the joker's own list in jokercevresi stays intact. Example: a completed
    /// flower at 6 with a bug at 7 gives pair 1 = (6, 7).
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool bbb = false;
        int ttt=0;

        for (int i = 1; i < 17; i++)
        {
            bocektopnereden[i] = 0;
            bocektopnereye[i] = 0;
        }


        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            
                for (int j = 1; j < 9; j++)
                {
                    jokercevresi2a[j] = 0;
                }

            jokercevresinibul1(jokercevresitamamlanancicek[i]);

            for (int j = 1; j < 9; j++)
            {
                if (hucrebocek[jokercevresi2a[j]] == 1)
                {
                    ttt = ttt + 1;
                    bocektopnereden[ttt] = jokercevresitamamlanancicek[i];
                    bocektopnereye[ttt] = jokercevresi2a[j];
                    bbb = true;
                }
            }
        }

        return bbb;
    }



    /// <summary>
    /// Gives all 12 bug objects the material for the current bocekseviye.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }

    /// <summary>
    /// Shrinks the eaten flower at 5 per second; at 0 it moves drm from 405 to 406.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz = hiz - Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0) drm = drm + 1;
    }

    /// <summary>
    /// Picks the vvv-th bug in cell order, with vvv uniform in 1..bug count; integer Random.Range
    /// excludes its upper bound, hence bbb + 1. Example: bugs at 6, 13 and 18 with vvv = 2 choose
    /// cell 13. A random neighbour is then drawn.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int bbb = 0;
        for (int j = 1; j <= hs; j++)
        {
            if (hucrebocek[j] == 1) bbb = bbb + 1;
        }

        int vvv = Random.Range(1, bbb + 1);

        bbb = 0;
        for (int j = 1; j <= hs; j++)
        {
            if (hucrebocek[j] == 1)
            {
                bbb = bbb + 1;
                if (bbb == vvv)
                {
                    bocekhucre1 = j;
                    break;
                }
            }
        }

        bocegincevresinibul(bocekhucre1);

        // Only a bug-free neighbour is accepted. The bug data moves there and that cell's code is
        // cleared because the flower is eaten; otherwise nothing changes and state 402 draws again
        // next frame.
        if (hucrebocek[bocekhucre2] == 0)
        {
            hucrebocek[bocekhucre2] = 1;
            hucrekod[bocekhucre2] = 0;
            hucrebocek[bocekhucre1] = 0;
       
            hiz = 0;

            drm = drm + 1;
        }
    }

    /// <summary>
    /// Slides the bug object at 5 per second, 0.2 s, to the new cell. hucrebocekisimleri still
    /// names the object at bocekhucre1 until state 406 moves it.
    /// </summary>
    void bocekbaskabirhucreyegit()
    {
        hiz = hiz + Time.deltaTime * 5;
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]) drm = drm + 1;
    }


    /// <summary>
    /// Fills jokercevresi with the neighbours of s1, counts them into jokerchs and picks one at
    /// random into bocekhucre2. This overwrites the shared neighbour list.
    /// </summary>
    void bocegincevresinibul(int s1)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);

        jokerchs = 0;
        for (int i = 1; i < 9; i++)
        {
            if (jokercevresi[i] > 0) jokerchs = jokerchs + 1;
        }

        bocekhucre2 = jokercevresi[Random.Range(1, jokerchs + 1)];
    }

    /// <summary>
    /// Pans from waypoint 3 to 4 at 2 per second, half a second. On arrival it re-reads the slot
    /// positions and goes to the goal check.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz = hiz + Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);

        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }

    /// <summary>
    /// Same pan from waypoint 4 to 5, ending in the goal check.
    /// </summary>
    void kamerabolum2denbolum3ye()
    {
        hiz = hiz + Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);

        if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }

    /// <summary>
    /// For a completed flower at hc2, flags each pending second target on that cell whose required
    /// colour equals the flower's colour digit. Example: code 31 at cell 1, with hedef2[1] = 1 and
    /// hedef2kontrol1[1] = 1, sets hedef2kontrol[1] to 2, which starts drmh2.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool aaa = false;

        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hc2 == hedef2[i] && hedef2kontrol[i] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[i])
                {
                    hedef2kontrol[i] = 2;
                    aaa = true;
                }   
            }
        }
        return aaa;
    }



    /// <summary>
    /// Overwrites slots 1..3 with fixed coordinates for section 1 or 2; any other value leaves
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
        else if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8);
        }
    }

    /// <summary>
    /// No-lives screen: hides the board HUD, the extra-move offer and the move-timer objects, then
    /// shows the retry panel with the lives counter.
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
    /// Reverses hamlesifirlandipenceresi after a continue: the HUD returns with the new move count
    /// and every part of the window is hidden.
    /// </summary>
    void oyunundevamiicinayar()
    {
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi + "";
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
    /// Out-of-moves window. It stores the camera position for state 60, moves the camera to the
    /// window and shows the retry controls with the current lives. The extra-move button is offered
    /// only while reklam15saniye is true, and clearing the flag afterwards limits the offer to once
    /// per game built by ciceklerinilkhali.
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
        
        string diles = PlayerPrefs.GetString("dilsecimi");
        switch (diles)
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
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi") + "";
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;

        if (reklam15saniye)   
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;

            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;

           
            // The two components' drm1 flags are set opposite ways depending on whether the offer
            // is shown.
            GameObject.Find("arti1hamle").GetComponent<level43kodartihamlekazanbutonu>().drm1 = 1;

            GameObject.Find("Tekraroyna").GetComponent<level43kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level43kodtektaroyna>().drm1 = 1;
        }
        reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
        // Lives are recomputed first so a life earned during play counts. The retry component's
        // drm then gets 1 when no life is left and 50 otherwise.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
            GameObject.Find("Tekraroyna").GetComponent<level43kodtektaroyna>().drm = 1;
        else
            GameObject.Find("Tekraroyna").GetComponent<level43kodtektaroyna>().drm = 50;
    }

    /// <summary>
    /// Adds the lives earned since canzaman, only while below the maximum. Whole intervals are
    /// counted, and canzaman moves forward by exactly those intervals so the partial one keeps
    /// running. Example: interval 600, 1500 s elapsed: kalan = 300 and hesap = 2, so canzaman
    /// becomes now minus 300 s and 2 lives are added, capped at maxcansayisi.
    /// </summary>
    void cansayisinihesapla()
    {
         int can = PlayerPrefs.GetInt("maxcansayisi");          
         int vermeAraligi ;
       
         vermeAraligi = PlayerPrefs.GetInt("cansure");

         double hesap,kalan =0;

        if (PlayerPrefs.GetInt("cansayisi") < can)
        {
            hesap = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            kalan = hesap % vermeAraligi;
            hesap = hesap - kalan;
            hesap = hesap / vermeAraligi;

            if (hesap >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds( (int)(-kalan) ).ToString());

                hesap = hesap + PlayerPrefs.GetInt("cansayisi");
                
                if (hesap > can) hesap = can;
                PlayerPrefs.SetInt("cansayisi", (int)hesap);
            }
        }
    }

   
    /// <summary>
    /// Win screen: moves the camera to it and destroys the cicekler, goal-text, score-board and
    /// completion-particle objects. It then shows the panels and the next button and starts the
    /// star particles.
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
    /// Section 1 is done when cells 23, 25, 26 and 28 have no bug.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool aaa = false;

        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            aaa = true;
        }

        return aaa;
    }

    /// <summary>
    /// Section 2 is done when cells 17, 19, 20 and 22 have no bug.
    /// </summary>
    bool bolum2kontrolet()
    {
        bool aaa = false;

        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            aaa = true;
        }

        return aaa;
    }

    /// <summary>
    /// The goal is met once slots 1 and 2 reach their required counts, e.g. 6 and 7 after a reset;
    /// slots 3 and 4 are not compared. On success the move is taken off here because the win path
    /// bypasses state 43.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool tamam = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2]) tamam = true;


        if (tamam)
        {
            hamlesayisi = hamlesayisi - 1;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi + "";
        }

        return tamam;
    }


    /// <summary>
    /// Drives one completed flower at hc2 through two sub-machines each frame. drm1 grows it, flies
    /// it to slot tckodu, shrinks and counts it; drmbocek shoots at and removes bugs next to hc2.
    /// drm1 waits in 8 for drmbocek to report 100, then hands back with drm = 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                // The colour digit picks the slot, e.g. code 32 goes to slot 2. The code is
                // cleared at once, so later checks see an empty cell.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;

                // Moves the flower 8 units toward -z so it draws above the board while it grows
                // and flies.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y,
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
                
                if (hedefyeriaynimi) tckodu = 1;
                
                // Starts the bug sub-machine below in the same frame.
                drmbocek = 1;
                drm1 = drm1 + 1;
                break;

            case 2:

                // Grows from 1.3 at 11 per second until past 4, about a quarter second.
                buyukluk = buyukluk + Time.deltaTime * 11;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                if (buyukluk > 4)
                {
                    drm1 = drm1 + 1;
                    hiz = 0;
                }
                break;

           

            case 3:  
            drm1 = drm1 + 1;  
            break;

            case 4:
                // Flies from the cell to the slot at 5 per second, 0.2 s, while shrinking at 4 per
                // second; with hedef1yerinegotur false it goes straight to the final shrink.
                if (hedef1yerinegotur)
                {
                    hiz = hiz + Time.deltaTime * 5;
                    buyukluk = buyukluk - Time.deltaTime * 4;
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);

                    if (GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu])
                    {
                        drm1 = 5;
                    }
                }
                else drm1 = 5;
                break;

            case 5:
                // Shrinks at 8 per second. At 0 the object is parked with its normal scale
                // restored so a later spawn can reuse it.
                buyukluk = buyukluk - Time.deltaTime * 8;
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    if (hedef1yerinegotur) drm1 = 6; else drm1 = 8;
                }
                else
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                }

                break;

            case 6:
                // Counts the flower for its slot and plays that slot's effect.
                hedeftcs[tckodu] = hedeftcs[tckodu] + 1;
                bool kkk = false;
                bool mmm=false;
                bool nnn = false;
                bool iii = false;

                 GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);


                 if (tckodu == 1) kkk = true;
                 if (tckodu == 2) mmm = true;
                 if (tckodu == 3) nnn = true;
                 if (tckodu == 4) iii = true;
                
                 efekpuantablosunda(kkk, mmm, nnn, iii);
                 sayac = 0;
                drm1 = 7;
                break;


            case 7:
                // Keeps the effect for 56 frames before parking it.
                sayac = sayac + 1;
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drm1 = 8;
                }
                break;

        
            case 8:
               
                // 100 is the bug sub-machine's done signal. drm1 is left at 9, which has no case,
                // so this method changes nothing more until state 16 restarts it.
                if (drmbocek == 100)
                {
                drm = 19;
                drm1 = 9;
                drmbocek = 0;
                }
                break;

        }

          // Bug sub-machine for the completed flower. It finds hc2's neighbours, and if any hold
          // bugs it sends a bocektop ball to each, shrinks those bugs away and clears them; states
          // 20 and then 100 report completion to drm1 case 8.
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
                // Counts the neighbours into jokerchs while testing them for bugs.
                jokerchs = 0;
                bool bbb = false;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1) bbb = true;
                    if (jokercevresi[i] > 0) jokerchs = jokerchs + 1;
                }
                if (bbb) drmbocek = 4; else drmbocek = 20;
            break;



            case 4:


                int vvv = 0;
                // Places one ball per bug neighbour on the flower's cell, numbered from 1.
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        vvv = vvv + 1;
                        GameObject.Find("bocektop" + vvv).transform.position = dizihucrenokta[hc2];
                    }
                }

                hizbocek = 0;
                drmbocek = 40;
                break;

            case 40:
 
                // All balls share one t rising by deltaTime, so they land together after one
                // second. Arrival is tested on the ball n that goes to the first bug neighbour k.
                hizbocek = hizbocek + Time.deltaTime;
                int j=0;
                int k = 0;
                int n = 1;
                for (int i = 1; i <= jokerchs; i++)
                {

                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        j = j + 1;
                        GameObject.Find("bocektop"+j).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
                        if (k == 0)
                        {
                            k = jokercevresi[i];
                            n = j;
                        }
                    }
                }

                if(GameObject.Find("bocektop"+n).transform.position==dizihucrenokta[k])
                {
                    drmbocek = 41;
                }

                break;

            case 41:

                // Parks balls 1..jokerchs, which covers every ball placed in case 4.
                for (int i = 1; i <= jokerchs; i++)
                {
                    GameObject.Find("bocektop" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;

            case 5:
                // Shrinks the neighbouring bug objects from 1 at 1.5 per second.
                hizbocek = hizbocek - Time.deltaTime * 1.5f;


                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocekisimleri[jokercevresi[i]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                
                if(hizbocek<=0) drmbocek = 6;

                break;

            case 6:
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocekisimleri[jokercevresi[i]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        // Each bug object is parked with its scale set back to cicekbuyuklugu.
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
                // Scans cells 1 to 32.
                for (int ii = 1; ii <= hs; ii++)
                {
                    if (hucrebocek[ii] == 1) bocekvar = true;
                }
                drmbocek = 20;
                break;

            case 20:
                drmbocek = 100;
                break;
        }
    }

    /// <summary>
    /// Zeroes entries 1..8. jokercevresinibul writes only the entries the cell has, so this must
    /// run first or stale neighbours from a longer list remain.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int i = 1; i < 9; i++)
        {
            jokercevresi[i] = 0;
        }
    }

    /// <summary>
    /// Neighbour table of the 32-cell board: writes the cells around s1 into jokercevresi from
    /// index 1 without gaps, 3 to 7 of them. Example: cell 12 gives 6, 7, 13, 19, 18, 17, 11. The
    /// blast area is wider than the move table: cell 6 also reaches 1 and 12. An unknown s1 such as
    /// 0 writes nothing.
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
     /// Same table as jokercevresinibul, written into jokercevresi2a so a second lookup can run
     /// while jokercevresi still holds a joker's neighbours; a change to one table needs the same
     /// change in the other. The caller clears jokercevresi2a before each lookup.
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

                case 14:
                    jokercevresi2a[1] = 8;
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
     /// True when hc2 holds a completed flower, code 31..49.
     /// </summary>
     bool tamamlanancicekvarmi()
     {
         bool aaa = false;

         if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50) aaa = true;

         return aaa;
     }

     /// <summary>
     /// Merges the flower from hc1 into hc2: hides the hc1 object, empties hc1, adds 10 to hc2 and
     /// picks the tier material. Example: 12 becomes 22 and uses mat[2 + 12] = mat[14], and 31 uses
     /// mat[19]. Codes of 40 and above keep their current material.
     /// </summary>
     void cicegibirlestir()
     {
         GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
         hucrekod[hc1] = 0;
         hucrekod[hc2] = hucrekod[hc2] + 10;


         if (hucrekod[hc2] < 20)
         {
             GameObject.Find(("c" + hucrecicekisimleri[hc2])).GetComponent<Renderer>().material = mat[(hucrekod[hc2] % 10) + 6];
         }
         else if (hucrekod[hc2] < 30)
         {
             GameObject.Find(("c" + hucrecicekisimleri[hc2])).GetComponent<Renderer>().material = mat[(hucrekod[hc2] % 10) + 12];
         }
         else if (hucrekod[hc2] < 40)
         {
             GameObject.Find(("c" + hucrecicekisimleri[hc2])).GetComponent<Renderer>().material = mat[(hucrekod[hc2] % 10) + 18];
         }
     }

     /// <summary>
     /// Returns 2 when both cells are jokers, 1 for a merge (one joker, or equal codes) and 0
     /// otherwise. With the joker at hc2, it gives hc2 the code of hc1 and swaps their object ids,
     /// so the merge hides the joker object and keeps the moved flower. Example: hc1 = 12, hc2 =
     /// 100 becomes hc2 = 12, and the merge then gives 22.
     /// </summary>
     int hamleyikontrolet()
     {
         int xxx = 0; //hareket geçersiz durumda

         if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100) xxx = 2;
         else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
         {
             if (hucrekod[hc2] == 100) { hucrekod[hc2] = hucrekod[hc1];  int cc = hucrecicekisimleri[hc1]; hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2]; hucrecicekisimleri[hc2] = cc; }
             xxx = 1;
         }
         else if (hucrekod[hc1] == hucrekod[hc2]) xxx = 1;

         return xxx;
     }

   

     /// <summary>
     /// Flags each pending second target whose cell is one of the completed flowers around a joker
     /// and whose required colour matches that flower's colour digit; returns whether any was
     /// flagged.
     /// </summary>
     bool tamamlananciceklerhedef2icindemi()
     {
         bool aaa = false;

         for (int i = 1; i < 9; i++)
         {
             for (int j = 1; j <= hedef2sayi; j++)
             {
                 if (jokercevresitamamlanancicek[i] == hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[j] && hedef2kontrol[j] == 0)
                 {
                     hedef2kontrol[j] = 2;
                     aaa = true;
                 }
             }
         }

         return aaa;
     }

     /// <summary>
     /// Collects the completed neighbours of the current joker from index 1, sets
     /// tamamlananciceksayisi, and records each one's slot by colour digit. Example: neighbour 6
     /// holding 31 and neighbour 7 holding 12 give one entry, 6, flying to dizitcy[1].
     /// </summary>
     bool jokerincevresindetamamlanancicekvarmi()
     {
         bool aaa = false;
         int bbb = 1;

         for (int i = 1; i < 9; i++)
         {
             jokercevresitamamlanancicek[i] = 0;
         }



         for (int i = 1; i <= jokerchs; i++)
         {
             if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
             {
                 aaa = true;
                 jokercevresitamamlanancicek[bbb] = jokercevresi[i];
                 tamamlananciceksayisi = bbb;
                 bbb = bbb + 1;
             }
         }

         if (aaa)
         {
             for (int i = 1; i <= tamamlananciceksayisi; i++)
             {
                 dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
             }
         }

         return aaa;
     }


     /// <summary>
     /// Clears the codes of completed neighbours without counting them; used when flowers are not
     /// flown to a slot.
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
     /// Counts each completed neighbour by colour digit (or all into slot 1 when hedefyeriaynimi is
     /// set), clears its code and plays the effect of every slot that received one. Example:
     /// neighbours holding 31 and 32 add one each to hedeftcs[1] and hedeftcs[2].
     /// </summary>
     void jokercevresindekitamamlanancicekleriyaz()
     {
         
         bool kkk = false;
         bool mmm = false;
         bool nnn = false;
         bool iii = false;

         for (int i = 1; i <= jokerchs; i++)
         {
             if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
             {
                 if (hedefyeriaynimi)
                 {
                     kkk = true;
                     hedeftcs[1] = hedeftcs[1] + 1;
                 }
                 else
                 {
                     hedeftcs[hucrekod[jokercevresi[i]] % 10] = hedeftcs[hucrekod[jokercevresi[i]] % 10] + 1;
                     if (hucrekod[jokercevresi[i]] % 10 == 1) kkk = true;
                     if (hucrekod[jokercevresi[i]] % 10 == 2) mmm = true;
                     if (hucrekod[jokercevresi[i]] % 10 == 3) nnn = true;
                     if (hucrekod[jokercevresi[i]] % 10 == 4) iii = true;
                 }
                 hucrekod[jokercevresi[i]] = 0;
             }
         }

         efekpuantablosunda(kkk, mmm, nnn, iii);
     }

     /// <summary>
     /// Moves the three completion particle systems to slots 1..3 and plays the flagged ones, then
     /// refreshes the counters as required/achieved text, e.g. 6/2.
     /// </summary>
     void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4)
     {
         GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
         GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
         GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];

         if(efek1) GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
         if (efek2) GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
         if (efek3) GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
  


         GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
         GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
     }

     /// <summary>
     /// Moves the non-zero queue entries toward slot 1 and counts them, then appends every
     /// neighbour in jokercevresi that is a joker. Returns true only when a neighbour joker was
     /// appended.
     /// </summary>
     bool jokercevresindejokervarmi()
     {
         bool aaa=false;
         int vvv=0;

         for(int i=1;i<=15;i++)
         {
             if (jokercevjoker[i] > 0)
             {
                 vvv = vvv + 1;
                 jokercevjoker[vvv] = jokercevjoker[i];
             }
         }
         
         vvv = 0;

         for (int i = 1; i < 15; i++)
         {
             if (jokercevjoker[i] > 0)
             {
                 vvv = vvv + 1;
             }
         }

         for (int i = 1; i < 9; i++)
         {
             if (hucrekod[jokercevresi[i]] == 100)
             {
                 vvv = vvv + 1;
                 jokercevjoker[vvv] = jokercevresi[i];
                  aaa = true;
             }
         }
         
         return aaa;
     }

     /// <summary>
     /// Moves each completed flower by Lerp from its current position toward its slot, with t
     /// growing at 7 per second, while shrinking at 7 per second. Once t reaches 1 Lerp returns the
     /// slot exactly, and the first flower's arrival advances drm for all of them.
     /// </summary>
     void jokercevresindekicicekleriyerinegoturhareket()
     {
         hiz = hiz + Time.deltaTime * 7;
         buyukluk = buyukluk - Time.deltaTime * 7;

         for (int i = 1; i <= tamamlananciceksayisi; i++)
         {
             GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
             if (!hedefyeriaynimi) { GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizijokertcy[i], hiz); }
             else
             {
                 GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position, dizitcy[1], hiz);
             }

         }


         {
             if (!hedefyeriaynimi)
             {
                 if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1])
                     drm = drm + 1;
             }
             else
             {
                 if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
                     drm = drm + 1;

             }
         }
     }

     /// <summary>
     /// Prepares the flight: resets scale and t, and moves flower i by i units toward -z so several
     /// flying flowers sit at different depths.
     /// </summary>
     void jokercevresindekicicekleriyerinegoturayar()
     {
         buyukluk = cicekbuyuklugu;
         hiz = 0;
         for (int i = 1; i <= tamamlananciceksayisi; i++)
         {
             GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f, 0f, -i);
         }
     }

     /// <summary>
     /// Grows all completed neighbours together at 11 per second.
     /// </summary>
     void jokercevresindekicicekleriyerinegoturbuyut()
     {
         buyukluk = buyukluk + Time.deltaTime * 11;
         for (int i = 1; i <= tamamlananciceksayisi; i++)
         {
             GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
         }
     }

     /// <summary>
     /// Shrinks them at 9 per second and parks each one once the scale is 0 or below.
     /// </summary>
     void jokercevresindekicicekleriyerinegoturkucut()
     {
         buyukluk = buyukluk - Time.deltaTime * 9;
         for (int i = 1; i <= tamamlananciceksayisi; i++)
         {
             GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
             if (buyukluk <= 0)
             {
                 GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
             }
         }
     }

     /// <summary>
     /// Moves jokerefek1..jokerchs from s1 toward each neighbour over one second. They share one t,
     /// so when jokerefek1 arrives all have arrived; they are then parked and drm advances.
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
                 GameObject.Find("jokerefek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
             }
             drm = drm + 1;
         }
     }

     /// <summary>
     /// Sets up a joker blast at s1. It rebuilds jokercevresi and jokerchs, stacks one effect
     /// object per neighbour on s1, parks the rest of the eight and plays the blast particle at s1.
     /// With s2 true both hc1 and hc2 objects are hidden (two jokers meeting); otherwise only the
     /// chained joker at s1.
     /// </summary>
     void ikijokerbirlesti(int s1,bool s2)
     {
       
         jokerchs = 0;
         jokercevresinisifirla();
         jokercevresinibul(s1);

         jokerchs = 0;
         for (int i = 1; i < 9; i++)
         {
             if (jokercevresi[i] > 0) jokerchs = jokerchs + 1;
         }

         for (int i = 1; i <= jokerchs; i++)
         {
             GameObject.Find("jokerefek" + i).transform.position = dizihucrenokta[s1];
         }

         for (int i = jokerchs + 1; i <= 8; i++)
         {
             GameObject.Find("jokerefek" + i).transform.position = new Vector3(1000f, 1000f, 1000f);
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
     /// Raises every neighbour holding a flower by one tier. Codes 1..49 qualify, so a completed 31
     /// becomes 41 and stays completed.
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
     /// Adds one tier to cell s1 and picks the material with the same rule as cicegibirlestir.
     /// </summary>
     void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
     {
         hucrekod[s1] = hucrekod[s1] + 10;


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
     /// Spawns one flower in a random empty cell of the current section: bolum 0 uses cells 1..32,
     /// 1 uses 23..32, 2 uses 17..22 and 3 uses 1..16. Bug cells are left out while bugs exist.
     /// Nothing spawns unless at least two candidates are found.
     /// </summary>
     void boshucreyeyenicicekata()
     {
         int b = 0;
         int j = 0;
         int k = 0;

         if (bolum == 0) { j = 1; k = hs; } else
         if (bolum == 1) { j = 23; k = hs; } else
         if (bolum == 2) { j = 17; k = 22; } else
         if (bolum == 3) { j = 1; k = 16; }

         for (int z=0;z<=hs;z++ )
         {
             boshucrelerisec[z] = 0;
         }

         for (int i = j; i <= k; i++)
         {
             if (!bocekvar)
             {
                 if (hucrekod[i] == 0)
                 {
                     b = b + 1;
                     boshucrelerisec[b] = i;
                 }
             }
             else
             {
                 if (hucrekod[i] == 0 && hucrebocek[i] == 0)
                 {
                     b = b + 1;
                     boshucrelerisec[b] = i;
                 }
             }
         }

     

         if (b > 1)
         {
             
             // Integer Random.Range excludes its upper bound, so b + 1 makes every candidate 1..b
             // possible.
             b = Random.Range(1, b + 1);
             b = boshucrelerisec[b];

             // Colour 1..renksayisi. Then about half of the spawns advance jokersirasi, and every
             // fourth advance turns the spawn into a joker. Example: jokersirasi 3 becomes 4, 4 %
             // 4 == 0, so the code becomes 100.
             hucrekod[b] = Random.Range(1, renksayisi + 1);

             switch (Random.Range(1, 3))
             {
                 case 1: break;
                 case 2: jokersirasi = jokersirasi + 1; if (jokersirasi % 4 == 0) { hucrekod[b] = 100; } break;
             }

             if (hucrekod[b] == 100)
             {
                 GameObject.Find("c" + hucrecicekisimleri[b]).GetComponent<Renderer>().material = mat[0];
             }
             else
             {
                 GameObject.Find("c" + hucrecicekisimleri[b]).GetComponent<Renderer>().material = mat[hucrekod[b]];
             }

             GameObject.Find("c" + hucrecicekisimleri[b]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);

             // Particle start colour follows the base colour; a joker matches no case and keeps
             // its current colour.
             switch (hucrekod[b])
             {
                 case 1: GameObject.Find("c" + hucrecicekisimleri[b] + "").GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f); break;
                 case 2: GameObject.Find("c" + hucrecicekisimleri[b] + "").GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f); break;
                 case 3: GameObject.Find("c" + hucrecicekisimleri[b] + "").GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f); break;
                 case 4: GameObject.Find("c" + hucrecicekisimleri[b] + "").GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f); break;
                 case 5: GameObject.Find("c" + hucrecicekisimleri[b] + "").GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f); break;
                 case 6: GameObject.Find("c" + hucrecicekisimleri[b] + "").GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f); break;
             }

             // Shows the cell's object and moves it from its parking spot onto the cell.
             GameObject.Find("c" + hucrecicekisimleri[b] + "").GetComponent<MeshRenderer>().enabled = true;
             GameObject.Find("c" + hucrecicekisimleri[b] + "").transform.position = dizihucrenokta[b];
         }
     }

     /// <summary>
     /// Swaps object ids rather than copying them, so the hidden object of the empty destination
     /// goes to hc1 and no object ends up owned by two cells.
     /// </summary>
     void haraketlicicekbilgileriniboshucreyetasi() 
     {
         int vvv = hucrecicekisimleri[hc2];
         hucrekod[hc2] = hucrekod[hc1];
         hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
         hucrekod[hc1] = 0;
         hucrecicekisimleri[hc1] = vvv;
     }

     /// <summary>
     /// Slides the moving flower from hc1 to hc2 at 11 per second, about 0.09 s, then advances drm.
     /// </summary>
     void cicegih1denh2hareketettir()
     {
         hiz = hiz + Time.deltaTime * 11;

         GameObject.Find("" + hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);

         if (GameObject.Find("" + hareketlicicek).transform.position == dizihucrenokta[hc2])
         {
             drm = drm + 1;
         }
     }

     /// <summary>
     /// Reverse slide from hc2 back to hc1 at the same speed, then advances drm.
     /// </summary>
     void cicegih2denh1hareketettir()
     {
         hiz = hiz + Time.deltaTime * 11;

         GameObject.Find("" + hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
         if (GameObject.Find("" + hareketlicicek).transform.position == dizihucrenokta[hc1])
         {
             drm = drm + 1;
         }
     }

     /// <summary>
     /// Sets the cell's particle colour from its colour digit and plays it for codes below 20, i.e.
     /// base flowers and one-merge flowers. Code 0 or 100 matches no colour case.
     /// </summary>
     void cicekparticlerenkbelirle(int s1)
     {
         switch (hucrekod[s1] % 10)
         {
             case 1: GameObject.Find("c" + hucrecicekisimleri[s1] + "").GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f); break;
             case 2: GameObject.Find("c" + hucrecicekisimleri[s1] + "").GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f); break;
             case 3: GameObject.Find("c" + hucrecicekisimleri[s1] + "").GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f); break;
             case 4: GameObject.Find("c" + hucrecicekisimleri[s1] + "").GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f); break;
             case 5: GameObject.Find("c" + hucrecicekisimleri[s1] + "").GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f); break;
             case 6: GameObject.Find("c" + hucrecicekisimleri[s1] + "").GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f); break;
         }

         if (hucrekod[s1] < 20)
         {
             GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
         }
     }

     /// <summary>
     /// Finds hc1 by comparing hareketlicicek with each cell's object name, then looks up the cell
     /// next to hc1 in direction myonu; 0 means the board ends there. Example: from cell 6, myonu
     /// 1, 2, 3 and 4 give 2, 11, 7 and 5. myonu is cleared at the end so state 6 waits for a new
     /// direction.
     /// </summary>
     void hareketlicicekneredennereye()
     {
         for (int i = 1; i <= hs; i++)
         {
             if (hareketlicicek == "c" + (hucrecicekisimleri[i]).ToString()) hc1 = i;
         }

         switch (hc1)
         {
             case 1: switch (myonu)
                 {
                     case 1: hc2 = 0; break;
                     case 2: hc2 = 5; break;
                     case 3: hc2 = 2; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 2: switch (myonu)
                 {
                     case 1: hc2 = 0; break;
                     case 2: hc2 = 6; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 1; break;
                 } break;

             case 3:
                 switch (myonu)
                 {
                     case 1: hc2 = 0; break;
                     case 2: hc2 = 9; break;
                     case 3: hc2 = 4; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 4: switch (myonu)
                 {
                     case 1: hc2 = 0; break;
                     case 2: hc2 = 10; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 3; break;
                 } break;
             case 5: switch (myonu)
                 {
                     case 1: hc2 = 1; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 6; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 6: switch (myonu)
                 {
                     case 1: hc2 = 2; break;
                     case 2: hc2 = 11; break;
                     case 3: hc2 = 7; break;
                     case 4: hc2 = 5; break;
                 } break;

             case 7: switch (myonu)
                 {
                     case 1: hc2 = 0; break;
                     case 2: hc2 = 12; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 6; break;
                 } break;

             case 8: switch (myonu)
                 {
                     case 1: hc2 = 0; break;
                     case 2: hc2 = 15; break;
                     case 3: hc2 = 9; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 9: switch (myonu)
                 {
                     case 1: hc2 = 3; break;
                     case 2: hc2 = 16; break;
                     case 3: hc2 = 10; break;
                     case 4: hc2 = 8; break;
                 } break;

             case 10: switch (myonu)
                 {
                     case 1: hc2 = 4; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 9; break;
                 } break;

             case 11: switch (myonu)
                 {
                     case 1: hc2 = 6; break;
                     case 2: hc2 = 17; break;
                     case 3: hc2 = 12; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 12: switch (myonu)
                 {
                     case 1: hc2 = 7; break;
                     case 2: hc2 = 18; break;
                     case 3: hc2 = 13; break;
                     case 4: hc2 = 11; break;
                 } break;

             case 13: switch (myonu)
                 {
                     case 1: hc2 = 0; break;
                     case 2: hc2 = 19; break;
                     case 3: hc2 = 14; break;
                     case 4: hc2 = 12; break;
                 } break;

             case 14: switch (myonu)
                 {
                     case 1: hc2 = 0; break;
                     case 2: hc2 = 20; break;
                     case 3: hc2 = 15; break;
                     case 4: hc2 = 13; break;
                 } break;

             case 15: switch (myonu)
                 {
                     case 1: hc2 = 8; break;
                     case 2: hc2 = 21; break;
                     case 3: hc2 = 16; break;
                     case 4: hc2 = 14; break;
                 } break;

             case 16: switch (myonu)
                 {
                     case 1: hc2 = 9; break;
                     case 2: hc2 = 22; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 15; break;
                 } break;

             case 17: switch (myonu)
                 {
                     case 1: hc2 = 11; break;
                     case 2: hc2 = 24; break;
                     case 3: hc2 = 18; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 18: switch (myonu)
                 {
                     case 1: hc2 = 12; break;
                     case 2: hc2 = 25; break;
                     case 3: hc2 = 19; break;
                     case 4: hc2 = 17; break;
                 } break;

             case 19: switch (myonu)
                 {
                     case 1: hc2 = 13; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 20; break;
                     case 4: hc2 = 18; break;
                 } break;

             case 20: switch (myonu)
                 {
                     case 1: hc2 = 14; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 21; break;
                     case 4: hc2 = 19; break;
                 } break;

             case 21: switch (myonu)
                 {
                     case 1: hc2 = 15; break;
                     case 2: hc2 = 26; break;
                     case 3: hc2 = 22; break;
                     case 4: hc2 = 20; break;
                 } break;

             case 22: switch (myonu)
                 {
                     case 1: hc2 = 16; break;
                     case 2: hc2 = 27; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 21; break;
                 } break;

             case 23: switch (myonu)
                 {
                     case 1: hc2 = 0; break;
                     case 2: hc2 = 29; break;
                     case 3: hc2 = 24; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 24: switch (myonu)
                 {
                     case 1: hc2 = 17; break;
                     case 2: hc2 = 30; break;
                     case 3: hc2 = 25; break;
                     case 4: hc2 = 23; break;
                 } break;

             case 25: switch (myonu)
                 {
                     case 1: hc2 = 18; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 24; break;
                 } break;

             case 26: switch (myonu)
                 {
                     case 1: hc2 = 21; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 27; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 27: switch (myonu)
                 {

                     case 1: hc2 = 22; break;
                     case 2: hc2 = 31; break;
                     case 3: hc2 = 28; break;
                     case 4: hc2 = 26; break;
                 } break;

             case 28: switch (myonu)
                 {

                     case 1: hc2 = 0; break;
                     case 2: hc2 = 32; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 27; break;
                 } break;

             case 29: switch (myonu)
                 {
                     case 1: hc2 = 23; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 30; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 30: switch (myonu)
                 {
                     case 1: hc2 = 24; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 29; break;
                 } break;

             case 31: switch (myonu)
                 {
                     case 1: hc2 = 27; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 32; break;
                     case 4: hc2 = 0; break;
                 } break;

             case 32: switch (myonu)
                 {
                     case 1: hc2 = 28; break;
                     case 2: hc2 = 0; break;
                     case 3: hc2 = 0; break;
                     case 4: hc2 = 31; break;
                 } break;
         }

         myonu = 0;
     }




     /// <summary>
     /// Spends one life stored in PlayerPrefs. With a life left, it saves the new count, restarts
     /// the refill clock when the count drops just below the maximum, rebuilds the board and resets
     /// the HUD. Example with a maximum of 5: 5 → 4 restarts the clock and 4 → 3 leaves it running.
     /// With no life it saves nothing and returns false.
     /// </summary>
     bool cansayisinibirAzalt()
     {  
         bool cansayisiyeterli=true;
         can = PlayerPrefs.GetInt("cansayisi");
         can--;
         if (can >= 0)
         {
            PlayerPrefs.SetInt("cansayisi", can);
             //can azalttığı süreden tekrar 1 can alma
            if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
           cansayisiyeterli=false;
        }

        return cansayisiyeterli;
    }

    /// <summary>
    /// Sets the helper components' state fields and the ad flag back to 0, then shows the HUD with
    /// the counts ciceklerinilkhali has just set.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level43kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level43kodartihamlekazanbutonu>().drm1 = 0;

        GameObject.Find("Tekraroyna").GetComponent<level43kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level43kodtektaroyna>().drm1 = 0;

        GameObject.Find("script").GetComponent<level43kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;

        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi + "";
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1]+"/"+hedeftcs[1];
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
    }

    /// <summary>
    /// Parks the three completion particle systems at (1000,1000,1000); the call sequence ends with
    /// all three stopped.
    /// </summary>
    void efekleri1000gotur()
    {
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f, 1000f, 1000f);
        GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f, 1000f, 1000f);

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
    /// Builds a fresh game. It sets the level parameters (34 moves, goals 6 and 7 for slots 1 and
    /// 2, all counts at 0, one extra-move offer) and the second-target table. It then resets cell
    /// data, rolls random colours, places the fixed jokers and positions the visible objects.
    /// </summary>
    void ciceklerinilkhali()
    {
        hamlesayisi = 34;  
        
        hedef1yerinegotur = true;
        hedefyeriaynimi= false;
        bocekvar = false;
        bolum = 0;
        hangihedef = 1;

        hedefcs[1] = 6;
        hedefcs[2] = 7;
        hedefcs[3] = 3;
        hedefcs[4] = 4;

        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;

        reklam15saniye = true;      

        // Cells of second-target entries 1..6, with their required colours in hedef2kontrol1 and
        // every entry starting as pending.
        hedef2[1] = 1;
        hedef2[2] = 8;
        hedef2[3] = 11;
        hedef2[4] = 14;
        hedef2[5] = 27;
        hedef2[6] = 30;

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

        // Markers are placed on their cells only in second-target mode.
        if (hangihedef == 2)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                GameObject.Find("hedef2cicek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2zemincicek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2cicek" + i).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2zemincicek" + i).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2cicek" + i).transform.Translate(0f, 0f, -1f);
                GameObject.Find("hedef2zemincicek" + i).transform.Translate(0f, 0f, 0.5f);
            }

        }
        

        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        // Puts every flower object back to its normal scale, undoing any grow or shrink left from
        // an earlier game.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }

        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;

        // Hides and parks every object and resets ownership so cell i owns c<i>. hucrekod[0] is
        // set to 0 because empty neighbour entries index it.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i).transform.position = new Vector3(1000f, 1000f, 1000f);

            hucrekod[i] = 0;
            hucrecicekisimleri[i] = i;
            hucrebocek[i] = 0;

        }
        hucrekod[0] = 0;



        // Every cell first gets a random base colour 1..renksayisi.
        for (int i = 1; i <= hs; i++)
        {
            hucrekod[i] = Random.Range(1, renksayisi + 1);
        }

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

            // Bug cells lose their flower and are numbered in cell order, so hucrebocekisimleri
            // names the bocek object standing there.
            int cc = 0;

            for (int i = 1; i <= hs; i++)
            {
                if (hucrebocek[i] == 1)
                {
                    hucrekod[i] = 0;
                    cc = cc + 1;
                    hucrebocekisimleri[i] = cc;
                }

            }
        }

        
        // Twelve fixed cells start as jokers, overwriting their random colour.
        hucrekod[5] = 100;   
        hucrekod[6] = 100;   
        hucrekod[9] = 100;  
        hucrekod[10] = 100;  
        hucrekod[11] = 100;  
        hucrekod[16] = 100;   
        hucrekod[17] = 100;  
        hucrekod[22] = 100; 
        hucrekod[23] = 100;  
        hucrekod[24] = 100;  
        hucrekod[27] = 100;  
        hucrekod[28] = 100;  

        // Picks each cell's material by tier as the merge code does, and shows every occupied
        // cell's object on its position.
        for (int i = 1; i <= hs; i++)
        {
            if (hucrekod[i] == 100)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[0];
            }
            else if (hucrekod[i] > 20)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[(hucrekod[i] % 10) + 12];
            }
            else if (hucrekod[i] > 10)
            {
                GameObject.Find("c" + i).GetComponent<Renderer>().material = mat[(hucrekod[i] % 10) + 6];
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

        // Resets all 12 bug objects to scale 0.8; the next loop places them on the bug cells in
        // the same order as their numbering.
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }

        int s = 1;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + s).transform.position = dizihucrenokta[i];
                s = s + 1;
            }
        }


        // Start points for the second-target markers' flight: each target cell moved 10 units
        // toward -z.
        for (int i = 1; i <= hedef2sayi; i++)
        {
           gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
           gecicibaslangicnokta[i].z = gecicibaslangicnokta[i].z - 10;
        }
        
        // Clears any completion effect left from an earlier game.
        efekleri1000gotur();
    }
}
