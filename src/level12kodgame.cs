using System.Collections.Generic;
using UnityEngine;

public class level12kodgame : MonoBehaviour
{
    /// <summary>
    /// Counter positions that completed pieces fly to, indexed by the piece's colour digit (code %
    /// 10); slots 1 and 2 are read from the htc1 and htc2 objects.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5];
    /// <summary>
    /// Fixed camera positions: [0] is the direct start view, [1]→[2]→[3] is the intro pan in
    /// kamerayihareketettir, and [3]→[4]→[5] are the pans run from states 501 and 503.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7];
    /// <summary>
    /// Required number of completed pieces per colour digit; only entries 1 and 2 decide the win in
    /// hedeftamamlandimikontrolet.
    /// </summary>
    int[] hedefcs = new int[5];
    /// <summary>
    /// Completed pieces counted so far per colour digit; the goal texts show each pair as
    /// hedefcs/hedeftcs, for example 3/1.
    /// </summary>
    int[] hedeftcs = new int[5];
    /// <summary>
    /// Cells of the second goal: when hangihedef is 2, completing a piece of colour
    /// hedef2kontrol1[j] on cell hedef2[j] satisfies slot j.
    /// </summary>
    int[] hedef2 = new int[9];
    /// <summary>
    /// Per second-goal slot: 0 waiting, 2 just matched and being animated by the drmh2 machine, 1
    /// finished.
    /// </summary>
    int[] hedef2kontrol = new int[9];
    /// <summary>
    /// Colour digit each second-goal slot needs; it also picks which dizitcy counter the slot's
    /// marker flies to.
    /// </summary>
    int[] hedef2kontrol1 = new int[9];
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    Vector3 kameranokta;
    /// <summary>
    /// Normal scale of a piece object; animations start from it, and it is restored whenever a
    /// piece is parked so the pooled object looks right when spawned again.
    /// </summary>
    float cicekbuyuklugu = 1.8f;
    bool bocekvar;
    /// <summary>
    /// ky is the step of the intro camera pan; drmbocek clears blockers around a completed piece
    /// inside tamamlanancicekyerinegit, drmbocek1 removes blockers next to a set-off code-100 cell,
    /// drmbocek2 sends balls from completed pieces to adjacent blockers; hs is 16, the number of
    /// cells, numbered 1..hs.
    /// </summary>
    int ky = 1, drmbocek, drmbocek1, drmbocek2, hs = 16;
    /// <summary>
    /// Scale and Lerp progress shared by every second-goal marker animated in the same drmh2 run.
    /// </summary>
    float h2buyukluk, h2hiz;
    /// <summary>
    /// Scale or Lerp progress for the blocker animations in drmbocek/drmbocek1 (hizbocek) and
    /// drmbocek2 (hizbocek2).
    /// </summary>
    float hizbocek, hizbocek2;
    /// <summary>
    /// World position of each cell 1..16, captured in Awake from where c1..c16 sit in the scene;
    /// index 0 is never assigned and stays at the origin.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[17];
    /// <summary>
    /// For each cell, the number N of the cN object shown there; merges, moves and swaps rewrite
    /// this map instead of moving names, so an empty cell still owns a parked object that
    /// boshucreyeyenicicekata reuses.
    /// </summary>
    int[] hucrecicekisimleri = new int[17];
    /// <summary>
    /// Cell content code: 0 empty, 1..renksayisi a colour, plus 10 per merge tier (11, 21, 31 for
    /// colour 1); 31–49 counts as completed and 100 matches any piece.
    /// </summary>
    int[] hucrekod = new int[17];
    /// <summary>
    /// 1 where a blocker occupies the cell; such a cell sends incoming moves back (state 10) and is
    /// skipped for new pieces while bocekvar is set.
    /// </summary>
    int[] hucrebocek = new int[17];
    /// <summary>
    /// Number N of the bocekN object sitting in each cell, 0 when there is none.
    /// </summary>
    int[] hucrebocekisimleri = new int[17];
    /// <summary>
    /// Scratch list of candidate empty cells built by boshucreyeyenicicekata, filled from slot 1.
    /// </summary>
    int[] boshucrelerisec = new int[17];
    /// <summary>
    /// Queue of code-100 cells still to be set off in a chain; 0 marks a free slot, state 321 takes
    /// entries out and state 350 adds new ones.
    /// </summary>
    int[] jokercevjoker = new int[17];
    /// <summary>
    /// Destination of the j-th completed neighbour of a set-off cell, copied from dizitcy by that
    /// piece's colour digit.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// bolum selects the spawn range and the branch taken in state 19; jokersirasi counts coin-flip
    /// wins in boshucreyeyenicicekata; tamamlananciceksayisi is how many slots of
    /// jokercevresitamamlanancicek are filled; jokerchs is how many slots of jokercevresi are
    /// filled.
    /// </summary>
    int bolum, jokersirasi, tamamlananciceksayisi, jokerchs;
    /// <summary>
    /// Neighbour cells (slots 1..8, unused slots 0) of the cell last passed to jokercevresinibul;
    /// shared by the chain, blocker and completion logic, so each user recomputes it before reading
    /// it.
    /// </summary>
    int[] jokercevresi = new int[9];
    /// <summary>
    /// Completed neighbour cells found by jokerincevresindetamamlanancicekvarmi, packed from slot
    /// 1.
    /// </summary>
    int[] jokercevresitamamlanancicek = new int[9];
    /// <summary>
    /// Main state of Update. It starts at 0, which no case handles, so play begins only once drm
    /// becomes 1; state 202 sets that, and the field is public.
    /// </summary>
    public int drm;
    /// <summary>
    /// When true every completed piece counts toward colour 1 and flies to dizitcy[1], whatever its
    /// own colour digit.
    /// </summary>
    bool hedefyeriaynimi;

    /// <summary>
    /// hedef2sayi is how many second-goal slots are in use (1..hedef2sayi); drm1 is the step of
    /// tamamlanancicekyerinegit.
    /// </summary>
    int hedef2sayi = 2, drm1;

    /// <summary>
    /// Piece materials: [0] for code 100, [1..6] base colours, then 6 further per merge tier, so
    /// colour c at tier t uses mat[c + 6t]; code 21 (colour 1, tier 2) uses mat[13].
    /// </summary>
    Material[] mat = new Material[25];
    Material[] matbocek = new Material[6];
    /// <summary>
    /// Start point of each second-goal marker's flight: its goal cell's position shifted 10 toward
    /// −z, set in ciceklerinilkhali.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10];
    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Pairs for the drmbocek2 animation: slot k sends a ball from completed cell
    /// bocektopnereden[k] to blocker cell bocektopnereye[k]; slots holding 0 are skipped.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    /// <summary>
    /// Separate neighbour list filled by jokercevresinibul1, so scanning around each completed
    /// piece leaves jokercevresi, which still holds the set-off cell's neighbours, untouched.
    /// </summary>
    int[] jokercevresi2a = new int[9];
    /// <summary>
    /// State of the second-goal fly-out; states 19 and 309 hold until it is back at 0.
    /// </summary>
    public int drmh2;
    /// <summary>
    /// Set in state 5 and cleared once a move arrives in state 6; it is the public flag for the
    /// board waiting for a move.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Requested move direction, read in state 6: 1 is cell −4, 2 is +4, 3 is +1, 4 is −1 on rows
    /// of four; reset to 0 once the target cell is worked out.
    /// </summary>
    public int myonu;
    /// <summary>
    /// Name of the object being moved, such as c7; hareketlicicekneredennereye finds its cell by
    /// matching it against "c" plus hucrecicekisimleri.
    /// </summary>
    public string hareketlicicek;
    int can;
    float buyukluk;
    /// <summary>
    /// hamlesayisi is moves left; tckodu is the counter slot (colour digit) of the piece being
    /// completed in tamamlanancicekyerinegit; hangihedef 2 turns on the second goal; bocekseviye
    /// rises each turn no blocker is removed and moves a blocker when it reaches 5.
    /// </summary>
    int hamlesayisi, tckodu, hangihedef, bocekseviye;
    Material matx;
    /// <summary>
    /// renksayisi is how many colours new pieces draw from (2, so codes 1 and 2); hc1 and hc2 are
    /// the source and target cells of the current move, hc2 being 0 when the move would leave the
    /// board.
    /// </summary>
    int renksayisi, hc1, hc2;
    /// <summary>
    /// Shared progress value for most animations: the Lerp fraction for slides and pans, or the
    /// current scale while a piece is consumed; each state that starts an animation sets it first.
    /// </summary>
    float hiz;
    int sayac;
    int sayac1;
    /// <summary>
    /// True from the reset in ciceklerinilkhali until the first out-of-moves window, which alone
    /// shows the arti1hamle button.
    /// </summary>
    bool reklam15saniye;

    /// <summary>
    /// Maps a dilsecimi preference value to a label index; built on first use and static, so it is
    /// shared by every instance.
    /// </summary>
    private static Dictionary<string, int> dilsirasi;

    double fark;

    /// <summary>
    /// fark1 is the seconds left before the next play is refilled; sure is the refill time per
    /// play, read from the cansure preference.
    /// </summary>
    double fark1;
    int sure;

    /// <summary>
    /// jhucresi is the chained code-100 cell being set off; boceksayisi the blocker count from the
    /// previous pass through state 400; bocekhucre1 and bocekhucre2 the source and destination of a
    /// moving blocker.
    /// </summary>
    int jhucresi, boceksayisi, bocekhucre1, bocekhucre2;

