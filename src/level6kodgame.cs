/*
 * Runs one board of a tile-merging puzzle on a 4-column grid of cells 1..16. Each frame Update
 * steps an integer state drm, and the nested states drm1, drmbocek, drmbocek1, drmbocek2 and drmh2
 * animate their phases alongside it. Another script starts a move by setting the public myonu and
 * hareketlicicek while states 5-6 accept input. The move then slides into an empty cell, bounces
 * back, merges two equal codes, or bursts code-100 cells, which raise every neighbour by one
 * stage. Codes 31..49 add to hedeftcs, and the board ends when hedefcs is met or no moves remain.
 * Lives and their refill clock are kept in PlayerPrefs, and the three helper scripts are driven
 * through their public state fields.
 */
using UnityEngine;
using System;


public class level6kodgame : MonoBehaviour {
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi just before it moves the camera to the
    /// panel view. State 60 puts the camera back here.
    /// </summary>
    private Vector3 kameranokta;

    /// <summary>
    /// True while any cell has its hucrebocek flag set. Each sub-state machine that clears flags
    /// recomputes it with a full scan of cells 1..hs, and states 41, 302, 323, 3040 and 3250 branch
    /// on it.
    /// </summary>
    private bool bocekvar;

    /// <summary>
    /// Sub-state of the second switch inside tamamlanancicekyerinegit. The value 1 starts it and
    /// 100 means finished; drm1 state 8 waits for 100 before handing control back to drm 19.
    /// </summary>
    private int drmbocek;

    /// <summary>
    /// Sub-state that removes the flags found among the burst cell's neighbours. 0 is idle, and
    /// states 3040, 3230, 3250 and 330 hold until it is back at 0.
    /// </summary>
    private int drmbocek1;

    /// <summary>
    /// Sub-state that sends bocektopgonder objects from completed neighbours to the flagged cells
    /// next to them, using the pairs in bocektopnereden and bocektopnereye. 0 is idle.
    /// </summary>
    private int drmbocek2;

    /// <summary>
    /// Scale of the second-goal pieces during the drmh2 animation. It rises from 1 to past 5, then
    /// falls below 0.
    /// </summary>
    private float h2buyukluk;

    /// <summary>
    /// Lerp progress of the drmh2 flight toward the landing slot.
    /// </summary>
    private float h2hiz;

    /// <summary>
    /// Progress and scale value shared by the drmbocek and drmbocek1 machines, which run on
    /// different move paths (a merge versus a code-100 burst).
    /// </summary>
    private float hizbocek;

    /// <summary>
    /// Progress of the drmbocek2 objects from 0 to 1, then reused as the shrinking scale from 1
    /// down to 0.
    /// </summary>
    private float hizbocek2;

    /// <summary>
    /// Section index read in state 19. ciceklerinilkhali resets it to 0, which routes state 19
    /// straight to the goal check, and states 500 and 502 raise it to 2 and 3.
    /// </summary>
    private int bolum;

    private int jokersirasi;

    /// <summary>
    /// Number of completed neighbours found by jokerincevresindetamamlanancicekvarmi. It bounds the
    /// loops over jokercevresitamamlanancicek and dizijokertcy.
    /// </summary>
    private int tamamlananciceksayisi;

    /// <summary>
    /// Count of nonzero entries in jokercevresi after the last neighbour lookup. Loops over
    /// neighbours run i = 1..jokerchs.
    /// </summary>
    private int jokerchs;

    /// <summary>
    /// Landing points indexed by the unit digit of a completed code. Slots 1 and 2 are refreshed
    /// from htc1 and htc2 whenever tamamlananciceklerinyerleri runs, including after each camera
    /// pan.
    /// </summary>
    private Vector3[] dizitcy = new Vector3[5];

    /// <summary>
    /// Main state. It is public because the extra-moves button writes 1 and the retry script writes
    /// 60. The values 0 and 52 have no case, so in them the board stays idle.
    /// </summary>
    public int drm;

    /// <summary>
    /// When true, every completed piece flies to dizitcy[1] and counts toward goal 1, whatever its
    /// unit digit.
    /// </summary>
    private bool hedefyeriaynimi;

    /// <summary>
    /// Sub-state of tamamlanancicekyerinegit. State 16 sets it to 1, and it stops at 9 after its
    /// state 8 has sent drm to 19.
    /// </summary>
    private int drm1;

    /// <summary>
    /// Second-goal animation state. 1 starts it and 0 means idle; state 19 and state 309 hold until
    /// it is 0 again.
    /// </summary>
    public int drmh2;

    /// <summary>
    /// Moves left, shown in hamletext. It is 16 after ciceklerinilkhali and artipuan after state
    /// 60.
    /// </summary>
    private int hamlesayisi;

    /// <summary>
    /// Set true only in state 5 and false once a direction arrives in state 6, so it marks the
    /// frames in which input is accepted.
    /// </summary>
    public bool hamlezamani;

    /// <summary>
    /// Direction written by another script. Values 1 and 2 step the cell index by -4 and +4, and 3
    /// and 4 by +1 and -1 inside the 4-column grid. hareketlicicekneredennereye consumes it and
    /// writes 0.
    /// </summary>
    public int myonu;

    /// <summary>
    /// Name of the object the move starts from. It is compared with "c" plus each cell's entry in
    /// hucrecicekisimleri.
    /// </summary>
    public string hareketlicicek;

    /// <summary>
    /// Life count read from the cansayisi preference, already lowered by one.
    /// </summary>
    private int can;

    /// <summary>
    /// Shared scale for the completed-piece animations. Each grow phase starts it at
    /// cicekbuyuklugu.
    /// </summary>
    private float buyukluk;

    /// <summary>
    /// Goal index of the piece handled by tamamlanancicekyerinegit: the unit digit of its code, or
    /// 1 when hedefyeriaynimi is set.
    /// </summary>
    private int tckodu;

    /// <summary>
    /// Required count per goal index. State 24 compares slots 1 and 2 against hedeftcs.
    /// </summary>
    private int[] hedefcs = new int[5];

    /// <summary>
    /// Collected count per goal index. It rises once per counted piece and is shown as
    /// "required/collected".
    /// </summary>
    private int[] hedeftcs = new int[5];

    /// <summary>
    /// Goal mode. Only the value 2 makes merges and bursts test the per-cell targets in hedef2.
    /// </summary>
    private int hangihedef;

    /// <summary>
    /// Camera waypoints: 1→2→3 for the opening pan, 3→4 and 4→5 for the section pans, and 0 for the
    /// direct jump in state 2.
    /// </summary>
    private Vector3[] dizicamera = new Vector3[7];

    /// <summary>
    /// Counts bocek turns in which the number of flagged cells did not drop. At 5 a flagged cell
    /// moves, and afterwards it is reset to 1.
    /// </summary>
    private int bocekseviye;

    private Material matx;

    /// <summary>
    /// Upper bound for new random codes. Random.Range(1, renksayisi + 1) excludes its maximum, so
    /// the value 2 yields 1 or 2.
    /// </summary>
    private int renksayisi;

    /// <summary>
    /// Source cell of the current move.
    /// </summary>
    private int hc1;

    /// <summary>
    /// Destination cell of the current move. It is 0 when the direction leads off the grid.
    /// </summary>
    private int hc2;

    /// <summary>
    /// Lerp progress, reset to 0 before each animation phase. In states 404-405 it is reused as the
    /// shrinking scale of the removed piece.
    /// </summary>
    private float hiz;

    /// <summary>
    /// Frame counter for the waits in the main states, drm1 state 7 and drmh2 state 6.
    /// </summary>
    private int sayac;

