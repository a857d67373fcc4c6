/*
 * Runs one Unity puzzle level on a 40-cell board, 8 cells wide and 5 rows deep, with cells
 * numbered row by row from 1. Update moves a main state machine held in drm forward one step per
 * frame. That machine charges a life, resets the board, waits for a move given through the public
 * fields hareketlicicek and myonu, and slides the flower. It then merges the flower, bounces it
 * back or moves it into an empty cell, and finally spawns a new flower and charges the move.
 * Merging adds 10 to a cell code: codes 31 to 49 count as completed and fly to score markers,
 * while code 100 marks a joker whose explosion upgrades its neighbours and can set off a chain
 * through a queue of further jokers. Three side machines (drmbocek1, drmbocek2, drmh2) run after
 * the main switch in the same frame, and drm1 and drmbocek run inside tamamlanancicekyerinegit;
 * the main machine holds in waiting states until they return to 0, while lives and their refill
 * timer are kept in PlayerPrefs.
 */
using UnityEngine;
using System;

public class level45kodgame : MonoBehaviour
{
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi just before it moves the camera to the
    /// out-of-moves panel; state 60 puts the camera back here.
    /// </summary>
    Vector3 kameranokta;
    /// <summary>
    /// True while at least one cell has hucrebocek set. It is recomputed by scanning all hs cells
    /// after bugs are removed, sends turns through the bug step at state 400, and keeps new flowers
    /// off bug cells.
    /// </summary>
    bool bocekvar;
    /// <summary>
    /// Sub-state of the bug check run inside tamamlanancicekyerinegit. Setting it to 1 starts the
    /// check when a completed flower begins to leave, and the value 100 releases drm1 state 8.
    /// </summary>
    int drmbocek;
    /// <summary>
    /// State of the sequence that removes bugs inside the ring jokercevresi after a joker
    /// explosion. 0 means idle, and the main machine waits for 0 at several states.
    /// </summary>
    int drmbocek1;
    /// <summary>
    /// State of the sequence that sends balls from completed flowers to neighbouring bugs and
    /// removes those bugs. 0 means idle.
    /// </summary>
    int drmbocek2;
    /// <summary>
    /// Scale of the hedef2 markers during the drmh2 animation.
    /// </summary>
    float h2buyukluk;
    /// <summary>
    /// Interpolation factor of the hedef2 marker flight in drmh2 state 3.
    /// </summary>
    float h2hiz;
    /// <summary>
    /// Shared timer of the drmbocek and drmbocek1 sequences. It rises from 0 during ball flights
    /// and falls from 1 while bugs shrink.
    /// </summary>
    float hizbocek;
    /// <summary>
    /// Same role as hizbocek, for the drmbocek2 sequence.
    /// </summary>
    float hizbocek2;
    /// <summary>
    /// Board section in play, 0 to 4. It limits where new flowers spawn and picks the check that
    /// runs in state 19; the reset sets it to 0.
    /// </summary>
    int bolum;
    /// <summary>
    /// Counts the spawns that won the coin flip in boshucreyeyenicicekata; every fourth such count
    /// turns the new flower into a joker.
    /// </summary>
    int jokersirasi;
    /// <summary>
    /// Number of entries filled in jokercevresitamamlanancicek by the last search around a joker.
    /// </summary>
    int tamamlananciceksayisi;
    /// <summary>
    /// Number of filled slots in jokercevresi, counted after each neighbour lookup. The table gives
    /// 3, 5 or 8 neighbours per cell.
    /// </summary>
    int jokerchs;
    /// <summary>
    /// Main state of Update. It is public and starts at 0, where the main switch does nothing, and
    /// state 26 also returns it to 0. State 1 charges a life and resets the board; it is reached
    /// from state 202 or by a write from outside this class.
    /// </summary>
    public int drm;
    /// <summary>
    /// When true, completed flowers of any colour fly to the first marker and count toward
    /// hedeftcs[1]. The reset sets it to false.
    /// </summary>
    bool hedefyeriaynimi;
    /// <summary>
    /// Sub-state of tamamlanancicekyerinegit while one completed flower leaves the board; state 16
    /// sets it to 1.
    /// </summary>
    int drm1;
    /// <summary>
    /// State of the hedef2 marker animation. Other code sets it to 1 when a completed flower lands
    /// on a matching target cell, and the main machine waits at states 19, 309 and 330 until it is
    /// 0 again.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// Moves left. The reset sets 37 and state 43 takes one off after each turn; when it reaches 0
    /// the out-of-moves panel opens.
    /// </summary>
    int hamlesayisi;
    /// <summary>
    /// Set to true in state 5 and cleared when a direction arrives, so it is true while the main
    /// machine waits for input.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Direction of the pending move, written from outside. 1 steps to the cell 8 lower in number,
    /// 2 to the cell 8 higher, 3 to the next number and 4 to the previous one; 0 means no move.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the flower object being moved, "c" plus its object number. It is matched against
    /// hucrecicekisimleri to find the starting cell.
    /// </summary>
    public string hareketlicicek;
    int can;
    /// <summary>
    /// Scale driven by the completed-flower animations. Its thresholds (above 4, above 6, at or
    /// below 0, below -2) end those steps.
    /// </summary>
    float buyukluk;
    /// <summary>
    /// Marker index, 1 to 4, that the completed flower in drm1 flies to. It is the last digit of
    /// the cell code, that is, its colour.
    /// </summary>
    int tckodu;
    /// <summary>
    /// Goal mode. The value 2 turns on the hedef2 fixed-cell targets and their animation; the reset
    /// sets 1.
    /// </summary>
    int hangihedef;
    /// <summary>
    /// Bug level from 1 to 5, also used as the index into matbocek for the bug colour. At 5 a bug
    /// moves and eats a flower, and the level then returns to 1.
    /// </summary>
    int bocekseviye;
    Material matx;
    /// <summary>
    /// Number of flower colours. New codes come from Random.Range(1, renksayisi + 1), which
    /// excludes the top bound, so the range is 1 to renksayisi.
    /// </summary>
    int renksayisi;
    /// <summary>
    /// Cell the moving flower starts from.
    /// </summary>
    int hc1;
    /// <summary>
    /// Target cell of the move, taken from the direction table; 0 when that move is not listed.
    /// </summary>
    int hc2;
    /// <summary>
    /// Shared interpolation factor for the Lerp-based moves, reset to 0 before each one.
    /// Vector3.Lerp clamps it at 1 and then returns the end point exactly, which is what the
    /// arrival checks with == rely on.
    /// </summary>
    float hiz;
    /// <summary>
    /// Frame counter for fixed waits. For example, state 25 waits until it passes 90, which takes
    /// 91 frames.
    /// </summary>
    int sayac;
    /// <summary>
    /// Second frame counter, used for the effect pauses in the joker chain so they do not reuse
    /// sayac.
    /// </summary>
    int sayac1;
    /// <summary>
    /// When true, the out-of-moves panel also offers the extra-move button. The reset sets it, and
    /// it is cleared once the panel has been shown.
    /// </summary>
    bool reklam15saniye;
    double fark;
    /// <summary>
    /// Seconds left until the next life in state 202; a negative value means the timer has run out.
    /// </summary>
    double fark1;
    /// <summary>
    /// Life refill period in seconds, read from the PlayerPrefs key cansure.
    /// </summary>
    int sure;
    /// <summary>
    /// Cell of the queued joker being exploded by the chain in states 321 to 330.
    /// </summary>
    int jhucresi;
    /// <summary>
    /// When true, completed flowers fly to their markers and are counted. When false they only
    /// shrink away, and their cells are cleared without counting. The reset sets it to true.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Bug count from the previous pass of state 400. It is compared with a fresh count to see
    /// whether the last turn removed a bug.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// Cell of the bug chosen to move.
    /// </summary>
    int bocekhucre1;
    /// <summary>
    /// Neighbouring cell that bug moves into, whose flower it eats.
    /// </summary>
    int bocekhucre2;
    /// <summary>
    /// Positions of the markers htc1 to htc4, indexed by colour 1 to 4. Flying flowers and the
    /// completion particles use them.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera stops: 0 is the direct start view, 1 to 3 the intro pan, and 4 and 5 the views after
    /// each section change.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Target counts per colour; hedeftamamlandimikontrolet compares entries 1 and 2.
    /// </summary>
    int[] hedefcs = new int[5];
    /// <summary>
    /// Collected counts per colour, shown after the targets on the two score texts.
    /// </summary>
    int[] hedeftcs = new int[5];
    /// <summary>
    /// Cells holding the hedef2 targets, indexed from 1.
    /// </summary>
    int[] hedef2 = new int[10];
    /// <summary>
    /// Per target: 0 pending, 2 matched and animating, 1 done.
    /// </summary>
    int[] hedef2kontrol = new int[9];
    /// <summary>
    /// Colour each hedef2 target requires, which is also the marker its animation flies to.
    /// </summary>
    int[] hedef2kontrol1 = new int[9];
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Normal scale of the flower objects; animations start from it or restore it.
    /// </summary>
    float cicekbuyuklugu = 1.3f;
    /// <summary>
    /// Step of the intro camera pan in kamerayihareketettir.
    /// </summary>
    int ky = 1;
    /// <summary>
    /// Number of board cells. Arrays sized 41 use indices 1 to 40 and leave index 0 for "no cell".
    /// </summary>
    int hs = 40;
    /// <summary>
    /// Number of hedef2 slots that the target loops walk.
    /// </summary>
    int hedef2sayi = 8;
    /// <summary>
    /// World position of each cell, read from the c objects in Awake before they are parked.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[41];
    /// <summary>
    /// Maps a cell to the number of the c object drawn there. The reset makes it the identity, and
    /// the later writes in hamleyikontrolet and haraketlicicekbilgileriniboshucreyetasi are swaps,
    /// so each object number stays in exactly one cell.
    /// </summary>
    int[] hucrecicekisimleri = new int[41];
    /// <summary>
    /// Cell code: 0 empty, 1 to renksayisi a flower colour, plus 10 per merge, 100 a joker; the
    /// last digit is the colour and codes 31 to 49 count as completed. Example: a colour-2 flower
    /// merged onto another colour-2 flower gives 12, two 12s give 22, and two 22s give 32, which is
    /// completed.
    /// </summary>
    int[] hucrekod = new int[41];
    /// <summary>
    /// 1 where a bug sits. The reset and the bug move set such cells to code 0, and a flower slid
    /// onto one bounces back.
    /// </summary>
    int[] hucrebocek = new int[41];
    /// <summary>
    /// Number of the bocek object standing on each bug cell, 0 when there is none.
    /// </summary>
    int[] hucrebocekisimleri = new int[41];
    /// <summary>
    /// Candidate empty cells gathered by boshucreyeyenicicekata, indexed from 1.
    /// </summary>
    int[] boshucrelerisec = new int[41];
    /// <summary>
    /// Queue of joker cells waiting to explode in the chain, slots 1 to 15; 0 marks a free slot.
    /// </summary>
    int[] jokercevjoker = new int[41];
    /// <summary>
    /// Marker position for each completed flower in the joker ring, parallel to
    /// jokercevresitamamlanancicek.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbours of the cell last passed to jokercevresinibul, packed from slot 1. Unused slots
    /// are 0 only if the list was cleared first.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Completed cells found in jokercevresi, packed from slot 1.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// Flower materials: 0 is the joker, c the base colour c, and c+6, c+12 and c+18 the same
    /// colour after one, two and three merges.
    /// </summary>
    Material[] mat = new Material[25];
    /// <summary>
    /// Bug materials indexed by bocekseviye, 1 to 5.
    /// </summary>
    Material[] matbocek = new Material[6];
    /// <summary>
    /// Start point of each hedef2 marker flight: the target cell position moved 10 units along -z.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Ball start cells for drmbocek2: the completed flower a ball leaves from. Slots start at 1,
    /// and a 0 ends the list.
    /// </summary>
    int[] bocektopnereden = new int[17];
    /// <summary>
    /// Bug cell each ball in bocektopnereden flies to, in the same slot.
    /// </summary>
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Separate neighbour list filled by jokercevresinibul1, so the search around completed flowers
    /// leaves jokercevresi intact.
    /// </summary>
    int[] jokercevresi2a = new int[9];