    /// <summary>
    /// When true completed pieces fly to their counter and are counted there; when false they just
    /// vanish, and only drmh2 state 5 raises hedeftcs, for second-goal slots.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Prepares the scene before play: camera waypoints, materials, counter positions and cell
    /// positions, then parks every piece and hides the goal display; Unity runs it before Start and
    /// Update, so mat and dizihucrenokta are ready for them.
    /// </summary>
    private void Awake()
    {
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;

        dizicamera[0] = new Vector3(0.33f, -5.1f, -10);
        dizicamera[1] = new Vector3(0.3f, -11f, -10);
        dizicamera[2] = new Vector3(0.3f, 15f, -10);

        dizicamera[3] = new Vector3(0.3f, -5f, -10);
        dizicamera[4] = new Vector3(0.3f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.3f, 11.5f, -10);
        dizicamera[6] = new Vector3(0.3f, 15f, -10);

        // The camera waits at a fixed spot away from the board until state 2 or the intro pan
        // moves it.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);

        hamlezamani = false;
        renksayisi = 2;
        hiz = 0;

        sayac = 0;
        drmh2 = 0;

        // Each mat slot is taken from a named mcN object; the slot order, not N, gives the layout
        // the tier formula (c + 6 per tier) relies on.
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


        tamamlananciceklerinyerleri();

        // Cell positions come from the scene layout of c1..c16, then every piece is parked at
        // (1000,1000,1000), the hiding spot used throughout; ciceklerinilkhali later places the
        // pieces that have a code.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }

        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
    }
    /// <summary>
    /// Refreshes counter slots 1 and 2 from where the htc1 and htc2 objects are now; state 4 and
    /// both section pans call it again before pieces are sent there.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {

        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
    }
    /// <summary>
    /// Unity calls Awake before Start, so the mat references were already taken from the mc objects
    /// when materyaller is destroyed.
    /// </summary>
    void Start()
    {
        Destroy(GameObject.Find("materyaller"));
    }
    /// <summary>
    /// Intro pan run by state 3: ky 1 glides dizicamera[1] to [2] over two seconds (hiz grows by
    /// deltaTime/2), ky 2 holds ten frames, ky 3 glides [2] to [3] in half a second, then drm goes
    /// from 3 to 4.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                hiz += Time.deltaTime / 2.0f;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                // Vector3.Lerp clamps its fraction to 1, so once hiz reaches 1 the position is
                // exactly the end point and this comparison succeeds; every slide in this class
                // ends the same way.
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            case 2:
                this.sayac++;
                if (this.sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                hiz += Time.deltaTime * 2.0f;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    drm++;
                }
                break;
        }
    }
    /// <summary>
    /// Advances drm once per frame, then steps the blocker machines drmbocek1 and drmbocek2 and the
    /// second-goal machine drmh2, which run alongside it; many main states only wait for one of
    /// those to return to 0.
    /// </summary>
    void Update()
    {

        switch (this.drm)
        {
            // Spends one play: on success the board has already been reset and the goal display
            // shown inside cansayisinibirAzalt; with none left, the waiting screen starts at 200.
            case 1:
                if (cansayisinibirAzalt())
                {
                    this.drm = 2;
                }
                else
                {
                    this.drm = 200;

                }
                break;
            case 2:
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
                // ciceklerinilkhali, run in state 1, sets bolum to 0, so the direct start at
                // dizicamera[0] is taken unless bolum changed in between; bolum 1 plays the intro
                // pan through state 3.
                if (bolum == 1)
                {
                    this.hiz = 0;
                    ky = 1;
                    this.drm = 3;
                }
                else
                {
                    this.drm = 4;
                    GameObject.Find("Main Camera").transform.position = this.dizicamera[0];
                }
                break;
            case 3:
                this.kamerayihareketettir();
                break;
            case 4:
                // Returns the helper components found by name to their idle values and re-reads
                // the counter slots before the first move.
                GameObject.Find("arti1hamle").GetComponent<level12kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level12kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level12kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level12kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level12kodReklam>().reklam = 0;
                this.tamamlananciceklerinyerleri();
                this.drm = 5;
                break;
            // States 5 and 6 are the idle loop: hamlezamani opens input, and state 6 waits until
            // myonu becomes positive.
            case 5:
                hamlezamani = true;
                this.drm = 6;
                break;
            case 6:

                if (this.myonu > 0)
                {
                    hamlezamani = false;
                    this.drm = 7;
                }
                break;
            case 7:

                // Resolves hc1 and hc2 from hareketlicicek and myonu; a move off the edge yields
                // hc2 0 and is dropped without costing a move.
                this.hareketlicicekneredennereye();
                if (hc2 == 0)
                {
                    this.myonu = 0;
                    this.drm = 5;
                }
                else
                {
                    this.drm = 8;
                }

                break;
            case 8:
                // Sets the particle colour of both cells and plays it for codes below 20; the
                // target object is shifted +1 on z while the moving piece slides over it, and
                // state 10 shifts it back.
                this.cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    this.cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;
                this.drm = 9;
                GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
                break;
            case 9:
                this.cicegih1denh2hareketettir();
                break;
            case 10:

                GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);

                // After the slide, a blocker in the target sends the piece back (35), an empty
                // target takes the piece (40), and anything else is tested for a merge (15).
                if (this.hucrebocek[hc2] == 1)
                {
                    this.drm = 35;
                }
                else if (this.hucrekod[hc2] == 0)
                {
                    this.drm = 40;
                }
                else
                {
                    this.drm = 15;
                }
                break;
            case 15:
                // hamleyikontrolet runs a second time when the first result is not 2; when hc2
                // held code 100, the first call already copied hc1's code into hc2, so the second
                // sees equal codes and again returns 1.
                if (this.hamleyikontrolet() == 2)
                {
                    this.drm = 300;
                }
                else if (this.hamleyikontrolet() == 1)
                {
                    this.drm = 16;
                }
                else
                {
                    this.drm = 35;
                }
                break;
            // Merges hc1 into hc2 (+10); a result of 31–49 starts the completion sequence with
            // drm1 at 1, otherwise the turn ends through the blocker and spawn steps from 41.
            case 16:
                this.cicegibirlestir();
                if (this.hucrekod[hc2] > 30 && this.hucrekod[hc2] < 50)
                {
                    this.drm = 17;
                    this.drm1 = 1;
                }
                else
                {
                    this.drm = 41;
                }
                break;
            case 17:
                // With the second goal active, a matching completion also starts the drmh2
                // fly-out; state 18 follows either way.
                if (this.hangihedef == 2)
                {
                    if (this.tamamlanancicekhedef2icindemi())
                    {
                        this.drmh2 = 1;
                    }
                    this.drm = 18;
                }
                else
                {
                    this.drm = 18;
                }
                break;
            // tamamlanancicekyerinegit advances drm1 and drmbocek each frame and sets drm to 19
            // itself once both are done.
            case 18:
                this.tamamlanancicekyerinegit();
                break;
            case 19:
                // Follow-up by bolum: 0 goes to the win check, 1–3 first try the section steps
                // 500/502/504; with the second goal active it holds here until drmh2 is back to 0.
                switch (bolum)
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
            // A section is passed only when bolum1kontrolet finds its cells free of blockers;
            // bolum then moves on, the camera pans in 501 and the win check follows.
            case 500:
                if (bolum1kontrolet())
                {
                    bolum = 2;
                    this.hiz = 0;
                    this.drm = 501;
                }
                else
                {
                    this.drm = 24;
                }
                break;
            case 501:
                kamerabolum1denbolum2ye();
                break;
            case 502:
                if (bolum2kontrolet())
                {
                    bolum = 3;
                    this.hiz = 0;
                    this.drm = 503;
                }
                else
                {
                    this.drm = 24;
                }
                break;
            case 503:
                kamerabolum2denbolum3ye();
                break;
            case 504:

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
                // Win check; on success one move has already been taken inside
                // hedeftamamlandimikontrolet because state 43 is skipped, and a 90-frame pause
                // precedes the end screen.
                if (this.hedeftamamlandimikontrolet())
                {

                    this.drm = 25;
                    this.sayac = 0;
                }
                else
                {
                    this.drm = 41;
                }
                break;
            // Counts 90 frames from the sayac reset in state 24 before showing the end screen.
            case 25:
                this.sayac++;
                if (this.sayac > 90)
                {
                    this.drm++;
                }
                break;
            // Shows the end screen and leaves drm at 0, which Update does not handle, so the main
            // machine stops.
            case 26:
                hedeftamamlandi();

                this.drm = 0;
                break;
            // A rejected move slides back from hc2 to hc1 and play returns to state 5 without
            // spending a move.
            case 35:

                this.hiz = 0;
                this.drm = 36;
                break;
            case 36:
                this.cicegih2denh1hareketettir();

                break;
            case 37:
                this.drm = 5;
                break;
            // A move into an empty cell swaps the two cells' data, then ends the turn like a merge
            // that completed nothing.
            case 40:
                this.haraketlicicekbilgileriniboshucreyetasi();

                this.sayac = 0;
                this.drm = 41;
                break;
            // End of turn: with blockers on the board their level is checked first (400); both
            // paths spawn a piece (42) and spend a move (43).
            case 41:
                if (bocekvar)
                {
                    drm = 400;
                }
                else
                {
                    this.drm = 42;
                }
                break;
            case 42:
                this.boshucreyeyenicicekata();
                this.drm = 43;
                break;
            case 43:
                // Moves drop after every turn that changed the board; at 0 the machine waits 45
                // frames (50–51) and opens the out-of-moves window, then stays at 52, which no
                // case handles, until drm is written again.
                this.hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
                if (this.hamlesayisi <= 0)
                {
                    this.sayac = 0;
                    this.drm = 50;
                }
                else
                {
                    this.drm = 5;

                }
                break;
            case 50:
                this.sayac = 0;
                this.drm = 51;
                break;
            case 51:
                this.sayac++;
                if (this.sayac > 45)
                {
                    hamlesifirlandipenceresi();

                    this.drm = 52;
                }
                break;
            // Resumes after the out-of-moves window; no state here sets 60, so it begins when the
            // public drm is written; the camera returns to the position saved in kameranokta and
            // moves come from artipuan of the arti1hamle component.
            case 60:

                GameObject.Find("Main Camera").transform.position = this.kameranokta;
                this.hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level12kodartihamlekazanbutonu>().artipuan;
                this.oyunundevamiicinayar();
                this.drm = 5;
                break;
            // Waiting path when no play is left: 200 builds the screen, 201 moves the camera to it
            // and reads the refill time, 202 counts down every frame.
            case 200:
                this.ilkAcilisCanSayisiSifir();
                this.drm = 201;
                break;
            case 201:
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);

                GameObject.Find("script").GetComponent<level12kodReklam>().reklam = 1;
                // sure and the stored canzaman time together give the countdown shown in state
                // 202.
                this.sure = PlayerPrefs.GetInt("cansure");
                this.drm = 202;
                break;

            case 202:
                string dak = "a";
                string sn = "b";

                // Elapsed seconds since canzaman; formatting Now to a string and parsing it back
                // drops fractions of a second, so fark1 stays whole and prints without decimals.
                this.fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

                this.fark1 = this.sure - this.fark1;

                // Once the wait is over, cansayisi is recomputed and state 1 tries to spend a play
                // again.
                if (this.fark1 < 0)
                {

                    this.cansayisinihesapla();
                    GameObject.Find("script").GetComponent<level12kodReklam>().reklam = 0;
                    this.drm = 1;
                }
                else
                {
                    // Formats mm:ss; fark1 754 gives dak (754 − 34) / 60 = 12 and sn 34, so 12:34,
                    // and fark1 125 gives 02:05; from 600 upward no leading zero is added.
                    if (this.fark1 >= 600)
                    {
                        dak = ((this.fark1 - (this.fark1 % 60)) / 60).ToString();
                    }
                    else
                    {
                        if (this.fark1 >= 60)
                        {
                            dak = "0" + ((this.fark1 - (this.fark1 % 60)) / 60).ToString();
                        }
                        else
                        {
                            dak = "00";
                        }
                    }

                    if ((this.fark1 % 60) < 10)
                    {
                        sn = "0" + (this.fark1 % 60).ToString();
                    }
                    else
                    {
                        sn = (this.fark1 % 60).ToString();
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dak + ":" + sn;

                }
                break;

            // Two code-100 pieces met: the chain queue is cleared, the neighbours of hc2 get
            // effects, both objects are hidden and both cells emptied so neither is queued as a
            // neighbour later.
            case 300:
                for (int j = 1; j <= 15; j++)
                {
                    this.jokercevjoker[j] = 0;
                }

                this.ikijokerbirlesti(hc2, true);
                this.hucrekod[this.hc1] = 0;
                this.hucrekod[this.hc2] = 0;
                hiz = 0;
                this.sayac = 0;
                this.drm = 301;
                break;
            // jokerincevresineefekgonder slides the effects out over one second and moves drm to
            // 302.
            case 301:
                this.jokerincevresineefekgonder(hc2);
                break;
            // Every neighbour coded 1–49 goes up one tier; blocker removal around the cell starts
            // alongside through drmbocek1.
            case 302:
                this.ikijokerbirlesticevredekiyapraksayisiniartir();
                if (this.bocekvar)
                {
                    drmbocek1 = 1;
                }
                this.drm = 303;
                break;

            case 303:

                // Completed neighbours (31–49) are looked up, which fills
                // jokercevresitamamlanancicek and their destinations; without any, the
                // grow–fly–shrink steps are skipped.
                hiz = 0;
                buyukluk = this.cicekbuyuklugu;
                if (this.jokerincevresindetamamlanancicekvarmi())
                {
                    this.drm = 304;
                }
                else
                {
                    this.drm = 315;
                }
                break;
            case 304:
                if (this.hangihedef == 2)
                {
                    if (this.tamamlananciceklerhedef2icindemi())
                    {
                        this.drmh2 = 1;
                    }

                }
                // Completed neighbours are shifted along −z, one unit more each, and scale and
                // progress are reset for steps 305–307.
                this.jokercevresindekicicekleriyerinegoturayar();
                this.drm = 3040;
                break;
            // With blockers present this waits until drmbocek1 is done, then checks which
            // completed neighbours touch a blocker and, if any, starts the ball animation in
            // drmbocek2.
            case 3040:
                if (this.bocekvar)
                {
                    if (this.drmbocek1 == 0)
                    {
                        if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
                        {
                            drmbocek2 = 1;
                        }
                        this.drm = 305;
                    }
                }
                else
                {
                    this.drm = 305;
                }
                break;
            // Grow phase: scale rises 11 per second from cicekbuyuklugu 1.8, so it passes 6 after
            // about 0.38 s.
            case 305:

                this.jokercevresindekicicekleriyerinegoturbuyut();
                if (this.buyukluk > 6)
                {
                    hiz = 0;
                    this.drm = 306;
                }
                break;
            // When pieces are not sent to counters the fly phase is skipped.
            case 306:
                if (this.hedef1yerinegotur)
                {
                    this.jokercevresindekicicekleriyerinegoturhareket();

                }
                else
                {
                    this.drm = 307;
                }
                break;
            // Shrink phase at 9 per second; each piece is parked once its scale reaches 0.
            case 307:

                this.jokercevresindekicicekleriyerinegoturkucut();
                if (this.buyukluk < 0)
                {
                    this.drm = 308;
                }
                break;
            // Either counts the completed neighbours into hedeftcs and empties their cells, or
            // only empties them; 55 frames then pass before the particles are parked.
            case 308:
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
            // After the 55 frames state 309 holds until any second-goal fly-out has ended.
            case 3090:
                this.sayac1++;
                if (this.sayac1 > 55)
                {
                    this.efekleri1000gotur();
                    this.drm = 309;
                }
                break;
            case 309:
                if (this.drmh2 == 0)
                {
                    this.drm = 315;
                }
                break;
            // Waits for both blocker machines to be idle, then looks for code 100 among the
            // current neighbours: found ones are queued and 320 starts the next link, otherwise
            // the turn ends through 19.
            case 315:
                if ((this.drmbocek1 == 0) && (this.drmbocek2 == 0))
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
            // Start of one chain link: completion bookkeeping and neighbour lists from the
            // previous cell are cleared.
            case 320:
                this.tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int j = 1; j < 9; j++)
                {
                    this.jokercevresitamamlanancicek[j] = 0;
                    this.jokercevresi[j] = 0;
                }
                this.drm = 321;
                break;
            // Takes the first queued cell, removes it from the queue and empties it before setting
            // it off, so later links do not queue it again; reaching slot 15 with nothing found
            // leads through a 55-frame pause to 19.
            case 321:
                for (int j = 1; j <= 15; j++)
                {
                    if (this.jokercevjoker[j] > 0)
                    {
                        this.jhucresi = this.jokercevjoker[j];
                        this.jokercevjoker[j] = 0;
                        this.hucrekod[this.jhucresi] = 0;
                        this.ikijokerbirlesti(this.jhucresi, false);
                        hiz = 0;
                        this.drm = 322;
                        break;
                    }
                    if (j == 15)
                    {
                        this.sayac1 = 0;
                        this.drm = 3210;
                    }
                }
                break;
            case 3210:
                this.sayac1++;
                if (this.sayac1 > 55)
                {
                    this.efekleri1000gotur();
                    this.drm = 19;
                }
                break;

            // States 322–330 repeat 301–309 for the chained cell, except that blocker removal must
            // finish (3230) before completions are looked for.
            case 322:
                this.jokerincevresineefekgonder(this.jhucresi);
                break;
            case 323:
                this.ikijokerbirlesticevredekiyapraksayisiniartir();

                if (this.bocekvar)
                {
                    this.drmbocek1 = 1;
                    this.drm = 3230;
                }
                else
                {
                    this.drm = 324;
                }
                break;
            // Holds until drmbocek1 has removed the blockers around the chained cell.
            case 3230:
                if (this.drmbocek1 == 0)
                {
                    this.drm = 324;
                }
                break;
            case 324:
                this.hiz = 0;
                this.buyukluk = this.cicekbuyuklugu;
                if (this.jokerincevresindetamamlanancicekvarmi())
                {
                    this.drm = 3250;
                }
                else
                {
                    this.drm = 350;
                }
                break;
            case 3250:
                if (this.bocekvar)
                {
                    if (this.drmbocek1 == 0)
                    {
                        if (this.jokercevresindetamamlanancicekcevresindebocekvarmi())
                        {
                            drmbocek2 = 1;
                        }
                        this.drm = 325;
                    }
                }
                else
                {
                    this.drm = 325;
                }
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

                this.jokercevresindekicicekleriyerinegoturbuyut();
                if (this.buyukluk > 6)
                {
                    hiz = 0;
                    this.drm = 327;
                }
                break;
            case 327:
                if (this.hedef1yerinegotur)
                {
                    this.jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    this.drm = 328;
                }
                break;
            case 328:
                this.jokercevresindekicicekleriyerinegoturkucut();
                // Waiting for −2 instead of 0 adds about 0.22 s at 9 per second after the pieces
                // are already parked.
                if (this.buyukluk < -2)
                {
                    this.drm = 329;
                }
                break;
            case 329:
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
                // All three side machines must be idle before the chain goes on.
                if ((this.drmh2 == 0) && (this.drmbocek2 == 0) && (this.drmbocek1 == 0))
                {
                    this.drm = 350;
                }
                break;
            // Adds neighbours coded 100 to the first free queue slots (1–14), then zeroes later
            // repeats, so a cell next to two set-off cells is queued once.
            case 350:
                for (int j = 1; j <= this.jokerchs; j++)
                {
                    if (this.hucrekod[this.jokercevresi[j]] == 100)
                    {
                        for (int jj = 1; jj < 15; jj++)
                        {
                            if (this.jokercevjoker[jj] == 0)
                            {
                                this.jokercevjoker[jj] = this.jokercevresi[j];
                                break;
                            }
                        }
                    }
                }
                for (int j = 1; j < 15; j++)
                {
                    for (int jj = j + 1; jj < 15; jj++)
                    {
                        if (this.jokercevjoker[j] == this.jokercevjoker[jj])
                        {
                            this.jokercevjoker[jj] = 0;
                        }
                    }
                }
                this.drm = 320;
                break;
            // If the blocker count is unchanged since the last pass, bocekseviye rises; at 5 a
            // blocker moves after a 12-frame pause. From level 1, four passes in a row with the
            // same count reach 5.
            case 400:
                int boceksayisi2 = boceksayisi;
                boceksayisi = 0;
                for (int j = 1; j <= hs; j++)
                {
                    if (hucrebocek[j] == 1)
                    {
                        boceksayisi++;
                    }
                }
                if (boceksayisi2 == boceksayisi)
                {
                    bocekseviye++;
                    bocekseviyeRengi();
                }
                if (bocekseviye == 5)
                {
                    this.sayac = 0;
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
            // 402 retries every frame until a random neighbour of a random blocker is free of
            // blockers; 403 then slides the blocker there.
            case 402:
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                bocekbaskabirhucreyegit();
                break;
            // The piece object in the blocker's new cell is consumed: hiz now holds its scale,
            // bocekcicegiyesin shrinks it to 0, then 406 parks it at normal scale and moves the
            // blocker's object number to the new cell.
            case 404:
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);

                hiz = cicekbuyuklugu;
                drm += 1;
                break;
            case 405:

                bocekcicegiyesin();
                break;
            case 406:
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
            // After a blocker has moved the level falls back to 1 and a new piece is spawned.
            case 408:
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
                break;
        }

        // drmbocek1 removes every blocker in jokercevresi: it checks for one, shrinks them from 1
        // at 1.5 per second (about 0.67 s), parks them, clears their flags and object numbers, and
        // recomputes bocekvar.
        switch (drmbocek1)
        {
            case 1:
                bool bceklikkontrol;
                bceklikkontrol = false;
                for (int j = 1; j < 9; j++)
                {
                    if (hucrebocek[jokercevresi[j]] == 1)
                    {
                        bceklikkontrol = true;
                    }
                }
                if (bceklikkontrol)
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
                hizbocek -= Time.deltaTime * 1.5f;

                for (int j = 1; j < 9; j++)
                {
                    if (hucrebocek[jokercevresi[j]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[j]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek1 = 4;
                }
                break;
            case 4:
                for (int j = 1; j < 9; j++)
                {
                    if (hucrebocek[jokercevresi[j]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[j]]).transform.position = new Vector3(1000, 1000, 1000);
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
                this.bocekvar = false;
                for (int j = 1; j <= hs; j++)
                {
                    if (hucrebocek[j] == 1)
                    {
                        this.bocekvar = true;
                    }

                }
                drmbocek1 = 0;
                break;
        }
        // drmbocek2 flies balls bocektopgonderN for one second from each completed piece to each
        // adjacent blocker, then shrinks and removes those blockers and recomputes bocekvar; ball
        // 1 alone is checked, as all balls share hizbocek2 and arrive on the same frame.
        switch (drmbocek2)
        {
            case 1:
                int bsayisii;
                bsayisii = 0;
                for (int j = 1; j < 17; j++)
                {
                    if (bocektopnereden[j] > 0)
                    {
                        bsayisii++;
                        GameObject.Find("bocektopgonder" + bsayisii.ToString()).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + bsayisii.ToString()).transform.position = dizihucrenokta[bocektopnereden[j]];
                    }
                }
                hizbocek2 = 0;
                drmbocek2 += 1;
                break;
            case 2:
                bsayisii = 0;
                hizbocek2 += Time.deltaTime;
                for (int j = 1; j < 17; j++)
                {
                    if (bocektopnereden[j] > 0)
                    {
                        bsayisii++;
                        GameObject.Find("bocektopgonder" + bsayisii.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[j]], dizihucrenokta[bocektopnereye[j]], hizbocek2);
                    }
                }
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2 += 1;
                }
                break;
            case 3:
                for (int j = 1; j < 17; j++)
                {
                    // All sixteen balls are parked, whether or not they were used.
                    GameObject.Find("bocektopgonder" + j.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek2 = 1f;
                drmbocek2 += 1;
                break;
            case 4:
                hizbocek2 -= Time.deltaTime * 1.5f;
                for (int j = 1; j < 17; j++)
                {
                    if (bocektopnereye[j] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[j]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);
                    }
                }
                if (hizbocek2 <= 0)
                {
                    drmbocek2 += 1;
                }
                break;
            case 5:
                for (int j = 1; j < 17; j++)
                {
                    // The object-number check skips a blocker already removed through an earlier
                    // pair, since two completed pieces can send balls to the same blocker.
                    if ((bocektopnereye[j] > 0) && (hucrebocekisimleri[bocektopnereye[j]] != 0))
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[j]]).transform.position = new Vector3(1000, 1000, 1000);
                        hucrebocek[bocektopnereye[j]] = 0;
                        hucrebocekisimleri[bocektopnereye[j]] = 0;
                    }
                }
                drmbocek2 = 6;
                break;
            case 6:
                this.bocekvar = false;
                for (int j = 1; j <= hs; j++)
                {
                    if (hucrebocek[j] == 1)
                    {
                        this.bocekvar = true;
                    }

                }
                drmbocek2 = 0;
                break;
        }
        // drmh2 animates second-goal slots marked 2: state 1 hides the piece on the goal cell and
        // its floor marker, 2 grows the goal marker from 1 past 5 in about 0.45 s, 3 flies it to
        // its colour's counter in 0.2 s while shrinking, 4 shrinks it away, 5 marks the slot done,
        // 6 parks particles after 55 frames.
        switch (drmh2)
        {
            case 1:
                for (int j = 1; j <= hedef2sayi; j++)
                {
                    if (hedef2kontrol[j] == 2)
                    {
                        GameObject.Find("c" + this.hucrecicekisimleri[hedef2[j]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + this.hucrecicekisimleri[hedef2[j]]).GetComponent<MeshRenderer>().enabled = false;

                        GameObject.Find("hedef2cicek" + j.ToString()).transform.Translate(0, 0, 10);
                        GameObject.Find("hedef2zemincicek" + j.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                h2buyukluk = 1;
                h2hiz = 0;
                drmh2 = 2;
                break;

            case 2:
                h2buyukluk += Time.deltaTime * 9;

                for (int j = 1; j <= hedef2sayi; j++)
                {
                    if (hedef2kontrol[j] == 2)
                    {
                        GameObject.Find("hedef2cicek" + j.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk > 5)
                {
                    this.h2hiz = 0;
                    drmh2 = 3;
                }
                break;
            case 3:
                h2hiz += Time.deltaTime * 5;
                h2buyukluk -= Time.deltaTime * 4;
                for (int j = 1; j <= hedef2sayi; j++)
                {
                    if (hedef2kontrol[j] == 2)
                    {
                        GameObject.Find("hedef2cicek" + j.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        // All markers share h2hiz, so they reach their counters on the same frame;
                        // any one arriving ends the flight.
                        GameObject.Find("hedef2cicek" + j.ToString()).transform.position = Vector3.Lerp(this.gecicibaslangicnokta[j], dizitcy[hedef2kontrol1[j]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + j.ToString()).transform.position == dizitcy[hedef2kontrol1[j]])
                        {
                            drmh2 = 4;
                        }
                    }
                }
                break;
            case 4:
                h2buyukluk -= Time.deltaTime * 10;
                for (int j = 1; j <= hedef2sayi; j++)
                {
                    if (hedef2kontrol[j] == 2)
                    {
                        GameObject.Find("hedef2cicek" + j.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }
                if (h2buyukluk < 0)
                {
                    this.h2hiz = 0;
                    drmh2 = 5;
                }
                break;
            case 5:
                bool efekactim1;
                bool efekactim2;
                bool efekactim3;
                bool efekactim4;
                efekactim1 = false;
                efekactim2 = false;
                efekactim3 = false;
                efekactim4 = false;
                for (int j = 1; j <= hedef2sayi; j++)
                {
                    if (hedef2kontrol[j] == 2)
                    {
                        hedef2kontrol[j] = 1;
                        GameObject.Find("hedef2cicek" + j.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                        // Counted here only when pieces are not sent to counters; otherwise the
                        // completion was already counted on the normal path and would count twice.
                        if (!hedef1yerinegotur)
                        {
                            hedeftcs[hedef2kontrol1[j]]++;
                        }
                        if (hedef2kontrol1[j] == 1) { efekactim1 = true; }
                        if (hedef2kontrol1[j] == 2) { efekactim2 = true; }
                        if (hedef2kontrol1[j] == 3) { efekactim3 = true; }
                        if (hedef2kontrol1[j] == 4) { efekactim4 = true; }

                    }
                }
                efekpuantablosunda(efekactim1, efekactim2, efekactim3, efekactim4);
                this.sayac = 0;
                drmh2 = 6;
                break;
            case 6:
                this.sayac++;
                if (this.sayac > 55)
                {
                    this.efekleri1000gotur();
                    drmh2 = 0;
                }
                break;
        }
    }
    /// <summary>
    /// Counts cells flagged with a blocker and writes the total to htext1.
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
    /// For each completed neighbour, records every adjacent blocker as a ball pair for drmbocek2
    /// and returns whether there is any; jokercevresi2a is cleared before each lookup because
    /// corner and edge cells fill fewer slots.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool bocekvar1;
        bocekvar1 = false;
        int bek = 0;
        for (int j = 1; j < 17; j++)
        {
            bocektopnereden[j] = 0;
            bocektopnereye[j] = 0;
        }
        for (int j = 1; j <= tamamlananciceksayisi; j++)
        {

            for (int k = 1; k < 9; k++)
            {
                jokercevresi2a[k] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[j]);
            for (int k = 1; k < 9; k++)
            {
                if (hucrebocek[jokercevresi2a[k]] == 1)
                {
                    bek++;
                    bocektopnereden[bek] = jokercevresitamamlanancicek[j];
                    bocektopnereye[bek] = jokercevresi2a[k];
                    bocekvar1 = true;
                }
            }
        }
        return bocekvar1;
    }
    void bocekseviyeRengi()
    {
        for (int j = 1; j <= 12; j++)
        {
        }
    }
    /// <summary>
    /// Shrinks the consumed piece by 5 per second from hiz; at 0 drm moves from 405 to 406.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz <= 0)
        {
            this.drm += 1;
        }
    }
    /// <summary>
    /// Picks the secilenyer-th flagged cell as the moving blocker (Random.Range with int bounds
    /// excludes its maximum, so 1..sayi) and a random neighbour; if that neighbour has no blocker,
    /// the flag moves there, its code is cleared and drm advances, otherwise drm stays at 402 for
    /// another try.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int sayi;
        int secilenyer;
        sayi = 0;

        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                sayi++;
            }
        }
        secilenyer = Random.Range(1, sayi + 1);


        sayi = 0;

        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                sayi++;
                if (sayi == secilenyer)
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
            drm += 1;
        }
    }
    /// <summary>
    /// Slides the blocker object from bocekhucre1 to bocekhucre2 at 5 per second (0.2 s);
    /// hucrebocekisimleri still lists it under bocekhucre1 until state 406.
    /// </summary>
    void bocekbaskabirhucreyegit()
    {
        hiz += Time.deltaTime * 5;
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1], dizihucrenokta[bocekhucre2], hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm += 1;
        }
    }
    /// <summary>
    /// Chooses bocekhucre2 uniformly among the 3, 5 or 8 neighbours of s1, overwriting jokercevresi
    /// and jokerchs on the way.
    /// </summary>
    void bocegincevresinibul(int s1)
    {

        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int j = 1; j < 9; j++)
        {
            if (jokercevresi[j] > 0)
            {
                jokerchs++;
            }
        }
        bocekhucre2 = jokercevresi[Random.Range(1, jokerchs + 1)];
    }
    /// <summary>
    /// Pans from dizicamera[3] to [4] in half a second, re-reads the counter positions and
    /// continues with the win check.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            this.tamamlananciceklerinyerleri();
            drm = 24;
        }

    }
    /// <summary>
    /// Same as the pan above, from dizicamera[4] to [5].
    /// </summary>
    void kamerabolum2denbolum3ye()
    {
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[5])
        {
            this.tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    /// <summary>
    /// Marks second-goal slot j from 0 to 2 when hc2 is its cell and the completed code's colour
    /// digit matches; returns true if any slot was newly marked. With the reset values, a code 32
    /// on cell 8 matches slot 2.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool yenihedef;
        yenihedef = false;
        if ((hucrekod[hc2] > 30) && (hucrekod[hc2] < 50))
        {
            for (int j = 1; j <= hedef2sayi; j++)
            {
                if (hc2 == hedef2[j])
                {
                    if (hucrekod[hc2] % 10 == hedef2kontrol1[j])
                    {
                        if (hedef2kontrol[j] == 0)
                        {
                            hedef2kontrol[j] = 2;
                            yenihedef = true;
                        }
                    }
                }
            }
        }
        return yenihedef;
    }
    /// <summary>
    /// Sets counter slots 1–3 to fixed positions for bolum 1 or 2; any other bolum leaves dizitcy
    /// as it is.
    /// </summary>
    void tamamlanancicekyerinibelirle()
    {
        if (this.bolum == 1)
        {

            dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
            dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
            dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
        }
        else if (this.bolum == 2)
        {

            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8);
        }

    }
    /// <summary>
    /// Builds the waiting screen shown with no play left: goal display and arti1hamle controls
    /// hidden, Tekraroyna panel and can1 display shown, countdown text cleared until state 202
    /// fills it.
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
    /// Closes the out-of-moves window after moves are granted: goal display back with the new move
    /// count, window, Tekraroyna and can1 display hidden.
    /// </summary>
    void oyunundevamiicinayar()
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
    /// Opens the out-of-moves window: the camera position is saved in kameranokta for state 60, the
    /// goal display is hidden, and the Tekraroyna panel and its label are shown.
    /// </summary>
    void hamlesifirlandipenceresi()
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

        string dil = PlayerPrefs.GetString("dilsecimi");
        // dilsirasi turns the stored dilsecimi value into a label index; a value it does not hold
        // keeps the label set just above.
        if (dil != null)
        {
            if (dilsirasi == null)
            {
                dilsirasi = new Dictionary<string, int>(5) { { "ingilizce", 0 }, { "isponyalca", 1 }, { "almanca", 2 }, { "cince", 3 }, { "rusca", 4 } };
            }
            int kc;
            if (dilsirasi.TryGetValue(dil, out kc))
            {
                switch (kc)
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
                        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "????????? ???????";

                        break;
                }
            }
        }
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;




        // arti1hamle is shown only in the first window of a game, since reklam15saniye is cleared
        // right after; drm1 goes to 1 on arti1hamle or on Tekraroyna depending on the path taken.
        if (this.reklam15saniye)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;

            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;


            GameObject.Find("arti1hamle").GetComponent<level12kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level12kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level12kodtektaroyna>().drm1 = 1;
        }
        this.reklam15saniye = false;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
        // cansayisi is refreshed from the refill timer before deciding: with none left Tekraroyna
        // gets drm 1, otherwise 50.
        this.cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level12kodtektaroyna>().drm = 1;

        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level12kodtektaroyna>().drm = 50;
        }
    }
    /// <summary>
    /// Adds plays earned since canzaman, capped at maxcansayisi. With cansure 600 and 1500 s
    /// elapsed, sayiz is 300 and sayil 2, so two are added and canzaman moves to 300 s ago, keeping
    /// the partial period; nothing changes when full or before one whole period.
    /// </summary>
    void cansayisinihesapla()
    {
        int canSayisi1;
        canSayisi1 = PlayerPrefs.GetInt("maxcansayisi");
        int canSure;
        canSure = PlayerPrefs.GetInt("cansure");
        double sayil;
        double sayiz = 0;
        if (PlayerPrefs.GetInt("cansayisi") < canSayisi1)
        {

            sayil = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            sayiz = sayil % canSure;
            sayil = sayil - sayiz;
            sayil = sayil / canSure;
            if (sayil >= 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)(-sayiz)).ToString());
                sayil += PlayerPrefs.GetInt("cansayisi");
                if (sayil > canSayisi1)
                {
                    sayil = canSayisi1;
                }
                // The count is cut to an int after the cap.
                PlayerPrefs.SetInt("cansayisi", (int)sayil);
            }
        }
    }
    /// <summary>
    /// End screen: the camera jumps there, the board, goal texts, puantablosu and completion
    /// particles are destroyed, and the hedeftamamlandi panel, ileributonu and starileri particles
    /// are shown.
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
        Destroy(GameObject.Find("particlecicektamamlandi3"));



        GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
    }
    bool bolum1kontrolet()
    {
        bool durum;
        durum = false;
        if (hucrebocek[28] == 0)
        {
            if (hucrebocek[26] == 0)
            {
                if (hucrebocek[25] == 0)
                {
                    if (hucrebocek[23] == 0)
                    {
                        durum = true;
                    }
                }
            }
        }
        return durum;
    }
    bool bolum2kontrolet()
    {
        bool durum;
        durum = false;
        if (hucrebocek[17] == 0)
        {
            if (hucrebocek[19] == 0)
            {
                if (hucrebocek[20] == 0)
                {
                    if (hucrebocek[22] == 0)
                    {
                        durum = true;
                    }
                }
            }
        }
        return durum;
    }
    /// <summary>
    /// A win needs hedeftcs to reach hedefcs for colours 1 and 2 only; with the reset values that
    /// is three completions of each. One move is taken here because the turn skips state 43.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool tamamlandi;
        tamamlandi = false;

        if ((hedefcs[1] <= hedeftcs[1]) && (hedefcs[2] <= hedeftcs[2]))
        {
            tamamlandi = true;

        }
        if (tamamlandi)
        {
            this.hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
        }
        return tamamlandi;
    }
    /// <summary>
    /// Completion of the piece in hc2, run each frame by state 18: drm1 1 stores its colour digit,
    /// empties the cell, pulls it 8 toward −z and starts drmbocek; 2 grows it past 4; 4 flies it to
    /// dizitcy[tckodu] in 0.2 s; 5 shrinks and parks it; 6 counts it; 7 waits 55 frames; 8 waits
    /// for drmbocek 100, then sets drm to 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                tckodu = this.hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                GameObject.Find("c" + this.hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + this.hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + this.hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + this.hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                // hedefyeriaynimi sends every completed piece to counter 1.
                if (hedefyeriaynimi)
                {
                    tckodu = 1;
                }
                this.drmbocek = 1;
                drm1 = drm1 + 1;
                break;
            case 2:
                buyukluk += Time.deltaTime * 11;
                GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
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
                    GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                    GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);

                    if (GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu])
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
                if (buyukluk <= 0)
                {
                    // Parking restores cicekbuyuklugu so the pooled object looks normal when it is
                    // spawned again.
                    GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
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
                    GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                }
                break;
            case 6:
                // On this path a piece is counted only here, after it has reached its counter.
                this.hedeftcs[tckodu]++;
                bool efekactim1;
                bool efekactim2;
                bool efekactim3;
                bool efekactim4;
                efekactim1 = false;
                efekactim2 = false;
                efekactim3 = false;
                efekactim4 = false;
                GameObject.Find("c" + this.hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1) { efekactim1 = true; }
                else if (tckodu == 2) { efekactim2 = true; }
                if (tckodu == 3) { efekactim3 = true; }
                if (tckodu == 4) { efekactim4 = true; }
                this.efekpuantablosunda(efekactim1, efekactim2, efekactim3, efekactim4);
                this.sayac = 0;
                drm1 = drm1 + 1;
                break;
            case 7:
                sayac++;
                if (sayac > 55)
                {
                    this.efekleri1000gotur();
                    drm1 = drm1 + 1;
                }
                break;
            case 8:
                // The turn cannot end before the parallel blocker clearing has reached 100;
                // drmbocek then goes back to 0 for the next completion.
                if (this.drmbocek == 100)
                {
                    this.drm = 19;
                    this.drm1++;
                    this.drmbocek = 0;
                }
                break;
        }
        // drmbocek clears blockers next to hc2 alongside drm1: 1–3 compute the neighbours and look
        // for one, 4 and 40 fly one bocektop ball per blocker from hc2 over one second, 41 parks
        // the balls, 5 and 6 shrink and park the blockers and clear their flags, 8 recomputes
        // bocekvar, 20 becomes 100.
        switch (this.drmbocek)
        {
            case 1:

                this.jokercevresinisifirla();
                this.drmbocek = 2;
                break;
            case 2:
                this.jokercevresinibul(hc2);

                this.drmbocek = 3;
                break;
            case 3:

                this.jokerchs = 0;
                bool bocekvar1;
                bocekvar1 = false;
                for (int j = 1; j < 9; j++)
                {
                    if (this.hucrebocek[this.jokercevresi[j]] == 1)
                    {
                        bocekvar1 = true;
                    }
                    if (this.jokercevresi[j] > 0)
                    {
                        this.jokerchs++;

                    }
                }
                if (bocekvar1)
                {
                    this.drmbocek = 4;
                }
                else
                {
                    drmbocek = 20;
                }
                break;
            case 4:
                int bsayisi;
                bsayisi = 0;
                for (int j = 1; j <= jokerchs; j++)
                {
                    if (this.hucrebocek[this.jokercevresi[j]] == 1)
                    {
                        bsayisi++;
                        // Balls are numbered in the order blockers are met, so ball k belongs to
                        // the k-th blocker among the neighbours.
                        GameObject.Find("bocektop" + bsayisi.ToString()).transform.position = this.dizihucrenokta[this.hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
                hizbocek += Time.deltaTime;
                bsayisi = 0;
                int k;
                int jhc;

                k = 1;
                jhc = 0;
                for (int j = 1; j <= jokerchs; j++)
                {
                    if (this.hucrebocek[this.jokercevresi[j]] == 1)
                    {
                        bsayisi++;

                        GameObject.Find("bocektop" + bsayisi.ToString()).transform.position = Vector3.Lerp(this.dizihucrenokta[this.hc2], this.dizihucrenokta[this.jokercevresi[j]], hizbocek);
                        // Remembers the first blocker cell and its ball; all balls share hizbocek,
                        // so when that one arrives all have.
                        if (jhc == 0)
                        {
                            jhc = this.jokercevresi[j];
                            k=bsayisi;
                        }
                    }
                }
                if (GameObject.Find("bocektop" + k).transform.position == this.dizihucrenokta[jhc])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
                for (int j = 1; j <= jokerchs; j++)
                {
                    GameObject.Find("bocektop" + j.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek = 1f;
                drmbocek = 5;
                break;
            case 5:
                hizbocek -= Time.deltaTime * 1.5f;
                for (int j = 1; j < 9; j++)
                {
                    if (hucrebocekisimleri[jokercevresi[j]] > 0)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[j]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
                if (hizbocek <= 0)
                {
                    drmbocek = 6;
                }
                break;
            case 6:
                for (int j = 1; j < 9; j++)
                {
                    if (hucrebocekisimleri[jokercevresi[j]] > 0)
                    { 
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[j]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[j]]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, this.cicekbuyuklugu);
                    }

                }
                // Only the flags are cleared here; the blocker objects were parked just above.
                for (int j = 1; j < 9; j++)
                {
                    if (hucrebocek[jokercevresi[j]] == 1)
                    {
                        hucrebocek[jokercevresi[j]] = 0;
                    }

                }

                drmbocek = 8;
                break;
            case 8:
                this.bocekvar = false;
                // This loop runs up to hs, so cell 16 is counted too when it decides whether bugs
                // remain.
                for (k = 1; k <= this.hs; k++)
                {
                    if (this.hucrebocek[k] == 1)
                    {
                        this.bocekvar = true;
                    }
                }
                drmbocek = 20;
                break;
            case 20:
                this.drmbocek = 100;
                break;
        }
    }
    /// <summary>
    /// Clears all eight slots; jokercevresinibul writes only as many slots as the cell has
    /// neighbours, so without this a corner would keep entries 4–8 from an earlier cell.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int j = 1; j < 9; j++)
        {
            this.jokercevresi[j] = 0;
        }
    }
    /// <summary>
    /// Fills jokercevresi with the cells touching s1, diagonals included, on the 4×4 grid numbered
    /// row by row; corners get 3, edges 5, inner cells 8, packed from slot 1 so jokerchs can count
    /// the non-zero prefix. Cell 6 gives 1, 2, 3, 7, 11, 10, 9, 5.
    /// </summary>
    void jokercevresinibul(int s1)
    {
        switch (s1)
        {
            case 1:
                this.jokercevresi[1] = 2;
                this.jokercevresi[2] = 6;
                this.jokercevresi[3] = 5;
                break;
            case 2:
                this.jokercevresi[1] = 3;
                this.jokercevresi[2] = 7;
                this.jokercevresi[3] = 6;
                this.jokercevresi[4] = 5;
                this.jokercevresi[5] = 1;
                break;
            case 3:
                this.jokercevresi[1] = 4;
                this.jokercevresi[2] = 8;
                this.jokercevresi[3] = 7;
                this.jokercevresi[4] = 6;
                this.jokercevresi[5] = 2;
                break;
            case 4:
                this.jokercevresi[1] = 8;
                this.jokercevresi[2] = 7;
                this.jokercevresi[3] = 3;
                break;
            case 5:
                this.jokercevresi[1] = 1;
                this.jokercevresi[2] = 2;
                this.jokercevresi[3] = 6;
                this.jokercevresi[4] = 10;
                this.jokercevresi[5] = 9;
                break;
            case 6:
                this.jokercevresi[1] = 1;
                this.jokercevresi[2] = 2;
                this.jokercevresi[3] = 3;
                this.jokercevresi[4] = 7;
                this.jokercevresi[5] = 11;
                this.jokercevresi[6] = 10;
                this.jokercevresi[7] = 9;
                this.jokercevresi[8] = 5;
                break;
            case 7:
                this.jokercevresi[1] = 2;
                this.jokercevresi[2] = 3;
                this.jokercevresi[3] = 4;
                this.jokercevresi[4] = 8;
                this.jokercevresi[5] = 12;
                this.jokercevresi[6] = 11;
                this.jokercevresi[7] = 10;
                this.jokercevresi[8] = 6;
                break;
            case 8:
                this.jokercevresi[1] = 3;
                this.jokercevresi[2] = 4;
                this.jokercevresi[3] = 12;
                this.jokercevresi[4] = 11;
                this.jokercevresi[5] = 7;
                break;
            case 9:
                this.jokercevresi[1] = 5;
                this.jokercevresi[2] = 6;
                this.jokercevresi[3] = 10;
                this.jokercevresi[4] = 14;
                this.jokercevresi[5] = 13;
                break;
            case 10:
                this.jokercevresi[1] = 5;
                this.jokercevresi[2] = 6;
                this.jokercevresi[3] = 7;
                this.jokercevresi[4] = 11;
                this.jokercevresi[5] = 15;
                this.jokercevresi[6] = 14;
                this.jokercevresi[7] = 13;
                this.jokercevresi[8] = 9;
                break;
            case 11:
                this.jokercevresi[1] = 6;
                this.jokercevresi[2] = 7;
                this.jokercevresi[3] = 8;
                this.jokercevresi[4] = 12;
                this.jokercevresi[5] = 16;
                this.jokercevresi[6] = 15;
                this.jokercevresi[7] = 14;
                this.jokercevresi[8] = 10;
                break;
            case 12:
                this.jokercevresi[1] = 7;
                this.jokercevresi[2] = 8;
                this.jokercevresi[3] = 16;
                this.jokercevresi[4] = 15;
                this.jokercevresi[5] = 11;
                break;
            case 13:
                this.jokercevresi[1] = 9;
                this.jokercevresi[2] = 10;
                this.jokercevresi[3] = 14;
                break;
            case 14:
                this.jokercevresi[1] = 9;
                this.jokercevresi[2] = 10;
                this.jokercevresi[3] = 11;
                this.jokercevresi[4] = 15;
                this.jokercevresi[5] = 13;
                break;
            case 15:
                this.jokercevresi[1] = 10;
                this.jokercevresi[2] = 11;
                this.jokercevresi[3] = 12;
                this.jokercevresi[4] = 16;
                this.jokercevresi[5] = 14;
                break;
            case 16:
                this.jokercevresi[1] = 11;
                this.jokercevresi[2] = 12;
                this.jokercevresi[3] = 15;
                break;
        }
    }
    /// <summary>
    /// Same neighbour table as jokercevresinibul, written to jokercevresi2a; callers clear that
    /// array first.
    /// </summary>
    void jokercevresinibul1(int s1)
    {
        switch (s1)
        {
            case 1:
                this.jokercevresi2a[1] = 2;
                this.jokercevresi2a[2] = 6;
                this.jokercevresi2a[3] = 5;
                break;
            case 2:
                this.jokercevresi2a[1] = 3;
                this.jokercevresi2a[2] = 7;
                this.jokercevresi2a[3] = 6;
                this.jokercevresi2a[4] = 5;
                this.jokercevresi2a[5] = 1;
                break;
            case 3:
                this.jokercevresi2a[1] = 4;
                this.jokercevresi2a[2] = 8;
                this.jokercevresi2a[3] = 7;
                this.jokercevresi2a[4] = 6;
                this.jokercevresi2a[5] = 2;
                break;
            case 4:
                this.jokercevresi2a[1] = 8;
                this.jokercevresi2a[2] = 7;
                this.jokercevresi2a[3] = 3;
                break;
            case 5:
                this.jokercevresi2a[1] = 1;
                this.jokercevresi2a[2] = 2;
                this.jokercevresi2a[3] = 6;
                this.jokercevresi2a[4] = 10;
                this.jokercevresi2a[5] = 9;
                break;
            case 6:
                this.jokercevresi2a[1] = 1;
                this.jokercevresi2a[2] = 2;
                this.jokercevresi2a[3] = 3;
                this.jokercevresi2a[4] = 7;
                this.jokercevresi2a[5] = 11;
                this.jokercevresi2a[6] = 10;
                this.jokercevresi2a[7] = 9;
                this.jokercevresi2a[8] = 5;
                break;
            case 7:
                this.jokercevresi2a[1] = 2;
                this.jokercevresi2a[2] = 3;
                this.jokercevresi2a[3] = 4;
                this.jokercevresi2a[4] = 8;
                this.jokercevresi2a[5] = 12;
                this.jokercevresi2a[6] = 11;
                this.jokercevresi2a[7] = 10;
                this.jokercevresi2a[8] = 6;
                break;
            case 8:
                this.jokercevresi2a[1] = 3;
                this.jokercevresi2a[2] = 4;
                this.jokercevresi2a[3] = 12;
                this.jokercevresi2a[4] = 11;
                this.jokercevresi2a[5] = 7;
                break;
            case 9:
                this.jokercevresi2a[1] = 5;
                this.jokercevresi2a[2] = 6;
                this.jokercevresi2a[3] = 10;
                this.jokercevresi2a[4] = 14;
                this.jokercevresi2a[5] = 13;
                break;
            case 10:
                this.jokercevresi2a[1] = 5;
                this.jokercevresi2a[2] = 6;
                this.jokercevresi2a[3] = 7;
                this.jokercevresi2a[4] = 11;
                this.jokercevresi2a[5] = 15;
                this.jokercevresi2a[6] = 14;
                this.jokercevresi2a[7] = 13;
                this.jokercevresi2a[8] = 9;
                break;
            case 11:
                this.jokercevresi2a[1] = 6;
                this.jokercevresi2a[2] = 7;
                this.jokercevresi2a[3] = 8;
                this.jokercevresi2a[4] = 12;
                this.jokercevresi2a[5] = 16;
                this.jokercevresi2a[6] = 15;
                this.jokercevresi2a[7] = 14;
                this.jokercevresi2a[8] = 10;
                break;
            case 12:
                this.jokercevresi2a[1] = 7;
                this.jokercevresi2a[2] = 8;
                this.jokercevresi2a[3] = 16;
                this.jokercevresi2a[4] = 15;
                this.jokercevresi2a[5] = 11;
                break;
            case 13:
                this.jokercevresi2a[1] = 9;
                this.jokercevresi2a[2] = 10;
                this.jokercevresi2a[3] = 14;
                break;
            case 14:
                this.jokercevresi2a[1] = 9;
                this.jokercevresi2a[2] = 10;
                this.jokercevresi2a[3] = 11;
                this.jokercevresi2a[4] = 15;
                this.jokercevresi2a[5] = 13;
                break;
            case 15:
                this.jokercevresi2a[1] = 10;
                this.jokercevresi2a[2] = 11;
                this.jokercevresi2a[3] = 12;
                this.jokercevresi2a[4] = 16;
                this.jokercevresi2a[5] = 14;
                break;
            case 16:
                this.jokercevresi2a[1] = 11;
                this.jokercevresi2a[2] = 12;
                this.jokercevresi2a[3] = 15;
                break;
        }
    }
    /// <summary>
    /// True when hc2 holds a completed code (31–49).
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool tamamlanancicekvarmi;
        tamamlanancicekvarmi = false;
        if ((this.hucrekod[hc2] > 30) && (this.hucrekod[hc2] < 50))
        {
            tamamlanancicekvarmi = true;
        }
        return tamamlanancicekvarmi;
    }
    /// <summary>
    /// Merges the moving piece into hc2: hc1's object is parked and its cell emptied, hc2 gains one
    /// tier (+10) and takes that tier's material; merging two code-2 pieces gives 12 and mat[8],
    /// and codes from 40 up keep their material.
    /// </summary>
    void cicegibirlestir()
    {
        GameObject.Find("c" + this.hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000, 1000, 1000);
        hucrekod[hc1] = 0;
        hucrekod[hc2] = this.hucrekod[hc2] + 10;
        if (this.hucrekod[hc2] < 20)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[hc2] % 10 + 6];
        }

        else if (this.hucrekod[hc2] < 30)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[hc2] % 10 + 12];
        }
        else if (this.hucrekod[hc2] < 40)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = this.mat[this.hucrekod[hc2] % 10 + 18];
        }
    }
    /// <summary>
    /// Returns 2 when both cells hold 100, 1 when exactly one does or the codes are equal, 0
    /// otherwise (the piece goes back). With 100 in hc2, hc1's code is copied into hc2 and the
    /// object numbers swapped, so the following merge parks the code-100 object and keeps the
    /// moving piece.
    /// </summary>
    int hamleyikontrolet()
    {
        /*
        * 0 değişim meyek
        * 1 değişim yapacak
        * 2 iki jokeri birleştirme
        */
        int deger = 0;
        if (this.hucrekod[hc1] == 100 && this.hucrekod[hc2] == 100)
        {
            deger = 2;
        }
        else if (this.hucrekod[hc1] == 100 || this.hucrekod[hc2] == 100)
        {
            if (this.hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = this.hucrekod[hc1];
                int hucreisim = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = hucreisim;
            }


            deger = 1;
        }
        else if (this.hucrekod[hc1] == this.hucrekod[hc2])
        {
            deger = 1;
        }
        return deger;
    }
    /// <summary>
    /// Second-goal check for the completed neighbours of a set-off cell: each one on a goal cell
    /// with the matching colour digit marks that slot 2; returns true if any slot was newly marked.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool ch;
        ch = false;
        for (int j = 1; j < 9; j++)
        {
            for (int j1 = 1; j1 <= hedef2sayi; j1++)
            {
                if (jokercevresitamamlanancicek[j] == hedef2[j1])
                {
                    if (this.hucrekod[jokercevresitamamlanancicek[j]] % 10 == hedef2kontrol1[j1])
                    {
                        if (hedef2kontrol[j1] == 0)
                        {
                            hedef2kontrol[j1] = 2;
                            ch = true;
                        }
                    }
                }
            }
        }

        return ch;
    }
    /// <summary>
    /// Collects neighbours coded 31–49 into jokercevresitamamlanancicek from slot 1, sets
    /// tamamlananciceksayisi to their count and gives each a destination from dizitcy by colour
    /// digit; a neighbour coded 32 is sent to dizitcy[2].
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool tamamlanancicekvarmi;
        tamamlanancicekvarmi = false;
        int tamamlanancicekvarmi1;
        tamamlanancicekvarmi1 = 1;
        for (int j = 1; j < 9; j++)
        {
            this.jokercevresitamamlanancicek[j] = 0;
        }
        for (int j = 1; j <= jokerchs; j++)
        {
            if ((this.hucrekod[this.jokercevresi[j]] > 30) && (this.hucrekod[this.jokercevresi[j]] < 50))
            {
                tamamlanancicekvarmi = true;
                this.jokercevresitamamlanancicek[tamamlanancicekvarmi1] = this.jokercevresi[j];

                tamamlananciceksayisi = tamamlanancicekvarmi1;
                tamamlanancicekvarmi1++;
            }
        }
        if (tamamlanancicekvarmi)
        {
            for (int j = 1; j <= tamamlananciceksayisi; j++)
            {
                this.dizijokertcy[j] = this.dizitcy[this.hucrekod[this.jokercevresitamamlanancicek[j]] % 10];
            }
        }
        return tamamlanancicekvarmi;
    }
    /// <summary>
    /// Empties every completed neighbour without counting it, for the case where pieces are not
    /// sent to counters.
    /// </summary>
    void jokercevresinihucrekodsifirla()
    {
        for (int j = 1; j <= jokerchs; j++)
        {
            if (this.hucrekod[this.jokercevresi[j]] > 30)
            {
                if (this.hucrekod[this.jokercevresi[j]] < 50)
                {
                    this.hucrekod[this.jokercevresi[j]] = 0;
                }
            }
        }
    }
    /// <summary>
    /// Counts every completed neighbour into hedeftcs by colour digit, or into colour 1 when
    /// hedefyeriaynimi, empties its cell and plays the counter particles; neighbours coded 31 and
    /// 32 add one to hedeftcs[1] and hedeftcs[2] and play both.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool efekactim1;
        bool efekactim2;
        bool efekactim3;
        bool efekactim4;
        efekactim1 = false;
        efekactim2 = false;
        efekactim3 = false;
        efekactim4 = false;
        for (int j = 1; j <= jokerchs; j++)
        {
            if (this.hucrekod[this.jokercevresi[j]] > 30)
            {
                if (this.hucrekod[this.jokercevresi[j]] < 50)
                {
                    if (hedefyeriaynimi)
                    {
                        efekactim1 = true;
                        this.hedeftcs[1]++;
                    }
                    else
                    {
                        this.hedeftcs[this.hucrekod[this.jokercevresi[j]] % 10]++;
                        if (this.hucrekod[this.jokercevresi[j]] % 10 == 1) { efekactim1 = true; }
                        if (this.hucrekod[this.jokercevresi[j]] % 10 == 2) { efekactim2 = true; }
                        if (this.hucrekod[this.jokercevresi[j]] % 10 == 3) { efekactim3 = true; }
                        if (this.hucrekod[this.jokercevresi[j]] % 10 == 4) { efekactim4 = true; }
                    }
                    this.hucrekod[this.jokercevresi[j]] = 0;

                }
            }
        }
        this.efekpuantablosunda(efekactim1, efekactim2, efekactim3, efekactim4);
    }
    /// <summary>
    /// Moves the two counter particles to counters 1 and 2, plays each whose flag is set, and
    /// rewrites the goal texts as required/achieved.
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

        GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + "/" + this.hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = this.hedefcs[2].ToString() + "/" + this.hedeftcs[2].ToString();

    }
    /// <summary>
    /// Copies the non-zero queue entries forward in order, counts the non-zero slots among 1–14 and
    /// appends after them every neighbour still coded 100; returns true only when at least one such
    /// neighbour exists.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool jokervarmi;
        jokervarmi = false;
        int jsayi;
        jsayi = 0;
        for (int j = 1; j <= 15; j++)
        {
            if (this.jokercevjoker[j] > 0)
            {
                jsayi++;
                this.jokercevjoker[jsayi] = this.jokercevjoker[j];
            }
        }
        jsayi = 0;
        for (int j = 1; j < 15; j++)
        {
            if (this.jokercevjoker[j] > 0)
            {
                jsayi++;
            }
        }
        for (int j = 1; j < 9; j++)
        {
            if (this.hucrekod[this.jokercevresi[j]] == 100)
            {
                jsayi++;
                this.jokercevjoker[jsayi] = this.jokercevresi[j];
                jokervarmi = true;
            }
        }
        return jokervarmi;
    }
    /// <summary>
    /// Fly phase: each completed neighbour is Lerped from its current position toward its
    /// destination by hiz, which grows 7 per second, so it closes in faster each frame and lands
    /// once hiz reaches 1 (about 0.14 s); only the first piece's arrival is checked, as all share
    /// hiz.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        this.hiz += Time.deltaTime * 7;
        this.buyukluk -= Time.deltaTime * 7;
        for (int j = 1; j <= tamamlananciceksayisi; j++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (!hedefyeriaynimi)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position, dizijokertcy[j], this.hiz);
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position, dizitcy[1], this.hiz);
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
    /// Resets scale and progress and moves piece j by j toward −z, so stacked pieces do not share a
    /// depth.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturayar()
    {
        this.buyukluk = this.cicekbuyuklugu;
        this.hiz = 0;
        for (int j = 1; j <= tamamlananciceksayisi; j++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.Translate(0, 0, -j);
        }

    }
    /// <summary>
    /// Grows every completed neighbour by 11 per second; states 305 and 326 stop it above 6.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        this.buyukluk += Time.deltaTime * 11;
        for (int j = 1; j <= tamamlananciceksayisi; j++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
        }
    }
    /// <summary>
    /// Shrinks them by 9 per second and parks each one once its scale is at or below 0.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        this.buyukluk -= Time.deltaTime * 9;
        for (int j = 1; j <= tamamlananciceksayisi; j++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (this.buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[j]]).transform.position = new Vector3(1000, 1000, 1000);
            }
        }
    }
    /// <summary>
    /// Slides effects jokerefek1..jokerchs from s1 to each neighbour over one second; when the
    /// first arrives all have, so they are parked and drm advances.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;

        for (int j = 1; j <= jokerchs; j++)
        {
            GameObject.Find("jokerefek" + j.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[j]], hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int j = 1; j <= jokerchs; j++)
            {
                GameObject.Find("jokerefek" + j.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            }
            drm += 1;
        }
    }
    /// <summary>
    /// Sets off the code-100 cell s1: computes its neighbours, places one effect per neighbour at
    /// s1 and parks the rest up to 8, hides both hc1 and hc2 objects when two met or only s1's
    /// otherwise, and plays the burst particle at s1.
    /// </summary>
    void ikijokerbirlesti(int s1, bool jokervar)
    {
        jokerchs = 0;
        jokercevresinisifirla();
        jokercevresinibul(s1);
        jokerchs = 0;
        for (int j = 1; j < 9; j++)
        {
            if (jokercevresi[j] > 0)
            {
                jokerchs++;

            }
        }
        for (int j = 1; j <= jokerchs; j++)
        {
            GameObject.Find("jokerefek" + j.ToString()).transform.position = dizihucrenokta[s1];
        }
        for (int j = jokerchs + 1; j <= 8; j++)
        {
            GameObject.Find("jokerefek" + j.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }
        if (jokervar)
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
    /// Raises every neighbour coded 1–49 by one tier; empty cells and code 100 are left alone, and
    /// a neighbour coded 21 becomes 31 and so counts as completed.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int j = 1; j <= jokerchs; j++)
        {
            if (this.jokercevresi[j] > 0)
            {
                if (this.hucrekod[this.jokercevresi[j]] < 50)
                {
                    if (this.hucrekod[this.jokercevresi[j]] > 0)
                    {
                        ikijokerbirlesticevredekiyapraksayisiniartir1(this.jokercevresi[j]);
                    }
                }
            }
        }
    }
    /// <summary>
    /// One tier up for cell s1 with the matching material, by the same rule as cicegibirlestir.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
    {
        hucrekod[s1] = this.hucrekod[s1] + 10;
        if (this.hucrekod[s1] < 20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 6];
        }
        else if (this.hucrekod[s1] < 30)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 12];
        }
        else if (this.hucrekod[s1] < 40)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<Renderer>().material = this.mat[this.hucrekod[s1] % 10 + 18];
        }
    }
    /// <summary>
    /// Spawns one piece in a random empty cell of the range for the current bolum, skipping blocker
    /// cells while bocekvar is set; it needs at least two candidates, otherwise nothing is placed.
    /// On a coin flip jokersirasi rises and every fourth rise gives code 100, so one spawn in eight
    /// on average.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int bosyersayisi, bylk;
        bosyersayisi = 0;
        bylk = 5;
        int ilkyer;
        int sonyer;
        ilkyer = 0;
        sonyer = 0;
        if (bolum == 0)
        {
            ilkyer = 1;
            sonyer = hs;
        }
        else if (bolum == 1)
        {
            ilkyer = 23;
            sonyer = hs;
        }
        else if (bolum == 2)
        {
            ilkyer = 17;
            sonyer = 22;
        }
        else if (bolum == 3)
        {
            ilkyer = 1;
            sonyer = 16;
        }

        for (int i = 0; i <= hs; i++)
        {
            this.boshucrelerisec[i] = 0;
        }
        for (int j = ilkyer; j <= sonyer; j++)
        {
            if (!this.bocekvar)
            {
                if (this.hucrekod[j] == 0)
                {
                    bosyersayisi++;
                    boshucrelerisec[bosyersayisi] = j;
                }
            }
            else
            {
                if ((this.hucrekod[j] == 0) && (this.hucrebocek[j] == 0))
                {
                    bosyersayisi++;
                    boshucrelerisec[bosyersayisi] = j;

                }
            }
        }
        if (bosyersayisi > 1)
        {
            bosyersayisi = UnityEngine.Random.Range(1, bosyersayisi + 1);
            bosyersayisi = boshucrelerisec[bosyersayisi];
            hucrekod[bosyersayisi] = UnityEngine.Random.Range(1, this.renksayisi + 1);
            switch (UnityEngine.Random.Range(1, 3))
            {
                case 1:
                    break;
                case 2:
                    jokersirasi++;

                    // jokersirasi carries over between spawns and is reset to 0 only in
                    // ciceklerinilkhali.
                    if (jokersirasi % 4 == 0)
                    {
                        this.hucrekod[bosyersayisi] = 100;

                    }
                    break;
            }
            // mat[0] for code 100, mat[1] or mat[2] for a base colour; the scale is reset because
            // the pooled object may still be shrunk from an earlier animation.
            if (this.hucrekod[bosyersayisi] == 100)
            {
                GameObject.Find("c" + this.hucrecicekisimleri[bosyersayisi]).GetComponent<Renderer>().material = this.mat[0];
            }
            else
            {
                GameObject.Find("c" + this.hucrecicekisimleri[bosyersayisi]).GetComponent<Renderer>().material = this.mat[this.hucrekod[bosyersayisi]];
            }

            GameObject.Find("c" + this.hucrecicekisimleri[bosyersayisi]).transform.localScale = new Vector3(this.cicekbuyuklugu, this.cicekbuyuklugu, 1);
            switch (hucrekod[bosyersayisi])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[bosyersayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[bosyersayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[bosyersayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[bosyersayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[bosyersayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[bosyersayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                    break;
            }
            GameObject.Find("c" + hucrecicekisimleri[bosyersayisi].ToString()).GetComponent<MeshRenderer>().enabled = true;

            GameObject.Find("c" + hucrecicekisimleri[bosyersayisi].ToString()).transform.position = dizihucrenokta[bosyersayisi];
        }
    }
    /// <summary>
    /// Moves the piece into the empty hc2: hc2 takes hc1's code and object number, hc1 becomes
    /// empty and takes hc2's parked object number, so both objects stay mapped.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int tampmn;
        tampmn = hucrecicekisimleri[hc2];
        hucrekod[hc2] = this.hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = tampmn;
    }
    /// <summary>
    /// Slides the moving object from hc1 to hc2 at 11 per second (about 0.09 s), then advances drm.
    /// </summary>
    void cicegih1denh2hareketettir()
    {
        this.hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);

        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
        {
            drm += 1;
        }
    }
    /// <summary>
    /// The slide back from hc2 to hc1 used by state 36, at the same speed.
    /// </summary>
    void cicegih2denh1hareketettir()
    {
        this.hiz += Time.deltaTime * 11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);

        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
        {
            drm += 1;
        }
    }
    /// <summary>
    /// Sets the particle colour of s1's object from its colour digit and plays it only while the
    /// code is below 20.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (this.hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);

                break;
            case 2:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);

                break;
            case 3:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);

                break;
            case 4:

                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                break;
            case 5:
                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);

                break;
            case 6:

                GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                break;
        }

        if (this.hucrekod[s1] < 20)
        {
            GameObject.Find("c" + this.hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }


    }
    /// <summary>
    /// Finds hc1 as the cell whose object name equals hareketlicicek, then looks up hc2 for myonu:
    /// 1 is −4, 2 is +4, 3 is +1, 4 is −1, and 0 where that would leave the board, as for cell 4
    /// with myonu 3. If no name matches, hc1 keeps its earlier value.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int j = 1; j <= this.hs; j++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[j].ToString())
            {
                this.hc1 = j;
            }
        }
        switch (hc1)
        {
            case 1:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 0;
                        break;
                    case 2:
                        this.hc2 = 5;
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
                        this.hc2 = 6;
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
                        this.hc2 = 7;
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
                        this.hc2 = 8;
                        break;
                    case 3:
                        this.hc2 = 0;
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
                        this.hc2 = 1;
                        break;
                    case 2:
                        this.hc2 = 9;
                        break;
                    case 3:
                        this.hc2 = 6;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 6:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 2;
                        break;
                    case 2:
                        this.hc2 = 10;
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
                        this.hc2 = 3;
                        break;
                    case 2:
                        this.hc2 = 11;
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
                        this.hc2 = 4;
                        break;
                    case 2:
                        this.hc2 = 12;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 7;
                        break;
                }
                break;
            case 9:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 5;
                        break;
                    case 2:
                        this.hc2 = 13;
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
                        this.hc2 = 6;
                        break;
                    case 2:
                        this.hc2 = 14;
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
                        this.hc2 = 7;
                        break;
                    case 2:
                        this.hc2 = 15;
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
                        this.hc2 = 8;
                        break;
                    case 2:
                        this.hc2 = 16;
                        break;
                    case 3:
                        this.hc2 = 0;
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
                        this.hc2 = 9;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 14;
                        break;
                    case 4:
                        this.hc2 = 0;
                        break;
                }
                break;
            case 14:
                switch (this.myonu)
                {
                    case 1:
                        this.hc2 = 10;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 15;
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
                        this.hc2 = 11;
                        break;
                    case 2:
                        this.hc2 = 0;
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
                        this.hc2 = 12;
                        break;
                    case 2:
                        this.hc2 = 0;
                        break;
                    case 3:
                        this.hc2 = 0;
                        break;
                    case 4:
                        this.hc2 = 15;
                        break;
                }
                break;
        }

        this.myonu = 0;
    }
    /// <summary>
    /// Spends one play from cansayisi. If it was full, canzaman starts now: with a maximum of 5,
    /// going from 5 to 4 writes it, while 3 to 2 leaves the running timer alone. On success the
    /// board is reset and the goal display set up; at 0 nothing is saved and false is returned.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool cansayisi1;
        cansayisi1 = true;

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
            //oyün devam ediyor


            this.oyununoynanmasiniayarla();



        }
        else
        {
            cansayisi1 = false;
        }
        return cansayisi1;
    }
    /// <summary>
    /// Resets the helper components found by name and shows the goal display with the current
    /// counts; it relies on ciceklerinilkhali having run first, as cansayisinibirAzalt does.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level12kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level12kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level12kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level12kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level12kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = this.hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = this.hedefcs[1].ToString() + "/" + this.hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = this.hedefcs[2].ToString() + "/" + this.hedeftcs[2].ToString();
    }
    /// <summary>
    /// Parks both counter particles off the board and leaves them stopped.
    /// </summary>
    void efekleri1000gotur()
    {
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();

        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
    }
    /// <summary>
    /// Resets a game: 36 moves, goal counts, flags and second-goal slots, then a fixed board with
    /// code 100 in the four corners and colours 1 and 2 elsewhere, each cell taking the object with
    /// its own number; the blocker layout and second-goal markers are set up only when their flags
    /// are on, which these values leave off.
    /// </summary>
    void ciceklerinilkhali()
    {

        this.hamlesayisi = 36;
        this.hedef1yerinegotur = true;
        this.hedefyeriaynimi = false;
        this.bocekvar = false;
        bolum = 0;
        this.hangihedef = 1;
        this.hedefcs[1] = 3;
        this.hedefcs[2] = 3;
        this.hedefcs[3] = 6;
        this.hedefcs[4] = 4;
        this.hedeftcs[1] = 0;
        this.hedeftcs[2] = 0;
        this.hedeftcs[3] = 0;
        this.hedeftcs[4] = 0;
        this.reklam15saniye = true;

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
        if (this.hangihedef == 2)
        {
            for (int j = 1; j <= hedef2sayi; j++)
            {
                GameObject.Find("hedef2cicek" + j.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2zemincicek" + j.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2cicek" + j.ToString()).transform.position = this.dizihucrenokta[hedef2[j]];
                GameObject.Find("hedef2zemincicek" + j.ToString()).transform.position = this.dizihucrenokta[hedef2[j]];
                GameObject.Find("hedef2cicek" + j.ToString()).transform.Translate(0, 0, -1);
                GameObject.Find("hedef2zemincicek" + j.ToString()).transform.Translate(0, 0, 0.5f);
            }
        }
        jokersirasi = 0;
        this.bocekseviye = 1;
        bocekseviyeRengi();
        // Every piece object gets normal scale, then is hidden before the layout is applied, so
        // nothing from an earlier game stays visible.
        for (int j = 1; j <= hs; j++)
        {
            GameObject.Find("c" + j.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        this.drmbocek = 0;
        this.drmbocek1 = 0;
        this.drmbocek2 = 0;
        for (int j = 1; j <= hs; j++)
        {
            GameObject.Find("c" + j.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + j.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[j] = 0;
            hucrecicekisimleri[j] = j;
            hucrebocek[j] = 0;
        }
        hucrekod[0] = 0;
        //jokeru ekle
        hucrekod[1] = 100;

        hucrekod[2] = 2;
        hucrekod[3] = 2;
        hucrekod[4] = 100;
        hucrekod[5] = 1;
        hucrekod[6] = 1;
        hucrekod[7] = 1;
        hucrekod[8] = 1;
        hucrekod[9] = 2;
        hucrekod[10] = 2;
        hucrekod[11] = 2;
        hucrekod[12] = 2;
        hucrekod[13] = 100;
        hucrekod[14] = 1;
        hucrekod[15] = 1;
        hucrekod[16] = 100;

        if (bocekvar)
        {
            for (int j = 1; j <= hs; j++)
            {
                this.hucrebocekisimleri[j] = 0;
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


            int k;
            k = 0;
            for (int j = 1; j <= this.hs; j++)
            {
                if (hucrebocek[j] == 1)
                {
                    this.hucrekod[j] = 0;
                    k++;
                    this.hucrebocekisimleri[j] = k;
                }
            }
        }
        // Picks each cell's material by tier and shows only cells with a code; code 100 uses
        // mat[0].
        for (int j = 1; j <= hs; j++)
        {
            if (this.hucrekod[j] == 100)
            {
                GameObject.Find("c" + j).GetComponent<Renderer>().material = this.mat[0];
            }
            else if (this.hucrekod[j] > 20)
            {
                GameObject.Find("c" + j).GetComponent<Renderer>().material = this.mat[this.hucrekod[j] % 10 + 12];
            }
            else if (this.hucrekod[j] > 10)
            {
                GameObject.Find("c" + j).GetComponent<Renderer>().material = this.mat[this.hucrekod[j] % 10 + 6];
            }
            else
            {
                GameObject.Find("c" + j).GetComponent<Renderer>().material = this.mat[this.hucrekod[j]];
            }

            if (this.hucrekod[j] > 0)
            {
                if (hucrekod[j] != 9)
                {
                    GameObject.Find("c" + j.ToString()).GetComponent<MeshRenderer>().enabled = true;
                    GameObject.Find("c" + j.ToString()).transform.position = this.dizihucrenokta[j];
                }
            }
        }
        for (int j = 1; j <= 12; j++)
        {
        }
        // Blocker objects bocek1, bocek2, … are placed on flagged cells in cell order, matching
        // the numbers given in hucrebocekisimleri.
        int k1;
        k1 = 1;
        for (int j = 1; j <= this.hs; j++)
        {
            if (this.hucrebocek[j] == 1)
            {
                GameObject.Find("bocek" + k1.ToString()).transform.position = this.dizihucrenokta[j];
                k1++;
            }
        }

        // Flight start of each second-goal marker: its goal cell's position shifted 10 toward −z.
        for (int j = 1; j <= this.hedef2sayi; j++)
        {
            this.gecicibaslangicnokta[j] = this.dizihucrenokta[hedef2[j]];
            this.gecicibaslangicnokta[j].z = this.gecicibaslangicnokta[j].z - 10;

        }
        this.efekleri1000gotur();
    }
}