    /// <summary>
    /// Frame counter for the 55-frame waits in states 3090 and 3210 of the code-100 path.
    /// </summary>
    private int sayac1;

    /// <summary>
    /// Set true by each reset. The first time the moves run out it offers the extra-moves button
    /// and is then cleared, so later times show only retry.
    /// </summary>
    private bool reklam15saniye;

    /// <summary>
    /// Cell of each second-goal target, slots 1..hedef2sayi.
    /// </summary>
    private int[] hedef2 = new int[9];

    /// <summary>
    /// Per-target state: 0 still open, 2 matched and animating in drmh2, 1 finished.
    /// </summary>
    private int[] hedef2kontrol = new int[9];

    /// <summary>
    /// Unit digit a completed piece needs to match each target. It is also the goal index the
    /// target adds to and the landing slot it flies to.
    /// </summary>
    private int[] hedef2kontrol1 = new int[9];

    private Vector3[] hedef2cicekyerleri = new Vector3[9];

    /// <summary>
    /// Normal piece scale, restored after every shrink animation.
    /// </summary>
    private float cicekbuyuklugu = 1.8f;

    private double fark;

    /// <summary>
    /// Seconds left until the next life in the no-lives screen, computed in state 202.
    /// </summary>
    private double fark1;

    /// <summary>
    /// Refill interval in seconds, read from the cansure preference in state 201.
    /// </summary>
    private int sure;

    /// <summary>
    /// Sub-state of the opening camera pan run from drm 3.
    /// </summary>
    private int ky = 1;

    /// <summary>
    /// Cell count. Cell arrays have hs + 1 slots, so cells are 1..16 and index 0 stands for no
    /// cell; its entries stay 0, and empty neighbour slots read them safely as empty and unflagged.
    /// </summary>
    private int hs = 16;

    /// <summary>
    /// Cell centres captured from objects c1..c16 in Awake.
    /// </summary>
    private Vector3[] dizihucrenokta = new Vector3[17];

    /// <summary>
    /// For each cell, the number of the "c" object currently drawn there. Objects travel with the
    /// pieces, so moves swap these entries instead of renaming objects.
    /// </summary>
    private int[] hucrecicekisimleri = new int[17];

    /// <summary>
    /// Cell code: 0 is empty and 100 is the special piece. Otherwise the unit digit is the colour
    /// and the tens digit the stage, and 31..49 count as completed. For example a code 2 merged
    /// three times becomes 12, 22, then 32, a completed colour-2 piece.
    /// </summary>
    private int[] hucrekod = new int[17];

    /// <summary>
    /// 1 when the cell carries a bocek object. Moves into such a cell bounce back, and new pieces
    /// are not placed there.
    /// </summary>
    private int[] hucrebocek = new int[17];

    /// <summary>
    /// Number of the bocek object drawn at each cell, or 0 for none.
    /// </summary>
    private int[] hucrebocekisimleri = new int[17];

    /// <summary>
    /// Code-100 cell taken from the queue and being burst in states 321-322.
    /// </summary>
    private int jhucresi;

    /// <summary>
    /// Candidate empty cells gathered by boshucreyeyenicicekata, packed from slot 1.
    /// </summary>
    private int[] boshucrelerisec = new int[17];

    /// <summary>
    /// Total of flagged cells from the previous check in state 400. An unchanged total raises
    /// bocekseviye.
    /// </summary>
    private int boceksayisi;

    private int hedef2sayi = 8;

    /// <summary>
    /// Queue of code-100 cells waiting to burst during a chain, in slots 1..15.
    /// </summary>
    private int[] jokercevjoker = new int[17];

    /// <summary>
    /// Landing point for each completed neighbour, parallel to jokercevresitamamlanancicek.
    /// </summary>
    private Vector3[] dizijokertcy = new Vector3[9];

    /// <summary>
    /// Neighbour cells of the current centre in slots 1..8, with 0 for none.
    /// </summary>
    private int[] jokercevresi = new int[9];

    /// <summary>
    /// Completed neighbours (codes 31..49), packed from slot 1.
    /// </summary>
    private int[] jokercevresitamamlanancicek = new int[9];

    /// <summary>
    /// When true, completed pieces fly to dizitcy and are counted on arrival. When false they are
    /// only removed, and drmh2 state 5 does the counting for matched targets.
    /// </summary>
    private bool hedef1yerinegotur;

    /// <summary>
    /// Cell a bocek object moves from in states 402-406.
    /// </summary>
    private int bocekhucre1;

    /// <summary>
    /// Cell a bocek object moves into. Its piece is removed in states 404-406.
    /// </summary>
    private int bocekhucre2;

    /// <summary>
    /// Material table with slot 0 for code 100, then six slots per stage: 1..6 for stage 0, 7..12
    /// for stage 1, 13..18 for stage 2 and 19..24 for stage 3. Code 23 therefore maps to 3 + 12 =
    /// mat[15].
    /// </summary>
    private Material[] mat = new Material[25];

    private Material[] matbocek = new Material[6];

    private Vector3[] gecicibaslangicnokta = new Vector3[10];

    private int[,] jokercevresi2 = new int[9, 9];

    /// <summary>
    /// Source cells of the (completed cell, flagged neighbour) pairs built by
    /// jokercevresindetamamlanancicekcevresindebocekvarmi, packed from slot 1.
    /// </summary>
    private int[] bocektopnereden = new int[17];

    /// <summary>
    /// Target cells of those pairs, in the same slots as bocektopnereden.
    /// </summary>
    private int[] bocektopnereye = new int[17];

    /// <summary>
    /// Neighbours of one completed cell. They are cleared before each lookup.
    /// </summary>
    private int[] jokercevresi2a = new int[9];