    /// <summary>
    /// Caches scene positions and materials and hides the score HUD before play. GameObject.Find
    /// returns null for a missing name and each result is used directly, so every named object must
    /// exist in the scene.
    /// </summary>
    void Awake()
    {
        // Both bug sequences and the bug check start idle.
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
        dizicamera[1] = new Vector3(0.3f,-11, -10);
        dizicamera[2] = new Vector3(0.3f, 15, -10);
        dizicamera[3] = new Vector3(0.3f, -5, -10);
        dizicamera[4] = new Vector3(0.3f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.3f, 11.5f, -10);
        dizicamera[6] = new Vector3(0.3f, 15, -10);
       // Parks the camera away from the board until state 2 or the intro pan moves it.
       GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f,200.5f, -10);
        hamlezamani = false;
        renksayisi = 2;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;

        // Material table: mat[0] is the joker; after it come blocks of six for the base colours,
        // then one, two and three merges, indexed as in cicegibirlestir and the reset.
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

        // matbocek[0] stays empty because bocekseviye starts at 1.
        matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		// Fills dizitcy now, so the marker positions are known before anything flies.
		tamamlananciceklerinyerleri();

        // Records each cell position from its c object, then parks the object at (1000,1000,1000),
        // the spot this class uses for hidden objects. A c object comes back onto the board only
        // when a cell gets a flower.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000,1000,1000);
        }
        // The HUD stays hidden until state 2 or the reset shows it.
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
    /// Reads the current positions of markers htc1 to htc4 into dizitcy[1..4]. It is called again
    /// after camera moves, so flights aim at the markers where they are at that moment.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
        dizitcy[3] = GameObject.Find("htc3").transform.position;
        dizitcy[4] = GameObject.Find("htc4").transform.position;
    }
    /// <summary>
    /// Awake runs before Start, so the material and position lookups are done before materyaller is
    /// destroyed.
    /// </summary>
    void Start()
    {
      Destroy(GameObject.Find("materyaller"));


    }
    /// <summary>
    /// Intro pan, called each frame from state 3. At ky 1, hiz grows by deltaTime/2, so the lerp
    /// from dizicamera[1] to [2] takes about two seconds; ky 2 holds for 11 frames; ky 3 lerps from
    /// [2] to [3] in about half a second and then raises drm to 4.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                hiz += Time.deltaTime/2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            case 2:
                // sayac passes 10 on the 11th frame.
                sayac++;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                hiz += Time.deltaTime*2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // drm becomes 4, so Update no longer calls this pan.
                    drm++;
                }
                break;
            }

    }
    // Update is called once per frame
    void Update()
    {
        // Main state machine: each case does one step and sets the next state, so one turn spans
        // many frames. Waiting states such as 6, 19, 309, 315, 330 and 3230 hold until input
        // arrives or a side machine below reaches the needed value.
        switch (drm)
        {
			case 1:
				// Charges a life. cansayisinibirAzalt also resets the board and HUD when a life is
				// available; with none left, the countdown at state 200 takes over.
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
                // The reset in state 1 sets bolum to 0, so the else branch runs after it. The
                // intro pan runs only when bolum is 1 on arrival here.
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
				// Returns the extra-move button, the retry button and the ad component to state 0
				// at the start of play.
				GameObject.Find ("arti1hamle").GetComponent<level45kodartihamlekazanbutonu> ().drm = 0;
				GameObject.Find ("arti1hamle").GetComponent<level45kodartihamlekazanbutonu> ().drm1 = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level45kodtektaroyna> ().drm = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level45kodtektaroyna> ().drm1 = 0;
				GameObject.Find ("script").GetComponent<level45kodReklam> ().reklam=0;

				// Re-reads the marker positions, since the camera may just have moved.
				tamamlananciceklerinyerleri ();
				drm = 5;
				break;
			case 5:
				// Opens input; state 6 then waits for myonu.
				hamlezamani = true;
				drm = 6;
				break;
            case 6:
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
            case 7:
                // Turns hareketlicicek and myonu into hc1 and hc2. A direction the table does not
                // allow gives hc2 = 0, and the turn goes back to input without using a move.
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
                // Sets the particle colour of both flowers from their colour digit;
                // cicekparticlerenkbelirle plays it only for codes below 20.
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                    }
                hiz = 0;
                drm = 9;
                // Shifts the target cell's flower 1 unit along z while the mover slides onto it;
                // state 10 shifts it back.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
                break;
            case 9:
                    cicegih1denh2hareketettir();
                    break;
            case 10:
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
                // Result of the slide: onto a bug it bounces back (35), into an empty cell the
                // flower moves there (40), and onto another flower the match test runs (15).
                if (hucrebocek[hc2] == 1)
                {
                    drm = 35;
                }
                else if(hucrekod[hc2]==0)
                {
                    drm = 40;
                }
                    else
                {
                    drm = 15;
                }
                break;
            case 15:
                // hamleyikontrolet returns 2 for two jokers, 1 for a merge and 0 for no match.
                // When the first call does not return 2 it is called a second time. If the first
                // call moved hc1's code into a joker target, the second call sees equal codes and
                // returns 1 again without swapping back.
                if (hamleyikontrolet()==2)
                {
                    drm = 300;
                }
                else if(hamleyikontrolet()==1)
                {
                    drm = 16;
                }
                else
                {
                    drm = 35;
                }
                break;
            case 16:
                // Merges hc1 into hc2. A result from 31 to 49 is a completed flower that must
                // leave the board; any other result ends the move at 41.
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
                // In hedef2 mode, a completed flower on a matching target cell starts the marker
                // animation (drmh2 = 1) alongside the normal exit.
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
                // Runs the drm1 exit animation and the drmbocek bug check together; drm1 state 8
                // sets drm to 19 once both are finished.
                tamamlanancicekyerinegit();
                break;
			case 19:
				// Section step. In hedef2 mode it waits here while drmh2 is not 0. Section 0 goes
				// straight to the goal check, sections 1 and 2 first test whether their cells are
				// clear of bugs, and section 3 reaches the goal check through 504.
				switch (bolum) {
				case 0:
					if (hangihedef == 2) {
						if (drmh2 == 0) {
							drm = 24;
						}
					} else {
						drm = 24;
					}
						break;
			case 1:
					if (hangihedef == 2) {
						if (drmh2 == 0) {
							drm = 500;
						}
					} else {
						drm = 500;
					}
					break;
				case 2:
					if (hangihedef == 2) {
						if (drmh2 == 0) {
							drm = 502;
						}
					} else {
						drm = 502;
					}
					break;
				case 3:
					if (hangihedef == 2) {
						if (drmh2 == 0) {
							drm = 504;
						}
					} else {
						drm = 504;
					}
					break;
				case 4:
				if (hangihedef == 2) {
						if (drmh2 == 0) {
							drm = 506;
						}
					} else {
						drm = 506;
					}
					break;

				}
				break;
		case 500:
				// Section 1 is cleared when cells 23, 25, 26 and 28 have no bug. bolum then
				// becomes 2 and the camera pans before the goal check.
				if(bolum1kontrolet())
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
				kamerabolum1denbolum2ye ();
				break;
		case 502:
				// Section 2 is cleared when cells 17, 19, 20 and 22 have no bug. bolum then
				// becomes 3 and the camera pans before the goal check.
				if (bolum2kontrolet ()) {
					bolum = 3;
					hiz = 0;
					drm = 503;
				} else {
					drm = 24;
				}
				break;
			case 503:
				kamerabolum2denbolum3ye ();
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
                // When both goals are met, the level ends after a 91-frame pause; otherwise the
                // turn continues at 41.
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
                if (sayac > 90)
                {
                    drm++;
                }
                break;
            case 26:
                // Shows the level-complete screen and parks the machine at 0.
                hedeftamamlandi();
                drm = 0;
                break;
            case 35:
                // Bounce back: the flower slides from hc2 back to hc1 and drm reaches 37, which
                // reopens input without using a move.
                hiz = 0;
                drm = 36;
                break;
            case 36:
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;
            case 40:
                // Moves the flower's code and object number into the empty cell; the turn then
                // goes through the bug step and a spawn.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;
                break;
            case 41:
                // With bugs on the board, the turn goes through the bug-level step at 400 before
                // spawning.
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
                // Spawns one flower in a free cell of the current section, then charges the move.
                boshucreyeyenicicekata();
                drm = 43;
                break;
            case 43:
                // When hamlesayisi reaches 0, the machine waits 46 frames in state 51 and opens
                // the out-of-moves panel. State 52 has no case, so it idles until drm is set from
                // outside; state 60 is the resume path.
                hamlesayisi--;
							GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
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
                // Resume after an extra move: restores the saved camera, takes the move count from
                // the artipuan field of the extra-move button component, and restores the HUD.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level45kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;
                break;
            case 200:
                // No life left: hides the play HUD, shows the retry panel, and then counts down to
                // the next life.
                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;
            case 201:
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
                // Sets the ad component's reklam field to 1 while the countdown screen is up;
                // state 202 sets it back to 0.
                GameObject.Find("script").GetComponent<level45kodReklam>().reklam = 1;
                    sure = PlayerPrefs.GetInt("cansure");

                drm = 202;
                break;
            case 202:
                // Countdown to the next life, shown as minutes:seconds. Now is round-tripped
                // through its default string, so both times have whole seconds, and fark1 is the
                // refill period minus the elapsed time. Example: with 754 seconds left, 754 % 60
                // is 34 and (754 - 34) / 60 is 12, giving 12:34; with 125 left the text is 02:05.
                string sa = "a";
                string sb = "b";

                   fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman")) ).TotalSeconds;
                    fark1 = sure-fark1;
                    if (fark1< 0)
                    {
                        // Time is up: cansayisinihesapla adds the refilled lives, and state 1
                        // tries again to charge one.
                        cansayisinihesapla();
                    	GameObject.Find("script").GetComponent<level45kodReklam>().reklam = 0;
                        drm = 1;
                    }
                    else
                    {
                        if (fark1>=600)
                        {
                            sa = ((fark1 -(fark1%60))/60).ToString();
                        }
                        else 
                        {
                            if (fark1>= 60)
                            {
                                sa ="0"+ ((fark1 -(fark1%60))/60).ToString();
                            }
                            else
                            {
                                sa = "00";
                            }
                        }
                        if (fark1%60< 10)
                        {
                            sb = "0"+(fark1%60).ToString();
                        }
                        else
                        {
                            sb =(fark1%60).ToString();
                        }
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = sa + ":" + sb;
                    }


                break;
            case 300:
                // Two jokers met: the chain queue is cleared, the ring around hc2 is computed,
                // both joker objects are hidden, and both cells are emptied before the effects fly
                // out.
                for (int i = 1; i <= 15; i++)
                {
                    jokercevjoker[i] = 0;
                }
                ikijokerbirlesti(hc2, true);
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm = 301;
                break;
            case 301:
                // Sends one effect to each neighbour; drm moves to 302 when the first one arrives.
                jokerincevresineefekgonder(hc2);
                break;
            case 302:
                // Adds 10 to each neighbour holding a flower (codes 1 to 49), so a 22 becomes 32
                // and counts as completed. With bugs on the board, drmbocek1 starts removing the
                // bugs inside the ring at the same time.
                ikijokerbirlesticevredekiyapraksayisiniartir();
                if (bocekvar)
                {
                    drmbocek1 = 1;
                }
                drm = 303;
                break;
            case 303:
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                // Collects the completed neighbours. Without any, the chain goes straight to the
                // joker-neighbour check at 315.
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
				// Marks matching hedef2 targets among the completed neighbours, then gives each
				// completed flower its own depth and restarts the grow scale.
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
						drmh2 = 1;
					}
				jokercevresindekicicekleriyerinegoturayar ();
					drm= 3040;
				break;
			case 3040:
				// With bugs present, waits for drmbocek1 to finish, then starts drmbocek2 if a
				// completed flower has a bug next to it.
				if (bocekvar) {
					if( drmbocek1 == 0)
					{
					if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
						drmbocek2 = 1;
					}
						drm = 305;
				}} else {
					drm = 305;
				}
				break;
			case 305:
				// Grows the completed flowers past 6 at 11 per second, about 0.43 seconds from
				// 1.3.
				jokercevresindekicicekleriyerinegoturbuyut ();
				if (buyukluk > 6) {
					hiz = 0;
					drm = 306;
				}
                break;
            case 306:
                // Flies them toward their markers; skipped when hedef1yerinegotur is false.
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
                // Shrinks them at 9 per second. Each one is parked once the scale reaches 0, and
                // the step ends when the scale goes below 0.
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
				sayac1++;
				if (sayac1 > 55) {
					efekleri1000gotur ();
					drm = 309;
				}
				break;
            case 309:
                // Waits for the hedef2 animation to finish.
                if(drmh2==0)
                {
                    drm = 315;
                }
                break;
            case 315:
				// Waits for both bug sequences. It then either queues jokers found next to the
				// exploded one and continues the chain at 320, or ends at the section step 19.
				if (drmbocek1 == 0 && drmbocek2 == 0) {
					if (jokercevresindejokervarmi ()) {
						drm = 320;
					} else {
						drm = 19;
					}
				}
				break;
			case 320:
				// Clears the per-joker scratch data before the next queued joker is taken.
				tamamlananciceksayisi = 0;
				hc1 = 0;
				hc2 = 0;
				for (int i = 1; i < 9; i++) {
					jokercevresitamamlanancicek [i] = 0;
					jokercevresi [i] = 0;
				}
				drm= 321;
				break;
			case 321:
				// Takes the first non-zero queue slot, empties the slot and its cell, and starts
				// that joker's explosion with only its own object hidden. The break leaves just
				// the for loop, so one joker is taken per pass. When slot 15 is passed with
				// nothing found, the chain ends after a 56-frame pause.
				for (int j = 1; j <= 15; j++) {
					if (jokercevjoker [j] > 0) {
						jhucresi = jokercevjoker [j];
						jokercevjoker [j] = 0;
						hucrekod [jhucresi] = 0;
						ikijokerbirlesti (jhucresi, false);
						hiz = 0;
						drm = 322;
                            break;
					} else if (j == 15) {
						sayac1 = 0;
						drm = 3210;
					}
				}
			break;
		case 3210:
			sayac1++;
			if (sayac1 > 55) {
				efekleri1000gotur ();
				drm = 19;
			}
			break;
		case 322:
                // Effects fly from the queued joker to its neighbours; on arrival drm moves to
                // 323.
                jokerincevresineefekgonder(jhucresi);
		break;
	case 323:
			// Upgrades the ring around jhucresi. With bugs present, the chain then waits in 3230
			// until drmbocek1 has cleared the bugs inside the ring.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if (bocekvar){
					drmbocek1 = 1;
				drm=3230;
			}else {
				drm = 324;
				}
				break;
			case 3230:
				if (drmbocek1 == 0) {
					drm = 324;
				}
				break;
		case 324:
			hiz = 0;
			buyukluk = cicekbuyuklugu;
			// From here, states 3250 to 330 repeat the completed-flower steps of 3040 to 309 for
			// this joker. State 328 ends below -2 instead of below 0, and 330 also waits for both
			// bug sequences.
			if (jokerincevresindetamamlanancicekvarmi ()) {
					drm = 3250;
				} else {
					drm = 350;
				}
				break;
			case 3250:
				if (bocekvar) {
					if (drmbocek1 == 0) {
						if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
							drmbocek2 = 1;
						}
						drm = 325;
					}
				} else {
					drm = 325;
				}
				break;
		case 325:
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
			jokercevresindekicicekleriyerinegoturayar ();
		drm=326;
				break;
				case 326:
		jokercevresindekicicekleriyerinegoturbuyut ();
				if (buyukluk > 6) {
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
				jokercevresindekicicekleriyerinegoturkucut ();
				if (buyukluk < -2) {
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
                if(drmh2==0&&drmbocek2==0&&drmbocek1==0)
                {
                    drm = 350;
                }
                break;
            case 350:
				// Queues each neighbour of this joker that is itself a joker (code 100) into the
				// first free slot from 1 to 14. Later duplicates are then zeroed so that a cell is
				// queued once, and 320 starts the next explosion.
				for (int k = 1; k <= jokerchs; k++) {
					if (hucrekod [jokercevresi [k]] == 100) {
						for (int n = 1; n < 15; n++) {
							if (jokercevjoker [n] == 0) {
								jokercevjoker [n] = jokercevresi [k];
								break;
							}
						}
					}
				}
				for (int n = 1; n < 15; n++) {
					for (int e = n + 1; e < 15; e++) {
						if (jokercevjoker [n] == jokercevjoker [e]) {
							jokercevjoker [e] = 0;
						}
					}
				}
				drm= 320;
				break;
            case 400:
					// Bug-level step: counts the bugs and, if the count equals the one from the
					// previous pass, raises bocekseviye and recolours the bugs. Example: starting
					// from level 1, four passes without the count changing reach 5, and a bug then
					// moves after a 13-frame pause. Otherwise the turn goes on to spawn.
					int boce = boceksayisi;
					boceksayisi = 0;
                    for (int i = 1; i <= hs; i++)
                    {
                        if (hucrebocek[i] == 1)
                        {
                            boceksayisi++;
                        }
                    }
						if (boce == boceksayisi) {
							bocekseviye++;
							bocekseviyeRengi ();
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
                if (sayac > 12)
                {
                    drm = 402;
                }
                break;
            case 402:
                // Picks a random bug and a random neighbour. If that neighbour already has a bug,
                // drm stays and the pick is repeated next frame.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                // Slides the chosen bug into its new cell.
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // The eaten flower is shifted 1 unit along -z and then shrinks from cicekbuyuklugu
                // in state 405.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                bocekcicegiyesin();
                break;
            case 406:
                // Parks the eaten flower at normal scale and moves the bug's object number to its
                // new cell.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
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
                // After the move, the bug level starts over at 1 and the turn continues with a
                // spawn.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;

            default:
                break;
        }
        // Removes bugs inside the ring jokercevresi after an explosion. State 1 checks whether
        // there are any, 3 shrinks them from scale 1 at 1.5 per second (about two thirds of a
        // second), 4 parks them, and 5 clears their flags and recomputes bocekvar. Empty ring
        // slots read hucrebocek[0], which nothing in this class sets to 1.
        switch (drmbocek1)
        {
            case 1:
                bool they = false;
                for (int sad = 1; sad < 9; sad++)
                {
                    if (hucrebocek[jokercevresi[sad]]==1)
                    {
                        they = true;
                    }
                }
                if (they)
                {
                    drmbocek1 = 2;
                }
                else
                {
                    drmbocek1 = 0;}
                break;
            case 2:
                hizbocek = 1;
                drmbocek1 = 3;
                break;
            case 3:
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
                for (int j = 1; j < 9; j++)
                {
                    if (hucrebocek[jokercevresi[j]] == 1)
                    {
                        hucrebocek[jokercevresi[j]] = 0;
                        hucrebocekisimleri[jokercevresi[j]] = 0;

                    }
                }

					bocekvar = false;
					for (int i = 1; i <= hs; i++) {
						if (hucrebocek[i] == 1) {
							bocekvar = true;
						}
					}
				drmbocek1 = 0;
                break;
            default:
                break;
        }
		//Boceklerin Topla Boceğe Gitme Drm
		switch (drmbocek2) {
		case 1:
				int sayacbocektoplagonder = 0;
			for (int i = 1; i < 17;i++)
				{
					if (bocektopnereden [i] > 0) {
						sayacbocektoplagonder++;
						GameObject.Find ("bocektopgonder" + sayacbocektoplagonder.ToString()).transform.localScale = new Vector3 (0.3f,0.3f,0.3f);
						GameObject.Find ("bocektopgonder" + sayacbocektoplagonder.ToString()).transform.position = dizihucrenokta [bocektopnereden [i]];
					}
				}
			hizbocek2 =0;
				drmbocek2++;
				break;
			case 2:
					// The counter declared in case 1 is in scope here because all switch sections
					// share one block. It is reset so the ball numbers line up with the pairs
					// again.
					sayacbocektoplagonder = 0;
				hizbocek2 += Time.deltaTime;
				for (int i = 1; i < 17; i++) {
					if (bocektopnereden [i] > 0)
{
						sayacbocektoplagonder++;
	GameObject.Find ("bocektopgonder"+sayacbocektoplagonder.ToString()).transform.position = Vector3.Lerp (dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
				}
}
				if (GameObject.Find ("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]]) {
					drmbocek2++;
				}
				break;
			case 3:
				for (int i = 1; i < 17; i++) {
					GameObject.Find ("bocektopgonder" + i.ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
				}
				hizbocek2 = 1;
				drmbocek2++;
				break;
			case 4:
				hizbocek2 -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 17; i++) {
						if (bocektopnereye[i] > 0)
						{
				GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye[i]]).transform.localScale = new Vector3 (hizbocek2,hizbocek2,hizbocek2);
						}
}
				if (hizbocek2 <= 0) {
					drmbocek2++;
				}
				break;
			case 5:
				for (int i = 1; i < 17; i++) {
					if (bocektopnereye [i] > 0) {
						// A bug reached by more than one ball is removed once; later pairs find
						// its object number already 0.
						if (hucrebocekisimleri [bocektopnereye [i]] != 0) {
							GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [i]]).transform.position = new Vector3 (1000, 1000, 1000);
							hucrebocek [bocektopnereye [i]] = 0;
							hucrebocekisimleri [bocektopnereye [i]] = 0;
						}
					}
				}
				drmbocek2 =6;
				break;
		case 6:
			bocekvar = false;
			for (int i = 1; i <= hs; i++) {
				if (hucrebocek [i] == 1) {
					bocekvar = true;
				}
			}
			drmbocek2 =0;
			break;
		//boceklerin toplagonderilmesi sonu
		
			default:
				break;
		}
		switch (drmh2)
		{
            // Animates matched hedef2 targets. State 1 hides the flower on each target cell,
            // pushes its marker 10 units along z and parks the ground tile. State 2 grows the
            // marker; 3 flies it from gecicibaslangicnokta to its colour marker while it shrinks;
            // 4 shrinks it below 0; 5 marks the target done and plays the effects; 6 waits 56
            // frames.
            case 1:
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0,0,10);
                        GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                    h2buyukluk = 1;
                    h2hiz = 0;
                    drmh2=2;
				break;
			case 2:
				h2buyukluk+=Time.deltaTime*9;
				for (int i = 1; i <= hedef2sayi; i++) {
					if( hedef2kontrol [i] == 2)
					{
						GameObject.Find ("hedef2cicek" + i.ToString ()).transform.localScale = new Vector3 (h2buyukluk,h2buyukluk,h2buyukluk);
					}
				}
				// Starting from 1 at 9 per second, the scale passes 5 after about 0.45 seconds.
				if (h2buyukluk > 5) {
					h2hiz = 0;
					drmh2 = 3;
				}
				break;
		case 3:
				h2hiz += Time.deltaTime * 5;
				h2buyukluk -= Time.deltaTime * 4;
				for (int i = 1; i <= hedef2sayi; i++) {
					if( hedef2kontrol [i] == 2)
					{
						GameObject.Find ("hedef2cicek" + i.ToString ()).transform.localScale = new Vector3 (h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position = Vector3.Lerp (gecicibaslangicnokta[i], dizitcy [hedef2kontrol1[i]], h2hiz);
					if(GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position == dizitcy[hedef2kontrol1[i]])
					{
						// Advances as soon as one marker arrives. All markers share h2hiz, so they
						// reach their ends on the same frame.
						drmh2 = 4;
					}
					}
				}

				break;
			case 4:
				h2buyukluk -=Time.deltaTime*10;
				for (int i = 1; i <= hedef2sayi; i++) {
					if(hedef2kontrol[i]==2)
					{
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					}
				}
				if (h2buyukluk <0) {
					h2hiz = 0;
					drmh2 =5;
				}
				break;
			case 5:
					bool hedef2sayi1kontrol = false;
					bool hedef2sayi2kontrol = false;
					bool hedef2sayi3kontrol = false;
					bool hedef2sayi4kontrol = false;
				for (int i = 1; i <= hedef2sayi; i++) {
					if (hedef2kontrol [i] == 2) {
						// Status 1 means done, so later checks, which only match targets still at
						// 0, skip it.
						hedef2kontrol [i] = 1;
							GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position = new Vector3 (1000,1000,1000);
							// Counted here only when flights are off; with flights on, the
							// flower's own exit already adds to hedeftcs.
							if(!hedef1yerinegotur)
							{
							hedeftcs [hedef2kontrol1 [i]]++;
							}
							if(hedef2kontrol1[i]==1)
							{
								hedef2sayi1kontrol = true;
							}
							if(hedef2kontrol1[i]==2)
							{
								hedef2sayi2kontrol = true;
							}
							if(hedef2kontrol1[i]==3)
							{
								hedef2sayi3kontrol = true;
							}
							if(hedef2kontrol1[i]==4)
							{
								hedef2sayi4kontrol = true;
							}
					}
				}
					efekpuantablosunda (hedef2sayi1kontrol, hedef2sayi2kontrol, hedef2sayi3kontrol, hedef2sayi4kontrol);
				sayac = 0;
					drmh2 =6;
				break;
			case 6:
				sayac ++;
				if(sayac >55)
				{
					efekleri1000gotur();
					drmh2 = 0;
				}
				break;
            default:
                break;
        }
    }
	/// <summary>
	/// Counts the bug cells and writes the number to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi = 0;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek[i] == 1) {
				boceksayisi++;
			}
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString ();


	}
	/// <summary>
	/// For each completed flower found around the joker, looks up that flower's neighbours in the
	/// separate list jokercevresi2a. Each bug found becomes a from/to pair in slots 1 to 16, and
	/// the method returns whether any pair was recorded. Pairs from an earlier call are cleared
	/// first.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool bocekvarmi = false;
		int ab = 0;
		for (int ii= 1; ii<17;ii++)
		{
			bocektopnereden [ii] = 0;
			bocektopnereye [ii] = 0;
		}

		for (int i = 1; i<= tamamlananciceksayisi; i++) {
			for (int j = 1; j < 9; j++) {
				jokercevresi2a [j] = 0;
			}
			jokercevresinibul1 (jokercevresitamamlanancicek [i]);
			for (int j = 1; j < 9; j++) {
				// Empty slots read hucrebocek[0], which stays 0, so they add no pair.
				if (hucrebocek [jokercevresi2a [j]] == 1) {
					ab++;
					bocektopnereden [ab] = jokercevresitamamlanancicek [i];
					bocektopnereye [ab] = jokercevresi2a [j];
					bocekvarmi = true;
				}
			}
		}
		return bocekvarmi;
	}
    /// <summary>
    /// Applies matbocek[bocekseviye] to the objects bocek1 to bocek12.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }
    /// <summary>
    /// Shrinks the eaten flower at 5 per second from the scale set in state 404, about a quarter of
    /// a second from 1.3, then advances drm.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <=0)
        {
            drm++;
        }
     }
    /// <summary>
    /// Counts the bugs, draws a rank from 1 to that count, and walks the cells to find the bug of
    /// that rank; it then picks a random neighbour. Only when that neighbour has no bug are the
    /// flags moved and its code cleared, which is how its flower is eaten.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int sayac = 0;
        int randomsayi;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                sayac++;
            }
        }
        // Random.Range(1, sayac + 1) returns a rank from 1 to the bug count.
        randomsayi = UnityEngine.Random.Range(1, sayac + 1);
        sayac = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                sayac++;
                if (sayac == randomsayi)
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
            // Clearing the code makes the cell count as empty; its flower object is hidden in
            // states 404 to 406.
            hucrekod[bocekhucre2] = 0;
            hucrebocek[bocekhucre1] = 0;
            hiz = 0;
            drm++;
        }
    }
    /// <summary>
    /// Slides the bug object from the old cell to the new one in about 0.2 seconds, then advances
    /// drm.
    /// </summary>
    void bocekbaskabirhucreyegit()
    {
        hiz +=Time.deltaTime* 5;
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm++;
        }
    }
    /// <summary>
    /// Fills jokercevresi with the neighbours of s1 and picks one at random into bocekhucre2.
    /// Random.Range(1, jokerchs + 1) returns 1 to jokerchs, so the pick always lands on a filled
    /// slot.
    /// </summary>
    void bocegincevresinibul(int s1)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);

        jokerchs = 0;
        for (int i=1;i<9;i++)
        {
            if (jokercevresi[i]>0)
            {
                jokerchs++;
            }
        }
        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs+1)];
     }
    /// <summary>
    /// Pans from dizicamera[3] to [4] in about half a second, then re-reads the markers and runs
    /// the goal check.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
					tamamlananciceklerinyerleri ();
                    drm = 24;
                }
        }
    /// <summary>
    /// Pans from dizicamera[4] to [5] in about half a second, then re-reads the markers and runs
    /// the goal check.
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
    /// For the completed flower at hc2, finds a pending hedef2 target on that cell whose required
    /// colour matches the code's last digit, and marks it 2. Example: code 31 on cell 1 matches
    /// target 1, which requires colour 1.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool sa = false;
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
                            sa = true;
                        }
                    }
                }
            }
        }
        return sa;
    }
		/// <summary>
		/// Fixed marker positions for sections 1 and 2; other sections leave dizitcy unchanged.
		/// </summary>
		void tamamlanancicekyerinibelirle()
	{
		if (bolum == 1) {
			dizitcy [1] = new Vector3 (-5.87f, -0.11f, -8);
			dizitcy [2] = new Vector3 (-5.87f, -1.81f, -8);
			dizitcy [3] = new Vector3 (-5.87f, -3.3f, -8);
		} else if (bolum == 2) {
			dizitcy [1] = new Vector3 (-5.87f, 10.40f, -8);
			dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8);
			dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8);
		}
	}
	/// <summary>
	/// Screen for state 200: hides the play HUD and its buttons, shows the retry panel and the life
	/// counter, and empties the timer text until state 202 fills it.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		efekleri1000gotur ();

		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";

		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;

		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
	}
	/// <summary>
	/// Restores the play HUD and hides the out-of-moves panel, its buttons and the timer.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false; 
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false; 
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
	}
	/// <summary>
	/// Out-of-moves screen: saves and moves the camera, hides the HUD and shows the retry panel.
	/// The extra-move button is offered once per reset through reklam15saniye. After
	/// cansayisinihesapla adds any refilled lives, the retry component goes to state 1 when no life
	/// is left and to 50 otherwise.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		kameranokta = GameObject.Find ("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f,-200,-10);
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";




			// Chooses the retry label from the dilsecimi preference; a value not listed leaves the
			// text set just above.
			string dil = PlayerPrefs.GetString ("dilsecimi");
			if (dil != null) {
				switch (dil) {
				case "ingilizce":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
					break;
				case "isponyalca":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
					break;
				case "almanca":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
					break;
				case "cince":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "重试";
					break;
				case "rusca":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Повторить попытку";
					break;

				}
			}





		
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		if (reklam15saniye) 
		{
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<level45kodartihamlekazanbutonu> ().drm1 = 1;
			GameObject.Find ("Tekraroyna").GetComponent<level45kodtektaroyna> ().drm1 = 0;
		} 
		else 
		{
			GameObject.Find ("Tekraroyna").GetComponent<level45kodtektaroyna> ().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";

		cansayisinihesapla ();
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<level45kodtektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level45kodtektaroyna> ().drm = 50;
		}
	}
	/// <summary>
	/// Adds the lives refilled since canzaman, capped at maxcansayisi. Whole periods of cansure
	/// seconds are counted, and canzaman moves to now minus the leftover so partial progress is
	/// kept. Example: cansure 600 and 1500 seconds elapsed give a leftover of 300 and 2 periods, so
	/// canzaman becomes now - 300 and two lives are added. With cansure 0 the double remainder is
	/// NaN, the test fails and nothing changes.
	/// </summary>
	void cansayisinihesapla()
	{double cal = 0;
		int xx =PlayerPrefs.GetInt("maxcansayisi");
		int dd;
		dd = PlayerPrefs.GetInt("cansure");
     
            double sec;

			
			
			if (PlayerPrefs.GetInt("cansayisi")<xx)
			{
             
				sec = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
				cal = sec %dd;
				sec =sec- cal;
				sec = sec / dd;
				
				
				if (sec >=1)
				{
					
					// The timestamp is set back by the leftover seconds, so the next life still
					// arrives on the old schedule.
					PlayerPrefs.SetString ("canzaman", DateTime.Now.AddSeconds ((int)(-cal)).ToString ());
					
					sec =sec+ PlayerPrefs.GetInt ("cansayisi");
					if (sec > xx) {
						sec = xx;
					}
					PlayerPrefs.SetInt ("cansayisi", (int)sec);
				}
			}
        }
	/// <summary>
	/// Level-complete screen: moves the camera, destroys the board and score objects, and shows the
	/// complete panel with its next button and star particles.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-231f,3.8f,-10);
		Destroy (GameObject.Find ("cicekler"));
		Destroy (GameObject.Find ("hedefiyaz"));
		Destroy (GameObject.Find ("hedefyazilari"));
		Destroy (GameObject.Find ("puantablosu"));
		Destroy (GameObject.Find("particlecicektamamlandi"));
		Destroy (GameObject.Find("particlecicektamamlandi1"));
		Destroy (GameObject.Find("particlecicektamamlandi2"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Section 1 counts as cleared when cells 23, 25, 26 and 28 hold no bug.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool se = false;
		if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0) {
			se = true;
		}
		return se;
	}
	/// <summary>
	/// Section 2 counts as cleared when cells 17, 19, 20 and 22 hold no bug.
	/// </summary>
	bool bolum2kontrolet()
	{
		bool se = false;
		if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0) {
			se = true;
		}
		return se;
	}
	/// <summary>
	/// True when the collected counts for colours 1 and 2 reach their targets; for example, with
	/// targets 7 and 6, counts 7 and 6 pass and 7 and 5 do not. On success it also takes one more
	/// move off the counter and shows it.
	/// </summary>
	bool hedeftamamlandimikontrolet()
    {
        bool sa = false;
        if (hedefcs[1]<=hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
        {
            sa = true;
        }
		if (sa) {
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
        return sa;
    }
    /// <summary>
    /// Exit of the completed flower at hc2, in drm1 steps. The steps are: clear the cell and bring
    /// the object 8 units along -z, grow it past 4, fly it to marker tckodu while it shrinks when
    /// flights are on, shrink it to 0 and park it, count it and play effects, wait 56 frames, and
    /// wait for drmbocek to reach 100 before setting drm to 19. The drmbocek switch below runs in
    /// the same call each frame.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                // The colour digit picks the marker; for example, code 32 gives marker 2.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                if (hedefyeriaynimi)
                {
                    tckodu = 1;
                }
                // Starts the bug check around hc2 in the second switch below.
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
            case 3:
                drm1++;
                break;
            case 4:
                if (hedef1yerinegotur)
                {
                    // hiz grows by 5 per second, so the flight takes about 0.2 seconds while the
                    // scale falls by 4 per second.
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
                buyukluk -= Time.deltaTime * 8;
                // Shrinks at 8 per second. At 0 the object is parked and given back its normal
                // scale, ready for reuse.
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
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
                // Counts the flower for its colour and flags the matching particle effect.
                hedeftcs[tckodu]++;
					bool a1 = false;
					bool a2 = false;
					bool a3 = false;
					bool a4 = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
					if (tckodu == 1) {
						a1 = true;
					}
					else if(tckodu == 2)
					{
						a2 = true;
					}
					if (tckodu == 3) {
						a3 = true;

					}
					if (tckodu == 4) {
						a4 = true;

					}
					efekpuantablosunda (a1, a2, a3, a4);
					sayac = 0;

                drm1++;
                break;
			case 7:
				sayac++;
				if (sayac >55) {
					efekleri1000gotur ();
					drm1++;
				}
				break;
            case 8:
                // Holds until the bug sequence has finished, so the section step starts only after
                // the bugs next to hc2 have been handled.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;

                    drmbocek = 0;
                }
                break;
            default:
                break;
        }
        // Bugs next to the completed flower: finds the neighbours of hc2, and if any has a bug,
        // sends a ball from hc2 to each one, then shrinks and parks those bugs, clears their flags
        // and recomputes bocekvar. State 20 turns into 100 on the next frame, the value drm1 state
        // 8 waits for.
        switch (drmbocek) {
            case 1:
                jokercevresinisifirla();
                drmbocek=2;
                break;
            case 2:
                jokercevresinibul(hc2);
                drmbocek = 3;
                break;
            case 3:
                jokerchs = 0;
                    bool de = false;
                    for (int dik = 1; dik<9;dik++)
                    { if (hucrebocek[jokercevresi[dik]]==1)
                        {
                            de = true;
                        }
                        if (jokercevresi[dik]>0)
                        {
                            jokerchs++;
                        }
                    }
				if (de) {
                    drmbocek = 4;
				} 
				else 
				{
					drmbocek = 20;
				}
                break;
            case 4:
                int sayji = 0;
                    // Balls are numbered in the order of the bug neighbours, so bocektop1 belongs
                    // to the first one.
                    for (int i = 1; i<= jokerchs;i++)
                    {
                        if (hucrebocek[jokercevresi[i]]==1)
                        {
                            sayji++;
                            GameObject.Find ("bocektop" + sayji.ToString()).transform.position = dizihucrenokta[hc2];
                        }
                    }
                    hizbocek = 0;
                    drmbocek = 40;
                break;
            case 40:
                hizbocek +=Time.deltaTime;
                    int xa = 0;
                    int hcdrm = 0;
                    int hyy = 1;
                    for (int i = 1; i <= jokerchs; i++)
                    {
                        if (hucrebocek[jokercevresi[i]] == 1)
                        {
                            xa++;
                            GameObject.Find("bocektop" + xa.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
                            if (hcdrm ==0)
                            {
                                hcdrm = jokercevresi[i];
                                hyy = xa;
                            }
                        }
                    }
                    // Only the first bug neighbour's ball is checked; all balls share hizbocek, so
                    // they land on the same frame.
                    if (GameObject.Find("bocektop"+hyy).transform.position == dizihucrenokta[hcdrm])
                    {
                        drmbocek = 41;
                    }
                break;
            case 41:
                for (int i=1;i<= jokerchs; i++)
                    {
                        GameObject.Find("bocektop" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);

                    }
                    hizbocek = 1;
                    drmbocek = 5;
                break;
            case 5:
                hizbocek -= Time.deltaTime * 1.5f;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocekisimleri[jokercevresi[i]]>0)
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
                    if (hucrebocekisimleri[jokercevresi[i]]>0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000,1000,1000);
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);

                    }
                }
                for (int i = 1; i <9; i++)
                {
                    if (hucrebocek[jokercevresi[i]]==1)
                    {
                        hucrebocek[jokercevresi[i]] = 0;
                    }
                }
                drmbocek = 8;
                break;
            case 8:
					bocekvar = false;
					for (int i = 1; i <= hs; i++) {
						if (hucrebocek [i] == 1) {
							bocekvar = true;
						}
					}
                drmbocek= 20;
                break;
            case 20:
                drmbocek = 100;
                break;
        }
    }
    /// <summary>
    /// Zeroes slots 1 to 8 of jokercevresi. This is needed before jokercevresinibul, because edge
    /// cells fill fewer slots and stale entries would remain.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int i=1; i<9;i++)
        {
            jokercevresi[i] =0;
        }
    }
    /// <summary>
    /// Neighbour table of the 8-wide, 5-row board, with cells numbered row by row from 1. Inner
    /// cells list 8 neighbours, starting from the cell 9 lower and going round; edge cells list 5
    /// and corners 3. Example: cell 10 gives 1, 2, 3, 11, 19, 18, 17, 9. A number outside 1 to 40
    /// leaves the list unchanged.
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
                jokercevresi[5] = 19;
                jokercevresi[6] = 18;
                jokercevresi[7] = 17;
                jokercevresi[8] = 9;
                break;
            case 11:
                jokercevresi[1] = 2;
                jokercevresi[2] = 3;
                jokercevresi[3] = 4;
                jokercevresi[4] = 12;
                jokercevresi[5] = 20;
                jokercevresi[6] = 19;
                jokercevresi[7] = 18;
                jokercevresi[8] = 10;
                break;
            case 12:
                jokercevresi[1] = 3;
                jokercevresi[2] = 4;
                jokercevresi[3] = 5;
                jokercevresi[4] = 13;
                jokercevresi[5] = 21;
                jokercevresi[6] = 20;
                jokercevresi[7] = 19;
                jokercevresi[8] = 11;
                break;
            case 13:
                jokercevresi[1] = 4;
                jokercevresi[2] = 5;
                jokercevresi[3] = 6;
                jokercevresi[4] = 14;
                jokercevresi[5] = 22;
                jokercevresi[6] = 21;
                jokercevresi[7] = 20;
                jokercevresi[8] = 12;
                break;
            case 14:
                jokercevresi[1] = 5;
                jokercevresi[2] = 6;
                jokercevresi[3] = 7;
                jokercevresi[4] = 15;
                jokercevresi[5] = 23;
                jokercevresi[6] = 22;
                jokercevresi[7] = 21;
                jokercevresi[8] = 13;
                break;
            case 15:
                jokercevresi[1] = 6;
                jokercevresi[2] = 7;
                jokercevresi[3] = 8;
                jokercevresi[4] = 16;
                jokercevresi[5] = 24;
                jokercevresi[6] = 23;
                jokercevresi[7] = 22;
                jokercevresi[8] = 14;
                break;
            case 16:
                jokercevresi[1] = 7;
                jokercevresi[2] = 8;
                jokercevresi[3] = 24;
                jokercevresi[4] = 23;
                jokercevresi[5] = 15;
                break;

            case 17:
                jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 18;
                jokercevresi[4] = 26;
                jokercevresi[5] = 25;
                break;
            case 18:
                jokercevresi[1] = 9;
                jokercevresi[2] = 10;
                jokercevresi[3] = 11;
                jokercevresi[4] = 19;
                jokercevresi[5] = 27;
                jokercevresi[6] = 26;
                jokercevresi[7] = 25;
                jokercevresi[8] = 17;
                break;
            case 19:
                jokercevresi[1] = 10;
                jokercevresi[2] = 11;
                jokercevresi[3] = 12;
                jokercevresi[4] = 20;
                jokercevresi[5] = 28;
                jokercevresi[6] = 27;
                jokercevresi[7] = 26;
                jokercevresi[8] = 18;
                break;
            case 20:
                jokercevresi[1] = 11;
                jokercevresi[2] = 12;
                jokercevresi[3] = 13;
                jokercevresi[4] = 21;
                jokercevresi[5] = 29;
                jokercevresi[6] = 28;
                jokercevresi[7] = 27;
                jokercevresi[8] = 19;
                break;
            case 21:
                jokercevresi[1] = 12;
                jokercevresi[2] = 13;
                jokercevresi[3] = 14;
                jokercevresi[4] = 22;
                jokercevresi[5] = 30;
                jokercevresi[6] = 29;
                jokercevresi[7] = 28;
                jokercevresi[8] = 20;
                break;
            case 22:
                jokercevresi[1] = 13;
                jokercevresi[2] = 14;
                jokercevresi[3] = 15;
                jokercevresi[4] = 23;
                jokercevresi[5] = 31;
                jokercevresi[6] = 30;
                jokercevresi[7] = 29;
                jokercevresi[8] = 21;
                break;
            case 23:
                jokercevresi[1] = 14;
                jokercevresi[2] = 15;
                jokercevresi[3] = 16;
                jokercevresi[4] = 24;
                jokercevresi[5] = 32;
                jokercevresi[6] = 31;
                jokercevresi[7] = 30;
                jokercevresi[8] = 22;
                break;
            case 24:
                jokercevresi[1] = 15;
                jokercevresi[2] = 16;
                jokercevresi[3] = 32;
                jokercevresi[4] = 31;
                jokercevresi[5] = 23;
                break;

            case 25:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 26;
                jokercevresi[4] = 34;
                jokercevresi[5] = 33;
                break;
            case 26:
                jokercevresi[1] = 17;
                jokercevresi[2] = 18;
                jokercevresi[3] = 19;
                jokercevresi[4] = 27;
                jokercevresi[5] = 35;
                jokercevresi[6] = 34;
                jokercevresi[7] = 33;
                jokercevresi[8] = 25;
                break;
            case 27:
                jokercevresi[1] = 18;
                jokercevresi[2] = 19;
                jokercevresi[3] = 20;
                jokercevresi[4] = 28;
                jokercevresi[5] = 36;
                jokercevresi[6] = 35;
                jokercevresi[7] = 34;
                jokercevresi[8] = 26;
                break;
            case 28:
                jokercevresi[1] = 19;
                jokercevresi[2] = 20;
                jokercevresi[3] = 21;
                jokercevresi[4] = 29;
                jokercevresi[5] = 37;
                jokercevresi[6] = 36;
                jokercevresi[7] = 35;
                jokercevresi[8] = 27;
                break;
            case 29:
                jokercevresi[1] = 20;
                jokercevresi[2] = 21;
                jokercevresi[3] = 22;
                jokercevresi[4] = 30;
                jokercevresi[5] = 38;
                jokercevresi[6] = 37;
                jokercevresi[7] = 36;
                jokercevresi[8] = 28;
                break;
            case 30:
                jokercevresi[1] = 21;
                jokercevresi[2] = 22;
                jokercevresi[3] = 23;
                jokercevresi[4] = 31;
                jokercevresi[5] = 39;
                jokercevresi[6] = 38;
                jokercevresi[7] = 37;
                jokercevresi[8] = 29;
                break;
            case 31:
                jokercevresi[1] = 22;
                jokercevresi[2] = 23;
                jokercevresi[3] = 24;
                jokercevresi[4] = 32;
                jokercevresi[5] = 40;
                jokercevresi[6] = 39;
                jokercevresi[7] = 38;
                jokercevresi[8] = 30;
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
		/// Same table as jokercevresinibul, written into jokercevresi2a so jokercevresi can keep
		/// the joker's ring while the neighbours of completed flowers are checked.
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
				jokercevresi2a[5] = 19;
				jokercevresi2a[6] = 18;
				jokercevresi2a[7] = 17;
				jokercevresi2a[8] = 9;
				break;
			case 11:
				jokercevresi2a[1] = 2;
				jokercevresi2a[2] = 3;
				jokercevresi2a[3] = 4;
				jokercevresi2a[4] = 12;
				jokercevresi2a[5] = 20;
				jokercevresi2a[6] = 19;
				jokercevresi2a[7] = 18;
				jokercevresi2a[8] = 10;
				break;
			case 12:
				jokercevresi2a[1] = 3;
				jokercevresi2a[2] = 4;
				jokercevresi2a[3] = 5;
				jokercevresi2a[4] = 13;
				jokercevresi2a[5] = 21;
				jokercevresi2a[6] = 20;
				jokercevresi2a[7] = 19;
				jokercevresi2a[8] = 11;
				break;
			case 13:
				jokercevresi2a[1] = 4;
				jokercevresi2a[2] = 5;
				jokercevresi2a[3] = 6;
				jokercevresi2a[4] = 14;
				jokercevresi2a[5] = 22;
				jokercevresi2a[6] = 21;
				jokercevresi2a[7] = 20;
				jokercevresi2a[8] = 12;
				break;
			case 14:
				jokercevresi2a[1] = 5;
				jokercevresi2a[2] = 6;
				jokercevresi2a[3] = 7;
				jokercevresi2a[4] = 15;
				jokercevresi2a[5] = 23;
				jokercevresi2a[6] = 22;
				jokercevresi2a[7] = 21;
				jokercevresi2a[8] = 13;
				break;
			case 15:
				jokercevresi2a[1] = 6;
				jokercevresi2a[2] = 7;
				jokercevresi2a[3] = 8;
				jokercevresi2a[4] = 16;
				jokercevresi2a[5] = 24;
				jokercevresi2a[6] = 23;
				jokercevresi2a[7] = 22;
				jokercevresi2a[8] = 14;
				break;
			case 16:
				jokercevresi2a[1] = 7;
				jokercevresi2a[2] = 8;
				jokercevresi2a[3] = 24;
				jokercevresi2a[4] = 23;
				jokercevresi2a[5] = 15;
				break;

			case 17:
				jokercevresi2a[1] = 9;
				jokercevresi2a[2] = 10;
				jokercevresi2a[3] = 18;
				jokercevresi2a[4] = 26;
				jokercevresi2a[5] = 25;
				break;
			case 18:
				jokercevresi2a[1] = 9;
				jokercevresi2a[2] = 10;
				jokercevresi2a[3] = 11;
				jokercevresi2a[4] = 19;
				jokercevresi2a[5] = 27;
				jokercevresi2a[6] = 26;
				jokercevresi2a[7] = 25;
				jokercevresi2a[8] = 17;
				break;
			case 19:
				jokercevresi2a[1] = 10;
				jokercevresi2a[2] = 11;
				jokercevresi2a[3] = 12;
				jokercevresi2a[4] = 20;
				jokercevresi2a[5] = 28;
				jokercevresi2a[6] = 27;
				jokercevresi2a[7] = 26;
				jokercevresi2a[8] = 18;
				break;
			case 20:
				jokercevresi2a[1] = 11;
				jokercevresi2a[2] = 12;
				jokercevresi2a[3] = 13;
				jokercevresi2a[4] = 21;
				jokercevresi2a[5] = 29;
				jokercevresi2a[6] = 28;
				jokercevresi2a[7] = 27;
				jokercevresi2a[8] = 19;
				break;
			case 21:
				jokercevresi2a[1] = 12;
				jokercevresi2a[2] = 13;
				jokercevresi2a[3] = 14;
				jokercevresi2a[4] = 22;
				jokercevresi2a[5] = 30;
				jokercevresi2a[6] = 29;
				jokercevresi2a[7] = 28;
				jokercevresi2a[8] = 20;
				break;
			case 22:
				jokercevresi2a[1] = 13;
				jokercevresi2a[2] = 14;
				jokercevresi2a[3] = 15;
				jokercevresi2a[4] = 23;
				jokercevresi2a[5] = 31;
				jokercevresi2a[6] = 30;
				jokercevresi2a[7] = 29;
				jokercevresi2a[8] = 21;
				break;
			case 23:
				jokercevresi2a[1] = 14;
				jokercevresi2a[2] = 15;
				jokercevresi2a[3] = 16;
				jokercevresi2a[4] = 24;
				jokercevresi2a[5] = 32;
				jokercevresi2a[6] = 31;
				jokercevresi2a[7] = 30;
				jokercevresi2a[8] = 22;
				break;
			case 24:
				jokercevresi2a[1] = 15;
				jokercevresi2a[2] = 16;
				jokercevresi2a[3] = 32;
				jokercevresi2a[4] = 31;
				jokercevresi2a[5] = 23;
				break;

			case 25:
				jokercevresi2a[1] = 17;
				jokercevresi2a[2] = 18;
				jokercevresi2a[3] = 26;
				jokercevresi2a[4] = 34;
				jokercevresi2a[5] = 33;
				break;
			case 26:
				jokercevresi2a[1] = 17;
				jokercevresi2a[2] = 18;
				jokercevresi2a[3] = 19;
				jokercevresi2a[4] = 27;
				jokercevresi2a[5] = 35;
				jokercevresi2a[6] = 34;
				jokercevresi2a[7] = 33;
				jokercevresi2a[8] = 25;
				break;
			case 27:
				jokercevresi2a[1] = 18;
				jokercevresi2a[2] = 19;
				jokercevresi2a[3] = 20;
				jokercevresi2a[4] = 28;
				jokercevresi2a[5] = 36;
				jokercevresi2a[6] = 35;
				jokercevresi2a[7] = 34;
				jokercevresi2a[8] = 26;
				break;
			case 28:
				jokercevresi2a[1] = 19;
				jokercevresi2a[2] = 20;
				jokercevresi2a[3] = 21;
				jokercevresi2a[4] = 29;
				jokercevresi2a[5] = 37;
				jokercevresi2a[6] = 36;
				jokercevresi2a[7] = 35;
				jokercevresi2a[8] = 27;
				break;
			case 29:
				jokercevresi2a[1] = 20;
				jokercevresi2a[2] = 21;
				jokercevresi2a[3] = 22;
				jokercevresi2a[4] = 30;
				jokercevresi2a[5] = 38;
				jokercevresi2a[6] = 37;
				jokercevresi2a[7] = 36;
				jokercevresi2a[8] = 28;
				break;
			case 30:
				jokercevresi2a[1] = 21;
				jokercevresi2a[2] = 22;
				jokercevresi2a[3] = 23;
				jokercevresi2a[4] = 31;
				jokercevresi2a[5] = 39;
				jokercevresi2a[6] = 38;
				jokercevresi2a[7] = 37;
				jokercevresi2a[8] = 29;
				break;
			case 31:
				jokercevresi2a[1] = 22;
				jokercevresi2a[2] = 23;
				jokercevresi2a[3] = 24;
				jokercevresi2a[4] = 32;
				jokercevresi2a[5] = 40;
				jokercevresi2a[6] = 39;
				jokercevresi2a[7] = 38;
				jokercevresi2a[8] = 30;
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
    /// True when hc2 holds a completed code, 31 to 49.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool sc = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            sc = true;
        }
        return sc;
    }
    /// <summary>
    /// Merge: parks hc1's object, empties hc1, adds 10 to hc2 and picks the material for the new
    /// level. Example: 2 becomes 12 and takes mat[8], and 22 becomes 32 and takes mat[20]. Codes of
    /// 40 and above keep their material.
    /// </summary>
    void cicegibirlestir()
    {
        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
		hucrekod [hc1] = 0;
		hucrekod [hc2] += 10;
        if (hucrekod[hc2] <20)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 6];
        }else if (hucrekod[hc2]<30)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 12];
        }
        else if(hucrekod[hc2] < 40)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2] % 10 + 18];

        }
    }
    /// <summary>
    /// Sorts the move: 2 when both cells are jokers, 1 when one is a joker or the codes are equal,
    /// otherwise 0. When the joker is the target, hc2 takes hc1's code and the two object numbers
    /// swap, so the merge that follows hides the joker's object and upgrades the moved flower in
    /// hc2. Example: colour 3 moved onto a joker leaves code 3 in hc2, which becomes 13 after
    /// cicegibirlestir.
    /// </summary>
    int hamleyikontrolet()
    {
        int sa = 0;
             if (hucrekod[hc1]==100 && hucrekod[hc2]==100)
        {
            sa = 2;
        }
            else if (hucrekod[hc1]==100 || hucrekod[hc2]==100)
            {
				if (hucrekod [hc2] == 100) {
					hucrekod [hc2] = hucrekod [hc1];
					int hucrecicekisimlerit = hucrecicekisimleri [hc1];
					hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
					hucrecicekisimleri [hc2] = hucrecicekisimlerit;

				}
                sa = 1;
            }
        else if(hucrekod[hc1]==hucrekod[hc2])
        {
            sa = 1;
        }
        return sa;
    }
    /// <summary>
    /// Checks each completed flower in jokercevresitamamlanancicek against the hedef2 targets and
    /// marks the pending ones whose colour matches as 2; returns whether any matched.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool se = false;
        for (int ii = 1; ii < 9; ii++)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (jokercevresitamamlanancicek[ii] == hedef2[i])
                {
                    if (hucrekod[jokercevresitamamlanancicek[ii]] % 10 == hedef2kontrol1[i])
                    {
                        if (hedef2kontrol[i] == 0)
                        {
                            hedef2kontrol[i] = 2;
                            se = true;
                        }
                    }
                }
            }
        }
        return se;
    }
    /// <summary>
    /// Collects the neighbours with codes 31 to 49 and records how many there are, then looks up
    /// each one's marker by its colour digit.
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool sa = false;
        int makale = 1;
        for (int i=1;i<9;i++)
        {
            jokercevresitamamlanancicek[i] = 0;
        }
        for (int i=1;i<= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                sa = true;
                jokercevresitamamlanancicek[makale] = jokercevresi[i];
                // tamamlananciceksayisi ends as the number of completed neighbours found.
                tamamlananciceksayisi = makale;
                makale++;
            }
        }
        if (sa)
        {
            for (int i =1; i<=tamamlananciceksayisi;i++)
            {
                // The colour digit picks the marker; for example, code 33 flies to dizitcy[3].
                dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
            }
        }
        return sa;
    }
    /// <summary>
    /// Empties the completed neighbours without counting them; used when flights are off.
    /// </summary>
    void jokercevresinihucrekodsifirla()
    {
        for (int i =1; i<=jokerchs;i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                hucrekod[jokercevresi[i]] = 0;
            }
        }
        }
    /// <summary>
    /// Counts the completed neighbours into hedeftcs by colour, or all into slot 1 when
    /// hedefyeriaynimi is set. It then clears their cells and plays the matching marker effects.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
            bool hedefsayi1 = false; 
            bool hedefsayi2 = false;
            bool hedefsayi3 = false;
            bool hedefsayi4 = false;
        for (int i =1; i<= jokerchs;i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                    if (hedefyeriaynimi)
                    {
                        hedefsayi1 = true;
                        hedeftcs[1]++;
                    }
                    else
                    {
                        hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
						if (hucrekod [jokercevresi [i]] % 10 == 1) {
							hedefsayi1 = true;
						}
						if (hucrekod [jokercevresi [i]] % 10 == 2) {
							hedefsayi2 = true;
						}
						if (hucrekod [jokercevresi [i]] % 10 == 3) {
							hedefsayi3 = true;
						}
						if (hucrekod [jokercevresi [i]] % 10 == 4) {
							hedefsayi4 = true;
						}
                    }
                
                hucrekod[jokercevresi[i]] = 0;

            }
        }
			efekpuantablosunda (hedefsayi1, hedefsayi2, hedefsayi3, hedefsayi4);
    }
	/// <summary>
	/// Moves three particle systems to markers 1 to 3 and plays the flagged ones. It then refreshes
	/// the two score texts as target/collected, for example 7/3.
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2, bool efek3,bool efek4)
	{
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];
		if (efek1) {
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek2) {
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek3) {
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();

	}
    /// <summary>
    /// Compacts the joker queue toward slot 1, counts the filled slots 1 to 14, and appends the
    /// neighbours of the ring's centre that hold a joker. It returns true only when such a
    /// neighbour exists; entries already in the queue do not affect the result.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool sa = false;
        int sayakale = 0;
        for (int i=1; i<=15; i++)
        {
            if (jokercevjoker[i]>0)
            {
                sayakale++;
                jokercevjoker[sayakale] = jokercevjoker[i];

            }
        }
        sayakale = 0;
        for (int i=1; i<15;i++)
        {
            if (jokercevjoker[i]>0)
            {
                sayakale++;
            }
        }
        for (int i=1; i<9;i++)
        {
            if (hucrekod[jokercevresi[i]] == 100)
            {
                sayakale++;
                jokercevjoker[sayakale] = jokercevresi[i];
                sa = true;
            }
        }
        return sa;

    }
    /// <summary>
    /// Each frame moves the flowers a fraction hiz of the remaining way to their markers while
    /// shrinking them at 7 per second. hiz grows by 7 per second, so after about a seventh of a
    /// second it reaches 1, Lerp returns the marker position, and drm advances when the first
    /// flower arrives.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
        for (int i=1;i<= tamamlananciceksayisi;i++)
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
            if(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
            {
                drm++;
            }
        }
    }
		/// <summary>
		/// The i-th completed flower moves i units along -z, giving each a different depth; scale
		/// and hiz restart for the grow step.
		/// </summary>
		void jokercevresindekicicekleriyerinegoturayar()
    {
			for (int i = 1; i <= tamamlananciceksayisi; i++) {
		GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.Translate (0, 0, -i);
			}
			buyukluk = cicekbuyuklugu;
        hiz = 0;
    }
    /// <summary>
    /// Grows the completed flowers at 11 per second; the caller stops the step above 6.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk +=Time.deltaTime* 11;
        for (int i =1; i<= tamamlananciceksayisi;i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
        }
    }
    /// <summary>
    /// Shrinks the completed flowers at 9 per second and parks them once the scale reaches 0.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -=Time.deltaTime* 9;
        for (int i=1; i<=tamamlananciceksayisi;i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <=0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000,1000,1000);
            }
        }
    }
    /// <summary>
    /// Slides the effect objects from cell s1 to each neighbour over one second. When the first
    /// arrives, all of them are parked and drm advances.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int i = 1; i <= jokerchs; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]],hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int i=1; i<=jokerchs; i++)
            {
                GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000,1000,1000);
            }
            drm++;
        }
    }
    /// <summary>
    /// Prepares an explosion at s1: fills jokercevresi and jokerchs and stacks one effect per
    /// neighbour on s1. It then hides the joker objects (those of hc1 and hc2 when s2 is true, else
    /// only s1's) and plays the burst particle at s1.
    /// </summary>
    void ikijokerbirlesti(int s1, bool s2)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int i = 1; i < 9; i++) {
			if (jokercevresi [i] > 0) {
				jokerchs++;
			}

		}
		for (int i = 1; i <= jokerchs; i++) {
			GameObject.Find ("jokerefek" + i.ToString ()).transform.position = dizihucrenokta [s1];
		}
		// Effects beyond the neighbour count are parked; for example, a corner cell has 3
		// neighbours and parks effects 4 to 8.
		for (int i = jokerchs+1; i <= 8; i++) {
			GameObject.Find ("jokerefek" + i.ToString ()).transform.position = new Vector3 (1000,1000,1000);
		}
		if (s2) {
			GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3(1000,1000,1000);
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3(1000,1000,1000);
		} else {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).transform.position = new Vector3(1000,1000,1000);
		}
        GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
        GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
    }
    /// <summary>
    /// Upgrades each neighbour that holds a flower (1 to 49); empty cells, jokers and codes of 50
    /// or more stay as they are.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int i =1; i<=jokerchs;i++)
        {
            if (jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0)
            {
                ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
            }
        }
    }
    /// <summary>
    /// Adds 10 to one cell and updates its material as in cicegibirlestir. Example: 31 becomes 41,
    /// which still counts as completed but keeps its material.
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
    /// Spawns one flower. The section limits the cells: bolum 0 uses all 40, 1 cells 23 to 40, 2
    /// cells 17 to 22 and 3 cells 1 to 16; with bugs present, bug cells are left out. One free cell
    /// is chosen at random and gets a colour from 1 to renksayisi; on a coin flip it advances
    /// jokersirasi and becomes a joker at every fourth advance.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int si = 0;
					int after = 0;
					int before = 0;
					if (bolum == 0) {
						after = 1;
						before = hs;
					} else if (bolum == 1) {
						after = 23;
						before = hs;
					} else if (bolum == 2) {
						after = 17;
						before = 22;
					} else if (bolum == 3) {
						after = 1;
						before = 16;
					}
					for (int i = 0; i <= hs; i++) {
						boshucrelerisec [i] = 0;
					}
        for (int i = after;i <=  before; i++)
        {
					if (!bocekvar) {
						if (hucrekod [i] == 0) {
							si++;
							boshucrelerisec[si] = i;
						}
					} else {
						if (hucrekod [i] == 0) {
							if (hucrebocek [i] == 0) {
								si++;
								boshucrelerisec[si] = i;
							}
						}
					}
			}


        // Needs more than one candidate; with exactly one free cell, nothing spawns.
        if (si>1)
        {
					si = UnityEngine.Random.Range(1,si+1);
			si = boshucrelerisec [si];
			hucrekod [si] = UnityEngine.Random.Range(1, renksayisi + 1);
			// Random.Range(1, 3) returns 1 or 2.
			switch (UnityEngine.Random.Range(1,3))
			{
			case 1:
				break;
			case 2:
				jokersirasi++;
				// jokersirasi advances only on a 2, so a joker appears at the 4th, 8th and later
				// advances, about one spawn in eight.
				if (jokersirasi % 4 == 0) {
					hucrekod [si] = 100;
				}
					break;
				}
			
				if (hucrekod[si] == 100) {
					GameObject.Find("c" + hucrecicekisimleri[si]).GetComponent<Renderer>().material = mat[0];
				} else {
						GameObject.Find("c" + hucrecicekisimleri[si]).GetComponent<Renderer>().material = mat[hucrekod[si]];
					}
					GameObject.Find("c" + hucrecicekisimleri[si]).transform.localScale = new Vector3 (cicekbuyuklugu,cicekbuyuklugu,1);
			// Particle colour by code; the joker code 100 matches no case.
			switch (hucrekod[si])
			{
			case 1:
				GameObject.Find ("c" + hucrecicekisimleri [si].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255,0,0,0.6f);
				break;
			case 2:
				GameObject.Find ("c" + hucrecicekisimleri [si].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255,255,0,0.6f);
				break;
			case 3:
				GameObject.Find ("c" + hucrecicekisimleri [si].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0,255,0,0.6f);
				break;
			case 4:
				GameObject.Find ("c" + hucrecicekisimleri [si].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0,255,255,0.6f);
				break;
			case 5:
				GameObject.Find ("c" + hucrecicekisimleri [si].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0,0,255,0.6f);
				break;
			case 6:
				GameObject.Find ("c" + hucrecicekisimleri [si].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255,0,255,0.6f);
				break;
			}
            // Shows the object and places it on the chosen cell.
            GameObject.Find("c" + hucrecicekisimleri[si].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[si].ToString()).transform.position = dizihucrenokta[si];

        }

    }
    /// <summary>
    /// Moves the flower into the empty cell hc2: hc2 takes hc1's code and object number, and hc1
    /// becomes empty while keeping hc2's old object number, so the object mapping stays a swap.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int sio = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = sio;
    }
    /// <summary>
    /// Slides the moving object from hc1 to hc2, with hiz growing by 11 per second (about 0.09
    /// seconds), then advances drm.
    /// </summary>
    void cicegih1denh2hareketettir()
    {
        hiz += Time.deltaTime*11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
        {
            drm++;
        }
    }
    /// <summary>
    /// Reverse slide from hc2 back to hc1 at the same speed, then advances drm to 37.
    /// </summary>
    void cicegih2denh1hareketettir()
    {
        hiz += Time.deltaTime*11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
        {
            drm++;
        }
    }
    /// <summary>
    /// Sets the particle start colour from the colour digit and plays it only for codes below 20,
    /// that is, base and once-merged flowers.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1]%10)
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
    /// Finds hc1 as the cell whose object name matches hareketlicicek; if none matches, hc1 keeps
    /// its last value. It then looks up hc2 in a per-cell direction table that lists only some
    /// moves, and other moves give 0. Example: cell 18 with direction 2 gives 26, while cell 10
    /// allows only direction 2.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int i = 1; i <= hs; i++)
        {
            // Object names are "c" plus the object number, so the cell mapped to that number is
            // the start cell.
            if (hareketlicicek =="c"+hucrecicekisimleri[i].ToString())
            {
                hc1 = i;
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
                        hc2 = 9;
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
                        hc2 = 11;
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
                        hc2 = 14;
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
                        hc2 = 0;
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
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 16;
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
                        hc2 = 1;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 11:
                switch (myonu)
                {
                    case 1:
                        hc2 = 3;
                        break;
                    case 2:
                        hc2 = 0;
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
                        hc2 = 6;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 16:
                switch (myonu)
                {
                    case 1:
                        hc2 = 8;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 0;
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
                        hc2 = 18;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 0;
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
                        hc2 = 20;
                        break;
                    case 3:
                        hc2 = 13;
                        break;
                    case 4:
                        hc2 = 0;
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
                        hc2 = 21;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 12;
                        break;
                }
                break;
            case 15:
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 23;
                        break;
                    case 3:
                        hc2 = 0;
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
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 25;
                        break;
                    case 3:
                        hc2 = 18;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 18:
                switch (myonu)
                {
                    case 1:
                        hc2 = 10;
                        break;
                    case 2:
                        hc2 = 26;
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
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 27;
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
                        hc2 = 12;
                        break;
                    case 2:
                        hc2 = 28;
                        break;
                    case 3:
                        hc2 = 21;
                        break;
                    case 4:
                        hc2 = 19;
                        break;
                }
                break;
            case 21:
                switch (myonu)
                {
                    case 1:
                        hc2 = 13;
                        break;
                    case 2:
                        hc2 = 29;
                        break;
                    case 3:
                        hc2 = 22;
                        break;
                    case 4:
                        hc2 = 20;
                        break;
                }
                break;
            case 22:
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 30;
                        break;
                    case 3:
                        hc2 = 23;
                        break;
                    case 4:
                        hc2 = 21;
                        break;
                }
                break;
            case 23:
                switch (myonu)
                {
                    case 1:
                        hc2 = 15;
                        break;
                    case 2:
                        hc2 = 31;
                        break;
                    case 3:
                        hc2 = 24;
                        break;
                    case 4:
                        hc2 = 22;
                        break;
                }
                break;
            case 24:
                switch (myonu)
                {
                    case 1:
                        hc2 = 0;
                        break;
                    case 2:
                        hc2 = 32;
                        break;
                    case 3:
                        hc2 = 0;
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
                        hc2 = 17;
                        break;
                    case 2:
                        hc2 = 33;
                        break;
                    case 3:
                        hc2 = 26;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 26:
                switch (myonu)
                {
                    case 1:
                        hc2 = 18;
                        break;
                    case 2:
                        hc2 = 34;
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
                        hc2 = 19;
                        break;
                    case 2:
                        hc2 = 35;
                        break;
                    case 3:
                        hc2 = 28;
                        break;
                    case 4:
                        hc2 = 26;
                        break;
                }
                break;
            case 28:
                switch (myonu)
                {
                    case 1:
                        hc2 = 20;
                        break;
                    case 2:
                        hc2 = 36;
                        break;
                    case 3:
                        hc2 = 29;
                        break;
                    case 4:
                        hc2 = 27;
                        break;
                }
                break;
            case 29:
                switch (myonu)
                {
                    case 1:
                        hc2 = 21;
                        break;
                    case 2:
                        hc2 = 37;
                        break;
                    case 3:
                        hc2 = 30;
                        break;
                    case 4:
                        hc2 = 28;
                        break;
                }
                break;
            case 30:
                switch (myonu)
                {
                    case 1:
                        hc2 = 22;
                        break;
                    case 2:
                        hc2 = 38;
                        break;
                    case 3:
                        hc2 = 31;
                        break;
                    case 4:
                        hc2 = 29;
                        break;
                }
                break;
            case 31:
                switch (myonu)
                {
                    case 1:
                        hc2 = 23;
                        break;
                    case 2:
                        hc2 = 39;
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
                        hc2 = 24;
                        break;
                    case 2:
                        hc2 = 40;
                        break;
                    case 3:
                        hc2 = 0;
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
                        hc2 = 25;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 34;
                        break;
                    case 4:
                        hc2 = 0;
                        break;
                }
                break;
            case 34:
                switch (myonu)
                {
                    case 1:
                        hc2 = 26;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 35;
                        break;
                    case 4:
                        hc2 = 33;
                        break;
                }
                break;
            case 35:
                switch (myonu)
                {
                    case 1:
                        hc2 = 27;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 36;
                        break;
                    case 4:
                        hc2 = 34;
                        break;
                }
                break;
            case 36:
                switch (myonu)
                {
                    case 1:
                        hc2 = 28;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 37;
                        break;
                    case 4:
                        hc2 = 35;
                        break;
                }
                break;
            case 37:
                switch (myonu)
                {
                    case 1:
                        hc2 = 29;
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
                        hc2 = 30;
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
                        hc2 = 31;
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
                        hc2 = 32;
                        break;
                    case 2:
                        hc2 = 0;
                        break;
                    case 3:
                        hc2 = 0;
                        break;
                    case 4:
                        hc2 = 39;
                        break;
                }
                break;




        }
        // Cleared so that state 6 waits for a new direction.
        myonu = 0;
    }
    /// <summary>
    /// Takes one life from PlayerPrefs. With a life to spend, it stores the new count, resets the
    /// board and HUD, and returns true. Example: with a maximum of 5 and 5 lives, 4 remain and the
    /// timestamp is set; with 0 lives, can becomes -1 and the method returns false with nothing
    /// stored.
    /// </summary>
    bool cansayisinibirAzalt()
    {
			bool y = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can--;
        if (can >= 0)
        {
				
				PlayerPrefs.SetInt ("cansayisi", can);
				// Stamps canzaman when the count has just dropped one below maxcansayisi, so the
				// refill timer starts from this moment.
				if (can == PlayerPrefs.GetInt ("maxcansayisi")-1) {
					
					PlayerPrefs.SetString ("canzaman", DateTime.Now.ToString ());
				}
				
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
			y = false;
        }
		return y;
    }
    /// <summary>
    /// Returns the buttons and the ad component to state 0 and shows the HUD with the current move
    /// count and both goal counters.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
			GameObject.Find ("arti1hamle").GetComponent<level45kodartihamlekazanbutonu> ().drm = 0;
			GameObject.Find ("arti1hamle").GetComponent<level45kodartihamlekazanbutonu> ().drm1 = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level45kodtektaroyna> ().drm = 0;
			GameObject.Find ("Tekraroyna").GetComponent<level45kodtektaroyna> ().drm1 = 0;
			GameObject.Find ("script").GetComponent<level45kodReklam> ().reklam=0;

			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
			GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
			GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
        }
	/// <summary>
	/// Parks the three completion particle systems at the far point; the final Stop calls leave all
	/// three stopped.
	/// </summary>
	void efekleri1000gotur()
	{GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3 (1000,1000,1000);
			GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3 (1000,1000,1000);
			GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3 (1000,1000,1000);
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
		}
        /// <summary>
        /// Resets the level: 37 moves, goals of 7 for colour 1 and 6 for colour 2, counters at 0,
        /// the hedef2 targets and colours, and bug level 1. It then gives each cell a random
        /// colour, puts jokers on ten fixed cells, adds bugs when bocekvar is set, applies the
        /// materials, and places the c objects on filled cells, with each object number reset to
        /// its cell number.
        /// </summary>
        void ciceklerinilkhali()
    {
				hamlesayisi = 37;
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
				// In hedef2 mode, places the markers and ground tiles on their target cells.
				if (hangihedef == 2) {

					for (int i = 1; i <= hedef2sayi; i++) {
						GameObject.Find ("hedef2cicek" + i.ToString ()).transform.localScale = new Vector3 (0.8f,0.8f,1);
						GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.localScale = new Vector3 (0.8f,0.8f,1);
						GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position = dizihucrenokta [hedef2 [i]];
						GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.position = dizihucrenokta [hedef2 [i]];
						GameObject.Find ("hedef2cicek" + i.ToString ()).transform.Translate (0, 0,-1);
						GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.Translate (0, 0,0.5f);
					}
				}

				jokersirasi = 0;
				bocekseviye = 1;
				bocekseviyeRengi();
        // All flower objects return to normal scale before the board is rebuilt.
        for (int i=1; i<=hs; i++)
        {
            GameObject.Find("c" + i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        for (int i=1; i<= hs;i++)
        {
            GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[i] = 0;
            hucrecicekisimleri[i] = i;
            hucrebocek[i] = 0;

        }
        // Index 0 stands for "no cell" in the neighbour lists, so its code is kept at 0 and reads
        // as empty.
        hucrekod[0] = 0;
        for (int i = 1; i <= hs; i++)
        {
            // Random.Range with int bounds excludes the top, so with renksayisi 2 each cell gets 1
            // or 2.
            hucrekod[i] = UnityEngine.Random.Range(1,renksayisi+1);
        }
				// Fixed joker cells.
				hucrekod[10] = 100;
				hucrekod[11] = 100;
				hucrekod[14] = 100;
				hucrekod[15] = 100;
				hucrekod[1] = 100;
				hucrekod[8] = 100;
				hucrekod[28] = 100;
				hucrekod[30] = 100;
				hucrekod[35] = 100;
				hucrekod[37] = 100;
	
        // When bocekvar is set, bugs go on cells 6, 13, 18, 25, 30 and 37. Those cells are emptied
        // and their bugs numbered 1 to 6 in cell order.
        if (bocekvar)
        {
            for (int i=1; i<= hs;i++)
            {
                hucrebocekisimleri[i] = 0;

            }
            hucrebocek[6] = 1;
            hucrebocek[13] = 1;
            hucrebocek[18] = 1;
            hucrebocek[25] = 1;
            hucrebocek[30] = 1; 
            hucrebocek[37] = 1;
            int a = 0;
            for (int i=1; i<= hs; i++)
            {
                if (hucrebocek[i]==1)
                {
                    hucrekod[i] = 0;
                    a++;
                    hucrebocekisimleri[i] = a;
                }
            }
        }
        // Material by code: 100 joker, above 20 two merges, above 10 one merge, otherwise the base
        // colour.
        for (int i = 1; i <= hs; i++)
        {
						if (hucrekod[i] == 100) {
							GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat[0];
						} else if (hucrekod [i] > 20) {
							GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i] % 10 + 12];
						} else if (hucrekod [i] > 10) {
							GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i] % 10 + 6];
						} else {
							GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i]];

						}
							
					
						
        }        for (int i = 1; i <= hs; i++)
        {
            // Only cells with a code above 0, other than 9, are shown and moved onto the board;
            // the rest stay parked.
            if (hucrekod[i] > 0 && hucrekod[i] != 9)
            {
                GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;

                GameObject.Find("c" + i.ToString()).transform.position = dizihucrenokta[i];
            }
        }
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        // Places the bocek objects 1, 2 and onward on the bug cells in cell order, the same
        // numbering hucrebocekisimleri received above.
        int bk = 1;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + bk.ToString()).transform.position = dizihucrenokta[i];
                bk++;
            }
        }
				// Start points of the hedef2 marker flights: each target cell's position, 10 units
				// further along -z.
				for (int i = 1; i <= hedef2sayi; i++) {
					gecicibaslangicnokta [i] = dizihucrenokta [hedef2 [i]];
					gecicibaslangicnokta [i].z -= 10;
				}
				efekleri1000gotur ();
    }
   }
