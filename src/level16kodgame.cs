/*
 * Runs one board level as a frame-by-frame state machine. Update switches on drm for the move,
 * merge, joker-chain, out-of-moves and out-of-lives flows, and on drmh2 for a parallel animation
 * that flies flowers matching fixed target cells to their counters. Each cell 1..46 holds a code
 * in hucrekod (0 empty, 100 joker, otherwise a color digit plus 10 per merge) and a number in
 * hucrecicekisimleri that picks which "c" object is drawn there. A move arrives from outside
 * through hareketlicicek and myonu, is resolved to a source hc1 and target hc2, animated, then
 * merged, swapped into an empty cell or sent back. Lives and their refill timer live in
 * PlayerPrefs.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// Drives its helper components (the extra-move button, the replay button and the ad script) by
/// writing their drm, drm1 and reklam fields rather than calling methods on them.
/// </summary>
public class level16kodgame : MonoBehaviour
{

    /// <summary>
    /// Camera position saved when the out-of-moves window opens, so that drm 60 can bring the view
    /// back to the section that was being played.
    /// </summary>
    private Vector3 kameranokta;

    /// <summary>
    /// Counter positions indexed by color digit 1..3, with index 0 unused. A completed flower flies
    /// to dizitcy[code % 10]. The array is re-read from htc1..htc3 at level start and after the pan
    /// to the second section.
    /// </summary>
    Vector3[] dizitcy = new Vector3[4];
    /// <summary>
    /// Camera waypoints. [1] to [2] is the first leg of the intro pan and [2] to [3] the return to
    /// the first section. [3] to [4] is the pan to the second section. [0] is the start view used
    /// when the intro pan is skipped.
    /// </summary>
    Vector3[] dizicamera = new Vector3[6];
    /// <summary>
    /// Scale and lerp progress for the drmh2 target animation. They are kept apart from buyukluk
    /// and hiz because that animation runs in the same frames as the drm machine.
    /// </summary>
    private float h2buyukluk, h2hiz;

    /// <summary>
    /// Goal count and reached count per color digit. htext1 and htext2 show colors 1 and 2 as
    /// goal/reached, for example "3/1".
    /// </summary>
    int[] hedefcs = new int[4];
    int[] hedeftcs = new int[4];

    /// <summary>
    /// bolum is the board section in play. In bolum 1, new flowers spawn in cells 27..46, and
    /// otherwise in cells 1..20. tamamlananciceksayisi is how many leading entries of
    /// jokercevresitamamlanancicek are filled.
    /// </summary>
    private int bolum, tamamlananciceksayisi;

    /// <summary>
    /// Six target slots, indexed 1..6. hedef2 holds each slot's cell and hedef2kontrol1 its
    /// required color digit. hedef2kontrol holds its state: 0 open, 2 being animated, 1 done.
    /// hedef2cicekyerleri holds the rest positions of the hedef2cicek objects that animate a filled
    /// slot.
    /// </summary>
    private int hedef2sayi = 6;
    private int[] hedef2 = new int[7];
    private int[] hedef2kontrol = new int[7];
    private int[] hedef2kontrol1 = new int[7];
    private Vector3[] hedef2cicekyerleri = new Vector3[7];

    /// <summary>
    /// ky is the phase of the intro camera pan and hs the number of board cells. The per-cell
    /// arrays hold 47 entries so cells are indexed 1..46 directly.
    /// </summary>
    int ky = 1;
    int hs = 46;
    /// <summary>
    /// Fixed board position of every cell, read once in Awake from the c objects before they are
    /// moved away. The objects that sit on cells get swapped around, but these positions never
    /// change.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[47];
    /// <summary>
    /// For each cell, the number of the c object currently drawn there. It starts as the identity
    /// and is only changed by swapping two entries. It therefore stays a permutation of 1..46, and
    /// every cell always owns exactly one object, visible or parked.
    /// </summary>
    int[] hucrecicekisimleri = new int[47];
    /// <summary>
    /// Content of each cell: 0 empty, 100 joker, otherwise the ones digit is the color and each
    /// merge adds 10, as in 2, 12, 22, 32. Codes from 31 to 49 are treated as completed flowers and
    /// are removed from the board.
    /// </summary>
    int[] hucrekod = new int[47];
    /// <summary>
    /// Scratch list of empty cells in the current section, filled from index 1 and used to pick a
    /// random spawn cell.
    /// </summary>
    int[] boshucrelerisec = new int[47];

    /// <summary>
    /// Queue of joker cells still to burst in a chain. Slots 1..15 are read and 0 marks a free
    /// slot.
    /// </summary>
    int[] jokercevjoker = new int[47];
    /// <summary>
    /// Counter target for each entry of jokercevresitamamlanancicek, at the same index.
    /// </summary>
    Vector3[] dizijokertcy = new Vector3[9];
    /// <summary>
    /// Cells around the joker currently bursting, filled from slot 1 by ikijokerbirlesti. jokerchs
    /// counts the used slots. jokercevresitamamlanancicek lists the completed flowers among them.
    /// jhucresi is the chained joker cell being burst.
    /// </summary>
    int[] jokercevresi = new int[9];
    int[] jokercevresitamamlanancicek = new int[9];
    private int jokerchs, jhucresi;

    
    /// <summary>
    /// When true, completed flowers fly to their counter and are counted there. When false they
    /// shrink away, and only target-slot matches are counted, by the drmh2 animation.
    /// ciceklerinilkhali sets it false and no code in this class sets it true.
    /// </summary>
    private bool hedef1yerinegotur;
    /// <summary>
    /// Set true at each level start and cleared the first time the out-of-moves window opens, so
    /// the extra-move button is offered once per life.
    /// </summary>
    bool reklam15saniye;

    /// <summary>
    /// Flower materials indexed as hucrekod % 10 + 6 × tens digit. Colors 1..3 therefore sit at
    /// 1..3, 7..9, 13..15 and 19..21, and index 0 is the joker. Only the slots filled in Awake hold
    /// a material.
    /// </summary>
    Material[] mat = new Material[25];
    /// <summary>
    /// Main state of Update. No case handles 0, so the game flow is idle until drm is set, and the
    /// win path sets it back to 0 to stop the level.
    /// </summary>
    public int drm;
    /// <summary>
    /// drm1 is the step inside tamamlanancicekyerinegit, drmh2 the state of the target animation (0
    /// idle), and hamlesayisi the number of moves left.
    /// </summary>
    int drm1, drmh2, hamlesayisi;

    /// <summary>
    /// True only while drm 6 waits for a direction; cleared the moment myonu arrives.
    /// </summary>
    public bool hamlezamani;
    /// <summary>
    /// Move direction 1..4, set from outside this class. Any value above zero starts the move, and
    /// hareketlicicekneredennereye resets it to 0.
    /// </summary>
    public int myonu;
	/// <summary>
	/// Name of the c object the player moved, set from outside. Its cell is found by matching it
	/// against "c" + hucrecicekisimleri[x].
	/// </summary>
	public string hareketlicicek;

    /// <summary>
    /// Working copy of the stored life count.
    /// </summary>
    private int can;
    /// <summary>
    /// Current scale for the completed-flower animations. tckodu is the color digit of the single
    /// completed flower being sent to its counter.
    /// </summary>
    float buyukluk;
    int tckodu;

    Material matx;

    /// <summary>
    /// New flowers draw their color from 1..renksayisi.
    /// </summary>
    int renksayisi;
    /// <summary>
    /// Source and target cells of the current move. An hc2 of 0 means no cell lies in that
    /// direction.
    /// </summary>
    int hc1, hc2;
    /// <summary>
    /// Lerp progress shared by camera and flower moves. It is reset to 0 before each move because
    /// the lerps start from their first point.
    /// </summary>
    float hiz;
    /// <summary>
    /// Frame counter for fixed-length pauses.
    /// </summary>
    int sayac;
    /// <summary>
    /// fark1 holds the seconds still to wait for the next life, shown on the out-of-lives screen.
    /// </summary>
    double fark, fark1;

    /// <summary>
    /// Refill period in seconds, read from the PlayerPrefs key cansure.
    /// </summary>
    int sure;

    /// <summary>
    /// Maps the stored dilsecimi value to a language index for the replay label. It is static and
    /// built on first use, so every instance shares one copy.
    /// </summary>
    static Dictionary<string, int> dilsirasi;

    /// <summary>
    /// Caches everything the level later relies on. Order matters: slot and cell positions must be
    /// read before the objects are moved away. Materials must be read here because Start destroys
    /// the object holding them.
    /// </summary>
    private void Awake()
    {

        // Rest positions of the six target-slot objects. ciceklerinilkhali uses them to put the
        // objects back after they have flown to a counter.
        hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
        hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
        hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
        hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
        hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
        hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;

        dizicamera[0] = new Vector3(0.3f, -1f, -10f);
        dizicamera[1] = new Vector3(0.3f, -11f, -10f);
        dizicamera[2] = new Vector3(0.3f, 10f, -10f);

        dizicamera[3] = new Vector3(0.3f, -1f, -10f);
        dizicamera[4] = new Vector3(0.3f, 9.5f, -10f);

        // The camera starts away from the board until a life is taken and the level is shown.
        GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);


        hamlezamani = false;

        renksayisi = 2;
        hiz = 0;
        sayac = 0;

        drmh2 = 0;

        // Materials are slotted so that mat[code % 10 + 6 × tens digit] gives a flower's look. For
        // example, code 12 reads mat[8], taken from mc6.
        mat[0] = GameObject.Find("mcjoker").GetComponent<Renderer>().material;
        mat[1] = GameObject.Find("mc1").GetComponent<Renderer>().material;
        mat[2] = GameObject.Find("mc5").GetComponent<Renderer>().material;
        mat[3] = GameObject.Find("mc21").GetComponent<Renderer>().material;
        mat[7] = GameObject.Find("mc2").GetComponent<Renderer>().material;
        mat[8] = GameObject.Find("mc6").GetComponent<Renderer>().material;
        mat[9] = GameObject.Find("mc22").GetComponent<Renderer>().material;
        mat[13] = GameObject.Find("mc3").GetComponent<Renderer>().material;
        mat[14] = GameObject.Find("mc7").GetComponent<Renderer>().material;
        mat[15] = GameObject.Find("mc23").GetComponent<Renderer>().material;
        mat[19] = GameObject.Find("mc4").GetComponent<Renderer>().material;
        mat[20] = GameObject.Find("mc8").GetComponent<Renderer>().material;
        mat[21] = GameObject.Find("mc24").GetComponent<Renderer>().material;


        // Counter positions are needed this early because ciceklerinilkhali places the completion
        // particles on them.
        tamamlananciceklerinyerleri();

        // Records each cell's position from its c object and then moves the object off the board.
        // A cell is drawn again only when ciceklerinilkhali or a spawn gives it a code.
        for (int x = 1; x <= hs; x++)
        {
            dizihucrenokta[x] = GameObject.Find("c" + x.ToString()).transform.position;
            GameObject.Find("c" + x.ToString()).transform.position = new Vector3(100, 100, 100);
        }

        // The HUD stays hidden until a life is spent and play starts.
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
    /// Reads the current positions of counters htc1..htc3 into dizitcy[1..3]. It runs again at drm
    /// 4 and after the second-section pan, so flying flowers aim at the positions read at that
    /// time.
    /// </summary>
    void tamamlananciceklerinyerleri()
    {
        dizitcy[1] = GameObject.Find("htc1").transform.position;
        dizitcy[2] = GameObject.Find("htc2").transform.position;
        dizitcy[3] = GameObject.Find("htc3").transform.position;
    }



    /// <summary>
    /// Start runs after this object's Awake, so the materials are already in mat when their holder
    /// is destroyed.
    /// </summary>
    void Start()
    {
        Destroy(GameObject.Find("materyaller"));
    }

    /// <summary>
    /// Intro camera pan, one step per frame while drm is 3. ky 1 lerps from dizicamera[1] to [2]
    /// over about one second, ky 2 holds for 11 frames, and ky 3 lerps to [3] in about half a
    /// second. Vector3.Lerp clamps its factor at 1, so the exact-equality checks pass once hiz
    /// reaches 1.
    /// </summary>
    void kamerayihareketettir()
    {
        switch (ky)
        {

            case 1:
                hiz += Time.deltaTime;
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
                hiz += Time.deltaTime * 2;
                GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2], dizicamera[3], hiz);
                if (GameObject.Find("Main Camera").transform.position == dizicamera[3])
                {
                    // Reaching the end raises drm from 3 to 4, which stops Update from calling
                    // this method again.
                    drm++;
                }
                break;

        }

    }

    /// <summary>
    /// Two state machines run every frame: drm for the game flow and drmh2 for the target-slot
    /// animation. The steps that start a new move or judge section progress (drm 5, 19, 309 and
    /// 330) wait for drmh2 to return to 0.
    /// </summary>
    void Update()
    {

        switch (drm)
        {



            // Begins a life. A life is taken and the board reset, or, with none left, the
            // out-of-lives screen opens through drm 200.
            case 1:
                if (cansayisinibirAzalt())
                {
                    drm = 2;
                }
                else
                {
                    drm = 200;
                }

                break;

            // cansayisinibirAzalt has just set bolum to 1 through ciceklerinilkhali, so the intro
            // pan runs. Otherwise the camera jumps straight to the start view.
            case 2:
                GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;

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

            // Puts the button and ad components back to their idle state and re-reads counter
            // positions now that the camera has settled.
            case 4:
                GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().drm = 0;
                GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().drm1 = 0;

                GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm = 0;
                GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm1 = 0;

                GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 0;

                tamamlananciceklerinyerleri();

                drm = 5;
                break;

            // Move input opens only when the target animation is idle, so no two moves share drmh2
            // state.
            case 5:
                if (drmh2 == 0)
                {
                    hamlezamani = true;
                    drm = 6;
                }

                break;

            // Waits for the outside input to set a direction; hamlezamani drops as soon as it
            // does.
            case 6:

                if (myonu > 0)
                {
                    hamlezamani = false;
                    drm = 7;
                }
                break;

            // An hc2 of 0 means the direction leads to no cell. The input is then dropped and the
            // board waits again without spending a move.
            case 7:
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

            // Plays both cells' particles in their color. It then shifts the target cell's object
            // by 1 along its z axis before the moving flower slides over it, and drm 10 shifts it
            // back.
            case 8:
                cicekparticlerenkbelirle(hc1);
                if (hc2 > 0)
                {
                    cicekparticlerenkbelirle(hc2);
                }

                hiz = 0;
                drm = 9;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, 1);

                break;

            case 9:
                cicegih1denh2hareketettir();
                
                break;

            // An empty target is a plain move into free space (drm 40). Otherwise the two contents
            // are compared.
            case 10:

                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.Translate(0, 0, -1);

                if (hucrekod[hc2] == 0)
                {
                    drm = 40;
                }
                else
                {
                    drm = 15;
                }
                break;

            // hamleyikontrolet may run twice here without harm. It changes cells only on a path
            // where it returns 1, and then the second call is skipped. Result 2 means two jokers,
            // 1 a merge, and 0 a mismatch that sends the flower back without spending a move.
            case 15:
                if (hamleyikontrolet() == 2)
                {
                    drm = 300;//iki joker birlestigi zaman
                }
                else if (hamleyikontrolet() == 1)
                {
                    drm = 16;
                }
                else
                {
                    drm = 35;//hamle yapilacak ama hamle butonundan sayi dusmeyecek
                }

                break;

            // A merge result from 31 to 49 is a completed flower and starts the send-off sequence.
            // Any other result goes straight to spawning and move counting.
            case 16:
                cicegibirlestir();

                if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)//oynatilan cicek 4.renk emaul olma durumu
                {
                    drm = 17;
                    drm1 = 1;
                }
                else
                {
                    drm = 41;//oynatilan cicek 4.renk disindaysa
                }

                break;

            // The target-slot check has to run before drm 18, because the first step of
            // tamamlanancicekyerinegit clears hucrekod[hc2].
            case 17:
                if (bolum != 0)
                {
                    if (tamamlanancicekhedef2icindemi())
                    {
                        drmh2 = 1;
                    }
                    drm = 18;
                }
                else
                {
                    drm = 18;//hamle yapilan tek cicek hedef 2 icinde degilse
                }

                break;

            // tamamlanancicekyerinegit advances drm1 once per frame and sets drm to 19 when the
            // send-off is over.
            case 18:
                tamamlanancicekyerinegit();
                break;



            // In a section, waits for the target animation to finish before judging section
            // progress.
            case 19:
                if (bolum != 0)
                {
                    if (drmh2 == 0)
                    {
                        drm = 20;
                    }
                }
                else
                {
                    drm = 24;

                }
                break;

            // In section 1, finishing target slots 4..6 switches to section 2 and starts the
            // camera pan. Every other case goes on to the win check.
            case 20:
                if (bolum == 1)
                {
                    if (bolum1kontrolet())
                    {
                        bolum = 2;
                        hiz = 0;
                        drm = 21;

                    }
                    else
                    {
                        drm = 24;
                    }
                }
                else if (bolum == 2)
                {
                    drm = 24;
                }
                


                break;

            // kamerabolum1denbolum2ye raises drm to 22 on arrival, which leads to the win check.
            case 21:
                if (bolum == 2)
                {
                    kamerabolum1denbolum2ye();
                }
                break;

            case 22:
                drm = 24;
                break;

            // A win skips the move counting in drm 42, since hedeftamamlandimikontrolet takes that
            // move itself. drm 25 then holds for 91 frames before the win panel.
            case 24:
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
                if(sayac > 90)
                {
                    drm++;
                }
                break;

            // drm returns to 0 after the win panel so no later state runs against the destroyed
            // board objects.
            case 26:
                hedeftamamlandi();
                drm = 0;
                break;

            // Mismatch: the flower slides back from hc2 to hc1, and drm 37 returns to input with
            // hamlesayisi unchanged.
            case 35:
                hiz = 0;
                drm = 36;
                break;

            case 36:
                cicegih2denh1hareketettir();
                break;

            case 37:
                drm = 5;
                break;
            // Move into an empty cell: the cell data is swapped before a new flower spawns.
            case 40:
                haraketlicicekbilgileriniboshucreyetasi();
                sayac = 0;
                drm = 41;
                break;

            // Every move that is spent passes here: one new flower spawns and then drm 42 takes
            // the move.
            case 41:

                boshucreyeyenicicekata();

                drm = 42;
                break;

            // At 0 moves the flow waits 46 frames in drm 50 and 51 and then opens the out-of-moves
            // window. drm 52 has no case, so the flow halts there until drm is set to another
            // state, such as 60.
            case 42:

                hamlesayisi--;
                GameObject.Find("hamletext").GetComponent<TextMesh>().text = (hamlesayisi).ToString();


                if (hamlesayisi <=0) //hamlesayisi da tekraroyna butonu gorsunmesi icin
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

            case 51://hamle biter bitmez can dusmesi
                sayac++;
                if (sayac > 45)
                {
                    hamlesifirlandipenceresi();
                    drm = 52;
                }

                break;

            // Resumes after an extra move is granted. The camera goes back to the view saved by
            // hamlesifirlandipenceresi, and hamlesayisi is taken from the button component's
            // artipuan.
            case 60://hamle butonu ile geldi 

                GameObject.Find("Main Camera").transform.position = kameranokta;

                hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().artipuan;
                oyunundevamiicinayar();

                drm = 5;
                break;

            // Out of lives: the waiting screen is shown once, and drm 202 then ticks the refill
            // countdown every frame.
            case 200:

                ilkAcilisCanSayisiSifir();
                drm = 201;
                break;

            case 201:
                GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);

                GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 1;
                sure = PlayerPrefs.GetInt("cansure");

                drm = 202;
                break;

            // Time left is sure minus the seconds since canzaman. Round-tripping DateTime.Now
            // through ToString and Parse drops fractional seconds, so the difference is whole.
            // Once the time left turns negative, lives are refilled and drm 1 tries to start a
            // life again. Example: 125 seconds left gives dk "02" and dk1 "05", shown as 02:05,
            // and 45 left shows 00:45.
            case 202:

			string dk,dk1;



			dk="a";dk1="b";

			

			

                fark1 =
                    (DateTime.Parse(DateTime.Now.ToString()) -
                     DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

                fark1 = sure - fark1;



                if (fark1 < 0)
                {
                    cansayisinihesapla();

                    GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 0;
                    
                    drm = 1;
                }
                else
                {

				if(fark1>=600){dk = ((fark1-fark1%60)/60).ToString("");}
				else if(fark1>=60){dk = "0"+((fark1-fark1%60)/60).ToString("");}
				else{dk = "00";}

				if((fark1 % 60) < 10){dk1 = "0"+ (fark1 % 60).ToString();}
				else{dk1 = (fark1 % 60).ToString();}


				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dk+":"+dk1;
                    
                }

                break;

            // Two jokers met. The chain queue is cleared, the area around hc2 is set up and both
            // joker cells are emptied. Steps 301..309 then bump that area, remove completed
            // flowers and hand over to the chain in drm 320..350 through drm 315.
            case 300:

                for (int x = 1; x <= 15; x++)
                {
                    jokercevjoker[x] = 0;
                }

                ikijokerbirlesti(hc2,true);
                hucrekod[hc1] = 0;
                hucrekod[hc2] = 0;
               
                hiz = 0;
                sayac = 0;
                drm = 301;

                break;

            // jokerincevresineefekgonder raises drm to 302 once the effects reach their cells.
            case 301:
                jokerincevresineefekgonder(hc2);
                break;

            // Every flower in the burst area gains one merge (+10).
            case 302:
                ikijokerbirlesticevredekiyapraksayisiniartir();
                drm = 303;

                break;

            // buyukluk restarts at the normal cell scale. Completed flowers in the area go through
            // the grow, fly and shrink steps, and without any the flow skips to 315.
            case 303:
                hiz = 0;
                buyukluk = 1.35f;
                if (jokerincevresindetamamlanancicekvarmi())
                {
                    drm = 304;
                }
                else
                {
                    drm = 315;
                }

                break;

            // The target-slot test must read the codes before drm 308 clears them.
            case 304:
                if (tamamlananciceklerhedef2icindemi())
                {
                    drmh2 = 1;
                }
                jokercevresindekicicekleriyerinegoturayar();
                drm = 305;
                break;

            // Grows at 11 per second from 1.35 until past 6, about 0.4 s.
            case 305:

                jokercevresindekicicekleriyerinegoturbuyut();

                if (buyukluk > 6)
                {
                    hiz = 0;
                    drm = 306;
                }
                break;

            // Flowers fly only when hedef1yerinegotur is true. The move step raises drm itself
            // once the first flower lands.
            case 306:
                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm = 307;
                }
                break;

            // Shrinks at 9 per second until below 0. jokercevresindekicicekleriyerinegoturkucut
            // parks each flower once the scale reaches 0.
            case 307:
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < 0.0f)
                {
                    drm = 308;
                }
                break;

            // Either counts and clears the completed flowers in the area or only clears them; in
            // both cases their cells become empty.
            case 308:
                if (hedef1yerinegotur)
                {
                    jokercevresindekitamamlanancicekleriyaz();
                }
                else
                {
                    jokercevresinihucrekodsifirla();
                }
                drm = 309;
                break;

			

            // Waits for any target animation started in drm 304.
            case 309:
                if (drmh2 == 0)
                {
                    drm = 315;
                }
                break;
            

            // Any joker in the area just burst starts the chain; otherwise the flow returns to the
            // section checks.
            case 315:
                if (jokercevresindejokervarmi())
                {
                    drm = 320;
                }
                else
                {
                    drm =19;
                }
                break;

            // Start of one chain link. Per-burst state is cleared so the next ikijokerbirlesti
            // starts from empty lists.
            case 320:
                tamamlananciceksayisi = 0;
                hc1 = 0;
                hc2 = 0;
                for (int x = 1; x < 9; x++)
                {
                    jokercevresitamamlanancicek[x] = 0;
                    jokercevresi[x] = 0;
                }

                drm = 321;

                break;

            // Takes the first queued joker, removes it from the queue and empties its cell before
            // the burst, so later scans never find it again. When slot 15 is reached with nothing
            // found, the chain ends at drm 19.
            case 321:
                for (int x = 1; x <= 15; x++)
                {
                    if (jokercevjoker[x] > 0)
                    {
                        jhucresi = jokercevjoker[x];
                        jokercevjoker[x] = 0;
                        hucrekod[jhucresi] = 0;
                        ikijokerbirlesti(jhucresi,false);
                        hiz = 0;
                        drm = 322;
                        break;
                    }
                    else if(x==15)
                    {
                        drm = 19;
                    }
                }
                break;

            // Same sequence as drm 301..309, now for the chained joker jhucresi, whose object
            // ikijokerbirlesti has already hidden.
            case 322:
                jokerincevresineefekgonder(jhucresi);
                break;

                


            case 323:

                ikijokerbirlesticevredekiyapraksayisiniartir();
                drm = 324;

                break;

            case 324:
                hiz = 0;
                buyukluk = 1.35f;
                if (jokerincevresindetamamlanancicekvarmi())
                {
                    drm = 325;
                }
                else
                {
                    drm = 350;
                }

                break;

            case 325:
                if (tamamlananciceklerhedef2icindemi())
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

                if (hedef1yerinegotur)
                {
                    jokercevresindekicicekleriyerinegoturhareket();
                }
                else
                {
                    drm = 328;
                }
                break;

            // Shrinks to below −2 here rather than below 0 as in drm 307, so this step lasts about
            // 0.2 s longer at 9 per second.
            case 328:
                jokercevresindekicicekleriyerinegoturkucut();
                if (buyukluk < -2.0f)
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
                if (drmh2 == 0)
                {
                    drm = 350;
                }
                break;

            
            // Adds each joker found in the area just burst to a free queue slot in 1..14. Later
            // duplicates are then zeroed so each joker cell is queued once, and the flow loops to
            // drm 320 for the next link.
            case 350:
                for (int x = 1; x <= jokerchs; x++)
                {
                    if (hucrekod[jokercevresi[x]] == 100)
                    {
                        for (int y = 1; y < 15; y++)
                        {
                            if (jokercevjoker[y] == 0)
                            {
                                jokercevjoker[y] = jokercevresi[x];
                                break;
                            }
                        }
                    }
                }

                for (int x = 1; x < 15; x++)
                {
                    for (int y = x + 1; y < 15; y++)
                    {
                        if (jokercevjoker[x] == jokercevjoker[y])
                        {
                            jokercevjoker[y] = 0;
                        }
                    }
                }
                drm = 320;


                break;




        }



        // Target-slot animation. It acts on every slot whose hedef2kontrol is 2, so several slots
        // marked by one joker burst move together.
        switch (drmh2)
        {
            // The board flower on each marked slot's cell is parked and hidden, and the slot's
            // hedef2cicek object takes over, shifted 5 along its z axis.
            case 1:
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[x]]).transform.position = new Vector3(1000, 1000, 1000);
                        GameObject.Find("c" + hucrecicekisimleri[hedef2[x]]).GetComponent<MeshRenderer>().enabled = false;
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.Translate(0, 0, 5);

                    }
                }

                h2buyukluk = 1f;
                h2hiz = 0;

                drmh2 = 2;

                break;

            // Grows at 9 per second from 1 until past 5, roughly 0.45 s.
            case 2:
                h2buyukluk += Time.deltaTime * 9f;
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);

                    }
                }
                if (h2buyukluk > 5f)
                {
                    h2hiz = 0;
                    drmh2 = 3;
                }
                break;

            // All marked slots fly with the same h2hiz from their cell to the counter of their
            // color, shrinking at 4 per second on the way. The first arrival ends the flight for
            // all.
            case 3:
                h2hiz += Time.deltaTime * 5f;
                h2buyukluk -= Time.deltaTime * 4f;
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.position =
                            Vector3.Lerp(dizihucrenokta[hedef2[x]], dizitcy[hedef2kontrol1[x]], h2hiz);

                        if (GameObject.Find("hedef2cicek" + x.ToString()).transform.position == dizitcy[hedef2kontrol1[x]])
                        {
                            drmh2 = 4;

                        }

                    }
                }


                break;

            // Shrinks at 10 per second until the scale goes below 0.
            case 4:
                h2buyukluk -= Time.deltaTime * 10f;
                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale = new Vector3(h2buyukluk, h2buyukluk, h2buyukluk);
                    }
                }

                if (h2buyukluk < 0f)
                {
                    h2hiz = 0;
                    drmh2 = 5;
                }
                break;

            // Marks the slots done (1). When hedef1yerinegotur is false, completions are counted
            // here. The other counting places run only when it is true, so one completion is never
            // counted twice.
            case 5:

                bool k1 = false;
                bool k2 = false;
                bool k3 = false;

                for (int x = 1; x <= hedef2sayi; x++)
                {
                    if (hedef2kontrol[x] == 2)
                    {
                        hedef2kontrol[x] = 1;

                        GameObject.Find("hedef2cicek" + x.ToString()).transform.position = new Vector3(1000, 1000, 1000);

                        if (!hedef1yerinegotur)//joker ile ulasilmadiysa
                        {
                            hedeftcs[hedef2kontrol1[x]]++;
                        }

                        if (hedef2kontrol1[x] == 1) k1 = true;
                        if (hedef2kontrol1[x] == 2) k2 = true;
                        if (hedef2kontrol1[x] == 3) k3 = true;


                    }
                }

                // Particles are placed on all three counters but played only for the colors
                // completed this round.
                GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
                GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
                GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
                if (k1) GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
                if (k2) GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                if (k3) GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();

                GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
                GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];

                sayac = 0;
                drmh2 = 6;

                break;

            // After 41 frames the particles are parked and put through Stop, Play, Stop. drmh2
            // then returns to 0, releasing the waits in drm 5, 19, 309 and 330.
            case 6:
                sayac++;

                if (sayac > 40)
                {
                    GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();


                  

                    drmh2 = 0;
                }
                break;


        }
    }

    /// <summary>
    /// Pans from dizicamera[3] to [4] in about half a second. On arrival it re-reads the counter
    /// positions and raises drm from 21 to 22.
    /// </summary>
    void kamerabolum1denbolum2ye()
    {
        hiz += Time.deltaTime * 2f;
        GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3], dizicamera[4], hiz);
        if (GameObject.Find("Main Camera").transform.position == dizicamera[4])
        {
            tamamlananciceklerinyerleri();
            drm++;


        }
    }

    /// <summary>
    /// Marks a target slot as animating (2) when three things hold: the completed flower at hc2
    /// sits on that slot's cell, the slot is still open, and its color digit matches. Example: hc2
    /// 25 with code 31 matches slot 5 (cell 25, color 1), while code 32 there would not. Returns
    /// whether any slot was marked.
    /// </summary>
    bool tamamlanancicekhedef2icindemi()
    {
        bool d = false;

        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)
        {//hamle cicegi ile yapilan bir tamamlanan ciceklerden biri mi

            for (int x = 1; x <= hedef2sayi; x++)
            {
                if (hc2 == hedef2[x] && 
                    hedef2kontrol[x] == 0 && 
                    hucrekod[hc2] % 10 == hedef2kontrol1[x])
                {
                    hedef2kontrol[x] = 2;//2 tamamlanan cicek yerine giden demek
                    d = true;
                }
            }
        }

        return d;
    }

    void tamamlanancicekyerinibelirle()
    {
        if (bolum == 1)
        {
            dizitcy[1] = new Vector3(-5.87f, -0.11f, -8f);
            dizitcy[2] = new Vector3(-5.87f, -1.81f, -8f);
            dizitcy[3] = new Vector3(-5.87f, -3.3f, -8f);
        }
        else if (bolum == 2)
        {
            dizitcy[1] = new Vector3(-5.87f, 10.4f, -8f);
            dizitcy[2] = new Vector3(-5.87f, 8.74f, -8f);
            dizitcy[3] = new Vector3(-5.87f, 7.16f, -8f);
        }

    }

    /// <summary>
    /// Switches to the out-of-lives view. It hides the board HUD and extra-move button and shows
    /// the panel, replay button and life counter. It also empties the countdown text that drm 202
    /// fills in, and moves the completion particles aside and plays them.
    /// </summary>
    void ilkAcilisCanSayisiSifir()
    {

        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(100, 100, 100);
        GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(100, 100, 100);
        GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(100, 100, 100);
        GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();

        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text ="";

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
    /// Undoes hamlesifirlandipenceresi after an extra move. It restores the HUD with the new move
    /// count and hides the panel, replay button and life display.
    /// </summary>
    void oyunundevamiicinayar() {



        GameObject.Find("hamletext").GetComponent<TextMesh>().text = (hamlesayisi).ToString();
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Plane").GetComponent<MeshRenderer>().enabled = true;

        GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;

        GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;

        //reklam butonunu pasif et
        GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;



        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;

        GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
    }

    /// <summary>
    /// Opens the out-of-moves window. The camera position is saved to kameranokta before the camera
    /// moves, so drm 60 can return to it.
    /// </summary>
    void hamlesifirlandipenceresi()
    {
        kameranokta = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);

        GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

        GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;

        //reklam butonunu aktif et
        GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
        // The replay label follows the stored dilsecimi value. A value missing from dilsirasi
        // leaves the default text.
        if (PlayerPrefs.GetString("dilsecimi") != null)
        {
            if (dilsirasi == null)
            {
                dilsirasi = new Dictionary<string, int>(5) {
                    { "ingilizce", 0 },{ "isponyalca", 1},
                    { "almanca", 2},{ "cince", 3},
                    {"rusca", 4 } };
            }

            int v;
            if (dilsirasi.TryGetValue(PlayerPrefs.GetString("dilsecimi"), out v))
            {
                switch (v)
                {
                    case 0: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry"; break;
                    case 1: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever"; break;
                    case 2: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen"; break;
                    case 3: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试"; break;
                    case 4: GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку"; break;
                }
            }


        }
       
        GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;

        GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;

        GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
       
        GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;

		

        // The extra-move offer appears only on the first out-of-moves of a life, because
        // reklam15saniye is cleared right after. Otherwise the replay button's drm1 is set to 1.
        if (reklam15saniye == true)
        {
            GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;

            GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;




            GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().drm1 = 1;
            GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm1 = 0;

        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm1 = 1;
        }

        reklam15saniye = false;

        GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";

        // Lives are refreshed from the refill timer before the replay button's mode is chosen: drm
        // 1 when none are left, 50 otherwise.
        cansayisinihesapla();

        if (PlayerPrefs.GetInt("cansayisi") <= 0)
        {
            GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm = 1;
        }
        else
        {
            GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm = 50;
        }




    }

    /// <summary>
    /// Credits one life per cansure seconds since canzaman, capped at maxcansayisi, and only while
    /// below that cap. Example: cansure 600 and 1500 s elapsed give 2 lives and set canzaman to now
    /// − 300 s, so the next life comes 300 s later. With less than one full period nothing changes.
    /// </summary>
    void cansayisinihesapla()
    {
        int canzaman;//can kac saniyede geri gelecek

        canzaman = PlayerPrefs.GetInt("cansure");

        double fark;

        double mod = 0;


        if (PlayerPrefs.GetInt("cansayisi") < PlayerPrefs.GetInt("maxcansayisi"))
        {

            fark =
                (DateTime.Parse(DateTime.Now.ToString()) -
                 DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

            
            // With cansure 0 the double remainder is NaN, the fark >= 1 test fails and nothing is
            // written.
            mod = fark % canzaman;
            fark -= mod;
            fark /= canzaman;

            if (fark >= 1)
            {
                // canzaman moves to now minus the leftover rather than to now, so time already
                // waited toward the next life is kept.
                PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds((int)((-1) * mod)).ToString());

                fark += PlayerPrefs.GetInt("cansayisi");
                if (fark > PlayerPrefs.GetInt("maxcansayisi"))
                {
                    fark = PlayerPrefs.GetInt("maxcansayisi");
                }

                PlayerPrefs.SetInt("cansayisi", (int)fark);


            }
        }
    }

    /// <summary>
    /// Win screen: the camera moves to it, board objects are destroyed, and the win panel and next
    /// button appear. drm is set to 0 right after this call.
    /// </summary>
    void hedeftamamlandi()
    {

        GameObject.Find("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
        Destroy(GameObject.Find("cicekler"));
        Destroy(GameObject.Find("hedefiyaz"));
        Destroy(GameObject.Find("hedefyazilari"));
        Destroy(GameObject.Find("de123"));
        Destroy(GameObject.Find("ab123"));
        Destroy(GameObject.Find("Plane"));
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
    /// Section 1 is finished when target slots 4, 5 and 6 (cells 24, 25 and 26) are all done.
    /// </summary>
    bool bolum1kontrolet()
    {
        bool d = false;
        if (hedef2kontrol[4] == 1 && 
            hedef2kontrol[5] == 1 && 
            hedef2kontrol[6] == 1)
        {
            d = true;

            
        }

        return d;
    }

    /// <summary>
    /// The level is won when all six target slots are done. A win also spends one move here,
    /// because the win path does not pass drm 42.
    /// </summary>
    bool hedeftamamlandimikontrolet()
    {
        bool d = false;
        if (hedef2kontrol[1] == 1 &&
            hedef2kontrol[2] == 1 &&
            hedef2kontrol[3] == 1 && 
            hedef2kontrol[4] == 1 &&
            hedef2kontrol[5] == 1 &&
            hedef2kontrol[6] == 1)
        {
            hamlesayisi--;
            GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
            d = true;

            

        }

        return d;
    }

    /// <summary>
    /// Send-off of the single completed flower at hc2, one drm1 step per frame. Step 1 stores the
    /// color and empties the cell, step 2 grows the flower past 4, step 4 flies it to its counter
    /// when hedef1yerinegotur, and step 5 shrinks and parks it. Steps 6 and 7 count it, show
    /// particles and then continue at drm 19.
    /// </summary>
    void tamamlanancicekyerinegit()
    {
        switch (drm1)
        {

            case 1:
                // The color digit must be read before the cell is cleared. It keys dizitcy and
                // hedeftcs in the later steps.
                tckodu = hucrekod[hc2] % 10;
                hucrekod[hc2] = 0;
                buyukluk = 1.35f;

                // Brings the object 8 units forward along z while its x and y stay where the move
                // left them.
                GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position =
                    new Vector3(GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.x,
                    GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.y, 
                    GameObject.Find("c" + hucrecicekisimleri[hc2].ToString()).transform.position.z - 8);
                drm1++;

                break;

            case 2:
                buyukluk += Time.deltaTime * 11f;
                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);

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

                if (hedef1yerinegotur==true)
                {
                    hiz += Time.deltaTime * 5f;
                    buyukluk -= Time.deltaTime * 4f;
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position =
                            Vector3.Lerp(dizihucrenokta[hc2], dizitcy[tckodu], hiz);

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
                buyukluk -= Time.deltaTime * 8f;
                // Once the scale reaches 0 the object is parked and its scale reset to the cell
                // default, so it is ready for reuse.
                if (buyukluk <= 0)
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(1.35f, 1.35f, 1.35f);

                    if (hedef1yerinegotur==true)
                    {
                        drm1++;
                    }
                    else
                    {
                        // Without the fly step nothing is counted here; the drmh2 animation counts
                        // slot matches instead.
                        drm = 19;
                        drm1 = 0;
                    }
                }
                else
                {
                    GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk, buyukluk, buyukluk);
                }


                break;

            case 6:

                hedeftcs[tckodu]++;

                bool k1 = false;
                bool k2 = false;
                bool k3 = false;

                GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(1000, 1000, 1000);

                if (tckodu == 1) k1 = true;
                else if (tckodu == 2) k2 = true; if (tckodu == 3) k3 = true;

                GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
                GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
                GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
                if (k1) GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
                if (k2) GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                if (k3) GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();

                GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
                GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];

                sayac = 0;
                drm1++;

                break;

            case 7:
                sayac++;

                // After 41 frames the particles are reset and the flow continues at drm 19. drm1
                // moves past 7 and stays there until drm 16 sets it to 1 again.
                if (sayac > 40)
                {
                    GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000, 1000, 1000);
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();


                    drm =19;
                    drm1++;

                }
                break;
        }
    }

    bool tamamlanancicekvarmi()
    {
        bool d = false;

        if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50)//hamle hucresindeki cicek renk 4 mu
        {//evetse;
            d = true;
        }

        return d;
    }


    /// <summary>
    /// Merges hc1 into hc2: hc1's object is parked and its cell emptied, and hc2 gains 10. The new
    /// material follows mat[code % 10 + 6 × tens digit], so 11 merged into 11 gives 21 and mat[13].
    /// Results of 40 and above keep their old material.
    /// </summary>
    void cicegibirlestir()
    {

        GameObject.Find("c" + hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(100, 100, 100);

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
    /// Classifies the move: 2 when both cells hold jokers, 1 when exactly one does or both codes
    /// are equal, and 0 otherwise. When the joker is the target, hc2 takes the moving flower's code
    /// and the two cells swap object numbers. cicegibirlestir then hides the joker's object and
    /// adds 10. Example: code 2 moved onto a joker ends as 12 on hc2.
    /// </summary>
    int hamleyikontrolet()
    {
        int hsonuc = 0;

        //hc1 hareketli cicek
        //hc2 hamle yapilacak cicek

        if (hucrekod[hc1] == 100 && hucrekod[hc2] == 100)//iki joker 
        {
            hsonuc = 2;
        }
        else if (hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
        {
            if (hucrekod[hc2] == 100)
            {
                hucrekod[hc2] = hucrekod[hc1];
                int sayi;
                sayi = hucrecicekisimleri[hc1];
                hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
                hucrecicekisimleri[hc2] = sayi;
            }

            hsonuc = 1;
        }
        else if (hucrekod[hc1] == hucrekod[hc2])
        {
            hsonuc = 1;
        }



        return hsonuc;
    }

    /// <summary>
    /// Applies the slot test of tamamlanancicekhedef2icindemi to every completed flower collected
    /// around a joker. Unused entries hold 0, which is never a slot cell, so they never mark a
    /// slot.
    /// </summary>
    private bool tamamlananciceklerhedef2icindemi()
    {
        bool  d = false;

        for (int x = 1; x < 9; x++)
        {
            for (int y = 1; y <= hedef2sayi; y++)
            {
                if (jokercevresitamamlanancicek[x] == hedef2[y] &&
                    hucrekod[jokercevresitamamlanancicek[x]] % 10 == hedef2kontrol1[y] &&
                    hedef2kontrol[y] == 0)
                {
                    hedef2kontrol[y] = 2;
                    d = true;
                }



            }
        }

        return d;
    }

    /// <summary>
    /// Collects the area cells with codes 31..49 into jokercevresitamamlanancicek from index 1 and
    /// sets tamamlananciceksayisi to their count. Each one also gets its counter target in
    /// dizijokertcy by color digit. Example: cells 28 (code 31) and 34 (code 42) give a count of 2
    /// and targets dizitcy[1] and dizitcy[2].
    /// </summary>
    private bool jokerincevresindetamamlanancicekvarmi()
    {
        bool d = false;
        int k1 = 1;

        for (int x = 1; x < 9; x++)
        {
            jokercevresitamamlanancicek[x] = 0;
        }

        for (int x = 1; x <= jokerchs; x++)
        {
            if (hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
            {
                d = true;
                jokercevresitamamlanancicek[k1] = jokercevresi[x];
                tamamlananciceksayisi = k1;
                k1++;
            }
        }

        if (d == true)
        {
            for (int x = 1; x <= tamamlananciceksayisi; x++)
            {
                dizijokertcy[x] = dizitcy[hucrekod[jokercevresitamamlanancicek[x]] % 10];
            }

        }


        return d;
    }

    /// <summary>
    /// Empties every completed cell in the area without counting it.
    /// </summary>
    private void jokercevresinihucrekodsifirla()
    {
        for (int x = 1; x <= jokerchs; x++)
        {
            if (hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
            {
                hucrekod[jokercevresi[x]] = 0;
            }
        }
    }

    /// <summary>
    /// Adds each completed flower in the area to hedeftcs by its color and empties its cell. It
    /// then plays particles for the colors involved and refreshes the goal texts.
    /// </summary>
    private void jokercevresindekitamamlanancicekleriyaz()
    {
        bool k1, k2, k3;

        k1 = false;
        k2 = false;
        k3 = false;

        for (int x = 1; x <= jokerchs; x++)
        {
            if (hucrekod[jokercevresi[x]] > 30 && hucrekod[jokercevresi[x]] < 50)
            {
                hedeftcs[hucrekod[jokercevresi[x]] % 10]++;

                if (hucrekod[jokercevresi[x]] % 10 == 1) k1 = true;
                if (hucrekod[jokercevresi[x]] % 10 == 2) k2 = true;
                if (hucrekod[jokercevresi[x]] % 10 == 3) k3 = true;

                hucrekod[jokercevresi[x]] = 0;


            }

        }

        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
        if (k1) GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        if (k2) GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        if (k3) GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();

        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
    }

    /// <summary>
    /// Moves the nonzero queue entries toward slot 1 and counts the nonzero entries in slots 1..14.
    /// Every joker in the area just burst is then appended after them. Returns true only when that
    /// area held a joker; jokers already queued do not make it true.
    /// </summary>
    private bool jokercevresindejokervarmi()
    {
        bool hcjvvsonuc = false;
        int k1 = 0;

        for (int x = 1; x <= 15; x++)
        {
            if (jokercevjoker[x] > 0)
            {
                k1++;
                jokercevjoker[k1] = jokercevjoker[x];
            }
        }
        k1 = 0;

        for (int x = 1; x < 15; x++)
        {
            if (jokercevjoker[x] > 0)
            {
                k1++;
            }
        }


        for (int x = 1; x < 9; x++)
        {
            if (hucrekod[jokercevresi[x]] == 100)
            {
                k1++;
                jokercevjoker[k1] =jokercevresi[x];
                hcjvvsonuc = true;
            }
        }

        return hcjvvsonuc;
    }

    /// <summary>
    /// Each completed flower lerps from its own current position toward its counter with a growing
    /// factor, so it eases in and lands exactly once hiz reaches 1, about 0.14 s at 7 per second.
    /// All share hiz, so checking the first flower covers them all.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturhareket()
    {
        hiz += Time.deltaTime * 7f;
        buyukluk -= Time.deltaTime * 7f;

        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale =
                new Vector3(buyukluk, buyukluk, buyukluk);

            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position =
                Vector3.Lerp(
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position,
                dizijokertcy[x],
                hiz);

        }

        if (GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1])
        {
            drm++;
        }
    }

    /// <summary>
    /// Resets scale and progress, then shifts the x-th completed flower by x along its z axis so
    /// overlapping flowers get distinct depths.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturayar()
    {
        buyukluk = 1.35f;
        hiz = 0;


        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.Translate(0, 0, -x);

        }
    }

    /// <summary>
    /// Grows all completed flowers in the area at 11 per second, with one scale shared by all.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturbuyut()
    {
        buyukluk += Time.deltaTime * 11f;

        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale =
                new Vector3(buyukluk, buyukluk, buyukluk);

        }

    }

    /// <summary>
    /// Shrinks them at 9 per second and parks each once the scale reaches 0.
    /// </summary>
    private void jokercevresindekicicekleriyerinegoturkucut()
    {
        buyukluk -= Time.deltaTime * 9f;

        for (int x = 1; x <= tamamlananciceksayisi; x++)
        {
            GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.localScale =
                new Vector3(buyukluk, buyukluk, buyukluk);

            if (buyukluk <= 0)
            {
                GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[x]]).transform.position =
                new Vector3(100, 100, 100);
            }
        }
    }

    /// <summary>
    /// Moves effect objects jokerefek1..jokerchs from cell s1 toward each area cell with one shared
    /// factor, so all arrive together after about one second. They are then parked and drm advances
    /// one step.
    /// </summary>
    private void jokerincevresineefekgonder(int s1)
    {
        hiz += Time.deltaTime;
        for (int x = 1; x <= jokerchs; x++)
        {
            GameObject.Find("jokerefek" + x.ToString()).transform.position =
            Vector3.Lerp(dizihucrenokta[s1], dizihucrenokta[jokercevresi[x]], hiz);
        }

        if (GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
        {
            for (int x = 1; x <= jokerchs; x++)
            {
                GameObject.Find("jokerefek" + x.ToString()).transform.position = new Vector3(100, 100, 100);
            }

            drm++;
        }
    }

    /// <summary>
    /// Sets up a joker burst at cell s1. jokercevresi is filled from a fixed per-cell table and
    /// jokerchs counts the entries. That many effect objects are placed on s1 and the rest parked,
    /// the joker objects are hidden, and the burst particle plays. s2 true is the two-joker move
    /// and hides hc1 and hc2; false is a chained joker and hides s1.
    /// </summary>
    private void ikijokerbirlesti(int s1, bool s2)
    {
        jokerchs = 0;

        for (int x = 1; x < 9; x++)
        {
            jokercevresi[x] = 0;
        }

        // Example: cell 7 lists 1, 2, 3, 6, 8, 11, 12 and 13, giving jokerchs 8, while cell 21
        // lists only 16 and 17. Cells 1..23 list only cells up to 23, and cells 24..46 only cells
        // from 24 up, so a burst stays within its section.
        switch (s1)
        {
            case 1: jokercevresi[1] = 2; jokercevresi[2] = 6; jokercevresi[3] = 7; break;
            case 2: jokercevresi[1] = 1; jokercevresi[2] = 3; jokercevresi[3] = 6; jokercevresi[4] = 7; jokercevresi[5] = 8; break;
            case 3: jokercevresi[1] = 2; jokercevresi[2] = 4; jokercevresi[3] = 7; jokercevresi[4] = 8; jokercevresi[5] = 9; break;
            case 4: jokercevresi[1] = 3; jokercevresi[2] = 5; jokercevresi[3] = 8; jokercevresi[4] = 9; jokercevresi[5] = 10; break;
            case 5: jokercevresi[1] = 4; jokercevresi[2] = 9; jokercevresi[3] = 10; break;
            case 6: jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 7; jokercevresi[4] = 11; jokercevresi[5] = 12; break;
            case 7: jokercevresi[1] = 1; jokercevresi[2] = 2; jokercevresi[3] = 3; jokercevresi[4] = 6; jokercevresi[5] = 8; jokercevresi[6] = 11; jokercevresi[7] = 12; jokercevresi[8] = 13; break;
            case 8: jokercevresi[1] = 2; jokercevresi[2] = 3; jokercevresi[3] = 4; jokercevresi[4] = 7; jokercevresi[5] = 9; jokercevresi[6] = 12; jokercevresi[7] = 13; jokercevresi[8] = 14; break;
            case 9: jokercevresi[1] = 3; jokercevresi[2] = 4; jokercevresi[3] = 5; jokercevresi[4] = 8; jokercevresi[5] = 10; jokercevresi[6] = 13; jokercevresi[7] = 14; jokercevresi[8] = 15; break;
            case 10: jokercevresi[1] = 4; jokercevresi[2] = 5; jokercevresi[3] = 9; jokercevresi[4] = 14; jokercevresi[5] = 15; break;
            case 11: jokercevresi[1] = 6; jokercevresi[2] = 7; jokercevresi[3] = 12; jokercevresi[4] = 16; jokercevresi[5] = 17; break;
            case 12: jokercevresi[1] = 6; jokercevresi[2] = 7; jokercevresi[3] = 8; jokercevresi[4] = 11; jokercevresi[5] = 13; jokercevresi[6] = 16; jokercevresi[7] = 17; jokercevresi[8] = 18; break;
            case 13: jokercevresi[1] = 7; jokercevresi[2] = 8; jokercevresi[3] = 9; jokercevresi[4] = 12; jokercevresi[5] = 14; jokercevresi[6] = 17; jokercevresi[7] = 18; jokercevresi[8] = 19; break;
            case 14: jokercevresi[1] = 8; jokercevresi[2] = 9; jokercevresi[3] = 10; jokercevresi[4] = 13; jokercevresi[5] = 15; jokercevresi[6] = 18; jokercevresi[7] = 19; jokercevresi[8] = 20; break;
            case 15: jokercevresi[1] = 9; jokercevresi[2] = 10; jokercevresi[3] = 14; jokercevresi[4] = 19; jokercevresi[5] = 20; break;
            case 16: jokercevresi[1] = 11; jokercevresi[2] = 12; jokercevresi[3] = 17; jokercevresi[4] = 21; break;
            case 17: jokercevresi[1] = 11; jokercevresi[2] = 12; jokercevresi[3] = 13; jokercevresi[4] = 16; jokercevresi[5] = 18; jokercevresi[6] = 21; jokercevresi[7] = 22; break;
            case 18: jokercevresi[1] = 12; jokercevresi[2] = 13; jokercevresi[3] = 14; jokercevresi[4] = 17; jokercevresi[5] = 19; jokercevresi[6] = 22; break;
            case 19: jokercevresi[1] = 13; jokercevresi[2] = 14; jokercevresi[3] = 15; jokercevresi[4] = 18; jokercevresi[5] = 20; jokercevresi[6] = 22; jokercevresi[7] = 23; break;
            case 20: jokercevresi[1] = 14; jokercevresi[2] = 15; jokercevresi[3] = 19; jokercevresi[4] = 23; break;
            case 21: jokercevresi[1] = 16; jokercevresi[2] = 17; break;
            case 22: jokercevresi[1] = 17; jokercevresi[2] = 18; jokercevresi[3] = 19; break;
            case 23: jokercevresi[1] = 19; jokercevresi[2] = 20; break;


            case 24: jokercevresi[1] = 27; jokercevresi[2] = 28; break;
            case 25: jokercevresi[1] = 28; jokercevresi[2] = 29; jokercevresi[3] = 30; break;
            case 26: jokercevresi[1] = 30; jokercevresi[2] = 31; break;
            case 27: jokercevresi[1] = 24; jokercevresi[2] = 28; jokercevresi[3] = 32; jokercevresi[4] = 33; break;
            case 28: jokercevresi[1] = 24; jokercevresi[2] = 25; jokercevresi[3] = 27; jokercevresi[4] = 29; jokercevresi[5] = 32; jokercevresi[6] = 33; jokercevresi[7] = 34; break;
            case 29: jokercevresi[1] = 25; jokercevresi[2] = 28; jokercevresi[3] = 30; jokercevresi[4] = 33; jokercevresi[5] = 34; jokercevresi[6] = 35; break;
            case 30: jokercevresi[1] = 25; jokercevresi[2] = 26; jokercevresi[3] = 29; jokercevresi[4] = 31; jokercevresi[5] = 34; jokercevresi[6] = 35; jokercevresi[7] = 36; break;
            case 31: jokercevresi[1] = 26; jokercevresi[2] = 30; jokercevresi[3] = 35; jokercevresi[4] = 36; break;
            case 32: jokercevresi[1] = 27; jokercevresi[2] = 28; jokercevresi[3] = 33; jokercevresi[4] = 37; jokercevresi[5] = 38; break;
            case 33: jokercevresi[1] = 27; jokercevresi[2] = 28; jokercevresi[3] = 29; jokercevresi[4] = 32; jokercevresi[5] = 34; jokercevresi[6] = 37; jokercevresi[7] = 38; jokercevresi[8] = 39; break;
            case 34: jokercevresi[1] = 28; jokercevresi[2] = 29; jokercevresi[3] = 30; jokercevresi[4] = 33; jokercevresi[5] = 35; jokercevresi[6] = 38; jokercevresi[7] = 39; jokercevresi[8] = 40; break;
            case 35: jokercevresi[1] = 29; jokercevresi[2] = 30; jokercevresi[3] = 31; jokercevresi[4] = 34; jokercevresi[5] = 36; jokercevresi[6] = 39; jokercevresi[7] = 40; jokercevresi[8] = 41; break;
            case 36: jokercevresi[1] = 30; jokercevresi[2] = 31; jokercevresi[3] = 35; jokercevresi[4] = 40; jokercevresi[5] = 41; break;
            case 37: jokercevresi[1] = 32; jokercevresi[2] = 33; jokercevresi[3] = 38; jokercevresi[4] = 42; jokercevresi[5] = 43; break;
            case 38: jokercevresi[1] = 32; jokercevresi[2] = 33; jokercevresi[3] = 34; jokercevresi[4] = 37; jokercevresi[5] = 39; jokercevresi[6] = 42; jokercevresi[7] = 43; jokercevresi[8] = 44; break;
            case 39: jokercevresi[1] = 33; jokercevresi[2] = 34; jokercevresi[3] = 35; jokercevresi[4] = 38; jokercevresi[5] = 40; jokercevresi[6] = 43; jokercevresi[7] = 44; jokercevresi[8] = 45; break;
            case 40: jokercevresi[1] = 34; jokercevresi[2] = 35; jokercevresi[3] = 36; jokercevresi[4] = 39; jokercevresi[5] = 41; jokercevresi[6] = 44; jokercevresi[7] = 45; jokercevresi[8] = 46; break;
            case 41: jokercevresi[1] = 35; jokercevresi[2] = 36; jokercevresi[3] = 40; jokercevresi[4] = 45; jokercevresi[5] = 46; break;
            case 42: jokercevresi[1] = 37; jokercevresi[2] = 38; jokercevresi[3] = 43; break;
            case 43: jokercevresi[1] = 37; jokercevresi[2] = 38; jokercevresi[3] = 39; jokercevresi[4] = 42; jokercevresi[5] = 44; break;
            case 44: jokercevresi[1] = 38; jokercevresi[2] = 39; jokercevresi[3] = 40; jokercevresi[4] = 43; jokercevresi[5] = 45; break;
            case 45: jokercevresi[1] = 39; jokercevresi[2] = 40; jokercevresi[3] = 41; jokercevresi[4] = 44; jokercevresi[5] = 46; break;
            case 46: jokercevresi[1] = 40; jokercevresi[2] = 41; jokercevresi[3] = 45; break;

        }

        // The table fills from slot 1, so the count of nonzero slots is also the index of the last
        // used one.
        jokerchs = 0;

        for (int x = 1; x < 9; x++)
        {
            if (jokercevresi[x] > 0)
            {
                jokerchs++;
            }
        }


        // Effect objects exist for up to eight cells; those beyond jokerchs are parked.
        for (int x = 1; x <= jokerchs; x++)
        {
            GameObject.Find("jokerefek" + x.ToString()).transform.position = dizihucrenokta[s1];
        }

        for (int x = jokerchs + 1; x <= 8; x++)
        {
            GameObject.Find("jokerefek" + x.ToString()).transform.position = new Vector3(100, 100, 100);
        }


        if (s2 == true)
        {
            GameObject.Find("c" + hucrecicekisimleri[hc1]).transform.position = new Vector3(100, 100, 100);
            GameObject.Find("c" + hucrecicekisimleri[hc2]).transform.position = new Vector3(100, 100, 100);
        }
        else
        {
            GameObject.Find("c" + hucrecicekisimleri[s1]).transform.position = new Vector3(100, 100, 100);
        }

        GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
        GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();




    }

    /// <summary>
    /// Adds one merge to every area flower with a code from 1 to 49. Empty cells and jokers are
    /// left alone.
    /// </summary>
    private void ikijokerbirlesticevredekiyapraksayisiniartir()
    {
        for (int x = 1; x <= jokerchs; x++)
        {
            if (jokercevresi[x] > 0 && hucrekod[jokercevresi[x]] < 50 && hucrekod[jokercevresi[x]] > 0)
            {
                ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[x]);
            }
        }
    }

    /// <summary>
    /// Same material rule as cicegibirlestir: 21 becomes 31 with mat[19], and a result of 40 or
    /// more keeps its material.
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
    /// Spawns one flower into a random empty cell of the current section: cells 27..46 in bolum 1,
    /// cells 1..20 otherwise. The cell's object is restyled, scaled, shown and placed. With zero or
    /// one empty cell nothing is placed.
    /// </summary>
    void boshucreyeyenicicekata()
    {

        int boscik = 0, rastgeleboshluk, oran = 10;
        int bosbaslangic = 0, bosson = 0;


        if (bolum == 1)
        {
            bosbaslangic = 27;
            bosson = hs;
        }
        else
        {
            bosbaslangic = 1;
            bosson = 20;
        }

        for (int x = 0; x <= hs; x++)
        {
            boshucrelerisec[x] = 0;
        }

        for (int x = bosbaslangic; x <= bosson; x++)
        {
            if (hucrekod[x] == 0)
            {
                boscik++;
                boshucrelerisec[boscik] = x;
            }

        }


        if (boscik > 1)
        {
            // Random.Range with int bounds excludes the upper bound, so this picks an index from 1
            // to boscik.
            rastgeleboshluk = UnityEngine.Random.Range(1, boscik + 1);
            rastgeleboshluk = boshucrelerisec[rastgeleboshluk];

          
            // Range(1, 101) yields 1..100, so 90 of the 100 values give a colored flower and 10
            // give a joker.
            if (UnityEngine.Random.Range(1, 101) > oran)
            {
                hucrekod[rastgeleboshluk] = UnityEngine.Random.Range(1, renksayisi + 1);
            }
            else
            {
                hucrekod[rastgeleboshluk] = 100;
            }

            if (hucrekod[rastgeleboshluk] == 100)
            {
                GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk]).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk]).GetComponent<Renderer>().material =
                mat[hucrekod[rastgeleboshluk]];

            }

            GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk]).transform.localScale = new Vector3(1.35F, 1.35F, 1F);


            // Only codes 1..6 recolor the cell's particles, so a joker keeps the color it already
            // had.
            switch (hucrekod[rastgeleboshluk])
            {
                case 1:
                    GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk].ToString()).GetComponent<ParticleSystem>().startColor =
                        new Color(255f, 0f, 0f, 0.6f);
                    break;

                case 2:
                    GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk].ToString()).GetComponent<ParticleSystem>().startColor =
                        new Color(255f, 255f, 0f, 0.6f);
                    break;

                case 3:
                    GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk].ToString()).GetComponent<ParticleSystem>().startColor =
                        new Color(0f, 255f, 0f, 0.6f);
                    break;

                case 4:
                    GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk].ToString()).GetComponent<ParticleSystem>().startColor =
                        new Color(0f, 255f, 255f, 0.6f);
                    break;

                case 5:
                    GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk].ToString()).GetComponent<ParticleSystem>().startColor =
                        new Color(0f, 0f, 255f, 0.6f);
                    break;

                case 6:
                    GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk].ToString()).GetComponent<ParticleSystem>().startColor =
                        new Color(255f, 0f, 255f, 0.6f);
                    break;

            }


            GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk].ToString()).GetComponent<MeshRenderer>().enabled = true;
            GameObject.Find("c" + hucrecicekisimleri[rastgeleboshluk].ToString()).transform.position =
                dizihucrenokta[rastgeleboshluk];
        }
    }

    /// <summary>
    /// Moves hc1's content into the empty cell hc2. hc2 takes hc1's code and object number, and hc1
    /// becomes empty with hc2's former object number, so every object stays tied to one cell.
    /// </summary>
    void haraketlicicekbilgileriniboshucreyetasi()
    {
        //joker ile hamle yaptiginda esit olmamali
        int hucreyeninotakimi;
        hucreyeninotakimi = hucrecicekisimleri[hc2];
        hucrekod[hc2] = hucrekod[hc1];
        hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
        hucrekod[hc1] = 0;
        hucrecicekisimleri[hc1] = hucreyeninotakimi;

    }

    /// <summary>
    /// Slides the moved object from hc1 to hc2 at 11 per second, about 0.09 s, and raises drm from
    /// 9 to 10 on arrival.
    /// </summary>
    void cicegih1denh2hareketettir()
    {
        hiz += Time.deltaTime * 11f;
        GameObject.Find(hareketlicicek).transform.position =
            Vector3.Lerp(dizihucrenokta[hc1], dizihucrenokta[hc2], hiz);

        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
        {
            drm++;
        }
    }

    /// <summary>
    /// Same slide in reverse for a rejected move, raising drm from 36 to 37.
    /// </summary>
    void cicegih2denh1hareketettir()
    {
        hiz += Time.deltaTime * 11f;
        GameObject.Find(hareketlicicek).transform.position =
            Vector3.Lerp(dizihucrenokta[hc2], dizihucrenokta[hc1], hiz);

        if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
        {
            drm++;
        }
    }

    /// <summary>
    /// Colors cell s1's particles by its color digit and plays them. A joker has digit 0, so its
    /// particles play in the color they already had.
    /// </summary>
    void cicekparticlerenkbelirle(int s1)
    {
        switch (hucrekod[s1] % 10)
        {
            case 1:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =
                    new Color(255f, 0f, 0f, 0.6f);
                break;

            case 2:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =
                    new Color(255f, 255f, 0f, 0.6f);
                break;

            case 3:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =
                    new Color(0f, 255f, 0f, 0.6f);
                break;

            case 4:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =
                    new Color(0f, 255f, 255f, 0.6f);
                break;

            case 5:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =
                    new Color(0f, 0f, 255f, 0.6f);
                break;

            case 6:
                GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =
                    new Color(255f, 0f, 255f, 0.6f);
                break;


        }

        GameObject.Find("c" + hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
    }

    /// <summary>
    /// Finds hc1 by matching hareketlicicek to a cell's object name, then looks up hc2 in a fixed
    /// per-cell table of four directions, where 0 means no cell. Example: from cell 7, myonu 1, 2,
    /// 3 and 4 give 2, 12, 8 and 6; from cell 5, myonu 3 gives 0.
    /// </summary>
    void hareketlicicekneredennereye()
    {
        for (int x = 1; x <= hs; x++)
        {
            if (hareketlicicek == "c" + hucrecicekisimleri[x].ToString())
            {

                hc1 = x;
            }
        }


        switch (hc1)
        {
            case 1:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 6; break;
                    case 3: hc2 = 2; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 2:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 7; break;
                    case 3: hc2 = 3; break;
                    case 4: hc2 = 1; break;
                }
                break;
            case 3:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 8; break;
                    case 3: hc2 = 4; break;
                    case 4: hc2 = 2; break;
                }
                break;
            case 4:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 9; break;
                    case 3: hc2 = 5; break;
                    case 4: hc2 = 3; break;
                }
                break;
            case 5:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 10; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 4; break;
                }
                break;
            case 6:
                switch (myonu)
                {
                    case 1: hc2 = 1; break;
                    case 2: hc2 = 11; break;
                    case 3: hc2 = 7; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 7:
                switch (myonu)
                {
                    case 1: hc2 = 2; break;
                    case 2: hc2 = 12; break;
                    case 3: hc2 = 8; break;
                    case 4: hc2 = 6; break;
                }
                break;
            case 8:
                switch (myonu)
                {
                    case 1: hc2 = 3; break;
                    case 2: hc2 = 13; break;
                    case 3: hc2 = 9; break;
                    case 4: hc2 = 7; break;
                }
                break;
            case 9:
                switch (myonu)
                {
                    case 1: hc2 = 4; break;
                    case 2: hc2 = 14; break;
                    case 3: hc2 = 10; break;
                    case 4: hc2 = 8; break;
                }
                break;
            case 10:
                switch (myonu)
                {
                    case 1: hc2 = 5; break;
                    case 2: hc2 = 15; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 9; break;
                }
                break;
            case 11:
                switch (myonu)
                {
                    case 1: hc2 = 6; break;
                    case 2: hc2 = 16; break;
                    case 3: hc2 = 12; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 12:
                switch (myonu)
                {
                    case 1: hc2 = 7; break;
                    case 2: hc2 = 17; break;
                    case 3: hc2 = 13; break;
                    case 4: hc2 = 11; break;
                }
                break;
            case 13:
                switch (myonu)
                {
                    case 1: hc2 = 8; break;
                    case 2: hc2 = 18; break;
                    case 3: hc2 = 14; break;
                    case 4: hc2 = 12; break;
                }
                break;
            case 14:
                switch (myonu)
                {
                    case 1: hc2 = 9; break;
                    case 2: hc2 = 19; break;
                    case 3: hc2 = 15; break;
                    case 4: hc2 = 13; break;
                }
                break;
            case 15:
                switch (myonu)
                {
                    case 1: hc2 = 10; break;
                    case 2: hc2 = 20; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 14; break;
                }
                break;
            case 16:
                switch (myonu)
                {
                    case 1: hc2 = 11; break;
                    case 2: hc2 = 21; break;
                    case 3: hc2 = 17; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 17:
                switch (myonu)
                {
                    case 1: hc2 = 12; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 18; break;
                    case 4: hc2 = 16; break;
                }
                break;
            case 18:
                switch (myonu)
                {
                    case 1: hc2 = 13; break;
                    case 2: hc2 = 22; break;
                    case 3: hc2 = 19; break;
                    case 4: hc2 = 17; break;
                }
                break;
            case 19:
                switch (myonu)
                {
                    case 1: hc2 = 14; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 20; break;
                    case 4: hc2 = 18; break;
                }
                break;
            case 20:
                switch (myonu)
                {
                    case 1: hc2 = 15; break;
                    case 2: hc2 = 23; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 19; break;
                }
                break;
            case 21:
                switch (myonu)
                {
                    case 1: hc2 = 16; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 22:
                switch (myonu)
                {
                    case 1: hc2 = 18; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 23:
                switch (myonu)
                {
                    case 1: hc2 = 20; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 24:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 27; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 25:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 29; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 26:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 31; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 27:
                switch (myonu)
                {
                    case 1: hc2 = 24; break;
                    case 2: hc2 = 32; break;
                    case 3: hc2 = 28; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 28:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 33; break;
                    case 3: hc2 = 29; break;
                    case 4: hc2 = 27; break;
                }
                break;
            case 29:
                switch (myonu)
                {
                    case 1: hc2 = 25; break;
                    case 2: hc2 = 34; break;
                    case 3: hc2 = 30; break;
                    case 4: hc2 = 28; break;
                }
                break;
            case 30:
                switch (myonu)
                {
                    case 1: hc2 = 0; break;
                    case 2: hc2 = 35; break;
                    case 3: hc2 = 31; break;
                    case 4: hc2 = 29; break;
                }
                break;
            case 31:
                switch (myonu)
                {
                    case 1: hc2 = 26; break;
                    case 2: hc2 = 36; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 30; break;
                }
                break;
            case 32:
                switch (myonu)
                {
                    case 1: hc2 = 27; break;
                    case 2: hc2 = 37; break;
                    case 3: hc2 = 33; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 33:
                switch (myonu)
                {
                    case 1: hc2 = 28; break;
                    case 2: hc2 = 38; break;
                    case 3: hc2 = 34; break;
                    case 4: hc2 = 32; break;
                }
                break;
            case 34:
                switch (myonu)
                {
                    case 1: hc2 = 29; break;
                    case 2: hc2 = 39; break;
                    case 3: hc2 = 35; break;
                    case 4: hc2 = 33; break;
                }
                break;
            case 35:
                switch (myonu)
                {
                    case 1: hc2 = 30; break;
                    case 2: hc2 = 40; break;
                    case 3: hc2 = 36; break;
                    case 4: hc2 = 34; break;
                }
                break;
            case 36:
                switch (myonu)
                {
                    case 1: hc2 = 31; break;
                    case 2: hc2 = 41; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 35; break;
                }
                break;
            case 37:
                switch (myonu)
                {
                    case 1: hc2 = 32; break;
                    case 2: hc2 = 42; break;
                    case 3: hc2 = 38; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 38:
                switch (myonu)
                {
                    case 1: hc2 = 33; break;
                    case 2: hc2 = 43; break;
                    case 3: hc2 = 39; break;
                    case 4: hc2 = 37; break;
                }
                break;
            case 39:
                switch (myonu)
                {
                    case 1: hc2 = 34; break;
                    case 2: hc2 = 44; break;
                    case 3: hc2 = 40; break;
                    case 4: hc2 = 38; break;
                }
                break;
            case 40:
                switch (myonu)
                {
                    case 1: hc2 = 35; break;
                    case 2: hc2 = 45; break;
                    case 3: hc2 = 41; break;
                    case 4: hc2 = 39; break;
                }
                break;
            case 41:
                switch (myonu)
                {
                    case 1: hc2 = 36; break;
                    case 2: hc2 = 46; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 40; break;
                }
                break;
            case 42:
                switch (myonu)
                {
                    case 1: hc2 = 37; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 43; break;
                    case 4: hc2 = 0; break;
                }
                break;
            case 43:
                switch (myonu)
                {
                    case 1: hc2 = 38; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 44; break;
                    case 4: hc2 = 42; break;
                }
                break;
            case 44:
                switch (myonu)
                {
                    case 1: hc2 = 39; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 45; break;
                    case 4: hc2 = 43; break;
                }
                break;
            case 45:
                switch (myonu)
                {
                    case 1: hc2 = 40; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 46; break;
                    case 4: hc2 = 44; break;
                }
                break;
            case 46:
                switch (myonu)
                {
                    case 1: hc2 = 41; break;
                    case 2: hc2 = 0; break;
                    case 3: hc2 = 0; break;
                    case 4: hc2 = 45; break;
                }
                break;
        }

        // Cleared so that drm 6 waits for a fresh input.
        myonu = 0;
    }

    /// <summary>
    /// Takes one life from PlayerPrefs and resets the board. Dropping from full to max−1 stamps
    /// canzaman, which starts the refill timer, while lower counts leave the running timer as it
    /// is. With no life left nothing is stored and false is returned.
    /// </summary>
    bool cansayisinibirAzalt()
    {
        bool azaltilabilir = true;

        can = PlayerPrefs.GetInt("cansayisi");
        can--;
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
            azaltilabilir = false;
        }




        return azaltilabilir;
    }

    /// <summary>
    /// Puts the extra-move button, replay button and ad script back to idle and shows the HUD with
    /// fresh goal texts.
    /// </summary>
    void oyununoynanmasiniayarla()
    {
        GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().drm = 0;
        GameObject.Find("arti1hamle").GetComponent<level16kodartihamlekazanbutonu>().drm1 = 0;

        GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm = 0;
        GameObject.Find("Tekraroyna").GetComponent<level16kodtektaroyna>().drm1 = 0;

        GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 0;

        GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];

    }

    /// <summary>
    /// Resets the level: 35 moves, section 1 and goals of 3 per color. The six target slots sit on
    /// cells 21..26 with colors 1, 2, 1, 2, 1, 2. Every cell returns to the identity object mapping
    /// off the board before the codes are filled.
    /// </summary>
    void ciceklerinilkhali()
    {
        hamlesayisi = 35;

        hedef1yerinegotur = false;
        bolum = 1;

        hedefcs[1] = 3; hedefcs[2] = 3; hedefcs[3] = 0;
        hedeftcs[1] = 0; hedeftcs[2] = 0; hedeftcs[3] = 0;
        reklam15saniye = true;

        hedef2[1] = 21; hedef2[2] = 22; hedef2[3] = 23; hedef2[4] = 24; hedef2[5] = 25; hedef2[6] = 26;
        hedef2kontrol[1] = 0; hedef2kontrol[2] = 0; hedef2kontrol[3] = 0;
        hedef2kontrol[4] = 0; hedef2kontrol[5] = 0; hedef2kontrol[6] = 0;

        hedef2kontrol1[1] = 1; hedef2kontrol1[2] = 2; hedef2kontrol1[3] = 1;
        hedef2kontrol1[4] = 2; hedef2kontrol1[5] = 1; hedef2kontrol1[6] = 2;

        for (int x = 1; x <= hs; x++)
        {
            GameObject.Find("c" + x.ToString()).transform.localScale = new Vector3(1.35F, 1.35F, 1F);
        }

        // Target-slot objects return to their cached rest positions at a small scale.
        for (int x = 1; x <= hedef2sayi; x++)
        {
            GameObject.Find("hedef2cicek" + x.ToString()).transform.position = hedef2cicekyerleri[x];
            GameObject.Find("hedef2cicek" + x.ToString()).transform.localScale =
                new Vector3(0.5f, 0.5f, 0.5f);
        }


        GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
        for (int x = 1; x <= hs; x++)
        {
            GameObject.Find("c" + x.ToString()).GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("c" + x.ToString()).transform.position = new Vector3(100, 100, 100);
            hucrekod[x] = 0;
            hucrecicekisimleri[x] = x;
        }
        hucrekod[0] = 0;

        for (int x = 1; x <= hs; x++)
        {
            // Random colors everywhere first, then fixed overrides: the target cells start empty,
            // eight cells become jokers, and some cells get preset merged flowers.
            hucrekod[x] = UnityEngine.Random.Range(1, renksayisi + 1);
        }

        hucrekod[21] = 0; hucrekod[22] = 0; hucrekod[23] = 0; hucrekod[24] = 0; hucrekod[25] = 0; hucrekod[26] = 0;


        hucrekod[28] = 100; hucrekod[30] = 100; hucrekod[35] = 100; hucrekod[33] = 100; hucrekod[7] = 100; hucrekod[9] = 100; hucrekod[17] = 100; hucrekod[19] = 100;

        // Preset codes 11 and 12 are one merge in. For example, cell 27 at 12 becomes completed
        // (32) after two more merges.
        hucrekod[27] = 12; hucrekod[32] = 12; hucrekod[37] = 2; hucrekod[42] = 2;
        hucrekod[31] = 12; hucrekod[36] = 12; hucrekod[41] = 2; hucrekod[46] = 2;
        hucrekod[29] = 11; hucrekod[34] = 11; hucrekod[39] = 1; hucrekod[44] = 1;

        // Material by code: 100 uses mat[0], above 20 uses digit + 12, above 10 uses digit + 6,
        // and otherwise the code itself; code 12 reads mat[8].
        for (int x = 1; x <= hs; x++)
        {

            if (hucrekod[x] == 100)
            {
                GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[0];
            }
            else
            {
                if (hucrekod[x] > 20)
                {
                    GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[hucrekod[x] % 10 + 12];
                }
                else if (hucrekod[x] > 10)
                {
                    GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[hucrekod[x] % 10 + 6];

                }
                else
                {
                    GameObject.Find("c" + x).GetComponent<Renderer>().material = mat[hucrekod[x]];
                }
            }


            // Only cells holding a code are shown at their board position, so the empty target
            // cells stay hidden.
            if (hucrekod[x] > 0 && hucrekod[x] != 9)
            {

                GameObject.Find("c" + x.ToString()).GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("c" + x.ToString()).transform.position = dizihucrenokta[x];
            }

        }
    }

}