    /// <summary>
    /// Caches the camera waypoints, materials and cell centres, then parks the pieces and hides the
    /// goal labels. Later code places pieces only through dizihucrenokta. Awake runs before Start,
    /// so the materials are taken before Start destroys materyaller.
    /// </summary>
    void Awake()
    {
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;

        dizicamera[0] = new Vector3(0.33f, -5.1f, -10);
        dizicamera[1] = new Vector3(0.3f, -11, -10);
        dizicamera[2] = new Vector3(0.3f, 15, -10);
        dizicamera[3] = new Vector3(0.3f, -5, -10);
        dizicamera[4] = new Vector3(0.3f, 2.22f, -10);
        dizicamera[5] = new Vector3(0.3f, 11.5f, -10);
        dizicamera[6] = new Vector3(0.3f, 15, -10);
        // The camera waits away from every dizicamera waypoint until state 2 or the opening pan
        // places it.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10);

        hamlezamani = false;
        renksayisi = 2;
        hiz = 0;
        sayac = 0;
        drmh2 = 0;
        // The template objects are read in the order the material table expects. Swapping two
        // lines changes which stage and colour a code shows.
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

        // Fills dizitcy from htc1 and htc2 before those objects are hidden below.
        tamamlananciceklerinyerleri();
        for (int i = 1; i <= hs; i++)
        {
            // Each centre must be read before the object is moved to the parking point (1000,
            // 1000, 1000) used throughout. ciceklerinilkhali later puts the shown pieces back on
            // these centres.
            dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }
        
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;

        GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
    }
    void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
       

    }
    
    /// <summary>
    /// Destroys the template holder. Awake has already taken the materials it needs from it.
    /// </summary>
    void Start () {
        Destroy(GameObject.Find("materyaller"));
    }
    /// <summary>
    /// Moves the camera through the opening pan, one step per frame. In ky 1, hiz rises by
    /// deltaTime / 2, so the pan lasts 2 s; ky 3 uses deltaTime * 2, so it lasts 0.5 s.
    /// Vector3.Lerp clamps t at 1, so the position becomes exactly the waypoint and the equality
    /// test fires. The drm++ moves the main state from 3 to 4, after which this method is no longer
    /// called.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1://kamera ilk yer den level sembollerine geciyor
                hiz += Time.deltaTime / 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1], dizicamera[2], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[2])
                {
                    sayac = 0;
                    ky = 2;
                    hiz = 0;
                }
                break;
            case 2://kamera level sembollerinde 10 kare bekliyor
                sayac++;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;

            case 3://kamera puan ve cicek yerine geliyor

                
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    drm++;
                }

                break;
            
        }
    }
	// Update is called once per frame
	void Update () {
        
	    // The two switches on drm run in sequence, so a state set in the first (6 → 7) is handled
	    // by the second in the same frame. After them, the drmbocek1, drmbocek2 and drmh2 machines
	    // advance every frame whatever drm is.
	    switch (drm)
        {
          
            case 1:
                // Consumes a life and resets the board. With no life left, the no-lives screen
                // starts at 200.
                if (cansayisinibirAzalt() == true)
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
                // bolum is 0 here because cansayisinibirAzalt has just run ciceklerinilkhali, so
                // the else branch runs and the camera jumps to dizicamera[0]. The pan through
                // state 3 runs only when bolum is 1.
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
            case 3://kameranin hareketi
                kamerayihareketettir();
                break;
            case 4:
                // Clears the helper scripts' states so that a button armed or an ad requested in
                // an earlier play does not fire now.
                GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level6kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm++;

                break;
            case 5:
                //dokunma aktiflesiyor
                hamlezamani = true;
                drm = 6;
                break;
            case 6:
                //eger hareket edilecek yon belirleniyorsa butonlara basilmaz
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;
        }
        switch (drm)
        {
        
            case 7:
                // hareketlicicekneredennereye sets hc1 and hc2 and clears myonu. hc2 = 0 means the
                // direction leaves the grid, so input reopens in state 5 without using a move.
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
                // Tints the particle systems of both cells by their colour digit before the slide.
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;

                drm = 9;
                // The destination's object is pushed one unit along +z, away from the camera at z
                // = -10, while the mover slides onto it. State 10 undoes this.
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1f);
                break;
            case 9:
                // cicegih1denh2hareketettir advances to 10 once the piece sits exactly on hc2.
                cicegih1denh2hareketettir();
                break;
            case 10:
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
                // Picks the outcome: a flagged destination bounces the piece back (35), an empty
                // one takes it (40), and otherwise the codes are compared in 15.
                if (hucrebocek[hc2]==1)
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

            #region hedefe giden cicegin hareketleri
            case 15:
                // hamleyikontrolet can run twice here. When hc2 holds code 100, the first call
                // copies hc1's code into hc2, so the second call sees equal codes and again
                // returns 1.
                if (hamleyikontrolet() == 2)
                {
                    drm =300;
                }
                else if (hamleyikontrolet() == 1)
                {
                    drm++;
                }
                else
                {
                    drm=35;
                }
                

                break;
            case 16:
                cicegibirlestir();
                // Only results of 31..49 take the completed path; lower results end the move at
                // 41. Example: 21 + 10 = 31 goes to 17, while 11 + 10 = 21 goes to 41.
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
                

                // With hangihedef 2, a match marks the target and starts drmh2. Both branches go
                // to 18, where the piece itself is handled.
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
            case 18://hareket eden cicek tamamlandi ve yerine gidiyor
                tamamlanancicekyerinegit();
          
                break;
            case 19:
                  // Each branch holds while drmh2 is still animating a matched target (hangihedef
                  // 2). It then sends bolum 0 to the goal check at 24 and bolum 1..4 to their
                  // section states.
                  switch(bolum)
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

            #region bolumlerde kontroller
            case 500:

                // When the section check passes, the camera pans to the next section in 501. That
                // pan sets drm to 24 itself on arrival.
                if (bolum1kontrolet())
                {
                    bolum = 2;
                    hiz = 0;
                    drm++;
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
                    drm++;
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
            #endregion

            #region hedeflerin kontrolu
            case 22:
                drm = 24;
               
                break;
            case 24:
                // hedeftamamlandimikontrolet also uses up a move when it returns true, because a
                // winning move skips state 43.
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
                // Holds 90 frames before the completion screen.
                sayac++;
                if (sayac > 90)
                {
                    drm++;
                }
                break;
            case 26:
                // drm 0 has no case, so the board stays idle behind the completion panel.
                hedeftamamlandi();
                drm = 0;
                break;
            #endregion
            #endregion
            #region hedefe gitmeyen cicegin hareketleri
            case 35:
                // The piece slides back from hc2 to hc1. State 36 advances to 37 on arrival, and
                // 37 reopens input without using a move.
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
            #region bos bir yere haraket eden ciceginin yeri
            case 40:
                // Moves the code and object number into the empty cell. The empty cell's object
                // number goes to hc1, so every cell still maps to one object.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;
                

                break;
            #endregion
            #region hamleden sonra hucrelerle ilgili bi degisiklik oldu mu
            case 41:
                // Every finished move passes here. With flagged cells present, the bocek turn runs
                // first and rejoins at 42.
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
                drm++;
            
                break;
            case 43:
                // Uses up the move. Every move path except a bounce-back or a winning move reaches
                // this state exactly once.
                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
                if (hamlesayisi<=0)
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
                // After 45 frames the out-of-moves panel opens. State 52 has no case, so the board
                // waits until another script writes drm (60 from retry state 50, or 1 from the
                // extra-moves button).
                if (sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }
                break;
            case 60:
                // Continues the same board: restores the saved camera, takes the move count from
                // artipuan (10 after the button's Start), shows the HUD again and reopens input.
                GameObject.Find("Main Camera").transform.position = kameranokta;
                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();
                drm = 5;

                break;




            #endregion
            #region oyun basinda can sayisini kontrol et
            case 200:
                // No life was available: hides the HUD and shows the panel whose text state 202
                // fills with a countdown.
                ilkAcilisCanSayisiSifir();
                drm = 201;
                
                break;
            case 201:
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200, -10);
                // Requests ad state 1 from level6kodReklam, the call without a placement name.
                GameObject.Find("script").GetComponent<level6kodReklam>().reklam = 1;
                sure = PlayerPrefs.GetInt("cansure");
  
                drm = 202;
                break;
            case 202:
                string min, sn;
                min = "a";
                sn = "b";
                // Passing DateTime.Now through ToString and Parse drops the fractions of a second,
                // so the difference is in whole seconds, like canzaman, which is also stored as a
                // string.
                fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

                // Seconds left until the next life. Example: with sure 300 and 75 s elapsed this
                // gives 225, so min is "03", sn is "45", and the label reads "03:45".
                fark1 = sure - fark1;

                // Once the interval has passed, lives are refilled, the ad request is cancelled
                // and state 1 tries to consume a life again.
                if (fark1 < 0)
                {
                    cansayisinihesapla();

                    GameObject.Find("script").GetComponent<level6kodReklam>().reklam = 0;
                    drm = 1;
                }
                else
                {
                    // Minutes get no padding from 600 s up (725 gives "12"), one leading zero from
                    // 60 to 599 s, and "00" below 60.
                    if (fark1 >= 600)
                    {
                        min = ((fark1 - fark1 % 60) / 60).ToString();
                    }
                    else if (fark1 >= 60)
                    {
                        min = "0" + ((fark1 - fark1 % 60) / 60).ToString();
                    }
                    else
                    {
                        min = "00";
                    }

                    if (fark1 % 60 < 10)
                    {
                        sn = "0" + (fark1 % 60).ToString();
                    }
                    else
                    {
                        sn = (fark1 % 60).ToString();
                    }

                    GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = min + ":" + sn;
                }
              

                break;
            #endregion
            #region joker birlesirse
            case 300: 

                // Clears queue slots 1..15 before a new burst chain starts.
                for (int i = 1; i <= 15; i++)
                {

                    jokercevjoker[i] = 0;
                }
                // Both cells hold code 100 here. hc2 is the centre whose neighbours are affected,
                // and s2 = true hides both objects.
                ikijokerbirlesti(hc2, true);
                hucrekod[hc1] = 0;
                
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm = 301;
                break;
            case 301:
                // Advances to 302 once the effect objects reach the neighbours.
                jokerincevresineefekgonder(hc2);
                break;
            case 302:
                // Every neighbour with a code of 1..49 moves up one stage. Flags among the
                // neighbours are cleared in parallel by drmbocek1.
                ikijokerbirlesticevredekiyapraksayisiniartir();

                if (bocekvar)
                {
                    drmbocek1 = 1;

                }
                drm = 303;
                break;
            case 303://secilnen cicekler cevresinde tamamlanan cicek bulunmakta 
                hiz = 0;
                buyukluk = cicekbuyuklugu;
               
                // This check also fills dizijokertcy with the landing point of each completed
                // neighbour.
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
                // Marks second-goal targets among the completed neighbours before their pieces are
                // moved away.
                if(hangihedef==2 && tamamlananciceklerhedef2icindemi())
                {
                    drmh2 = 1;
                }
                 jokercevresindekicicekleriyerinegoturayar();
                drm=3040;
                break;
            case 3040:
                // Holds while drmbocek1 is still running. Once it is idle, flagged cells next to
                // completed neighbours start drmbocek2 before the pieces grow.
                if(bocekvar)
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
                // The scale grows from cicekbuyuklugu by 11 per second and passes 6 after about
                // 0.38 s ((6 − 1.8) / 11).
                jokercevresindekicicekleriyerinegoturbuyut();
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }
                break;
            case 306:
                // Pieces fly to their landing points only when hedef1yerinegotur is set; the move
                // method advances drm itself on arrival.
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
                // Shrinks by 9 per second and parks each piece once its scale reaches 0 or below.
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0)
                {

                    drm = 308;
                }
                break;
            case 308:
                // Counting happens only on the fly-to-goal path. Otherwise the completed
                // neighbours are only cleared from the grid.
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
                // Holds 55 frames, then clears the score effects.
                sayac1 += 1;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 309;
                    
                }
                break;
            case 309:
                // Holds until a second-goal animation started in 304 has finished.
                if (drmh2 == 0)
                {
                    drm=315;
                }
                break;
            case 315://secilnen cicekler cevresinde yap tamamlanan cicek bulunmakta 

                
                // Waits until both drmbocek1 and drmbocek2 are idle. Then it either continues the
                // chain with code-100 neighbours of this burst or ends the move at 19.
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
                 // Starts one chain step: clears the completed list and the neighbour slots, and
                 // zeroes hc1 and hc2.
                 tamamlananciceksayisi = 0;
                for (int i = 1; i < 9; i++)
                {
                    jokercevresitamamlanancicek[i] = 0;
                    jokercevresi[i] = 0;
                }
                hc1 = 0;
                hc2 = 0;
                drm = 321;

                break;
                
            case 321:
                // Takes the first queued cell, clears its slot and code, and bursts it with only
                // its own object hidden (s2 = false). If slots 1..15 are all empty, it waits 55
                // frames in 3210 and ends the move at 19.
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
                sayac1 += 1;
                if (sayac1 > 55)
                {
                    efekleri1000gotur();
                    drm = 19;
                }
                break;
            case 322: 
                // Advances to 323 once the effect objects reach the neighbours of jhucresi.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                ikijokerbirlesticevredekiyapraksayisiniartir();
                // With flags present, drmbocek1 runs and 3230 waits for it to finish before
                // completed neighbours are checked.
                if(bocekvar)
                {
                    drmbocek1 = 1;
                    drm = 3230;
                }
                else
                {
                    drm=324;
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
                // Same check as 303 for a chain step. Without completed neighbours it goes
                // straight to 350 to queue further code-100 cells.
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
                // Like 3040, it waits for drmbocek1 and then starts drmbocek2 for flags next to
                // completed neighbours.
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
                // Marks matched second-goal targets before the pieces are moved, as in 304.
                if(hangihedef == 2 && tamamlananciceklerhedef2icindemi())
                {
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
               if(hedef1yerinegotur)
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
              // This step waits until the scale falls below -2, about 0.22 s after it crosses 0 at
              // 9 per second.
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
                // Waits for the second-goal, drmbocek2 and drmbocek1 machines before looking for
                // further code-100 neighbours.
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1==0)
                {
                    drm = 350;
                }
                break;
          
            case 350:
   #region JOKER HUCRE KODU 100 IMIS HUCRE DIZISINING ICINE YERLESTIR
                // Appends each neighbour holding code 100 to the first free queue slot among
                // 1..14.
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

                // Zeroes later duplicates so each cell bursts once; for example [5, 9, 5] becomes
                // [5, 9, 0]. Zero entries also compare equal, but they simply stay zero.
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
                #endregion
                break;
            #endregion
              #region bocekle ilgili
            case 400:
                int bs;
                // bs keeps the total from the previous check before the cells are counted again.
                bs = boceksayisi;
                boceksayisi = 0;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                    {
                        boceksayisi++;
                    }
                }

                if (bs == boceksayisi)//hamle sonunda eğer böcek sayısı değişmemiş ise böcek seviyesi 1 artar
                {
                    
                    bocekseviye++;

                    bocekseviyeRengi();
                }

                // At level 5 one flagged cell moves after a 12-frame pause. Otherwise the move
                // continues at 42.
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
                if(sayac>12)
                {
                    drm = 402;
                }
                break;
            case 402:
                // Runs every frame until the randomly chosen destination has no flag, then
                // advances to 403.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:

                bocekbaskabirhucreyegit();
            
                break;
            case 404:

                // The removed piece's object comes one unit toward the camera side before it
                // shrinks.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1f);
                // hiz serves as the scale here. bocekcicegiyesin lowers it from 1.8 by 5 per
                // second, reaching 0 after about 0.36 s.
                hiz = cicekbuyuklugu;
                drm++;
    
                break;
            case 405:
                bocekcicegiyesin();
                break;
            case 406:

                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
                // The bocek object number follows the flag into the destination cell.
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
                // bocekseviye returns to 1 after a cell has moved.
                bocekseviye = 1;
                bocekseviyeRengi();
                drm = 42;
      
                break;
                     #endregion
        }
        // Runs alongside drm states 302-315 and 323-330. Flagged neighbours of the burst shrink
        // over about 0.67 s (1 / 1.5), are parked and cleared, and bocekvar is then recomputed.
        switch (drmbocek1)
        {
            #region bocek bir yere gider
            case 1:
                bool bkom;
                bkom = false;
                // Empty neighbour slots read cell 0, which never carries a flag.
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        bkom = true;
                    }
                }

                if (bkom)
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
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        GameObject.Find("bocek" + hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek, hizbocek, hizbocek);
                    }
                }
            
                if (hizbocek <=0)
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
            #endregion
        }
		
		// Uses one bocektopgonder object per pair, numbered in pair order. All objects share the
		// progress hizbocek2, rising by 1 per second, so they arrive together; testing object 1
		// against pair 1 is enough to detect arrival.
		switch (drmbocek2)
        {
            case 1:
                int boc;
                boc = 0;
                for (int i = 1; i < 17; i++)
                {
                      if (bocektopnereden[i] > 0)
                    {
                        boc++;
                        GameObject.Find("bocektopgonder" + boc.ToString()).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
                        GameObject.Find("bocektopgonder" + boc.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]];
                    }
                }
                hizbocek2 = 0;

                drmbocek2++;
                break;
            case 2:
                boc = 0;
                hizbocek2 += Time.deltaTime;
               
                for (int i = 1; i < 17; i++)
                {
                    
                    if (bocektopnereden[i] > 0)
                    {
                        boc++;
                        GameObject.Find("bocektopgonder" + boc.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
                    }
                    
                }
                if (GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            case 3:
                for (int i = 1; i < 17; i++)
                {
                    // Parks all 16 objects, used or not.
                    GameObject.Find("bocektopgonder" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek2 = 1;
                drmbocek2++;
                    
                break;
            case 4:
                hizbocek2 -= Time.deltaTime*1.5f;
            
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereye[i] > 0)
                    {
                       
                        // After the objects arrive, the targeted bocek objects shrink from 1 by
                        // 1.5 per second.
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2, hizbocek2, hizbocek2);


                    }
                }
                if (hizbocek2<=0)
                {
                    drmbocek2++;
                }
                break;
            case 5:
                for (int i = 1; i <17; i++)
                {
                    // Skips cells already cleared earlier in the same pass, since two pairs can
                    // share a target cell.
                    if (bocektopnereye[i] > 0 && hucrebocekisimleri[bocektopnereye[i]]!=0)
                    {
                        
                        GameObject.Find("bocek" + hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        hucrebocek[bocektopnereye[i]] = 0;
                        hucrebocekisimleri[bocektopnereye[i]] = 0;
                       
                        
                    }
                }
                drmbocek2 = 6;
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

        // Animates each matched target (hedef2kontrol 2). It hides the board piece, grows the
        // target's own object from 1 past 5 (about 0.44 s at 9 per second), flies it to the
        // landing slot of its digit while shrinking, shrinks it away, and then marks the target
        // finished.
        switch (drmh2)
        {
            case 1:
                for(int i=1;i<=hedef2sayi;i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000,1000,1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0, 0, 10f);
                        GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000,1000,1000);
                    }
                }

                h2buyukluk = 1;
                h2hiz = 0;
                drmh2++;
                break;
            case 2:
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
                    drmh2++;
                }
                break;
            case 3:
                h2hiz += Time.deltaTime * 5;
                h2buyukluk -= Time.deltaTime * 4;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        // The flight starts from gecicibaslangicnokta[i]. The arrival of any
                        // target moves all of them on to the final shrink.
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]], h2hiz);
                        if (GameObject.Find("hedef2cicek" + i.ToString()).transform.position == dizitcy[hedef2kontrol1[i]])
                        {
                            drmh2 = 4;
                        }
                    }

                }
                break;
            case 4:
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
                    drmh2++;
                }
                break;
            case 5:
                bool kks1, kks2, kks3, kks4;
                kks1 = false;
                kks2 = false;
                kks3 = false;
                kks4 = false;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        hedef2kontrol[i] = 1;
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);


                        // Counts here only when hedef1yerinegotur is false. Otherwise the merged
                        // piece is counted on its own flight.
                        if (!hedef1yerinegotur)
                        {
                            hedeftcs[hedef2kontrol1[i]]++;
                        }
                        if (hedef2kontrol1[i] == 1)
                        {
                            kks1 = true;

                        }
                        if (hedef2kontrol1[i] == 2)
                        {
                            kks2 = true;
                        }
                        if (hedef2kontrol1[i] == 3)
                        {
                            kks3 = true;
                        }
                        if (hedef2kontrol1[i] == 4)
                        {
                            kks4 = true;

                        }
                    }
                }



                efekpuantablosunda(kks1, kks2, kks3, kks4);
                sayac = 0;
                drmh2 = 6;
                break;
            case 6:
                sayac += 1;
                // After 55 frames the score effects are cleared and the machine returns to idle.
                if (sayac > 55)
                {
                    efekleri1000gotur();
                    drmh2 = 0;
                }
                break;
        }
    }
   
    /// <summary>
    /// Recounts the flagged cells over 1..hs and writes the total to htext1.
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
    /// Builds source/target pairs. For each completed neighbour it looks up that cell's own
    /// neighbours into jokercevresi2a and records one pair per flagged cell. kks runs across all
    /// completed cells, so the pairs stay packed from slot 1. Returns true when at least one pair
    /// exists. Example: completed cells 6 and 7 both beside flagged cell 11 give two pairs, both
    /// ending at 11.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool olur=false;
        int kks=0;
        for (int i = 1; i < 17; i++)
        {
            bocektopnereden[i] = 0;
            bocektopnereye[i] = 0;
        }
        
        for (int k = 1; k <= tamamlananciceksayisi; k++)
        {
            for (int i = 1; i < 9; i++)
            {
                jokercevresi2a[i]=0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[k]);

            
            for (int i = 1; i < 9; i++)
            {
                if (hucrebocek[jokercevresi2a[i]]==1)
                {
                    kks++;
                    bocektopnereden[kks] = jokercevresitamamlanancicek[k];
                    bocektopnereye[kks] = jokercevresi2a[i];
                    olur = true;
                }
            }
                
       
        }

        return olur;
    }
    void bocekseviyeRengi()
    {
        for (int i = 1; i <= 12; i++)
        {
               
        }
    }
    /// <summary>
    /// Shrinks the destination's piece at 5 per second using hiz. At 0 or below it advances drm
    /// from 405 to 406.
    /// </summary>
    void bocekcicegiyesin()
    {
        hiz -= Time.deltaTime * 5;
        GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz, hiz, hiz);
        if (hiz<=0)
        {
            drm++;
        }
    }
    /// <summary>
    /// Chooses a random flagged cell: Random.Range excludes its maximum, so e = 3 draws 1, 2 or 3,
    /// and the s1-th flagged cell in index order becomes the source. It then picks a random
    /// neighbour and commits only when that neighbour is unflagged. The flag then moves, the
    /// destination's code is cleared and drm advances. Otherwise nothing changes, and state 402
    /// tries again next frame.
    /// </summary>
    void bocekbaskabirhucreyegitayar()
    {
        int e;
        int s1;
        e = 0;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                e++;
            }
        }
         s1 = UnityEngine.Random.Range(1,e+1);

        e = 0;
        for(int i=1;i<=hs;i++)
        {
            if (hucrebocek[i] == 1)
            {
                e++;
                if (e==s1)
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
    void bocekbaskabirhucreyegit()
    {
        // Slides the source's bocek object to the destination at 5 per second, about 0.2 s, then
        // advances drm to 404.
        hiz += Time.deltaTime*5;
        GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
        if (GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
        {
            drm++;
        }

    }
    /// <summary>
    /// Counts the nonzero slots after the lookup and draws bocekhucre2 from slots 1..jokerchs.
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

        bocekhucre2 = jokercevresi[UnityEngine.Random.Range(1, jokerchs + 1)];
    }
    /// <summary>
    /// A 0.5 s pan from waypoint 3 to 4. dizitcy is refreshed on arrival because the landing
    /// objects' positions are read when it is called, and drm then goes to the goal check at 24.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz += Time.deltaTime*2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
        if (GameObject.Find("Main Camera").transform.position==dizicamera[4])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    /// <summary>
    /// Same 0.5 s pan, from waypoint 4 to 5, refreshing dizitcy and then checking the goals at 24.
    /// </summary>
    void kamerabolum2denbolum3ye()
    {
        hiz += Time.deltaTime * 2;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4], dizicamera[5], hiz);
        if (GameObject.Find("Main Camera").transform.position==dizicamera[5])
        {
            tamamlananciceklerinyerleri();
            drm = 24;
        }
    }
    /// <summary>
    /// Marks an open target whose cell is hc2 and whose digit equals the unit digit of hc2's
    /// completed code. Example: hc2 = 8 with code 32 matches target 2 (cell 8, digit 2), which
    /// becomes 2 so drmh2 animates it.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool a=false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hc2 == hedef2[i] && hedef2kontrol[i] == 0)
                {
                    if (hucrekod[hc2] % 10 == hedef2kontrol1[i])
                    {
                        hedef2kontrol[i] = 2;
                        a = true;
                    }
                }
            }
        }
        return a;   
    }
    /// <summary>
    /// Sets landing slots 1..3 by section, for bolum 1 and 2 only.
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
    /// Shows the no-lives panel: hides the board HUD, the extra-moves button and the score effects,
    /// clears the retry label for state 202's countdown and shows the life counter.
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
    /// Reverses hamlesifirlandipenceresi for state 60: shows the move count and goal labels, and
    /// hides the panel, both buttons and the life display.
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
    /// Opens the out-of-moves panel. It saves the camera position for state 60, moves the camera to
    /// the panel view and hides the HUD. It then arms either the extra-moves button or the retry
    /// button, refreshes the lives, and finally puts the retry script in state 1 or 50.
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
        // The stored language key picks the retry label; other keys keep the default text set just
        // above.
        string stringdili = PlayerPrefs.GetString("dilsecimi");
        switch (stringdili)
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
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试 ";
                break;
            case "rusca":
                GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Попробуйте снова";
                break;

        }
       
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;

        // The extra-moves offer appears only once per reset. When it appears, retry is disarmed
        // (drm1 = 0) so that only the offer responds.
        if (reklam15saniye==true)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true; 
            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true; 
            GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm1 = 0;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm1 = 1;
        }
        reklam15saniye = false;

        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =string.Empty;
        // Lives are refreshed before they are read. With none left, the retry script's state 1
        // loads the menu scene; otherwise its state 50 returns the game to state 60.
        cansayisinihesapla();
        if (PlayerPrefs.GetInt("cansayisi")<=0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm = 50;
        }
    }
    /// <summary>
    /// Adds one life per whole refill interval elapsed since canzaman, capped at maxcansayisi, and
    /// only while below the cap. Example: with cansure 300 and 750 s elapsed, fark2 = 150 and fark
    /// = 600 / 300 = 2. canzaman becomes now minus 150 s, and two lives are added.
    /// </summary>
    void cansayisinihesapla()
    {
        int maxcan,cansure;
        
        maxcan = PlayerPrefs.GetInt("maxcansayisi");
        cansure = PlayerPrefs.GetInt("cansure");
        double fark;
        double fark2=0;
        if (PlayerPrefs.GetInt("cansayisi") < maxcan)
        {
            fark = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
            fark2 = fark%cansure;
            fark -= fark2;
            fark = fark / cansure;
            if (fark>=1)
            {
                // canzaman moves forward by whole intervals only; the 150 s leftover stays counted
                // toward the next life.
                PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds((int)-fark2).ToString());
                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > maxcan)
                {
                    fark = maxcan;
                }
                PlayerPrefs.SetInt("cansayisi", (int)fark);
            }

            
        }
      
    }
    /// <summary>
    /// Shows the completion screen: moves the camera, destroys the board and score objects, shows
    /// the panel and the next button, and plays the star particles.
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
        bool a=false;
        if (hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0)
        {
            a = true;
        }
        return a;
    }
    bool bolum2kontrolet()
    {
        bool a = false;
        if (hucrebocek[17] ==0 && hucrebocek[19] ==0 && hucrebocek[20] ==0 && hucrebocek[22]==0)
        {
            a = true;

      
        }
        return a;
    }
    /// <summary>
    /// True when both goal 1 and goal 2 have reached their required counts. With the reset values
    /// (1 and 1), one completed piece of each of digits 1 and 2 wins. A true result also uses up
    /// the move.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool a = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2])
        {
            a = true;
        }
        if (a)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return a;
    }
    /// <summary>
    /// Animates one completed piece, one step per frame. It takes the goal index and clears the
    /// cell, starts drmbocek, grows the piece past scale 4, and flies it to dizitcy[tckodu] while
    /// shrinking when hedef1yerinegotur is set. It then parks it, counts it and shows the effect,
    /// and waits 55 frames. In its state 8 it waits for drmbocek to reach 100 before sending drm to
    /// 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                Vector3 tcnokta = GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position;
                // Moving the piece 8 units toward negative z, where the camera sits, keeps it in
                // front of the board during its flight.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(tcnokta.x, tcnokta.y, tcnokta.z - 8);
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
                // Scale 1.8 rising by 11 per second passes 4 in about 0.2 s.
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
                    // Shrinks by 4 per second while it flies. Lerp clamps at hiz = 1 (0.2 s at 5
                    // per second), so the exact landing point is reached.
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
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    // Only a flown piece is counted in 6-7. Otherwise it goes straight to 8.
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
                // Example: a merge to 31 gives tckodu 1, so hedeftcs[1] rises and the particle at
                // dizitcy[1] plays.
                hedeftcs[tckodu]++;
                bool kks1, kks2, kks3, kks4;
                kks1 = false;
                kks2 = false;
                kks3 = false;
                kks4 = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                {
                    kks1 = true;
                }
                else if (tckodu == 2)
                {
                    kks2 = true;
                }
                if (tckodu == 3)
                {
                    kks3 = true;
                }
                if (tckodu == 4)
                {
                    kks4 = true;
                }
                efekpuantablosunda(kks1, kks2, kks3, kks4);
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
                // drm moves on only after drmbocek reports 100, so whichever of the two machines
                // finishes last decides when the move continues.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }
        // Clears the flags around the completed piece: finds hc2's neighbours, sends one bocektop
        // object per flagged neighbour, shrinks those bocek objects, parks them and clears their
        // flags. It ends at 100.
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
                bool bocekbulundu;
                bocekbulundu = false;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        bocekbulundu = true;
                    }
                    if (jokercevresi[i] > 0)
                    {
                        jokerchs++;
                    }
                }
                if (bocekbulundu)
                {
                    drmbocek = 4;
                }
                else
                {
                    drmbocek = 20;
                }
                break;
            case 4:
                int top;
                top = 0;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        top++;
                        // Every object starts on hc2 and is numbered in neighbour order.
                        GameObject.Find("bocektop" + top.ToString()).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
                hizbocek += Time.deltaTime;
                int top1, ilkhucre, ilktop;
                top1 = 0;
                ilkhucre = 0;
                ilktop = 1;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        top1++;
                        GameObject.Find("bocektop" + top1.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
                        if (ilkhucre == 0)
                        {
                            ilkhucre = jokercevresi[i];
                            ilktop = top1;
                        }
                    }
                }
                // All objects share hizbocek, so they arrive together; the first used object is
                // tested.
                if (GameObject.Find("bocektop" + ilktop).transform.position == dizihucrenokta[ilkhucre])
                {
                    drmbocek = 41;
                }
                break;
            case 41:
                for (int i = 1; i <= jokerchs; i++)
                {
                    GameObject.Find("bocektop" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek = 1;
                drmbocek = 5;
                break;
            case 5:
                // Bocek objects shrink from 1 by 1.5 per second, about 0.67 s.
                hizbocek -= Time.deltaTime * 1.5f;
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
    /// Lowers the stored life count by one and resets the board when a life was available. Example:
    /// with a stored count of 0 the result is -1, nothing is written, and false is returned.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool cansifirmi;
        cansifirmi = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can -= 1;
        if (can>=0)
        {
          
            PlayerPrefs.SetInt("cansayisi",can);
            // When the count was full before this play (max 5, now 4), the refill clock starts
            // now. If it was already below the maximum, the running clock is kept.
            if (can==PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
            }
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
            
        }
        else
        {
            cansifirmi = false;
        } 
        return  cansifirmi;

    }
    /// <summary>
    /// Clears the helper scripts' states and shows the HUD with the move count and
    /// "required/collected" goal labels, e.g. "1/0" right after a reset.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level6kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level6kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level6kodReklam>().reklam = 0;


        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1]+"/"+ hedeftcs[1];
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];

    }
    /// <summary>
    /// Parks both score particle systems and leaves them stopped.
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
    /// Resets all board state for a new play: 16 moves, goal counts and targets, unflagged cells,
    /// object numbers equal to cell numbers, and the starting codes. It then places each shown
    /// piece on its cell centre with the material for its code.
    /// </summary>
    void ciceklerinilkhali()
    {

        hamlesayisi = 16;
        hedef1yerinegotur = true;
        
        hedefyeriaynimi = false;
        bocekvar = false;
        bolum = 0;
        // Only slots 1 and 2 of hedefcs are checked in state 24.
        hangihedef = 1; hedefcs[1] = 1 ; hedefcs[2] = 1; hedefcs[3] = 6; hedefcs[4] = 4;

        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;
        // Allows the extra-moves offer once for this play.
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
        if (hangihedef==2)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(0.8f, 0.8f, 1);
                GameObject.Find("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0, 0, -1f);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0, 0, 0.5f);
            }
        }
       
        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[i] = 0;
            hucrecicekisimleri[i] = i;
            hucrebocek[i] = 0;
            
        }
        // Cell 0 stays code 0, so neighbour slots holding 0 read as empty.
        hucrekod[0] = 0;
        // The starting layout alternates rows of four code-1 and four code-2 pieces.
        hucrekod[1] = 1;
        hucrekod[2] = 1;
        hucrekod[3] = 1;
        hucrekod[4] = 1;
        hucrekod[5] = 2;
        hucrekod[6] = 2;
        hucrekod[7] = 2;
        hucrekod[8] = 2;
        hucrekod[9] = 1;
        hucrekod[10] = 1;
        hucrekod[11] = 1;
        hucrekod[12] = 1;
        hucrekod[13] = 2;
        hucrekod[14] = 2;
        hucrekod[15] = 2;
        hucrekod[16] = 2;
        if (bocekvar)
        {
            for (int i = 1; i <= hs; i++)
            {
                hucrebocekisimleri[i] = 0;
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
            int bis;
            bis = 0;
            for (int i = 1; i <= hs; i++)
            {
                if (hucrebocek[i] == 1)
                {
                    hucrekod[i] = 0;
                    bis++;
                    hucrebocekisimleri[i] = bis;
                }
            }
        }
        
        // Code 100 uses mat[0], codes above 20 use digit + 12 and codes above 10 use digit + 6;
        // lower codes index mat directly.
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
            // Cells with code 0 or 9 stay parked and hidden.
            if (hucrekod[i]>0 && hucrekod[i]!=9)
            {
                GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + i.ToString()).transform.position = dizihucrenokta[i];
            }

        }
        
        for (int i = 1; i <= 12; i++)
        {

        }
        int boc;
        boc = 1;
        // Bocek objects are assigned in cell order, starting at bocek1.
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + boc.ToString()).transform.position = dizihucrenokta[i];
                boc++;
            }
        }
        
        

        efekleri1000gotur();

    }
    /// <summary>
    /// Sets neighbour slots 1..8 to 0 so a lookup starts from empty.
    /// </summary>
    void jokercevresinisifirla() {
        for(int i = 1; i < 9; i++)
        {
            jokercevresi[i] = 0;
        }
    }
    void jokercevresinibul(int s1) {
      



    }

    void jokercevresinibul1(int s1)
    {

        


    }
    /// <summary>
    /// True when hc2's code is in the completed range 31..49.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool a;
        a = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            a = true;

        }
        return a;

    }
    /// <summary>
    /// Merges hc1 into hc2: hides hc1's object, clears hc1 and raises hc2 by one stage, then swaps
    /// in the material for the new stage. Example: hc2 at 12 becomes 22 and gets mat[2 + 12] =
    /// mat[14]. Results of 40 or more keep their material.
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
    /// Returns 2 when both cells hold code 100, 1 when one does or when the codes are equal, and 0
    /// otherwise. When hc2 holds code 100 it also copies hc1's code into hc2 and swaps their object
    /// numbers. Example: hc1 code 12 (object 3) and hc2 code 100 (object 7) give hc2 code 12
    /// showing object 3, so the following merge hides object 7.
    /// </summary>
    int hamleyikontrolet()
    {
        int a;
        a = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            a = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int yy;
                yy = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = yy;
            }
            a = 1;

        }
        else
        {

            if (hucrekod[hc1] == hucrekod[hc2])
            {
                a = 1;

            }
        }
        return a;

    }
    /// <summary>
    /// Same target test as tamamlanancicekhedef2icindemi, applied to every completed neighbour.
    /// Each open target whose cell and digit match becomes 2.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()
    {
        bool a=false;
        for (int i = 1; i < 9; i++)
        {
            for (int j=1;j<=hedef2sayi;j++)
            {
                if (jokercevresitamamlanancicek[i]==hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j]  && hedef2kontrol[j]==0)
                {
                        hedef2kontrol[j] = 2;
                        a = true;
                    
                }
                }
            }
        return a;
    }
    /// <summary>
    /// Collects the neighbours with codes 31..49 from slot 1 and sets tamamlananciceksayisi to
    /// their count. Each one's landing point is dizitcy at its unit digit, e.g. code 32 uses
    /// dizitcy[2]. tamamlananciceksayisi is written only when at least one is found.
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool e;
        int h;
        e = false;
        h = 1;
        for (int i = 1; i < 9; i++)
        {
            jokercevresitamamlanancicek[i] = 0;
        }
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                e = true;

                jokercevresitamamlanancicek[h] = jokercevresi[i];
                tamamlananciceksayisi = h;
                h++;
            }
        }
        if (e==true)
        {
            for (int i = 1; i <= tamamlananciceksayisi; i++)
            {
                dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
            }
        }
        return e;
    }
    /// <summary>
    /// Removes completed neighbours from the grid without counting them.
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
    /// Counts and clears each completed neighbour. With hedefyeriaynimi, all go to goal 1;
    /// otherwise each goes to its unit digit. Example: neighbours 31 and 42 add one to goals 1 and
    /// 2 and play both effects.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool kks1, kks2, kks3, kks4;
        kks1 = false;
        kks2 = false;
        kks3 = false;
        kks4 = false;
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {

                if (hedefyeriaynimi)
                {
                    kks1 = true;
                    hedeftcs[1]++;

                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
                    if (hucrekod[jokercevresi[i]] % 10 == 1)
                    {
                        kks1 = true;

                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 2)
                    {
                        kks2 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 3)
                    {
                        kks3 = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 4)
                    {
                        kks4 = true;

                    }
                }


                hucrekod[jokercevresi[i]] = 0;
            }
            
        }
        efekpuantablosunda(kks1,kks2,kks3,kks4);
    }
    /// <summary>
    /// Places the two score particles on landing slots 1 and 2, plays the ones whose flag is set
    /// and rewrites both "required/collected" labels.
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
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
    }
    /// <summary>
    /// Moves the nonzero queue entries in slots 1..15 to the front and counts the nonzero ones in
    /// slots 1..14. It then appends every neighbour holding code 100 after them. The result is true
    /// only when a current neighbour has code 100.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool a;
        int c;
        c = 0;
        a = false;
        for (int i = 1; i <= 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {

                c++;
                jokercevjoker[c] = jokercevjoker[i];
            }
        }
        c = 0;
        for (int i = 1; i < 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                c++;
            }
        }
        for (int i = 1; i < 9; i++)
        {
            if (hucrekod[jokercevresi[i]] == 100)
            {
                c++;
                jokercevjoker[c] = jokercevresi[i];
                a = true;
            }
        }

        return a;
    }
    /// <summary>
    /// Flies the completed pieces at 7 per second while shrinking at the same rate. Each frame
    /// lerps from the current position, so the step grows until hiz reaches 1 (about 0.14 s) and
    /// the piece lands exactly. drm advances when the first piece arrives.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime*7;
        buyukluk -= Time.deltaTime*7;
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
        else
        {
            if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position ==dizitcy[1])
            {
                drm++;
            }
        }

    }
    /// <summary>
    /// Resets scale and progress, then pulls completed piece i by i units toward negative z, so no
    /// two pieces share a depth while they grow and fly.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturayar()
    {
        buyukluk = cicekbuyuklugu;
        hiz = 0;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0, 0, (float)-i);
        }
    }
    /// <summary>
    /// Grows every completed piece by 11 per second.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk +=Time.deltaTime*11;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);


        }

    }
    /// <summary>
    /// Shrinks by 9 per second and parks each piece once its scale reaches 0 or below.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -=Time.deltaTime*9;
        for (int i = 1; i <= tamamlananciceksayisi; i++)
        {

            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000,1000,1000);
            }

        }

    }
    /// <summary>
    /// Moves one effect object per neighbour from s1 outward, all sharing hiz at 1 per second, so
    /// they arrive together after 1 s. On arrival they are parked and drm advances.
    /// </summary>
    void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int i = 1; i <= jokerchs; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[i]], hiz);
        }
        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int i = 1; i <= jokerchs; i++)
            {
                GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000,1000,1000);
            }
            drm++;
        }
    }
    /// <summary>
    /// Prepares a burst at s1: looks up its neighbours, places one effect object per neighbour on
    /// s1 and parks the rest of the 8, hides the burst piece (both hc1 and hc2 when s2 is true),
    /// and plays the burst particle at s1.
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
        for (int i = (jokerchs + 1); i <= 8; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }
        if (s2==true)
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
    /// Raises each nonzero neighbour whose code is 1..49 by one stage. Empty cells, code 100 and
    /// codes of 50 or more stay unchanged.
    /// </summary>
    void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int i = 1; i <= jokerchs; i++)
        {
            if (jokercevresi[i] > 0)
            {
                if (hucrekod[jokercevresi[i]] < 50 && hucrekod[jokercevresi[i]] > 0)
                {
                    ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
                }
            }
        }

    }
    /// <summary>
    /// Adds one stage to cell s1 and picks the material as cicegibirlestir does. Example: 21
    /// becomes 31 and gets mat[1 + 18] = mat[19].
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
    /// Places a random new piece: gathers the empty cells in the range chosen by bolum (also
    /// skipping flagged cells while any exist), picks one at random, gives it a code of
    /// 1..renksayisi with matching material and particle colour, and shows it. A piece is placed
    /// only when at least two candidates are found.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int a,a1,a2;
        a = 0;
        a1 = 0;
        a2 = 0;
        int h1, h2;
        h1 = 0;
        h2 = 0;
        if (bolum==0)
        {
            h1 = 1;
            h2 = hs;
        }
        else if (bolum==1)
        {
            h1 = 23;
            h2 = hs;
        }
        else if (bolum == 2)
        {
            h1 = 17;
            h2 = 22;
        }
        else if (bolum == 3)
        {
            h1 = 1;
            h2 = 16;
        }
        for(int i = 0; i <=hs; i++)
        {
            boshucrelerisec[i] = 0;
        }
        for (int i = h1; i <= h2; i++)
        {
            if (bocekvar == false)
            {
                
                
                if (hucrekod[i] == 0)
                {
                    a1++;
                    boshucrelerisec[a1] = i;
                }
            }
            else
            {
                {
                    if (hucrekod[i] == 0 && hucrebocek[i]==0)
                    {
                        a1++;
                        boshucrelerisec[a1] = i;
                    }
                }
                
            }
        }
        if (a1 > 1)
        {
            a = UnityEngine.Random.Range(1, a1+1);


            a = boshucrelerisec[a];
            hucrekod[a] = UnityEngine.Random.Range(1, renksayisi + 1);
            GameObject.Find("c" + hucrecicekisimleri[a]).GetComponent<Renderer>().material = mat[hucrekod[a]];
            GameObject.Find("c" + hucrecicekisimleri[a]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1f);
            switch (hucrekod[a])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
                    break;

                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[a].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                    break;



            }
            GameObject.Find("c" + hucrecicekisimleri[a].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[a].ToString()).transform.position = dizihucrenokta[a];
        }
       
        
    }
    /// <summary>
    /// Example: hc1 = 3 (code 1, object 3) and an empty hc2 = 4 (object 4) end with cell 4 holding
    /// code 1 and object 3, and cell 3 holding code 0 and object 4.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int a;
        a = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = a;
    }
    /// <summary>
    /// Slides the moving object from hc1 to hc2 at 11 per second, about 0.09 s. Lerp clamps at 1,
    /// so the exact arrival is detected and drm moves from 9 to 10.
    /// </summary>
    void cicegih1denh2hareketettir()
    {hiz +=Time.deltaTime*11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1] ,dizihucrenokta[hc2], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
        {

            drm++;
        }
    }
    /// <summary>
    /// Same slide back from hc2 to hc1, advancing drm from 36 to 37.
    /// </summary>
    void cicegih2denh1hareketettir()
    {
        hiz += Time.deltaTime*11;
        GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1], hiz);
        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
        {

            drm++;
        }
    }
    /// <summary>
    /// Sets the cell's particle colour from its unit digit and plays it only for codes below 20.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0,0.6f);
                break;

            case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0,0.6f);
                break;
            case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
                break;
            case 5:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                break;
            case 6:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255,0.6f);
                break;
        }
        if (hucrekod[s1]<20)
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
        }
    }
    
    
    /// <summary>
    /// Finds the cell whose object name equals hareketlicicek, then maps myonu to the neighbouring
    /// cell in the 4-column grid. Cells are numbered row by row, so cell 6 gives 2, 10, 7 and 5 for
    /// directions 1..4, and a step past an edge gives 0. When no name matches, hc1 keeps its
    /// previous value.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        
        for (int i = 1; i <= hs; i++)
        {
            if (hareketlicicek == ("c" + hucrecicekisimleri[i].ToString()))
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
        // Clearing the direction means one input produces one move.
        myonu = 0;
    }
    
}
