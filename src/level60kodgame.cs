/*
 * Runs one puzzle level on a board of 40 cells, one step per frame, from the integer state drm in
 * Update: spend a life, show the board, wait for a moved flower and a direction, move it into a
 * neighbouring cell, merge equal flowers, send finished flowers to their counters, spawn a new
 * flower and count down moves. Each cell's content lives in parallel arrays indexed 1..40:
 * hucrekod holds colour and growth, hucrecicekisimleri says which c-object shows it, and
 * hucrebocek marks bugs. Every animation reads these arrays by cell number. Three side machines,
 * drmbocek1, drmbocek2 and drmh2, run after the main switch in the same frame, and several main
 * states wait for them to return to 0. Lives and their refill timer are kept in PlayerPrefs, and
 * the retry and extra-move buttons are steered by writing the drm fields of their components.
 */
using UnityEngine;
using System.Collections.Generic;

public class level60kodgame: MonoBehaviour
{
    /// <summary>
    /// Indexed by colour slot 1..4. Completed flowers fly to dizitcy[colour], and
    /// efekpuantablosunda places its three effects at slots 1..3. Slot 0 is not filled here.
    /// </summary>
    Vector3[] dizitcy = new Vector3[5]; //tarla cicekleri yazisinin tam olarak cicegin yerlestigi nokta
    /// <summary>
    /// Slot 0 is the board view used when bolum is not 1. Slots 1, 2 and 3 are the start, turn and
    /// end points of the intro pan in kamerayihareketettir. The pairs 3→4 and 4→5 are the pans
    /// between board sections.
    /// </summary>
    Vector3[] dizicamera = new Vector3[7]; //kameranin pozisyonlarini tutar
    /// <summary>
    /// Camera position saved by hamlesifirlandipenceresi before it jumps to the out-of-moves
    /// window; state 60 puts the camera back here.
    /// </summary>
    Vector3 kameranokta;
    bool bocekvar;
    /// <summary>
    /// Step counters of three side machines, each idle at 0. drmbocek runs inside
    /// tamamlanancicekyerinegit and reports that it is done by reaching 100. drmbocek1 and
    /// drmbocek2 run in Update after the main switch.
    /// </summary>
    int drmbocek, drmbocek1, drmbocek2;
    /// <summary>
    /// h2buyukluk and h2hiz are the scale and Lerp progress of the drmh2 animation. hizbocek serves
    /// drmbocek and drmbocek1, and hizbocek2 serves drmbocek2. Both are used first as ball Lerp
    /// progress and then, counting down from 1, as the bugs' scale.
    /// </summary>
    float h2buyukluk, h2hiz, hizbocek, hizbocek2;
    /// <summary>
    /// Board section. It picks the spawn range in boshucreyeyenicicekata and the branch taken in
    /// state 19. ciceklerinilkhali sets it to 0, and states 500 and 502 advance it to 2 and 3.
    /// </summary>
    int bolum;
    /// <summary>
    /// Counts the coin flips that came up 2 in boshucreyeyenicicekata; each time it reaches a
    /// multiple of 4, the new flower becomes a joker. ciceklerinilkhali resets it for every life.
    /// </summary>
    int jokersirasi;
    /// <summary>
    /// Number of valid entries in jokercevresitamamlanancicek and dizijokertcy, written by
    /// jokerincevresindetamamlanancicekvarmi and cleared in state 320.
    /// </summary>
    int tamamlananciceksayisi;
    /// <summary>
    /// Number of filled slots in jokercevresi. Loops over the neighbourhood stop at this count
    /// instead of at 8, because the table gives a cell only 3 to 7 neighbours.
    /// </summary>
    int jokerchs;
    /// <summary>
    /// Main state, see Update. It is public, and it starts at 0, where the main switch has no case.
    /// Nothing in this class moves it off 0; state 26 returns it to 0 after the goal is reached.
    /// </summary>
    public int drm;
    /// <summary>
    /// When true, every completed flower counts toward target 1 and flies to dizitcy[1], whatever
    /// its colour.
    /// </summary>
    bool hedefyeriaynimi;
    /// <summary>
    /// Step of the single completed-flower animation in tamamlanancicekyerinegit; state 16 starts
    /// it at 1.
    /// </summary>
    int drm1;
    /// <summary>
    /// 0 means idle. States 19, 309 and 330 wait for it to drop back to 0 before the turn goes on.
    /// </summary>
    public int drmh2;// tamamlanan ciceklerin h2denh1 ya oldugu sondaki paticle falan
    /// <summary>
    /// Upper bound for hedef2, hedef2kontrol, hedef2kontrol1 and gecicibaslangicnokta, which are
    /// all indexed from 1.
    /// </summary>
    int hedef2sayi = 8 ;
    /// <summary>
    /// Indexed by colour slot. hedeftamamlandimikontrolet compares slots 1..3 with hedeftcs, and
    /// the htext labels show them as "target/collected".
    /// </summary>
    int[] hedefcs = new int[5];// hedef cicek sayisi
    int[] hedeftcs = new int[5]; // o anki tamamlanmis cicek sayisi
    int[] hedef2 = new int[9]; // 8 tane cicegin aradan cikarilacagi yeri belirler
    /// <summary>
    /// State 2 is set by tamamlanancicekhedef2icindemi or tamamlananciceklerhedef2icindemi, and
    /// turns into 1 at drmh2 step 5, so a slot is taken once.
    /// </summary>
    int[] hedef2kontrol = new int[9]; // 0 uret 1 uretmis 2 cikartma islemi
    /// <summary>
    /// Colour (hucrekod % 10) that a completed flower must have at the matching hedef2 cell.
    /// </summary>
    int[] hedef2kontrol1 = new int[9]; // hangi rengi cikartmasi gerektigini anlamak icin
    Vector3[] hedef2cicekyerleri = new Vector3[9];
    /// <summary>
    /// Moves left. Each life starts with 60. A move that changes the board costs one, either in
    /// state 43 or inside hedeftamamlandimikontrolet; a bounced or blocked move costs nothing.
    /// </summary>
    int hamlesayisi;
    /// <summary>
    /// Signals that a move may be entered: state 5 sets it, and state 6 clears it once myonu
    /// arrives.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Direction 1..4 written from outside. hareketlicicekneredennereye reads it together with
    /// hareketlicicek, the name of the moved c-object, and resets it to 0.
    /// </summary>
    public int myonu;
    public string hareketlicicek;
    int can;
    /// <summary>
    /// Shared scale for the grow-then-shrink animations of completed flowers. Each animation resets
    /// it to cicekbuyuklugu before it starts.
    /// </summary>
    float buyukluk;
    /// <summary>
    /// Colour slot of the completed flower being animated; it indexes dizitcy and hedeftcs.
    /// </summary>
    int tckodu;
    /// <summary>
    /// Resting scale of every flower object. Animations start from it and restore it when they park
    /// an object.
    /// </summary>
    float cicekbuyuklugu = 1.3f;
    /// <summary>
    /// When it is 2, the second goal (the hedef2 cells) is checked as flowers complete.
    /// ciceklerinilkhali sets it to 1.
    /// </summary>
    int hangihedef;
    /// <summary>
    /// Rises each bug turn in which no bug was removed, and picks the bug material from matbocek.
    /// At 5 one bug moves and eats a flower (states 401–408), and the value goes back to 1.
    /// </summary>
    int bocekseviye;
    Material matx;
    /// <summary>
    /// Colours drawn for flowers: Random.Range(1, renksayisi + 1) with ints gives 1..renksayisi, so
    /// 3 gives colours 1, 2 or 3.
    /// </summary>
    int renksayisi;
    /// <summary>
    /// Value 3 is the last leg, the pan from dizicamera[2] to dizicamera[3].
    /// </summary>
    int ky = 1; // 1 ise kameranin otomatik olarak ilerlemesi icin 2 ise kameranin beklemesi icin
    /// <summary>
    /// Cells are numbered 1..hs, so the cell arrays are sized hs + 1. Neighbour lists use 0 for an
    /// empty slot, and ciceklerinilkhali sets hucrekod[0] to 0, so such a slot reads as an empty
    /// cell.
    /// </summary>
    int hs = 40; // hucre sayisi
    /// <summary>
    /// Source and target cell of the current move. hc2 is 0 when the direction leads nowhere, and
    /// later states reuse both for merging and for parking objects.
    /// </summary>
    int hc1, hc2;
    /// <summary>
    /// Shared Lerp progress, and a scale in the bug-eating step. Each animation resets it before it
    /// starts, because every animation uses the same field.
    /// </summary>
    float hiz;
    /// <summary>
    /// Frame counters for fixed waits, such as 90 frames in state 25 and 55 frames after each
    /// completion effect. They count frames, not seconds.
    /// </summary>
    int sayac, sayac1;
    /// <summary>
    /// Set true for each life by ciceklerinilkhali. The first out-of-moves window offers the
    /// extra-move button and clears it, so later windows in the same life offer only retry.
    /// </summary>
    bool reklam15saniye;
    /// <summary>
    /// fark1 holds the seconds left on the life refill timer in state 202.
    /// </summary>
    double fark, fark1;
    /// <summary>
    /// Life refill interval in seconds, read from PlayerPrefs at state 201.
    /// </summary>
    int sure;
    /// <summary>
    /// Cell of the queued joker being set off in the chain at states 321–350.
    /// </summary>
    int jhucresi;
    /// <summary>
    /// When true, completed flowers fly to their counters and are counted. When false they vanish
    /// in place and their cells are only zeroed; second-goal flowers are then counted at drmh2 step
    /// 5.
    /// </summary>
    bool hedef1yerinegotur;
    /// <summary>
    /// Bug count from the previous state-400 check. Comparing it with a fresh count tells whether
    /// any bug was removed since then.
    /// </summary>
    int boceksayisi;
    /// <summary>
    /// bocekhucre1 is drawn at random among bug cells, and bocekhucre2 at random among its
    /// neighbours.
    /// </summary>
    int bocekhucre1, bocekhucre2; // bocek goturuluyorsa 1 den 2 ye goturulur
    /// <summary>
    /// Static and built on first use, so all instances share it. It maps the stored language key to
    /// the index that picks the retry label in hamlesifirlandipenceresi.
    /// </summary>
    static Dictionary<string, int> dilsirasi;
    Vector3[] dizihucrenokta = new Vector3[41]; // hucrelerin nereye konacagn tutacak dizi
    /// <summary>
    /// Kept a permutation of 1..40: the code only swaps entries
    /// (haraketlicicekbilgileriniboshucreyetasi, hamleyikontrolet) after the identity set-up, so
    /// each c-object belongs to exactly one cell even while that cell is empty and its object is
    /// parked.
    /// </summary>
    int[] hucrecicekisimleri = new int[41];// hucredeki cicek nesnesinin numarasi
    /// <summary>
    /// Each merge adds 10, so the tens digit is the growth stage and % 10 the colour. Codes 31..49
    /// count as completed; for example two 3s give 13, two 13s give 23, and two 23s give 33.
    /// </summary>
    int[] hucrekod = new int[41]; // hucrelerde hangi cicek oldugu bunda kodlu olacak bu kod da sudur 0 Bos 1 Kirmizi 2 Sari 3 Yesil 4 Camgobegi 5 Mavi 6 Mor 100 Joker
    int[] hucrebocek = new int[41]; // hucrelerde bocek var mi yok mu bunu tutar
    /// <summary>
    /// Number n of the bocek-n object shown in each bug cell, 0 if none. It moves with the bug at
    /// state 406.
    /// </summary>
    int[] hucrebocekisimleri = new int[41];
    int[] boshucrelerisec = new int[41]; // bosu ureten cicekler icin bosa denk gelen numaralari buraya kaydediyorum
    /// <summary>
    /// Queue of joker cells waiting to go off in a chain. Slots 1..15 are used, and 0 marks a free
    /// slot.
    /// </summary>
    int[] jokercevjoker = new int[41];
    Vector3[] dizijokertcy = new Vector3[9]; // jokerin cevresindeki tamamlanan ciceklerin gidecegi yerleri tutar
    int[] jokercevresi = new int[9]; // jokerin etrafindaki 8 hucreyi diziye atiyorum
    int[] jokercevresitamamlanancicek = new int[9]; // jokerin cevresindeki tamamlanan 1 veya 2 cicegi buraya sikistiriyorum
    /// <summary>
    /// Slot 0 is the joker look. For colour c, the growth stages use slots c, c+6, c+12 and c+18,
    /// chosen by code below 10, 20, 30 and 40.
    /// </summary>
    Material[] mat = new Material[25];
    /// <summary>
    /// Indexed by bocekseviye 1..5.
    /// </summary>
    Material[] matbocek = new Material[6]; // karincanin rengi 1 ile baslar
    /// <summary>
    /// Indexed like hedef2; ciceklerinilkhali fills it from the hedef2 cells' points with z lowered
    /// by 10.
    /// </summary>
    Vector3[] gecicibaslangicnokta = new Vector3[10]; // carpli ciceklerin pozisyonlarini hep ayni yerde tutmak icin ilk pozisyanni burda sabitliyorum
    int[,] jokercevresi2 = new int[9, 9];
    /// <summary>
    /// Filled in pairs by jokercevresindetamamlanancicekcevresindebocekvarmi: entry k holds a
    /// completed-flower cell, and the same index in bocektopnereye holds a bug cell next to it.
    /// Slots 1..16 are used, and 0 means unused.
    /// </summary>
    int[] bocektopnereden = new int[17];
    int[] bocektopnereye = new int[17];
    int[] jokercevresi2a = new int[9]; // seciciyi dolastirabilmek icin baska bir diziden jokercevresinibul1
    /// <summary>
    /// Caches scene positions and materials, then hides the flower objects. It has to run before
    /// ciceklerinilkhali, which places flowers at the cached cell points.
    /// </summary>
    void Awake()
    {
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		// Slots 1..6 are read from the hedef2cicek objects' scene positions.
		hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;

		dizicamera[0] = new Vector3(.33f, -5.1f, -10); // baslangic icin kamera pozisyonu
		dizicamera[1] = new Vector3(.3f, -11f, -10);
		dizicamera[2] = new Vector3(.3f, 15f, -10);
		dizicamera[3] = new Vector3(.3f, -5, -10);
		dizicamera[4] = new Vector3(.3f, 2.22f, -10);
		dizicamera[5] = new Vector3(.3f, 11.5f, -10);
		dizicamera[6] = new Vector3(.3f, 15, -10);
		// The camera waits at this fixed point until a later state moves it: state 2 to the board
		// or state 201 to the life window.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f); // yeni level oyunda baslangicta kamera buraya geliyor
		hamlezamani = false;
		// Three colours, so the starting and spawned flowers take colours 1..3.
		renksayisi = 3;
		hiz = 0;
		sayac = 0;
		drmh2 = 0;


		// The slot order, not the object names, defines the colour and stage mapping read by
		// cicegibirlestir and ciceklerinilkhali. The materials are taken here, before Start
		// destroys the materyaller object.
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




        tamamlananciceklerinyerleri(); // tamamlanan ciceklerin yerlerini atamak icin cagiriyorum
        // Cell points are read once from the c1..c40 objects' editor positions. The objects are
        // then parked at (1000, 1000, 1000), the point this class uses to hide objects, so
        // dizihucrenokta remains the only record of the board layout.
        for (int i = 1; i <= hs; i++)
        {
            dizihucrenokta[i] = GameObject.Find("c" + i.ToString()).transform.position; // hucre yerlerini diziye atiyorum
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000); // C Cicegin yerleri burada direk yok oluyor
        }
        // The score board and counter texts stay hidden until state 2 or oyununoynanmasiniayarla
        // shows them.
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;


    }
    /// <summary>
    /// Reads counter points 1..4 from the htc objects. It runs again at state 4 and after each
    /// section pan, so flowers fly to where the counters are at that time.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
        dizitcy[3] = GameObject.Find("htc3").transform.position;
        dizitcy[4] = GameObject.Find("htc4").transform.position;


    }
    /// <summary>
    /// Unity runs Start after Awake, so mat and matbocek already hold their materials when the
    /// materyaller object is destroyed.
    /// </summary>
    void Start()
    {

        Destroy(GameObject.Find("materyaller"));
    }
    /// <summary>
    /// Intro pan, run only while drm is 3. ky 1 pans from dizicamera[1] to [2], ky 2 pauses, ky 3
    /// pans to [3], and arrival moves drm to 4.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {
            case 1:
                // hiz grows by half a unit per second, so this leg takes about two seconds.
                // Vector3.Lerp clamps t at 1, which makes the equality test below succeed once hiz
                // passes 1.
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
                // The pause is counted in frames: 11 Update calls, whatever the frame rate.
                sayac++;
                if (sayac > 10)
                {
                    ky = 3;
                    hiz = 0;
                }
                break;
            case 3:
                // Four times faster than the first leg, about half a second.
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // drm becomes 4, so state 3 ends and this method is not called again.
                    drm++;
                }
                break;
        }
    }
    /// <summary>
    /// The main switch on drm does one step per frame. The three switches after it advance bug
    /// removal around joker blasts (drmbocek1), balls from completed flowers to nearby bugs
    /// (drmbocek2) and the second-goal flowers (drmh2) in the same frame, so main states can simply
    /// poll them.
    /// </summary>
    void Update()
    {
        switch(drm)
        {
            case 1:
                // Spending a life also resets the board through ciceklerinilkhali. With no life
                // left, state 200 shows the refill countdown instead.
                if (cansayisinibirAzalt()) // true bakiyor can sayisina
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
                GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
                // bolum is 0 after ciceklerinilkhali, so coming from state 1 the else branch runs
                // and the camera jumps straight to dizicamera[0].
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
                // Resets the extra-move and retry buttons and the reklam flag before play, and
                // re-reads the counter points.
                GameObject.Find("arti1hamle").GetComponent<level60kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level60kodartihamlekazanbutonu>().drm1 = 0;
                GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm1 = 0;
                GameObject.Find("script").GetComponent<level60kodReklam>().reklam = 0;
                tamamlananciceklerinyerleri();
                drm++;
                break;
            case 5:
                // The board is idle: hamlezamani opens input, and state 6 polls until a direction
                // arrives in myonu.
                hamlezamani = true;
                drm++;
                break;
            case 6:
                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm++;
                }
                break;
            case 7:
                // Turns the moved object's name and direction into hc1 and hc2. When hc2 is 0 the
                // move leads nowhere, so the turn is dropped without spending a move.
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
                // Both cells' particles get their colour before the move, and the target's object
                // is moved 1 along z while the flower passes; state 10 moves it back.
                cicekparticlerenkbelirle(hc1);
                // hc2 is above 0 here, because state 7 sends a move with hc2 == 0 back to 5.
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }
                hiz = 0;
                drm++;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);
                break;
            case 9:
                cicegih1denh2hareketettir(); //hc1 ve hc2 ler belli
                break;
            case 10: // hucrekod 100 ise joker barindiriyor
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);
                // A bug in the target bounces the flower back (35). An empty target simply takes
                // it (40). Any other content goes to the match check (15).
                if (hucrebocek[hc2] == 1)
                {
                    drm = 35;
                }
                else if (hucrekod[hc2] == 0)
                {
                    drm = 40;
                }
                else //bocek yoksa
                {
                    drm = 15;
                }
                break;
            case 15:
                // On a joker target, the first call copies hc1's code into hc2 and swaps the
                // object indices, then returns 1. The second call then sees equal codes and
                // returns 1 again, so the swap happens only once.
                if (hamleyikontrolet() == 2) // iki joker birlesti
                {
                    drm = 300;
                }
                else if (hamleyikontrolet() == 1)
                {
                    drm++;
                }
                else
                {
                    // The colours or stages differ, so the flower is bounced back without a merge.
                    drm = 35;
                }

                break;
            case 16:
                cicegibirlestir();
                // A code of 31..49 means the target just reached its completed stage. Anything
                // else ends the turn through state 41.
                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
                {
                    drm++;
                    drm1 = 1;
                }
                else
                {
                    drm = 41;
                }
                break;
            case 17:
                if (hangihedef == 2)
                {
                    // Second goal: the completed cell may also be an open hedef2 slot of the same
                    // colour; if so, drmh2 starts its own animation.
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
                // The method runs its drm1 and drmbocek steps until both finish, and then sets drm
                // to 19 itself.
                tamamlanancicekyerinegit();
                break;
            case 19:
                // Routes by section: section 0 goes straight to the goal check, and the others
                // first test whether their section is cleared. With the second goal active, each
                // branch waits here while drmh2 runs.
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
            case 500:
                // The section counts as cleared when its four listed cells hold no bug. The camera
                // then pans on, and bolum becomes 2.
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
                // Same test for the next section, with its own four cells; on success bolum
                // becomes 3 and the camera pans again.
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
            // State 504 goes straight to the goal check, while 505–507 do nothing, so drm would
            // stay there.
            case 504: // bolum3
                drm = 24;
                break;

            case 505: // bolum4
                break;


            case 506: // bolum5
                break;

            case 507:
                break;

            case 22:
                drm = 24;
                break;
            case 24:
                // On success the move is spent inside hedeftamamlandimikontrolet, which is why
                // this path skips state 43.
                if (hedeftamamlandimikontrolet())
                {
                    drm++;
					sayac=0;
                }
                else
                {
                    drm = 41;
                }
                break;
            case 25:
				// The board stays visible for 91 frames before the end screen.
				sayac++;
				if(sayac > 90)
				{
					drm++;
				}
                break;
            case 26:
                hedeftamamlandi();
				// drm 0 has no case, so the main switch stops here.
				drm = 0;
                break;

            case 35:
                // Bounce back (states 35–37): the moved flower returns from hc2 to hc1, and play
                // resumes at 5 without spending a move or changing any cell.
                hiz = 0;
                drm++;
                break;
            case 36:
                cicegih2denh1hareketettir();
                break;
            case 37:
                drm = 5;
                break;
            case 40:
                // Moves the flower's code and object index into hc2 and gives hc1 the parked
                // object that hc2 owned.
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm++;
                break;
            case 41:
                // With bugs on the board, state 400 runs the bug turn first; it rejoins at 42.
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
                // Spawns one flower in a free cell of the current section.
                boshucreyeyenicicekata();
                drm++;
                break;
            case 43:
                // The label is updated before the zero test, so "0" shows while the out-of-moves
                // window is prepared.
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
            case 50:// hamlesifirlandi
				sayac = 0;
                drm++;
                break;
            case 51:
				sayac++;
				if(sayac > 45)
				{
					// Opens the out-of-moves window after 46 frames. drm 52 has no case, so the
					// main switch idles until drm is changed; state 60 is the resume point.
					hamlesifirlandipenceresi();
					drm++;
				}
				break;
			case 60:
				// Restores the board camera saved by hamlesifirlandipenceresi and takes the new
				// move count from the extra-move button's artipuan.
				GameObject.Find("Main Camera").transform.position = kameranokta;
				hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level60kodartihamlekazanbutonu>().artipuan;
				oyunundevamiicinayar();
				drm = 5;
				break;
			case 200:
				// No life left: hides the play UI, moves to the life window, then counts down in
				// state 202.
				ilkAcilisCanSayisiSifir();
				drm++;
				break;
			case 201:
				GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200, -10);
				GameObject.Find("script").GetComponent<level60kodReklam>().reklam = 1;
				sure = PlayerPrefs.GetInt("cansure");
				drm++;
				break;
			case 202:
				string sa = "a";
				string sb = "b";
				// Both times go through ToString and Parse, so the difference is in whole seconds.
				// fark1 then becomes the seconds left until the next life.
				fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse((PlayerPrefs.GetString("canzaman")))).TotalSeconds;
				fark1 = sure - fark1;
				// A negative value means the interval has passed: lives are recounted, and state 1
				// tries to spend one again.
				if (fark1 < 0 )
				{
					cansayisinihesapla();
					GameObject.Find("script").GetComponent<level60kodReklam>().reklam = 0;
					drm = 1;
				}
				else
				{
					// For fark1 = 754, the minutes are (754 - 34) / 60 = 12 and print as "12". For
					// fark1 = 125 they are 2 and get a leading 0, giving "02". Under a minute,
					// "00" is used.
					if (fark1 >= 600)
					{
						sa = ((fark1 - (fark1 % 60)) / 60).ToString();
					}
					else if(fark1 >= 60 )
					{
						sa = "0" + ((fark1 - (fark1 % 60)) / 60).ToString();
					}
					else
					{
						sa = "00";
					}
					// Seconds below 10 get a leading 0, so 125 shows "02:05" and 754 shows
					// "12:34".
					if(fark1 % 60 < 10)
					{
						sb = "0" + ((fark1 % 60)).ToString();
					}
					else
					{
						sb = ((fark1 % 60)).ToString();
					}


					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = sa + ":" + sb;
				}
				break;
            case 300:
                // Two jokers met. The chain queue is emptied first, so only jokers found by this
                // blast take part.
                for (int i = 1; i <= 15; i++)
                {
                    jokercevjoker[i] = 0;
                }
                ikijokerbirlesti(hc2, true); // jokerefek yazanlarin jokercevresini buluyor
                // Both joker cells become empty; ikijokerbirlesti has already parked their
                // objects.
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
                hiz = 0;
                sayac = 0;
                drm++;
                break;
            case 301:
                jokerincevresineefekgonder(hc2);// jokerefek yazanlari yollar
                break;
            case 302:
                // Every non-joker neighbour grows one stage. With bugs on the board, drmbocek1
                // starts removing bugs in the same neighbourhood at the same time.
                ikijokerbirlesticevredekiyapraksayisiniartir(); //jokerefeklerinin konuldugu ve dolastigi cevredeki yapraklarin sayisini artiriyor 
                if (bocekvar)
                {
                    drmbocek1 = 1;
                }
                drm++;
                break;
            case 303:
                hiz = 0;
                buyukluk = cicekbuyuklugu;
                // Collects neighbours that the growth pushed into the completed range.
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
                // Completed neighbours that sit on open hedef2 slots of their colour start the
                // drmh2 animation.
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
                {
                    drmh2 = 1;
                }
                jokercevresindekicicekleriyerinegoturayar();
                drm = 3040;
                break;
            case 3040:
                // With bugs present, this state waits for drmbocek1 to finish. It then starts
                // drmbocek2 if any completed neighbour touches a bug, so those bugs are handled
                // alongside the flowers' exit.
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
                // buyukluk grows by 11 per second from 1.3, so it passes 6 in under half a second.
                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm++;
                }
                break;
            case 306:
                // Flies the completed flowers to their counters. The helper advances drm when the
                // first one arrives.
                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket(); // Tamamlanan cicekler tarlanin yerine gidiyor
                }
                else
                {
                    drm++;
                }
                break;
            case 307:
                jokercevresindekicicekleriyerinegoturkucut();
                // The helper parks every flower once the scale reaches 0; the state moves on below
                // 0.
                if (buyukluk < 0)
                {
                    drm++;
                }
                break;
            case 308:
                // When flowers go to the counters they are counted and zeroed; otherwise their
                // cells are only zeroed.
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
				// Lets the counter effects play for 56 frames before they are parked.
				sayac1++;
				if(sayac1 > 55)
				{
					efekleri1000gotur();
					drm = 309;
				}
				break;
            case 309:
                // Waits for the second-goal animation.
                if (drmh2 == 0)
                {
                    drm = 315;
                }
                break;
            case 315:
                // Waits until both bug side machines are idle. Then any joker left in the blast
                // area starts the chain at 320; otherwise the turn goes on at 19.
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
                // Clears the per-blast lists before the next queued joker is set off.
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
                // Takes the first queued joker, clears its code so later scans do not queue it
                // again, and sets it off with s2 false, so only its own object is parked. When
                // slot 15 is reached with nothing queued, the chain ends after a 56-frame pause.
                for (int i = 1; i <= 15; i++)
                {
                    if (jokercevjoker[i] > 0)
                    {
                        jhucresi = jokercevjoker[i];
                        jokercevjoker[i] = 0;
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi, false);
                        hiz = 0;
                        drm++;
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
				if(sayac1 > 55)
				{
					efekleri1000gotur();
					drm = 19;
				}
				break;
            case 322:
                // States 322–330 repeat the blast steps 301–309 for the queued joker at jhucresi.
                jokerincevresineefekgonder(jhucresi);
                break;
            case 323:
                ikijokerbirlesticevredekiyapraksayisiniartir();
				// Here the state waits in 3230 for drmbocek1 before checking for completed
				// flowers, unlike the first blast.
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
                    drm++;
                }
                break;
            case 324:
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
                // Same wait-then-check as state 3040: bugs next to completed flowers are handled
                // by drmbocek2 in parallel.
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
                if (hangihedef == 2 && tamamlananciceklerhedef2icindemi())
                {
                    drmh2 = 1;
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
                jokercevresindekicicekleriyerinegoturkucut();
                // Shrinks until buyukluk drops below -2;
                // jokercevresindekicicekleriyerinegoturkucut parks each flower as soon as the
                // scale reaches 0.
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
                // Goes on only after the second-goal animation and both bug machines are idle.
                if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0)
                {
                    drm = 350;
                }
                break;
            case 350:
                // Adds each joker in the blast area to the first free queue slot, then clears
                // later duplicates, so a joker reached by two blasts goes off once. The loop then
                // returns to 320 for the next one.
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
            case 400:
                // Bug turn: the bugs are counted again, and if the count did not drop since the
                // last check, no bug was removed.
                int tempboceksayisi = boceksayisi;
                boceksayisi = 0;
                for (int i = 1; i <= hs; i++)
                {
                    if (hucrebocek[i] == 1)
                    {
                        boceksayisi++;
                    }
                }
                if (tempboceksayisi == boceksayisi)
                {
                    // The level rises by one and all bugs take that level's material. At 5, a bug
                    // moves and eats a flower.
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
				// Short pause of 13 frames before the bug moves.
				if(sayac > 12)
				{
					drm++;
				}
                break;
            case 402:
                // Repeats every frame until it draws a bug and a neighbour that holds no bug.
                bocekbaskabirhucreyegitayar();
                break;
            case 403:
                bocekbaskabirhucreyegit();
                break;
            case 404:
                // Moves the eaten flower −1 along z; hiz then serves as its scale, starting from
                // the resting size.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.Translate(0, 0, -1);
                hiz = cicekbuyuklugu;
                drm++;
                break;
            case 405:
                bocekcicegiyesin();
                break;
            case 406:
                // Parks and rescales the eaten flower, then moves the bug's object number to its
                // new cell. This has to come after state 403, which finds the bug object through
                // bocekhucre1.
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000, 1000, 1000);
                GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
                hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
                hucrebocekisimleri[bocekhucre1] = 0;
				sayac=0;
                drm++;
                break;
			case 407:
				sayac++;
				if(sayac > 12 )
				{
					drm++;
				}
				break;
            case 408:
                // After a bug has moved, the level starts over at 1.
                bocekseviye = 1;
                bocekseviyeRengi();
				drm=42;
				break;
        }
        switch (drmbocek1)
        {
            case 1:
                bool durmbocek1 = false;
                // Slots past jokerchs may hold 0, which reads hucrebocek[0].
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        durmbocek1 = true;
                    }
                }
                if (durmbocek1)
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
                // hizbocek falls from 1 to 0 at 1.5 per second, about 0.67 s, and is used directly
                // as the bugs' scale.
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
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        hucrebocek[jokercevresi[i]] = 0;
                        hucrebocekisimleri[jokercevresi[i]] = 0;
                    }
                }
                // bocekvar is recomputed over the whole board, so later states skip bug handling
                // once the last bug is gone.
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
                int r = 0;
                // r numbers the ball objects bocektopgonder1..r in the order the pairs are stored,
                // one ball per pair.
                for (int i = 1; i < 17; i++)
				{
					if (bocektopnereden[i] > 0)
					{
						r++;
						GameObject.Find("bocektopgonder" + r.ToString()).transform.localScale = new Vector3(.3f, .3f, .3f);
						GameObject.Find("bocektopgonder" + r.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]];
					}
				}
                hizbocek2 = 0;
                drmbocek2++;
                break;
            case 2:
				r=0;
                hizbocek2 += Time.deltaTime ;
                for (int i = 1; i < 17; i++)
                {
					if (bocektopnereden[i] > 0)
					{
						r++;
						GameObject.Find("bocektopgonder" + r.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]], dizihucrenokta[bocektopnereye[i]], hizbocek2);
					}
                }
                // All balls share hizbocek2, so they arrive in the same frame. Pair 1 is always
                // filled when this machine starts, so ball 1 is the one checked.
                if (GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
                {
                    drmbocek2++;
                }
                break;
            case 3:
                for (int i = 1; i < 17; i++)
                {
                    GameObject.Find("bocektopgonder" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                }
                hizbocek2 = 1;
                drmbocek2++;
                break;
            case 4:
                hizbocek2 -= Time.deltaTime * 1.5f;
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
                // A bug hit by two balls is removed once: the name check skips a cell that is
                // already cleared.
                for (int i = 1; i < 17; i++)
                {
                    if (bocektopnereye[i] > 0 && hucrebocekisimleri[bocektopnereye[i]] != 0)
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
        switch (drmh2)
        {
            case 1:
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0, 0, 10);
                        GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                    }
                }
                h2buyukluk = 1;
                h2hiz = 0;
                drmh2 = 2;
                break;
            case 2:
                // Grows by 9 per second from 1, so it passes 5 in under half a second.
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
                // h2hiz grows by 5 per second, so the trip lasts about 0.2 s. Any marker that
                // arrives moves the machine to step 4.
                h2hiz += Time.deltaTime * 5;
                h2buyukluk -= Time.deltaTime * 4;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[i], dizitcy[hedef2kontrol1[i]], h2hiz); // kucultup goturuyor burada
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
                    drmh2 = 5;
                }
                break;
            case 5:
                bool bola = false; bool bolb = false; bool bolc = false; bool bold = false;
                for (int i = 1; i <= hedef2sayi; i++)
                {
                    if (hedef2kontrol[i] == 2)
                    {
                        hedef2kontrol[i] = 1;
                        GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
                        // Counts here only when hedef1yerinegotur is false. When it is true, the
                        // same flower is counted on the normal completion path, and counting here
                        // as well would count it twice.
                        if(!hedef1yerinegotur)
                        {
                            hedeftcs[hedef2kontrol1[i]]++;
                        }
                        if (hedef2kontrol1[i] == 1)
                        {
                            bola = true;
                        }
                        if (hedef2kontrol1[i] == 2)
                        {
                            bolb = true;
                        }
                        if (hedef2kontrol1[i] == 3)
                        {
                            bolc = true;
                        }
                        if (hedef2kontrol1[i] == 4)
                        {
                            bold = true;
                        }
                    }
                }
                efekpuantablosunda(bola, bolb, bolc, bold);
				sayac=0;
                drmh2 = 6;
                break;
			case 6:
				// Effects play for 56 frames, then are parked.
				sayac++;
				if(sayac > 55)
				{
					efekleri1000gotur();
					drmh2 = 0;
				}
				break;


        }
    }



    /// <summary>
    /// Recounts the bugs over the whole board and writes the count into the first counter label.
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
    /// For each completed flower in the blast area, lists every neighbour that holds a bug as a
    /// (from, to) pair for drmbocek2. For example, a completed cell 10 with bugs at 9 and 18 gives
    /// the pairs (10, 9) and (10, 18). The neighbours are looked up with jokercevresinibul1, so
    /// jokercevresi, which the blast states still read, stays intact.
    /// </summary>
    bool jokercevresindetamamlanancicekcevresindebocekvarmi()
    {
        bool tret = false; int geciciboceksayisi = 0;
        for (int i = 1; i < 17; i++)
        {
            bocektopnereden[i] = 0; bocektopnereye[i] = 0;
        }
        for (int j = 1; j <= tamamlananciceksayisi; j++)
        {
            for (int i = 1; i < 9; i++)
            {
                // Cleared before each lookup, because the table writes only as many slots as that
                // cell has neighbours.
                jokercevresi2a[i] = 0;
            }
            jokercevresinibul1(jokercevresitamamlanancicek[j]);
            for (int i = 1; i < 9; i++)
            {
                if (hucrebocek[jokercevresi2a[i]] == 1)
                {
                    geciciboceksayisi++;
                    bocektopnereden[geciciboceksayisi] = jokercevresitamamlanancicek[j];
                    bocektopnereye[geciciboceksayisi] = jokercevresi2a[i];
                    tret = true;
                }
            }
        }


        return tret;
    }

    /// <summary>
    /// Gives all twelve bug objects the material of the current bug level.
    /// </summary>
    void bocekseviyeRengi()
    {
        for (int i = 1; i <= 12; i++)
        {
            GameObject.Find("bocek" + i.ToString()).GetComponent<Renderer>().material = matbocek[bocekseviye];
        }
    }



    /// <summary>
    /// Shrinks the eaten flower by 5 per second from the resting 1.3, about a quarter second, and
    /// moves on at 0.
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
    /// Picks a random bug cell, then a random neighbour of it.
    /// </summary>
    void bocekbaskabirhucreyegitayar() // bocegi etrafindaki ciceklerin oldugu hucreye gonderiyor bunda
    {
        int rastgelebocelayer = 0, bosasayisi = 1;

        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                bosasayisi++;
            }
        }
        // bosasayisi starts at 1 and counts the bugs, so with 3 bugs it becomes 4 and
        // Random.Range(1, 4) picks the 1st, 2nd or 3rd bug in cell order.
        bosasayisi = Random.Range(1, bosasayisi);
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                rastgelebocelayer++;
                if (rastgelebocelayer == bosasayisi)
                {
                    bocekhucre1 = i;
                    break;
                }
            }
        }
        bocegincevresinibul(bocekhucre1);
        // If the chosen neighbour already holds a bug, nothing changes, and drm stays at 402 so
        // the next frame draws again. Otherwise the bug claims the cell at once: its flower code
        // is cleared, but the flower object stays visible until state 406 parks it.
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
    /// Slides the bug object from bocekhucre1 to bocekhucre2 at 5 per second. hucrebocekisimleri
    /// still points at bocekhucre1 here, which is how the object is found.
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
    /// Counts the filled neighbour slots and draws one with Random.Range(1, jokerchs + 1), which
    /// gives 1..jokerchs. Since the table fills slots from 1 without gaps, the draw lands on a real
    /// cell. It overwrites jokercevresi and jokerchs, which the joker states also use.
    /// </summary>
    void bocegincevresinibul(int s1) // bocegin gidecegi yeri buluyor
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
    /// Pans from dizicamera[3] to [4] in about half a second, re-reads the counter points, and
    /// returns to the goal check.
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
    /// <summary>
    /// Same pan from dizicamera[4] to [5] for the next section.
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
    /// Marks a hedef2 slot as being removed (2) when hc2 is that slot's cell, the slot is still
    /// open, and the completed flower's colour matches. With ciceklerinilkhali's values, a 31
    /// completed at cell 1 matches slot 1, whose colour is 1.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool ttamam = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                if (hc2 == hedef2[i] && hedef2kontrol[i] == 0 && hucrekod[hc2] % 10 == hedef2kontrol1[i])
                {
                    hedef2kontrol[i] = 2;
                    ttamam = true;
                }
            }
        }

        return ttamam;
    }

    /// <summary>
    /// Sets counter points 1..3 to fixed positions for sections 1 and 2; any other bolum leaves
    /// dizitcy as it is.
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
	/// Life window for when no life is left: hides the play UI, clears the retry label, and shows
	/// the life counter with the retry panel.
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
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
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
	/// Undoes hamlesifirlandipenceresi when play resumes with extra moves: the HUD comes back and
	/// the window and its buttons are hidden.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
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
	/// Out-of-moves window. It saves the camera, hides the HUD, and shows the retry panel and life
	/// counter. It offers the extra-move button only on the first window of a life, and finally
	/// tells the retry button whether any life is left.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		// Saved so that state 60 can return to the board.
		kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200, -10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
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
		// Looks up the stored language key; a key that is not in the dictionary leaves the
		// previous label.
		string varsa = PlayerPrefs.GetString("dilsecimi");
		if (varsa != null)
		{
			// Built once and kept in the static field for later calls and instances.
			if(dilsirasi == null)
			{
				Dictionary<string, int> dictionary = new Dictionary<string, int>(5);
				dictionary.Add("ingilizce", 0);
				dictionary.Add("isponyalca", 1);
				dictionary.Add("almanca", 2);
				dictionary.Add("cince", 3);
				dictionary.Add("rusca", 4);
				dilsirasi = dictionary;
			}
			int item;
			if (dilsirasi.TryGetValue(varsa, out item))
			{
				switch (item)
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
		// First window of this life: the extra-move button is enabled and made active, and retry's
		// drm1 is set to 0. Later windows set drm1 to 1 instead.
		if(reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level60kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
		// Lives are recounted first, so a refill that came due is included before the retry button
		// gets 1 (no lives) or 50.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi") <= 0 )
		{
			GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm = 50;
		}
	}

	/// <summary>
	/// Adds the lives earned since canzaman, up to the maximum. Example: cansure 600 and 1450 s
	/// elapsed give a remainder of 250 and 2 whole intervals, so 3 lives become 5 if the maximum is
	/// 5. Nothing happens when lives are already at the maximum or less than one interval has
	/// passed.
	/// </summary>
	void cansayisinihesapla()
	{
		int maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		int sure = PlayerPrefs.GetInt("cansure");
        double fark; double fark1 = 0;
		if (PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
		{
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse((PlayerPrefs.GetString("canzaman")))).TotalSeconds;
			fark1 = fark % sure;
			fark -= fark1;
			fark /= sure;
			if (fark >= 1)

			{
				// canzaman moves to now minus the remainder, so the 250 s already waited count
				// toward the next life.
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)fark1).ToString());
				fark += PlayerPrefs.GetInt("cansayisi");
				if (fark > maxcansayisi)
				{
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt("cansayisi", (int)fark);
			}
		}
	}
    /// <summary>
    /// End screen: the camera moves to the result view, the board and effect objects are destroyed,
    /// and the win panels, next button and star effect are shown.
    /// </summary>
    void hedeftamamlandi()
    {
        GameObject.Find("Main Camera").transform.position = new Vector3(-231.0f, 3.8f,-10);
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
    /// True when none of cells 28, 26, 25 and 23 holds a bug.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool tret = false;
        if (hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0)
        {
            tret = true;
        }
        return tret;
    }
    /// <summary>
    /// True when none of cells 17, 19, 20 and 22 holds a bug.
    /// </summary>
    bool bolum2kontrolet()
    {
        bool tret = false;
        if (hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0)
        {
            tret = true;
        }
        return tret;
    }

    /// <summary>
    /// Only targets 1..3 are compared. On success the move is spent here and the label updated,
    /// because this path skips state 43.
    /// </summary>
    bool hedeftamamlandimikontrolet() // birinci bolum icin
    {
        bool tret = false;
        if (hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2] && hedefcs[3] <= hedeftcs[3])
        {
            tret = true;
        }
        if (tret)
        {
            hamlesayisi--; 
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        }
        return tret;
    }
    /// <summary>
    /// Animates the flower completed at hc2. Step 1 records its colour and clears the cell, step 2
    /// grows it, step 4 flies it to its counter, step 5 shrinks and parks it, step 6 counts it and
    /// plays the effect, step 7 pauses, and step 8 waits for the drmbocek check. The drmbocek
    /// switch below runs in the same call.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {
            case 1:
                // The colour is read before the cell code is cleared; for example 32 gives tckodu
                // 2.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = cicekbuyuklugu;
                // Moves the flower 8 along −z, so it draws apart from the other flowers while it
                // grows.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                if(hedefyeriaynimi)
                {
                    // All completed flowers go to counter 1 in this mode.
                    tckodu = 1;
                }
                // Starts the bug check around hc2 in parallel; step 8 waits for it to report 100.
                drmbocek = 1;
                drm1++;
                break;
            case 2:
                // Grows by 11 per second from 1.3, so it passes 4 in about a quarter second.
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
                    // Flies at 5 per second, about 0.2 s, while shrinking by 4 per second; Lerp
                    // starts from the cell point.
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
                // Shrinks at 8 per second, then parks the object at its resting scale so the cell
                // can reuse it.
                buyukluk -= Time.deltaTime * 8;
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
                    // Without the flight, the flower is not counted and skips straight to the wait
                    // in step 8.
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
                // tckodu holds a single value, so at most one of the flags below is set.
                hedeftcs[tckodu]++;
                bool bola = false; bool bolb = false; bool bolc = false; bool bold = false;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                if (tckodu == 1)
                {
                    bola = true;
                }
                else if (tckodu == 2)
                {
                    bolb = true;
                }
                if (tckodu == 3)
                {
                    bolc = true;
                }
                if (tckodu == 4)
                {
                    bold = true;
                }
                efekpuantablosunda(bola, bolb, bolc, bold);
				sayac=0;
                drm1++;
                break;
            case 7:
				// Effects play for 56 frames, then are parked.
				sayac++;
				if(sayac > 55)
				{
					efekleri1000gotur();
					drm1++;
				}
                break;
            case 8:
                // Hands control back to the main switch only after the bug check is done, and
                // resets drmbocek for the next completion.
                if (drmbocek == 100)
                {
                    drm = 19;
                    drm1++;
                    drmbocek = 0;
                }
                break;
        }

        // Bugs next to the completed cell hc2. Steps 1–3 build and scan its neighbourhood; 4, 40
        // and 41 fly a ball to each bug; 5 and 6 shrink, park and clear those bugs; 8 recomputes
        // bocekvar; 20 reports done as 100.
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
                // Counts the neighbour slots and notes whether any of them holds a bug.
                jokerchs = 0;
                bool bekleyelim = false;
                for (int i = 1; i < 9; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        bekleyelim = true;
                    }
                    if (jokercevresi[i] > 0)
                    {
                        jokerchs++;
                    }
                }
                if (bekleyelim)
                {
                    drmbocek = 4;
                }
                else
                {
                    drmbocek = 20;
                }
                break;
            case 4:
                int s = 0;
                // Balls are numbered in neighbour order, so ball s matches the s-th bug neighbour
                // in step 40.
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        s++;
                        GameObject.Find("bocektop" + s.ToString()).transform.position = dizihucrenokta[hc2];
                    }
                }
                hizbocek = 0;
                drmbocek = 40;
                break;
            case 40:
                hizbocek += Time.deltaTime;
                // scons and sayip remember the first bug neighbour and its ball. All balls share
                // hizbocek, so when that one arrives the rest have too.
                int sa = 0, scons = 0, sayip = 1;
                for (int i = 1; i <= jokerchs; i++)
                {
                    if (hucrebocek[jokercevresi[i]] == 1)
                    {
                        sa++;
                        GameObject.Find("bocektop" + sa.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[jokercevresi[i]], hizbocek);
                        if (scons == 0)
                        {
                            scons = jokercevresi[i];
                            sayip = sa;
                        }
                    }
                }
                if (GameObject.Find("bocektop" + sayip).transform.position == dizihucrenokta[scons])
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
                hizbocek -= Time.deltaTime * 1.5f;
                // hizbocek falls from 1 at 1.5 per second and is used as the scale of every bug in
                // the neighbourhood.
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
                // Recomputed over the whole board, so later turns skip bug handling once none are
                // left.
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
                // 100 is the done signal that step 8 of drm1 waits for.
                drmbocek = 100;
                break;

        }

    }

    /// <summary>
    /// Needed before each jokercevresinibul, because that table writes only as many slots as the
    /// cell has neighbours (3 to 7) and leaves the rest untouched.
    /// </summary>
    void jokercevresinisifirla()
    {
        for (int i = 1; i < 9; i++)
        {
            jokercevresi[i] = 0;
        }
    }
    /// <summary>
    /// Neighbour table of the 40-cell board. For cell s1 it writes the neighbouring cells, in a
    /// fixed order, into jokercevresi starting at slot 1; for example cell 10 gives 1, 2, 3, 11,
    /// 18, 17, 9. Any other s1 writes nothing. The layout is irregular, so neighbours come from
    /// this table, not from index arithmetic. jokercevresinibul1 holds the same table.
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
                jokercevresi[4] = 26; jokercevresi[5] = 25;
                jokercevresi[6] = 21;
                break;
            case 23:
                jokercevresi[1] = 19;
                jokercevresi[2] = 20;
                jokercevresi[3] = 24;
                jokercevresi[4] = 32;
                jokercevresi[5] = 31; jokercevresi[6] = 30;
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
                jokercevresi[4] = 34; jokercevresi[5] = 33;
                break;
            case 26:
                jokercevresi[1] = 21;
                jokercevresi[2] = 22;
                jokercevresi[3] = 27;
                jokercevresi[4] = 35; jokercevresi[5] = 34;
                jokercevresi[6] = 33; jokercevresi[7] = 25;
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
                jokercevresi[3] = 37; jokercevresi[4] = 36;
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
                jokercevresi[4] = 40; jokercevresi[5] = 39; jokercevresi[6] = 38; jokercevresi[7] = 30;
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
    /// Same table as jokercevresinibul, written into jokercevresi2a so a lookup can run while
    /// jokercevresi still holds the blast area.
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
                jokercevresi2a[4] = 26; jokercevresi2a[5] = 25;
                jokercevresi2a[6] = 21;
                break;
            case 23:
                jokercevresi2a[1] = 19;
                jokercevresi2a[2] = 20;
                jokercevresi2a[3] = 24;
                jokercevresi2a[4] = 32;
                jokercevresi2a[5] = 31; jokercevresi2a[6] = 30;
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
                jokercevresi2a[4] = 34; jokercevresi2a[5] = 33;
                break;
            case 26:
                jokercevresi2a[1] = 21;
                jokercevresi2a[2] = 22;
                jokercevresi2a[3] = 27;
                jokercevresi2a[4] = 35; jokercevresi2a[5] = 34;
                jokercevresi2a[6] = 33; jokercevresi2a[7] = 25;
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
                jokercevresi2a[3] = 37; jokercevresi2a[4] = 36;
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
                jokercevresi2a[4] = 40; jokercevresi2a[5] = 39; jokercevresi2a[6] = 38; jokercevresi2a[7] = 30;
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
    /// True when the flower at hc2 is in the completed range 31..49.
    /// </summary>
    bool tamamlanancicekvarmi()
    {
        bool ttamam = false;
        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {
            ttamam = true;
        }
        return ttamam;
    }
    /// <summary>
    /// Merges hc1 into hc2: hc1's object is parked and its cell emptied, and hc2 grows one stage.
    /// Example: code 2 becomes 12 and gets mat[8]; 22 becomes 32 and gets mat[20]. Codes of 40 and
    /// above keep their material.
    /// </summary>
    void cicegibirlestir()// drm16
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
    /// Returns 2 when both cells hold jokers, 1 for a valid merge (one joker, or equal codes), and
    /// 0 otherwise. Equal means the whole code, so 2 and 12 do not merge.
    /// </summary>
    int hamleyikontrolet()
    {
        int tret = 0;
        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
        {
            tret = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            // A flower moved onto a joker takes over that cell. hc2 gets the flower's code, and
            // the object indices are swapped, so the flower's object stays at hc2 and the joker's
            // object sits at hc1, where cicegibirlestir parks it.
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int si = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = si;
            }
            tret = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            tret = 1;
        }
        return tret;
    }
    /// <summary>
    /// Marks each open hedef2 slot whose cell is one of the completed blast flowers and whose
    /// colour matches, and returns whether any was marked.
    /// </summary>
    bool tamamlananciceklerhedef2icindemi()// jokerlerde burda ataniyor
    {
        bool tret = false;
        for (int i = 1; i < 9; i++)
        {
            for (int j = 1; j <= hedef2sayi; j++)
            {
                if (jokercevresitamamlanancicek[i] == hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[j] && hedef2kontrol[j] == 0)
                {
                    hedef2kontrol[j] = 2;
                    tret = true;
                }
            }
        }
        return tret;
    }
    /// <summary>
    /// Packs the completed neighbours (31..49) into jokercevresitamamlanancicek from slot 1, sets
    /// tamamlananciceksayisi to their count, and gives each its counter point in dizijokertcy.
    /// </summary>
    bool jokerincevresindetamamlanancicekvarmi()
    {
        bool ttamam = false;
        int scons = 1;
        for (int i = 1; i < 9; i++)
        {
            jokercevresitamamlanancicek[i] = 0;
        }
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                ttamam = true;
                jokercevresitamamlanancicek[scons] = jokercevresi[i];
                tamamlananciceksayisi = scons;
                scons ++;
            }
        }
        if (ttamam)
        {
            for (int i = 1; i <= tamamlananciceksayisi; i++)
            {
                // For example, a completed code of 32 gets dizitcy[2].
                dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
            }
        }
        return ttamam;
    }
    /// <summary>
    /// Used when completed flowers are not flown to counters: their cells are emptied without
    /// counting.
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
    /// Counts each completed neighbour toward its colour, or toward target 1 when hedefyeriaynimi
    /// is set, empties its cell, then plays the matching effects and updates the labels.
    /// </summary>
    void jokercevresindekitamamlanancicekleriyaz()
    {
        bool bola = false; bool bolb = false; bool bolc = false; bool bold = false;
        for (int i = 1; i <= jokerchs; i++)
        {
            if (hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
            {
                if (hedefyeriaynimi)
                {
                    bola = true;
                    hedeftcs[1]++;
                }
                else
                {
                    hedeftcs[hucrekod[jokercevresi[i]] % 10]++;

                    if (hucrekod[jokercevresi[i]] % 10 == 1)
                    {
                        bola = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 2)
                    {
                        bolb = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 3)
                    {
                        bolc = true;
                    }
                    if (hucrekod[jokercevresi[i]] % 10 == 4)
                    {
                        bold = true;
                    }
                }
                hucrekod[jokercevresi[i]] = 0;
            }
        }
        efekpuantablosunda(bola, bolb, bolc, bold);

    }
    /// <summary>
    /// Positions the three completion effects at counter points 1..3, plays the ones whose flag is
    /// set, and rewrites the labels as target/collected, for example "4/1".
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
        GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();

    }
    /// <summary>
    /// Moves the queued jokers to the front of the queue and counts them, then appends every joker
    /// found in the current blast area. It returns true only if the blast area held a joker.
    /// </summary>
    bool jokercevresindejokervarmi()
    {
        bool ttamam = false;
        int sayi = 0;
        for (int i = 1; i <= 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                sayi++;
                jokercevjoker[sayi] = jokercevjoker[i];
            }
        }
        sayi = 0;
        for (int i = 1; i < 15; i++)
        {
            if (jokercevjoker[i] > 0)
            {
                sayi++;
            }
        }
        for (int i = 1; i < 9; i++)
        {
            if (hucrekod[jokercevresi[i]] == 100)
            {
                sayi++;
                jokercevjoker[sayi] = jokercevresi[i];
                ttamam = true;
            }
        }
        return ttamam;
    }
    /// <summary>
    /// Each frame Lerps from the current position toward the target with a growing t (7 per
    /// second). The motion slows near the end and lands exactly once t passes 1. Arrival of the
    /// first flower ends the step for all.
    /// </summary>
    void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7;
        buyukluk -= Time.deltaTime * 7;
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
            if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
            {
                drm++;
            }
        }
    }
    /// <summary>
    /// Sets the scale and progress, and moves the i-th flower i units along −z so the flowers stack
    /// at distinct depths while they fly.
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
    /// Grows all completed blast flowers by 11 per second; the caller stops above 6.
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
    /// Shrinks all completed blast flowers by 9 per second and parks each one once the scale
    /// reaches 0.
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
    /// Flies one effect object from the blast cell to each neighbour. All share hiz, so they arrive
    /// together after about one second; then they are parked and drm advances.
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
                GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            }
            drm++;
        }
    }
    /// <summary>
    /// Sets off a joker at s1: fills jokercevresi and jokerchs with its neighbours, stacks one
    /// effect object per neighbour on the cell, parks the joker objects, and plays the blast
    /// particle there.
    /// </summary>
    void ikijokerbirlesti(int s1, bool s2)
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
        // Parks the effect objects beyond jokerchs, so leftovers from a larger blast area do not
        // show.
        for (int i = jokerchs + 1; i <= 8; i++)
        {
            GameObject.Find("jokerefek" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
        }
        // With true, hc1 and hc2 both held jokers, and both objects are parked; a queued joker
        // parks only its own.
        if (s2) // ust uste birlesme varsa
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
    /// Grows each neighbour that holds a flower (code 1..49) by one stage. Jokers (100) and empty
    /// cells (0) are skipped.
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
    /// Adds one stage and updates the material. Example: 13 becomes 23 and gets mat[3 + 12] =
    /// mat[15]; codes of 40 and above keep their material.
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
    /// Spawns one flower in a random empty cell of the current section. When bugs are present, bug
    /// cells are excluded. It colours the flower, sometimes makes it a joker, and places its object
    /// at the cell point.
    /// </summary>
    void boshucreyeyenicicekata()
    {
        int boshucresayisi = 0;
        int hucarali1 = 0;
        int hucarali2 = 0;
        // Section 0 uses all cells 1..40, 1 uses 23..40, 2 uses 17..22, and 3 uses 1..16; other
        // values leave the range empty.
        if (bolum == 0)
        {
            hucarali1 = 1;
            hucarali2 = hs;
        }
        else if (bolum == 1)
        {
            hucarali1 = 23;
            hucarali2 = hs;
        }
        else if (bolum == 2)
        {
            hucarali1 = 17;
            hucarali2 = 22;
        }
        else if (bolum == 3)
        {
            hucarali1 = 1;
            hucarali2 = 16;
        }
        for (int i = 0; i <= hs; i++)
        {
            boshucrelerisec[i] = 0;
        }
        for (int i = hucarali1; i <= hucarali2; i++)
        {
            if (!bocekvar)
            {
                if (hucrekod[i] == 0)
                {
                    boshucresayisi++;
                    boshucrelerisec[boshucresayisi] = i;
                }
            }
            else
            {
                if (hucrekod[i] == 0 && hucrebocek[i] == 0)
                {
                    boshucresayisi++;
                    boshucrelerisec[boshucresayisi] = i;
                }
            }
        }
        // A flower is placed only when at least two candidate cells exist; with one or none,
        // nothing spawns.
        if (boshucresayisi > 1)
        {
            boshucresayisi = Random.Range(1, boshucresayisi + 1);
            boshucresayisi = boshucrelerisec[boshucresayisi];
            hucrekod[boshucresayisi] = Random.Range(1, renksayisi + 1);
            // Half the draws bump jokersirasi, and every fourth bump yields a joker. The count
            // runs across turns, so the 4th, 8th and later bumps are jokers.
            switch (Random.Range(1, 3))
            {
                case 1:
                    break;
                case 2:
                    jokersirasi++;
                    if (jokersirasi % 4 == 0)
                    {
                        hucrekod[boshucresayisi] = 100;
                    }
                    break;
            }
            if (hucrekod[boshucresayisi] == 100)
            {
                GameObject.Find("c" + hucrecicekisimleri[boshucresayisi]).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[boshucresayisi]).GetComponent<Renderer>().material = mat[hucrekod[boshucresayisi]];
            }
            GameObject.Find("c" + hucrecicekisimleri[boshucresayisi]).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
            // The particle colour follows the flower colour; a joker (100) matches no case.
            switch (hucrekod[boshucresayisi])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 0, 0, 0.6f);
                    break;
                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0, 0.6f);
                    break;
                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255f, 0, 0.6f);
                    break;
                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255f, 255f, 0.6f);
                    break;
                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
                    break;
                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
                    break;
            }
            GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[boshucresayisi].ToString()).transform.position = dizihucrenokta[boshucresayisi];
        }

    }
    /// <summary>
    /// Swaps rather than copies, so the emptied hc1 receives hc2's parked object and every cell
    /// keeps a distinct object.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        int paracik = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = paracik;
    }
    /// <summary>
    /// Moves the flower named in hareketlicicek from hc1 to hc2 at 11 per second, under a tenth of
    /// a second, and advances drm on arrival.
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
    /// Reverse of cicegih1denh2hareketettir, used for the bounce back.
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
    /// Tints the cell's particles by colour and plays them only for the first two stages (code &lt;
    /// 20).
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 0, 0, 0.6f);
                break;
            case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255f, 255f, 0, 0.6f);
                break;
            case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255f, 0, 0.6f);
                break;
            case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255f, 255f, 0.6f);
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
    /// Finds hc1 as the cell whose object name matches hareketlicicek, then reads the target from a
    /// per-cell direction table. For cell 10, directions 1, 2, 3 and 4 give 2, 18, 11 and 9. A 0
    /// means no move. If no name matches, hc1 keeps its last value.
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
        switch (hc1)
        {
            case 1:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 9;
                        break;
                    case 3: hc2 = 2;
                        break;
                    case 4: hc2 = 0;
                        break;
                }
                break;
            case 2:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 10;
                        break;
                    case 3: hc2 = 3;
                        break;
                    case 4: hc2 = 1;
                        break;
                }
                break;
            case 3:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 11;
                        break;
                    case 3: hc2 = 4;
                        break;
                    case 4: hc2 = 2;
                        break;
                }
                break;
            case 4:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 12;
                        break;
                    case 3: hc2 = 5;
                        break;
                    case 4: hc2 = 3;
                        break;
                }
                break;
            case 5:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 13;
                        break;
                    case 3: hc2 = 6;
                        break;
                    case 4: hc2 = 4;
                        break;
                }
                break;
            case 6:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 14;
                        break;
                    case 3: hc2 = 7;
                        break;
                    case 4: hc2 = 5;
                        break;
                }
                break;
            case 7:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 15;
                        break;
                    case 3: hc2 = 8;
                        break;
                    case 4: hc2 = 6;
                        break;
                }
                break;
            case 8:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 16;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 7;
                        break;
                }
                break;
            case 9:
                switch (myonu)
                {
                    case 1: hc2 = 1;
                        break;
                    case 2: hc2 = 17;
                        break;
                    case 3: hc2 = 10;
                        break;
                    case 4: hc2 = 0;
                        break;
                }
                break;
            case 10:
                switch (myonu)
                {
                    case 1: hc2 = 2;
                        break;
                    case 2: hc2 = 18;
                        break;
                    case 3: hc2 = 11;
                        break;
                    case 4: hc2 = 9;
                        break;
                }
                break;
            case 11:
                switch (myonu)
                {
                    case 1: hc2 = 3;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 12;
                        break;
                    case 4: hc2 = 10;
                        break;
                }
                break;
            case 12:
                switch (myonu)
                {
                    case 1: hc2 = 4;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 13;
                        break;
                    case 4: hc2 = 11;
                        break;
                }
                break;
            case 13:
                switch (myonu)
                {
                    case 1: hc2 = 5;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 14;
                        break;
                    case 4: hc2 = 12;
                        break;
                }
                break;
            case 14:
                switch (myonu)
                {
                    case 1: hc2 = 6;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 15;
                        break;
                    case 4: hc2 = 13;
                        break;
                }
                break;
            case 15:
                switch (myonu)
                {
                    case 1: hc2 = 7;
                        break;
                    case 2: hc2 = 19;
                        break;
                    case 3: hc2 = 16;
                        break;
                    case 4: hc2 = 14;
                        break;
                }
                break;
            case 16:
                switch (myonu)
                {
                    case 1: hc2 = 8;
                        break;
                    case 2: hc2 = 20;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 15;
                        break;
                }
                break;
            case 17:
                switch (myonu)
                {
                    case 1: hc2 = 9;
                        break;
                    case 2: hc2 = 21;
                        break;
                    case 3: hc2 = 18;
                        break;
                    case 4: hc2 = 0;
                        break;
                }
                break;
            case 18:
                switch (myonu)
                {
                    case 1: hc2 = 10;
                        break;
                    case 2: hc2 = 22;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 17;
                        break;
                }
                break;
            case 19:
                switch (myonu)
                {
                    case 1: hc2 = 15;
                        break;
                    case 2: hc2 = 23;
                        break;
                    case 3: hc2 = 20;
                        break;
                    case 4: hc2 = 0;
                        break;
                }
                break;
            case 20:
                switch (myonu)
                {
                    case 1: hc2 = 16;
                        break;
                    case 2: hc2 = 24;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 19;
                        break;
                }
                break;
            case 21:
                switch (myonu)
                {
                    case 1: hc2 = 17;
                        break;
                    case 2: hc2 = 25;
                        break;
                    case 3: hc2 = 22;
                        break;
                    case 4: hc2 = 0;
                        break;
                }
                break;
            case 22:
                switch (myonu)
                {
                    case 1: hc2 = 18;
                        break;
                    case 2: hc2 = 26;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 21;
                        break;
                }
                break;
            case 23:
                switch (myonu)
                {
                    case 1: hc2 = 19;
                        break;
                    case 2: hc2 = 31;
                        break;
                    case 3: hc2 = 24;
                        break;
                    case 4: hc2 = 0;
                        break;
                }
                break;
            case 24:
                switch (myonu)
                {
                    case 1: hc2 = 20;
                        break;
                    case 2: hc2 = 32;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 23;
                        break;
                }
                break;
            case 25:
                switch (myonu)
                {
                    case 1: hc2 = 21;
                        break;
                    case 2: hc2 = 33;
                        break;
                    case 3: hc2 = 26;
                        break;
                    case 4: hc2 = 0;
                        break;
                }
                break;
            case 26:
                switch (myonu)
                {
                    case 1: hc2 = 22;
                        break;
                    case 2: hc2 = 34;
                        break;
                    case 3: hc2 = 27;
                        break;
                    case 4: hc2 = 25;
                        break;
                }
                break;
            case 27:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 35;
                        break;
                    case 3: hc2 = 28;
                        break;
                    case 4: hc2 = 26;
                        break;
                }
                break;
            case 28:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 36;
                        break;
                    case 3: hc2 = 29;
                        break;
                    case 4: hc2 = 27;
                        break;
                }
                break;
            case 29:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 37;
                        break;
                    case 3: hc2 = 30;
                        break;
                    case 4: hc2 = 28;
                        break;
                }
                break;
            case 30:
                switch (myonu)
                {
                    case 1: hc2 = 0;
                        break;
                    case 2: hc2 = 38;
                        break;
                    case 3: hc2 = 31;
                        break;
                    case 4: hc2 = 29;
                        break;
                }
                break;
            case 31:
                switch (myonu)
                {
                    case 1: hc2 = 23;
                        break;
                    case 2: hc2 = 39;
                        break;
                    case 3: hc2 = 32;
                        break;
                    case 4: hc2 = 30;
                        break;
                }
                break;
            case 32:
                switch (myonu)
                {
                    case 1: hc2 = 24;
                        break;
                    case 2: hc2 = 40;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 31;
                        break;
                }
                break;
            case 33:
                switch (myonu)
                {
                    case 1: hc2 = 25;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 34;
                        break;
                    case 4: hc2 = 0;
                        break;
                }
                break;
            case 34:
                switch (myonu)
                {
                    case 1: hc2 = 26;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 35;
                        break;
                    case 4: hc2 = 33;
                        break;
                }
                break;
            case 35:
                switch (myonu)
                {
                    case 1: hc2 = 27;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 36;
                        break;
                    case 4: hc2 = 34;
                        break;
                }
                break;
            case 36:
                switch (myonu)
                {
                    case 1: hc2 = 28;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 37;
                        break;
                    case 4: hc2 = 35;
                        break;
                }
                break;
            case 37:
                switch (myonu)
                {
                    case 1: hc2 = 29;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 38;
                        break;
                    case 4: hc2 = 36;
                        break;
                }
                break;
            case 38:
                switch (myonu)
                {
                    case 1: hc2 = 30;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 39;
                        break;
                    case 4: hc2 = 37;
                        break;
                }
                break;
            case 39:
                switch (myonu)
                {
                    case 1: hc2 = 31;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 40;
                        break;
                    case 4: hc2 = 38;
                        break;
                }
                break;
            case 40:
                switch (myonu)
                {
                    case 1: hc2 = 32;
                        break;
                    case 2: hc2 = 0;
                        break;
                    case 3: hc2 = 0;
                        break;
                    case 4: hc2 = 39;
                        break;
                }
                break;

        }
        // Cleared so that state 6 waits for a fresh direction.
        myonu = 0;
    }
    /// <summary>
    /// Spends one life. It returns false, and changes nothing, when none is left. On success it
    /// also resets the board and the HUD.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool canvarmi = true;
        can = PlayerPrefs.GetInt("cansayisi");
        can -= 1;
        if (can >= 0)
        {
            PlayerPrefs.SetInt("cansayisi", can);
            // The refill timer starts only when lives drop from the maximum, for example from 5 to
            // 4 when the maximum is 5; lower counts keep the running timer.
            if (can == PlayerPrefs.GetInt("maxcansayisi") - 1)
            {
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
            }
            ciceklerinilkhali();
            oyununoynanmasiniayarla();
        }
        else
        {
            canvarmi = false;
        }
        return canvarmi;
    }
    /// <summary>
    /// Resets the button states and the reklam flag, shows the HUD, and writes the move and target
    /// labels.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level60kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level60kodartihamlekazanbutonu>().drm1 = 0;
        GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level60kodtektaroyna>().drm1 = 0;
        GameObject.Find("script").GetComponent<level60kodReklam>().reklam = 0;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
        GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
    }

    /// <summary>
    /// Parks the three completion effects and leaves them stopped. It runs after each 55-frame
    /// effect pause and when a board is set up.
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
	/// Resets all per-life state and deals a fresh board. Targets, second-goal slots, random
	/// colours, fixed jokers, bugs and their objects are all set here, and the cell arrays are
	/// rebuilt from scratch.
	/// </summary>
	void ciceklerinilkhali()
	{
        // 60 moves; targets of 4, 5, 4 and 4 flowers for colour slots 1..4, with nothing collected
        // yet.
        hamlesayisi = 60;
        hedef1yerinegotur = true;
        hedefyeriaynimi = false;
        bocekvar = false;
        bolum = 0;
        hangihedef = 1;
        hedefcs[1] = 4;
        hedefcs[2] = 5;
        hedefcs[3] = 4;
        hedefcs[4] = 4;
        hedeftcs[1] = 0;
        hedeftcs[2] = 0;
        hedeftcs[3] = 0;
        hedeftcs[4] = 0;
        reklam15saniye = true;
        // Second-goal cells and, below, the colour each one needs; all start open (0).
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
        if (hangihedef == 2) // levelde basta button koyarken cicekleri gizliyorum eger hangi hedef ne ona gore bunu bilmiyordu ikinci seferde gorsun diye basa aldim
        {
            for (int i = 1; i <= hedef2sayi; i++)
            {
                GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(.8f, .8f, 1);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3(.8f, .8f, 1);
                GameObject.Find("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
                GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0, 0, -1);
                GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0, 0, .5f);
            }
        }

        jokersirasi = 0;
        bocekseviye = 1;
        bocekseviyeRengi();
        // Every flower object gets its resting scale before any is shown.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu, cicekbuyuklugu, 1);
        }
        drmbocek = 0;
        drmbocek1 = 0;
        drmbocek2 = 0;
        // All cells start empty and hidden, and cell i owns object ci, which makes
        // hucrecicekisimleri the identity permutation.
        for (int i = 1; i <= hs; i++)
        {
            GameObject.Find("c" + i.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + i.ToString()).transform.position = new Vector3(1000, 1000, 1000);
            hucrekod[i] = 0;
            hucrecicekisimleri[i] = i;
            hucrebocek[i] = 0;
        }
        hucrekod[0] = 0;// tum hucreleri random atar
        // Every cell gets a random colour 1..renksayisi; bug cells and joker cells are overwritten
        // below.
        for (int i = 1; i <= hs; i++)
        {
            hucrekod[i] = Random.Range(1, renksayisi + 1);
        }
        // Bug cells lose their flower, and their bugs are numbered 1, 2, … in cell order, matching
        // the bocek objects placed below.
        if (bocekvar)
        {
            for (int i = 1; i <= hs; i++)
            {
                hucrebocekisimleri[i] = 0;
            }
            hucrebocek[6] = 1; hucrebocek[13] = 1; hucrebocek[18] = 1; hucrebocek[25] = 1; hucrebocek[30] = 1; hucrebocek[37] = 1;
            int temp2 = 0;
            for (int i = 1; i <= hs; i++)
            {
                if (hucrebocek[i] == 1)
                {
                    hucrekod[i] = 0; // bocek barindiran hucreyi 0 yapiyor
                    temp2++;
                    hucrebocekisimleri[i] = temp2; // bocek cikacak hucrelerdeki bocekler numaralandiriliyor
                }
            }
        }// hucrekod 100 olanlar joker
        // The joker cells are set last, so code 100 wins over both the random colour and the bug
        // clearing; cells 18 and 30 appear in both lists.
        hucrekod[18] = 100;
        hucrekod[19] = 100;
        hucrekod[22] = 100;
        hucrekod[23] = 100;
        hucrekod[11] = 100;
        hucrekod[14] = 100;
        hucrekod[27] = 100;
        hucrekod[30] = 100;
        // Material by stage: code 100 gets mat[0]; at the start colours are 1..3, so the last
        // branch picks mat[1..3].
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
            GameObject.Find("bocek" + i.ToString()).transform.localScale = new Vector3(.8f, .8f, .8f);
        }
        // Places bocek1, bocek2, … on the bug cells in cell order, the same order that numbered
        // hucrebocekisimleri, so bocek-k sits on the cell that stores k.
        int temp1 = 1;
        for (int i = 1; i <= hs; i++)
        {
            if (hucrebocek[i] == 1)
            {
                GameObject.Find("bocek" + temp1.ToString()).transform.position = dizihucrenokta[i];
                temp1++;
            }
        }
        // Start points for the second-goal flight in drmh2 step 3, taken from the hedef2 cells
        // with z lowered by 10.
        for (int i = 1; i <= hedef2sayi; i++)
        {
            gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
            gecicibaslangicnokta[i].z -= 10;
        }
        efekleri1000gotur();

	}
}
