/*
 * Runs one puzzle level on a 25-cell board as a state machine driven by frames. The neighbor
 * tables show the board as 5 by 5, numbered row by row. Each Update call first steps the main
 * state in drm and then steps three side machines (drmbocek1, drmbocek2 and drmh2), so any state
 * that waits on a side machine keeps looping until that machine's counter returns to 0. Board
 * contents live in parallel per-cell arrays indexed 1 to hs, and scene objects are looked up by
 * name every time and hidden by moving them to (1000,1000,1000). A move waits for a direction and
 * slides the piece, then settles it in an empty cell, merges it or slides it back; completed
 * merges fly to the goal slots, and jokers start chains of neighborhood upgrades. Lives and the
 * timer that refills them are kept in PlayerPrefs.
 */
using UnityEngine;
using System;
/// <summary>
/// Every named scene object used below, such as c1 to c25, bocek objects, jokerefek1 to jokerefek8,
/// the bocektop objects and the HUD texts, must exist when the step that uses it runs, because each
/// GameObject.Find result is used directly.
/// </summary>
public class level15kodgame : MonoBehaviour {
	
	/// <summary>
	/// Goal slot positions, indexed by color code 1 to 3. Completed pieces fly to dizitcy[code%10].
	/// </summary>
	Vector3[]dizitcy=new Vector3[5];
	/// <summary>
	/// Camera waypoints. Entry 0 is the play position used when the level starts outside section 1,
	/// entries 1 to 3 drive the opening pan in kamerayihareketettir, and entries 4 and 5 are the
	/// targets of the section pans.
	/// </summary>
	Vector3[]dizicamera=new Vector3[7];
	/// <summary>
	/// Camera position saved when the out-of-moves window opens; state 60 puts the camera back
	/// here.
	/// </summary>
	Vector3 kameranokta;
	bool bocekvar;
	/// <summary>
	/// Side machine stepped inside tamamlanancicekyerinegit. Reaching 100 is the signal that drm1
	/// state 8 waits for.
	/// </summary>
	int drmbocek=0;
	/// <summary>
	/// Side machine that removes bocek entries around an exploded joker. 0 means idle, and several
	/// joker states wait for it to return to 0.
	/// </summary>
	int drmbocek1=0;
	/// <summary>
	/// Side machine that sends projectiles from completed pieces to neighboring bocek cells and
	/// removes those cells. 0 means idle.
	/// </summary>
	int drmbocek2=0;
	/// <summary>
	/// Goal count for each color slot. The HUD prints it first, in the form goal/progress.
	/// </summary>
	int []hedefcs=new int[5];
	/// <summary>
	/// Progress for each color slot. The level is complete once slots 1 to 3 each reach their
	/// hedefcs value.
	/// </summary>
	int []hedeftcs=new int[5];
	float h2buyukluk;
	float h2hiz;
	/// <summary>
	/// Board cells of the hedef2 markers. Only the first hedef2sayi entries are read.
	/// </summary>
	int[]hedef2=new int[9];
	/// <summary>
	/// State of each marker: 0 is open, 2 is claimed and animating in the drmh2 machine, and 1 is
	/// done.
	/// </summary>
	int[]hedef2kontrol=new int[9];
	/// <summary>
	/// Color code a completed piece must have to claim the marker. It is also the goal slot the
	/// marker's animation flies to.
	/// </summary>
	int[]hedef2kontrol1=new int[9];
	Vector3[]hedef2cicekyerleri=new Vector3[9];
	/// <summary>
	/// Rest scale of piece and bocek objects. The grow and shrink animations start from this value
	/// and restore it at the end.
	/// </summary>
	float cicekbuyuklugu=1.6f;
	float hizbocek;
	float hizbocek2;
	/// <summary>
	/// Step of the opening camera pan: 1 is the first slide, 2 a pause and 3 the slide to the play
	/// position.
	/// </summary>
	int ky=1;
	/// <summary>
	/// Number of board cells. Each per-cell array has hs+1 slots so that cells can be indexed 1 to
	/// hs, and index 0 stays 0 as the "no cell" value.
	/// </summary>
	int hs=25;
	/// <summary>
	/// Board section in play. It decides which cells can receive new pieces and which check state
	/// 19 branches to.
	/// </summary>
	int bolum=0;
	int hedef2sayi=2;
	/// <summary>
	/// Counts the coin flips that came up 2 in boshucreyeyenicicekata. Every fifth count turns the
	/// new piece into a joker.
	/// </summary>
	int jokersirasi=0;
	/// <summary>
	/// World position of each cell, read in Awake from c1 to c25 before those objects are moved
	/// away.
	/// </summary>
	Vector3[]dizihucrenokta=new Vector3[26];
	/// <summary>
	/// Number of the c object standing on each cell. Every change is a swap, so the array stays a
	/// permutation of 1 to hs and every cell owns an object even when it is empty.
	/// </summary>
	int []hucrecicekisimleri=new int[26];
	/// <summary>
	/// Cell content: 0 is empty, 1 to renksayisi is a base color, each merge adds 10 (giving 11 to
	/// 19, then 21 to 29), 31 to 49 counts as completed, and 100 is a joker. For example, two 21s
	/// merge to 31, a completed piece of color 1.
	/// </summary>
	int []hucrekod=new int[26];
	/// <summary>
	/// Holds 1 where a bocek sits. Such cells get no new pieces and send a moving piece back.
	/// </summary>
	int[]hucrebocek=new int[26];
	/// <summary>
	/// Number of the bocek object on each cell, or 0 if there is none.
	/// </summary>
	int[]hucrebocekisimleri=new int[26];
	/// <summary>
	/// Candidate cells for a new piece, filled from index 1.
	/// </summary>
	int[]boshucrelerisec=new int[26];
	int tamamlananciceksayisi;
	/// <summary>
	/// Queue of joker cells still to explode in a chain, using slots 1 to 15, with 0 meaning free.
	/// </summary>
	int[]jokercevjoker=new int[26];
	/// <summary>
	/// Goal slot position for each completed neighbor, in the same order as
	/// jokercevresitamamlanancicek.
	/// </summary>
	Vector3[]dizijokertcy=new Vector3[9];
	/// <summary>
	/// Neighbors of the last cell passed to jokercevresinibul, packed from index 1. Slots that are
	/// not used hold 0.
	/// </summary>
	int[]jokercevresi=new int[9];
	/// <summary>
	/// Neighbor cells that hold completed pieces, packed from index 1. Their count is in
	/// tamamlananciceksayisi.
	/// </summary>
	int[]jokercevresitamamlanancicek=new int[9];
	/// <summary>
	/// Number of non-zero entries in jokercevresi: 3 for a corner cell, 5 for an edge cell and 8
	/// for an inner cell.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// Main state of Update. It is public; nothing in this class sets it to 60, and no case leaves
	/// state 52, so reaching those depends on writes from outside the class.
	/// </summary>
	public int drm=0;
	bool hedefyeriaynimi=false;
	/// <summary>
	/// State of tamamlanancicekyerinegit, started at 1 by state 16.
	/// </summary>
	int drm1=0;
	/// <summary>
	/// State of the hedef2 marker animation. 0 means idle, and it is set to 1 when a completed
	/// piece claims a marker.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Moves left. ciceklerinilkhali sets it to 50.
	/// </summary>
	int hamlesayisi=0;
	/// <summary>
	/// True only while state 6 is waiting for input.
	/// </summary>
	public bool hamlezamani=false;
	/// <summary>
	/// Requested move direction, 1 to 4, written through this public field;
	/// hareketlicicekneredennereye turns it into a target cell and sets it back to 0.
	/// </summary>
	public int myonu=0;
	/// <summary>
	/// Name of the c object that was moved; hc1 is found by comparing cell objects' names with it.
	/// </summary>
	public string hareketlicicek;
	/// <summary>
	/// Material layout: 0 is the joker, 1 to 6 are base colors, 7 to 12 one merge, 13 to 18 two
	/// merges and 19 to 24 three merges. A merged piece uses code%10 plus 6, 12 or 18.
	/// </summary>
	Material[]mat=new Material[25];
	Material[]matbocek=new Material[6];
	int can;
	/// <summary>
	/// Scale currently animated for completed pieces.
	/// </summary>
	float buyukluk=0;
	/// <summary>
	/// Goal slot (code%10) of the piece that tamamlanancicekyerinegit is moving.
	/// </summary>
	int tckodu;
	/// <summary>
	/// A value of 2 enables the hedef2 marker checks; ciceklerinilkhali sets it to 1.
	/// </summary>
	int hangihedef=0;
	/// <summary>
	/// Counts moves in a row that removed no bocek. At 5 one bocek moves to a neighbor cell, and
	/// the count resets to 1.
	/// </summary>
	int bocekseviye=0;
	Material matx;
	int renksayisi=0;
	/// <summary>
	/// Source cell of the current move.
	/// </summary>
	int hc1=0;
	/// <summary>
	/// Target cell of the current move; 0 means the move would leave the board.
	/// </summary>
	int hc2=0;
	/// <summary>
	/// Start points for the hedef2 animation: each marker cell's position, moved 10 units toward
	/// the camera.
	/// </summary>
	Vector3[]gecicibaslangicnokta=new Vector3[10];
	/// <summary>
	/// Shared Lerp parameter. Each animation sets it to 0 before starting, and because Lerp clamps
	/// it, the check against the end point is sure to end the wait.
	/// </summary>
	float hiz=0;
	int[,]jokercevresi2=new int[9,9];
	/// <summary>
	/// Frame counter for waits in the main machine and in drmh2.
	/// </summary>
	int sayac=0;
	/// <summary>
	/// Frame counter for the waits inside the joker chain.
	/// </summary>
	int sayac1=0;
	/// <summary>
	/// Projectile pairs for drmbocek2, packed from index 1: a completed source cell in
	/// bocektopnereden and a bocek target cell in bocektopnereye, up to 16 pairs.
	/// </summary>
	int[]bocektopnereden=new int[17];
	int[]bocektopnereye=new int[17];
	/// <summary>
	/// Second neighbor buffer, so that bocek lookups do not overwrite jokercevresi while the joker
	/// steps still read it.
	/// </summary>
	int[]jokercevresi2a=new int[9];
	/// <summary>
	/// Set to true for each fresh board. The first out-of-moves window after that enables the
	/// extra-moves button, and then the flag is cleared.
	/// </summary>
	private bool reklam15saniye=false;
	public double fark;
	double fark1;
	/// <summary>
	/// Seconds per life, read from PlayerPrefs in state 201.
	/// </summary>
	int sure;
	/// <summary>
	/// Joker cell currently exploding in a chain.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true, completed pieces fly to the goal slots and are counted there. When false, they
	/// are only removed, and the drmh2 machine credits claimed markers.
	/// </summary>
	bool hedef1yerinegotur=true;
	/// <summary>
	/// Bocek count from the last check in state 400. It is used to see whether the last move
	/// removed any bocek.
	/// </summary>
	int boceksayisi=0;
	/// <summary>
	/// Source cell of the bocek that is moving.
	/// </summary>
	int bocekhucre1;
	int bocekhucre2;
	/// <summary>
	/// Reads camera waypoints, materials, goal slots and cell positions, then hides the cell
	/// objects and the HUD. Cell positions must be read before the objects are moved, because
	/// dizihucrenokta is the only record of the layout afterwards.
	/// </summary>
	void Awake()
	{
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
		dizicamera[1]=new Vector3(0.3f,-11,-10);
		dizicamera[2]=new Vector3(0.3f,15,-10);
		dizicamera[3]=new Vector3(0.3f,-5,-10);
		dizicamera[4]=new Vector3(0.3f,2.22f,-10);
		dizicamera[5]=new Vector3(0.3f,11.5f,-10);
		dizicamera[6]=new Vector3(0.3f,15,-10);
		// Keeps the camera away from the board until state 2 or state 3 moves it.
		GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);
		hamlezamani=false;
		renksayisi=3;
		hiz=0;
		sayac=0;
		drmh2=0;
		mat [0] = GameObject.Find ("mcjoker").gameObject.GetComponent<Renderer> ().material;
		mat [1] = GameObject.Find ("mc1").gameObject.GetComponent<Renderer> ().material;
		mat [2] = GameObject.Find ("mc5").gameObject.GetComponent<Renderer> ().material;
		mat [3] = GameObject.Find ("mc21").gameObject.GetComponent<Renderer> ().material;
		mat [4] = GameObject.Find ("mc9").gameObject.GetComponent<Renderer> ().material;
		mat [5] = GameObject.Find ("mc17").gameObject.GetComponent<Renderer> ().material;
		mat [6] = GameObject.Find ("mc13").gameObject.GetComponent<Renderer> ().material;
		
