/*
 * Runs one 48-cell board as a state machine driven by frames. Awake caches scene objects, cell
 * positions and materials. Update then steps the public drm value through several stages: waiting
 * for input, sliding a piece between two cells, merging, removing pieces, spawning and end-of-turn
 * checks. In the same frame, the counters drmbocek1, drmbocek2 and drmh2 drive animations that run
 * alongside. Cell state lives in parallel 1-based arrays indexed by cell number, and most helpers
 * share the fields hc1, hc2, hiz, buyukluk and jokercevresi, so they must run in the order the
 * states call them. Input arrives through the public fields hamlezamani, myonu and hareketlicicek,
 * while a count stored under the PlayerPrefs key cansayisi is spent at each start, refilled over
 * time, and counted down on a waiting screen while it is empty.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Most fields are plain state shared between Update and the helpers. Nearly every array is used
/// from index 1, and index 0 is left as an empty sentinel. Neighbour slots that are not in use hold
/// 0, and a lookup through such a slot reads cell 0. hucrekod[0] is set to 0 in ciceklerinilkhali,
/// and no shown code sets hucrebocek[0], so cell 0 always reads as empty.
/// </summary>
public class level35kodgame:MonoBehaviour
{
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi just before it jumps to the panel view.
    /// State 60 moves the camera back to this point when play resumes, so it must be written before
    /// drm can reach 60.
    /// </summary>
    private Vector3 kameranokta;
    /// <summary>
    /// True while at least one cell has hucrebocek equal to 1. It is recomputed by a full scan of
    /// cells 1..48 at the end of every removal animation. State 41 reads it to decide whether the
    /// turn at 400 runs before a new piece is spawned. boshucreyeyenicicekata reads it to skip
    /// cells that hold a 'bocek' object.
    /// </summary>
    private bool bocekvar;
    /// <summary>
    /// Sub-state run inside tamamlanancicekyerinegit alongside drm1. It reaches 100 when its part
    /// of the animation is over, and drm1 step 8 waits for exactly that value before it returns
    /// control to drm 19.
    /// </summary>
    private int drmbocek;
    /// <summary>
    /// Sub-state that shrinks and removes the 'bocek' objects standing in the current jokercevresi.
    /// Update runs it after the main switch every frame, and states 3040, 3230, 3250, 315 and 330
    /// poll it until it is back at 0.
    /// </summary>
    private int drmbocek1;
    /// <summary>
    /// Sub-state that flies 'bocektopgonder' objects from the cells listed in
    /// jokercevresitamamlanancicek to the neighbouring hucrebocek cells, then removes the 'bocek'
    /// objects there. 0 means idle, and states 315 and 330 wait for 0.
    /// </summary>
    private int drmbocek2;
    /// <summary>
    /// Scale used only by the drmh2 animation. It grows from 1 past 5, then shrinks below 0.
    /// </summary>
    private float h2buyukluk;
    /// <summary>
    /// Lerp parameter used only by the drmh2 flight to the dizitcy slots.
    /// </summary>
    private float h2hiz;
    /// <summary>
    /// Scale or lerp value for the drmbocek and drmbocek1 animations. drmbocek2 keeps its own value
    /// in hizbocek2, so both can run in the same frame without overwriting each other.
    /// </summary>
    private float hizbocek;
    private float hizbocek2;
    /// <summary>
    /// Selects which part of the board is in play. It sets the spawn range in
    /// boshucreyeyenicicekata and the branch taken in state 19. ciceklerinilkhali sets it to 0,
    /// state 500 raises it to 2, and state 502 raises it to 3.
    /// </summary>
    private int bolum;
    /// <summary>
    /// Counts the spawns for which Random.Range(1, 3) returned 2. Every spawn that brings this
    /// count to a multiple of 4 gets code 100 instead of a base code. ciceklerinilkhali resets it
    /// to 0.
    /// </summary>
    private int jokersirasi;
    /// <summary>
    /// Number of filled entries in jokercevresitamamlanancicek, counted from slot 1. The grow, move
    /// and shrink helpers loop up to this value.
    /// </summary>
    private int tamamlananciceksayisi;
    /// <summary>
    /// Number of non-zero entries among slots 1..8 of jokercevresi after the last neighbour lookup.
    /// The neighbour tables fill slots from 1 without gaps, so loops that run from 1 to jokerchs
    /// see only real cells.
    /// </summary>
    private int jokerchs;
    /// <summary>
    /// Main state of Update, and public. Value 0 has no case, so the main switch does nothing until
    /// drm is given another value. State 26 sets it back to 0, and state 52 has no case either, so
    /// the machine also rests there.
    /// </summary>
    public int drm;
    /// <summary>
    /// When true, every removed cell is counted in hedeftcs[1] and flies to dizitcy[1], whatever
    /// its code % 10. ciceklerinilkhali sets it to false.
    /// </summary>
    private bool hedefyeriaynimi;
    /// <summary>
    /// Step counter for the first sub-machine inside tamamlanancicekyerinegit. State 16 sets it to
    /// 1 before state 18 starts calling that method.
    /// </summary>
    private int drm1;
    /// <summary>
    /// Public sub-state of the hedef2 animation in the fourth switch of Update. While it is
    /// non-zero, states 19, 309 and 330 hold back the turn.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// Remaining turns. State 43 decrements it, and so does hedeftamamlandimikontrolet when the
    /// goal is met. When it reaches 0 or less, state 43 sends drm to 50 to open the panel.
    /// </summary>
    private int hamlesayisi;
    /// <summary>
    /// Public flag. State 5 raises it and state 6 lowers it as soon as myonu becomes non-zero. It
    /// marks the frames in which a direction can be given.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Public direction, written from outside this class. 1 steps to cell - 8, 2 to cell + 8, 3 to
    /// cell + 1 and 4 to cell - 1, as read from the table in hareketlicicekneredennereye. That
    /// method resets it to 0.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Public name of the 'c' object chosen to move. hareketlicicekneredennereye compares it with
    /// "c" + hucrecicekisimleri[a] to find the source cell hc1.
    /// </summary>
    public string hareketlicicek;
    private int can;
    /// <summary>
    /// Shared scale value for the grow and shrink steps. Helpers change it by multiples of
    /// Time.deltaTime, and the states compare it with thresholds such as 4, 6, 0 and -2, so it must
    /// be reset (usually to cicekbuyuklugu) before each sequence.
    /// </summary>
    private float buyukluk;
    /// <summary>
    /// Target slot of the piece handled in tamamlanancicekyerinegit. It is hucrekod % 10 of hc2, or
    /// 1 when hedefyeriaynimi is true. For example, code 32 gives slot 2.
    /// </summary>
    private int tckodu;
    /// <summary>
    /// When 2, the turn also runs the hedef2 checks and waits for drmh2. ciceklerinilkhali sets it
    /// to 1.
    /// </summary>
    private int hangihedef;
    /// <summary>
    /// Index into matbocek, kept within 1..5. State 400 raises it after each pass without removals.
    /// The move path at states 401-408 resets it to 1, so it never passes 5, which is the last
    /// filled slot of matbocek.
    /// </summary>
    private int bocekseviye;
    private Material matx;
    /// <summary>
    /// Number of base codes. A new cell gets Random.Range(1, renksayisi + 1), which is 1 or 2 with
    /// the value set in Awake because the int overload excludes its upper bound.
    /// </summary>
    private int renksayisi;
    /// <summary>
    /// Source cell of the current move, found from hareketlicicek. During the chain at state 320 it
    /// is set to 0.
    /// </summary>
    private int hc1;
    /// <summary>
    /// Destination cell of the current move. 0 means the chosen direction leads to no cell, and
    /// state 7 then reopens input without charging a turn.
    /// </summary>
    private int hc2;
    /// <summary>
    /// Shared lerp parameter for slides and camera pans, reset to 0 before each one. States 404-405
    /// reuse it as a shrinking scale, so a pan and that step must never overlap.
    /// </summary>
    private float hiz;
    /// <summary>
    /// Frame counter for fixed waits such as the 11-frame hold in kamerayihareketettir and the
    /// waits in states 25, 51 and 401.
    /// </summary>
    private int sayac;
    /// <summary>
    /// Second frame counter, used by the waits in states 3090 and 3210, so those do not clash with
    /// sayac.
    /// </summary>
    private int sayac1;
    /// <summary>
    /// True from ciceklerinilkhali until the first call of hamlesifirlandipenceresi. That method
    /// shows the arti1hamle option only while this is true, then clears it.
    /// </summary>
    private bool reklam15saniye;
    private double fark;
    /// <summary>
    /// Seconds left in the countdown of state 202. A negative value ends the wait.
    /// </summary>
    private double fark1;
    /// <summary>
    /// Refill period in seconds, read from the PlayerPrefs key cansure in state 201.
    /// </summary>
    private int sure;
    /// <summary>
    /// Code-100 cell currently taken from the queue jokercevjoker in state 321. States 322 and 323
    /// use it as the centre of the effects.
    /// </summary>
    private int jhucresi;
    /// <summary>
    /// When true, removed cells fly to their dizitcy slot and are counted in hedeftcs. When false,
    /// they only shrink and have their codes cleared. ciceklerinilkhali sets it to true.
    /// </summary>
    private bool hedef1yerinegotur;
    /// <summary>
    /// Count of hucrebocek cells at the previous pass through state 400. When the new count equals
    /// it, no 'bocek' was removed during that turn.
    /// </summary>
    private int boceksayisi;
    /// <summary>
    /// Cell of the 'bocek' chosen to move in state 402.
    /// </summary>
    private int bocekhucre1;
    /// <summary>
    /// Random neighbour of bocekhucre1 that the 'bocek' moves into, and whose piece is removed in
    /// states 404-406.
    /// </summary>
    private int bocekhucre2;
    /// <summary>
    /// World positions of the target slots 1..4, read from the objects htc1..htc4. Slot 0 is
    /// unused.
    /// </summary>
    private Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Camera waypoints. Index 0 is the play view of state 2, indices 1→2→3 form the intro pan, and
    /// 3→4 and 4→5 are the section pans of states 501 and 503.
    /// </summary>
    private Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Required count per target slot. hedeftamamlandimikontrolet compares only slots 1 and 2 with
    /// hedeftcs.
    /// </summary>
    private int[] hedefcs = new int[5];
    /// <summary>
    /// Count reached per target slot. It rises by one for each cell removed with that code % 10.
    /// </summary>
    private int[] hedeftcs = new int[5];
    /// <summary>
    /// Cells of the second goal, listed in entries 1..hedef2sayi.
    /// </summary>
    private int[] hedef2 = new int[9];
    /// <summary>
    /// State of each hedef2 entry: 0 is open, 2 means matched and waiting for the drmh2 animation,
    /// and 1 means done.
    /// </summary>
    private int[] hedef2kontrol = new int[9];
    /// <summary>
    /// Required code % 10 for each hedef2 entry. It is also the dizitcy slot the drmh2 animation
    /// flies to.
    /// </summary>
    private int[] hedef2kontrol1 = new int[9];
    private Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Normal scale of a 'c' object. Grow steps start from it and parked objects are set back to
    /// it, so a reused object appears at the usual size.
    /// </summary>
    private float cicekbuyuklugu = 1.3f;
    /// <summary>
    /// Sub-state of kamerayihareketettir. 1 is the first pan, 2 a short hold, and 3 the second pan.
    /// </summary>
    private int ky = 1;
    /// <summary>
    /// Number of cells. Loops over the board run from 1 to hs.
    /// </summary>
    private int hs = 48;
    private int hedef2sayi = 8;
    /// <summary>
    /// World position of each cell, taken in Awake from where c1..c48 stand in the scene before
    /// they are parked. Every later placement uses these positions, not the objects' own positions.
    /// </summary>
    private Vector3[] dizihucrenokta = new Vector3[49];
    /// <summary>
    /// Index of the 'c' object owned by each cell. It starts as the identity mapping, and the shown
    /// code changes it only by swapping two entries. Each cell therefore always owns exactly one
    /// object, and the object of an empty cell sits parked at 1000.
    /// </summary>
    private int[] hucrecicekisimleri = new int[49];
    /// <summary>
    /// Content of each cell. 0 is empty, 1..renksayisi a base code, each merge adds 10, and 100
    /// marks the cells handled by states 300-350. A value from 31 to 49 sends the cell down the
    /// removal path.
    /// </summary>
    private int[] hucrekod = new int[49];
    /// <summary>
    /// 1 where a cell holds a 'bocek' object, otherwise 0. Moves onto such a cell bounce back, and
    /// spawning skips it while bocekvar is true.
    /// </summary>
    private int[] hucrebocek = new int[49];
    /// <summary>
    /// Number of the 'bocek' object standing in each cell, used to build names like "bocek" + n. 0
    /// means none.
    /// </summary>
    private int[] hucrebocekisimleri = new int[49];
    /// <summary>
    /// Scratch list of candidate cells filled by boshucreyeyenicicekata, counted from slot 1.
    /// </summary>
    private int[] boshucrelerisec = new int[49];
    /// <summary>
    /// Queue of code-100 cells waiting to be set off in the chain at states 320-350. Slots 1..15
    /// are scanned, and 0 marks a free slot.
    /// </summary>
    private int[] jokercevjoker = new int[49];
    /// <summary>
    /// Flight target for each entry of jokercevresitamamlanancicek, set by
    /// jokerincevresindetamamlanancicekvarmi from dizitcy and the entry's code % 10.
    /// </summary>
    private Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Neighbours of the current centre cell in slots 1..8, written by jokercevresinibul. Many
    /// states read it, so any new lookup replaces what the running animation expects.
    /// </summary>
    private int[] jokercevresi = new int[9];
    /// <summary>
    /// Neighbours of the current centre that held a code from 31 to 49, counted from slot 1. Their
    /// number is in tamamlananciceksayisi.
    /// </summary>
    private int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// Materials by index: 0 for code 100, 1..6 for codes 1..6, 7..12 for 11..16, 13..18 for 21..26
    /// and 19..24 for 31..36. These match the offsets +6, +12 and +18 added to code % 10 after each
    /// merge.
    /// </summary>
    private Material[] mat = new Material[25];
    /// <summary>
    /// Materials for the 'bocek' objects by bocekseviye. Slots 1..5 are filled in Awake, and slot 0
    /// stays empty.
    /// </summary>
    private Material[] matbocek = new Material[6];
    /// <summary>
    /// Start points of the drmh2 flight. Each is the position of a hedef2 cell, moved 10 units
    /// toward -z in ciceklerinilkhali.
    /// </summary>
    private Vector3[] gecicibaslangicnokta = new Vector3[10];
    private int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Start cell of each ball flight in drmbocek2. Pairs are filled from index 1 without gaps, and
    /// at most 16 are held.
    /// </summary>
    private int[] bocektopnereden = new int[17];
    /// <summary>
    /// Target 'bocek' cell of each ball flight, paired by index with bocektopnereden.
    /// </summary>
    private int[] bocektopnereye = new int[17];
    /// <summary>
    /// Neighbour list filled by jokercevresinibul1. It lets the search around each removed cell run
    /// without overwriting jokercevresi, which the running chain still reads.
    /// </summary>
    private int[] jokercevresi2a = new int[9];

    // Events

    private void Awake()
    {
        // All three sub-states start idle, so their switches in Update do nothing until a state
        // starts them.
        this.drmbocek = 0;
        this.drmbocek1 = 0;
        this.drmbocek2 = 0;
        this.hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
        this.hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
        this.hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
        this.hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
        this.hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
        this.hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
        // Waypoints are fixed here. kamerayihareketettir and the pan helpers lerp between
        // neighbouring indices, so these values must keep that order.
        this.dizicamera[0] = new Vector3(0.33f, -5.1f, -10f);
        this.dizicamera[1] = new Vector3(0.3f, -11f, -10f);
        this.dizicamera[2] = new Vector3(0.3f, 15f, -10f);
        this.dizicamera[3] = new Vector3(0.3f, -5f, -10f);
        this.dizicamera[4] = new Vector3(0.3f, 2.22f, -10f);
        this.dizicamera[5] = new Vector3(0.3f, 11.5f, -10f);
        this.dizicamera[6] = new Vector3(0.3f, 15f, -10f);
        // Parks the camera away from the board. State 2, state 201 or hamlesifirlandipenceresi
        // moves it later.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
        this.hamlezamani = false;
        this.renksayisi = 2;
        this.hiz = 0f;
        this.sayac = 0;
        this.drmh2 = 0;
        // Unity runs every Awake before any Start, so these Renderer.material reads happen before
        // Start destroys the object named materyaller. The index order follows the mapping
        // described at the field mat.
        this.mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
        this.mat[1] = GameObject.Find("mc1").GetComponent<Renderer>().material;
        this.mat[2] = GameObject.Find("mc5").GetComponent<Renderer>().material;
        this.mat[3] = GameObject.Find("mc21").GetComponent<Renderer>().material;
        this.mat[4] = GameObject.Find("mc9").GetComponent<Renderer>().material;
        this.mat[5] = GameObject.Find("mc17").GetComponent<Renderer>().material;
        this.mat[6] = GameObject.Find("mc13").GetComponent<Renderer>().material;
        this.mat[7] = GameObject.Find("mc2").GetComponent<Renderer>().material;
        this.mat[8] = GameObject.Find("mc6").GetComponent<Renderer>().material;
        this.mat[9] = GameObject.Find("mc22").GetComponent<Renderer>().material;
        this.mat[10] = GameObject.Find("mc10").GetComponent<Renderer>().material;
        this.mat[11] = GameObject.Find("mc18").GetComponent<Renderer>().material;
        this.mat[12] = GameObject.Find("mc14").GetComponent<Renderer>().material;
        this.mat[13] = GameObject.Find("mc3").GetComponent<Renderer>().material;
        this.mat[14] = GameObject.Find("mc7").GetComponent<Renderer>().material;
        this.mat[15] = GameObject.Find("mc23").GetComponent<Renderer>().material;
        this.mat[16] = GameObject.Find("mc11").GetComponent<Renderer>().material;
        this.mat[17] = GameObject.Find("mc19").GetComponent<Renderer>().material;
        this.mat[18] = GameObject.Find("mc15").GetComponent<Renderer>().material;
        this.mat[19] = GameObject.Find("mc4").GetComponent<Renderer>().material;
        this.mat[20] = GameObject.Find("mc8").GetComponent<Renderer>().material;
        this.mat[21] = GameObject.Find("mc24").GetComponent<Renderer>().material;
        this.mat[22] = GameObject.Find("mc12").GetComponent<Renderer>().material;
        this.mat[23] = GameObject.Find("mc20").GetComponent<Renderer>().material;
        this.mat[24] = GameObject.Find("mc16").GetComponent<Renderer>().material;
        // Only slots 1..5 are filled, matching the range that bocekseviye is kept in.
        this.matbocek[1] = GameObject.Find("mbocek1").GetComponent<Renderer>().material;
        this.matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;
        this.matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
        this.matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
        this.matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
        // Reads the target slot positions once here. State 4 and each section pan read them again
        // later.
        this.tamamlananciceklerinyerleri();
        int a = 1;
        // Takes each cell's position from where its object c{a} is placed in the scene, then parks
        // the object at 1000. Nothing on the board shows until ciceklerinilkhali places the
        // objects that have a code.
        while (a <= this.hs)
        {
            this.dizihucrenokta[a] = GameObject.Find("c" + a.ToString()).transform.position;
            GameObject.Find("c" + a.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
            ++a;
        }
        // Hides the score panel and the goal texts until state 2 or oyununoynanmasiniayarla shows
        // them.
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
    /// Copies the positions of htc1..htc4 into dizitcy[1..4]. It runs again in state 4 and after
    /// each section pan, so the flight targets match those objects' current positions.
    /// </summary>
    private void tamamlananciceklerinyerleri()
    {
        this.dizitcy[1] = GameObject.Find("htc1").transform.position;
        this.dizitcy[2] = GameObject.Find("htc2").transform.position;
        this.dizitcy[3] = GameObject.Find("htc3").transform.position;
        this.dizitcy[4] = GameObject.Find("htc4").transform.position;
    }

    private void Start()
    {
        // Removes the object named materyaller once the materials have been taken in Awake.
        Object.Destroy(GameObject.Find("materyaller"));
    }

    /// <summary>
    /// Intro camera move used only from state 3. It pans from dizicamera[1] to [2], holds, pans on
    /// to [3], then raises drm from 3 to 4.
    /// </summary>
    private void kamerayihareketettir()
    {
        switch (this.ky)
        {
            case 1:
                // At 0.5 per second this pan takes 2 s. Vector3.Lerp clamps t to 1 and Unity's
                // Vector3 == allows a tiny tolerance, so the arrival test passes on the frame hiz
                // reaches 1.
                this.hiz += Time.deltaTime / 2f;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[1], this.dizicamera[2], this.hiz);
                if (!(GameObject.Find("Main Camera").transform.position == this.dizicamera[2]))
                {
                    break;
                }
                this.sayac = 0;
                this.ky = 2;
                this.hiz = 0f;
                break;
            case 2:
                // Holds for 11 calls: sayac runs 1..10 without leaving, and the 11th call moves
                // on.
                ++this.sayac;
                if (this.sayac <= 10)
                {
                    break;
                }
                this.ky = 3;
                this.hiz = 0f;
                break;
            case 3:
                // A faster pan at 2 per second takes 0.5 s.
                this.hiz += Time.deltaTime * 2f;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[2], this.dizicamera[3], this.hiz);
                if (!(GameObject.Find("Main Camera").transform.position == this.dizicamera[3]))
                {
                    break;
                }
                // drm goes from 3 to 4, so on the next frame Update runs state 4 and this method
                // is no longer called.
                ++this.drm;
                break;
        }
    }

    /// <summary>
    /// Runs four switches in a fixed order each frame: the main drm machine, then drmbocek1,
    /// drmbocek2 and drmh2. A state that starts a sub-machine sees it take its first step in the
    /// same frame. The chain states poll the sub-states until they return to 0, so each animation
    /// finishes before the turn continues.
    /// </summary>
    private void Update()
    {
        switch (this.drm)
        {
            case 1:
                // Spends one from the stored count and builds the board. With nothing left, the
                // countdown at 200 runs instead.
                if (this.cansayisinibirAzalt())
                {
                    this.drm = 2;
                    break;
                }
                this.drm = 200;
                break;
            case 2:
                // Shows the score panel and both goal texts for the new run.
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
                // With bolum 1 the camera first runs the intro pan of state 3. Otherwise it jumps
                // straight to the play view dizicamera[0] and play setup continues at 4.
                if (this.bolum == 1)
                {
                    this.hiz = 0f;
                    this.ky = 1;
                    this.drm = 3;
                    break;
                }
                this.drm = 4;
                GameObject.Find("Main Camera").transform.position = this.dizicamera[0];
                break;
            case 3:
                this.kamerayihareketettir();
                break;
            case 4:
                // Clears the state fields of the arti1hamle, Tekraroyna and script components, so
                // a panel or countdown from an earlier run does not carry over.
                GameObject.Find("arti1hamle").GetComponent<level35kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level35kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level35kodReklam>().reklam = 0;
                this.tamamlananciceklerinyerleri();
                this.drm = 5;
                break;
            case 5:
                // Opens input, then state 6 waits for a direction.
                this.hamlezamani = true;
                this.drm = 6;
                break;
            case 6:
                // myonu is written from outside this class. hamlezamani drops as soon as a
                // direction arrives, so no further input is taken until the turn returns to 5.
                if (this.myonu > 0)
                {
                    this.hamlezamani = false;
                    this.drm = 7;
                    break;
                }
                break;
            case 7:
                // Resolves hc1 and hc2 and clears myonu. A direction with no neighbour leaves hc2
                // at 0, costs no turn, and reopens input.
                this.hareketlicicekneredennereye();
                if (this.hc2 == 0)
                {
                    this.myonu = 0;
                    this.drm = 5;
                    break;
                }
                this.drm = 8;
                break;
            case 8:
                // Sets each cell's particle colour from code % 10 and plays it only for codes
                // below 20. An empty hc2 has code 0, which matches no colour case.
                this.cicekparticlerenkbelirle(this.hc1);
                if (this.hc2 > 0)
                {
                    this.cicekparticlerenkbelirle(this.hc2);
                }
                this.hiz = 0f;
                this.drm = 9;
                // Moves the object owned by hc2 one unit along +z for the slide. State 10 moves it
                // back, so these two lines must stay paired.
                GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, 1f);
                break;
            case 9:
                // Slides hareketlicicek from hc1 to hc2. hiz grows 11 per second, so the slide
                // takes about 0.09 s, and it advances to 10 on arrival.
                this.cicegih1denh2hareketettir();
                break;
            case 10:
                GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.Translate(0f, 0f, -1f);
                // A 'bocek' cell rejects the move and the piece slides back through 35. An empty
                // cell takes the piece through 40. Otherwise state 15 compares the two codes. No
                // turn is charged on the bounce path.
                if (this.hucrebocek[this.hc2] == 1)
                {
                    this.drm = 35;
                    break;
                }
                if (this.hucrekod[this.hc2] == 0)
                {
                    this.drm = 40;
                    break;
                }
                this.drm = 15;
                break;
            case 15:
                // hamleyikontrolet can run twice here. When the first call swaps a code-100
                // destination, the two codes become equal, so the second call also returns 1. In
                // every other case it does not change the arrays, so both calls agree.
                if (this.hamleyikontrolet() == 2)
                {
                    this.drm = 300;
                    break;
                }
                if (this.hamleyikontrolet() == 1)
                {
                    this.drm = 16;
                    break;
                }
                this.drm = 35;
                break;
            case 16:
                // After the merge, hc2 holds the new code. A value from 31 to 49 starts the
                // removal animation with drm1 = 1. For example, two 21s give 31, while two 11s
                // give 21, which goes to 41 and on to spawning.
                this.cicegibirlestir();
                if (this.hucrekod[this.hc2] > 30 & this.hucrekod[this.hc2] < 50)
                {
                    this.drm = 17;
                    this.drm1 = 1;
                    break;
                }
                this.drm = 41;
                break;
            case 17:
                // With hangihedef 2, a merge that lands on an open hedef2 cell with the right
                // value starts the drmh2 animation before the removal runs.
                if (this.hangihedef == 2)
                {
                    if (this.tamamlanancicekhedef2icindemi())
                    {
                        this.drmh2 = 1;
                    }
                    this.drm = 18;
                    break;
                }
                this.drm = 18;
                break;
            case 18:
                // Polled every frame until drm1 step 8 sets drm to 19.
                this.tamamlanancicekyerinegit();
                break;
            case 19:
                // Routes by bolum. 0 goes straight to the goal check at 24, and 1..3 first test
                // whether the next section is reached. With hangihedef 2 and drmh2 still running,
                // drm stays at 19 and the test repeats next frame.
                switch (this.bolum)
                {
                    case 0:
                        if (this.hangihedef == 2)
                        {
                            if (this.drmh2 == 0)
                            {
                                this.drm = 24;
                            }
                        }
                        else
                        {
                            this.drm = 24;
                        }
                        break;
                    case 1:
                        if (this.hangihedef == 2)
                        {
                            if (this.drmh2 == 0)
                            {
                                this.drm = 500;
                            }
                        }
                        else
                        {
                            this.drm = 500;
                        }
                        break;
                    case 2:
                        if (this.hangihedef == 2)
                        {
                            if (this.drmh2 == 0)
                            {
                                this.drm = 502;
                            }
                        }
                        else
                        {
                            this.drm = 502;
                        }
                        break;
                    case 3:
                        if (this.hangihedef == 2)
                        {
                            if (this.drmh2 == 0)
                            {
                                this.drm = 504;
                            }
                        }
                        else
                        {
                            this.drm = 504;
                        }
                        break;
                    case 4:
                        if (this.hangihedef == 2)
                        {
                            if (this.drmh2 == 0)
                            {
                                this.drm = 506;
                            }
                        }
                        else
                        {
                            this.drm = 506;
                        }
                        break;
                }
                break;
            case 500:
                // When cells 23, 25, 26 and 28 hold no 'bocek', bolum becomes 2 and the camera
                // pans from dizicamera[3] to [4]. kamerabolum1denbolum2ye then sends drm to 24.
                if (this.bolum1kontrolet())
                {
                    this.bolum = 2;
                    this.hiz = 0f;
                    this.drm = 501;
                    break;
                }
                this.drm = 24;
                break;
            case 501:
                this.kamerabolum1denbolum2ye();
                break;
            case 502:
                // Same as state 500 for cells 17, 19, 20 and 22, with bolum becoming 3 and the
                // camera panning from [4] to [5].
                if (this.bolum2kontrolet())
                {
                    this.bolum = 3;
                    this.hiz = 0f;
                    this.drm = 503;
                    break;
                }
                this.drm = 24;
                break;
            case 503:
                this.kamerabolum2denbolum3ye();
                break;
            case 504:
                // The last section has no further test and goes straight to the goal check.
                this.drm = 24;
                break;
            case 505:
                break;
            case 506:
                break;
            case 507:
                break;
            case 22:
                this.drm = 24;
                break;
            case 24:
                // On success, hedeftamamlandimikontrolet also takes one from hamlesayisi, because
                // this path skips state 43, where a turn is normally charged.
                if (this.hedeftamamlandimikontrolet())
                {
                    this.drm = 25;
                    this.sayac = 0;
                    break;
                }
                this.drm = 41;
                break;
            case 25:
                // Waits 91 frames before the end panel, leaving time for the last effects.
                ++this.sayac;
                if (this.sayac <= 90)
                {
                    break;
                }
                ++this.drm;
                break;
            case 26:
                // Shows the end screen, and drm 0 leaves the main machine idle from then on.
                this.hedeftamamlandi();
                this.drm = 0;
                break;
            case 35:
                // Starts the bounce: hiz restarts, and state 36 slides the piece from hc2 back to
                // hc1.
                this.hiz = 0f;
                this.drm = 36;
                break;
            case 36:
                this.cicegih2denh1hareketettir();
                break;
            case 37:
                // The bounce ends by reopening input without charging a turn.
                this.drm = 5;
                break;
            case 40:
                // Moves hc1's code and object into the empty hc2 and gives hc1 the parked object
                // that hc2 owned, so each cell still owns one object.
                this.haraketlicicekbilgileriniboshucreyetasi();
                this.sayac = 0;
                this.drm = 41;
                break;
            case 41:
                // While any 'bocek' remains, its turn at 400 runs before the next spawn. Otherwise
                // spawning follows at once.
                if (this.bocekvar)
                {
                    this.drm = 400;
                    break;
                }
                this.drm = 42;
                break;
            case 42:
                // Places one random piece on a free cell in the current bolum range.
                this.boshucreyeyenicicekata();
                this.drm = 43;
                break;
            case 43:
                // Charges the turn and shows the new count. At 0 or below the panel sequence at 50
                // starts, otherwise input reopens.
                --this.hamlesayisi;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
                if (this.hamlesayisi <= 0)
                {
                    this.sayac = 0;
                    this.drm = 50;
                    break;
                }
                this.drm = 5;
                break;
            case 50:
                this.sayac = 0;
                this.drm = 51;
                break;
            case 51:
                ++this.sayac;
                // Waits 46 frames, then opens the panel and rests at 52, which has no case. No
                // state here sets drm to 60. drm is public, and 60 is the way back.
                if (this.sayac <= 45)
                {
                    break;
                }
                this.hamlesifirlandipenceresi();
                this.drm = 52;
                break;
            case 60:
                // Resumes after the panel: restores the camera saved by hamlesifirlandipenceresi
                // and takes the new hamlesayisi from artipuan on the arti1hamle component.
                GameObject.Find("Main Camera").transform.position = this.kameranokta;
                this.hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level35kodartihamlekazanbutonu>().artipuan;
                this.oyunundevamiicinayar();
                this.drm = 5;
                break;
            case 200:
                // Sets up the waiting screen shown when no count is left.
                this.ilkAcilisCanSayisiSifir();
                this.drm = 201;
                break;
            case 201:
                // Moves the camera to the panel view and sets reklam to 1 on the script component
                // while the countdown runs. State 202 sets it back to 0 when the wait ends.
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
                GameObject.Find("script").GetComponent<level35kodReklam>().reklam = 1;
                this.sure = PlayerPrefs.GetInt("cansure");
                this.drm = 202;
                break;
            case 202:
                string dakika1 = "a";
                string saniye1 = "b";
                // Now is formatted and parsed back, which drops fractions of a second. The stored
                // canzaman is also written at whole seconds, so fark1 stays a whole number. fark1
                // is cansure minus the seconds elapsed since canzaman. An empty or unparsable
                // canzaman makes DateTime.Parse throw.
                this.fark1 = ( System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
                this.fark1 = this.sure - this.fark1;
                // Once the period has passed, cansayisinihesapla adds what has come back, and drm
                // 1 tries to start a run again. If the count is still 0 there, state 1 comes
                // straight back here.
                if (this.fark1 < 0)
                {
                    this.cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level35kodReklam>().reklam = 0;
                    this.drm = 1;
                    break;
                }
                // Formats minutes and seconds with two digits. For example, fark1 = 754 gives 754
                // % 60 = 34 and (754 - 34) / 60 = 12, shown as 12:34. fark1 = 125 shows 02:05, and
                // anything under 60 shows 00 minutes.
                if (this.fark1 >= 600)
                {
                    dakika1 = ((this.fark1 - this.fark1 % 60) / 60).ToString();
                }
                else if (this.fark1 >= 60)
                {
                    dakika1 = "0" + ((this.fark1 - this.fark1 % 60) / 60).ToString();
                }
                else
                {
                    dakika1 = "00";
                }
                if (this.fark1 % 60 < 10)
                {
                    saniye1 = "0" + (this.fark1 % 60).ToString();
                }
                else
                {
                    saniye1 = (this.fark1 % 60).ToString();
                }
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika1 + ":" + saniye1;
                break;
            case 300:
                // Both cells hold code 100. The queue jokercevjoker is emptied, the effects are
                // centred on hc2, and both codes are cleared first, so the neighbour scans that
                // follow never pick these two cells up again.
                int a = 1;
                while (a <= 15)
                {
                    this.jokercevjoker[a] = 0;
                    ++a;
                }
                this.ikijokerbirlesti(this.hc2, true);
                this.hucrekod[this.hc1] = 0;
                this.hucrekod[this.hc2] = 0;
                this.hiz = 0f;
                this.sayac = 0;
                this.drm = 301;
                break;
            case 301:
                // Sends the effect objects from hc2 to each neighbour over 1 s. The helper raises
                // drm to 302 on arrival.
                this.jokerincevresineefekgonder(this.hc2);
                break;
            case 302:
                // Adds 10 to every neighbour whose code is 1..49. With any 'bocek' on the board,
                // drmbocek1 starts removing those in jokercevresi during the same frame.
                this.ikijokerbirlesticevredekiyapraksayisiniartir();
                if (this.bocekvar)
                {
                    this.drmbocek1 = 1;
                }
                this.drm = 303;
                break;
            case 303:
                this.hiz = 0f;
                // Restarts the scale and checks whether any neighbour now holds a code from 31 to
                // 49. If none does, the chain test at 315 follows directly.
                this.buyukluk = this.cicekbuyuklugu;
                if (this.jokerincevresindetamamlanancicekvarmi())
                {
                    this.drm = 304;
                    break;
                }
                this.drm = 315;
                break;
            case 304:
                // With hangihedef 2, marks any matching hedef2 cell among those neighbours for the
                // drmh2 animation.
                if (this.hangihedef == 2)
                {
                    if (this.tamamlananciceklerhedef2icindemi())
                    {
                        this.drmh2 = 1;
                    }
                }
                // Stacks the found objects at distinct depths and resets buyukluk and hiz for the
                // grow step.
                this.jokercevresindekicicekleriyerinegoturayar();
                this.drm = 3040;
                break;
            case 3040:
                // While drmbocek1 is still running, this state waits. Once drmbocek1 is idle, a
                // search around each found cell for 'bocek' neighbours starts drmbocek2 if it
                // finds any. Without bocekvar, the state moves straight on.
                if (this.bocekvar)
                {
                    if (this.drmbocek1 == 0)
                    {
                        if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
                        {
                            this.drmbocek2 = 1;
                        }
                        this.drm = 305;
                    }
                    else
                        break;
                }
                this.drm = 305;
                break;
            case 305:
                // Grows the found objects at 11 per second from 1.3 until the scale passes 6,
                // which takes about 0.43 s.
                this.jokercevresindekicicekleriyerinegoturbuyut();
                if (this.buyukluk <= 6f)
                    break;
                this.hiz = 0f;
                this.drm = 306;
                break;
            case 306:
                // When hedef1yerinegotur is true, jokercevresindekicicekleriyerinegoturhareket
                // raises drm to 307 itself once the first entry arrives.
                if (this.hedef1yerinegotur)
                {
                    this.jokercevresindekicicekleriyerinegoturhareket();
                    break;
                }
                this.drm = 307;
                break;
            case 307:
                // Shrinks at 9 per second. Objects are parked as soon as the scale reaches 0, and
                // the state moves on once it is below 0.
                this.jokercevresindekicicekleriyerinegoturkucut();
                if (this.buyukluk >= 0f)
                    break;
                this.drm = 308;
                break;
            case 308:
                // Counts the found cells into hedeftcs and clears their codes, or only clears the
                // codes when they were not sent to a slot.
                if (this.hedef1yerinegotur)
                {
                    this.jokercevresindekitamamlanancicekleriyaz();
                }
                else
                {
                    this.jokercevresinihucrekodsifirla();
                }
                this.sayac1 = 0;
                this.drm = 3090;
                break;
            case 3090:
                // Waits 56 frames for the slot effects, then stops them.
                ++this.sayac1;
                if (this.sayac1 <= 55)
                    break;
                this.efekleri1000gotur();
                this.drm = 309;
                break;
            case 309:
                // Waits for the drmh2 animation started at 304 to finish.
                if (this.drmh2 != 0)
                    break;
                this.drm = 315;
                break;
            case 315:
                // Waits until drmbocek1 and drmbocek2 are both back at 0.
                // jokercevresindejokervarmi then queues any code-100 neighbour of the current
                // centre. If it finds one, the chain continues at 320; otherwise the turn ends at
                // 19.
                if ((this.drmbocek1 != 0 ? false : (this.drmbocek2 == 0 ? true : false)))
                {
                    if (this.jokercevresindejokervarmi())
                    {
                        this.drm = 320;
                    }
                    else
                    {
                        this.drm = 19;
                    }
                }
                break;
            case 320:
                // Starts one step of the chain. It clears the per-centre lists, so the lookups for
                // the next centre begin empty.
                this.tamamlananciceksayisi = 0;
                this.hc1 = 0;
                this.hc2 = 0;
                int b = 1;
                while (b < 9)
                {
                    this.jokercevresitamamlanancicek[b] = 0;
                    this.jokercevresi[b] = 0;
                    ++b;
                }
                this.drm = 321;
                break;
            case 321:
                // Takes the first non-zero queue entry in slots 1..15 as the next centre, clears
                // that slot and the cell's code, and places the effects around it. The break
                // inside the while leaves only the loop. If no slot holds a cell, the chain ends
                // after the 56-frame wait in 3210.
                int c = 1;
                while (c <= 15)
                {
                    if (this.jokercevjoker[c] > 0)
                    {
                        this.jhucresi = this.jokercevjoker[c];
                        this.jokercevjoker[c] = 0;
                        this.hucrekod[this.jhucresi] = 0;
                        this.ikijokerbirlesti(this.jhucresi, false);
                        this.hiz = 0f;
                        this.drm = 322;
                        break;
                    }
                    if (c == 15)
                    {
                        this.sayac1 = 0;
                        this.drm = 3210;
                    }
                    ++c;
                }
                break;
            case 3210:
                ++this.sayac1;
                if (this.sayac1 <= 55)
                    break;
                this.efekleri1000gotur();
                this.drm = 19;
                break;
            case 322:
                // Sends the effects from jhucresi to its neighbours, and the helper raises drm to
                // 323 on arrival.
                this.jokerincevresineefekgonder(this.jhucresi);
                break;
            case 323:
                // Raises the neighbours of this centre. With any 'bocek' on the board, drmbocek1
                // starts and state 3230 waits for it before the check for cells from 31 to 49.
                this.ikijokerbirlesticevredekiyapraksayisiniartir();
                if (this.bocekvar)
                {
                    this.drmbocek1 = 1;
                    this.drm = 3230;
                    break;
                }
                this.drm = 324;
                break;
            case 3230:
                if (this.drmbocek1 != 0)
                    break;
                this.drm = 324;
                break;
            case 324:
                this.hiz = 0f;
                // Same check as state 303, now around jhucresi. If nothing was found, control goes
                // directly to queueing at 350.
                this.buyukluk = this.cicekbuyuklugu;
                if (this.jokerincevresindetamamlanancicekvarmi())
                {
                    this.drm = 3250;
                    break;
                }
                this.drm = 350;
                break;
            case 3250:
                // Same as 3040. drmbocek1 has already finished at 3230, so this normally only
                // decides whether drmbocek2 starts.
                if (this.bocekvar)
                {
                    if (this.drmbocek1 == 0)
                    {
                        if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
                        {
                            this.drmbocek2 = 1;
                        }
                        this.drm = 325;
                    }
                    else
                        break;
                }
                this.drm = 325;
                break;
            case 325:
                if (this.hangihedef == 2)
                {
                    if (this.tamamlananciceklerhedef2icindemi())
                    {
                        this.drmh2 = 1;
                    }
                }
                this.jokercevresindekicicekleriyerinegoturayar();
                this.drm = 326;
                break;
            case 326:
                // Same grow as 305, ending once the scale passes 6.
                this.jokercevresindekicicekleriyerinegoturbuyut();
                if (this.buyukluk <= 6f)
                    break;
                this.hiz = 0f;
                this.drm = 327;
                break;
            case 327:
                // Same flight as 306, and the helper raises drm to 328 on arrival.
                if (this.hedef1yerinegotur)
                {
                    this.jokercevresindekicicekleriyerinegoturhareket();
                    break;
                }
                this.drm = 328;
                break;
            case 328:
                // Shrinks until below -2 instead of 0. At 9 per second that adds about 0.22 s
                // before moving on.
                this.jokercevresindekicicekleriyerinegoturkucut();
                if (this.buyukluk >= -2f)
                    break;
                this.drm = 329;
                break;
            case 329:
                // Same as 308: counts and clears the found cells, or only clears their codes.
                if (this.hedef1yerinegotur)
                {
                    this.jokercevresindekitamamlanancicekleriyaz();
                }
                else
                {
                    this.jokercevresinihucrekodsifirla();
                }
                this.drm = 330;
                break;
            case 330:
                // Waits until drmh2, drmbocek2 and drmbocek1 are all 0, so no animation is still
                // running when the next centre starts.
                if ((this.drmh2 != 0 ? true : this.drmbocek2 != 0 ? true : this.drmbocek1 != 0))
                    break;
                this.drm = 350;
                break;
            case 350:
                // Appends each code-100 neighbour of the current centre to the first free slot
                // among 1..14 of jokercevjoker. Then any later slot repeating an earlier value is
                // zeroed, so a cell next to two centres is queued once. For example, when centre
                // 12 runs while 13 still holds 100, 13 is queued here.
                int d = 1;
                while (d <= this.jokerchs)
                {
                    if (this.hucrekod[this.jokercevresi[d]] == 100)
                    {
                        int e = 1;
                        while (e < 15)
                        {
                            if (this.jokercevjoker[e] == 0)
                            {
                                this.jokercevjoker[e] = this.jokercevresi[d];
                                break;
                            }
                            ++e;
                        }
                    }
                    ++d;
                }
                int f = 1;
                while (f < 15)
                {
                    int g = f + 1;
                    while (g < 15)
                    {
                        if (this.jokercevjoker[f] == this.jokercevjoker[g])
                        {
                            this.jokercevjoker[g] = 0;
                        }
                        ++g;
                    }
                    ++f;
                }
                this.drm = 320;
                break;
            case 400:
                // Counts the 'bocek' cells. If none was removed since the last pass, bocekseviye
                // rises and all 12 'bocek' objects take the next material. Only when it reaches 5
                // does a 'bocek' move (401-408); otherwise the turn goes on to spawning. Starting
                // from 1, the fourth pass without removals reaches 5.
                int boceksayisi1 = this.boceksayisi;
                this.boceksayisi = 0;
                int alt = 1;
                while (alt <= this.hs)
                {
                    if (this.hucrebocek[alt] == 1)
                    {
                        ++this.boceksayisi;
                    }
                    ++alt;
                }
                if (boceksayisi1 == this.boceksayisi)
                {
                    ++this.bocekseviye;
                    this.bocekseviyeRengi();
                }
                if (this.bocekseviye != 5)
                {
                    this.drm = 42;
                    break;
                }
                this.sayac = 0;
                this.drm = 401;
                break;
            case 401:
                // Waits 13 frames before the move.
                ++this.sayac;
                if (this.sayac <= 12)
                    break;
                this.drm = 402;
                break;
            case 402:
                // bocekbaskabirhucreyegitayar raises drm only when the random neighbour it picks
                // holds no 'bocek'. Otherwise this state calls it again next frame with a fresh
                // random pick.
                this.bocekbaskabirhucreyegitayar();
                break;
            case 403:
                // Slides the chosen 'bocek' object into bocekhucre2 over 0.2 s, and the helper
                // raises drm on arrival.
                this.bocekbaskabirhucreyegit();
                break;
            case 404:
                // Moves the destination cell's object one unit toward -z and starts its shrink
                // from the normal scale. bocekcicegiyesin raises drm to 406 when the scale reaches
                // 0.
                GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.Translate(0f, 0f, -1f);
                this.hiz = this.cicekbuyuklugu;
                ++this.drm;
                break;
            case 405:
                this.bocekcicegiyesin();
                break;
            case 406:
                GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.position = new Vector3(1000f, 1000f, 1000f);
                GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
                // The object number moves to the destination only now, because
                // bocekbaskabirhucreyegit looked the object up through bocekhucre1 during the
                // slide. hucrebocek was already moved in state 402.
                this.hucrebocekisimleri[this.bocekhucre2] = this.hucrebocekisimleri[this.bocekhucre1];
                this.hucrebocekisimleri[this.bocekhucre1] = 0;
                this.sayac = 0;
                this.drm = 407;
                break;
            case 407:
                ++this.sayac;
                if (this.sayac <= 12)
                    break;
                this.drm = 408;
                break;
            case 408:
                // After a move the level drops back to 1, which keeps bocekseviye inside the
                // filled range of matbocek.
                this.bocekseviye = 1;
                this.bocekseviyeRengi();
                this.drm = 42;
                break;
        }
        // Removes every 'bocek' in the current jokercevresi. Step 1 checks that at least one is
        // there, steps 2-3 shrink them at 1.5 per second (about 0.67 s), step 4 parks them, and
        // step 5 clears their flags and numbers and rescans all cells for bocekvar. Empty
        // jokercevresi slots read cell 0, which never holds one.
        switch (this.drmbocek1)
        {
            case 1:
                bool bocekvarmi = false;
                int a = 1;
                while (a < 9)
                {
                    if (this.hucrebocek[this.jokercevresi[a]] == 1)
                    {
                        bocekvarmi = true;
                    }
                    ++a;
                }
                if (bocekvarmi)
                {
                    this.drmbocek1 = 2;
                    break;
                }
                this.drmbocek1 = 0;
                break;
            case 2:
                this.hizbocek = 1f;
                this.drmbocek1 = 3;
                break;
            case 3:
                this.hizbocek -= Time.deltaTime * 1.5f;
                int b = 1;
                while (b < 9)
                {
                    if (this.hucrebocek[this.jokercevresi[b]] == 1)
                    {
                        GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[b]]).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
                    }
                    ++b;
                }
                if (this.hizbocek <= 0)
                {
                    this.drmbocek1 = 4;
                    break;
                }
                break;
            case 4:
                int c = 1;
                while (c < 9)
                {
                    if (this.hucrebocek[this.jokercevresi[c]] == 1)
                    {
                        GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[c]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                    }
                    ++c;
                }
                this.drmbocek1 = 5;
                break;
            case 5:
                int d = 1;
                while (d < 9)
                {
                    if (this.hucrebocek[this.jokercevresi[d]] == 1)
                    {
                        this.hucrebocek[this.jokercevresi[d]] = 0;
                        this.hucrebocekisimleri[this.jokercevresi[d]] = 0;
                    }
                    ++d;
                }
                // bocekvar is rebuilt from the whole board, not just the cleared cells, so 'bocek'
                // objects elsewhere keep it true.
                this.bocekvar = false;
                int e = 1;
                while (e <= this.hs)
                {
                    if (this.hucrebocek[e] == 1)
                    {
                        this.bocekvar = true;
                    }
                    ++e;
                }
                this.drmbocek1 = 0;
                break;
        }
        switch (this.drmbocek2)
        {
            case 1:
                // Step 1 places one 'bocektopgonder' object per recorded pair at its start cell,
                // at scale 0.2. Pairs fill bocektopnereden from index 1 without gaps, so ball
                // numbers equal pair indices and ball 1 belongs to pair 1.
                int bktopilkyer = 0;
                int a = 1;
                while (a < 17)
                {
                    if (this.bocektopnereden[a] > 0)
                    {
                        ++bktopilkyer;
                        GameObject.Find("bocektopgonder" + bktopilkyer.ToString()).transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
                        GameObject.Find("bocektopgonder" + bktopilkyer.ToString()).transform.position = this.dizihucrenokta[this.bocektopnereden[a]];
                    }
                    ++a;
                }
                this.hizbocek2 = 0f;
                ++this.drmbocek2;
                break;
            case 2:
                bktopilkyer = 0;
                // hizbocek2 grows 1 per second, so every ball lands after 1 s. The arrival of ball
                // 1 is taken for all of them.
                this.hizbocek2 += Time.deltaTime;
                int b = 1;
                while (b < 17)
                {
                    if (this.bocektopnereden[b] > 0)
                    {
                        ++bktopilkyer;
                        GameObject.Find("bocektopgonder" + bktopilkyer.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocektopnereden[b]], this.dizihucrenokta[this.bocektopnereye[b]], this.hizbocek2);
                    }
                    ++b;
                }
                if (GameObject.Find("bocektopgonder1").transform.position != this.dizihucrenokta[this.bocektopnereye[1]])
                    break;
                ++this.drmbocek2;
                break;
            case 3:
                int c = 1;
                while (c < 17)
                {
                    // Parks all 16 balls, whatever the number of pairs, so none is left on screen.
                    GameObject.Find("bocektopgonder" + c.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                    ++c;
                }
                this.hizbocek2 = 1f;
                ++this.drmbocek2;
                break;
            case 4:
                // Shrinks each target 'bocek' at 1.5 per second. A cell named by several pairs
                // just gets the same scale more than once.
                this.hizbocek2 -= Time.deltaTime * 1.5f;
                int d = 1;
                while (d < 17)
                {
                    if (this.bocektopnereye[d] > 0)
                    {
                        GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocektopnereye[d]]).transform.localScale = new Vector3(this.hizbocek2, this.hizbocek2, this.hizbocek2);
                    }
                    ++d;
                }
                if (this.hizbocek2 > 0)
                    break;
                ++this.drmbocek2;
                break;
            case 5:
                int e = 1;
                while (e < 17)
                {
                    // Clears only targets whose object number is still set, so a cell named by two
                    // pairs is parked and cleared once.
                    if (this.bocektopnereye[e] > 0)
                    {
                        if (this.hucrebocekisimleri[this.bocektopnereye[e]] != 0)
                        {
                            GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocektopnereye[e]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                            this.hucrebocek[this.bocektopnereye[e]] = 0;
                            this.hucrebocekisimleri[this.bocektopnereye[e]] = 0;
                        }
                    }
                    ++e;
                }
                this.drmbocek2 = 6;
                break;
            case 6:
                // Rebuilds bocekvar from the whole board before going idle.
                this.bocekvar = false;
                int f = 1;
                while (f <= this.hs)
                {
                    if (this.hucrebocek[f] == 1)
                    {
                        this.bocekvar = true;
                    }
                    ++f;
                }
                this.drmbocek2 = 0;
                break;
        }
        switch (this.drmh2)
        {
            case 1:
                // Works on the hedef2 entries marked 2. It hides the 'c' object on that cell,
                // moves the hedef2cicek object 10 units along +z, and parks its base object.
                int a = 1;
                while (a <= this.hedef2sayi)
                {
                    if (this.hedef2kontrol[a] == 2)
                    {
                        GameObject.Find("c" + this.hucrecicekisimleri[this.hedef2[a]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        GameObject.Find("c" + this.hucrecicekisimleri[this.hedef2[a]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + a.ToString()).transform.Translate(0f, 0f, 10f);
                        GameObject.Find("hedef2zemincicek" + a.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                    }
                    ++a;
                }
                this.h2buyukluk = 1f;
                this.h2hiz = 0f;
                this.drmh2 = 2;
                break;
            case 2:
                // Grows from 1 past 5 at 9 per second, which takes about 0.45 s.
                this.h2buyukluk += Time.deltaTime * 9f;
                int b = 1;
                while (b <= this.hedef2sayi)
                {
                    if (this.hedef2kontrol[b] == 2)
                    {
                        GameObject.Find("hedef2cicek" + b.ToString()).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
                    }
                    ++b;
                }
                if (!(this.h2buyukluk > 5f))
                    break;
                this.h2hiz = 0f;
                this.drmh2 = 3;
                break;
            case 3:
                // Flies each marked object from gecicibaslangicnokta to the slot of its
                // hedef2kontrol1 value, shrinking at 4 per second. All share h2hiz, so the first
                // arrival ends the step for all of them.
                this.h2hiz += Time.deltaTime * 5f;
                this.h2buyukluk -= Time.deltaTime * 4f;
                int c = 1;
                while (c <= this.hedef2sayi)
                {
                    if (this.hedef2kontrol[c] == 2)
                    {
                        GameObject.Find("hedef2cicek" + c.ToString()).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
                        GameObject.Find("hedef2cicek" + c.ToString()).transform.position = Vector3.Lerp(this.gecicibaslangicnokta[c], this.dizitcy[this.hedef2kontrol1[c]], this.h2hiz);
                        if (GameObject.Find("hedef2cicek" + c.ToString()).transform.position == this.dizitcy[this.hedef2kontrol1[c]])
                        {
                            this.drmh2 = 4;
                        }
                    }
                    ++c;
                }
                break;
            case 4:
                // Shrinks at 10 per second until the scale is below 0.
                this.h2buyukluk -= Time.deltaTime * 10f;
                int d = 1;
                while (d <= this.hedef2sayi)
                {
                    if (this.hedef2kontrol[d] == 2)
                    {
                        GameObject.Find("hedef2cicek" + d.ToString()).transform.localScale = new Vector3(this.h2buyukluk, this.h2buyukluk, this.h2buyukluk);
                    }
                    ++d;
                }
                if (!(this.h2buyukluk < 0))
                    break;
                this.h2hiz = 0f;
                this.drmh2 = 5;
                break;
            case 5:
                bool h2efek1 = false;
                bool h2efek2 = false;
                bool h2efek3 = false;
                bool h2efek4 = false;
                int e = 1;
                while (e <= this.hedef2sayi)
                {
                    // Marks each entry done, parks it, and plays its slot effect. It counts the
                    // entry in hedeftcs only when hedef1yerinegotur is false, because when that
                    // flag is true the same cell is counted by drm1 step 6 or by
                    // jokercevresindekitamamlanancicekleriyaz.
                    if (this.hedef2kontrol[e] == 2)
                    {
                        this.hedef2kontrol[e] = 1;
                        GameObject.Find("hedef2cicek" + e.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                        if (!this.hedef1yerinegotur)
                        {
                            this.hedeftcs[this.hedef2kontrol1[e]]++;
                        }
                        if (this.hedef2kontrol1[e] == 1)
                        {
                            h2efek1 = true;
                        }
                        if (this.hedef2kontrol1[e] == 2)
                        {
                            h2efek2 = true;
                        }
                        if (this.hedef2kontrol1[e] == 3)
                        {
                            h2efek3 = true;
                        }
                        if (this.hedef2kontrol1[e] == 4)
                        {
                            h2efek4 = true;
                        }
                    }
                    ++e;
                }
                this.efekpuantablosunda(h2efek1, h2efek2, h2efek3, h2efek4);
                this.sayac = 0;
                this.drmh2 = 6;
                break;
            case 6:
                // Waits 56 frames for the effects, then stops them and goes idle, which releases
                // states 19, 309 and 330.
                ++this.sayac;
                if (this.sayac <= 55)
                    break;
                this.efekleri1000gotur();
                this.drmh2 = 0;
                break;
        }
    }

    // Methods

    private void kalanboceksayisiniyazdir()
    {
        this.boceksayisi = 0;
        int a = 1;
        while (a <= this.hs)
        {
            if (this.hucrebocek[a] == 1)
            {
                ++this.boceksayisi;
            }
            ++a;
        }
        GameObject.Find("htext1").GetComponent<TextMesh>().text = this.boceksayisi.ToString();
    }

    /// <summary>
    /// For each cell in jokercevresitamamlanancicek, looks up its own neighbours in jokercevresi2a,
    /// leaving jokercevresi untouched. It records a from/to pair for every neighbour holding a
    /// 'bocek', packing pairs from index 1, and returns whether any pair was found. For example,
    /// cell 19 next to 'bocek' cells 11 and 27 adds the pairs (19, 11) and (19, 27).
    /// </summary>
    private bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool bul = false;
        int bktopsayisi = 0;
        int a = 1;
        while (a < 17)
        {
            // Clears all 16 pairs first, so pairs from an earlier search are never animated again.
            this.bocektopnereden[a] = 0;
            this.bocektopnereye[a] = 0;
            ++a;
        }
        int b = 1;
        while (b <= this.tamamlananciceksayisi)
        {
            int c = 1;
            while (c < 9)
            {
                // Cleared before each lookup because edge and corner cells fill only 5 or 3 slots,
                // and old entries would otherwise remain.
                this.jokercevresi2a[c] = 0;
                ++c;
            }
            this.jokercevresinibul1(this.jokercevresitamamlanancicek[b]);
            int d = 1;
            while (d < 9)
            {
                if (this.hucrebocek[this.jokercevresi2a[d]] == 1)
                {
                    ++bktopsayisi;
                    this.bocektopnereden[bktopsayisi] = this.jokercevresitamamlanancicek[b];
                    this.bocektopnereye[bktopsayisi] = this.jokercevresi2a[d];
                    bul = true;
                }
                ++d;
            }
            b++;
        }
        return bul;
    }

    /// <summary>
    /// Gives all 12 'bocek' objects the matbocek material for the current bocekseviye, which must
    /// stay within 1..5.
    /// </summary>
    private void bocekseviyeRengi()
    {
        int a = 1;
        while (a <= 12)
        {
            GameObject.Find("bocek" + a.ToString()).GetComponent<Renderer>().material = this.matbocek[this.bocekseviye];
            ++a;
        }
    }

    /// <summary>
    /// Shrinks the destination cell's object at 5 per second from the value 1.3 that state 404 put
    /// in hiz. That takes about 0.26 s, after which drm rises to 406.
    /// </summary>
    private void bocekcicegiyesin()
    {
        this.hiz -= Time.deltaTime * 5f;
        GameObject.Find("c" + this.hucrecicekisimleri[this.bocekhucre2]).transform.localScale = new Vector3(this.hiz, this.hiz, this.hiz);
        if (!(this.hiz <= 0))
            return;
        ++this.drm;
    }

    /// <summary>
    /// Picks one 'bocek' cell uniformly: it counts them, draws k in 1..count (the int overload of
    /// Random.Range excludes its upper bound), and takes the k-th such cell in cell order. For
    /// example, 'bocek' objects on cells 6, 13 and 18 with k = 2 give bocekhucre1 = 13.
    /// </summary>
    private void bocekbaskabirhucreyegitayar()
    {
        int bocekadedi = 0;
        int a = 1;
        while (a <= this.hs)
        {
            if (this.hucrebocek[a] == 1)
            {
                ++bocekadedi;
            }
            ++a;
        }
        int bocekrastgelesecim = Random.Range(1, bocekadedi + 1);
        bocekadedi = 0;
        int b = 1;
        while (b <= this.hs)
        {
            if (this.hucrebocek[b] == 1)
            {
                ++bocekadedi;
                if (bocekadedi == bocekrastgelesecim)
                {
                    this.bocekhucre1 = b;
                    break;
                }
            }
            ++b;
        }
        // The move is committed only if the chosen neighbour has no 'bocek'. The destination's
        // code is cleared at once, because its piece is shrunk away in states 404-406.
        this.bocegincevresinibul(this.bocekhucre1);
        if (this.hucrebocek[this.bocekhucre2] == 0)
        {
            this.hucrebocek[this.bocekhucre2] = 1;
            this.hucrekod[this.bocekhucre2] = 0;
            this.hucrebocek[this.bocekhucre1] = 0;
            this.hiz = 0f;
            ++this.drm;
        }
    }

    /// <summary>
    /// Slides the 'bocek' object from bocekhucre1 to bocekhucre2. hiz grows 5 per second, so the
    /// slide takes 0.2 s, then drm rises.
    /// </summary>
    private void bocekbaskabirhucreyegit()
    {
        this.hiz += Time.deltaTime * 5f;
        GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocekhucre1]).transform.position = Vector3.Lerp(this.dizihucrenokta[this.bocekhucre1], this.dizihucrenokta[this.bocekhucre2], this.hiz);
        if (!(GameObject.Find("bocek" + this.hucrebocekisimleri[this.bocekhucre1]).transform.position == this.dizihucrenokta[this.bocekhucre2]))
            return;
        ++this.drm;
    }

    /// <summary>
    /// Fills jokercevresi with the neighbours of s1, counts the non-zero slots, and picks one at
    /// random. The table fills from slot 1 without gaps, so every index 1..jokerchs names a real
    /// cell. This replaces jokercevresi and jokerchs for any later reader.
    /// </summary>
    private void bocegincevresinibul(int s1)
    {
        this.jokerchs = 0;
        this.jokercevresinisifirla();
        this.jokercevresinibul(s1);
        this.jokerchs = 0;
        int a = 1;
        while (a < 9)
        {
            if (this.jokercevresi[a] > 0)
            {
                ++this.jokerchs;
            }
            ++a;
        }
        this.bocekhucre2 = this.jokercevresi[Random.Range(1, this.jokerchs + 1)];
    }

    /// <summary>
    /// Pans for 0.5 s, then reads the target slots again so flights go to where htc1..htc4 now are,
    /// and resumes at the goal check.
    /// </summary>
    private void kamerabolum1denbolum2ye()
    {
        this.hiz += Time.deltaTime * 2f;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[3], this.dizicamera[4], this.hiz);
        if (!(GameObject.Find("Main Camera").transform.position == this.dizicamera[4]))
            return;
        this.tamamlananciceklerinyerleri();
        this.drm = 24;
    }

    /// <summary>
    /// Same as kamerabolum1denbolum2ye, for the pan from dizicamera[4] to [5].
    /// </summary>
    private void kamerabolum2denbolum3ye()
    {
        this.hiz += Time.deltaTime * 2f;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(this.dizicamera[4], this.dizicamera[5], this.hiz);
        if (!(GameObject.Find("Main Camera").transform.position == this.dizicamera[5]))
            return;
        this.tamamlananciceklerinyerleri();
        this.drm = 24;
    }

    /// <summary>
    /// When hc2 holds a code from 31 to 49 and is an open hedef2 cell whose required value equals
    /// code % 10, marks that entry 2 for the drmh2 animation and returns true. For example, hc2 =
    /// 11 holding 33 matches entry 3, which requires 3.
    /// </summary>
    private bool tamamlanancicekhedef2icindemi()
    {
        bool sonuc = false;
        if (this.hucrekod[this.hc2] > 30 & this.hucrekod[this.hc2] < 50)
        {
            int a = 1;
            while (a <= this.hedef2sayi)
            {
                if (this.hc2 == this.hedef2[a] & this.hedef2kontrol[a] == 0)
                {
                    int renk = this.hucrekod[this.hc2] % 10;
                    if (renk == this.hedef2kontrol1[a])
                    {
                        this.hedef2kontrol[a] = 2;
                        sonuc = true;
                    }
                }
                ++a;
            }
        }
        return sonuc;
    }

    private void tamamlanancicekyerinibelirle()
    {
        if (this.bolum == 1)
        {
            this.dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
            this.dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
            this.dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
        }
        else
        {
            if (this.bolum != 2)
                return;
            this.dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
            this.dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
            this.dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
        }
    }

    /// <summary>
    /// Switches to the waiting screen. It hides the play UI and the arti1hamle option, and shows
    /// the panel planes, Tekraroyna and the count display. The countdown text stays empty until
    /// state 202 fills it.
    /// </summary>
    private void ilkAcilisCanSayisiSifir()
    {
        this.efekleri1000gotur();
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

    /// <summary>
    /// Undoes hamlesifirlandipenceresi. It shows the play UI with the new hamlesayisi, then hides
    /// and disables every panel element, including both colliders.
    /// </summary>
    private void oyunundevamiicinayar()
    {
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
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
    /// Opens the panel once the turns run out. It saves the camera, hides the play UI, shows the
    /// panel and its close button, and sets drm and drm1 on the sibling components so they know
    /// which option is offered.
    /// </summary>
    private void hamlesifirlandipenceresi()
    {
        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        this.kameranokta = GameObject.Find("Main Camera").transform.position;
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

        // Looks up the stored dilsecimi value in the dictionary to choose a label. A value not
        // found in it keeps the default text set just above.
        string diller = PlayerPrefs.GetString("dilsecimi");
        if (diller != null)
        {
            Dictionary<string, int> dilsirasi;
            int simdikidil;

            (dilsirasi = new Dictionary<string, int>(5))["ingilizce"] = 0;
            dilsirasi["isponyalca"] = 1;
            dilsirasi["almanca"] = 2;
            dilsirasi["cince"] = 3;
            dilsirasi["rusca"] = 4;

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
        // The arti1hamle option is offered only while reklam15saniye is true, which holds from
        // ciceklerinilkhali until the first call here. Otherwise Tekraroyna gets drm1 = 1.
        if (this.reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("arti1hamle").GetComponent<level35kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm1 = 1;
        }
        this.reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;
        // Refills the count from elapsed time first. Tekraroyna then gets drm 1 when the count is
        // still 0 or less, and drm 50 otherwise.
        this.cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm = 1;
            return;
        }
        GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm = 50;
    }

    /// <summary>
    /// Adds back whole refill periods since canzaman, up to maxcansayisi. It moves canzaman forward
    /// so partial progress is kept. For example, a period of 600 with 1500 s elapsed gives a = 300
    /// and two periods: canzaman becomes now minus 300 s and the count rises by 2. A stored period
    /// of 0 makes the values NaN, the test against 1 fails, and nothing is written.
    /// </summary>
    private void cansayisinihesapla()
    {
        int maxcan = PlayerPrefs.GetInt("maxcansayisi");
        int donuszamani = PlayerPrefs.GetInt("cansure");
        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {
            double farkzaman = ( System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            double a = farkzaman % donuszamani;
            farkzaman -= a;
            farkzaman /= donuszamani;
            if (farkzaman >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)(-a)).ToString());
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
    /// Shows the end screen. It moves the camera to the result view, destroys the board and score
    /// objects, shows the result planes and the next button, and plays the star particles.
    /// </summary>
    private void hedeftamamlandi()
    {
        GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
        Object.Destroy(GameObject.Find("cicekler"));
        Object.Destroy(GameObject.Find("hedefiyaz"));
        Object.Destroy(GameObject.Find("hedefyazilari"));
        Object.Destroy(GameObject.Find("puantablosu"));
        Object.Destroy(GameObject.Find("particlecicektamamlandi"));
        Object.Destroy(GameObject.Find("particlecicektamamlandi1"));
        Object.Destroy(GameObject.Find("particlecicektamamlandi2"));
        GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
    }

    /// <summary>
    /// True only when none of cells 23, 25, 26 and 28 holds a 'bocek'.
    /// </summary>
    private bool bolum1kontrolet()
    {
        bool sonuc = false;
        if ((this.hucrebocek[28] == 0 && this.hucrebocek[26] == 0 && this.hucrebocek[25] == 0 ? this.hucrebocek[23] == 0 : false))
        {
            sonuc = true;
        }
        return sonuc;
    }

    /// <summary>
    /// True only when none of cells 17, 19, 20 and 22 holds a 'bocek'.
    /// </summary>
    private bool bolum2kontrolet()
    {
        bool sonuc = false;
        if ((this.hucrebocek[17] == 0 && this.hucrebocek[19] == 0 && this.hucrebocek[20] == 0 ? this.hucrebocek[22] == 0 : false))
        {
            sonuc = true;
        }
        return sonuc;
    }

    /// <summary>
    /// The goal is met when hedeftcs has reached hedefcs in slots 1 and 2; slots 3 and 4 are not
    /// checked. With the values from ciceklerinilkhali, that means 8 in slot 1 and 9 in slot 2.
    /// </summary>
    private bool hedeftamamlandimikontrolet()
    {
        bool hedeftamam = false;
        if ((this.hedefcs[1] <= this.hedeftcs[1] ? this.hedefcs[2] <= this.hedeftcs[2] : false))
        {
            hedeftamam = true;
        }
        if (hedeftamam)
        {
            --this.hamlesayisi;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
        }
        return hedeftamam;
    }

    /// <summary>
    /// Called every frame from state 18, with two sub-machines running side by side. drm1 takes the
    /// object on hc2 through grow, flight to dizitcy[tckodu], shrink and count. Meanwhile, drmbocek
    /// sends 'bocektop' objects to any 'bocek' next to hc2 and removes them. drm1 step 8 returns
    /// control only once drmbocek reaches 100, so both finish before the turn goes on.
    /// </summary>
    private void tamamlanancicekyerinegit()
    {
        switch (this.drm1)
        {
            case 1:
                // For example, code 32 gives tckodu 2. The code is cleared at once, so neighbour
                // scans that run during the animation no longer treat this cell as 31..49.
                this.tckodu = this.hucrekod[this.hc2] % 10;
                this.hucrekod[this.hc2] = 0;
                this.buyukluk = this.cicekbuyuklugu;
                // Moves the object 8 units toward -z so it stays in front while it grows.
                GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position.x, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position.y, GameObject.Find("c" + this.hucrecicekisimleri[this.hc2].ToString()).transform.position.z - 8f);
                if (this.hedefyeriaynimi)
                {
                    this.tckodu = 1;
                }
                this.drmbocek = 1;
                ++this.drm1;
                break;
            case 2:
                // Grows at 11 per second from 1.3 until past 4, which takes about 0.25 s.
                this.buyukluk += Time.deltaTime * 11f;
                GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
                if (!(this.buyukluk > 4f))
                    break;
                ++this.drm1;
                this.hiz = 0f;
                break;
            case 3:
                ++this.drm1;
                break;
            case 4:
                if (this.hedef1yerinegotur)
                {
                    // The flight lasts 0.2 s because hiz grows 5 per second, while the scale drops
                    // 4 per second from about 4.
                    this.hiz += Time.deltaTime * 5f;
                    this.buyukluk -= Time.deltaTime * 4f;
                    GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
                    GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizitcy[this.tckodu], this.hiz);
                    if (GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position == this.dizitcy[this.tckodu])
                    {
                        this.drm1 = 5;
                        break;
                    }
                    break;
                }
                this.drm1 = 5;
                break;
            case 5:
                // Shrinks at 8 per second, then parks the object and restores the normal scale, so
                // a later spawn can reuse it.
                this.buyukluk -= Time.deltaTime * 8f;
                if (this.buyukluk <= 0f)
                {
                    GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
                    GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
                    if (this.hedef1yerinegotur)
                    {
                        ++this.drm1;
                        break;
                    }
                    this.drm1 = 8;
                    break;
                }
                GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
                break;
            case 6:
                // Counts one in hedeftcs[tckodu] and plays the effect for that slot. Slots 1..3
                // have effect objects in efekpuantablosunda.
                this.hedeftcs[this.tckodu]++;
                bool ıhava = false;
                bool ıcif = false;
                bool ıkalp = false;
                bool ıyan = false;
                GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
                if (this.tckodu == 1)
                {
                    ıhava = true;
                }
                else if (this.tckodu == 2)
                {
                    ıcif = true;
                }
                if (this.tckodu == 3)
                {
                    ıkalp = true;
                }
                if (this.tckodu == 4)
                {
                    ıyan = true;
                }
                this.efekpuantablosunda(ıhava, ıcif, ıkalp, ıyan);
                this.sayac = 0;
                ++this.drm1;
                break;
            case 7:
                ++this.sayac;
                if (this.sayac <= 55)
                    break;
                this.efekleri1000gotur();
                ++this.drm1;
                break;
            case 8:
                // Waits for drmbocek to signal 100, then hands control back to state 19 and clears
                // drmbocek for the next use.
                if (this.drmbocek != 100)
                    break;
                this.drm = 19;
                ++this.drm1;
                this.drmbocek = 0;
                break;
        }
        switch (this.drmbocek)
        {
            case 1:
                // Steps 1-3 are spread over three frames: clear jokercevresi, fill it with the
                // neighbours of hc2, then count them and check for a 'bocek'.
                this.jokercevresinisifirla();
                this.drmbocek = 2;
                break;
            case 2:
                this.jokercevresinibul(this.hc2);
                this.drmbocek = 3;
                break;
            case 3:
                this.jokerchs = 0;
                bool ıtrue = false;
                int a = 1;
                while (a < 9)
                {
                    if (this.hucrebocek[this.jokercevresi[a]] == 1)
                    {
                        ıtrue = true;
                    }
                    if (this.jokercevresi[a] > 0)
                    {
                        ++this.jokerchs;
                    }
                    ++a;
                }
                if (ıtrue)
                {
                    this.drmbocek = 4;
                    break;
                }
                this.drmbocek = 20;
                break;
            case 4:
                // Places one 'bocektop' object at hc2 for each 'bocek' neighbour, numbered from 1
                // in neighbour order.
                int bktopsayisi = 0;
                int b = 1;
                while (b <= this.jokerchs)
                {
                    if (this.hucrebocek[this.jokercevresi[b]] == 1)
                    {
                        ++bktopsayisi;
                        GameObject.Find("bocektop" + bktopsayisi.ToString()).transform.position = this.dizihucrenokta[this.hc2];
                    }
                    ++b;
                }
                this.hizbocek = 0f;
                this.drmbocek = 40;
                break;
            case 40:
                // The balls travel from hc2 to their 'bocek' cells, taking 1 s as hizbocek grows 1
                // per second.
                this.hizbocek += Time.deltaTime;
                bktopsayisi = 0;
                int bktopalti = 0;
                int bktopsayisifarkiyoktur = 1;
                int c = 1;
                while (c <= this.jokerchs)
                {
                    if (this.hucrebocek[this.jokercevresi[c]] == 1)
                    {
                        ++bktopsayisi;
                        GameObject.Find("bocektop" + bktopsayisi.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.jokercevresi[c]], this.hizbocek);
                        if (bktopalti == 0)
                        {
                            bktopalti = this.jokercevresi[c];
                            bktopsayisifarkiyoktur = bktopsayisi;
                        }
                    }
                    ++c;
                }
                // Balls share one t. The test uses the first ball that has a target; bktopsayisifarkiyoktur and bktopalti
                // start at 1 and 0 and are set in the loop when a bug is found.
                if (!(GameObject.Find("bocektop" + bktopsayisifarkiyoktur.ToString()).transform.position == this.dizihucrenokta[bktopalti]))
                    break;
                this.drmbocek = 41;
                break;
            case 41:
                int d = 1;
                while (d <= this.jokerchs)
                {
                    // Parks 'bocektop' objects 1..jokerchs, which covers every ball placed, since
                    // there is at most one per neighbour.
                    GameObject.Find("bocektop" + d.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                    ++d;
                }
                this.hizbocek = 1f;
                this.drmbocek = 5;
                break;
            case 5:
                // Shrinks every neighbour that has a 'bocek' object number, at 1.5 per second.
                this.hizbocek -= Time.deltaTime * 1.5f;
                int e = 1;
                while (e < 9)
                {
                    if (this.hucrebocekisimleri[this.jokercevresi[e]] > 0)
                    {
                        GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[e]]).transform.localScale = new Vector3(this.hizbocek, this.hizbocek, this.hizbocek);
                    }
                    ++e;
                }
                if (this.hizbocek > 0)
                    break;
                this.drmbocek = 6;
                break;
            case 6:
                // Parks those objects at normal scale and clears their hucrebocek flags.
                int f = 1;
                while (f < 9)
                {
                    if (this.hucrebocekisimleri[this.jokercevresi[f]] > 0)
                    {
                        GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[f]]).transform.position = new Vector3(1000f, 1000f, 1000f);
                        GameObject.Find("bocek" + this.hucrebocekisimleri[this.jokercevresi[f]]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
                    }
                    ++f;
                }
                int g = 1;
                while (g < 9)
                {
                    if (this.hucrebocek[this.jokercevresi[g]] == 1)
                    {
                        this.hucrebocek[this.jokercevresi[g]] = 0;
                    }
                    ++g;
                }
                this.drmbocek = 8;
                break;
            case 8:
                // Rebuilds bocekvar from the whole board.
                this.bocekvar = false;
                int h = 1;
                while (h <= this.hs)
                {
                    if (this.hucrebocek[h] == 1)
                    {
                        this.bocekvar = true;
                    }
                    ++h;
                }
                this.drmbocek = 20;
                break;
            case 20:
                // Signals drm1 step 8 that this side has finished.
                this.drmbocek = 100;
                break;
        }
    }

    /// <summary>
    /// Clears slots 1..8. jokercevresinibul writes only as many slots as the cell has neighbours,
    /// so it must run after this.
    /// </summary>
    private void jokercevresinisifirla()
    {
        int a = 1;
        while (a < 9)
        {
            this.jokercevresi[a] = 0;
            ++a;
        }
    }

    /// <summary>
    /// Writes the neighbours of cell s1 on the 8-by-6 board into jokercevresi, starting at slot 1.
    /// Corner cells get 3 entries, edge cells 5 and inner cells 8, listed from the upper-left
    /// corner clockwise. For example, s1 = 19 gives 10, 11, 12, 20, 28, 27, 26, 18. Slots past that
    /// count are left as they were, and a value outside 1..48 writes nothing.
    /// </summary>
    private void jokercevresinibul(int s1)
    {
        switch (s1)
        {
            case 1:
                this.jokercevresi[1] = 2;
                this.jokercevresi[2] = 10;
                this.jokercevresi[3] = 9;
                break;
            case 2:
                this.jokercevresi[1] = 3;
                this.jokercevresi[2] = 11;
                this.jokercevresi[3] = 10;
                this.jokercevresi[4] = 9;
                this.jokercevresi[5] = 1;
                break;
            case 3:
                this.jokercevresi[1] = 4;
                this.jokercevresi[2] = 12;
                this.jokercevresi[3] = 11;
                this.jokercevresi[4] = 10;
                this.jokercevresi[5] = 2;
                break;
            case 4:
                this.jokercevresi[1] = 5;
                this.jokercevresi[2] = 13;
                this.jokercevresi[3] = 12;
                this.jokercevresi[4] = 11;
                this.jokercevresi[5] = 3;
                break;
            case 5:
                this.jokercevresi[1] = 6;
                this.jokercevresi[2] = 14;
                this.jokercevresi[3] = 13;
                this.jokercevresi[4] = 12;
                this.jokercevresi[5] = 4;
                break;
            case 6:
                this.jokercevresi[1] = 7;
                this.jokercevresi[2] = 15;
                this.jokercevresi[3] = 14;
                this.jokercevresi[4] = 13;
                this.jokercevresi[5] = 5;
                break;
            case 7:
                this.jokercevresi[1] = 8;
                this.jokercevresi[2] = 16;
                this.jokercevresi[3] = 15;
                this.jokercevresi[4] = 14;
                this.jokercevresi[5] = 6;
                break;
            case 8:
                this.jokercevresi[1] = 16;
                this.jokercevresi[2] = 15;
                this.jokercevresi[3] = 7;
                break;
            case 9:
                this.jokercevresi[1] = 1;
                this.jokercevresi[2] = 2;
                this.jokercevresi[3] = 10;
                this.jokercevresi[4] = 18;
                this.jokercevresi[5] = 17;
                break;
            case 10:
                this.jokercevresi[1] = 1;
                this.jokercevresi[2] = 2;
                this.jokercevresi[3] = 3;
                this.jokercevresi[4] = 11;
                this.jokercevresi[5] = 19;
                this.jokercevresi[6] = 18;
                this.jokercevresi[7] = 17;
                this.jokercevresi[8] = 9;
                break;
            case 11:
                this.jokercevresi[1] = 2;
                this.jokercevresi[2] = 3;
                this.jokercevresi[3] = 4;
                this.jokercevresi[4] = 12;
                this.jokercevresi[5] = 20;
                this.jokercevresi[6] = 19;
                this.jokercevresi[7] = 18;
                this.jokercevresi[8] = 10;
                break;
            case 12:
                this.jokercevresi[1] = 3;
                this.jokercevresi[2] = 4;
                this.jokercevresi[3] = 5;
                this.jokercevresi[4] = 13;
                this.jokercevresi[5] = 21;
                this.jokercevresi[6] = 20;
                this.jokercevresi[7] = 19;
                this.jokercevresi[8] = 11;
                break;
            case 13:
                this.jokercevresi[1] = 4;
                this.jokercevresi[2] = 5;
                this.jokercevresi[3] = 6;
                this.jokercevresi[4] = 14;
                this.jokercevresi[5] = 22;
                this.jokercevresi[6] = 21;
                this.jokercevresi[7] = 20;
                this.jokercevresi[8] = 12;
                break;
            case 14:
                this.jokercevresi[1] = 5;
                this.jokercevresi[2] = 6;
                this.jokercevresi[3] = 7;
                this.jokercevresi[4] = 15;
                this.jokercevresi[5] = 23;
                this.jokercevresi[6] = 22;
                this.jokercevresi[7] = 21;
                this.jokercevresi[8] = 13;
                break;
            case 15:
                this.jokercevresi[1] = 6;
                this.jokercevresi[2] = 7;
                this.jokercevresi[3] = 8;
                this.jokercevresi[4] = 16;
                this.jokercevresi[5] = 24;
                this.jokercevresi[6] = 23;
                this.jokercevresi[7] = 22;
                this.jokercevresi[8] = 14;
                break;
            case 16:
                this.jokercevresi[1] = 7;
                this.jokercevresi[2] = 8;
                this.jokercevresi[3] = 24;
                this.jokercevresi[4] = 23;
                this.jokercevresi[5] = 15;
                break;
            case 17:
                this.jokercevresi[1] = 9;
                this.jokercevresi[2] = 10;
                this.jokercevresi[3] = 18;
                this.jokercevresi[4] = 26;
                this.jokercevresi[5] = 25;
                break;
            case 18:
                this.jokercevresi[1] = 9;
                this.jokercevresi[2] = 10;
                this.jokercevresi[3] = 11;
                this.jokercevresi[4] = 19;
                this.jokercevresi[5] = 27;
                this.jokercevresi[6] = 26;
                this.jokercevresi[7] = 25;
                this.jokercevresi[8] = 17;
                break;
            case 19:
                this.jokercevresi[1] = 10;
                this.jokercevresi[2] = 11;
                this.jokercevresi[3] = 12;
                this.jokercevresi[4] = 20;
                this.jokercevresi[5] = 28;
                this.jokercevresi[6] = 27;
                this.jokercevresi[7] = 26;
                this.jokercevresi[8] = 18;
                break;
            case 20:
                this.jokercevresi[1] = 11;
                this.jokercevresi[2] = 12;
                this.jokercevresi[3] = 13;
                this.jokercevresi[4] = 21;
                this.jokercevresi[5] = 29;
                this.jokercevresi[6] = 28;
                this.jokercevresi[7] = 27;
                this.jokercevresi[8] = 19;
                break;
            case 21:
                this.jokercevresi[1] = 12;
                this.jokercevresi[2] = 13;
                this.jokercevresi[3] = 14;
                this.jokercevresi[4] = 22;
                this.jokercevresi[5] = 30;
                this.jokercevresi[6] = 29;
                this.jokercevresi[7] = 28;
                this.jokercevresi[8] = 20;
                break;
            case 22:
                this.jokercevresi[1] = 13;
                this.jokercevresi[2] = 14;
                this.jokercevresi[3] = 15;
                this.jokercevresi[4] = 23;
                this.jokercevresi[5] = 31;
                this.jokercevresi[6] = 30;
                this.jokercevresi[7] = 29;
                this.jokercevresi[8] = 21;
                break;
            case 23:
                this.jokercevresi[1] = 14;
                this.jokercevresi[2] = 15;
                this.jokercevresi[3] = 16;
                this.jokercevresi[4] = 24;
                this.jokercevresi[5] = 32;
                this.jokercevresi[6] = 31;
                this.jokercevresi[7] = 30;
                this.jokercevresi[8] = 22;
                break;
            case 24:
                this.jokercevresi[1] = 15;
                this.jokercevresi[2] = 16;
                this.jokercevresi[3] = 32;
                this.jokercevresi[4] = 31;
                this.jokercevresi[5] = 23;
                break;
            case 25:
                this.jokercevresi[1] = 17;
                this.jokercevresi[2] = 18;
                this.jokercevresi[3] = 26;
                this.jokercevresi[4] = 34;
                this.jokercevresi[5] = 33;
                break;
            case 26:
                this.jokercevresi[1] = 17;
                this.jokercevresi[2] = 18;
                this.jokercevresi[3] = 19;
                this.jokercevresi[4] = 27;
                this.jokercevresi[5] = 35;
                this.jokercevresi[6] = 34;
                this.jokercevresi[7] = 33;
                this.jokercevresi[8] = 25;
                break;
            case 27:
                this.jokercevresi[1] = 18;
                this.jokercevresi[2] = 19;
                this.jokercevresi[3] = 20;
                this.jokercevresi[4] = 28;
                this.jokercevresi[5] = 36;
                this.jokercevresi[6] = 35;
                this.jokercevresi[7] = 34;
                this.jokercevresi[8] = 26;
                break;
            case 28:
                this.jokercevresi[1] = 19;
                this.jokercevresi[2] = 20;
                this.jokercevresi[3] = 21;
                this.jokercevresi[4] = 29;
                this.jokercevresi[5] = 37;
                this.jokercevresi[6] = 36;
                this.jokercevresi[7] = 35;
                this.jokercevresi[8] = 27;
                break;
            case 29:
                this.jokercevresi[1] = 20;
                this.jokercevresi[2] = 21;
                this.jokercevresi[3] = 22;
                this.jokercevresi[4] = 30;
                this.jokercevresi[5] = 38;
                this.jokercevresi[6] = 37;
                this.jokercevresi[7] = 36;
                this.jokercevresi[8] = 28;
                break;
            case 30:
                this.jokercevresi[1] = 21;
                this.jokercevresi[2] = 22;
                this.jokercevresi[3] = 23;
                this.jokercevresi[4] = 31;
                this.jokercevresi[5] = 39;
                this.jokercevresi[6] = 38;
                this.jokercevresi[7] = 37;
                this.jokercevresi[8] = 29;
                break;
            case 31:
                this.jokercevresi[1] = 22;
                this.jokercevresi[2] = 23;
                this.jokercevresi[3] = 24;
                this.jokercevresi[4] = 32;
                this.jokercevresi[5] = 40;
                this.jokercevresi[6] = 39;
                this.jokercevresi[7] = 38;
                this.jokercevresi[8] = 30;
                break;
            case 32:
                this.jokercevresi[1] = 23;
                this.jokercevresi[2] = 24;
                this.jokercevresi[3] = 40;
                this.jokercevresi[4] = 39;
                this.jokercevresi[5] = 31;
                break;
            case 33:
                this.jokercevresi[1] = 25;
                this.jokercevresi[2] = 26;
                this.jokercevresi[3] = 34;
                this.jokercevresi[4] = 42;
                this.jokercevresi[5] = 41;
                break;
            case 34:
                this.jokercevresi[1] = 25;
                this.jokercevresi[2] = 26;
                this.jokercevresi[3] = 27;
                this.jokercevresi[4] = 35;
                this.jokercevresi[5] = 43;
                this.jokercevresi[6] = 42;
                this.jokercevresi[7] = 41;
                this.jokercevresi[8] = 33;
                break;
            case 35:
                this.jokercevresi[1] = 26;
                this.jokercevresi[2] = 27;
                this.jokercevresi[3] = 28;
                this.jokercevresi[4] = 36;
                this.jokercevresi[5] = 44;
                this.jokercevresi[6] = 43;
                this.jokercevresi[7] = 42;
                this.jokercevresi[8] = 34;
                break;
            case 36:
                this.jokercevresi[1] = 27;
                this.jokercevresi[2] = 28;
                this.jokercevresi[3] = 29;
                this.jokercevresi[4] = 37;
                this.jokercevresi[5] = 45;
                this.jokercevresi[6] = 44;
                this.jokercevresi[7] = 43;
                this.jokercevresi[8] = 35;
                break;
            case 37:
                this.jokercevresi[1] = 28;
                this.jokercevresi[2] = 29;
                this.jokercevresi[3] = 30;
                this.jokercevresi[4] = 38;
                this.jokercevresi[5] = 46;
                this.jokercevresi[6] = 45;
                this.jokercevresi[7] = 44;
                this.jokercevresi[8] = 36;
                break;
            case 38:
                this.jokercevresi[1] = 29;
                this.jokercevresi[2] = 30;
                this.jokercevresi[3] = 31;
                this.jokercevresi[4] = 39;
                this.jokercevresi[5] = 47;
                this.jokercevresi[6] = 46;
                this.jokercevresi[7] = 45;
                this.jokercevresi[8] = 37;
                break;
            case 39:
                this.jokercevresi[1] = 30;
                this.jokercevresi[2] = 31;
                this.jokercevresi[3] = 32;
                this.jokercevresi[4] = 40;
                this.jokercevresi[5] = 48;
                this.jokercevresi[6] = 47;
                this.jokercevresi[7] = 46;
                this.jokercevresi[8] = 38;
                break;
            case 40:
                this.jokercevresi[1] = 31;
                this.jokercevresi[2] = 32;
                this.jokercevresi[3] = 48;
                this.jokercevresi[4] = 47;
                this.jokercevresi[5] = 39;
                break;
            case 41:
                this.jokercevresi[1] = 33;
                this.jokercevresi[2] = 34;
                this.jokercevresi[3] = 42;
                break;
            case 42:
                this.jokercevresi[1] = 33;
                this.jokercevresi[2] = 34;
                this.jokercevresi[3] = 35;
                this.jokercevresi[4] = 43;
                this.jokercevresi[5] = 41;
                break;
            case 43:
                this.jokercevresi[1] = 34;
                this.jokercevresi[2] = 35;
                this.jokercevresi[3] = 36;
                this.jokercevresi[4] = 44;
                this.jokercevresi[5] = 42;
                break;
            case 44:
                this.jokercevresi[1] = 35;
                this.jokercevresi[2] = 36;
                this.jokercevresi[3] = 37;
                this.jokercevresi[4] = 45;
                this.jokercevresi[5] = 43;
                break;
            case 45:
                this.jokercevresi[1] = 36;
                this.jokercevresi[2] = 37;
                this.jokercevresi[3] = 38;
                this.jokercevresi[4] = 46;
                this.jokercevresi[5] = 44;
                break;
            case 46:
                this.jokercevresi[1] = 37;
                this.jokercevresi[2] = 38;
                this.jokercevresi[3] = 39;
                this.jokercevresi[4] = 47;
                this.jokercevresi[5] = 45;
                break;
            case 47:
                this.jokercevresi[1] = 38;
                this.jokercevresi[2] = 39;
                this.jokercevresi[3] = 40;
                this.jokercevresi[4] = 48;
                this.jokercevresi[5] = 46;
                break;
            case 48:
                this.jokercevresi[1] = 39;
                this.jokercevresi[2] = 40;
                this.jokercevresi[3] = 47;
                break;
        }
    }

    /// <summary>
    /// Same neighbour table as jokercevresinibul, written into jokercevresi2a so a second lookup
    /// can run while jokercevresi still holds the first.
    /// </summary>
    private void jokercevresinibul1(int s1)
    {
        switch (s1)
        {
            case 1:
                this.jokercevresi2a[1] = 2;
                this.jokercevresi2a[2] = 10;
                this.jokercevresi2a[3] = 9;
                break;
            case 2:
                this.jokercevresi2a[1] = 3;
                this.jokercevresi2a[2] = 11;
                this.jokercevresi2a[3] = 10;
                this.jokercevresi2a[4] = 9;
                this.jokercevresi2a[5] = 1;
                break;
            case 3:
                this.jokercevresi2a[1] = 4;
                this.jokercevresi2a[2] = 12;
                this.jokercevresi2a[3] = 11;
                this.jokercevresi2a[4] = 10;
                this.jokercevresi2a[5] = 2;
                break;
            case 4:
                this.jokercevresi2a[1] = 5;
                this.jokercevresi2a[2] = 13;
                this.jokercevresi2a[3] = 12;
                this.jokercevresi2a[4] = 11;
                this.jokercevresi2a[5] = 3;
                break;
            case 5:
                this.jokercevresi2a[1] = 6;
                this.jokercevresi2a[2] = 14;
                this.jokercevresi2a[3] = 13;
                this.jokercevresi2a[4] = 12;
                this.jokercevresi2a[5] = 4;
                break;
            case 6:
                this.jokercevresi2a[1] = 7;
                this.jokercevresi2a[2] = 15;
                this.jokercevresi2a[3] = 14;
                this.jokercevresi2a[4] = 13;
                this.jokercevresi2a[5] = 5;
                break;
            case 7:
                this.jokercevresi2a[1] = 8;
                this.jokercevresi2a[2] = 16;
                this.jokercevresi2a[3] = 15;
                this.jokercevresi2a[4] = 14;
                this.jokercevresi2a[5] = 6;
                break;
            case 8:
                this.jokercevresi2a[1] = 16;
                this.jokercevresi2a[2] = 15;
                this.jokercevresi2a[3] = 7;
                break;
            case 9:
                this.jokercevresi2a[1] = 1;
                this.jokercevresi2a[2] = 2;
                this.jokercevresi2a[3] = 10;
                this.jokercevresi2a[4] = 18;
                this.jokercevresi2a[5] = 17;
                break;
            case 10:
                this.jokercevresi2a[1] = 1;
                this.jokercevresi2a[2] = 2;
                this.jokercevresi2a[3] = 3;
                this.jokercevresi2a[4] = 11;
                this.jokercevresi2a[5] = 19;
                this.jokercevresi2a[6] = 18;
                this.jokercevresi2a[7] = 17;
                this.jokercevresi2a[8] = 9;
                break;
            case 11:
                this.jokercevresi2a[1] = 2;
                this.jokercevresi2a[2] = 3;
                this.jokercevresi2a[3] = 4;
                this.jokercevresi2a[4] = 12;
                this.jokercevresi2a[5] = 20;
                this.jokercevresi2a[6] = 19;
                this.jokercevresi2a[7] = 18;
                this.jokercevresi2a[8] = 10;
                break;
            case 12:
                this.jokercevresi2a[1] = 3;
                this.jokercevresi2a[2] = 4;
                this.jokercevresi2a[3] = 5;
                this.jokercevresi2a[4] = 13;
                this.jokercevresi2a[5] = 21;
                this.jokercevresi2a[6] = 20;
                this.jokercevresi2a[7] = 19;
                this.jokercevresi2a[8] = 11;
                break;
            case 13:
                this.jokercevresi2a[1] = 4;
                this.jokercevresi2a[2] = 5;
                this.jokercevresi2a[3] = 6;
                this.jokercevresi2a[4] = 14;
                this.jokercevresi2a[5] = 22;
                this.jokercevresi2a[6] = 21;
                this.jokercevresi2a[7] = 20;
                this.jokercevresi2a[8] = 12;
                break;
            case 14:
                this.jokercevresi2a[1] = 5;
                this.jokercevresi2a[2] = 6;
                this.jokercevresi2a[3] = 7;
                this.jokercevresi2a[4] = 15;
                this.jokercevresi2a[5] = 23;
                this.jokercevresi2a[6] = 22;
                this.jokercevresi2a[7] = 21;
                this.jokercevresi2a[8] = 13;
                break;
            case 15:
                this.jokercevresi2a[1] = 6;
                this.jokercevresi2a[2] = 7;
                this.jokercevresi2a[3] = 8;
                this.jokercevresi2a[4] = 16;
                this.jokercevresi2a[5] = 24;
                this.jokercevresi2a[6] = 23;
                this.jokercevresi2a[7] = 22;
                this.jokercevresi2a[8] = 14;
                break;
            case 16:
                this.jokercevresi2a[1] = 7;
                this.jokercevresi2a[2] = 8;
                this.jokercevresi2a[3] = 24;
                this.jokercevresi2a[4] = 23;
                this.jokercevresi2a[5] = 15;
                break;
            case 17:
                this.jokercevresi2a[1] = 9;
                this.jokercevresi2a[2] = 10;
                this.jokercevresi2a[3] = 18;
                this.jokercevresi2a[4] = 26;
                this.jokercevresi2a[5] = 25;
                break;
            case 18:
                this.jokercevresi2a[1] = 9;
                this.jokercevresi2a[2] = 10;
                this.jokercevresi2a[3] = 11;
                this.jokercevresi2a[4] = 19;
                this.jokercevresi2a[5] = 27;
                this.jokercevresi2a[6] = 26;
                this.jokercevresi2a[7] = 25;
                this.jokercevresi2a[8] = 17;
                break;
            case 19:
                this.jokercevresi2a[1] = 10;
                this.jokercevresi2a[2] = 11;
                this.jokercevresi2a[3] = 12;
                this.jokercevresi2a[4] = 20;
                this.jokercevresi2a[5] = 28;
                this.jokercevresi2a[6] = 27;
                this.jokercevresi2a[7] = 26;
                this.jokercevresi2a[8] = 18;
                break;
            case 20:
                this.jokercevresi2a[1] = 11;
                this.jokercevresi2a[2] = 12;
                this.jokercevresi2a[3] = 13;
                this.jokercevresi2a[4] = 21;
                this.jokercevresi2a[5] = 29;
                this.jokercevresi2a[6] = 28;
                this.jokercevresi2a[7] = 27;
                this.jokercevresi2a[8] = 19;
                break;
            case 21:
                this.jokercevresi2a[1] = 12;
                this.jokercevresi2a[2] = 13;
                this.jokercevresi2a[3] = 14;
                this.jokercevresi2a[4] = 22;
                this.jokercevresi2a[5] = 30;
                this.jokercevresi2a[6] = 29;
                this.jokercevresi2a[7] = 28;
                this.jokercevresi2a[8] = 20;
                break;
            case 22:
                this.jokercevresi2a[1] = 13;
                this.jokercevresi2a[2] = 14;
                this.jokercevresi2a[3] = 15;
                this.jokercevresi2a[4] = 23;
                this.jokercevresi2a[5] = 31;
                this.jokercevresi2a[6] = 30;
                this.jokercevresi2a[7] = 29;
                this.jokercevresi2a[8] = 21;
                break;
            case 23:
                this.jokercevresi2a[1] = 14;
                this.jokercevresi2a[2] = 15;
                this.jokercevresi2a[3] = 16;
                this.jokercevresi2a[4] = 24;
                this.jokercevresi2a[5] = 32;
                this.jokercevresi2a[6] = 31;
                this.jokercevresi2a[7] = 30;
                this.jokercevresi2a[8] = 22;
                break;
            case 24:
                this.jokercevresi2a[1] = 15;
                this.jokercevresi2a[2] = 16;
                this.jokercevresi2a[3] = 32;
                this.jokercevresi2a[4] = 31;
                this.jokercevresi2a[5] = 23;
                break;
            case 25:
                this.jokercevresi2a[1] = 17;
                this.jokercevresi2a[2] = 18;
                this.jokercevresi2a[3] = 26;
                this.jokercevresi2a[4] = 34;
                this.jokercevresi2a[5] = 33;
                break;
            case 26:
                this.jokercevresi2a[1] = 17;
                this.jokercevresi2a[2] = 18;
                this.jokercevresi2a[3] = 19;
                this.jokercevresi2a[4] = 27;
                this.jokercevresi2a[5] = 35;
                this.jokercevresi2a[6] = 34;
                this.jokercevresi2a[7] = 33;
                this.jokercevresi2a[8] = 25;
                break;
            case 27:
                this.jokercevresi2a[1] = 18;
                this.jokercevresi2a[2] = 19;
                this.jokercevresi2a[3] = 20;
                this.jokercevresi2a[4] = 28;
                this.jokercevresi2a[5] = 36;
                this.jokercevresi2a[6] = 35;
                this.jokercevresi2a[7] = 34;
                this.jokercevresi2a[8] = 26;
                break;
            case 28:
                this.jokercevresi2a[1] = 19;
                this.jokercevresi2a[2] = 20;
                this.jokercevresi2a[3] = 21;
                this.jokercevresi2a[4] = 29;
                this.jokercevresi2a[5] = 37;
                this.jokercevresi2a[6] = 36;
                this.jokercevresi2a[7] = 35;
                this.jokercevresi2a[8] = 27;
                break;
            case 29:
                this.jokercevresi2a[1] = 20;
                this.jokercevresi2a[2] = 21;
                this.jokercevresi2a[3] = 22;
                this.jokercevresi2a[4] = 30;
                this.jokercevresi2a[5] = 38;
                this.jokercevresi2a[6] = 37;
                this.jokercevresi2a[7] = 36;
                this.jokercevresi2a[8] = 28;
                break;
            case 30:
                this.jokercevresi2a[1] = 21;
                this.jokercevresi2a[2] = 22;
                this.jokercevresi2a[3] = 23;
                this.jokercevresi2a[4] = 31;
                this.jokercevresi2a[5] = 39;
                this.jokercevresi2a[6] = 38;
                this.jokercevresi2a[7] = 37;
                this.jokercevresi2a[8] = 29;
                break;
            case 31:
                this.jokercevresi2a[1] = 22;
                this.jokercevresi2a[2] = 23;
                this.jokercevresi2a[3] = 24;
                this.jokercevresi2a[4] = 32;
                this.jokercevresi2a[5] = 40;
                this.jokercevresi2a[6] = 39;
                this.jokercevresi2a[7] = 38;
                this.jokercevresi2a[8] = 30;
                break;
            case 32:
                this.jokercevresi2a[1] = 23;
                this.jokercevresi2a[2] = 24;
                this.jokercevresi2a[3] = 40;
                this.jokercevresi2a[4] = 39;
                this.jokercevresi2a[5] = 31;
                break;
            case 33:
                this.jokercevresi2a[1] = 25;
                this.jokercevresi2a[2] = 26;
                this.jokercevresi2a[3] = 34;
                this.jokercevresi2a[4] = 42;
                this.jokercevresi2a[5] = 41;
                break;
            case 34:
                this.jokercevresi2a[1] = 25;
                this.jokercevresi2a[2] = 26;
                this.jokercevresi2a[3] = 27;
                this.jokercevresi2a[4] = 35;
                this.jokercevresi2a[5] = 43;
                this.jokercevresi2a[6] = 42;
                this.jokercevresi2a[7] = 41;
                this.jokercevresi2a[8] = 33;
                break;
            case 35:
                this.jokercevresi2a[1] = 26;
                this.jokercevresi2a[2] = 27;
                this.jokercevresi2a[3] = 28;
                this.jokercevresi2a[4] = 36;
                this.jokercevresi2a[5] = 44;
                this.jokercevresi2a[6] = 43;
                this.jokercevresi2a[7] = 42;
                this.jokercevresi2a[8] = 34;
                break;
            case 36:
                this.jokercevresi2a[1] = 27;
                this.jokercevresi2a[2] = 28;
                this.jokercevresi2a[3] = 29;
                this.jokercevresi2a[4] = 37;
                this.jokercevresi2a[5] = 45;
                this.jokercevresi2a[6] = 44;
                this.jokercevresi2a[7] = 43;
                this.jokercevresi2a[8] = 35;
                break;
            case 37:
                this.jokercevresi2a[1] = 28;
                this.jokercevresi2a[2] = 29;
                this.jokercevresi2a[3] = 30;
                this.jokercevresi2a[4] = 38;
                this.jokercevresi2a[5] = 46;
                this.jokercevresi2a[6] = 45;
                this.jokercevresi2a[7] = 44;
                this.jokercevresi2a[8] = 36;
                break;
            case 38:
                this.jokercevresi2a[1] = 29;
                this.jokercevresi2a[2] = 30;
                this.jokercevresi2a[3] = 31;
                this.jokercevresi2a[4] = 39;
                this.jokercevresi2a[5] = 47;
                this.jokercevresi2a[6] = 46;
                this.jokercevresi2a[7] = 45;
                this.jokercevresi2a[8] = 37;
                break;
            case 39:
                this.jokercevresi2a[1] = 30;
                this.jokercevresi2a[2] = 31;
                this.jokercevresi2a[3] = 32;
                this.jokercevresi2a[4] = 40;
                this.jokercevresi2a[5] = 48;
                this.jokercevresi2a[6] = 47;
                this.jokercevresi2a[7] = 46;
                this.jokercevresi2a[8] = 38;
                break;
            case 40:
                this.jokercevresi2a[1] = 31;
                this.jokercevresi2a[2] = 32;
                this.jokercevresi2a[3] = 48;
                this.jokercevresi2a[4] = 47;
                this.jokercevresi2a[5] = 39;
                break;
            case 41:
                this.jokercevresi2a[1] = 33;
                this.jokercevresi2a[2] = 34;
                this.jokercevresi2a[3] = 42;
                break;
            case 42:
                this.jokercevresi2a[1] = 33;
                this.jokercevresi2a[2] = 34;
                this.jokercevresi2a[3] = 35;
                this.jokercevresi2a[4] = 43;
                this.jokercevresi2a[5] = 41;
                break;
            case 43:
                this.jokercevresi2a[1] = 34;
                this.jokercevresi2a[2] = 35;
                this.jokercevresi2a[3] = 36;
                this.jokercevresi2a[4] = 44;
                this.jokercevresi2a[5] = 42;
                break;
            case 44:
                this.jokercevresi2a[1] = 35;
                this.jokercevresi2a[2] = 36;
                this.jokercevresi2a[3] = 37;
                this.jokercevresi2a[4] = 45;
                this.jokercevresi2a[5] = 43;
                break;
            case 45:
                this.jokercevresi2a[1] = 36;
                this.jokercevresi2a[2] = 37;
                this.jokercevresi2a[3] = 38;
                this.jokercevresi2a[4] = 46;
                this.jokercevresi2a[5] = 44;
                break;
            case 46:
                this.jokercevresi2a[1] = 37;
                this.jokercevresi2a[2] = 38;
                this.jokercevresi2a[3] = 39;
                this.jokercevresi2a[4] = 47;
                this.jokercevresi2a[5] = 45;
                break;
            case 47:
                this.jokercevresi2a[1] = 38;
                this.jokercevresi2a[2] = 39;
                this.jokercevresi2a[3] = 40;
                this.jokercevresi2a[4] = 48;
                this.jokercevresi2a[5] = 46;
                break;
            case 48:
                this.jokercevresi2a[1] = 39;
                this.jokercevresi2a[2] = 40;
                this.jokercevresi2a[3] = 47;
                break;
        }
    }

    private bool tamamlanancicekvarmi()
    {
        bool tamamlanancicek = false;
        if (this.hucrekod[this.hc2] > 30 & this.hucrekod[this.hc2] < 50)
        {
            tamamlanancicek = true;
        }
        return tamamlanancicek;
    }

    /// <summary>
    /// Merges hc1 into hc2. It parks hc1's object, clears its code, adds 10 to hc2's code, and
    /// picks the material for the new tens digit. For example, two 12s give 22 and take mat[2 + 12]
    /// = mat[14]. A result of 40 or more matches no branch and keeps its material.
    /// </summary>
    private void cicegibirlestir()
    {
        GameObject.Find("c" + this.hucrecicekisimleri[this.hc1].ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
        this.hucrekod[this.hc1] = 0;
        this.hucrekod[this.hc2] += 10;
        if (this.hucrekod[this.hc2] < 20)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 6];
            return;
        }
        if (this.hucrekod[this.hc2] < 30)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 12];
            return;
        }
        if (this.hucrekod[this.hc2] < 40)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[this.hc2] % 10 + 18];
        }
    }

    /// <summary>
    /// Returns 2 when both hc1 and hc2 hold 100, 1 when the codes are equal or exactly one of them
    /// is 100, and 0 otherwise. When only hc2 holds 100, it copies hc1's code into hc2 and swaps
    /// the two cells' objects. The moved object then belongs to hc2, and the code-100 object
    /// belongs to hc1, where cicegibirlestir parks it.
    /// </summary>
    private int hamleyikontrolet()
    {
        int hamlevarmi = 0;
        if ((this.hucrekod[this.hc1] == 100 ? this.hucrekod[this.hc2] == 100 : false))
        {
            hamlevarmi = 2;
        }
        else if ((this.hucrekod[this.hc1] == 100 ? false : this.hucrekod[this.hc2] != 100))
        {
            if (this.hucrekod[this.hc1] == this.hucrekod[this.hc2])
            {
                hamlevarmi = 1;
            }
        }
        else
        {
            if (this.hucrekod[this.hc2] == 100)
            {
                this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
                int geciciisim = this.hucrecicekisimleri[this.hc1];
                this.hucrecicekisimleri[this.hc1] = this.hucrecicekisimleri[this.hc2];
                this.hucrecicekisimleri[this.hc2] = geciciisim;
            }
            hamlevarmi = 1;
        }
        return hamlevarmi;
    }

    /// <summary>
    /// Same test as tamamlanancicekhedef2icindemi, applied to each cell in
    /// jokercevresitamamlanancicek. Empty slots hold 0 and match no hedef2 cell.
    /// </summary>
    private bool tamamlananciceklerhedef2icindemi()
    {
        bool buiclerhedef2 = false;
        int a = 1;
        while (a < 9)
        {
            int b = 1;
            while (b <= this.hedef2sayi)
            {
                if ((this.jokercevresitamamlanancicek[a] != this.hedef2[b] ? false : this.hucrekod[this.jokercevresitamamlanancicek[a]] % 10 == this.hedef2kontrol1[b]))
                {
                    if (this.hedef2kontrol[b] == 0)
                    {
                        this.hedef2kontrol[b] = 2;
                        buiclerhedef2 = true;
                    }
                }
                ++b;
            }
            ++a;
        }
        return buiclerhedef2;
    }

    /// <summary>
    /// Collects the neighbours among slots 1..jokerchs that hold a code from 31 to 49 into
    /// jokercevresitamamlanancicek, and gives each a flight target dizitcy[code % 10]. For example,
    /// neighbours with 31 and 42 get targets dizitcy[1] and dizitcy[2]. tamamlananciceksayisi is
    /// written only when at least one is found.
    /// </summary>
    private bool jokerincevresindetamamlanancicekvarmi()
    {
        bool buradabirvarmi = false;
        int sayi = 1;
        int y = 1;
        while (y < 9)
        {
            this.jokercevresitamamlanancicek[y] = 0;
            ++y;
        }
        for (int x = 1; x <= this.jokerchs; x++)
        {
            if (!(this.hucrekod[this.jokercevresi[x]] > 30 && this.hucrekod[this.jokercevresi[x]] < 50))
                continue;
            buradabirvarmi = true;
            this.jokercevresitamamlanancicek[sayi] = this.jokercevresi[x];
            this.tamamlananciceksayisi = sayi;
            sayi++;
        }
        if (buradabirvarmi)
        {
            int a = 1;
            while (a <= this.tamamlananciceksayisi)
            {
                this.dizijokertcy[a] = this.dizitcy[this.hucrekod[this.jokercevresitamamlanancicek[a]] % 10];
                ++a;
            }
        }
        return buradabirvarmi;
    }

    /// <summary>
    /// Clears the code of every neighbour in 1..jokerchs that holds a value from 31 to 49, without
    /// counting it.
    /// </summary>
    private void jokercevresinihucrekodsifirla()
    {
        int a = 1;
        while (a <= this.jokerchs)
        {
            if (this.hucrekod[this.jokercevresi[a]] > 30 && this.hucrekod[this.jokercevresi[a]] < 50)
            {
                this.hucrekod[this.jokercevresi[a]] = 0;
            }
            ++a;
        }
    }

    /// <summary>
    /// Each neighbour with a code from 31 to 49 adds one to hedeftcs at code % 10 (or at slot 1
    /// with hedefyeriaynimi), sets the matching effect flag, and has its code cleared.
    /// efekpuantablosunda then shows the new totals.
    /// </summary>
    private void jokercevresindekitamamlanancicekleriyaz()
    {
        bool golclerefek = false;
        bool mayaclarefek = false;
        bool sofrrefek = false;
        bool arigarirefek = false;
        int a = 1;
        while (a <= this.jokerchs)
        {
            if (this.hucrekod[this.jokercevresi[a]] > 30 && this.hucrekod[this.jokercevresi[a]] < 50)
            {
                if (this.hedefyeriaynimi)
                {
                    golclerefek = true;
                    this.hedeftcs[1]++;
                }
                else
                {
                    this.hedeftcs[this.hucrekod[this.jokercevresi[a]] % 10]++;
                    if (this.hucrekod[this.jokercevresi[a]] % 10 == 1)
                    {
                        golclerefek = true;
                    }
                    if (this.hucrekod[this.jokercevresi[a]] % 10 == 2)
                    {
                        mayaclarefek = true;
                    }
                    if (this.hucrekod[this.jokercevresi[a]] % 10 == 3)
                    {
                        sofrrefek = true;
                    }
                    if (this.hucrekod[this.jokercevresi[a]] % 10 == 4)
                    {
                        arigarirefek = true;
                    }
                }
                this.hucrekod[this.jokercevresi[a]] = 0;
            }
            ++a;
        }
        this.efekpuantablosunda(golclerefek, mayaclarefek, sofrrefek, arigarirefek);
    }

    /// <summary>
    /// Moves the three effect objects to slots 1..3, plays those whose flag is set, and rewrites
    /// htext1 and htext2 as required/achieved. For example, hedefcs[1] = 8 and hedeftcs[1] = 3
    /// shows 8/3.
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
        GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + '/' + this.hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = this.hedefcs[2].ToString() + '/' + this.hedeftcs[2].ToString();
    }

    /// <summary>
    /// Moves the non-zero queue entries toward slot 1 and counts the entries in 1..14. It then
    /// appends each code-100 cell of jokercevresi after them and returns true if any was appended.
    /// </summary>
    private bool jokercevresindejokervarmi()
    {
        bool buradabirvarmi = false;
        int sayi = 0;
        int x = 1;
        while (x <= 15)
        {
            if (this.jokercevjoker[x] > 0)
            {
                ++sayi;
                this.jokercevjoker[sayi] = this.jokercevjoker[x];
            }
            ++x;
        }
        sayi = 0;
        int a = 1;
        while (a < 15)
        {
            if (this.jokercevjoker[a] > 0)
            {
                ++sayi;
            }
            ++a;
        }
        int b = 1;
        while (b < 9)
        {
            if (this.hucrekod[this.jokercevresi[b]] == 100)
            {
                ++sayi;
                this.jokercevjoker[sayi] = this.jokercevresi[b];
                buradabirvarmi = true;
            }
            ++b;
        }
        return buradabirvarmi;
    }

    /// <summary>
    /// Each call moves every found object a fraction hiz of the remaining way to its target. hiz
    /// grows 7 per second, so the objects ease in and land after about 0.14 s, when hiz reaches 1
    /// and Lerp returns the target exactly. All share hiz, so testing entry 1 is enough.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturhareket()
    {
        this.hiz += Time.deltaTime * 7f;
        this.buyukluk -= Time.deltaTime * 7f;
        int a = 1;
        while (a <= this.tamamlananciceksayisi)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[a]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
            if (!this.hedefyeriaynimi)
            {
                GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[a]]).transform.position = Vector3.Lerp(GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[a]]).transform.position, this.dizijokertcy[a], this.hiz);
            }
            else
            {
                GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[a]]).transform.position = Vector3.Lerp(GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[a]]).transform.position, this.dizitcy[1], this.hiz);
            }
            ++a;
        }
        if (!this.hedefyeriaynimi)
        {
            if (GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]]).transform.position == this.dizijokertcy[1])
            {
                ++this.drm;
            }
        }
        else
        {
            if (GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[1]]).transform.position == this.dizitcy[1])
            {
                ++this.drm;
            }
        }
    }

    /// <summary>
    /// Moves object a by a units toward -z, so the flights keep distinct depths, and restarts
    /// buyukluk and hiz for the grow step.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturayar()
    {
        this.buyukluk = this.cicekbuyuklugu;
        this.hiz = 0f;
        int a = 1;
        while (a <= this.tamamlananciceksayisi)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[a]]).transform.Translate(0f, 0f, -a);
            ++a;
        }
    }

    /// <summary>
    /// Grows every found object by 11 per second in buyukluk. States 305 and 326 stop once the
    /// value passes 6.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturbuyut()
    {
        this.buyukluk += Time.deltaTime * 11f;
        int a = 1;
        while (a <= this.tamamlananciceksayisi)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[a]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
            ++a;
        }
    }

    /// <summary>
    /// Shrinks at 9 per second and parks each object once the scale reaches 0. States 307 and 328
    /// keep calling this until their own threshold is passed.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturkucut()
    {
        this.buyukluk -= Time.deltaTime * 9f;
        int a = 1;
        while (a <= this.tamamlananciceksayisi)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[a]]).transform.localScale = new Vector3(this.buyukluk, this.buyukluk, this.buyukluk);
            if (this.buyukluk <= 0f)
            {
                GameObject.Find("c" + this.hucrecicekisimleri[this.jokercevresitamamlanancicek[a]]).transform.position = new Vector3(1000f, 1000f, 1000f);
            }
            ++a;
        }
    }

    /// <summary>
    /// Moves effect objects 1..jokerchs from s1 to each neighbour with one shared t that grows 1
    /// per second. When effect 1 arrives, all are parked and drm rises by one.
    /// </summary>
    private void jokerincevresineefekgonder(int s1)
    {
        this.hiz += Time.deltaTime;
        int a = 1;
        while (a <= this.jokerchs)
        {
            GameObject.Find("jokerefek" + a.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[s1], this.dizihucrenokta[this.jokercevresi[a]], this.hiz);
            ++a;
        }
        if (GameObject.Find("jokerefek1").transform.position == this.dizihucrenokta[this.jokercevresi[1]])
        {
            int b = 1;
            while (b <= this.jokerchs)
            {
                GameObject.Find("jokerefek" + b.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
                ++b;
            }
            ++this.drm;
        }
    }

    /// <summary>
    /// Prepares the effects around s1. It fills jokercevresi and jokerchs, puts effect objects
    /// 1..jokerchs at s1, and parks the rest up to 8. It hides the objects of hc1 and hc2 when s2
    /// is true, or only that of s1, and plays the particle at s1. Later chain states read the
    /// jokercevresi and jokerchs left here.
    /// </summary>
    private void ikijokerbirlesti(int s1, bool s2)
    {
        this.jokerchs = 0;
        this.jokercevresinisifirla();
        this.jokercevresinibul(s1);
        this.jokerchs = 0;
        int a = 1;
        while (a < 9)
        {
            if (this.jokercevresi[a] > 0)
            {
                ++this.jokerchs;
            }
            ++a;
        }
        int b = 1;
        while (b <= this.jokerchs)
        {
            GameObject.Find("jokerefek" + b.ToString()).transform.position = this.dizihucrenokta[s1];
            ++b;
        }
        int c = this.jokerchs + 1;
        while (c <= 8)
        {
            GameObject.Find("jokerefek" + c.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
            ++c;
        }
        if (s2)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[this.hc1]).transform.position = new Vector3(1000f, 1000f, 1000f);
            GameObject.Find("c" + this.hucrecicekisimleri[this.hc2]).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        else
        {
            GameObject.Find("c" + this.hucrecicekisimleri[s1]).transform.position = new Vector3(1000f, 1000f, 1000f);
        }
        GameObject.Find("particlejokerbirlesmesi").transform.position = this.dizihucrenokta[s1];
        GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
    }

    /// <summary>
    /// Adds 10 to every neighbour with a code from 1 to 49, leaving empty cells and code-100 cells
    /// alone. For example, a neighbour at 12 becomes 22 and takes mat[14], and one at 31 becomes
    /// 41, which the next check for 31..49 picks up.
    /// </summary>
    private void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        int a = 1;
        while (a <= this.jokerchs)
        {
            if ((this.jokercevresi[a] <= 0 ? false : this.hucrekod[this.jokercevresi[a]] < 50))
            {
                if (this.hucrekod[this.jokercevresi[a]] > 0)
                {
                    this.ikijokerbirlesticevredekiyapraksayisiniartir1(this.jokercevresi[a]);
                    ++a;
                    continue;
                }
            }
            ++a;
        }
    }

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
    /// Places one new piece on a random free cell in the range chosen by bolum. The cell gets a
    /// random base code, or 100 on every fourth counted spawn. It takes the right material and
    /// particle colour, and the parked object that cell owns is moved onto it.
    /// </summary>
    private void boshucreyeyenicicekata()
    {
        int sayi = 0;
        int basilangic = 0;
        int bitis = 0;
        // bolum 0 covers all cells, 1 covers 23..48, 2 covers 17..22 and 3 covers 1..16. Any other
        // value leaves the range at 0..0.
        if (this.bolum == 0)
        {
            basilangic = 1;
            bitis = this.hs;
        }
        else if (this.bolum == 1)
        {
            basilangic = 23;
            bitis = this.hs;
        }
        else if (this.bolum == 2)
        {
            basilangic = 17;
            bitis = 22;
        }
        else if (this.bolum == 3)
        {
            basilangic = 1;
            bitis = 16;
        }
        int x = 0;
        while (x <= this.hs)
        {
            this.boshucrelerisec[x] = 0;
            ++x;
        }
        int a = basilangic;
        while (a <= bitis)
        {
            // With bocekvar true, a free cell must also hold no 'bocek'.
            if (!this.bocekvar)
            {
                if (this.hucrekod[a] == 0)
                {
                    ++sayi;
                    this.boshucrelerisec[sayi] = a;
                }
            }
            else if ((this.hucrekod[a] == 0 ? this.hucrebocek[a] == 0 : false))
            {
                ++sayi;
                this.boshucrelerisec[sayi] = a;
            }
            ++a;
        }
        // Nothing is placed when at most one cell is free.
        if (sayi <= 1)
        {
            return;
        }
        // The int overload of Random.Range excludes its upper bound, so the draw covers candidates
        // 1..sayi.
        sayi = Random.Range(1, sayi + 1);
        sayi = this.boshucrelerisec[sayi];
        this.hucrekod[sayi] = Random.Range(1, this.renksayisi + 1);
        // Half the time jokersirasi counts up, and whenever that count reaches a multiple of 4 the
        // new cell becomes 100. For example, the 4th, 8th and 12th hits of case 2 produce code
        // 100.
        switch (Random.Range(1, 3))
        {
            case 1:
                break;
            case 2:
                ++this.jokersirasi;
                if ((this.jokersirasi % 4 == 0))
                {
                    this.hucrekod[sayi] = 100;
                }
                break;
        }
        if (this.hucrekod[sayi] != 100)
        {
            // Base codes use mat[code], and code 100 uses mat[0].
            GameObject.Find("c" + this.hucrecicekisimleri[sayi]).GetComponent<Renderer>().material = this.mat[this.hucrekod[sayi]];
        }
        else
        {
            GameObject.Find("c" + this.hucrecicekisimleri[sayi]).GetComponent<Renderer>().material = this.mat[0];
        }
        GameObject.Find("c" + this.hucrecicekisimleri[sayi]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
        // Particle colour follows the base code. Code 100 matches no case and keeps its previous
        // colour.
        switch (this.hucrekod[sayi])
        {
            case 1:
                GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 0f, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0f, 0.6f);
                break;
            case 3:
                GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 0f, 0.6f);
                break;
            case 4:
                GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 255f, 255f, 0.6f);
                break;
            case 5:
                GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0f, 0f, 255f, 0.6f);
                break;
            case 6:
                GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0f, 255f, 0.6f);
                break;
        }
        GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("c" + this.hucrecicekisimleri[sayi].ToString()).transform.position = this.dizihucrenokta[sayi];
    }

    /// <summary>
    /// Moves the moved piece's code and object into the empty hc2. hc1 becomes empty and takes the
    /// parked object that hc2 owned.
    /// </summary>
    private void haraketlicicekbilgileriniboshucreyetasi()
    {
        int geciciisim = this.hucrecicekisimleri[this.hc2];
        this.hucrekod[this.hc2] = this.hucrekod[this.hc1];
        this.hucrecicekisimleri[this.hc2] = this.hucrecicekisimleri[this.hc1];
        this.hucrekod[this.hc1] = 0;
        this.hucrecicekisimleri[this.hc1] = geciciisim;
    }

    /// <summary>
    /// Slides hareketlicicek from hc1 to hc2 in about 0.09 s (hiz grows 11 per second), then raises
    /// drm.
    /// </summary>
    private void cicegih1denh2hareketettir()
    {
        this.hiz += Time.deltaTime * 11f;
        GameObject.Find(this.hareketlicicek).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc1], this.dizihucrenokta[this.hc2], this.hiz);
        if (GameObject.Find(this.hareketlicicek).transform.position == this.dizihucrenokta[this.hc2])
        {
            ++this.drm;
        }
    }

    /// <summary>
    /// Same slide in the other direction, for the bounce. It raises drm from 36 to 37.
    /// </summary>
    private void cicegih2denh1hareketettir()
    {
        this.hiz += Time.deltaTime * 11f;
        GameObject.Find(this.hareketlicicek).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.hc1], this.hiz);
        if (GameObject.Find(this.hareketlicicek).transform.position == this.dizihucrenokta[this.hc1])
        {
            ++this.drm;
        }
    }

    /// <summary>
    /// Sets the particle colour of cell s1's object from code % 10 and plays it only for codes
    /// below 20. Higher codes get the colour but are not played.
    /// </summary>
    private void cicekparticlerenkbelirle(int s1)
    {
        int renk = this.hucrekod[s1] % 10;
        switch (renk)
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
    /// Finds hc1 as the cell whose object name equals hareketlicicek. The last match wins, and hc1
    /// keeps its old value if nothing matches, including when hareketlicicek is null. hc2 then
    /// comes from a per-cell table for directions 1..4 (cell - 8, + 8, + 1, - 1). The table gives 0
    /// at the board edge and between pairs it leaves unlinked, such as 11 and 12. For example, 19
    /// with myonu 3 gives 20. A myonu outside 1..4 leaves hc2 unchanged.
    /// </summary>
    private void hareketlicicekneredennereye()
    {
        int a = 1;
        while (a <= this.hs)
        {
            if ((this.hareketlicicek ?? "") == ("c" + this.hucrecicekisimleri[a].ToString()))
            {
                this.hc1 = a;
            }
            a = a + 1;
        }

        int kaynakhucre = this.hc1;
        switch (kaynakhucre)
        {
            case 1:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 0;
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
                        this.hc2 = 0;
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
                        this.hc2 = 0;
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
                        this.hc2 = 12;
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
                        this.hc2 = 13;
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
                        this.hc2 = 0;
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
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 8;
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
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 7;
                        break;
                }
                break;
            case 12:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 4;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 13;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 13:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 5;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 12;
                        break;
                }
                break;
            case 9:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 17;
                        break;
                    case 3:
                        this.hc2 = 10;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 10:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 18;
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
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 19;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 10;
                        break;
                }
                break;
            case 14:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 22;
                        break;
                    case 3:
                        this.hc2 = 15;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 15:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 23;
                        break;
                    case 3:
                        this.hc2 = 16;
                        break;
                    case 4:
                        this.hc2 = 14;
                        break;
                }
                break;
            case 16:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 24;
                        break;
                    case 3:
                        this.hc2 = 0;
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
                        this.hc2 = 9;
                        break;
                    case 2:
                        this.hc2 = 25;
                        break;
                    case 3:
                        this.hc2 = 18;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 18:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 10;
                        break;
                    case 2:
                        this.hc2 = 26;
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
                        this.hc2 = 11;
                        break;
                    case 2:
                        this.hc2 = 27;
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
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 28;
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
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 29;
                        break;
                    case 3:
                        this.hc2 = 22;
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
                        this.hc2 = 14;
                        break;
                    case 2:
                        this.hc2 = 30;
                        break;
                    case 3:
                        this.hc2 = 23;
                        break;
                    case 4:
                        this.hc2 = 21;
                        break;
                }
                break;
            case 23:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 15;
                        break;
                    case 2:
                        this.hc2 = 31;
                        break;
                    case 3:
                        this.hc2 = 24;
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
                        this.hc2 = 16;
                        break;
                    case 2:
                        this.hc2 = 32;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 23;
                        break;
                }
                break;
            case 25:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 17;
                        break;
                    case 2:
                        this.hc2 = 33;
                        break;
                    case 3:
                        this.hc2 = 26;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 26:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 18;
                        break;
                    case 2:
                        this.hc2 = 34;
                        break;
                    case 3:
                        this.hc2 = 27;
                        break;
                    case 4:
                        this.hc2 = 25;
                        break;
                }
                break;
            case 27:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 19;
                        break;
                    case 2:
                        this.hc2 = 35;
                        break;
                    case 3:
                        this.hc2 = 28;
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
                        this.hc2 = 20;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 29;
                        break;
                    case 4:
                        this.hc2 = 27;
                        break;
                }
                break;
            case 29:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 21;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 30;
                        break;
                    case 4:
                        this.hc2 = 28;
                        break;
                }
                break;
            case 30:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 22;
                        break;
                    case 2:
                        this.hc2 = 38;
                        break;
                    case 3:
                        this.hc2 = 31;
                        break;
                    case 4:
                        this.hc2 = 29;
                        break;
                }
                break;
            case 31:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 23;
                        break;
                    case 2:
                        this.hc2 = 39;
                        break;
                    case 3:
                        this.hc2 = 32;
                        break;
                    case 4:
                        this.hc2 = 30;
                        break;
                }
                break;
            case 32:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 24;
                        break;
                    case 2:
                        this.hc2 = 40;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 31;
                        break;
                }
                break;
            case 33:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 25;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 34;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 34:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 26;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 35;
                        break;
                    case 4:
                        this.hc2 = 33;
                        break;
                }
                break;
            case 35:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 27;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 34;
                        break;
                }
                break;
            case 38:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 30;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 39;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 39:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 31;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 40;
                        break;
                    case 4:
                        this.hc2 = 38;
                        break;
                }
                break;
            case 40:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 32;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 39;
                        break;
                }
                break;
            case 36:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 44;
                        break;
                    case 3:
                        this.hc2 = 37;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 37:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 45;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 36;
                        break;
                }
                break;
            case 41:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 42;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 42:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 43;
                        break;
                    case 4:
                        this.hc2 = 41;
                        break;
                }
                break;
            case 43:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 44;
                        break;
                    case 4:
                        this.hc2 = 42;
                        break;
                }
                break;
            case 44:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 36;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 45;
                        break;
                    case 4:
                        this.hc2 = 43;
                        break;
                }
                break;
            case 45:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 37;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 46;
                        break;
                    case 4:
                        this.hc2 = 44;
                        break;
                }
                break;
            case 46:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 47;
                        break;
                    case 4:
                        this.hc2 = 45;
                        break;
                }
                break;
            case 47:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 48;
                        break;
                    case 4:
                        this.hc2 = 46;
                        break;
                }
                break;
            case 48:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 47;
                        break;
                }
                break;
        }
        this.myonu = 0;
    }

    /// <summary>
    /// Spends one from cansayisi. If the stored count is 0, the result -1 is not saved, and false
    /// sends Update to the countdown at 200. When the count drops from the maximum (for example 5
    /// to 4 with maxcansayisi 5), canzaman is set to now so refilling counts from this moment. On
    /// success the board and UI are set up.
    /// </summary>
    private bool cansayisinibirAzalt()
    {
        bool basarili = true;
        this.can = PlayerPrefs.GetInt("cansayisi");
        this.can--;
        if (this.can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", this.can);
            if (this.can == PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
            }
            this.ciceklerinilkhali();
            this.oyununoynanmasiniayarla();
        }
        else
        {
            basarili = false;
        }
        return basarili;
    }

    /// <summary>
    /// Clears the state fields of the sibling components, shows the play UI, and writes the turn
    /// count and both goal texts as required/achieved.
    /// </summary>
    private void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level35kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level35kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level35kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level35kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + '/' + this.hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = this.hedefcs[2].ToString() + '/' + this.hedeftcs[2].ToString();
    }

    /// <summary>
    /// Parks the three effect objects away from view. The final Stop calls leave all three stopped.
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
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
    }

    /// <summary>
    /// Resets everything for a new run. hamlesayisi becomes 60, the goals for slots 1 and 2 become
    /// 8 and 9, and the hedef2 tables and cell arrays are reset. Every cell gets a random base
    /// code, twelve fixed cells are set to 100, and materials and positions follow from those
    /// codes.
    /// </summary>
    private void ciceklerinilkhali()
    {
        this.hamlesayisi = 60;
        this.hedef1yerinegotur = true;
        this.hedefyeriaynimi = false;
        this.bocekvar = false;
        this.bolum = 0;
        this.hangihedef = 1;
        this.hedefcs[1] = 8;
        this.hedefcs[2] = 9;
        this.hedefcs[3] = 3;
        this.hedefcs[4] = 4;
        this.hedeftcs[1] = 0;
        this.hedeftcs[2] = 0;
        this.hedeftcs[3] = 0;
        this.hedeftcs[4] = 0;
        this.reklam15saniye = true;
        this.hedef2[1] = 1;
        this.hedef2[2] = 8;
        this.hedef2[3] = 11;
        this.hedef2[4] = 14;
        this.hedef2[5] = 27;
        this.hedef2[6] = 30;
        this.hedef2[7] = 33;
        this.hedef2[8] = 40;
        this.hedef2kontrol[1] = 0;
        this.hedef2kontrol[2] = 0;
        this.hedef2kontrol[3] = 0;
        this.hedef2kontrol[4] = 0;
        this.hedef2kontrol[5] = 0;
        this.hedef2kontrol[6] = 0;
        this.hedef2kontrol[7] = 0;
        this.hedef2kontrol[8] = 0;
        this.hedef2kontrol1[1] = 1;
        this.hedef2kontrol1[2] = 2;
        this.hedef2kontrol1[3] = 3;
        this.hedef2kontrol1[4] = 3;
        this.hedef2kontrol1[5] = 1;
        this.hedef2kontrol1[6] = 1;
        this.hedef2kontrol1[7] = 3;
        this.hedef2kontrol1[8] = 2;
        if (this.hangihedef == 2)
        {
            int a = 1;
            while (a <= this.hedef2sayi)
            {
                GameObject.Find("hedef2cicek" + a.ToString()).transform.localScale = new Vector3(0.6f, 0.6f, 1f);
                GameObject.Find("hedef2zemincicek" + a.ToString()).transform.localScale = new Vector3(0.6f, 0.6f, 1f);
                GameObject.Find("hedef2cicek" + a.ToString()).transform.position = this.dizihucrenokta[this.hedef2[a]];
                GameObject.Find("hedef2zemincicek" + a.ToString()).transform.position = this.dizihucrenokta[this.hedef2[a]];
                GameObject.Find("hedef2cicek" + a.ToString()).transform.Translate(0f, 0f, -1f);
                GameObject.Find("hedef2zemincicek" + a.ToString()).transform.Translate(0f, 0f, 0.5f);
                ++a;
            }
        }
        this.jokersirasi = 0;
        this.bocekseviye = 1;
        this.bocekseviyeRengi();
        for (int i = 1; i <= this.hs; ++i)
        {
            // Restores every 'c' object to the normal scale, in case an earlier run left one
            // shrunk.
            GameObject.Find("c" + i.ToString()).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1f);
        }
        this.drmbocek = 0;
        this.drmbocek1 = 0;
        this.drmbocek2 = 0;
        // Parks and hides every object and rebuilds identity ownership, so object c{i} belongs to
        // cell i before any codes are set.
        for (int i = 1; i <= this.hs; ++i)
        {
            GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
            this.hucrekod[i] = 0;
            this.hucrecicekisimleri[i] = i;
            this.hucrebocek[i] = 0;
        }
        // Cell 0 is the sentinel read through empty neighbour slots, so it must stay empty.
        this.hucrekod[0] = 0;
        for (int i = 1; i <= this.hs; ++i)
        {
            // Every cell gets a random base code, 1..renksayisi. The fixed cells below are then
            // overwritten.
            this.hucrekod[i] = Random.Range(1, this.renksayisi + 1);
        }
        if (this.bocekvar)
        {
            for (int i = 1; i <= this.hs; ++i)
            {
                this.hucrebocekisimleri[i] = 0;
            }
            this.hucrebocek[6] = 1;
            this.hucrebocek[13] = 1;
            this.hucrebocek[18] = 1;
            this.hucrebocek[25] = 1;
            this.hucrebocek[30] = 1;
            this.hucrebocek[37] = 1;
            int numaralandirma = 0;
            for (int i = 1; i <= this.hs; ++i)
            {
                if (this.hucrebocek[i] == 1)
                {
                    this.hucrekod[i] = 0;
                    ++numaralandirma;
                    this.hucrebocekisimleri[i] = numaralandirma;
                }
            }
        }
        // Twelve fixed cells start at 100: the corners 1, 8, 41 and 48, the side cells 9, 16, 33
        // and 40, and the inner pairs 12, 13 and 36, 37.
        this.hucrekod[12] = 100;
        this.hucrekod[13] = 100;
        this.hucrekod[36] = 100;
        this.hucrekod[37] = 100;
        this.hucrekod[1] = 100;
        this.hucrekod[8] = 100;
        this.hucrekod[9] = 100;
        this.hucrekod[16] = 100;
        this.hucrekod[33] = 100;
        this.hucrekod[40] = 100;
        this.hucrekod[41] = 100;
        this.hucrekod[48] = 100;
        // Chooses each material by range: 100 uses mat[0], above 20 uses code % 10 + 12, above 10
        // uses code % 10 + 6, and otherwise mat[code]. For example, code 2 takes mat[2]. An object
        // is shown at its cell only when its code is above 0 and not 9.
        for (int i = 1; i <= this.hs; ++i)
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
            if ((this.hucrekod[i] > 0 ? this.hucrekod[i] != 9 : false))
            {
                GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + i.ToString()).transform.position = this.dizihucrenokta[i];
            }
        }
        // Sets all 12 'bocek' objects to scale 0.8.
        for (int i = 1; i <= 12; ++i)
        {
            GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        // Places 'bocek' object k on the k-th hucrebocek cell in cell order, the same order in
        // which hucrebocekisimleri was numbered, so the names and cells agree.
        int hangibocek = 1;
        for (int i = 1; i <= this.hs; ++i)
        {
            if (this.hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + hangibocek.ToString()).transform.position = this.dizihucrenokta[i];
                ++hangibocek;
            }
        }
        // Start points for the drmh2 flight: each hedef2 cell position, moved 10 units toward -z.
        for (int i = 1; i <= this.hedef2sayi; ++i)
        {
            this.gecicibaslangicnokta[i] = this.dizihucrenokta[this.hedef2[i]];
            this.gecicibaslangicnokta[i].z -= 10;
        }
        // Parks the slot effects and leaves them stopped before play begins.
        this.efekleri1000gotur();
    }
}
