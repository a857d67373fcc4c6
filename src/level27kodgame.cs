/*
 * Runs one level of a merge puzzle on a board of 31 numbered cells as a frame-by-frame state
 * machine. Update advances the main state drm one step per frame, while side machines (drmbocek1,
 * drmbocek2, drmh2, and drm1 with drmbocek inside tamamlanancicekyerinegit) play animations in
 * parallel, and the main flow waits on them by polling their values. A move begins when the public
 * fields myonu and hareketlicicek are set while hamlezamani is true. The code then finds the
 * source and target cells, animates the flower, and slides, merges, bursts jokers or bounces back,
 * then spawns a new flower and spends a move. Cell contents live in parallel arrays indexed by
 * cell number, and scene objects are hidden by parking them at (1000,1000,1000). Lives and their
 * refill timer are kept in PlayerPrefs, and the out-of-moves and no-lives screens pass control to
 * the arti1hamle, Tekraroyna and script components through their public fields.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// All game state lives in these fields between frames. The shared animation parameters hiz and
/// buyukluk are reset by whichever step starts the next animation, so two animations driven by them
/// must not overlap.
/// </summary>
public class level27kodgame : MonoBehaviour {
	/// <summary>
	/// Step of the completed-flower animation in tamamlanancicekyerinegit; state 16 starts it at 1.
	/// </summary>
	int drm1;
	int can;
	/// <summary>
	/// Step of the bug check that runs beside drm1; it ends at 100, which drm1 step 8 reads as
	/// "finished".
	/// </summary>
	int drmbocek;
	/// <summary>
	/// drmbocek1 removes bugs next to a bursting joker, and drmbocek2 fires balls from completed
	/// flowers at neighbouring bugs; several main states wait until both are back to 0.
	/// </summary>
	int drmbocek1;
	int drmbocek2;
	/// <summary>
	/// Number of flower colours; new random codes are drawn from 1..renksayisi, which Awake sets to
	/// 2.
	/// </summary>
	int renksayisi;
	/// <summary>
	/// Source cell of the current move; hc2 is its destination, and 0 there means there is no cell
	/// in that direction.
	/// </summary>
	int hc1;
	int hc2;
	/// <summary>
	/// Number of target cells actually used; loops over hedef2 run 1..hedef2sayi.
	/// </summary>
	int hedef2sayi=4;
	/// <summary>
	/// Number of board cells; the arrays have 32 slots, so cells are 1..31 and index 0 stands for
	/// "no cell".
	/// </summary>
	int hs=31;
	/// <summary>
	/// Target-cell animation step: 0 idle, 1..6 running; states 19, 309 and 330 wait for it to
	/// return to 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Frame counters used for pauses; they count Update calls, not seconds.
	/// </summary>
	int sayac;
	int sayac1;
	/// <summary>
	/// Score-table slot a completed flower flies to, taken from its code modulo 10.
	/// </summary>
	int tckodu;
	int hamlesayisi;
	/// <summary>
	/// World positions of score-table slots 1..3, read from the htc objects.
	/// </summary>
	UnityEngine.Vector3[] dizitcy=new UnityEngine.Vector3[5];
	/// <summary>
	/// Camera keyframes: 0 is the section-0 view, 1..3 the intro pan, 4 and 5 the views for
	/// sections 2 and 3.
	/// </summary>
	UnityEngine.Vector3[] dizicamera=new UnityEngine.Vector3[7];
	/// <summary>
	/// hedefcs holds the goal for each colour slot and hedeftcs the count reached; the HUD shows
	/// them as "goal/reached".
	/// </summary>
	int[] hedefcs=new int[5];
	int[] hedeftcs=new int[5];
	/// <summary>
	/// hedef2 lists target cell numbers, hedef2kontrol tracks each one (0 open, 2 animating, 1
	/// done), and hedef2kontrol1 holds the colour it needs.
	/// </summary>
	int[] hedef2=new int[9];
	int[] hedef2kontrol=new int[9];
	int[] hedef2kontrol1=new int[9];
	UnityEngine.Vector3[] hedef2cicekyerleri=new UnityEngine.Vector3[9];
	/// <summary>
	/// World position of each cell, captured in Awake before the cell objects are moved.
	/// </summary>
	UnityEngine.Vector3[] dizihucrenokta=new UnityEngine.Vector3[32];
	/// <summary>
	/// Number n of the scene object "c"+n sitting in each cell. It starts as the identity and is
	/// only ever swapped, so each object belongs to exactly one cell.
	/// </summary>
	int[] hucrecicekisimleri=new int[32];
	/// <summary>
	/// Cell code: 0 empty, 1..6 a base colour, +10 for each merge, 31..49 completed, 100 joker. For
	/// example, colour 2 merges to 12, then 22, then 32, which counts as completed.
	/// </summary>
	int[] hucrekod=new int[32];
	/// <summary>
	/// hucrebocek is 1 where a bug sits; hucrebocekisimleri holds the number of that cell's "bocek"
	/// object.
	/// </summary>
	int[] hucrebocek=new int[32];
	int[] hucrebocekisimleri=new int[32];
	/// <summary>
	/// Candidate empty cells for a spawn, filled from slot 1 by boshucreyeyenicicekata.
	/// </summary>
	int[] boshucrelerisec=new int[32];
	/// <summary>
	/// Queue of joker cells waiting to burst in a chain, using slots 1..15 with 0 as free.
	/// </summary>
	int[] jokercevjoker=new int[32];
	/// <summary>
	/// Destination of each completed flower found around a joker, parallel to
	/// jokercevresitamamlanancicek.
	/// </summary>
	UnityEngine.Vector3[] dizijokertcy=new UnityEngine.Vector3[9];
	/// <summary>
	/// Camera position saved when the out-of-moves window opens and restored in state 60.
	/// </summary>
	UnityEngine.Vector3 kameranokta;
	/// <summary>
	/// True while any cell holds a bug; it is recomputed after every removal.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Neighbours of the cell last passed to jokercevresinibul, filled from slot 1, so entries
	/// 1..jokerchs are valid and any later slots read 0.
	/// </summary>
	int[] jokercevresi=new int[9];
	/// <summary>
	/// Completed flowers found among those neighbours, counted in tamamlananciceksayisi.
	/// </summary>
	int[] jokercevresitamamlanancicek=new int[9];
	/// <summary>
	/// Material layout: 0 joker, 1..6 base colours, 7..12, 13..18 and 19..24 the colours after one,
	/// two and three merges, matching the +6/+12/+18 offsets in cicegibirlestir.
	/// </summary>
	UnityEngine.Material[] mat=new UnityEngine.Material[25];
	UnityEngine.Material[] matbocek=new UnityEngine.Material[6];
	/// <summary>
	/// Start points for the target-cell flight, set to each target cell's position moved 10 units
	/// back in z.
	/// </summary>
	UnityEngine.Vector3[] gecicibaslangicnokta=new UnityEngine.Vector3[10];
	/// <summary>
	/// Move direction 1..4 set from outside; 0 means no move is waiting.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Object name ("c"+n) of the flower being moved; it locates hc1.
	/// </summary>
	public string hareketlicicek;
	/// <summary>
	/// Scale shared by the grow and shrink animations.
	/// </summary>
	float buyukluk;
	/// <summary>
	/// Lerp parameter shared by the move animations. Vector3.Lerp clamps it to 1, so the equality
	/// tests against end points succeed once it gets there.
	/// </summary>
	float hiz;
	/// <summary>
	/// When 2, completed flowers are checked against the target cells.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Counts moves in which no bug was removed; at 5 a bug moves and the count resets to 1.
	/// </summary>
	int bocekseviye;
	/// <summary>
	/// Counts coin flips that came up "joker"; every fourth one spawns a joker.
	/// </summary>
	int jokersirasi;
	/// <summary>
	/// Normal flower scale, restored after shrink animations.
	/// </summary>
	float cicekbuyuklugu=1.4f;
	UnityEngine.Material matx;
	int jhucresi;
	int tamamlananciceksayisi;
	float hizbocek;
	float hizbocek2;
	float h2buyukluk;
	float h2hiz;
	/// <summary>
	/// Board section: it picks the spawn pool and the branch taken in state 19.
	/// </summary>
	int bolum;
	/// <summary>
	/// When true, completed flowers fly to the score table and are counted there; when false they
	/// shrink in place and only target cells add to the count.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Number of valid entries in jokercevresi.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// Step of the intro camera pan.
	/// </summary>
	int ky=1;
	/// <summary>
	/// True while a move is accepted; states 5 and 6 set it.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Main game state advanced by Update.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true, every completed flower is sent to and counted in slot 1.
	/// </summary>
	bool hedefyeriaynimi;
	int[,] jokercevresi2=new int[9,9];
	/// <summary>
	/// Allows the extra-moves offer once per round; it is set true at reset and false after the
	/// first out-of-moves window.
	/// </summary>
	bool reklam15saniye;
	/// <summary>
	/// Pairs (completed flower cell, bug cell) for drmbocek2, using slots 1..16.
	/// </summary>
	int[] bocektopnereden=new int[17];
	int[] bocektopnereye=new int[17];
	int[] jokercevresi2a=new int[9];
	/// <summary>
	/// Bug count at the previous check in state 400.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Current cell (1) and next cell (2) of the bug that moves.
	/// </summary>
	int bocekhucre1;
	int bocekhucre2;
	/// <summary>
	/// Seconds left until the next life, shown on the countdown.
	/// </summary>
	double fark;
	double fark1;
	/// <summary>
	/// Life refill period in seconds, read from PlayerPrefs.
	/// </summary>
	int sure;
	/// <summary>
	/// Shared by all instances and built on first use.
	/// </summary>
	private static Dictionary<string,int> dilsirasi;
	// Use this for initialization
	void Awake()
	{
		// Clears the side machines and sets the camera keyframes used by the intro pan and section
		// changes.
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		dizicamera[0]=new UnityEngine.Vector3(0.33f,-5.1f,-10f);
		dizicamera[1]=new UnityEngine.Vector3(0.3f,-11f,-10f);
		dizicamera[2]=new UnityEngine.Vector3(0.3f,15f,-10f);
		dizicamera[3]=new UnityEngine.Vector3(0.3f,-5f,-10f);
		dizicamera[4]=new UnityEngine.Vector3(0.3f,2.22f,-10f);
		dizicamera[5]=new UnityEngine.Vector3(0.3f,11.50f,-10f);
		dizicamera[6]=new UnityEngine.Vector3(0.3f,15f,-10f);
		// Parks the camera away from the board until state 2 or 201 moves it.
		GameObject.Find("Main Camera").transform.position=new UnityEngine.Vector3(-194.9f,200.5f,-10f);
		hamlezamani=false;
		renksayisi=2;
		hiz=0;sayac=0;drmh2=0;
		// Takes each material from a template object; the index order follows the layout used by
		// the merge arithmetic.
		mat[0]=GameObject.Find("mcjoker").GetComponent<Renderer>().material;
		mat[1]=GameObject.Find("mc1").GetComponent<Renderer>().material;
		mat[2]=GameObject.Find("mc5").GetComponent<Renderer>().material;
		mat[3]=GameObject.Find("mc21").GetComponent<Renderer>().material;
		mat[4]=GameObject.Find("mc9").GetComponent<Renderer>().material;
		mat[5]=GameObject.Find("mc17").GetComponent<Renderer>().material;
		mat[6]=GameObject.Find("mc13").GetComponent<Renderer>().material;
		mat[7]=GameObject.Find("mc2").GetComponent<Renderer>().material;
		mat[8]=GameObject.Find("mc6").GetComponent<Renderer>().material;
		mat[9]=GameObject.Find("mc22").GetComponent<Renderer>().material;
		mat[10]=GameObject.Find("mc10").GetComponent<Renderer>().material;
		mat[11]=GameObject.Find("mc18").GetComponent<Renderer>().material;
		mat[12]=GameObject.Find("mc14").GetComponent<Renderer>().material;
		mat[13]=GameObject.Find("mc3").GetComponent<Renderer>().material;
		mat[14]=GameObject.Find("mc7").GetComponent<Renderer>().material;
		mat[15]=GameObject.Find("mc23").GetComponent<Renderer>().material;
		mat[16]=GameObject.Find("mc11").GetComponent<Renderer>().material;
		mat[17]=GameObject.Find("mc19").GetComponent<Renderer>().material;
		mat[18]=GameObject.Find("mc15").GetComponent<Renderer>().material;
		mat[19]=GameObject.Find("mc4").GetComponent<Renderer>().material;
		mat[20]=GameObject.Find("mc8").GetComponent<Renderer>().material;
		mat[21]=GameObject.Find("mc24").GetComponent<Renderer>().material;
		mat[22]=GameObject.Find("mc12").GetComponent<Renderer>().material;
		mat[23]=GameObject.Find("mc20").GetComponent<Renderer>().material;
		mat[24]=GameObject.Find("mc16").GetComponent<Renderer>().material;
		// Reads the score-table slot positions before anything moves.
		tamamlananciceklerinyerleri();
		// The c objects are the flowers themselves, so each cell position must be read before the
		// loop parks that object.
		for(int i1=1;i1<=hs;i1++)
		{
			dizihucrenokta[i1]=GameObject.Find("c"+i1.ToString()).transform.position;
			GameObject.Find("c"+i1.ToString()).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
		}

		// The score panel and goal texts stay hidden until state 2.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
	}
	/// <summary>
	/// Re-reads slots 1..3 from htc1..htc3. It is called again after camera moves, so flights aim
	/// at the slots' current positions.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
	}

	// Use this for initialization
	void Start () {
		// Start runs after every Awake, so the mc materials have already been read by then.
		Destroy(GameObject.Find("materyaller"));
	}
	#region KamerayiHareketettir
	/// <summary>
	/// Intro pan for section 1 driven by ky. It pans [1]→[2] over two seconds (hiz grows 0.5 per
	/// second), holds 10 frames, then pans [2]→[3] in half a second. On arrival it raises drm from
	/// 3 to 4, so Update stops calling it.
	/// </summary>
	void kamerayihareketettir()
	{
			switch(ky)
			{
				case 1:
				// Lerp clamps at t=1, so the camera lands exactly on dizicamera[2] and the
				// equality test ends this step.
				hiz+=Time.deltaTime/2;
				GameObject.Find("Main Camera").transform.position=UnityEngine.Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
				if(GameObject.Find("Main Camera").transform.position==dizicamera[2])
				{
					sayac=0;
					ky=2;
					hiz=0;
				}
				break;
				case 2:
				sayac++;
				if(sayac>10)
				{
					ky=3;
					hiz=0;
				}
				break;
				case 3:
				hiz+=Time.deltaTime*2;
				GameObject.Find("Main Camera").transform.position=UnityEngine.Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
				if(GameObject.Find("Main Camera").transform.position==dizicamera[3])
				{
					drm++;
				}
				break;
			}
	}
	#endregion
	// Update is called once per frame
	void Update () 
	{
			// Each case does one step and sets the next state. States with no case, such as 0 and
			// 52, do nothing, so the flow stays there until the public drm is changed.
			switch(drm)
			{
				case 1:
				
				// Spending a life also resets the board and HUD; with no life left, the flow goes
				// to the countdown at 200.
				if(cansayisinibirAzalt()==true)
				{
					drm=2;
				}
				else
				{
					drm=200;
				}
				break;
				case 2:
				GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
				// ciceklerinilkhali, called inside state 1, sets bolum to 0, so the intro pan runs
				// only when bolum is 1 here.
				if(bolum==1)
				{
						hiz=0;
						ky=1;
						drm=3;
				}
				else
				{
						drm=4;
						GameObject.Find("Main Camera").transform.position=dizicamera[0];
				}
				break;
				case 3:
						kamerayihareketettir();
				break;
				case 4:
				// Resets the fields of the helper components for a new round.
				GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().drm=0;
				GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().drm1=0;
				GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm=0;
				GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm1=0;
				GameObject.Find("script").GetComponent<level27kodReklam>().reklam=0;
				tamamlananciceklerinyerleri();
				drm=5;
				break;
				case 5:
				// States 5 and 6 wait for a direction; state 7 clears myonu after using it.
				hamlezamani=true;
				drm=6;
				break;
				case 6:
				if(myonu>0)
				{
					hamlezamani=false;
					drm=7;
				}
				break;
				case 7:
				hareketlicicekneredennereye();//hareketli cicek ,hc1=o cicekin 1 noda kac no lu hucrede tut hc2=o cicegin kac no lu hucreye
				// With no cell in that direction, the move is dropped without being spent.
				if(hc2==0)
				{
					myonu=0;
					drm=5;
				}
				else
				{
					drm=8;
				}
				break;
				case 8:
				// Sets particle colours for both flowers before the move animation.
				cicekparticlerenkbelirle(hc1);
				if(hc2!=0)
				{
					cicekparticlerenkbelirle(hc2);
				}
				hiz=0;
				drm=9;
				// Pushes the target flower back one unit in z so the moving flower draws in front
				// while passing over it; state 10 undoes this.
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
				break;
				case 9:
				cicegih1denh2hareketettir();				
				break;
				case 10:
				// A bug on the target sends the flower back, an empty target lets it slide in, and
				// anything else is tested for a merge.
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
				if(hucrebocek[hc2]==1)
				{
					drm=35;
				}
				else if(hucrekod[hc2]==0)
				{
					drm=40;
				}
				else
				{
					drm=15;
				}
				break;
				case 15:
				// The else-if calls hamleyikontrolet again. If the first call copied the mover's
				// code into a joker target, both codes now match, so the second call still returns
				// 1.
				if(hamleyikontrolet()==2)
				{
					drm=300;
				}
				else if(hamleyikontrolet()==1)
				{
					drm=16;
				}
				else
				{
					drm=35;
				}
				break;
				case 16:
				cicegibirlestir();
				// Codes 31..49 mean completed: for example, 21 merged becomes 31 and starts the
				// completion animation, while lower results go on to spawning via 41.
				if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
				{
					drm=17;drm1=1;
				}
				else
				{
					drm=41;
				}
				break;
				case 17:
				if(hangihedef==2)
				{
					// A match marks hedef2kontrol 2 and starts drmh2.
					if(tamamlanancicekhedef2icindemi()==true)
					{
						drmh2=1;
					}
					drm=18;
				}
				else
				{
					drm=18;
				}
				break;
				case 18:
					// Called every frame; it sets drm to 19 once both its internal machines
					// finish.
					tamamlanancicekyerinegit();
				break;
				case 19:
					// Routes by section. In target mode each branch holds here until drmh2 returns
					// to 0, so the goal check sees the count added at the end of the target
					// animation.
					switch(bolum)
					{
						case 0:
						if(hangihedef==2)
						{
							if(drmh2==0)
								drm=24;
						}
						else
						{
							drm=24;
						}
						break;
						case 1:
						if(hangihedef==2)
						{
							if(drmh2==0)
								drm=500;
						}
						else
						{
							drm=500;
						}
						break;
						case 2:
						if(hangihedef==2)
						{
							if(drmh2==0)
								drm=502;
						}
						else
						{
							drm=502;
						}
						break;
						case 3:
						if(hangihedef==2)
						{
							if(drmh2==0)
								drm=504;
						}
						else
						{
							drm=504;
						}
						break;
						case 4:
						if(hangihedef==2)
						{
							if(drmh2==0)
								drm=506;
						}
						else
						{
							drm=506;
						}
						break;
					}
				break;
				case 500:
					// Section 1 is cleared when its four listed cells hold no bug; the camera then
					// pans to section 2.
					if(bolum1kontrolet()==true)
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
						kamerabolum1denbolum2ye();
				break;
				case 502:
					if(bolum2kontrolet()==true)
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
						kamerabolum2denbolum3ye();
				break;
				case 504:
					// Section 3 goes straight to the goal check; 505..507 do nothing.
					drm=24;
				break;
				case 505:
				break;
				case 506:
				break;
				case 507:
				break;
				case 22:
				drm=24;
				break;
				case 24:
				// On success the check itself spends the move, since this path skips state 43.
				if(hedeftamamlandimikontrolet()==true)
				{
					drm=25;sayac=0;
				}
				else
				{
					drm=41;
				}
				break;
				case 25:
				sayac++;
				// Waits 90 frames before the win screen.
				if(sayac>90)
				{
					drm++;
				}
				break;
				case 26:
					// After the win screen, drm 0 keeps Update idle.
					hedeftamamlandi();
					drm=0;
				break;
				case 35:
				// Bounce-back path: the flower returns to hc1, and state 37 goes back to 5 without
				// spending a move.
				hiz=0;
				drm=36;
				break;
				case 36:
					cicegih2denh1hareketettir();
				break;
				case 37:
					drm=5;
				break;
				case 40://hucrede cicek yok veya siyah gidecek hucre toprak
				// Swaps the two cells' codes and object numbers so the moved flower now belongs to
				// hc2.
				haraketlicicekbilgileriniboshucreyetasi();
				sayac=0;
				drm=41;
				break;
				case 41:
				// Bugs get their turn (state 400) before the new flower spawns.
				if(bocekvar==true)
				{
					drm=400;
				}
				else
				{
					drm=42;
				}
				break;
				case 42:
				boshucreyeyenicicekata();
				drm=43;
				break;
				case 43:
				// Each completed slide or merge that does not win reaches here and spends one
				// move.
				hamlesayisi--;
				GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
				if(hamlesayisi<=0)
				{
					sayac=0;
					drm=50;
				}
				else
				{
					drm=5;
				}
				break;
				case 50:
				sayac=0;
				drm=51;
				break;
				case 51:
				sayac++;
				// After 45 frames the out-of-moves window opens; state 52 has no case, so the flow
				// waits there.
				if(sayac>45)
				{
					hamlesifirlandipenceresi();
					drm=52;
				}
				break;
				case 60:
				// Resumes the round: restores the camera saved by hamlesifirlandipenceresi and
				// takes the new move count from arti1hamle's artipuan.
				GameObject.Find("Main Camera").transform.position=kameranokta;
				hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().artipuan;
				//oyunun devamiicin ayarlar
				oyunundevamiicinayar();
				drm=5;
				break;
				case 200:
				// No lives left: hides the play HUD, then 201 moves the camera to the menu area
				// and reads the refill period.
				ilkAcilisCanSayisiSifir();
				drm=201;
				break;
				case 201:
				GameObject.Find("Main Camera").transform.position=new UnityEngine.Vector3(-202.5f,-200f,-10f);
				GameObject.Find("script").GetComponent<level27kodReklam>().reklam=1;
				sure=PlayerPrefs.GetInt("cansure");
				drm=202;
				break;
				case 202:
					string fn1="a";
					string fn2="b";
					//sure de saniye cinsinden sure 5 dk ise sure 60*5=300f;
					fark1=(Convert.ToDateTime(System.DateTime.Now.ToString())-Convert.ToDateTime(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
					// Both times pass through DateTime.ToString and back, so fractional seconds
					// are dropped and fark1 becomes the whole seconds left until the next life.
					fark1=sure-fark1;
					// Once the time is up, lives are recomputed and state 1 tries to spend one
					// again.
					if(fark1<0)
					{
						cansayisinihesapla();
						GameObject.Find("script").GetComponent<level27kodReklam>().reklam=0;
						drm=1;
					}
					else
					{
						// Formats fark1 as mm:ss. For example, 754 gives "12" and "34", so
						// "12:34"; 125 gives "02" and "05", so "02:05"; below 60 the minutes are
						// "00".
						if(fark1>=600)
						{
							fn1=((fark1-fark1%60)/60).ToString();
						}
						else if(fark1>=60)
						{
							fn1="0"+((fark1-fark1%60)/60).ToString();
						}
						else
						{
							fn1="00";
						}
						if(fark1%60<10)
						{
							fn2="0"+(fark1%60).ToString();
						}
						else
						{
							fn2=(fark1%60).ToString();
						}
						GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=fn1+":"+fn2;
					}
				break;
				case 300:
					// Two jokers met: clears the chain queue, bursts at hc2 hiding both jokers,
					// and empties both cells.
					for(int ia1=1;ia1<=15;ia1++)
					{
						jokercevjoker[ia1]=0;
					}
					ikijokerbirlesti(hc2,true);
					hucrekod[hc1]=0;hucrekod[hc2]=0;
					hiz=0;sayac=0;
					drm=301;
				break;
				case 301:
					// Animates effects out to the neighbours; on arrival drm increments to 302.
					jokerincevresineefekgonder(hc2);
				break;
				case 302:
					// Raises each neighbour with code 1..49 by one merge step; if bugs exist,
					// drmbocek1 starts removing those next to the joker.
					ikijokerbirlesticevredekiyapraksayisiniartir();
					if(bocekvar==true)
					{
						drmbocek1=1;
					}
					drm=303;
				break;
				case 303:
					// Resets the scale for the grow animation of any completed neighbours.
					hiz=0;buyukluk=cicekbuyuklugu;
					bool icv=jokerincevresindetamamlanancicekvarmi();
					if(icv==true)
					{
						drm=304;
					}
					else
					{
						drm=315;
					}
				break;
				case 304:
					if(hangihedef==2)
					{
						// Completed neighbours standing on open target cells are handed to drmh2.
						if(tamamlananciceklerhedef2icindemi()==true)
						{
							drmh2=1;
						}
					}
					jokercevresindekicicekleriyerinegoturayar();
					drm=3040;
				break;
				case 3040:
					// With bugs present, the flow first waits for drmbocek1, then checks for bugs
					// next to the completed flowers and starts drmbocek2 if any are found.
					if(bocekvar==true)
					{
						if(drmbocek1==0)
						{
							bool bjv=jokercevresindetamamlanancicekcevresindebocekvarmi();
							if(bjv==true)
							{
								drmbocek2=1;
							}
							drm=305;
						}
					}
					else
					{
						drm=305;
					}
					
				break;
				case 305:
					// Grows the completed flowers until their scale passes 6.
					jokercevresindekicicekleriyerinegoturbuyut();
					
					if(buyukluk>6)
					{
						hiz=0;
						drm=306;
					}
				break;
				case 306:
					// With flights off, the flow moves straight to shrinking.
					if(hedef1yerinegotur==true)
					{
						jokercevresindekicicekleriyerinegoturhareket();
					}
					else
					{
						drm=307;
					}
				break;
				case 307:
					// The shrink step parks each object once its scale reaches 0; the state
					// advances when the scale drops below 0.
					jokercevresindekicicekleriyerinegoturkucut();
					if(buyukluk<0)
					{
						drm=308;
					}
				break;
				case 308:
					// After a flight, the flowers are counted and cleared; otherwise their codes
					// are only cleared.
					if(hedef1yerinegotur==true)
					{
						jokercevresindekitamamlanancicekleriyaz();
					}
					else
					{
						jokercevresinihucrekodsifirla();
					}
					sayac1=0;
					drm=3090;
				break;
				case 3090:
					// Allows 55 frames for the particles, then resets them.
					sayac1++;
					if(sayac1>55)
					{
						efekleri1000gotur();
						drm=309;
					}
				break;
				case 309:
					// Waits for any target animation to end.
					if(drmh2==0)
					{
						drm=315;
					}
				break;
				case 315:
					// Waits until both bug machines finish, then looks for jokers among the
					// neighbours: if any are found the chain continues at 320, otherwise the flow
					// returns to 19.
					if(drmbocek1==0 && drmbocek2==0)
					{
						bool sb=jokercevresindejokervarmi();
						if(sb==true)
						{
							drm=320;
						}
						else
						{
							drm=19;
						}
					}
				break;
				case 320:
					// Clears the completion bookkeeping of the previous burst before the next
					// queued joker.
					tamamlananciceksayisi=0;
					hc1=0;
					hc2=0;
					for(int ib=1;ib<9;ib++)
					{
						jokercevresitamamlanancicek[ib]=0;
						jokercevresi[ib]=0;
					}
					drm=321;
				break;
				case 321:
					// Takes the first queued joker, removes it from the queue, empties its cell
					// and bursts it hiding only that flower. If slots 1..15 are all empty, the
					// chain ends after a 55-frame pause.
					for(int ib=1;ib<=15;ib++)
					{
						if(jokercevjoker[ib]>0)
						{
							jhucresi=jokercevjoker[ib];
							jokercevjoker[ib]=0;
							hucrekod[jhucresi]=0;
							ikijokerbirlesti(jhucresi,false);
							hiz=0;
							drm=322;
							break;
						}
						else
						{
							if(ib==15)
							{
								sayac1=0;
								drm=3210;
							}
						}
					}
				break;
				case 3210:
					sayac1++;
					if(sayac1>55)
					{
						efekleri1000gotur();
						drm=19;
					}
				break;
				case 322:
					// States 322..330 repeat the burst steps of 301..309 for the queued joker in
					// jhucresi.
					jokerincevresineefekgonder(jhucresi);
				break;
				case 323:
					ikijokerbirlesticevredekiyapraksayisiniartir();
					// Unlike state 302, this path waits in 3230 for bug removal to finish before
					// looking at completed flowers.
					if(bocekvar==true)
					{
						drmbocek1=1;
						drm=3230;
					}
					else
					{
						drm=324;
					}
					
				break;
				case 3230:
					if(drmbocek1==0)
					{
						drm=324;
					}
				break;
				case 324:
					hiz=0;buyukluk=cicekbuyuklugu;
					bool icx=jokerincevresindetamamlanancicekvarmi();
					if(icx==true)
					{
						drm=3250;
					}
					else
					{
						drm=350;
					}
				break;
				
				case 3250:
					if(bocekvar==true)
					{
						if(drmbocek1==0)
						{
							bool bjvv=jokercevresindetamamlanancicekcevresindebocekvarmi();
							if(bjvv==true)
							{
								drmbocek2=1;
							}
							drm=325;
						}
					}
					else
					{
						drm=325;
					}
					break;
				case 325:
					if(hangihedef==2)
					{
						if(tamamlananciceklerhedef2icindemi()==true)
						{
							drmh2=1;
						}
					}
					jokercevresindekicicekleriyerinegoturayar();
					drm=326;
				break;
				case 326:
					jokercevresindekicicekleriyerinegoturbuyut();
					if(buyukluk>6)
					{
						hiz=0;
						drm=327;
					}
				break;
				case 327:
					if(hedef1yerinegotur==true)
					{
						jokercevresindekicicekleriyerinegoturhareket();
					}
					else
					{
					drm=328;
					}
				break;
				case 328:
					jokercevresindekicicekleriyerinegoturkucut();
					// Waits until the scale is below -2 before the flowers are counted or cleared.
					if(buyukluk<-2)
					{
						drm=329;
					}
				break;
				case 329:
					if(hedef1yerinegotur==true)
					{
						jokercevresindekitamamlanancicekleriyaz();
					}
					else
					{
						jokercevresinihucrekodsifirla();
					}
					drm=330;
				break;
				case 330:
					// Waits for all three side machines to finish.
					if(drmh2==0 && drmbocek2==0 && drmbocek1==0)
					{
						drm=350;
					}
				break;
				case 350:
					// Queues each neighbour still holding a joker in the first free slot 1..14,
					// then zeroes duplicates, so a joker reached by two bursts is queued once.
					for(int ib=1;ib<=jokerchs;ib++)
					{
						if(hucrekod[jokercevresi[ib]]==100)
						{
						for(int ic=1;ic<15;ic++)
							{
								if(jokercevjoker[ic]==0)
								{
									jokercevjoker[ic]=jokercevresi[ib];
									break;
								}
							}
						}
					}
					for(int ic=1;ic<15;ic++)
					{
						for(int id=ic+1;id<15;id++)
						{
							if(jokercevjoker[ic]==jokercevjoker[id])
							{
								jokercevjoker[id]=0;
							}
						}
					}
					drm=320;
				break;
				case 400:
					// Compares the bug count with the count at the previous check. If it is
					// unchanged, bocekseviye rises; starting from 1, four such moves bring it to 5
					// and a bug moves.
					int bosay=boceksayisi;boceksayisi=0;
					for(int ibx=1;ibx<=hs;ibx++)
					{
						if(hucrebocek[ibx]==1)
						{
							boceksayisi++;
						}
					}
					if(bosay==boceksayisi)
					{
						bocekseviye++;
						bocekseviyeRengi();
					}
					if(bocekseviye==5)
					{
						sayac=0;
						drm=401;
					}
					else
					{
						drm=42;
					}
				break;
				case 401:
					sayac++;
					if(sayac>12)
					{
						drm=402;
					}
					break;
				case 402:
				// Repeats each frame until the chosen neighbour is free of bugs.
				bocekbaskabirhucreyegitayar();
				break;
				case 403:
				bocekbaskabirhucreyegit();
				break;
				case 404:
				// Brings the eaten flower forward, with hiz reused as its scale for the shrink in
				// 405.
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
				hiz=cicekbuyuklugu;
				drm=drm+1;
				break;
				case 405:
					bocekcicegiyesin();
				break;
				case 406:
				// Parks the eaten flower at normal scale and moves the bug object number to the
				// new cell.
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new UnityEngine.Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
				hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];hucrebocekisimleri[bocekhucre1]=0;
				sayac=0;
				drm=407;
				break;
				case 407:
					sayac++;
					if(sayac>12)
					{
						drm=408;
					}
				break;
				case 408:
				// Restarts the count toward the next bug move.
				bocekseviye=1;
				bocekseviyeRengi();
				drm=42;
				break;
		}
		// Removes bugs around a bursting joker: it checks neighbours 1..8, shrinks their bug
		// objects from scale 1 to 0 in about 0.67 s, parks them, clears their flags and recomputes
		// bocekvar. Empty neighbour slots point at cell 0, which never holds a bug.
		switch(drmbocek1)
		{
			case 1:
				bool bo1=false;
				for(int atx=1;atx<9;atx++)
				{
					if(hucrebocek[jokercevresi[atx]]==1)
					{
						bo1=true;
					}
				}
				if(bo1==true)
				{
					drmbocek1=2;
				}
				else
				{
					drmbocek1=0;
				}
			break;
			case 2:
				hizbocek=1;
				drmbocek1=3;
			break;
			case 3:
				hizbocek=hizbocek-Time.deltaTime*1.5f;
				for(int atx=1;atx<9;atx++)
				{
					if(hucrebocek[jokercevresi[atx]]==1)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[atx]]).transform.localScale=new UnityEngine.Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if(hizbocek<=0)
				{
					drmbocek1=4;
				}
			break;
			case 4:
				for(int atx=1;atx<9;atx++)
				{
					if(hucrebocek[jokercevresi[atx]]==1)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[atx]]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
					}
				}
				drmbocek1=5;
			break;
			case 5:
				for(int atx=1;atx<9;atx++)
				{
					if(hucrebocek[jokercevresi[atx]]==1)
					{
						hucrebocek[jokercevresi[atx]]=0;
						hucrebocekisimleri[jokercevresi[atx]]=0;
					}
				}
				bocekvar=false;
				for(int atx=1;atx<=hs;atx++)
				{
					if(hucrebocek[atx]==1)
					{
						bocekvar=true;
					}
				}
				drmbocek1=0;
			break;
		}
		// Fires one ball per recorded (flower, bug) pair, numbered in pair order, then shrinks,
		// parks and clears the hit bugs and recomputes bocekvar.
		switch(drmbocek2)
		{
			case 1:
				int btn=0;
				for(int atx=1;atx<17;atx++)
				{
					if(bocektopnereden[atx]>0)
					{
						btn++;
						GameObject.Find("bocektopgonder"+btn.ToString()).transform.localScale=new UnityEngine.Vector3(0.3f,0.3f,0.3f);
						GameObject.Find("bocektopgonder"+btn.ToString()).transform.position=dizihucrenokta[bocektopnereden[atx]];
					}
				}
				hizbocek2=0;
				drmbocek2++;
			break;
			case 2:
				btn=0;
				hizbocek2+=Time.deltaTime;
				for(int atx=1;atx<17;atx++)
				{
					if(bocektopnereden[atx]>0)
					{
						btn++;
						GameObject.Find("bocektopgonder"+btn.ToString()).transform.position=UnityEngine.Vector3.Lerp(dizihucrenokta[bocektopnereden[atx]],dizihucrenokta[bocektopnereye[atx]],hizbocek2);
					}
				}
				// All balls share hizbocek2 and Lerp clamps at 1, so ball 1 arriving means every
				// ball has arrived.
				if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]])
				{
					drmbocek2++;
				}
			break;
			case 3:
				for(int atx=1;atx<17;atx++)
				{
					GameObject.Find("bocektopgonder"+atx.ToString()).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
				}
				hizbocek2=1;
				drmbocek2++;
			break;
			case 4:
				hizbocek2=hizbocek2-Time.deltaTime*1.5f;
				for(int atx=1;atx<17;atx++)
				{
					if(bocektopnereye[atx]>0)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[atx]]).transform.localScale=new UnityEngine.Vector3(hizbocek2,hizbocek2,hizbocek2);
					}
				}
				if(hizbocek2<=0)
				{
					drmbocek2++;
				}
			break;
			case 5:
				for(int atx=1;atx<17;atx++)
				{
					if(bocektopnereye[atx]>0)
					{
						// A bug listed in two pairs is cleared on its first visit, and later
						// entries skip it.
						if(hucrebocekisimleri[bocektopnereye[atx]]!=0)
						{
							GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[atx]]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
							hucrebocek[bocektopnereye[atx]]=0;
							hucrebocekisimleri[bocektopnereye[atx]]=0;
						}
					}
				}
				drmbocek2++;
			break;
			case 6:
				bocekvar=false;
				for(int atx=1;atx<=hs;atx++)
				{
					if(hucrebocek[atx]==1)
					{
						bocekvar=true;
					}
				}
				drmbocek2=0;
			break;
		}
		// Target-cell animation. It hides the marked flowers and their base markers, grows each
		// hedef2cicek to scale 5, flies it from gecicibaslangicnokta to its colour slot while
		// shrinking, then marks the target done, counts it and plays effects, returning to 0 after
		// 55 frames.
		switch(drmh2)
		{
			case 1:
				for(int h2=1;h2<=hedef2sayi;h2++)
				{
					if(hedef2kontrol[h2]==2)
					{
						GameObject.Find("c"+hucrecicekisimleri[hedef2[h2]]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
						GameObject.Find("c"+hucrecicekisimleri[hedef2[h2]]).GetComponent<MeshRenderer>().enabled=false;
						GameObject.Find("hedef2cicek"+h2.ToString()).transform.Translate(0f,0f,10f);
						GameObject.Find("hedef2zemincicek"+h2.ToString()).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
					}
				}
				h2buyukluk=1;
				h2hiz=0;
				drmh2=2;
			break;
			case 2:
				h2buyukluk+=Time.deltaTime*9;
				for(int h2=1;h2<=hedef2sayi;h2++)
				{
					if(hedef2kontrol[h2]==2)
					{
						GameObject.Find("hedef2cicek"+h2.ToString()).transform.localScale=new UnityEngine.Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					}
				}
				if(h2buyukluk>5)
				{
					h2hiz=0;
					drmh2=3;
				}
			break;
			case 3:
				h2hiz=h2hiz+Time.deltaTime*5;
				h2buyukluk=h2buyukluk-Time.deltaTime*4;
				for(int h2=1;h2<=hedef2sayi;h2++)
				{
					if(hedef2kontrol[h2]==2)
					{
						GameObject.Find("hedef2cicek"+h2.ToString()).transform.localScale=new UnityEngine.Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						GameObject.Find("hedef2cicek"+h2.ToString()).transform.position=UnityEngine.Vector3.Lerp(gecicibaslangicnokta[h2],dizitcy[hedef2kontrol1[h2]],h2hiz);
						if(GameObject.Find("hedef2cicek"+h2.ToString()).transform.position==dizitcy[hedef2kontrol1[h2]])
						{
							drmh2=4;
						}
					}
				}
			break;
			case 4:
				h2buyukluk=h2buyukluk-Time.deltaTime*10;
				for(int h2=1;h2<=hedef2sayi;h2++)
				{
					if(hedef2kontrol[h2]==2)
					{
						GameObject.Find("hedef2cicek"+h2.ToString()).transform.localScale=new UnityEngine.Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					}
				}
				if(h2buyukluk<0)
				{
					h2hiz=0;
					drmh2=5;
				}
			break;
			case 5:
				bool h2e1=false;
				bool h2e2=false;bool h2e3=false;bool h2e4=false;
				for(int h2=1;h2<=hedef2sayi;h2++)
				{
					if(hedef2kontrol[h2]==2)
					{
						hedef2kontrol[h2]=1;
						GameObject.Find("hedef2cicek"+h2.ToString()).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
						// Counts here only when flights are off; with flights on, the flight path
						// does the counting.
						if(hedef1yerinegotur==false)
						{
							hedeftcs[hedef2kontrol1[h2]]++;
						}
						if(hedef2kontrol1[h2]==1)
						{
							h2e1=true;
						}
						if(hedef2kontrol1[h2]==2)
						{
							h2e2=true;
						}
						if(hedef2kontrol1[h2]==3)
						{
							h2e3=true;
						}
						if(hedef2kontrol1[h2]==4)
						{
							h2e4=true;
						}
					}
				}
				efekpuantablosunda(h2e1,h2e2,h2e3,h2e4);
				sayac=0;
				drmh2=6;
			break;
			case 6:
				sayac++;
				if(sayac>55)
				{
					efekleri1000gotur();
					drmh2=0;
		}
				break;
		}
	}
	/// <summary>
	/// Counts the cells holding bugs and writes the number to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi=0;
		for(int b1=1;b1<=hs;b1++)
		{
			if(hucrebocek[b1]==1)
			{
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}
	/// <summary>
	/// For each completed flower found around the joker, fills jokercevresi2a with that flower's
	/// neighbours and records each bug neighbour as a pair (flower cell, bug cell) from slot 1. It
	/// returns whether any pair was found. jokercevresi2a is zeroed per flower because the table
	/// writes only the slots that cell has.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool adg=false;
		int ajk=0;
		for(int ad=1;ad<17;ad++)
		{
			bocektopnereden[ad]=0;
			bocektopnereye[ad]=0;
		}
		for(int ad=1;ad<=tamamlananciceksayisi;ad++)
		{
			for(int af=1;af<9;af++)
			{
				jokercevresi2a[af]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[ad]);
			for(int ag1=1;ag1<9;ag1++)
			{
				if(hucrebocek[jokercevresi2a[ag1]]==1)
				{
					ajk++;
					bocektopnereden[ajk]=jokercevresitamamlanancicek[ad];
					bocektopnereye[ajk]=jokercevresi2a[ag1];
					adg=true;
				}
			}
		}
		return adg;
	}
	void bocekseviyeRengi()
	{
	}
	/// <summary>
	/// Shrinks the eaten flower by 5 per second; from 1.4 this takes about 0.28 s, then state 406
	/// follows.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz=hiz-Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new UnityEngine.Vector3(hiz,hiz,hiz);
		if(hiz<=0)
		{
			drm++;
		}
	}
	/// <summary>
	/// Chooses a bug cell at random: Random.Range with int bounds excludes the maximum, so
	/// Range(1,sa+1) gives 1..sa, and the second loop finds the fg-th bug cell. For example, with
	/// bugs at 5, 12 and 20, fg=2 picks 12.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int sa=0;
		int fg;
		for(int sn=1;sn<=hs;sn++)
		{
			if(hucrebocek[sn]==1)
			{
				sa++;
			}
		}
		fg=UnityEngine.Random.Range(1,sa+1);
		sa=0;
		for(int s1=1;s1<=hs;s1++)
		{
			if(hucrebocek[s1]==1)
			{
				sa=sa+1;
				if(sa==fg)
				{
					bocekhucre1=s1;
					break;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);
		// If the chosen neighbour already holds a bug, nothing changes and the next frame tries
		// again.
		if(hucrebocek[bocekhucre2]==0)
		{
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;drm++;
		}
	}
	/// <summary>
	/// Moves the bug object, still numbered under bocekhucre1 until state 406, toward the new cell
	/// at 5 per second.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz=hiz+Time.deltaTime*5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=UnityEngine.Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2])
		{
			drm++;
		}
	}
	/// <summary>
	/// Picks a random valid neighbour of s1 as the bug's next cell.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for(int jk=1;jk<9;jk++)
		{
			if(jokercevresi[jk]>0)
			{
				jokerchs++;
			}
		}
		bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
		}
	/// <summary>
	/// Pans [3]→[4] in half a second, re-reads the slot positions and goes to the goal check.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz=hiz+Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=UnityEngine.Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Same as the previous pan but [4]→[5], for section 3.
	/// </summary>
	void kamerabolum2denbolum3ye()
	{
		hiz=hiz+Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=UnityEngine.Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Marks the target at hc2 if the merge there completed a flower of the colour that target
	/// needs. For example, hedef2[1] is cell 23 with colour 1, so completing code 31 at cell 23
	/// gives 31%10 = 1 and sets hedef2kontrol[1] to 2.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool h2sonuc=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			for(int ys=1;ys<=hedef2sayi;ys++)
			{
				if(hc2==hedef2[ys] && hedef2kontrol[ys]==0 && hucrekod[hc2]%10==hedef2kontrol1[ys])
				{
					hedef2kontrol[ys]=2;
					h2sonuc=true;
				}
			}
		}
		return h2sonuc;
	}
	/// <summary>
	/// Sets the slot positions for sections 1 and 2 from fixed coordinates instead of the htc
	/// objects.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		if(bolum==1)
		{
			dizitcy[1]=new UnityEngine.Vector3(-5.87f,-0.11f,-8f);
			dizitcy[2]=new UnityEngine.Vector3(-5.87f,-1.81f,-8f);
			dizitcy[3]=new UnityEngine.Vector3(-5.87f,-3.3f,-8f);
		}
		else if(bolum==2)
		{
			dizitcy[1]=new UnityEngine.Vector3(-5.87f,10.40f,-8f);
			dizitcy[2]=new UnityEngine.Vector3(-5.87f,8.74f,-8f);
			dizitcy[3]=new UnityEngine.Vector3(-5.87f,7.16f,-8f);
		}
	}
	/// <summary>
	/// Switches the screen from play to the no-lives countdown.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		efekleri1000gotur();
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="";
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
	}
	/// <summary>
	/// Undoes the out-of-moves window and shows the play HUD again.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
	}
		/// <summary>
		/// Opens the out-of-moves window; the camera position saved here is restored by state 60.
		/// </summary>
		void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new UnityEngine.Vector3(-202.5f,-200f,-10f);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		string en=PlayerPrefs.GetString("dilsecimi");
		if(en!=null)
		{
			// Maps the stored language key to an index that selects the label text.
			if(dilsirasi == null) {
				dilsirasi=new Dictionary<string,int>(5){
					{"ingilizce",0},
					{"isponyalca",1},
					{"almanca",2},
					{"cince",3},
					{"rusca",4}
				};
			}
			int dilno;
			if(dilsirasi.TryGetValue(en,out dilno)){
				switch(dilno){
					case 0:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
					break;
					case 1:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
					break;
					case 2:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
					break;
					case 3:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重复观看";
					break;
					case 4:
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Пвторить";
					break;
				}
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		// The extra-moves button is offered only while reklam15saniye is true, which happens once
		// per round.
		if(reklam15saniye==true)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm1=0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm1=1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="";
		// Refills lives first, so the value given to Tekraroyna reflects lives that have already
		// come back.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm=1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm=50;
		}
	}
	/// <summary>
	/// Adds lives earned since canzaman, one per sure seconds, up to maxcansayisi.
	/// </summary>
	void cansayisinihesapla()
	{
		int c1=PlayerPrefs.GetInt("maxcansayisi");
		int sure;
		sure=PlayerPrefs.GetInt("cansure");
		double c2;double ddef=0;
		if(PlayerPrefs.GetInt("cansayisi")<c1)
		{
			c2=(Convert.ToDateTime(System.DateTime.Now.ToString())-Convert.ToDateTime(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			ddef=c2%sure;
			c2=c2-ddef;
			c2=c2/sure;
			if(c2>=1)
			{
				// Moves the timestamp forward only by whole periods, keeping the partial one. For
				// example, with sure 300 and 750 s elapsed, ddef is 150 and c2 is 2, so canzaman
				// becomes now minus 150 s and two lives are added, capped at the maximum.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((double)(int)(-ddef)).ToString());
				c2=c2+PlayerPrefs.GetInt("cansayisi");
				if(c2>c1)
				{
					c2=c1;
				}
				PlayerPrefs.SetInt("cansayisi",(int)c2);
			}
		}
	}
	/// <summary>
	/// Shows the win screen and destroys the board objects; state 26 then sets drm to 0.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position=new UnityEngine.Vector3(-231f,3.8f,-10f);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		Destroy(GameObject.Find("particlecicektamamlandi3"));
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Section 1 is cleared when cells 28, 26, 25 and 23 hold no bug; bolum2kontrolet does the same
	/// for 17, 19, 20 and 22.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool b1=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0)
		{
			b1=true;
		}
		return b1;
	}
	bool bolum2kontrolet()
	{
		bool b2=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0)
		{
			b2=true;
		}
		return b2;
	}
	/// <summary>
	/// The goal is met when both colour slots reach their targets. For example, with goals 2 and 2,
	/// counts of 2 and 3 pass and 1 and 3 do not.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool h1=false;
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2])
		{
			h1=true;
		}
		if(h1==true)
		{
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		return h1;
	}
	/// <summary>
	/// Runs every frame in state 18. drm1 animates the flower completed at hc2 while drmbocek
	/// removes bugs around hc2; only when drmbocek reaches 100 does step 8 send the main flow to
	/// 19.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch(drm1)
		{
			case 1:
				// The cell code is cleared at once, so later checks treat hc2 as empty.
				tckodu=hucrekod[hc2]%10;
				hucrekod[hc2]=0;
				buyukluk=cicekbuyuklugu;
				// Brings the flower 8 units toward the camera so it draws above the board while it
				// grows.
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new UnityEngine.Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
				if(hedefyeriaynimi==true)
				{
					tckodu=1;
				}
				drmbocek=1;
				drm1++;
			break;
			case 2:
				buyukluk+=Time.deltaTime*11;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new UnityEngine.Vector3(buyukluk,buyukluk,buyukluk);
				// Grows by 11 per second from 1.4 past 4, which takes about 0.24 s.
				if(buyukluk>4)
				{
					drm1++;hiz=0;
				}
			break;
			case 3:
				drm1++;
			break;
			case 4:
			if(hedef1yerinegotur==true)
			{
				hiz=hiz+Time.deltaTime*5;
				buyukluk=buyukluk-Time.deltaTime*4;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new UnityEngine.Vector3(buyukluk,buyukluk,buyukluk);
				// Flies from the cell to the slot for tckodu while shrinking.
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=UnityEngine.Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu])
				{
					drm1=5;
				}
			}
			else
			{
				drm1=5;
			}
			break;
			case 5:
				buyukluk=buyukluk-Time.deltaTime*8;
				if(buyukluk<=0)
				{
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
					// Restores the normal scale so the object can be reused when it spawns again.
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new UnityEngine.Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					if(hedef1yerinegotur==true)
					{
						drm1++;
					}
					else
					{
						drm1=8;
					}
				}
				else
				{
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new UnityEngine.Vector3(buyukluk,buyukluk,buyukluk);
				}
				break;
			case 6:
				//htext1 hamle sayisi yazdigi text degilde, htext1 hedefe varanlarin yazildigi text
				//hamletext hamle sayisi yazan textler
				hedeftcs[tckodu]++;
				// Only the flag matching tckodu is set, so only that slot's particle plays.
				bool e1=false;
				bool e2=false;
				bool e3=false;
				bool e4=false;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
				if(tckodu==1)
				{
					e1=true;
				}
				else if(tckodu==2)
				{
					e2=true;
				}
				if(tckodu==3)
				{
					e3=true;
				}
				if(tckodu==4)
				{
					e4=true;
				}
				efekpuantablosunda(e1,e2,e3,e4);
				sayac=0;
				drm1++;
			break;
			case 7:
				sayac++;
				if(sayac>55)
				{
					efekleri1000gotur();
					drm1++;
				}
				break;
			case 8:
			// Holds until the bug machine reports 100.
			if(drmbocek==100)
			{
				drm=19;
				drm1++;
				drmbocek=0;
			}
			break;
		}
		// Bug check around the completed flower: it finds the neighbours of hc2, fires one ball
		// per bug neighbour, shrinks and parks those bugs, clears their flags and recomputes
		// bocekvar. With no bug nearby it jumps straight to 20.
		switch (drmbocek)
		{
			case 1:
				jokercevresinisifirla();
				drmbocek=2;
				break;
			case 2:
				jokercevresinibul(hc2);
				drmbocek=3;
				break;
			case 3:
				jokerchs=0;
				bool oo=false;
				for(int o1=1;o1<9;o1++)
				{
					if(hucrebocek[jokercevresi[o1]]==1)
					{
						oo=true;
					}
					if(jokercevresi[o1]>0)
					{
						jokerchs++;
					}
				}
				if(oo==true)
				{
					drmbocek=4;
				}
				else
				{
					drmbocek=20;
				}
			break;
			case 4:
			int tp=0;
			// Places one ball per bug neighbour at hc2, numbered from 1.
			for(int tpy=1;tpy<=jokerchs;tpy++)
			{
				if(hucrebocek[jokercevresi[tpy]]==1)
				{
					tp++;
					GameObject.Find("bocektop"+tp.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;
			case 40:
				hizbocek+=Time.deltaTime;
				int gir=0;int cik1=0;int tpf=1;
				for(int tpx=1;tpx<=jokerchs;tpx++)
				{
					if(hucrebocek[jokercevresi[tpx]]==1)
					{
						gir++;
						GameObject.Find("bocektop"+gir.ToString()).transform.position=UnityEngine.Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[tpx]],hizbocek);
						// Remembers the first bug cell and its ball; since every ball shares
						// hizbocek, its arrival means all have arrived.
						if(cik1==0)
						{
							cik1=jokercevresi[tpx];
							tpf=gir;
						}
					}
				}
				if(GameObject.Find("bocektop"+tpf).transform.position==dizihucrenokta[cik1])
				{
					drmbocek=41;
				}
				break;
			case 41:
				// Parks balls 1..jokerchs, which covers every ball that was used.
				for(int tp1=1;tp1<=jokerchs;tp1++)
				{
					GameObject.Find("bocektop"+tp1.ToString()).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
				}
				hizbocek=1;
				drmbocek=5;
				break;
			case 5:
				hizbocek-=Time.deltaTime*1.5f;
				for(int i1=1;i1<9;i1++)
				{
					if(hucrebocekisimleri[jokercevresi[i1]]>0)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i1]]).transform.localScale=new UnityEngine.Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if(hizbocek<=0)
				{
					drmbocek=6;
				}
				break;
			case 6:
			for(int i1=1;i1<9;i1++)
			{
				if(hucrebocekisimleri[jokercevresi[i1]]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i1]]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i1]]).transform.localScale=new UnityEngine.Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}
			for(int i1=1;i1<9;i1++)
			{
				if(hucrebocek[jokercevresi[i1]]==1)
				{
					hucrebocek[jokercevresi[i1]]=0;
				}
			}
			drmbocek=8;
			break;
			case 8:
			bocekvar=false;
			for(int i1=1;i1<=hs;i1++)
			{
				if(hucrebocek[i1]==1)
				{
					bocekvar=true;
				}
			}
			drmbocek=20;
			break;
			// Sets 100 as the finished signal that drm1 step 8 reads.
			case 20:
				drmbocek=100;
				break;
		}
	}
	/// <summary>
	/// Needed before each lookup, because the neighbour table writes only the slots a cell has.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int a1=1;a1<9;a1++)
		{
			jokercevresi[a1]=0;
		}
	}
	/// <summary>
	/// Neighbour table of the 31-cell board. It writes the neighbours of s1 from slot 1, up to 8
	/// for inner cells and as few as 2 for cells 25 and 31, and leaves other slots untouched. For
	/// example, cell 9 gives 1, 2, 3, 10, 17, 16, 15, 8.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		switch(s1)
		{
			case 1:jokercevresi[1]=2;jokercevresi[2]=9;jokercevresi[3]=8;
			break;
			case 2:jokercevresi[1]=3;jokercevresi[2]=10;jokercevresi[3]=9;jokercevresi[4]=8;jokercevresi[5]=1;
			break;
			case 3:jokercevresi[1]=4;jokercevresi[2]=11;jokercevresi[3]=10;jokercevresi[4]=9;jokercevresi[5]=2;
			break;
			case 4:jokercevresi[1]=5;jokercevresi[2]=12;jokercevresi[3]=11;jokercevresi[4]=10;jokercevresi[5]=3;
			break;
			case 5:jokercevresi[1]=6;jokercevresi[2]=13;jokercevresi[3]=12;jokercevresi[4]=11;jokercevresi[5]=4;
			break;
			case 6:
				jokercevresi[1]=7;jokercevresi[2]=14;jokercevresi[3]=13;jokercevresi[4]=12;jokercevresi[5]=5;
			break;
			case 7:
				jokercevresi[1]=14;jokercevresi[2]=13;jokercevresi[3]=6;
			break;
			case 8:jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=9;jokercevresi[4]=16;jokercevresi[5]=15;
			break;
			case 9:
				jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=3;jokercevresi[4]=10;jokercevresi[5]=17;jokercevresi[6]=16;jokercevresi[7]=15;jokercevresi[8]=8;
			break;
			case 10:
				jokercevresi[1]=2;jokercevresi[2]=3;jokercevresi[3]=4;jokercevresi[4]=11;jokercevresi[5]=18;jokercevresi[6]=17;jokercevresi[7]=16;jokercevresi[8]=9;
			break;
			case 11:
				jokercevresi[1]=3;jokercevresi[2]=4;jokercevresi[3]=5;jokercevresi[4]=12;jokercevresi[5]=19;jokercevresi[6]=18;jokercevresi[7]=17;jokercevresi[8]=10;
			break;
			case 12:
				jokercevresi[1]=4;jokercevresi[2]=5;jokercevresi[3]=6;jokercevresi[4]=13;jokercevresi[5]=20;jokercevresi[6]=19;jokercevresi[7]=18;jokercevresi[8]=11;
			break;
			case 13:
				jokercevresi[1]=5;jokercevresi[2]=6;jokercevresi[3]=7;jokercevresi[4]=14;jokercevresi[5]=21;jokercevresi[6]=20;jokercevresi[7]=19;jokercevresi[8]=12;
			break;
			case 14:
				jokercevresi[1]=6;jokercevresi[2]=7;jokercevresi[3]=21;jokercevresi[4]=20;jokercevresi[5]=13;
			break;
			case 15:
				jokercevresi[1]=8;jokercevresi[2]=9;jokercevresi[3]=16;jokercevresi[4]=22;
			break;
			case 16:
				jokercevresi[1]=8;jokercevresi[2]=9;jokercevresi[3]=10;jokercevresi[4]=17;jokercevresi[5]=22;jokercevresi[6]=15;
			break;
			case 17:
				jokercevresi[1]=9;jokercevresi[2]=10;jokercevresi[3]=11;jokercevresi[4]=18;jokercevresi[5]=23;jokercevresi[6]=16;
			break;
			case 18:
				jokercevresi[1]=10;jokercevresi[2]=11;jokercevresi[3]=12;jokercevresi[4]=19;jokercevresi[5]=23;jokercevresi[6]=17;
			break;
			case 19:
				jokercevresi[1]=11;jokercevresi[2]=12;jokercevresi[3]=13;jokercevresi[4]=20;jokercevresi[5]=23;jokercevresi[6]=18;
			break;
			case 20:
				jokercevresi[1]=12;jokercevresi[2]=13;jokercevresi[3]=14;jokercevresi[4]=21;jokercevresi[5]=24;jokercevresi[6]=19;
			break;
			case 21:
				jokercevresi[1]=13;jokercevresi[2]=14;jokercevresi[3]=24;jokercevresi[4]=20;
			break;
			case 22:
				jokercevresi[1]=15;jokercevresi[2]=16;jokercevresi[3]=26;jokercevresi[4]=25;
			break;
			case 23:
				jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=19;jokercevresi[4]=29;jokercevresi[5]=28;jokercevresi[6]=27;
			break;
			case 24:
				jokercevresi[1]=20;jokercevresi[2]=21;jokercevresi[3]=31;jokercevresi[4]=30;
			break;
			case 25:
				jokercevresi[1]=22;jokercevresi[2]=26;
			break;
			case 26:
				jokercevresi[1]=22;jokercevresi[2]=27;jokercevresi[3]=25;
			break;
			case 27:
				jokercevresi[1]=23;jokercevresi[2]=28;jokercevresi[3]=26;
			break;
			case 28:
				jokercevresi[1]=23;jokercevresi[2]=29;jokercevresi[3]=27;
			break;
			case 29:
				jokercevresi[1]=23;jokercevresi[2]=30;jokercevresi[3]=28;
			break;
			case 30:
				jokercevresi[1]=24;jokercevresi[2]=31;jokercevresi[3]=29;
			break;
			case 31:
				jokercevresi[1]=24;jokercevresi[2]=30;
			break;
		}
	}
	/// <summary>
	/// Same table written into jokercevresi2a, so it can run without overwriting jokercevresi.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		switch(s1)
		{
			case 1:jokercevresi2a[1]=2;jokercevresi2a[2]=9;jokercevresi2a[3]=8;
			break;
			case 2:jokercevresi2a[1]=3;jokercevresi2a[2]=10;jokercevresi2a[3]=9;jokercevresi2a[4]=8;jokercevresi2a[5]=1;
			break;
			case 3:jokercevresi2a[1]=4;jokercevresi2a[2]=11;jokercevresi2a[3]=10;jokercevresi2a[4]=9;jokercevresi2a[5]=2;
			break;
			case 4:jokercevresi2a[1]=5;jokercevresi2a[2]=12;jokercevresi2a[3]=11;jokercevresi2a[4]=10;jokercevresi2a[5]=3;
			break;
			case 5:jokercevresi2a[1]=6;jokercevresi2a[2]=13;jokercevresi2a[3]=12;jokercevresi2a[4]=11;jokercevresi2a[5]=4;
			break;
			case 6:jokercevresi2a[1]=7;jokercevresi2a[2]=14;jokercevresi2a[3]=13;jokercevresi2a[4]=12;jokercevresi2a[5]=5;
			break;
			case 7:jokercevresi2a[1]=14;jokercevresi2a[2]=13;jokercevresi2a[3]=6;
			break;
			case 8:jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=9;jokercevresi2a[4]=16;jokercevresi2a[5]=15;
			break;
			case 9:jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=3;jokercevresi2a[4]=10;jokercevresi2a[5]=17;jokercevresi2a[6]=16;jokercevresi2a[7]=15;jokercevresi2a[8]=8;
			break;
			case 10:jokercevresi2a[1]=2;jokercevresi2a[2]=3;jokercevresi2a[3]=4;jokercevresi2a[4]=11;jokercevresi2a[5]=18;jokercevresi2a[6]=17;jokercevresi2a[7]=16;jokercevresi2a[8]=9;
			break;
			case 11:jokercevresi2a[1]=3;jokercevresi2a[2]=4;jokercevresi2a[3]=5;jokercevresi2a[4]=12;jokercevresi2a[5]=19;jokercevresi2a[6]=18;jokercevresi2a[7]=17;jokercevresi2a[8]=10;
			break;
			case 12:jokercevresi2a[1]=4;jokercevresi2a[2]=5;jokercevresi2a[3]=6;jokercevresi2a[4]=13;jokercevresi2a[5]=20;jokercevresi2a[6]=19;jokercevresi2a[7]=18;jokercevresi2a[8]=11;
			break;
			case 13:jokercevresi2a[1]=5;jokercevresi2a[2]=6;jokercevresi2a[3]=7;jokercevresi2a[4]=14;jokercevresi2a[5]=21;jokercevresi2a[6]=20;jokercevresi2a[7]=19;jokercevresi2a[8]=12;
			break;
			case 14:jokercevresi2a[1]=6;jokercevresi2a[2]=7;jokercevresi2a[3]=21;jokercevresi2a[4]=20;jokercevresi2a[5]=13;
			break;
			case 15:
				jokercevresi2a[1]=8;jokercevresi2a[2]=9;jokercevresi2a[3]=16;jokercevresi2a[4]=22;
			break;
			case 16:
				jokercevresi2a[1]=8;jokercevresi2a[2]=9;jokercevresi2a[3]=10;jokercevresi2a[4]=17;jokercevresi2a[5]=22;jokercevresi2a[6]=15;
			break;
			case 17:
				jokercevresi2a[1]=9;jokercevresi2a[2]=10;jokercevresi2a[3]=11;jokercevresi2a[4]=18;jokercevresi2a[5]=23;jokercevresi2a[6]=16;
			break;
			case 18:
				jokercevresi2a[1]=10;jokercevresi2a[2]=11;jokercevresi2a[3]=12;jokercevresi2a[4]=19;jokercevresi2a[5]=23;jokercevresi2a[6]=17;
			break;
			case 19:
				jokercevresi2a[1]=11;jokercevresi2a[2]=12;jokercevresi2a[3]=13;jokercevresi2a[4]=20;jokercevresi2a[5]=23;jokercevresi2a[6]=18;
			break;
			case 20:
				jokercevresi2a[1]=12;jokercevresi2a[2]=13;jokercevresi2a[3]=14;jokercevresi2a[4]=21;jokercevresi2a[5]=24;jokercevresi2a[6]=19;
			break;
			case 21:
				jokercevresi2a[1]=13;jokercevresi2a[2]=14;jokercevresi2a[3]=24;jokercevresi2a[4]=20;
			break;
			case 22:
				jokercevresi2a[1]=15;jokercevresi2a[2]=16;jokercevresi2a[3]=26;jokercevresi2a[4]=25;
			break;
			case 23:
				jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=19;jokercevresi2a[4]=29;jokercevresi2a[5]=28;jokercevresi2a[6]=27;
			break;
			case 24:
				jokercevresi2a[1]=20;jokercevresi2a[2]=21;jokercevresi2a[3]=31;jokercevresi2a[4]=30;
			break;
			case 25:
				jokercevresi2a[1]=22;jokercevresi2a[2]=26;
			break;
			case 26:
				jokercevresi2a[1]=22;jokercevresi2a[2]=27;jokercevresi2a[3]=25;
			break;
			case 27:
				jokercevresi2a[1]=23;jokercevresi2a[2]=28;jokercevresi2a[3]=26;
			break;
			case 28:
				jokercevresi2a[1]=23;jokercevresi2a[2]=29;jokercevresi2a[3]=27;
			break;
			case 29:
				jokercevresi2a[1]=23;jokercevresi2a[2]=30;jokercevresi2a[3]=28;
			break;
			case 30:
				jokercevresi2a[1]=24;jokercevresi2a[2]=31;jokercevresi2a[3]=29;
			break;
			case 31:
				jokercevresi2a[1]=24;jokercevresi2a[2]=30;
			break;
		}
	}
	/// <summary>
	/// True when the cell at hc2 holds a completed flower (code 31..49).
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool ttn=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			ttn=true;
		}
		return ttn;
	}
	/// <summary>
	/// Removes the mover and adds one merge step to hc2, then picks the material for the new level.
	/// For example, 12 becomes 22 and gets mat[2+12] = mat[14]; 22 becomes 32 and gets mat[20].
	/// </summary>
	void cicegibirlestir()
		{
			GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
			hucrekod[hc1]=0;
			hucrekod[hc2]=hucrekod[hc2]+10;
			if(hucrekod[hc2]<20)
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+6];
			}
			else if(hucrekod[hc2]<30)
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+12];
			}
			else if(hucrekod[hc2]<40)
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+18];
			}
		}
	/// <summary>
	/// Returns 2 when both cells hold jokers, 1 when they can merge (one joker or equal codes), and
	/// 0 otherwise. A joker target takes the mover's code and swaps object numbers, so the joker's
	/// object is at hc1 and is the one hidden by cicegibirlestir.
	/// </summary>
	int hamleyikontrolet()
	{
		int h1=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100)
		{
			h1=2;
		}
		else if(hucrekod[hc1]==100 || hucrekod[hc2]==100)
		{
			if(hucrekod[hc2]==100)
			{
				hucrekod[hc2]=hucrekod[hc1];
				int g1=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=g1;
			}
			h1=1;
		}
		else if(hucrekod[hc1]==hucrekod[hc2])
		{
			h1=1;
		}
		return h1;
	}
	/// <summary>
	/// Marks each open target cell that holds a completed flower of its required colour among those
	/// found around the joker.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		bool h1=false;
		for(int ta=1;ta<9;ta++)
		{
			for(int h2=1;h2<=hedef2sayi;h2++)
			{
				if(jokercevresitamamlanancicek[ta]==hedef2[h2] && hucrekod[jokercevresitamamlanancicek[ta]]%10==hedef2kontrol1[h2] && hedef2kontrol[h2]==0)
				{
					hedef2kontrol[h2]=2;
					h1=true;
				}
			}
		}
		return h1;
	}
	/// <summary>
	/// Collects neighbours with code 31..49 into jokercevresitamamlanancicek from slot 1, sets
	/// tamamlananciceksayisi to their count, and gives each the slot for its colour as its
	/// destination.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool ho1=false;
		int hi1=1;
		for(int hi=1;hi<9;hi++)
		{
			jokercevresitamamlanancicek[hi]=0;
		}
		for(int ho=1;ho<=jokerchs;ho++)
		{
			if(hucrekod[jokercevresi[ho]]>30 && hucrekod[jokercevresi[ho]]<50)
			{
				ho1=true;
				jokercevresitamamlanancicek[hi1]=jokercevresi[ho];
				tamamlananciceksayisi=hi1;
				hi1++;
			}
		}
		if(ho1==true)
		{
			for(int ho=1;ho<=tamamlananciceksayisi;ho++)
			{
				dizijokertcy[ho]=dizitcy[hucrekod[jokercevresitamamlanancicek[ho]]%10];
			}
		}
		return ho1;
	}
	/// <summary>
	/// Clears the codes of completed neighbours without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		for(int ho=1;ho<=jokerchs;ho++)
		{
			if(hucrekod[jokercevresi[ho]]>30 && hucrekod[jokercevresi[ho]]<50)
			{
				hucrekod[jokercevresi[ho]]=0;
			}
		}
	}
	/// <summary>
	/// Adds each completed neighbour to the count for its colour (or to slot 1 when hedefyeriaynimi
	/// is true), clears its code and plays the matching slot effects.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool e1=false;
		bool e2=false;bool e3=false;bool e4=false;
		for(int ho=1;ho<=jokerchs;ho++)
		{
			if(hucrekod[jokercevresi[ho]]>30 && hucrekod[jokercevresi[ho]]<50)
			{
				if(hedefyeriaynimi==true)
				{
					e1=true;
					hedeftcs[1]++;
				}
				else
				{
					hedeftcs[hucrekod[jokercevresi[ho]]%10]++;
					if(hucrekod[jokercevresi[ho]]%10==1)
					{
						e1=true;
					}
					if(hucrekod[jokercevresi[ho]]%10==2)
					{
					e2=true;
					}
					if(hucrekod[jokercevresi[ho]]%10==3)
					{
						e3=true;
					}
					if(hucrekod[jokercevresi[ho]]%10==4)
					{
						e4=true;
					}
				}
				hucrekod[jokercevresi[ho]]=0;
			}
		}
		efekpuantablosunda(e1,e2,e3,e4);
	}
	/// <summary>
	/// Places the three particle effects on the score slots, plays the flagged ones and refreshes
	/// both goal texts. For example, a goal of 2 with 1 reached shows "2/1".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
		if(efek1)
		{
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if(efek2)
		{
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		if(efek3)
		{
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
	}
	/// <summary>
	/// Packs the non-zero queue entries toward slot 1, counts the occupied slots 1..14, then
	/// appends each neighbour holding a joker after them. It returns true only if such a neighbour
	/// was found.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool oc1=false;
		int jc=0;
		for(int nk=1;nk<=15;nk++)
		{
			if(jokercevjoker[nk]>0)
			{
				jc++;
				jokercevjoker[jc]=jokercevjoker[nk];
			}
		}
		jc=0;
		for(int oc2=1;oc2<15;oc2++)
		{
			if(jokercevjoker[oc2]>0)
			{
				jc++;
			}
		}
		for(int oc2=1;oc2<9;oc2++)
		{
			if(hucrekod[jokercevresi[oc2]]==100)
			{
				jc++;
				jokercevjoker[jc]=jokercevresi[oc2];
				oc1=true;
			}
		}
		return oc1;
	}
	/// <summary>
	/// Lerps each flower from its current position with a rising t, so it closes in faster each
	/// frame and lands exactly once t reaches 1. Since all flowers share hiz, the first one
	/// arriving advances drm.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz=hiz+Time.deltaTime*7;
		buyukluk=buyukluk-Time.deltaTime*7;
		for(int y=1;y<=tamamlananciceksayisi;y++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.localScale=new UnityEngine.Vector3(buyukluk,buyukluk,buyukluk);
			if(hedefyeriaynimi==false)
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.position=UnityEngine.Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.position,dizijokertcy[y],hiz);
			}
			else
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.position=UnityEngine.Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[y]]).transform.position,dizitcy[1],hiz);
			}
		}
		if(hedefyeriaynimi==false)
		{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1])
			{
				drm=drm+1;
			}
		}
		else
		{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1])
			{
				drm=drm+1;
			}
		}
	}
	/// <summary>
	/// Moves each flower b1 units toward the camera so the flying flowers stack without
	/// overlapping.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk=cicekbuyuklugu;hiz=0;
		for(int b1=1;b1<=tamamlananciceksayisi;b1++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[b1]]).transform.Translate(0,0,-b1);
		}
	}
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk=buyukluk+Time.deltaTime*11;
		for(int b1=1;b1<=tamamlananciceksayisi;b1++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[b1]]).transform.localScale=new UnityEngine.Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	/// <summary>
	/// Shrinks by 9 per second and parks every flower once the scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk=buyukluk-Time.deltaTime*9;
		for(int b1=1;b1<=tamamlananciceksayisi;b1++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[b1]]).transform.localScale=new UnityEngine.Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0)
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[b1]]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
			}
		}
	}
	/// <summary>
	/// Moves one effect from s1 to each neighbour at 1 per second; when effect 1 arrives, all are
	/// parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz=hiz+Time.deltaTime;
		for(int u1=1;u1<=jokerchs;u1++)
		{
			GameObject.Find("jokerefek"+u1.ToString()).transform.position=UnityEngine.Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[u1]],hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]])
		{
			for(int u1=1;u1<=jokerchs;u1++)
			{
				GameObject.Find("jokerefek"+u1.ToString()).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
			}
			drm++;
		}
	}
	/// <summary>
	/// Loads the neighbours of s1, puts one effect per neighbour at s1 and parks the unused
	/// effects. It hides both move flowers when s2 is true, or only the flower at s1 otherwise,
	/// then plays the burst particle there.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2)
	{
		jokerchs=0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs=0;
		for(int ic=1;ic<9;ic++)
		{
			if(jokercevresi[ic]>0)
			{
				jokerchs=jokerchs+1;
			}
		}
		for(int u1=1;u1<=jokerchs;u1++)
		{
			GameObject.Find("jokerefek"+u1.ToString()).transform.position=dizihucrenokta[s1];
		}
		for(int u1=jokerchs+1;u1<=8;u1++)
		{
			GameObject.Find("jokerefek"+u1.ToString()).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
		}
		if(s2==true)
		{
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
		}
		else
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Jokers (100), empty cells and codes of 50 or more are left unchanged.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for(int ig=1;ig<=jokerchs;ig++)
		{
			if(jokercevresi[ig]>0 && hucrekod[jokercevresi[ig]]<50 && hucrekod[jokercevresi[ig]]>0)
			{
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[ig]);
			}
		}
	}
	/// <summary>
	/// For example, 21 becomes 31 and gets mat[1+18] = mat[19]; codes of 40 or more keep their
	/// material.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod[s1]=hucrekod[s1]+10;
		if(hucrekod[s1]<20)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+6];
		}
		else if(hucrekod[s1]<30)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+12];
		}	
		else if(hucrekod[s1]<40)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+18];
		}
	}
	/// <summary>
	/// Spawns one flower in a random empty cell of the current section's pool: cells 1..31 for
	/// section 0, 23..31 for section 1, 17..22 for section 2 and 1..16 for section 3.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		int h1;
		h1=0;int havuz1;int havuz2;
		havuz1=0;havuz2=0;
		if(bolum==0)
		{
			havuz1=1;havuz2=hs;
		}
		else if(bolum==1)
		{
			havuz1=23;havuz2=hs;
		}
		else if(bolum==2)
		{
			havuz1=17;havuz2=22;
		}
		else if(bolum==3)
		{
			havuz1=1;havuz2=16;
		}
		for(int dgs=0;dgs<=hs;dgs++)
		{
			boshucrelerisec[dgs]=0;
		}
		// While bugs exist, cells holding a bug are left out even if their code is 0.
		for(int havuz=havuz1;havuz<=havuz2;havuz++)
		{
			if(bocekvar==false)
			{
				if(hucrekod[havuz]==0)
				{
					h1=h1+1;
					boshucrelerisec[h1]=havuz;
				}
			}
			else
			{
				if(hucrekod[havuz]==0 && hucrebocek[havuz]==0)
				{
					h1=h1+1;
					boshucrelerisec[h1]=havuz;
				}
			}
		}
		if(h1>1)
		{
			h1=UnityEngine.Random.Range(1,h1+1);
			h1=boshucrelerisec[h1];
			hucrekod[h1]=UnityEngine.Random.Range(1,renksayisi+1);
			// Flips a coin; on the second outcome jokersirasi rises, and every fourth rise (for
			// example from 3 to 4) turns the new flower into a joker.
			switch(UnityEngine.Random.Range(1,3))
			{
				case 1:
				break;
				case 2:
				jokersirasi++;
				if(jokersirasi%4==0)
				{
					hucrekod[h1]=100;
				}
				break;
			}
			if(hucrekod[h1]==100)
			{
				GameObject.Find("c"+hucrecicekisimleri[h1]).GetComponent<Renderer>().material=mat[0];
			}
			else
			{
				GameObject.Find("c"+hucrecicekisimleri[h1]).GetComponent<Renderer>().material=mat[hucrekod[h1]];
			}
			GameObject.Find("c"+hucrecicekisimleri[h1].ToString()).transform.localScale=new UnityEngine.Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			switch(hucrekod[h1])
			{
				case 1:
					GameObject.Find("c"+hucrecicekisimleri[h1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(255,0,0,0.6f);
					break;
				case 2:
					GameObject.Find("c"+hucrecicekisimleri[h1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(255,255,0,0.6f);
					break;
				case 3:
					GameObject.Find("c"+hucrecicekisimleri[h1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(0,255,0,0.6f);
					break;
				case 4:
					GameObject.Find("c"+hucrecicekisimleri[h1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(0,255,255,0.6f);
					break;
				case 5:
					GameObject.Find("c"+hucrecicekisimleri[h1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(0,0,255,0.6f);
					break;
				case 6:
					GameObject.Find("c"+hucrecicekisimleri[h1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(255,0,255,0.6f);
					break;
			}
			GameObject.Find("c"+hucrecicekisimleri[h1].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+hucrecicekisimleri[h1].ToString()).transform.position=dizihucrenokta[h1];
		}
	}
	/// <summary>
	/// Slides the flower into the empty cell: hc2 takes hc1's code and object number, and hc1
	/// becomes empty holding hc2's parked object, so every object keeps one cell.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int h1=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=h1;
	}
	/// <summary>
	/// Moves the flower at 11 per second, so the trip takes about 0.09 s; on arrival drm advances
	/// to 10.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz=hiz+Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=UnityEngine.Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2])
		{
			drm=drm+1;
		}
	}
	/// <summary>
	/// Return trip for a rejected move; on arrival drm advances to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz=hiz+Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=UnityEngine.Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1])
		{
			drm=drm+1;
		}
	}

	/// <summary>
	/// Colours the particle of the flower at s1 by its colour code and plays it only for codes
	/// below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
		switch(hucrekod[s1]%10)
		{
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(255,0,0,0.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(255,255,0,0.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(0,255,0,0.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(0,255,255,0.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(0,0,255,0.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor=new UnityEngine.Color(255,0,255,0.6f);
				break;
		}
		if(hucrekod[s1]<20)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds hc1 as the cell whose object name matches hareketlicicek, then looks up the neighbour
	/// in direction myonu, with 0 meaning none. For example, cell 9 gives 1→2, 2→16, 3→10 and 4→8.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		for(int d1=1;d1<=hs;d1++)
		{
			if(hareketlicicek=="c"+hucrecicekisimleri[d1].ToString())
			{
				hc1=d1;
			}
		}
		switch(hc1)
		{
			case 1:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=8;
						break;
					case 3:
						hc2=2;
						break;
					case 4:
						hc2=0;
						break;
				}
				break;
			case 2:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=9;
						break;
					case 3:
						hc2=3;
						break;
					case 4:
						hc2=1;
						break;
				}
				break;
			case 3:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=10;
						break;
					case 3:
						hc2=4;
						break;
					case 4:
						hc2=2;
						break;
				}
				break;
			case 4:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=11;
						break;
					case 3:
						hc2=5;
						break;
					case 4:
						hc2=3;
						break;
				}
				break;
			case 5:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=12;
						break;
					case 3:
						hc2=6;
						break;
					case 4:
						hc2=4;
						break;
				}
				break;
			case 6:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=13;
						break;
					case 3:
						hc2=7;
						break;
					case 4:
						hc2=5;
						break;
				}
				break;
			case 7:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=14;
						break;
					case 3:
						hc2=0;
						break;
					case 4:
						hc2=6;
						break;
				}
				break;
			case 8:
				switch(myonu)
				{
					case 1:
						hc2=1;
						break;
					case 2:
						hc2=15;
						break;
					case 3:
						hc2=9;
						break;
					case 4:
						hc2=0;
						break;
				}
				break;
			case 9:
				switch(myonu)
				{
					case 1:
						hc2=2;
						break;
					case 2:
						hc2=16;
						break;
					case 3:
						hc2=10;
						break;
					case 4:
						hc2=8;
						break;
				}
				break;
			case 10:
				switch(myonu)
				{
					case 1:
						hc2=3;
						break;
					case 2:
						hc2=17;
						break;
					case 3:
						hc2=11;
						break;
					case 4:
						hc2=9;
						break;
				}
				break;
			case 11:
				switch(myonu)
				{
					case 1:
						hc2=4;
						break;
					case 2:
						hc2=18;
						break;
					case 3:
						hc2=12;
						break;
					case 4:
						hc2=10;
						break;
				}
				break;
			case 12:
				switch(myonu)
				{
					case 1:
						hc2=5;
						break;
					case 2:
						hc2=19;
						break;
					case 3:
						hc2=13;
						break;
					case 4:
						hc2=11;
						break;
				}
				break;
			case 13:
				switch(myonu)
				{
					case 1:
						hc2=6;
						break;
					case 2:
						hc2=20;
						break;
					case 3:
						hc2=14;
						break;
					case 4:
						hc2=12;
						break;
				}
				break;
			case 14:
				switch(myonu)
				{
					case 1:
						hc2=7;
						break;
					case 2:
						hc2=21;
						break;
					case 3:
						hc2=0;
						break;
					case 4:
						hc2=13;
						break;
				}
				break;
			case 15:
				switch(myonu)
				{
					case 1:
						hc2=8;
						break;
					case 2:
						hc2=22;
						break;
					case 3:
						hc2=16;
						break;
					case 4:
						hc2=0;
						break;
				}
				break;
			case 16:
				switch(myonu)
				{
					case 1:
						hc2=9;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=17;
						break;
					case 4:
						hc2=15;
						break;
				}
				break;
			case 17:
				switch(myonu)
				{
					case 1:
						hc2=10;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=18;
						break;
					case 4:
						hc2=16;
						break;
				}
				break;
			case 18:
				switch(myonu)
				{
					case 1:
						hc2=11;
						break;
					case 2:
						hc2=23;
						break;
					case 3:
						hc2=19;
						break;
					case 4:
						hc2=17;
						break;
				}
				break;
			case 19:
				switch(myonu)
				{
					case 1:
						hc2=12;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=20;
						break;
					case 4:
						hc2=18;
						break;
				}
				break;
			case 20:
				switch(myonu)
				{
					case 1:
						hc2=13;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=21;
						break;
					case 4:
						hc2=19;
						break;
				}
				break;
			case 21:
				switch(myonu)
				{
					case 1:
						hc2=14;
						break;
					case 2:
						hc2=24;
						break;
					case 3:
						hc2=0;
						break;
					case 4:
						hc2=20;
						break;
				}
				break;
			case 22:
				switch(myonu)
				{
					case 1:
						hc2=15;
						break;
					case 2:
						hc2=25;
						break;
					case 3:
						hc2=0;
						break;
					case 4:
						hc2=0;
						break;
				}
				break;
			case 23:
				switch(myonu)
				{
					case 1:
						hc2=18;
						break;
					case 2:
						hc2=28;
						break;
					case 3:
						hc2=0;
						break;
					case 4:
						hc2=0;
						break;
				}
				break;
			case 24:
				switch(myonu)
				{
					case 1:
						hc2=21;
						break;
					case 2:
						hc2=31;
						break;
					case 3:
						hc2=0;
						break;
					case 4:
						hc2=0;
						break;
				}
				break;
			case 25:
				switch(myonu)
				{
					case 1:
						hc2=22;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=26;
						break;
					case 4:
						hc2=0;
						break;
				}
				break;
			case 26:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=27;
						break;
					case 4:
						hc2=25;
						break;
				}
				break;
			case 27:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=28;
						break;
					case 4:
						hc2=26;
						break;
				}
				break;
			case 28:
				switch(myonu)
				{
					case 1:
						hc2=23;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=29;
						break;
					case 4:
						hc2=27;
						break;
				}
				break;
			case 29:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=30;
						break;
					case 4:
						hc2=28;
						break;
				}
				break;
			case 30:
				switch(myonu)
				{
					case 1:
						hc2=0;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=31;
						break;
					case 4:
						hc2=29;
						break;
				}
				break;
			case 31:
				switch(myonu)
				{
					case 1:
						hc2=24;
						break;
					case 2:
						hc2=0;
						break;
					case 3:
						hc2=0;
						break;
					case 4:
						hc2=30;
						break;
				}
				break;
		}
		myonu=0;//yeni haraket gelince burasi sifirlanacak
	}
	/// <summary>
	/// Spends one life from PlayerPrefs; if that would go below 0, nothing is saved and false is
	/// returned.
	/// </summary>
	bool cansayisinibirAzalt()
		{
			bool c1=true;
			can=PlayerPrefs.GetInt("cansayisi");
			can=can-1;
			if(can>=0)
			{
				PlayerPrefs.SetInt("cansayisi",can);
				// Starts the refill timer only when the lives were full before. For example, with
				// a maximum of 5, going 5→4 stamps the time, while 4→3 keeps the running timer.
				if(can==PlayerPrefs.GetInt("maxcansayisi")-1)
				{
					PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
				}
				ciceklerinilkhali();
				oyununoynanmasiniayarla();
			}
			else
			{
				c1=false;
			}
			return c1;
		}
	/// <summary>
	/// Resets the helper components and shows the HUD with the current moves and goal texts.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level27kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level27kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level27kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
	}
	/// <summary>
	/// Parks the three score particles and leaves them stopped.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);GameObject.Find("particlecicektamamlandi2").transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}
	/// <summary>
	/// Resets one round: 50 moves, goals, target cells, bug state, and a fresh random board with
	/// fixed jokers.
	/// </summary>
	void ciceklerinilkhali()
	{
		hamlesayisi=50;
		hedef1yerinegotur=false;
		hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;
		hangihedef=2;
		hedefcs[1]=2;hedefcs[2]=2;//hedef1 2 adet cicek. hedef2 ise 4 adet cicek tamamlannacak
		hedefcs[3]=3;hedefcs[4]=4;
		hedeftcs[1]=0;hedeftcs[2]=0;hedeftcs[3]=0;hedeftcs[4]=0;
		reklam15saniye=true;
		//hedef 2 dizi
		hedef2[1]=23;hedef2[2]=25;hedef2[3]=28;hedef2[4]=31;
		// Targets are cells 23, 25, 28 and 31, needing colours 1, 2, 1 and 2; all start open.
		hedef2kontrol[1]=0;hedef2kontrol[2]=0;hedef2kontrol[3]=0;hedef2kontrol[4]=0;
		// hedef2kontrol=0, henuz tamamlanmamis
		//hedef2kontrol=1,tamamlanmis yerinede
		hedef2kontrol1[1]=1;hedef2kontrol1[2]=2;hedef2kontrol1[3]=1;hedef2kontrol1[4]=2;
		//hedef2 basladi
		if(hangihedef==2)
		{
			// Places each target's flower marker one unit in front of its cell and its base marker
			// half a unit behind.
			for(int i1=1;i1<=hedef2sayi;i1++)
			{
				GameObject.Find("hedef2cicek"+i1.ToString()).transform.localScale=new UnityEngine.Vector3(1,1,1);
				GameObject.Find("hedef2zemincicek"+i1.ToString()).transform.localScale=new UnityEngine.Vector3(1,1,1);
				GameObject.Find("hedef2cicek"+i1.ToString()).transform.position=dizihucrenokta[hedef2[i1]];
				GameObject.Find("hedef2zemincicek"+i1.ToString()).transform.position=dizihucrenokta[hedef2[i1]];
				GameObject.Find("hedef2cicek"+i1.ToString()).transform.Translate(0,0,-1);
				GameObject.Find("hedef2zemincicek"+i1.ToString()).transform.Translate(0f,0f,0.5f);
			}
		}
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		//16.12.2019. iki boyutlu denemede ihatalar oldu bunlarin cozumu icin burada tedbir alindi
		for(int aa=1;aa<=hs;aa++)
		{
			GameObject.Find("c"+aa.ToString()).transform.localScale=new UnityEngine.Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		}
		drmbocek=0;drmbocek1=0;drmbocek2=0;
		// Hides every flower and restores the identity object numbering before the new codes are
		// drawn.
		for(int i1=1;i1<=hs;i1++)
		{
			GameObject.Find("c"+i1.ToString()).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c"+i1.ToString()).transform.position=new UnityEngine.Vector3(1000f,1000f,1000f);
			hucrekod[i1]=0;hucrecicekisimleri[i1]=i1;hucrebocek[i1]=0;
		}
		// Empty neighbour slots index cell 0, so its code must read as empty.
		hucrekod[0]=0;
		for(int i1=1;i1<=hs;i1++)
		{
			hucrekod[i1]=UnityEngine.Random.Range(1,renksayisi+1);
		}
		// Jokers always start at cells 1, 7, 11, 15 and 21, overwriting the random colours there.
		hucrekod[1]=100;hucrekod[7]=100;hucrekod[11]=100;hucrekod[15]=100;hucrekod[21]=100;
		if(bocekvar==true)
		{
			for(int i1=1;i1<=hs;i1++)
			{
				hucrebocekisimleri[i1]=0;
			}
			hucrebocek[1]=1;hucrebocek[8]=1;
			hucrebocek[12]=1;hucrebocek[13]=1;
			hucrebocek[18]=1;hucrebocek[19]=1;
			hucrebocek[22]=1;hucrebocek[23]=1;
			hucrebocek[28]=1;hucrebocek[29]=1;
			hucrebocek[33]=1;
			hucrebocek[40]=1;
			int b1=0;
			for(int i1=1;i1<=hs;i1++)
			{
				if(hucrebocek[i1]==1)
				{
					hucrekod[i1]=0;
					b1++;
					hucrebocekisimleri[i1]=b1;
				}
			}
		}
		// Gives each cell the material for its code and shows and places the cells with a non-zero
		// code.
		for(int i1=1;i1<=hs;i1++)
		{
			if(hucrekod[i1]==100)
			{
				GameObject.Find("c"+i1.ToString()).GetComponent<Renderer>().material=mat[0];
			}
			else if(hucrekod[i1]>20)
			{
				GameObject.Find("c"+i1.ToString()).GetComponent<Renderer>().material=mat[hucrekod[i1]%10+12];
			}
			else if(hucrekod[i1]>10)
			{
				GameObject.Find("c"+i1.ToString()).GetComponent<Renderer>().material=mat[hucrekod[i1]%10+6];
			}
			else
			{
				GameObject.Find("c"+i1.ToString()).GetComponent<Renderer>().material=mat[hucrekod[i1]];
			}
			if(hucrekod[i1]>0 && hucrekod[i1]!=9)
			{
				GameObject.Find("c"+i1.ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+i1.ToString()).transform.position=dizihucrenokta[i1];
			}
		}
		int b2=1;
		for(int i1=1;i1<=hs;i1++)
		{
			if(hucrebocek[i1]==1)
			{
				GameObject.Find("bocek"+b2.ToString()).transform.position=dizihucrenokta[i1];
				b2++;
			}
		}
		// Start points for the target flight: each target cell's position moved 10 units back in
		// z.
		for(int i1=1;i1<=hedef2sayi;i1++)
		{
			gecicibaslangicnokta[i1]=dizihucrenokta[hedef2[i1]];
			gecicibaslangicnokta[i1].z-=10;
		}
		efekleri1000gotur();
	}
}