		mat [7] = GameObject.Find ("mc2").gameObject.GetComponent<Renderer> ().material;
		mat [8] = GameObject.Find ("mc6").gameObject.GetComponent<Renderer> ().material;
		mat [9] = GameObject.Find ("mc22").gameObject.GetComponent<Renderer> ().material;
		mat [10] = GameObject.Find ("mc10").gameObject.GetComponent<Renderer> ().material;
		mat [11] = GameObject.Find ("mc18").gameObject.GetComponent<Renderer> ().material;
		mat [12] = GameObject.Find ("mc14").gameObject.GetComponent<Renderer> ().material;
		
		mat [13] = GameObject.Find ("mc3").gameObject.GetComponent<Renderer> ().material;
		mat [14] = GameObject.Find ("mc7").gameObject.GetComponent<Renderer> ().material;
		mat [15] = GameObject.Find ("mc23").gameObject.GetComponent<Renderer> ().material;
		mat [16] = GameObject.Find ("mc11").gameObject.GetComponent<Renderer> ().material;
		mat [17] = GameObject.Find ("mc19").gameObject.GetComponent<Renderer> ().material;
		mat [18] = GameObject.Find ("mc15").gameObject.GetComponent<Renderer> ().material;
		mat [19] = GameObject.Find ("mc4").gameObject.GetComponent<Renderer> ().material;
		mat [20] = GameObject.Find ("mc8").gameObject.GetComponent<Renderer> ().material;
		mat [21] = GameObject.Find ("mc24").gameObject.GetComponent<Renderer> ().material;
		mat [22] = GameObject.Find ("mc12").gameObject.GetComponent<Renderer> ().material;
		mat [23] = GameObject.Find ("mc20").gameObject.GetComponent<Renderer> ().material;
		mat [24] = GameObject.Find ("mc16").gameObject.GetComponent<Renderer> ().material;
		tamamlananciceklerinyerleri();
		for(int i=1;i<=hs;i++)
		{
			// The position is read before the next line moves the object to (1000,1000,1000).
			dizihucrenokta[i]=GameObject.Find("c"+i.ToString()).transform.position;
			GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
		}
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled=false;
		
	}
	/// <summary>
	/// Reads the goal slot positions from the htc objects. It is called again in state 4 and after
	/// each section pan.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		dizitcy[2]=GameObject.Find("htc2").transform.position;
		dizitcy[3]=GameObject.Find("htc3").transform.position;
	}
	// Use this for initialization
	void Start () {
		// Start runs after every Awake, so mat already holds the materials taken from the mc
		// objects.
		Destroy(GameObject.Find("materyaller"));
	}
	/// <summary>
	/// Opening pan. ky 1 adds deltaTime/2 per frame, so the first slide takes about 2 seconds; ky 2
	/// waits 11 frames; ky 3 slides in about half a second and then drm++ moves state 3 to state 4.
	/// </summary>
	void kamerayihareketettir()
	{
		switch(ky)
		{
		case 1:
			hiz+=Time.deltaTime/2;
			GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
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
			GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [2], dizicamera [3], hiz);
			if(GameObject.Find("Main Camera").transform.position==dizicamera[3])
			{
				drm++;
			}
			break;
		}
	}
	// Update is called once per frame
	void Update () {
		switch(drm)
		{
		case 1:
			// A life is spent here and the board is reset. If no life is left, state 200 shows the
			// waiting screen instead.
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
			GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
			// Section 1 plays the camera pan. Any other section jumps straight to the play
			// position.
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
			// Clears the public state fields of the button components and of level15kodReklam
			// before play begins.
			GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level15kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			// State 5 opens input and state 6 waits until myonu becomes positive.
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
			// An hc2 of 0 means the move would leave the board, so no move is spent and input
			// opens again.
			hareketlicicekneredennereye();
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
			cicekparticlerenkbelirle(hc1);
			if(hc2>0)
			{
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0;
			drm=9;
			// Moves the target cell's object one unit away from the camera so the sliding piece
			// draws over it; state 10 undoes this.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
			break;
		case 9:
			cicegih1denh2hareketettir();
			break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
			// The bocek test comes first because a bocek cell has code 0, which the empty-cell
			// test below would otherwise accept.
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
			// hamleyikontrolet can run twice here. When the joker was the target, the first call
			// copies the mover's code into it, so the second call sees equal codes and still
			// returns 1.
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
			// Only a result in 31 to 49 counts as completed. For example, 21 merged with 21 gives
			// 31 and goes to the goal animation, while 11 with 11 gives 21 and ends the move.
			if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
			{
				drm=17;
				drm1=1;
			}
			else
			{
				drm=41;
			}
			break;
		case 17:
			// The marker check must come before drm1 state 1, because that state clears
			// hucrekod[hc2], which the check reads.
			if(hangihedef==2)
			{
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
			// tamamlanancicekyerinegit runs once per frame until its drm1 state 8 sets drm to 19.
			tamamlanancicekyerinegit ();
			break;
		case 19:
			// When hangihedef is 2, each section branch waits while a claimed marker animation is
			// running; otherwise it moves on in the same frame.
			switch(bolum)
			{
			case 0:
				if(hangihedef==2)
				{
					if(drmh2==0)
					{
						drm=24;
					}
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
					{
						drm=500;
					}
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
					{
						drm=502;
					}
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
					{
						drm=504;
					}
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
					{
						drm=506;
					}
				}
				else
				{
					drm=506;
				}
				break;
			}
			break;
		case 500:
			// Passing the section check raises bolum, which also changes the range of cells that
			// can receive new pieces.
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
			// On success, state 25 waits 90 frames before the end screen appears.
			if(hedeftamamlandimikontrolet()==true)
			{
				drm=25;
				sayac=0;
			}
			else
			{
				drm=41;
			}
			break;
		case 25:
			sayac++;
			if(sayac>90)
			{
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi();
			// drm 0 has no case, so the main machine stops here.
			drm=0;
			break;
		case 35:
			// Return path: the piece slides back to hc1, and state 37 reopens input without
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
		case 40:
			// Moving into an empty cell swaps codes and object numbers. The moved object now
			// belongs to hc2, and hc1 takes over the empty cell's object.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac=0;
			drm=41;
			break;
		case 41:
			// While bocek entries are on the board, state 400 decides whether one moves before a
			// new piece is added.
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
			// A move is spent here on every path that reaches state 42, including merges and joker
			// chains. The goal-complete path skips this state, and hedeftamamlandimikontrolet
			// spends the move instead.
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
			if(sayac>45)//hamlelerin sifirlanmasindan sonra oyunun ekranda durma suresi
			{
				hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		case 60:
			// Restores the camera saved by hamlesifirlandipenceresi and takes the new move count
			// from the artipuan field of the arti1hamle component.
			GameObject.Find("Main Camera").transform.position=kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200:
			// No life is left: the play UI is hidden and the countdown screen is shown.
			ilkAcilisCanSayisiSifir();
			drm++;
			break;
		case 201:
			GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
			GameObject.Find("script").GetComponent<level15kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm++;
			break;
		case 202:
			string dak="a";
			string san="b";
			// Converting Now to a string and back drops the part below one second. Both times
			// therefore parse to whole seconds, and fark1 becomes the whole number of seconds left
			// before the next life.
			fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=sure-fark1;
			if(fark1<0)
			{
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level15kodReklam>().reklam=0;
				drm=1;
			}
			else
			{
				// Builds an mm:ss text. For example, 125 seconds left gives dak "02" and san "05",
				// so "02:05", and 700 gives "11:40".
				if(fark1>=600)
				{
					dak=((fark1-fark1%60)/60).ToString();
				}
				else
				{
					if(fark1>=60)
					{
						dak="0"+((fark1-fark1%60)/60).ToString();
					}
					else
					{
						dak="00";
					}
				}
				if(fark1%60<10)
				{
					san="0"+(fark1%60).ToString();
				}
				else
				{
					san=(fark1%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dak+":"+san;
			}
			break;
		case 300://iki joker birlesince
			// Two jokers were merged: the chain queue is emptied, and the explosion around hc2
			// hides both pieces.
			for(int i=1;i<=15;i++)
			{
				jokercevjoker[i]=0;
			}
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1]=0;
			hucrekod[hc2]=0;
			hiz=0;
			sayac=0;
			drm=301;
			break;
		case 301:
			jokerincevresineefekgonder(hc2);
			break;
		case 302:
			// Each neighbor with a code from 1 to 49 gains 10. drmbocek1 then clears neighboring
			// bocek cells in parallel.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar==true)
			{
				drmbocek1=1;
			}
			drm=303;
			break;
		case 303:
			hiz=0;
			// The grow animation in state 305 starts from the rest scale.
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()==true)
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
				if(tamamlananciceklerhedef2icindemi()==true)
				{
					drmh2=1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		case 3040:
			if(bocekvar==true)
			{
				// Waits for drmbocek1 to finish before looking for projectile targets, so
				// drmbocek2 aims only at bocek cells that are still present.
				if(drmbocek1==0)
				{
					if(jokercevresindetamamlanancicekcevresindebocekvarmi())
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
			jokercevresindekicicekleriyerinegoturbuyut();
			// Growing from 1.6 at 11 per second passes 6 after about 0.4 seconds.
			if(buyukluk>6)
			{
				hiz=0;
				drm=306;
			}
			break;
		case 306:
			// Stays in this state until jokercevresindekicicekleriyerinegoturhareket moves drm on.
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
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0)
			{
				drm=308;
			}
			break;
		case 308:
			if(hedef1yerinegotur==true)
			{
				// Counts the completed neighbors into hedeftcs and clears their codes. The other
				// branch only clears the codes.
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
			sayac1++;
			if(sayac1>55)
			{
				efekleri1000gotur();
				drm=309;
			}
			break;
		case 309:
			// Waits here while a claimed marker animation is still running.
			if(drmh2==0)
			{
				drm=315;
			}
			break;
		case 315:
			// Both bocek machines must be idle before the chain looks for further jokers.
			if(drmbocek1==0 && drmbocek2==0)
			{
				// jokercevresindejokervarmi adds neighboring jokers to the queue; if there are
				// none, the turn goes on to state 19.
				if(jokercevresindejokervarmi()==true)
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
			// Clears the buffers of the previous explosion before the next queued joker explodes.
			tamamlananciceksayisi=0;
			hc1=0;
			hc2=0;
			for(int i=1;i<9;i++)
			{
				jokercevresitamamlanancicek[i]=0;
				jokercevresi[i]=0;
			}
			drm=321;
			break;
		case 321:
			// Takes the first queued joker. If slot 15 is reached with nothing found, the chain is
			// over, and the effects are cleared after 55 frames.
			for(int i=1;i<=15;i++)
			{
				if(jokercevjoker[i]>0)
				{
					jhucresi=jokercevjoker[i];
					jokercevjoker[i]=0;
					hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);
					hiz=0;
					drm=322;
					break;
				}
				else if(i==15)
				{
					sayac1=0;
					drm=3210;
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
			jokerincevresineefekgonder(jhucresi);
			break;
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar==true)
			{
				drmbocek1=1;
				// Unlike state 302, this path waits in state 3230 for drmbocek1 before it checks
				// for completed pieces.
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
			hiz=0;
			buyukluk=cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()==true)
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
					if(jokercevresindetamamlanancicekcevresindebocekvarmi())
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
			// Waits until the scale passes -2; each piece is hidden once its scale is 0 or less.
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
			// Waits until the marker animation and both bocek machines are idle before queuing
			// more jokers.
			if(drmh2==0 && drmbocek2==0 && drmbocek1==0)
			{
				drm=350;
			}
			break;
		case 350:
			// Queues every neighbor that still holds a joker, then removes duplicates so that a
			// joker next to two explosions explodes only once.
			for(int i=1;i<=jokerchs;i++)
			{
				if(hucrekod[jokercevresi[i]]==100)
				{
					for(int j=1;j<15;j++)
					{
						if(jokercevjoker[j]==0)
						{
							jokercevjoker[j]=jokercevresi[i];
							break;
						}
					}
				}
			}
			for(int i=1;i<15;i++)
			{
				for(int j=i+1;j<15;j++)
				{
					if(jokercevjoker[i]==jokercevjoker[j])
					{
						jokercevjoker[j]=0;
					}
				}
			}
			drm=320;
			break;
		case 400:
			// If the bocek count did not drop since the last check, this move removed none, and
			// bocekseviye rises. It starts at 1, so four such moves in a row bring it to 5 and
			// start a bocek move after a 12-frame pause.
			int gecici=boceksayisi;
			boceksayisi=0;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					boceksayisi++;
				}
			}
			if(gecici==boceksayisi)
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
			// Stays in state 402 each frame until a randomly chosen bocek finds a neighbor cell
			// without a bocek.
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		case 404:
			// Moves the eaten cell's object one unit toward the camera and starts its shrink from
			// the rest scale.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
			hiz=cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		case 406:
			// Hides the eaten piece, restores its scale, and moves the bocek object number to the
			// new cell.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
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
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
	// Runs every frame after the main state. It checks the current joker neighborhood for bocek
	// cells, shrinks them over about 0.67 seconds, hides them, then clears their flags and
	// recomputes bocekvar.
	switch(drmbocek1)
	{
		case 1:
			bool gecici=false;
			// The loop runs to slot 8 even for shorter neighborhoods; empty slots read index 0,
			// which never holds a bocek.
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					gecici=true;
				}
			}
			if(gecici==true)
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
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0)
			{
				drmbocek1=4;
			}
			break;
		case 4:
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
				}
			}
			drmbocek1=5;
			break;
		case 5:
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					hucrebocek[jokercevresi[i]]=0;
					hucrebocekisimleri[jokercevresi[i]]=0;
				}
			}
			bocekvar=false;
			for(int i=1;i<hs+1;i++)
			{
				if(hucrebocek[i]==1)
				{
					bocekvar=true;
				}
			}
			drmbocek1=0;
			break;
		}
		// Projectile objects bocektopgonder1 and up are matched, in order, to the non-empty pairs.
		// All of them share hizbocek2, so they land together, and the first one's arrival ends the
		// flight.
		switch(drmbocek2)
		{
		case 1:
			int sayi=0;
			for(int i=1;i<17;i++)
			{
				if(bocektopnereden[i]>0)
				{
					sayi++;
					GameObject.Find("bocektopgonder"+sayi.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+sayi.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2=0;
			drmbocek2++;
			break;
		case 2:
			sayi=0;
			hizbocek2+=Time.deltaTime;
			for(int i=1;i<17;i++)
			{
				if(bocektopnereden[i]>0)
				{
					sayi++;
					GameObject.Find("bocektopgonder"+sayi.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
				}
			}
			if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]])
			{
				drmbocek2++;
			}
			break;
		case 3:
			for(int i=1;i<17;i++)
			{
				GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek2=1;
			drmbocek2++;
			break;
		case 4:
			hizbocek2-=Time.deltaTime*1.5f;
			for(int i=1;i<17;i++)
			{
				if(bocektopnereye[i]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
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
				if(bocektopnereye[i]>0 && hucrebocekisimleri[bocektopnereye[i]]!=0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000,1000,1000);
					hucrebocek[bocektopnereye[i]]=0;
					hucrebocekisimleri[bocektopnereye[i]]=0;
				}
			}
			drmbocek2=6;
			break;
		case 6:
			bocekvar=false;
			for(int i=1;i<hs+1;i++)
			{
				if(hucrebocek[i]==1)
				{
					bocekvar=true;
				}
			}
			drmbocek2=0;
			break;
		}
		// For claimed markers (hedef2kontrol 2), this hides the piece and the marker base, grows
		// the marker to 5 and flies it to its goal slot while shrinking it. It then marks the
		// marker done and clears the effects after 55 frames.
		switch(drmh2)
		{
		case 1:
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
					GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0,0,10);
					GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
				}
			}
			h2buyukluk=1;
			h2hiz=0;
			drmh2=2;
			break;
		case 2:
			h2buyukluk+=Time.deltaTime*9;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5)
			{
				h2hiz=0;
				drmh2=3;
			}
			break;
		case 3:
			h2hiz+=Time.deltaTime*5;
			h2buyukluk-=Time.deltaTime*4;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find("hedef2cicek"+i.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					// All markers share h2hiz and arrive together, so the first arrival ends the
					// flight.
					if(GameObject.Find("hedef2cicek"+i.ToString()).transform.position==dizitcy[hedef2kontrol1[i]])
					{
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk-=Time.deltaTime*10;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0)
			{
				h2hiz=0;
				drmh2=5;
			}
			break;
		case 5:
			bool efek1=false;
			bool efek2=false;
			bool efek3=false;
			bool efek4=false;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					hedef2kontrol[i]=1;
					GameObject.Find("hedef2cicek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
					if(hedef1yerinegotur==false)
					{
						// Credited here only when pieces are not flown to the slots. Otherwise
						// drm1 state 6 or jokercevresindekitamamlanancicekleriyaz has already
						// counted them.
						hedeftcs[hedef2kontrol1[i]]++;
					}
					if(hedef2kontrol1[i]==1)
					{
						efek1=true;
					}
					if(hedef2kontrol1[i]==2)
					{
						efek2=true;
					}
					if(hedef2kontrol1[i]==3)
					{
						efek3=true;
					}
					if(hedef2kontrol1[i]==4)
					{
						efek4=true;
					}
				}
			}
			efekpuantablosunda(efek1,efek2,efek3,efek4);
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
	/// Recounts the bocek cells and writes the number to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi=0;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				boceksayisi++;
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
	}
	/// <summary>
	/// Pairs each completed piece around the joker with every bocek next to it, filling up to 16
	/// pairs, and returns a local flag; the field bocekvar is not changed here. jokercevresinibul1
	/// is used so that jokercevresi stays intact. For example, a completed piece on cell 7 with
	/// bocek entries on cells 2 and 8 gives the pairs (7,2) and (7,8).
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool bocekvar=false;
		int sayi=0;
		for(int i=1;i<17;i++)
		{
			bocektopnereden[i]=0;
			bocektopnereye[i]=0;
		}
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			for(int j=1;j<9;j++)
			{
				jokercevresi2a[j]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			for(int j=1;j<9;j++)
			{
				if(hucrebocek[jokercevresi2a[j]]==1)
				{
					sayi++;
					bocektopnereden[sayi]=jokercevresitamamlanancicek[i];
					bocektopnereye[sayi]=jokercevresi2a[j];
					bocekvar=true;
				}
			}
		}
		return bocekvar;
	}
	void bocekseviyeRengi()
	{
		for(int i=1;i<13;i++)
		{
		}
	}
	/// <summary>
	/// Shrinks the eaten cell's object at 5 per second from the rest scale that state 404 put in
	/// hiz, which takes about 0.32 seconds; then drm++ moves state 405 to 406.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz-=Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
		if(hiz<=0)
		{
			drm++;
		}
	}
	/// <summary>
	/// Chooses a bocek by its rank among bocek cells (Random.Range excludes its upper bound, so the
	/// rank is 1 to the count) and then a random neighbor. The move is committed only if that
	/// neighbor has no bocek: the neighbor's piece code is cleared and drm moves to 403. Otherwise
	/// state 402 tries again next frame.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int sayi=0;
		int secilen;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				sayi++;
			}
		}
		secilen=UnityEngine.Random.Range(1,sayi+1);
		sayi=0;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				sayi++;
				if(sayi==secilen)
				{
					bocekhucre1=i;
					break;
				}
			}
		}
		bocegincevresinibul(bocekhucre1);
		if(hucrebocek[bocekhucre2]==0)
		{
			hucrebocek[bocekhucre2]=1;
			hucrekod[bocekhucre2]=0;
			hucrebocek[bocekhucre1]=0;
			hiz=0;
			drm++;
		}
	}
	/// <summary>
	/// Slides the bocek object at 5 per second, which takes about 0.2 seconds. The object number
	/// stays under bocekhucre1 until state 406 moves it.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz+=Time.deltaTime*5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2])
		{
			drm++;
		}
	}
	/// <summary>
	/// Fills jokercevresi with the neighbors of s1 and picks one of them at random.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs=0;
		jokercevresinisifirla();	
		jokercevresinibul(s1);
		jokerchs=0;
		for(int i=1;i<9;i++)
		{
			if(jokercevresi[i]>0)
			{
				jokerchs++;
			}
		}
		bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];//nereye gidecegi seciliyor
	}
	/// <summary>
	/// Both section pans take about half a second, read the goal slots again, and return to the
	/// goal check in state 24.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	void kamerabolum2denbolum3ye()
	{
		hiz+=Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position==dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Returns true when hc2 is an open marker cell and the completed piece's color (code%10)
	/// matches the marker. The marker is then flagged 2 for the drmh2 machine.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool hedef2icindemi=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hc2==hedef2[i])
				{
					if(hedef2kontrol[i]==0)
					{
						if((hucrekod[hc2]%10)==hedef2kontrol1[i])
						{
							hedef2kontrol[i]=2;
							hedef2icindemi=true;
						}
					}
				}
			}
		}
		return hedef2icindemi;
	}
	void tamamlanancicekyerinibelirle()
	{
		if(bolum==1)
		{
			dizitcy[1]=new Vector3(-5.87f,-0.11f,-8);
			dizitcy[2]=new Vector3(-5.87f,-1.81f,-8);
			dizitcy[3]=new Vector3(-5.87f,-3.3f,-8);
		}
		else if(bolum==2)
		{
			dizitcy[1]=new Vector3(-5.87f,10.4f,-8);
			dizitcy[2]=new Vector3(-5.87f,8.74f,-8);
			dizitcy[3]=new Vector3(-5.87f,7.16f,-8);
		}
	}
	/// <summary>
	/// Hides the play UI and shows the waiting screen with the life counter.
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
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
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
	/// Reverses hamlesifirlandipenceresi: the HUD is shown again and the retry window and its
	/// buttons are hidden.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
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
	/// Saves the camera position for state 60, moves the camera to the window area, hides the HUD,
	/// and enables the retry button and the life count.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;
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
		string dil = PlayerPrefs.GetString ("dilsecimi");
		if (dil != null) {
			switch (dil) {
			case "ingilizce":{
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";
					break;
				}
			case "isponyalca":{
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";
					break;
				}
			case "almanca":{
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";
					break;
				}
			case "cince":{
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="重试";
					break;
				}
			case "rusca":{
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Повторить попытку";
					break;
				}
			}
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
		// The extra-moves button is offered only on the first out-of-moves window after a fresh
		// board.
		if(reklam15saniye==true)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm1=0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm1=1;
		}
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="";
		// Lives are refreshed before the stored count is read, so a life regained while playing
		// counts toward the choice below.
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm=1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm=50;
		}
	}
	/// <summary>
	/// Adds a life for each full period of sure seconds since canzaman, without going above
	/// maxcansayisi. For example, with sure 600 and 1450 seconds elapsed, fark1 is 250 and fark is
	/// 2, so two lives are added and canzaman is set back to 250 seconds ago.
	/// </summary>
	void cansayisinihesapla()
	{
		int sure;
		int cansayisidokuzu=PlayerPrefs.GetInt("maxcansayisi");
		sure=PlayerPrefs.GetInt("cansure");
		double fark;
		double fark1=0;
		if(PlayerPrefs.GetInt("cansayisi")<cansayisidokuzu)
		{
			fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=fark%(sure);
			fark-=fark1;
			fark/=sure;
			if(fark>=1)
			{
				// Backdating by the leftover seconds keeps the progress toward the next life.
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-((int)fark1)).ToString());
				fark+=PlayerPrefs.GetInt("cansayisi");
				if(fark>cansayisidokuzu)
				{
					fark=cansayisidokuzu;
				}
				PlayerPrefs.SetInt("cansayisi",(int)fark);
			}
		}
	}
	/// <summary>
	/// End screen: the camera moves, the board and HUD objects are destroyed, and the completion
	/// panel and its button are shown.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find("Main Camera").transform.position=new Vector3(-231,3.8f,-10f);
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
	bool bolum1kontrolet()
	{
		bool bolum1kontrolettamamlandimi=false;
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0)
		{
			bolum1kontrolettamamlandimi=true;
		}
		return bolum1kontrolettamamlandimi;
	}
	bool bolum2kontrolet()
	{
		bool bolum2kontrolettamamlandimi=false;
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0)
		{
			bolum2kontrolettamamlandimi=true;
		}
		return bolum2kontrolettamamlandimi;
	}
	/// <summary>
	/// True once slots 1 to 3 each reach their goal. On success it also spends a move and updates
	/// the move text.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool hedefiyitamamla=false;
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3])
		{
			hedefiyitamamla=true;
		}
		if(hedefiyitamamla)
		{
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		}
		return(hedefiyitamamla);
	}
	/// <summary>
	/// Animates one completed piece at hc2. The piece grows, flies to its goal slot while
	/// shrinking, is hidden, and is counted, and the effects are cleared after 55 frames. Alongside
	/// this, drmbocek removes bocek entries around hc2, and drm1 state 8 waits for drmbocek to
	/// reach 100 before handing back drm 19.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch(drm1)
		{
		case 1:
			// Example: code 32 gives tckodu 2, so the piece flies to slot 2.
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;
			buyukluk=cicekbuyuklugu;
			// Brings the piece 8 units toward the camera so it draws over the board while it
			// flies.
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
			if(hedefyeriaynimi==true)
			{
				tckodu=1;
			}
			drmbocek=1;
			drm1++;
			break;
		case 2:
			buyukluk+=Time.deltaTime*11;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			// Growing from 1.6 at 11 per second passes 4 after about 0.22 seconds.
			if(buyukluk>4)
			{
				drm1++;
				hiz=0;
			}
			break;
		case 3:
			drm1++;
			break;
		case 4:
			if(hedef1yerinegotur==true)
			{
				// hiz rises 5 per second, so the flight takes about 0.2 seconds while the scale
				// drops by about 0.8.
				hiz+=Time.deltaTime*5;
				buyukluk-=Time.deltaTime*4;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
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
			buyukluk-=Time.deltaTime*8;
			if(buyukluk<=0)
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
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
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		case 6:
			hedeftcs[tckodu]++;
			bool efek1=false;
			bool efek2=false;
			bool efek3=false;
			bool efek4=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
			// Raises the flag that plays the particle effect at the piece's goal slot.
			if(tckodu==1)
			{
				efek1=true;
			}
			else if(tckodu==2)
			{
				efek2=true;
			}
			if(tckodu==3)
			{
				efek3=true;
			}
			if(tckodu==4)
			{
				efek4=true;
			}
			efekpuantablosunda(efek1,efek2,efek3,efek4);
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
			if(drmbocek==100)//bu gayet etrafindaki cicekleri hareket ettirdikten sonra gerceklesir
			{
				drm=19;
				drm1++;
				drmbocek=0;
			}
			break;
		}
		// Runs together with drm1. It reads the neighbors of hc2, and if any bocek is adjacent, it
		// sends projectiles from hc2, shrinks and hides those bocek objects, clears their flags
		// and recomputes bocekvar; it finishes at 100.
		switch(drmbocek)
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

			// Counts the neighbors and, at the same time, checks whether any of them holds a
			// bocek.
			jokerchs=0;
			bool gecici=false;
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					gecici=true;
				}
				if(jokercevresi[i]>0)
				{
					jokerchs++;
				}
			}
			if(gecici==true)
			{
				drmbocek=4;
			}
			else
			{
				drmbocek=20;
			}
			break;
		case 4:
			int sayi=0;
			for(int i=1;i<=jokerchs;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					sayi++;
					GameObject.Find("bocektop"+sayi.ToString()).transform.position=dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;
		case 40:
			hizbocek+=Time.deltaTime;
			sayi=0;
			int cifti=0;
			int j=1;
			// All projectiles share hizbocek, so the first one's arrival (tracked through j and
			// cifti) ends the flight.
			for(int i=1;i<=jokerchs;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					sayi++;
					GameObject.Find("bocektop"+sayi.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
					if(cifti==0)
					{
						cifti=jokercevresi[i];
						j=sayi;
					}
				}
			}
			if(GameObject.Find("bocektop"+j).transform.position==dizihucrenokta[cifti])
			{
				drmbocek=41;
			}
			break;
		case 41:
			for(int i=1;i<=jokerchs;i++)
			{
				GameObject.Find("bocektop"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:
			// Shrinks from 1 at 1.5 per second, about 0.67 seconds.
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++)
			{
				if(hucrebocekisimleri[jokercevresi[i]]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek<=0)
			{
				drmbocek=6;
			}
			break;
		case 6:
			for(int i=1;i<9;i++)
			{
				if(hucrebocekisimleri[jokercevresi[i]]>0)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					hucrebocek[jokercevresi[i]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar=false;
			// This loop runs up to hs, so a bug on cell 25 is counted too when recomputing
			// bocekvar.
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					bocekvar=true;
				}
			}
			drmbocek=20;
			break;
		case 20:
			drmbocek=100;
			break;
		}
	}
	/// <summary>
	/// Clears slots 1 to 8. It must run before jokercevresinibul, which writes only the slots that
	/// a cell has.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int i=1;i<9;i++)
		{
			jokercevresi[i]=0;
		}
	}
	/// <summary>
	/// Neighbor table for the board: the cells beside n in its own row and n-4 to n-6 and n+4 to
	/// n+6 in the next rows, packed from slot 1. For example, cell 7 gives 1, 2, 3, 8, 13, 12, 11,
	/// 6. Any other value of s1 leaves the array unchanged.
	/// </summary>
	void jokercevresinibul(int s1)//jokerin cevresini bulur
	{
		switch(s1)
		{
		case 1:
			jokercevresi[1]=2;
			jokercevresi[2]=7;
			jokercevresi[3]=6;
			break;
		case 2:
			jokercevresi[1]=3;
			jokercevresi[2]=8;
			jokercevresi[3]=7;
			jokercevresi[4]=6;
			jokercevresi[5]=1;
			break;
		case 3:
			jokercevresi[1]=4;
			jokercevresi[2]=9;
			jokercevresi[3]=8;
			jokercevresi[4]=7;
			jokercevresi[5]=2;
			break;
		case 4:
			jokercevresi[1]=5;
			jokercevresi[2]=10;
			jokercevresi[3]=9;
			jokercevresi[4]=8;
			jokercevresi[5]=3;
			break;
		case 5:
			jokercevresi[1]=10;
			jokercevresi[2]=9;
			jokercevresi[3]=4;
			break;
		case 6:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=7;
			jokercevresi[4]=12;
			jokercevresi[5]=11;
			break;
		case 7:
			jokercevresi[1]=1;
			jokercevresi[2]=2;
			jokercevresi[3]=3;
			jokercevresi[4]=8;
			jokercevresi[5]=13;
			jokercevresi[6]=12;
			jokercevresi[7]=11;
			jokercevresi[8]=6;
			break;
		case 8:
			jokercevresi[1]=2;
			jokercevresi[2]=3;
			jokercevresi[3]=4;
			jokercevresi[4]=9;
			jokercevresi[5]=14;
			jokercevresi[6]=13;
			jokercevresi[7]=12;
			jokercevresi[8]=7;
			break;
		case 9:
			jokercevresi[1]=3;
			jokercevresi[2]=4;
			jokercevresi[3]=5;
			jokercevresi[4]=10;
			jokercevresi[5]=15;
			jokercevresi[6]=14;
			jokercevresi[7]=13;
			jokercevresi[8]=8;
			break;
		case 10:
			jokercevresi[1]=4;
			jokercevresi[2]=5;
			jokercevresi[3]=15;
			jokercevresi[4]=14;
			jokercevresi[5]=9;
			break;
		case 11:
			jokercevresi[1]=6;
			jokercevresi[2]=7;
			jokercevresi[3]=12;
			jokercevresi[4]=17;
			jokercevresi[5]=16;
			break;
		case 12:
			jokercevresi[1]=6;
			jokercevresi[2]=7;
			jokercevresi[3]=8;
			jokercevresi[4]=13;
			jokercevresi[5]=18;
			jokercevresi[6]=17;
			jokercevresi[7]=16;
			jokercevresi[8]=11;
			break;
		case 13:
			jokercevresi[1]=7;
			jokercevresi[2]=8;
			jokercevresi[3]=9;
			jokercevresi[4]=14;
			jokercevresi[5]=19;
			jokercevresi[6]=18;
			jokercevresi[7]=17;
			jokercevresi[8]=12;
			break;
		case 14:
			jokercevresi[1]=8;
			jokercevresi[2]=9;
			jokercevresi[3]=10;
			jokercevresi[4]=15;
			jokercevresi[5]=20;
			jokercevresi[6]=19;
			jokercevresi[7]=18;
			jokercevresi[8]=13;
			break;
		case 15:
			jokercevresi[1]=9;
			jokercevresi[2]=10;
			jokercevresi[3]=20;
			jokercevresi[4]=19;
			jokercevresi[5]=14;
			break;
		case 16:
			jokercevresi[1]=11;
			jokercevresi[2]=12;
			jokercevresi[3]=17;
			jokercevresi[4]=22;
			jokercevresi[5]=21;
			break;
		case 17:
			jokercevresi[1]=11;
			jokercevresi[2]=12;
			jokercevresi[3]=13;
			jokercevresi[4]=18;
			jokercevresi[5]=23;
			jokercevresi[6]=22;
			jokercevresi[7]=21;
			jokercevresi[8]=16;
			break;
		case 18:
			jokercevresi[1]=12;
			jokercevresi[2]=13;
			jokercevresi[3]=14;
			jokercevresi[4]=19;
			jokercevresi[5]=24;
			jokercevresi[6]=23;
			jokercevresi[7]=22;
			jokercevresi[8]=17;
			break;
		case 19:
			jokercevresi[1]=13;
			jokercevresi[2]=14;
			jokercevresi[3]=15;
			jokercevresi[4]=20;
			jokercevresi[5]=25;
			jokercevresi[6]=24;
			jokercevresi[7]=23;
			jokercevresi[8]=18;
			break;
		case 20:
			jokercevresi[1]=14;
			jokercevresi[2]=15;
			jokercevresi[3]=25;
			jokercevresi[4]=24;
			jokercevresi[5]=19;
			break;
		case 21:
			jokercevresi[1]=16;
			jokercevresi[2]=17;
			jokercevresi[3]=22;
			break;
		case 22:
			jokercevresi[1]=16;
			jokercevresi[2]=17;
			jokercevresi[3]=18;
			jokercevresi[4]=23;
			jokercevresi[5]=21;
			break;
		case 23:
			jokercevresi[1]=17;
			jokercevresi[2]=18;
			jokercevresi[3]=19;
			jokercevresi[4]=24;
			jokercevresi[5]=22;
			break;
		case 24:
			jokercevresi[1]=18;
			jokercevresi[2]=19;
			jokercevresi[3]=20;
			jokercevresi[4]=25;
			jokercevresi[5]=23;
			break;
		case 25:
			jokercevresi[1]=19;
			jokercevresi[2]=20;
			jokercevresi[3]=24;
			break;
		}
	}
	/// <summary>
	/// The same neighbor table, written into jokercevresi2a. The caller clears slots 1 to 8 first.
	/// </summary>
	void jokercevresinibul1(int s1)//jokerin cevresini bulur
	{
		switch(s1)
		{
		case 1:
			jokercevresi2a[1]=2;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=6;
			break;
		case 2:
			jokercevresi2a[1]=3;
			jokercevresi2a[2]=8;
			jokercevresi2a[3]=7;
			jokercevresi2a[4]=6;
			jokercevresi2a[5]=1;
			break;
		case 3:
			jokercevresi2a[1]=4;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=8;
			jokercevresi2a[4]=7;
			jokercevresi2a[5]=2;
			break;
		case 4:
			jokercevresi2a[1]=5;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=9;
			jokercevresi2a[4]=8;
			jokercevresi2a[5]=3;
			break;
		case 5:
			jokercevresi2a[1]=10;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=4;
			break;
		case 6:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=7;
			jokercevresi2a[4]=12;
			jokercevresi2a[5]=11;
			break;
		case 7:
			jokercevresi2a[1]=1;
			jokercevresi2a[2]=2;
			jokercevresi2a[3]=3;
			jokercevresi2a[4]=8;
			jokercevresi2a[5]=13;
			jokercevresi2a[6]=12;
			jokercevresi2a[7]=11;
			jokercevresi2a[8]=6;
			break;
		case 8:
			jokercevresi2a[1]=2;
			jokercevresi2a[2]=3;
			jokercevresi2a[3]=4;
			jokercevresi2a[4]=9;
			jokercevresi2a[5]=14;
			jokercevresi2a[6]=13;
			jokercevresi2a[7]=12;
			jokercevresi2a[8]=7;
			break;
		case 9:
			jokercevresi2a[1]=3;
			jokercevresi2a[2]=4;
			jokercevresi2a[3]=5;
			jokercevresi2a[4]=10;
			jokercevresi2a[5]=15;
			jokercevresi2a[6]=14;
			jokercevresi2a[7]=13;
			jokercevresi2a[8]=8;
			break;
		case 10:
			jokercevresi2a[1]=4;
			jokercevresi2a[2]=5;
			jokercevresi2a[3]=15;
			jokercevresi2a[4]=14;
			jokercevresi2a[5]=9;
			break;
		case 11:
			jokercevresi2a[1]=6;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=12;
			jokercevresi2a[4]=17;
			jokercevresi2a[5]=16;
			break;
		case 12:
			jokercevresi2a[1]=6;
			jokercevresi2a[2]=7;
			jokercevresi2a[3]=8;
			jokercevresi2a[4]=13;
			jokercevresi2a[5]=18;
			jokercevresi2a[6]=17;
			jokercevresi2a[7]=16;
			jokercevresi2a[8]=11;
			break;
		case 13:
			jokercevresi2a[1]=7;
			jokercevresi2a[2]=8;
			jokercevresi2a[3]=9;
			jokercevresi2a[4]=14;
			jokercevresi2a[5]=19;
			jokercevresi2a[6]=18;
			jokercevresi2a[7]=17;
			jokercevresi2a[8]=12;
			break;
		case 14:
			jokercevresi2a[1]=8;
			jokercevresi2a[2]=9;
			jokercevresi2a[3]=10;
			jokercevresi2a[4]=15;
			jokercevresi2a[5]=20;
			jokercevresi2a[6]=19;
			jokercevresi2a[7]=18;
			jokercevresi2a[8]=13;
			break;
		case 15:
			jokercevresi2a[1]=9;
			jokercevresi2a[2]=10;
			jokercevresi2a[3]=20;
			jokercevresi2a[4]=19;
			jokercevresi2a[5]=14;
			break;
		case 16:
			jokercevresi2a[1]=11;
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=17;
			jokercevresi2a[4]=22;
			jokercevresi2a[5]=21;
			break;
		case 17:
			jokercevresi2a[1]=11;
			jokercevresi2a[2]=12;
			jokercevresi2a[3]=13;
			jokercevresi2a[4]=18;
			jokercevresi2a[5]=23;
			jokercevresi2a[6]=22;
			jokercevresi2a[7]=21;
			jokercevresi2a[8]=16;
			break;
		case 18:
			jokercevresi2a[1]=12;
			jokercevresi2a[2]=13;
			jokercevresi2a[3]=14;
			jokercevresi2a[4]=19;
			jokercevresi2a[5]=24;
			jokercevresi2a[6]=23;
			jokercevresi2a[7]=22;
			jokercevresi2a[8]=17;
			break;
		case 19:
			jokercevresi2a[1]=13;
			jokercevresi2a[2]=14;
			jokercevresi2a[3]=15;
			jokercevresi2a[4]=20;
			jokercevresi2a[5]=25;
			jokercevresi2a[6]=24;
			jokercevresi2a[7]=23;
			jokercevresi2a[8]=18;
			break;
		case 20:
			jokercevresi2a[1]=14;
			jokercevresi2a[2]=15;
			jokercevresi2a[3]=25;
			jokercevresi2a[4]=24;
			jokercevresi2a[5]=19;
			break;
		case 21:
			jokercevresi2a[1]=16;
			jokercevresi2a[2]=17;
			jokercevresi2a[3]=22;
			break;
		case 22:
			jokercevresi2a[1]=16;
			jokercevresi2a[2]=17;
			jokercevresi2a[3]=18;
			jokercevresi2a[4]=23;
			jokercevresi2a[5]=21;
			break;
		case 23:
			jokercevresi2a[1]=17;
			jokercevresi2a[2]=18;
			jokercevresi2a[3]=19;
			jokercevresi2a[4]=24;
			jokercevresi2a[5]=22;
			break;
		case 24:
			jokercevresi2a[1]=18;
			jokercevresi2a[2]=19;
			jokercevresi2a[3]=20;
			jokercevresi2a[4]=25;
			jokercevresi2a[5]=23;
			break;
		case 25:
			jokercevresi2a[1]=19;
			jokercevresi2a[2]=20;
			jokercevresi2a[3]=24;
			break;
		}
	}
	/// <summary>
	/// True when hc2 holds a completed piece, a code from 31 to 49.
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool tamamlanancicekvarmi=false;
		if(hucrekod[hc2]>30 && hucrekod[hc2]<50)
		{
			tamamlanancicekvarmi=true;
		}
		return tamamlanancicekvarmi;
	}
	/// <summary>
	/// Hides the mover, empties hc1 and adds 10 to hc2, then gives the piece the material for its
	/// new level. For example, 12 becomes 22 and takes mat[14].
	/// </summary>
	void cicegibirlestir()
	{
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
		hucrekod[hc1]=0;
		hucrekod[hc2]+=10;
		if(hucrekod[hc2]<20)
		{
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=
				mat[hucrekod[hc2]%10+6];
		}
		else if(hucrekod[hc2]<30)
		{
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=
				mat[hucrekod[hc2]%10+12];
		}
		else if(hucrekod[hc2]<40)
		{
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=
				mat[hucrekod[hc2]%10+18];
		}
	}
	/// <summary>
	/// Returns 2 for two jokers, 1 for a joker with anything or two equal codes, and 0 otherwise.
	/// When only hc2 is a joker, it first copies hc1's code into hc2 and swaps the object numbers,
	/// so the merge keeps the moved piece's object at hc2.
	/// </summary>
	int hamleyikontrolet()
	{
		int dr=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100)
		{
			dr=2;
		}
		else if(hucrekod[hc1]==100 || hucrekod[hc2]==100)
		{
			if(hucrekod[hc2]==100)
			{
				hucrekod[hc2]=hucrekod[hc1];
				int gycn1=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=gycn1;
			}
			dr=1;
		}
		else if(hucrekod[hc1]==hucrekod[hc2])
		{
			dr=1;
		}
		return dr;
	}
	/// <summary>
	/// Claims each open marker whose cell is in jokercevresitamamlanancicek and whose color matches
	/// that cell's code%10, flagging it 2.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		bool hedef2icindemi=false;
		for(int i=1;i<9;i++)
		{
			for(int j=1;j<=hedef2sayi;j++)
			{
				if(jokercevresitamamlanancicek[i]==hedef2[j])
				{
					if((hucrekod[jokercevresitamamlanancicek[i]]%10)==hedef2kontrol1[j] && hedef2kontrol[j]==0)
					{
						hedef2kontrol[j]=2;
						hedef2icindemi=true;
					}
				}
			}
		}
		return hedef2icindemi;
	}
	/// <summary>
	/// Collects the neighbors whose codes are 31 to 49 and sets each one's goal slot from code%10.
	/// For example, code 32 flies to dizitcy[2]. It uses a local counter, so the field sayac is
	/// left alone.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool tamamlanancicekvar=false;
		int sayac=1;
		for(int i=1;i<9;i++)
		{
			jokercevresitamamlanancicek[i]=0;
		}
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
			{
				tamamlanancicekvar=true;
				jokercevresitamamlanancicek[sayac]=jokercevresi[i];
				tamamlananciceksayisi=sayac;
				sayac++;
			}
		}
		if(tamamlanancicekvar==true)
		{
			for(int i=1;i<=tamamlananciceksayisi;i++)
			{
				dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		return tamamlanancicekvar;
	}
	/// <summary>
	/// Clears the completed neighbors without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
			{
				hucrekod[jokercevresi[i]]=0;
			}
		}
	}
	/// <summary>
	/// Credits each completed neighbor to hedeftcs by its color, plays the matching slot effects
	/// and clears the code. When hedefyeriaynimi is set, every piece counts for slot 1.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool efek1=false;
		bool efek2=false;
		bool efek3=false;
		bool efek4=false;
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50)
			{
				if(hedefyeriaynimi==true)
				{
					efek1=true;
					hedeftcs[1]++;
				}
				else
				{
					hedeftcs[hucrekod[jokercevresi[i]]%10]++;
					if(hucrekod[jokercevresi[i]]%10==1)
					{
						efek1=true;
					}
					if(hucrekod[jokercevresi[i]]%10==2)
					{
						efek2=true;
					}
					if(hucrekod[jokercevresi[i]]%10==3)
					{
						efek3=true;
					}
					if(hucrekod[jokercevresi[i]]%10==4)
					{
						efek4=true;
					}
				}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda(efek1,efek2,efek3,efek4);
	}
	/// <summary>
	/// Places the three slot effects, plays the flagged ones, and rewrites the HUD as
	/// goal/progress. For example, "4/1" after one color-1 piece.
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
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
	}
	/// <summary>
	/// Moves the queued jokers to the front of jokercevjoker, counts them, and adds every neighbor
	/// that holds a joker after them. It returns true only when a neighbor joker was found.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool jokervar=false;
		int sayi=0;
		for(int i=1;i<=15;i++)
		{
			if(jokercevjoker[i]>0)
			{
				sayi++;
				jokercevjoker[sayi]=jokercevjoker[i];
			}
		}
		sayi=0;
		for(int i=1;i<15;i++)
		{
			if(jokercevjoker[i]>0)
			{
				sayi++;
			}
		}
		for(int i=1;i<9;i++)
		{
			if(hucrekod[jokercevresi[i]]==100)
			{
				sayi++;
				jokercevjoker[sayi]=jokercevresi[i];
				jokervar=true;
			}
		}
		return jokervar;
	}
	/// <summary>
	/// Because Lerp starts from the current position and t grows each frame, each frame closes a
	/// larger share of the remaining distance. Once hiz passes 1, after about 0.14 seconds at 7 per
	/// second, the pieces snap onto their slots and drm moves on.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz+=Time.deltaTime*7;
		buyukluk-=Time.deltaTime*7;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(hedefyeriaynimi==false)
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizijokertcy[i],hiz);
			}
			else
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizitcy[1],hiz);
			}
		}
		if(hedefyeriaynimi==false)
		{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1])
			{
				drm++;
			}
		}
		else
		{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1])
			{
				drm++;
			}
		}
	}
	/// <summary>
	/// Each completed piece moves toward the camera by its own index, so overlapping pieces keep a
	/// stable draw order.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk=cicekbuyuklugu;
		hiz=0;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0,0,-i);
		}
	}
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk+=Time.deltaTime*11;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk-=Time.deltaTime*9;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0)
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000,1000,1000);
			}
		}
	}
	/// <summary>
	/// Moves one effect from s1 to each neighbor over 1 second. Arrival of the first effect hides
	/// them all, and drm++ moves 301 to 302 or 322 to 323.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz+=Time.deltaTime;
		for(int i=1;i<=jokerchs;i++)
		{
			GameObject.Find("jokerefek"+i.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]])
		{
			for(int i=1;i<=jokerchs;i++)
			{
				GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
			drm++;
		}
	}
	/// <summary>
	/// Reads the neighbors of s1, places one effect per neighbor at s1 and hides the unused ones.
	/// s2 true hides both merged pieces, while a chained joker hides only its own piece; then the
	/// burst particle plays.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2)
	{
		jokerchs=0;
		jokercevresinisifirla();	
		jokercevresinibul(s1);
		jokerchs=0;
		for(int i=1;i<9;i++)
		{
			if(jokercevresi[i]>0)
			{
				jokerchs++;
			}
		}
		for(int i=1;i<=jokerchs;i++)
		{
			GameObject.Find("jokerefek"+i.ToString()).transform.position=dizihucrenokta[s1];
		}
		for(int i=jokerchs+1;i<=8;i++)
		{
			GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
		}
		if(s2)
		{
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
		}
		else
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new Vector3(1000,1000,1000);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Upgrades every neighbor with a code from 1 to 49; empty cells and jokers are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for(int i=1;i<=jokerchs;i++)
		{
			if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0)
			{
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}
	/// <summary>
	/// Adds 10 and updates the material. For example, 3 becomes 13 and takes mat[9]; codes of 40 or
	/// more get no new material.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod[s1]+=10;
		if(hucrekod[s1]<20)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=
				mat[hucrekod[s1]%10+6];
		}
		else if(hucrekod[s1]<30)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=
				mat[hucrekod[s1]%10+12];
		}
		else if(hucrekod[s1]<40)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=
				mat[hucrekod[s1]%10+18];
		}
	}
	/// <summary>
	/// Places one new piece in a random free cell of the current section's range. Cells with a
	/// bocek are excluded while bocekvar is set.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		int boscellerisayi;
		int hsec=5;
		boscellerisayi=0;
		int b1=0;
		int b2=0;
		if(bolum==0)
		{
			b1=1;
			b2=hs;
		}
		else if(bolum==1)
		{
			b1=23;
			b2=hs;
		}
		else if(bolum==2)
		{
			b1=17;
			b2=22;
		}
		else if(bolum==3)
		{
			b1=1;
			b2=16;
		}
		for(int i=0;i<=hs;i++)
		{
			boshucrelerisec[i]=0;
		}
		for(int i=b1;i<=b2;i++)
		{
			if(bocekvar==false)
			{
				if(hucrekod[i]==0)
				{
					boscellerisayi++;
					boshucrelerisec[boscellerisayi]=i;
				}
			}
			else
			{
				if(hucrekod[i]==0 && hucrebocek[i]==0)
				{
					boscellerisayi++;
					boshucrelerisec[boscellerisayi]=i;
				}
			}
		}
		// At least two candidates are needed, so with exactly one free cell no piece appears.
		if(boscellerisayi>1)
		{
			boscellerisayi=UnityEngine.Random.Range(1,boscellerisayi+1);
			boscellerisayi=boshucrelerisec[boscellerisayi];
			hucrekod[boscellerisayi]=UnityEngine.Random.Range(1,renksayisi+1);
			// Range(1,3) gives 1 or 2. On 2, jokersirasi rises, and every fifth rise, such as
			// going from 4 to 5, makes the piece a joker.
			int tttttt=UnityEngine.Random.Range(1,3);
			switch(tttttt)
			{
			case 1:
				break;
			case 2:
				jokersirasi++;
				if(jokersirasi%5==0)
				{
					hucrekod[boscellerisayi]=100;
				}
				break;
			}
			if(hucrekod[boscellerisayi]==100)
			{
				GameObject.Find("c"+hucrecicekisimleri[boscellerisayi]).GetComponent<Renderer>().material=
					mat[0];
			}
			else
			{
				GameObject.Find("c"+hucrecicekisimleri[boscellerisayi]).GetComponent<Renderer>().material=
					mat[hucrekod[boscellerisayi]];
			}
			GameObject.Find("c"+hucrecicekisimleri[boscellerisayi]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
			switch(hucrekod[boscellerisayi])
			{
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[boscellerisayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[boscellerisayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[boscellerisayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[boscellerisayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[boscellerisayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[boscellerisayi].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
				break;
			}
			GameObject.Find("c"+hucrecicekisimleri[boscellerisayi].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+hucrecicekisimleri[boscellerisayi].ToString()).transform.position=dizihucrenokta[boscellerisayi];
		}
	}
	/// <summary>
	/// Swaps the code and the object number between hc1 and hc2, then empties hc1.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int igueyerinicf=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		hucrecicekisimleri[hc1]=igueyerinicf;
	}
	/// <summary>
	/// At 11 per second the slide takes about 0.09 seconds; drm++ moves state 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2])
		{
			drm++;
		}
	}
	/// <summary>
	/// Same slide in reverse; drm++ moves state 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz+=Time.deltaTime*11;
		GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1])
		{
			drm++;
		}
	}
	/// <summary>
	/// Sets the particle color from code%10 and plays the particles only for codes below 20. A
	/// joker (100) matches no color and does not play.
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
		switch(hucrekod[s1]%10)
		{
		case 1:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 0, 0.6f);
			break;
		case 2:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 255, 0, 0.6f);
			break;
		case 3:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 0, 0.6f);
			break;
		case 4:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 255, 255, 0.6f);
			break;
		case 5:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0, 0, 255, 0.6f);
			break;
		case 6:
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255, 0, 255, 0.6f);
			break;
		}
		if(hucrekod[s1]<20)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds hc1 by object name and maps the direction to a target cell: 1 gives hc1-5, 2 gives
	/// hc1+5, 3 gives hc1+1 and 4 gives hc1-1, with 0 where the move leaves the board. For example,
	/// cell 5 with direction 3 gives 0, and cell 12 with direction 2 gives 17. If no cell's object
	/// matches the name, hc1 keeps its last value.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		for(int i=1;i<=hs;i++)
		{
			if(hareketlicicek=="c"+hucrecicekisimleri[i].ToString())
			{
				hc1=i;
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
				hc2=6;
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
				hc2=7;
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
				hc2=8;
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
				hc2=9;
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
				hc2=10;
				break;
			case 3:
				hc2=0;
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
				hc2=1;
				break;
			case 2:
				hc2=11;
				break;
			case 3:
				hc2=7;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 7:
			switch(myonu)
			{
			case 1:
				hc2=2;
				break;
			case 2:
				hc2=12;
				break;
			case 3:
				hc2=8;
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
				hc2=3;
				break;
			case 2:
				hc2=13;
				break;
			case 3:
				hc2=9;
				break;
			case 4:
				hc2=7;
				break;
			}
			break;
		case 9:
			switch(myonu)
			{
			case 1:
				hc2=4;
				break;
			case 2:
				hc2=14;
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
				hc2=5;
				break;
			case 2:
				hc2=15;
				break;
			case 3:
				hc2=0;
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
				hc2=6;
				break;
			case 2:
				hc2=16;
				break;
			case 3:
				hc2=12;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 12:
			switch(myonu)
			{
			case 1:
				hc2=7;
				break;
			case 2:
				hc2=17;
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
				hc2=8;
				break;
			case 2:
				hc2=18;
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
				hc2=9;
				break;
			case 2:
				hc2=19;
				break;
			case 3:
				hc2=15;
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
				hc2=10;
				break;
			case 2:
				hc2=20;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=14;
				break;
			}
			break;
		case 16:
			switch(myonu)
			{
			case 1:
				hc2=11;
				break;
			case 2:
				hc2=21;
				break;
			case 3:
				hc2=17;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 17:
			switch(myonu)
			{
			case 1:
				hc2=12;
				break;
			case 2:
				hc2=22;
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
				hc2=13;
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
				hc2=14;
				break;
			case 2:
				hc2=24;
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
				hc2=15;
				break;
			case 2:
				hc2=25;
				break;
			case 3:
				hc2=0;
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
				hc2=16;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=22;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 22:
			switch(myonu)
			{
			case 1:
				hc2=17;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=23;
				break;
			case 4:
				hc2=21;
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
				hc2=0;
				break;
			case 3:
				hc2=24;
				break;
			case 4:
				hc2=22;
				break;
			}
			break;
		case 24:
			switch(myonu)
			{
			case 1:
				hc2=19;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=25;
				break;
			case 4:
				hc2=23;
				break;
			}
			break;
		case 25:
			switch(myonu)
			{
			case 1:
				hc2=20;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=24;
				break;
			}
			break;
		}
		myonu=0;
	}

	/// <summary>
	/// Spends a stored life and, if the result is not negative, resets the board and the HUD. It
	/// returns false when no life was left.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool dr=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can-=1;
		if(can>=0)
		{
			PlayerPrefs.SetInt("cansayisi",can);
			// The refill timer starts only when this spend drops a full stock below the maximum;
			// if lives were already below the maximum, the running timer is kept.
			if(can==(PlayerPrefs.GetInt("maxcansayisi")-1))
			{
				PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}
		else
		{
			dr=false;
		}
		return dr;
	}
	/// <summary>
	/// Clears the public states of the other components and shows the HUD with the current move
	/// count and goals.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level15kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level15kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level15kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text=hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
	}

	/// <summary>
	/// Moves the three slot effects away and stops them, playing them once in between.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi1").transform.position=new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi2").transform.position=new Vector3(1000,1000,1000);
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
	/// Resets counters, goals and markers, fills every cell with a random base color, puts jokers
	/// on fixed cells, and shows the pieces and bocek objects at their positions.
	/// </summary>
	void ciceklerinilkhali()
	{	
		hamlesayisi=50;
		hedef1yerinegotur=true;
		hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;
		hangihedef=1;
		hedefcs[1]=4;
		hedefcs[2]=4;
		hedefcs[3]=4;
		hedefcs[4]=4;
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		reklam15saniye=true;
		hedef2[1]=1;
		hedef2[2]=8;
		hedef2[3]=11;
		hedef2[4]=14;
		hedef2[5]=27;
		hedef2[6]=30;
		hedef2[7]=33;
		hedef2[8]=40;
		hedef2kontrol[1]=0;
		hedef2kontrol[2]=0;
		hedef2kontrol[3]=0;
		hedef2kontrol[4]=0;
		hedef2kontrol[5]=0;
		hedef2kontrol[6]=0;
		hedef2kontrol[7]=0;
		hedef2kontrol[8]=0;
		hedef2kontrol1[1]=1;
		hedef2kontrol1[2]=2;
		hedef2kontrol1[3]=3;
		hedef2kontrol1[4]=3;
		hedef2kontrol1[5]=1;
		hedef2kontrol1[6]=1;
		hedef2kontrol1[7]=3;
		hedef2kontrol1[8]=2;
		if(hangihedef==2)
		{
			for(int i=1;i<=hedef2sayi;i++)
			{
				GameObject.Find ("hedef2cicek" + i.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
				GameObject.Find ("hedef2cicek" + i.ToString ()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find ("hedef2cicek" + i.ToString ()).transform.Translate (0, 0, -1);
				GameObject.Find ("hedef2zemincicek" + i.ToString ()).transform.Translate (0, 0, 0.5f);
				
			}
		}
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		for(int i=1;i<=hs;i++)
		{
			GameObject.Find("c"+i.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		for(int i=1;i<=hs;i++)
		{
			GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			hucrekod[i]=0;
			// Each cell starts with the object of its own number, the permutation that later swaps
			// keep.
			hucrecicekisimleri[i]=i;
			hucrebocek[i]=0;
		}
		hucrekod[0]=0;
		for(int i=1;i<=hs;i++)
		{
			hucrekod[i]=UnityEngine.Random.Range(1,renksayisi+1);
		}
		// These cells always start as jokers, whatever color they were given above.
		hucrekod[1]=100;
		hucrekod[7]=100;
		hucrekod[13]=100;
		hucrekod[19]=100;
		hucrekod[24]=100;
		if(bocekvar)
		{
			for(int i=1;i<=hs;i++)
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
			
			
			int bocekno=0;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					hucrekod[i]=0;
					bocekno++;
					hucrebocekisimleri[i]=bocekno;
				}
			}
		}
		// Picks the material from the code using the same layout as cicegibirlestir.
		for(int i=1;i<=hs;i++)
		{
			if(hucrekod[i]==100)
			{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[0];
			}
			else if(hucrekod[i]>20)
			{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+12];
			}
			else if(hucrekod[i]>10)
			{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]%10+6];
			}
			else
			{
				GameObject.Find("c"+i).GetComponent<Renderer>().material=mat[hucrekod[i]];
			}
			// Cells that pass this test are shown at their positions; the rest stay hidden from
			// the loop above.
			if(hucrekod[i]>0&&hucrekod[i]!=9)
			{
				GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("c"+i.ToString()).transform.position=dizihucrenokta[i];
			}
		}
		for(int i=1;i<=12;i++)
		{
		}
		// Bocek objects are numbered in cell order, the same order used when hucrebocekisimleri is
		// filled.
		int hc=1;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				GameObject.Find("bocek"+hc.ToString()).transform.position=dizihucrenokta[i];
				hc++;
			}
		}
		for(int i=1;i<=hedef2sayi;i++)
		{
			// Marker animations start 10 units toward the camera from the marker cell.
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z-=10;
		}
		efekleri1000gotur();
	}
}
