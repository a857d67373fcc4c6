/*
 * Runs one board level as a frame-driven state machine. Update advances drm through input, the
 * move tween, merge rules, scoring, refill and the end-of-hamle panel, and in the same frame it
 * steps the side machines drmbocek1, drmbocek2 and drmh2; tamamlanancicekyerinegit runs two more,
 * drm1 and drmbocek, that hand back through the value 100. The 40 cells live in parallel 1-based
 * arrays: hucrekod holds the code, hucrecicekisimleri says which c-object is drawn there, and
 * hucrebocek flags a bocek. The cansayisi count and its refill clock persist in PlayerPrefs.
 * Hidden objects are parked at (1000,1000,1000), and each tween ends when Vector3.Lerp, whose t is
 * clamped to 1, lands exactly on its end point.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class level56kodgame : MonoBehaviour
{
	/// <summary>
	/// True while at least one cell has its hucrebocek flag. It is recomputed by scanning cells
	/// 1..hs after any removal. It makes refill skip flagged cells and sends state 41 to 400.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Step counters of the side machines, each idle at 0. drmbocek runs inside
	/// tamamlanancicekyerinegit and reports 100 when done. drmbocek1 clears bocek around cells that
	/// went off with code 100. drmbocek2 sends markers from finished cells to flagged neighbours.
	/// </summary>
	int drmbocek,drmbocek1,drmbocek2;
	
	/// <summary>
	/// h2buyukluk and h2hiz scale and place hedef2cicek objects in the drmh2 machine, hizbocek
	/// scales bocek objects and bocektop markers, and hizbocek2 drives the bocektopgonder markers.
	/// </summary>
	float h2buyukluk,h2hiz,hizbocek,hizbocek2;
	/// <summary>
	/// Chooses the refill range in boshucreyeyenicicekata and the stage check in state 19.
	/// ciceklerinilkhali sets it to 0, and states 500 and 502 raise it to 2 and 3.
	/// </summary>
	int bolum;
	/// <summary>
	/// jokersirasi counts refill coin flips, and every 4th one gives code 100.
	/// tamamlananciceksayisi is how many entries of jokercevresitamamlanancicek are valid, and
	/// jokerchs is how many entries of jokercevresi are valid.
	/// </summary>
	int jokersirasi,tamamlananciceksayisi,jokerchs;
	/// <summary>
	/// Slots 1..4 hold where finished pieces fly to, indexed by colour (code % 10). They are read
	/// from htc1..htc4 and read again after each camera move.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops. 0 is the view state 2 jumps to, 1→2→3 is the opening pan, and 3→4 and 4→5 are
	/// the moves between bolum stages.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// hedefcs[i] is how many finished pieces of colour i are required, and hedeftcs[i] how many
	/// have been delivered. Index 0 is unused.
	/// </summary>
	int[] hedefcs = new int[5];
	int[] hedeftcs = new int[5];
	
	/// <summary>
	/// hedef2[k] is a cell number, and hedef2kontrol1[k] is the colour a finished piece on it must
	/// have; that value is also its dizitcy slot. hedef2kontrol[k] is the slot state: 0 open, 2
	/// matched and animating, 1 done.
	/// </summary>
	int[] hedef2 = new int[9];
	int[] hedef2kontrol = new int[9];
	int[] hedef2kontrol1 = new int[9];
	private Vector3[] hedef2cicekyerleri = new Vector3[9];
	/// <summary>
	/// Normal scale of a c-object. Grow and shrink animations start from it, and a parked object is
	/// reset to it for reuse.
	/// </summary>
	private float cicekbuyuklugu = 1.3f;
	/// <summary>
	/// Step of the opening camera pan run by kamerayihareketettir.
	/// </summary>
	int ky = 1;
	/// <summary>
	/// Number of cells. Every cell array has hs+1 entries, so cells are indexed 1..hs directly.
	/// </summary>
	int hs = 40;
	int hedef2sayi = 8;
	/// <summary>
	/// World position of each cell, taken from c1..c40 in Awake before those objects are parked.
	/// All board tweens start and end at these points.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[41];
	/// <summary>
	/// Number of the c-object drawn on each cell. It starts as the identity, and moves only swap
	/// entries, so it stays a permutation of 1..hs.
	/// </summary>
	private int[] hucrecicekisimleri = new int[41];
	/// <summary>
	/// Cell code: 0 empty, 1..renksayisi a colour, plus 10 for each merge (11..19, 21..29, 31..39),
	/// or 100. Codes above 30 and below 50 count as finished, and % 10 recovers the colour.
	/// </summary>
	private int[] hucrekod = new int[41];
	/// <summary>
	/// 1 when a bocek sits on the cell. hucrebocekisimleri gives the number of the bocek object
	/// drawn there, or 0.
	/// </summary>
	private int[] hucrebocek = new int[41];
	private int[] hucrebocekisimleri = new int[41];
	/// <summary>
	/// Scratch list of candidate cells for refill, packed from index 1 and rebuilt on every call.
	/// </summary>
	private int[] boshucrelerisec = new int[41];
	/// <summary>
	/// Queue of cells with code 100 waiting to go off in the chain of states 320..350. A 0 entry is
	/// a free slot.
	/// </summary>
	private int[] jokercevjoker = new int[41];
	/// <summary>
	/// Destination of each entry of jokercevresitamamlanancicek, copied from dizitcy by that
	/// piece's colour.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbours of the cell last passed to jokercevresinibul, packed from index 1. Unused slots
	/// are 0 because callers clear the array first.
	/// </summary>
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Cells among jokercevresi that hold a finished code, packed from index 1. The count is kept
	/// in tamamlananciceksayisi.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Index is colour + 6 × merge level: mat[0] for code 100, 1..6 for plain codes, 7..12 after
	/// one merge, 13..18 after two, 19..24 after three. Example: code 23 is colour 3 at level 2, so
	/// it uses mat[3 + 12] = mat[15].
	/// </summary>
	Material[] mat = new Material[25];
	/// <summary>
	/// Indexed by bocekseviye, which stays in 1..5. Slot 0 is never filled.
	/// </summary>
	Material[] matbocek = new Material[6];
	/// <summary>
	/// New codes are drawn from 1..renksayisi, so with 3 only colours 1..3 appear.
	/// </summary>
	private int renksayisi = 3;
	/// <summary>
	/// hc1 is the cell of the moved piece, and hc2 is the cell it moves toward, or 0 when there is
	/// none. Both stay set from state 7 until the next move is read.
	/// </summary>
	private int hc1,hc2;
	/// <summary>
	/// Shared tween parameter. Each animation zeroes it, then adds rate × deltaTime each frame
	/// until Lerp reaches its end. The bocek step at 404..405 uses it as a shrinking scale instead.
	/// </summary>
	private float hiz = 0f;
	/// <summary>
	/// Start points of the hedef2cicek flights: the hedef2 cells, each moved 10 units along -z.
	/// </summary>
	Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// Frame counter shared by the wait states 25, 51, 401, 407, drm1 step 7 and drmh2 step 6. Each
	/// resets it before counting.
	/// </summary>
	int sayac = 0;
	int[,] jokercevresi2 = new int[9,9];
	/// <summary>
	/// Pairs for drmbocek2: entry k sends a marker from finished cell bocektopnereden[k] to flagged
	/// neighbour bocektopnereye[k]. 0 marks an unused entry.
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];
	/// <summary>
	/// Scratch neighbour list written by jokercevresinibul1, so jokercevresi is left intact.
	/// </summary>
	int[] jokercevresi2a = new int[9];
	/// <summary>
	/// Set by ciceklerinilkhali and cleared by the first hamlesifirlandipenceresi, so the
	/// arti1hamle offer appears only the first time hamle runs out.
	/// </summary>
	bool reklam15saniye;
	/// <summary>
	/// Main state. No case handles 0, so the machine idles until drm is set from outside, as the
	/// field is public.
	/// </summary>
	public int drm = 0;
	/// <summary>
	/// When true, every finished piece counts for slot 1 and flies there, whatever its colour.
	/// </summary>
	private bool hedefyeriaynimi = false;
	/// <summary>
	/// Step of tamamlanancicekyerinegit. State 16 sets it to 1 before state 18 starts calling that
	/// method.
	/// </summary>
	int drm1 = 0;
	public int drmh2 = 0;
	/// <summary>
	/// Camera position saved when the hamle panel opens. State 60 puts it back.
	/// </summary>
	private Vector3 kameranokta;

	/// <summary>
	/// Remaining hamle, shown in hamletext. State 43 lowers it, and so does a successful
	/// hedeftamamlandimikontrolet.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// Raised in state 5 and lowered in state 6 once myonu arrives. Outside code reads it.
	/// </summary>
	public bool hamlezamani = false;
	/// <summary>
	/// Direction 1..4, set from outside. 1 and 2 lead to a cell in another row, and 3 and 4 lead to
	/// the next or previous index in the same row. hareketlicicekneredennereye clears it.
	/// </summary>
	public int myonu = 0;
	/// <summary>
	/// Name of the c-object being moved. It is matched against "c" + hucrecicekisimleri[k] to find
	/// hc1.
	/// </summary>
	public string hareketlicicek;
	int can = 0;
	/// <summary>
	/// Scale of finished pieces while they grow, fly and shrink.
	/// </summary>
	private float buyukluk;
	/// <summary>
	/// Colour slot the single finished piece flies to: the colour, or 1 when hedefyeriaynimi is
	/// set.
	/// </summary>
	int tckodu;
	/// <summary>
	/// When 2, finished pieces landing on hedef2 cells also start the drmh2 animation.
	/// ciceklerinilkhali sets it to 1.
	/// </summary>
	int hangihedef = 0;
	/// <summary>
	/// Rises by one each time state 400 finds the bocek count unchanged. At 5 a bocek moves and the
	/// level drops back to 1.
	/// </summary>
	int bocekseviye;
	private Material matx;
	int sayac1=0;
	double fark,fark1;
	int sure;
	int jhucresi;
	/// <summary>
	/// When true, finished pieces fly to their dizitcy slot and add to hedeftcs. When false they
	/// shrink where they are and their codes are cleared.
	/// </summary>
	bool hedef1yerinegotur=false;
	/// <summary>
	/// Bocek count from the last recount. State 400 compares a fresh count against it.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Source and destination cells of a bocek move.
	/// </summary>
	int bocekhucre1,bocekhucre2;
	void Awake()
	{
		// All three side machines start idle. ciceklerinilkhali resets them again at each game
		// start.
		drmbocek=0;drmbocek1=0;drmbocek2=0;
	

		hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5] = GameObject.Find("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6] = GameObject.Find("hedef2cicek6").transform.position;
		
		// dizicamera[0] is not part of any pan. State 2 jumps to it when no pan is played.
		dizicamera[0] = new Vector3(.33f,-5.1f,-10);
		dizicamera[1] = new Vector3(.3f,-11f,-10f);
		dizicamera[2] = new Vector3(.3f,15f,-10f);
		
		dizicamera[3] = new Vector3(.3f,-5f,-10);
		dizicamera[4] = new Vector3(.3f,2.22f,-10f);
		dizicamera[5] = new Vector3(.3f,11.5f,-10f);
		dizicamera[6] = new Vector3(.3f,15f,-10f);
		
		
		// The camera starts away from the board. State 2, or the pan it starts, brings it into
		// view.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f,200.5f,-10);
		
		hamlezamani = false;
		
		 hiz = 0f;
		 this.sayac= 0;
		renksayisi = 3;
		 drmh2 = 0;
		
		// Materials are collected here, before Start destroys the materyaller holder. Their Find
		// names follow the mat index layout, not the object numbers.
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
		matbocek[2] = GameObject.Find("mbocek2").GetComponent<Renderer>().material;;
		matbocek[3] = GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4] = GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5] = GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		
		
		
		// Reads the htc positions now; those objects are hidden further down.
		tamamlananciceklerinyerleri();
		// Each cell position is taken from its c-object before the object is parked.
		// dizihucrenokta keeps the layout, and the c-objects become a pool placed by code.
		for(int k =1;k <=hs;k++)
		{
			dizihucrenokta[k] = GameObject.Find("c"+k).transform.position;
			GameObject.Find("c"+k).transform.position = new Vector3(1000,1000,1000);
		}
		
		// The HUD stays hidden until state 2 or oyununoynanmasiniayarla turns it on.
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
	/// Reads target slots 1..4 from htc1..htc4 each time it is called, so after a camera move they
	/// match where those objects now are.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
		dizitcy[3] = GameObject.Find("htc3").transform.position;
		dizitcy[4] = GameObject.Find("htc4").transform.position;
	}
	
	/// <summary>
	/// Start runs after every Awake, so the material references taken there are already held when
	/// materyaller is destroyed.
	/// </summary>
	void Start () 
	{
		Destroy(GameObject.Find("materyaller"));
	}
	
	/// <summary>
	/// Three-step pan. Step 1 lerps from dizicamera[1] to [2] at 0.5 of t per second, taking 2 s.
	/// Step 2 waits 10 frames. Step 3 lerps to [3] at 2 per second, taking 0.5 s, then moves drm
	/// from 3 to 4.
	/// </summary>
	void kamerayihareketettir()
	{
		switch(ky)
		{
			case 1:
				hiz+=Time.deltaTime/2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
				// Lerp clamps t at 1, so once hiz reaches 1 the camera sits exactly on
				// dizicamera[2] and this test passes.
				if(GameObject.Find("Main Camera").transform.position == dizicamera[2])
				{
					sayac = 0;
					ky=2;
					hiz = 0;
				}
			break;
			case 2:
				sayac++;
				if(sayac>10)
				{
					ky=3;
					hiz = 0f;
				}
			break;
			
			case 3:
				hiz+=Time.deltaTime*2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
				if(GameObject.Find("Main Camera").transform.position == dizicamera[3])
				{
					drm++;
				}
			break;
		}
	}
	void Update () 
	{
		// One step of the main machine per frame: a case either moves on at once or waits. The
		// three switches below then step their side machines in the same frame.
		switch(drm)
		{
			case 1:
				// On success cansayisinibirAzalt has also reset the board. Failure means no
				// cansayisi was left, so the countdown panel (200) is shown instead.
				if(cansayisinibirAzalt())
				{
					drm=2;
				}
				else
				{
					
					drm=200;
				}
			break;
			
			case 2:
				GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
				
				GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
				// Only bolum 1 plays the opening pan. Any other value jumps the camera straight to
				// the play view.
				if(bolum == 1)
				{
					
					hiz = 0f;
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
				// Resets the state of the button and ad components before play starts.
				GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().drm = 0;
				GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().drm1 = 0;
				GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm = 0;
				GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm1 = 0;
				GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 0;
				tamamlananciceklerinyerleri();
				drm = 5;
			break;
			
			case 5://oyun
				// Opens the input window; state 6 then waits for myonu to be set.
				hamlezamani = true;
				drm = 6;
				
			
			break;
			
			case 6:
				if(myonu > 0)
				{
					hamlezamani = false;
					drm = 7;
				}
				
			break;
			
			case 7:
				// hc2 of 0 means the direction leads off the board. The move is dropped and input
				// reopens without spending a hamle.
				hareketlicicekneredennereye();
				if(hc2==0)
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
				// Sets particle colours for both cells. The destination's object is pushed 1 unit
				// back along z so the moving piece draws over it; state 10 undoes this.
				cicekparticlerenkbelirle(hc1);
				if(hc2 > 0)
				{
					cicekparticlerenkbelirle(hc2);
				}
				hiz = 0f;
				drm = 9;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
				
			break;
			
			case 9:
				cicegih1denh2hareketettir();
			break;
			
			case 10:
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
				// The order of tests matters. A bocek on the destination sends the piece back
				// (35), an empty destination takes it (40), and otherwise the merge rules decide
				// (15).
				if(hucrebocek[hc2]==1)
				{
					drm=35;
				}
				else if (hucrekod[hc2]==0)
				{
					drm=40;
				}
				else
				{
					
					drm=15;
				}
			break;
			
			case 15:
				// If hc2 held 100, hamleyikontrolet has already copied hc1's code into it. The
				// second call sees two equal codes and still returns 1, so the first call's side
				// effect is not repeated.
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
				// The merge adds 10 to hc2. A result in 31..49 is finished and goes to 17/18 with
				// drm1 at step 1; anything else goes on to refill through 41.
				cicegibirlestir();
				if(hucrekod[hc2]>30&&hucrekod[hc2]<50)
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
				if(hangihedef==2)
				{
					// Marks any hedef2 slot on hc2 whose colour matches, which starts the drmh2
					// animation.
					if(tamamlanancicekhedef2icindemi())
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
				// Called every frame until its drm1 step 8 sets drm to 19.
				tamamlanancicekyerinegit();
			break;
			
			case 19:
				// After a finished piece, bolum decides which stage check runs. On a hedef2 level
				// the state waits here while drmh2 is still running.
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
				
				// Once the fixed cells are free of bocek, bolum becomes 2 and the camera moves to
				// the next stage.
				if(bolum1kontrolet())
				{
					bolum=2;
					hiz = 0f;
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
				if(bolum2kontrolet())
				{
					bolum=3;
					hiz = 0f;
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
			
			case 504://bolum 4 n kontrolu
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
				// A win waits 90 frames (25) before the end screen (26). Otherwise play goes on
				// with refill.
				if(hedeftamamlandimikontrolet())
				{
					drm=25;
					sayac = 0;
				}
				else
				{
					drm = 41;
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
				drm = 0;
				
			break;
			
			case 35://hamle yapılamadı cicegi geri goturecek
				// Nothing is spent on a failed move. The piece tweens back and input reopens via
				// 37.
				hiz = 0f;
				drm = 36;
				
			break;
			
			case 36:
				cicegih2denh1hareketettir();
			break;
			
			
			case 37:
				drm = 5;
			break;
			
			case 40://boş hucreye cicegi hareket ettirir
				
				// The piece already stands on hc2 after the tween, so only the data is swapped
				// here.
				haraketlicicekbilgileriniboshucreyetasi();
				this.sayac = 0;
				drm=41;
			break;
			
			
			case 41://bocegi ver
				
				// With bocek on the board, state 400 may raise bocekseviye or move a bocek before
				// refill.
				if(bocekvar)
				{
					drm=400;
				}
				else
				{
					drm=42;
				}
				
			break;
			
		
		case 42:
			// Refill runs after every completed move, whether it was a slide, a merge or a blast.
			boshucreyeyenicicekata();
			
			drm = 43;
		
			break;
		
		case 43://hamlesayisi azaltılır
			// Each completed move costs one hamle. At 0 or below, the panel opens after 45 frames.
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text   = hamlesayisi.ToString();
			if(hamlesayisi <= 0)
			{
				this.sayac = 0;
				drm = 50;
			}
			else
			{
				drm = 5;
			}
		
		break;
		
		case 50:
			this.sayac = 0;
			drm = 51;
		
		break;
		
		case 51:
			this.sayac++;
			if(this.sayac > 45)
			{
				hamlesifirlandipenceresi();
				drm=52;
			}
		break;
		
		case 60:
			GameObject.Find("Main Camera").transform.position = kameranokta;
			// State 60 is entered from outside after extra hamle are granted. The new count is
			// read from that component's artipuan.
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
		break;
		
		case 200:
			// Reached when no cansayisi was left at state 1.
			ilkAcilisCanSayisiSifir();
			drm=201;
		break;
		
	
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);
			GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 1;
			// sure is the refill period in seconds, stored under cansure.
			sure = PlayerPrefs.GetInt("cansure");
			drm=202;
		break;
		
			case 202:
			
			string dk = "a", sn = "b";
			// Passing DateTime.Now through ToString and Parse drops fractional seconds. fark1
			// therefore ends up as a whole number of seconds left in the current refill period.
			fark1 = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = sure-fark1;
			
			// Period over: credit the earned cansayisi and try state 1 again.
			if(fark1<0)
			{
				
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 0;
				
				drm=1;
			}
			else
			{
								
				
				// Formats fark1 as mm:ss. Example: 125 s left gives 125 % 60 = 5 and (125 − 5) /
				// 60 = 2, shown as "02:05". At 600 s or more the minutes get no leading zero.
				if(fark1 >= 600)
				{
					dk = ((fark1-fark1%60)/60).ToString();
				}
				else if(fark1 >= 60)
				{
					dk = "0"+((fark1-fark1%60)/60).ToString();
				}
				else
				{
					dk = "00";
				}

				if(fark1%60 < 10)
				{
					sn = "0"+(fark1%60).ToString();
				}
				else
				{
					sn = (fark1%60).ToString();
				}
			
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text   = dk+":"+sn;// kalan oyun zamanı
			
			}
		
			break;

			
			case 300:
				// Clears queue slots 1..15 before the two cells with code 100 go off around hc2.
				for(int k = 1;k <= 15;k++)
				{
					jokercevjoker[k] = 0;
				}
				// ikijokerbirlesti fills jokercevresi with hc2's neighbours and jokerchs with
				// their count. States 301..315 depend on both.
				ikijokerbirlesti(hc2,true);
				
				// Both codes are cleared only after ikijokerbirlesti has parked the two objects.
				hucrekod[hc1]=0;
				hucrekod[hc2]=0;
				hiz = 0;
				this.sayac = 0;
				drm=301;
			break;
			
			
			
			case 301:
				// Moves drm to 302 once the first effect reaches its neighbour.
				jokerincevresineefekgonder(hc2);
			break;
			
			
			case 302:
				// Each neighbour with a code in 1..49 gains one merge level. Empty cells and cells
				// with 100 are left as they are.
				ikijokerbirlesticevredekiyapraksayisiniartir();
			 
				// drmbocek1 then clears bocek on the same neighbours, running alongside the states
				// below.
				if(bocekvar)
				{
					drmbocek1 = 1;
				}
				drm=303;
			break;
			
			case 303:
				hiz=0;
				// Finished pieces grow from the normal scale.
				buyukluk = cicekbuyuklugu;
				// Collects the neighbours that now hold a finished code and their destination
				// slots.
				if(jokerincevresindetamamlanancicekvarmi())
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
				if(tamamlananciceklerhedef2icindemi())
				{
					drmh2=1;
				}
				}
				// Raises the collected pieces toward the camera and resets buyukluk and hiz.
				jokercevresindekicicekleriyerinegoturayar();
				drm=3040;
			break;
			case 3040:
			// Waits for drmbocek1 to finish before scanning finished cells for flagged neighbours,
			// so cells it is clearing are not sent markers too.
			if(bocekvar)
			{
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
				// Grows at 11 per second until the scale passes 6, about 0.43 s starting from 1.3.
				jokercevresindekicicekleriyerinegoturbuyut();
				if(buyukluk>6f)
				{
					hiz = 0f;
					drm=306;
				}
			break;
			
			case 306:
				
				if(hedef1yerinegotur)
				{
					// jokercevresindekicicekleriyerinegoturhareket moves drm to 307 when the
					// pieces land.
					jokercevresindekicicekleriyerinegoturhareket();
				}
				else
				{
					drm=307;
				}
				
				
			break;
			
			case 307:
				jokercevresindekicicekleriyerinegoturkucut();
				// Shrinks at 9 per second. jokercevresindekicicekleriyerinegoturkucut parks each
				// piece once the scale reaches 0.
				if(buyukluk<0)
				{
					
					drm=308;
				}
			break;
			
			case 308:
			if(hedef1yerinegotur)
			{
				// Either counts the finished pieces into hedeftcs or just clears their codes,
				// depending on hedef1yerinegotur.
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
				// Lets the score effects play for 55 frames before they are parked.
				if(sayac1>55)
				{
					efekleri1000gotur();
					drm=309;
				}
			break;
			
			case 309:
				
				// Waits for any drmh2 animation to end.
				if(drmh2==0)
				{
					drm=315;
				}
				
			break;
			
			case 315:
			// Waits until both bocek side machines are idle, then checks the neighbours for cells
			// with code 100. Those continue the chain at 320.
			if(drmbocek1==0 && drmbocek2 == 0)
			{
				if(jokercevresindejokervarmi())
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
				// Start of one chain round: forget the previous round's finished cells and
				// neighbours.
				tamamlananciceksayisi = 0;
				
				hc1 = 0;
				hc2 = 0;
				for(int k = 1;k < 9;k++)
				{
					jokercevresitamamlanancicek[k] = 0;
					jokercevresi[k] = 0;
				}
				drm=321;
			break;
			
			case 321:
				// Takes the first queued cell, removes it from the queue, clears its code and sets
				// it off like state 300, but hides only its own object. With an empty queue the
				// chain ends through 3210 and 19.
				for(int k = 1;k <= 15;k++)
				{
					if(jokercevjoker[k] > 0)
					{
						jhucresi = jokercevjoker[k];
						jokercevjoker[k] = 0;
						hucrekod[jhucresi] = 0;
						ikijokerbirlesti(jhucresi,false);
						hiz = 0;
						drm=322;
						break;
					}
					else
					{
						if(k == 15)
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
				jokerincevresineefekgonder(jhucresi);
			break;
			
			case 323:
				// Same neighbour level-up as state 302, for this round's cell.
				ikijokerbirlesticevredekiyapraksayisiniartir();
				if(bocekvar)
				{
					drmbocek1 = 1;
					drm=3230;
				}
				else
				{
					drm=324;
				}
			break;
			case 3230:
			
				// Waits for drmbocek1 to clear the bocek around this cell.
				if(drmbocek1==0)
				{
					drm=324;
				}
				
			break;
			
			case 324:
				hiz=0;
				buyukluk = cicekbuyuklugu;
				// Same collection of finished neighbours as state 303.
				if(jokerincevresindetamamlanancicekvarmi())
				{
					
					drm=3250;
				}
				else
				{
					drm=350;
				}
			break;
			
			case 3250:
			// Same bocek scan as state 3040, after drmbocek1 has finished.
			if(bocekvar)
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
				// Marks hedef2 matches and readies the pieces, as in state 304.
				if(hangihedef==2)
				{
					if(tamamlananciceklerhedef2icindemi())
					{
						drmh2=1;
					}
				}
				jokercevresindekicicekleriyerinegoturayar();
				drm=326;
			break;
			
			case 326:
				jokercevresindekicicekleriyerinegoturbuyut();
				// Same 11-per-second growth as state 305.
				if(buyukluk>6f)
				{
					hiz = 0f;
					drm=327;
				}
			break;
			
			case 327:
				// Same flight as state 306. drm moves on to 328 when the pieces land.
				if(hedef1yerinegotur)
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
				// The threshold here is −2, below state 307's 0, so this shrink runs 2/9 s longer.
				if(buyukluk<-2f)
				{
					
					drm=329;
				}
			break;
			
			case 329:
			// Same tally-or-clear choice as state 308.
			if(hedef1yerinegotur)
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
				
				// Waits until the hedef2 and both bocek animations are idle before looking for
				// more cells with code 100.
				if(drmh2==0 && drmbocek2 == 0 && drmbocek1 == 0)
				{
					drm=350;
				}
			break;
			
			case 350:
				// Queues each neighbour of this round's cell that still holds 100 into the first
				// free slot of 1..14. Repeated cells are then zeroed so each goes off once, and
				// state 320 starts the next round.
				for(int k = 1; k <= jokerchs; k++)
				{
					if(hucrekod[jokercevresi[k]] == 100)
					{
						for(int p = 1;p < 15;p++)
						{
							if(jokercevjoker[p] == 0)
							{
								jokercevjoker[p] = jokercevresi[k];
								break;
							}
						}
					}
				}
				
				for(int p = 1;p < 15;p++)
				{
					for(int s = p+1;s < 15;s++)
					{
						if(jokercevjoker[p] == jokercevjoker[s])
						{
							jokercevjoker[s] = 0;
						}
					}
				}
				drm = 320;
				
			break;
			
			case 400:
				// oc keeps the previous count. If no bocek was removed since then, bocekseviye
				// rises and recolours every bocek object. Example: 3 before and 3 now gives level
				// 2; at level 5 a bocek moves (401) instead of plain refill.
				int oc = boceksayisi;
				
				boceksayisi = 0;
				for(int k = 1 ;k <=hs;k++)
				{
					if(hucrebocek[k] == 1)
					{
						boceksayisi++;
						
					}
				}
				if(oc == boceksayisi)
				{
					bocekseviye ++;
					bocekseviyeRengi();
				}
				if(bocekseviye==5)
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
				
				this.sayac++;
				// Pauses 12 frames before the move.
				if(this.sayac>12)
				{
					drm=402;
				}
				
			break;
			
			case 402:
					// Repeats every frame until a free neighbour is drawn, then drm goes to 403.
					bocekbaskabirhucreyegitayar();
			break;
			case 403:
				bocekbaskabirhucreyegit();
				
			break;
			case 404:
				// Brings the destination's piece 1 unit toward the camera and starts hiz at the
				// normal scale for the shrink in 405.
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
				hiz=cicekbuyuklugu;
				drm++;
			break;
			case 405:
				bocekcicegiyesin();
			break;
			case 406:
				// The piece is parked and its scale reset for reuse. The bocek object's number
				// moves with it to the new cell.
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000,1000,1000);
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
				hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
				hucrebocekisimleri[bocekhucre1] = 0;
				this.sayac = 0;
				drm=407;
				
				break;
			case 407:
				this.sayac++;
				if(this.sayac>12)
				{
					drm=408;
				}
				
			break;
			case 408:
				// After a move the level drops back to 1, and refill continues.
				bocekseviye=1;
				bocekseviyeRengi();
				drm=42;
			break;
			
			
		}
		
		// Clears bocek on the cells in jokercevresi. Step 1 checks for any, 2 sets the scale to 1,
		// 3 shrinks at 1.5 per second (about 0.67 s), 4 parks the objects, and 5 clears flags and
		// names and recomputes bocekvar. Zero entries read cell 0, whose flag is never set.
		switch(drmbocek1)
		{
			case 1:
			bool bvarmi=false;
			for(int k = 1;k < 9;k++)
			{
				if(hucrebocek[jokercevresi[k]] == 1)
				{
					bvarmi = true;
				}
			}
			if(bvarmi)
			{
				drmbocek1 = 2;
			}
			else
			{
				drmbocek1 = 0;
			}
			break;
			case 2:
				hizbocek = 1f;
				drmbocek1=3;
			break;
			case 3:
				hizbocek -= Time.deltaTime*1.5f;
				for(int k = 1;k < 9;k++)
				{
					if(hucrebocek[jokercevresi[k]] == 1)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[k]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if(hizbocek<=0)
				{
					drmbocek1 = 4;
				}
			break;
			case 4:
				for(int k = 1;k < 9;k++)
				{
					if(hucrebocek[jokercevresi[k]] == 1)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[k]]).transform.position = new Vector3(1000,1000,1000);
					}
				}
				drmbocek1 = 5;
			break;
			case 5:
				for(int k = 1;k < 9;k++)
				{
					if(hucrebocek[jokercevresi[k]] == 1)
					{
						hucrebocek[jokercevresi[k]] = 0;
						hucrebocekisimleri[jokercevresi[k]] =0;
					}
				}
				bocekvar=false;
				for(int k = 1;k <=hs;k++)
				{
					if(hucrebocek[k] == 1)
					{
						bocekvar = true;
					}
				}
				
				drmbocek1 = 0;
			break;
		}
		
		
		// Sends markers along the pairs built by
		// jokercevresindetamamlanancicekcevresindebocekvarmi, then shrinks and removes the bocek
		// on each destination. Marker l belongs to the l-th used pair. All markers share hizbocek2
		// and land in the same frame, so step 2 tests only marker 1.
		switch(drmbocek2)
		{
			case 1:
			
				int l = 0;
				for(int k = 1;k < 17;k++)
				{
					if(bocektopnereden[k] > 0)
					{
						l++;
						GameObject.Find("bocektopgonder"+l).transform.localScale = new Vector3(.3f,.3f,.3f);
						GameObject.Find("bocektopgonder"+l).transform.position = dizihucrenokta[bocektopnereden[k]];
					}
				}
				
				hizbocek2 = 0;
				drmbocek2 ++;
			break;
			case 2:
				l = 0;
				hizbocek2 += Time.deltaTime;
				
				for(int k = 1;k < 17;k++)
				{
					if(bocektopnereden[k] > 0)
					{
						l++;
						GameObject.Find("bocektopgonder"+l).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[k]],dizihucrenokta[bocektopnereye[k]],hizbocek2);
					}
				}
				
				if(GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
				{
					drmbocek2 ++;
				}
			break;
			case 3:
				for(int k = 1;k < 17;k++)
				{
						// Parks all 16 markers, used or not.
						GameObject.Find("bocektopgonder"+k).transform.position = new Vector3(1000,1000,1000);
				}
				hizbocek2 = 1;
				drmbocek2 ++;
			break;
			case 4:
				hizbocek2 -= Time.deltaTime*1.5f;
				
				for(int k = 1;k < 17;k++)
				{
					if(bocektopnereye[k] > 0)
					{
						
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[k]]).transform.localScale = new Vector3(hizbocek2,hizbocek2	,hizbocek2);
					}
				}
				
				
				if(hizbocek2 <= 0)
				{
					drmbocek2 ++;
				}
			break;
			case 5:
			for(int k = 1;k < 17;k++)
				{
					if(bocektopnereye[k] > 0)
					{
						// Two pairs can point at the same cell. A destination already cleared by
						// an earlier pair is skipped.
						if(hucrebocekisimleri[bocektopnereye[k]] != 0)
						{
							GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[k]]).transform.position = new Vector3(1000,1000,1000);
							hucrebocek[bocektopnereye[k]] = 0;
							hucrebocekisimleri[bocektopnereye[k]] = 0;
						}
					}
				}
				drmbocek2 = 6;
			break;
			
			case 6:
				bocekvar=false;
				for(int k = 1;k <=hs;k++)
				{
					if(hucrebocek[k] == 1)
					{
						bocekvar = true;
					}
				}
				drmbocek2 = 0;
			break;
		}
		// Animates hedef2 slots marked 2. Step 1 hides the piece on the cell and its floor marker,
		// 2 grows the hedef2cicek object, 3 flies it to the dizitcy slot of its colour while
		// shrinking, 4 shrinks it out, 5 marks the slot done and plays the effects, and 6 waits 55
		// frames.
		switch(drmh2)
		{
			case 1:
				for(int k = 1;k <= hedef2sayi;k++)
				{
					if(hedef2kontrol[k]==2)
					{
						GameObject.Find("c"+hucrecicekisimleri[hedef2[k]]).transform.position = new Vector3 (1000,1000,1000);
						GameObject.Find("c"+hucrecicekisimleri[hedef2[k]]).GetComponent<MeshRenderer>().enabled = false;
						GameObject.Find("hedef2cicek"+k).transform.Translate(0,0,10);
						GameObject.Find("hedef2zemincicek"+k).transform.position = new Vector3 (1000,1000,1000);;
					}
				}
				
				
				
				h2buyukluk=1f;
				h2hiz=0;
				
				drmh2=2;
			break;
			
			case 2:
			h2buyukluk+=Time.deltaTime*9f;
				for(int k = 1;k <= hedef2sayi;k++)
				{
					if(hedef2kontrol[k]==2)
					{
						GameObject.Find("hedef2cicek"+k).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					}
				}
				if(h2buyukluk > 5f)
				{
					
					h2hiz = 0f;
					drmh2=3;
				}
				
				
			break;
			
			case 3:
				
				h2hiz+=Time.deltaTime*5;
				h2buyukluk-=Time.deltaTime*4f;
				
				for(int k = 1;k <= hedef2sayi;k++)
				{
					if(hedef2kontrol[k]==2)
					{
						
						GameObject.Find("hedef2cicek"+k).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						GameObject.Find("hedef2cicek"+k).transform.position = Vector3.Lerp(gecicibaslangicnokta[k],dizitcy[hedef2kontrol1[k]],h2hiz);
						// All flights share h2hiz, so the first one to land ends the step.
						if(GameObject.Find("hedef2cicek"+k).transform.position == dizitcy[hedef2kontrol1[k]])
						{
							drmh2 = 4;
						}
					}
				}
				
					
			break;
			
			case 4:
				
				h2buyukluk-=Time.deltaTime*10f;
				for(int k = 1;k <= hedef2sayi;k++)
				{
					if(hedef2kontrol[k]==2)
					{
						GameObject.Find("hedef2cicek"+k).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					}
				}
				
				if(h2buyukluk <0)
				{
					h2hiz=0f;
					drmh2 = 5;
				}
			
			break;
			
			case 5:
				
				bool[] h2sonucet = new bool[5]{false,false,false,false,false};
				for(int k = 1;k <= hedef2sayi;k++)
				{
					if(hedef2kontrol[k]==2)
					{
						hedef2kontrol[k]=1;
						GameObject.Find("hedef2cicek"+k).transform.position = new Vector3(1000,1000,1000);
						// When hedef1yerinegotur is true the same piece was already counted on the
						// regular path, so it is not counted again here.
						if(!hedef1yerinegotur)
						{
							hedeftcs[hedef2kontrol1[k]] +=1;
						}
						if(hedef2kontrol1[k]==1)
						{
							h2sonucet[1] = true;
						}
						
						if(hedef2kontrol1[k]==2)
						{
							h2sonucet[2] = true;
						}
						if(hedef2kontrol1[k]==3)
						{
							h2sonucet[3] = true;
						}
						if(hedef2kontrol1[k]==4)
						{
							h2sonucet[4] = true;
						}
					}
				}
			
				
				efekpuantablosunda(h2sonucet[1],h2sonucet[2],h2sonucet[3],h2sonucet[4]);
				sayac = 0;
				drmh2 = 6;
				
			break;
			
			
			case 6:
				sayac++;
				if(sayac >55)
				{
					efekleri1000gotur();
					drmh2 =0;
				}
			break;
			
		}
		
	}
	
	

	/// <summary>
	/// Recounts flagged cells into boceksayisi, the baseline state 400 compares against, and shows
	/// the count in htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		
		
		boceksayisi = 0;
		for(int k = 1 ;k <=hs;k++)
		{
			if(hucrebocek[k] == 1)
			{
				boceksayisi++;
				
			}
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text    = boceksayisi.ToString();
	}
	
	
	/// <summary>
	/// Looks up the neighbours of each finished cell around the blast in the separate array
	/// jokercevresi2a, so jokercevresi stays intact for the states that follow. It records one pair
	/// per flagged neighbour for drmbocek2 and returns whether any pair was made.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool bocekvarmi = false;
		int k = 0;
		
		for(int gy = 1;gy < 17;gy++)
		{
			bocektopnereden[gy] = 0;
			bocektopnereye[gy] = 0;
		}
		
		for(int c = 1; c <= tamamlananciceksayisi;c++)
		{
			
			for(int m = 1;m < 9;m++)
			{
				jokercevresi2a[m] = 0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[c]);
			
			
			for(int s = 1;s < 9;s++)
			{
				if(hucrebocek[jokercevresi2a[s]] == 1)
				{
					k++;
					bocektopnereden[k] = jokercevresitamamlanancicek[c];
					bocektopnereye[k] = jokercevresi2a[s];
					bocekvarmi =  true;
				}
				
			}
		}
		
		return bocekvarmi;
	}
	
	/// <summary>
	/// Applies matbocek[bocekseviye] to bocek1..bocek12, whether or not they are on the board.
	/// </summary>
	void bocekseviyeRengi()
	{
		for(int k = 1;k <=12;k++)
		{
			GameObject.Find("bocek"+k).GetComponent<Renderer>().material = matbocek[bocekseviye];
		}
		
		
	}
	/// <summary>
	/// Shrinks the destination's piece from hiz, set to 1.3 in 404, at 5 per second (about 0.26 s).
	/// drm then goes from 405 to 406.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz-=Time.deltaTime*5f;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		
		if(hiz <= 0)
		{
			drm++;
		}
	}
	
	/// <summary>
	/// Picks a flagged cell uniformly: it counts them into op, draws 1..op, then walks to that
	/// flagged cell. If the neighbour drawn next is flagged too, nothing changes and the next frame
	/// draws again. On success the flag moves and the destination's code is cleared, so that piece
	/// no longer counts.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int op = 0;
		
		for(int k = 1;k <= hs;k++)
		{
			if(hucrebocek[k] == 1)
			{
				op++;
				
			}
		}
		int gh = Random.Range(1,op+1);
		op = 0;
		for(int k = 1;k <= hs;k++)
		{
			if(hucrebocek[k] == 1)
			{
				op++;
				if(op==gh)
				{
					bocekhucre1 = k;
					break;
				}
			}
		}
		
		bocegincevresinibul(bocekhucre1);
		
		if(hucrebocek[bocekhucre2] == 0)
		{
			hucrebocek[bocekhucre2] = 1;
			hucrekod[bocekhucre2] = 0;
			hucrebocek[bocekhucre1] = 0;
			hiz = 0;
			drm++;
		}
		
		
	}
	
	/// <summary>
	/// Tweens the bocek object at 5 per second (0.2 s), then drm goes from 403 to 404.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz+=Time.deltaTime*5f;
		
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position =  Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
		{
			drm++;
		}
	}
	
	/// <summary>
	/// Fills jokercevresi with s1's neighbours and picks one uniformly into bocekhucre2. Example:
	/// cell 33 has two neighbours, 29 and 34, so Random.Range(1,3) gives 1 or 2. It overwrites
	/// jokercevresi and jokerchs, which the chain states also use.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs = 0;
		for(int k = 1;k < 9;k++)
		{
			if(jokercevresi[k] >0)
			{
				jokerchs++;
			}
		}
		
		bocekhucre2 = jokercevresi[Random.Range(1,jokerchs+1)];
	}
	
	/// <summary>
	/// Moves the camera from dizicamera[3] to [4] in half a second. On arrival it reads the target
	/// slots again and goes to the win check.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		
		hiz+= Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		
		if(GameObject.Find("Main Camera").transform.position == dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}
	
	/// <summary>
	/// Same as the previous pan, from dizicamera[4] to [5].
	/// </summary>
	void kamerabolum2denbolum3ye()
	{
		
		hiz+= Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		
		if(GameObject.Find("Main Camera").transform.position == dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}
	
	/// <summary>
	/// Only a finished code on hc2 can match. Example: hc2 = 14 with code 33 matches hedef2[3] = 14
	/// with colour 3, so that slot becomes 2 and the method returns true.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool tckontrol=false;
		if(hucrekod[hc2]>30&&hucrekod[hc2]<50)
		{
		
		
		for(int k = 1;k <= hedef2sayi;k++)
		{
			if(hc2==hedef2[k])
			{
				if(hedef2kontrol[k]==0)
				{
					if(hucrekod[hc2]%10==hedef2kontrol1[k])
					{
						hedef2kontrol[k] = 2;
						tckontrol=true;
					}
				}
			}
		}
		}
		return tckontrol;
	}
	
	/// <summary>
	/// Sets slots 1..3 to fixed positions for bolum 1 or 2. Any other bolum leaves dizitcy
	/// unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		if(bolum==1)
		{
			dizitcy[1] = new Vector3(-5.87f,-0.11f,-8);
			dizitcy[2] = new Vector3(-5.87f,-1.81f,-8f);
			dizitcy[3] = new Vector3(-5.87f,-3.3f,-8);
		}
		if(bolum==2)
		{
			dizitcy[1] = new Vector3(-5.87f,10.4f,-8);
			dizitcy[2] = new Vector3(-5.87f,8.74f,-8f);
			dizitcy[3] = new Vector3(-5.87f,7.16f,-8);
		}
	}
	
	/// <summary>
	/// Hides the play HUD and shows the cansayisi panel for the countdown in state 202.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		
		efekleri1000gotur();
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text   = string.Empty;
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
	/// Reverses hamlesifirlandipenceresi: the HUD comes back and the panel and its buttons go off.
	/// State 60 restores the camera.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text    = hamlesayisi.ToString();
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
	/// Saves the camera position and moves the camera to the panel, then swaps the HUD for the
	/// panel. It shows the arti1hamle offer only while reklam15saniye is set, then credits earned
	/// cansayisi and tells Tekraroyna whether any are left.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		kameranokta = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);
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
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text   = "Tekrar Oyna";
        // The label is chosen by the dilsecimi preference. An unknown value keeps the text set
        // just above.
        string dill = PlayerPrefs.GetString("dilsecimi");
        if (dill != null)
        {

            switch (dill)
			{
                case "ingilizce":
				
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text   = "Retry";
					break;
                case "isponyalca":
				
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text   = "Rever";
					break;
                case "almanca":
				
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text   = "Wiederholen";
					break;
                case "cince":
				
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text   = "重试";
					break;
                case "rusca":
				
					GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text   = "Повторить попытку";
					break;
            
			
            }
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text   = (PlayerPrefs.GetInt("cansayisi")).ToString();
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		// The offer and the plain retry are exclusive: whichever component gets drm1 = 1 is the
		// one enabled for this panel.
		if(reklam15saniye)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm1 = 0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text   = string.Empty;
		
		
		
		// Credits cansayisi earned meanwhile before the count sets Tekraroyna's state: 1 when none
		// are left, 50 otherwise.
		cansayisinihesapla();
		
		
		if(PlayerPrefs.GetInt("cansayisi")<=0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm = 1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm = 50;
		}
		
	}
	
	
	/// <summary>
	/// Credits whole refill periods since canzaman, capped at maxcansayisi, and only runs while
	/// below the cap. Example: sure 600, 1450 s elapsed, count 2 of 5 gives remainder 250 and 2
	/// periods, so the count becomes 4.
	/// </summary>
	void cansayisinihesapla()
	{
		int canmax,sure;
		
		canmax = PlayerPrefs.GetInt("maxcansayisi");
		sure = PlayerPrefs.GetInt("cansure");
		
		int cm = PlayerPrefs.GetInt("cansayisi");
		
		double fark,fark1;
		
		if(cm<canmax)
		{
			fark = (DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = fark%sure;
			fark -= fark1;
			fark /= sure;
			
			if(fark>=1)
			{
				// canzaman moves forward only by the credited periods. The leftover fark1 seconds
				// keep counting toward the next one.
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-1*(int)(fark1)).ToString());
				fark +=PlayerPrefs.GetInt("cansayisi");
				if(fark>canmax)
				{
					fark = canmax;	
				}
				
				PlayerPrefs.SetInt("cansayisi",(int)fark);
				
			}
			
		}
	}
	
	/// <summary>
	/// End screen: moves the camera, destroys the board and score objects, and enables the win
	/// panel and its forward button.
	/// </summary>
	void hedeftamamlandi()
	{
		
		
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f,3.8f,-10);
		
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
	/// True when cells 28, 26, 25 and 23 are all free of bocek.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool bool1 = false;
		
		if(hucrebocek[28]==0)
		{
			if(hucrebocek[26] == 0)
			{
				if(hucrebocek[25]==0)
				{
					if(hucrebocek[23]==0)
					{
						bool1 = true;
					}
				}
			}
		}
		return bool1;
	}
	
	/// <summary>
	/// True when cells 17, 19, 20 and 22 are all free of bocek.
	/// </summary>
	bool bolum2kontrolet()
	{
		bool bool1 = false;
		
		if(hucrebocek[17]==0)
		{
			if(hucrebocek[19] == 0)
			{
				if(hucrebocek[20]==0)
				{
					if(hucrebocek[22]==0)
					{
						bool1 = true;
					}
				}
			}
		}
		return bool1;
	}
	
	/// <summary>
	/// Compares required and delivered counts for slots 1..3 only. On success it also spends one
	/// hamle and updates its label.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool bool1 = false;
		if(hedefcs[1] <= hedeftcs[1])
		{
			if(hedefcs[2] <= hedeftcs[2])
			{
				if(hedefcs[3] <= hedeftcs[3])
				{
					bool1 = true;
				}
			}
		}
		if(bool1)
		{
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text   = hamlesayisi.ToString();
		}
		return bool1;
	}
		
	
	/// <summary>
	/// Two sequences run together each frame. drm1 grows the finished piece on hc2, flies it to its
	/// slot and scores it, while drmbocek clears bocek around hc2. drm1 step 8 hands back to the
	/// main machine only after drmbocek reaches 100.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch(drm1)
		{
			case 1://bitince birkac deperi artır
				// Colour of the finished piece. The code is cleared at once, so later checks treat
				// the cell as empty.
				tckodu = hucrekod[hc2]%10;
				hucrekod[hc2]=0;
				buyukluk =  cicekbuyuklugu;
				// Brings the object 8 units toward the camera so it draws over the board while it
				// grows and flies.
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
				if(hedefyeriaynimi)
				{
					tckodu = 1;
				}
				drmbocek = 1;
				drm1++;
				
			break;
			
			case 2:
				buyukluk+= Time.deltaTime*11f;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				// 11 per second from 1.3 passes 4 in about 0.25 s.
				if(buyukluk > 4f)
				{
					drm1++;
					hiz = 0f;
				}
			break;
			
			case 3:
				drm1++;
			break;
			
			case 4:
				if(hedef1yerinegotur)
				{
					hiz+=Time.deltaTime*5;
					buyukluk-=Time.deltaTime*4f;
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
					// Flies from the cell to dizitcy[tckodu] while shrinking at 4 per second; the
					// flight takes 0.2 s.
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
					if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu])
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
				buyukluk-=Time.deltaTime*8f;
				if(buyukluk <= 0)
				{
					
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					if(hedef1yerinegotur)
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
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				}
			break;
			case 6:
				// Counts the piece for its colour and lights the effect of that slot.
				hedeftcs[tckodu]+=1;
				bool[] h2sonucet = new bool[5]{false,false,false,false,false};
				
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
				
				if(tckodu==1)
				{
					h2sonucet[1] = true;
				}
				
				if(tckodu == 2)
				{
					h2sonucet[2] = true;
				}
				if(tckodu == 3)
				{
					h2sonucet[3] = true;
				}
				if(tckodu == 4)
				{
					h2sonucet[4] = true;
				}
			
			
				
				
				efekpuantablosunda(h2sonucet[1],h2sonucet[2],h2sonucet[3],h2sonucet[4]);
				this.sayac = 0;
				drm1++;
			break;
			
			case 7:
				this.sayac++;
				if(this.sayac > 55)
				{
					efekleri1000gotur();
					
					drm1=8;
				
				}
			break;
			
			
			case 8:
				// Control returns to drm only after drmbocek reports 100, so state 19 starts once
				// both sequences are done.
				if(drmbocek==100)
				{
					drm = 19;
					
					drm1 = 9;
					drmbocek = 0;
				}
				
			break;
			
			
		}
		
		// Step 1 clears the list, 2 fills hc2's neighbours, and 3 counts them and looks for bocek.
		// 4 and 40 fly markers from hc2 to flagged neighbours, 41 parks them, and 5 and 6 shrink,
		// park and unflag those bocek. 8 recomputes bocekvar, and 20 reports 100.
		switch(drmbocek)
		{
			case 1:
				// The list must be cleared first, since jokercevresinibul writes only the slots a
				// cell uses.
				jokercevresinisifirla();
				
				drmbocek = 2;
			break;
			
			case 2:
				jokercevresinibul(hc2);
				drmbocek = 3;
			break;
			
			case 3:
			jokerchs = 0;
				bool bvarmi = false;
				for(int k = 1;k < 9;k++)
				{
					if(hucrebocek[jokercevresi[k]] == 1)
					{
						bvarmi = true;
					}
					if(jokercevresi[k] >0)
					{
						jokerchs++;
					}
				}
				
				if(bvarmi)
				{	
					drmbocek = 4;
				}
				else
				{
					drmbocek = 20;
				}
				
			break;
			
			case 4:
				int k1=0;
				// Neighbours are packed from index 1, so jokerchs entries cover them all.
				for(int k = 1;k <= jokerchs;k++)
				{
					if(hucrebocek[jokercevresi[k]] == 1)
					{
						k1++;
						GameObject.Find("bocektop"+k1).transform.position = dizihucrenokta[hc2];
					}
				}
				
				hizbocek = 0;
				
				drmbocek = 40;
			break;
			
			case 40:
				hizbocek+=Time.deltaTime;
				int k2=0;
				int k3=0;
				int k4=1;
				for(int k = 1;k <= jokerchs;k++)
				{
					 
					if(hucrebocek[jokercevresi[k]] == 1)
					{
						k2++;
						GameObject.Find("bocektop"+k2).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[k]],hizbocek);
						// k3 and k4 remember the first marker's target. All markers share
						// hizbocek, so when that one lands all have.
						if(k3 == 0)
						{
							k3 = jokercevresi[k];
							k4 = k2;
						}	
					}
				}
				
				if(GameObject.Find("bocektop"+k4).transform.position == dizihucrenokta[k3])
				{
					drmbocek = 41;
				}
				
				break;
								
						
			case 41:
				for(int k = 1;k <= jokerchs;k++)
				{
					
						GameObject.Find("bocektop"+k).transform.position = new Vector3(1000,1000,1000);
					
				}
				
				hizbocek = 1f;
				drmbocek = 5;
			break;
			
			case 5:
				
				hizbocek -= Time.deltaTime*1.5f;
				for(int k = 1;k < 9;k++)
				{
					// Uses the bocek object number rather than the flag to pick which objects to
					// scale.
					if(hucrebocekisimleri[jokercevresi[k]] > 0)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[k]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
					}
				}
				if(hizbocek<=0)
				{
					drmbocek = 6;
				}
				
			break;
			
			case 6:
				for(int k = 1;k < 9;k++)
				{
					if(hucrebocekisimleri[jokercevresi[k]] > 0)
					{
						
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[k]]).transform.position = new Vector3(1000,1000,1000);
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[k]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
					}
				}
				for(int k = 1;k < 9;k++)
				{
					if(hucrebocek[jokercevresi[k]] == 1)
					{
						hucrebocek[jokercevresi[k]] = 0;
					}
				}
				drmbocek = 8;
			break;
			
			case 8:
				bocekvar=false;
				// This loop covers 1..hs, so a bug on cell 40 is seen here too, as in the
				// recount in kalanboceksayisiniyazdir and state 400.
				for(int k = 1;k <=hs;k++)
				{
					if(hucrebocek[k] == 1)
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
	/// Must run before jokercevresinibul, which writes only the slots a cell uses.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int k = 1;k < 9;k++)
		{
			jokercevresi[k] = 0;
		}
	}
	
	/// <summary>
	/// Neighbour table for the 40-cell layout. It writes s1's neighbours into jokercevresi from
	/// index 1, up to 7 of them, and leaves the other slots as they are. Example: cell 10 gives 3,
	/// 4, 5, 11, 17, 16 and 15, so callers count jokerchs = 7. An s1 outside 1..40 writes nothing.
	/// </summary>
	void jokercevresinibul(int s1)//name daki sayıya yazar
	{
				
		switch(s1)
		{
			
			case 1: jokercevresi[1]=2;jokercevresi[2]=9;

			break;
			
			case 2: jokercevresi[1]=3;jokercevresi[2]=9;jokercevresi[3]=1;
			break;
			
			case 3: jokercevresi[1]=4;jokercevresi[2]=10;jokercevresi[3]=2;
			break;
			
			case 4: jokercevresi[1]=5;jokercevresi[2]=11;jokercevresi[3]=10;jokercevresi[4]=3;
			break;
			
			case 5: jokercevresi[1]=6;jokercevresi[2]=11;jokercevresi[3]=10;jokercevresi[4]=4;
			break;
			
			case 6: jokercevresi[1]=7;jokercevresi[2]=11;jokercevresi[3]=5;
			break;
			
			case 7: jokercevresi[1]=8;jokercevresi[2]=12;jokercevresi[3]=6;
			break;
			
			case 8: jokercevresi[1]=12;jokercevresi[2]=7;
			break;
			
			case 9: jokercevresi[1]=1;jokercevresi[2]=2;jokercevresi[3]=14;jokercevresi[4]=13;
			break;
			
			case 10: jokercevresi[1]=3;jokercevresi[2]=4;jokercevresi[3]=5;jokercevresi[4]=11;jokercevresi[5]=17;jokercevresi[6]=16;jokercevresi[7]=15;
			break;
			
			case 11: jokercevresi[1]=4;jokercevresi[2]=5;jokercevresi[3]=6;jokercevresi[4]=18;jokercevresi[5]=17;jokercevresi[6]=16;jokercevresi[7]=10;
			break;
			
			case 12: jokercevresi[1]=7;jokercevresi[2]=8;jokercevresi[3]=20;jokercevresi[4]=19;
			break;
			
			case 13: jokercevresi[1]=9;jokercevresi[2]=14;jokercevresi[3]=22;jokercevresi[4]=21;
			break;
			
			case 14: jokercevresi[1]=9;jokercevresi[2]=15;jokercevresi[3]=23;jokercevresi[4]=22;jokercevresi[5]=21;jokercevresi[6]=13;
			break;
			
			case 15: jokercevresi[1]=10;jokercevresi[2]=16;jokercevresi[3]=24;jokercevresi[4]=23;jokercevresi[5]=22;jokercevresi[6]=14;
			break;
			
			case 16: jokercevresi[1]=10;jokercevresi[2]=11;jokercevresi[3]=17;jokercevresi[4]=25;jokercevresi[5]=24;jokercevresi[6]=23;jokercevresi[7]=15;
			break;
			
			case 17: jokercevresi[1]=10;jokercevresi[2]=11;jokercevresi[3]=18;jokercevresi[4]=26;jokercevresi[5]=25;jokercevresi[6]=24;jokercevresi[7]=16;
			break;
			
			case 18: jokercevresi[1]=11;jokercevresi[2]=19;jokercevresi[3]=27;jokercevresi[4]=26;jokercevresi[5]=25;jokercevresi[6]=17;
			break;
			
			case 19: jokercevresi[1]=12;jokercevresi[2]=20;jokercevresi[3]=28;jokercevresi[4]=27;jokercevresi[5]=26;jokercevresi[6]=18;
			break;
			
			case 20: jokercevresi[1]=12;jokercevresi[2]=28;jokercevresi[3]=27;jokercevresi[4]=19;
			break;
			
			case 21: jokercevresi[1]=13;jokercevresi[2]=14;jokercevresi[3]=22;jokercevresi[4]=29;
			break;
			
			case 22: jokercevresi[1]=13;jokercevresi[2]=14;jokercevresi[3]=15;jokercevresi[4]=23;jokercevresi[5]=29;jokercevresi[6]=21;
			break;
			
			case 23: jokercevresi[1]=14;jokercevresi[2]=15;jokercevresi[3]=16;jokercevresi[4]=24;jokercevresi[5]=30;jokercevresi[6]=22;
			break;
			
			case 24: jokercevresi[1]=15;jokercevresi[2]=16;jokercevresi[3]=17;jokercevresi[4]=25;jokercevresi[5]=31;jokercevresi[6]=30;jokercevresi[7]=23;
			break;
			
			case 25: jokercevresi[1]=16;jokercevresi[2]=17;jokercevresi[3]=18;jokercevresi[4]=26;jokercevresi[5]=31;jokercevresi[6]=30;jokercevresi[7]=24;
			break;
			
			case 26: jokercevresi[1]=17;jokercevresi[2]=18;jokercevresi[3]=19;jokercevresi[4]=27;jokercevresi[5]=31;jokercevresi[6]=25;
			break;
			
			case 27: jokercevresi[1]=18;jokercevresi[2]=19;jokercevresi[3]=20;jokercevresi[4]=28;jokercevresi[5]=32;jokercevresi[6]=26;
			break;
			
			case 28: jokercevresi[1]=19;jokercevresi[2]=20;jokercevresi[3]=32;jokercevresi[4]=27;
			break;
			
			case 29: jokercevresi[1]=21;jokercevresi[2]=22;jokercevresi[3]=34;jokercevresi[4]=33;
			break;
			
			case 30: jokercevresi[1]=23;jokercevresi[2]=24;jokercevresi[3]=25;jokercevresi[4]=31;jokercevresi[5]=37;jokercevresi[6]=36;jokercevresi[7]=35;
			break;
			
			case 31: jokercevresi[1]=24;jokercevresi[2]=25;jokercevresi[3]=26;jokercevresi[4]=38;jokercevresi[5]=37;jokercevresi[6]=36;jokercevresi[7]=30;
			break;
			
			case 32: jokercevresi[1]=27;jokercevresi[2]=28;jokercevresi[3]=40;jokercevresi[4]=39;
			break;
			
			case 33: jokercevresi[1]=29;jokercevresi[2]=34;
			break;
			
			case 34: jokercevresi[1]=29;jokercevresi[2]=35;jokercevresi[3]=33;
			break;
			
			case 35: jokercevresi[1]=30;jokercevresi[2]=36;jokercevresi[3]=34;
			break;
			
			case 36: jokercevresi[1]=30;jokercevresi[2]=31;jokercevresi[3]=37;jokercevresi[4]=35;
			break;
			
			case 37: jokercevresi[1]=30;jokercevresi[2]=31;jokercevresi[3]=38;jokercevresi[4]=36;
			break;
			
			case 38: jokercevresi[1]=31;jokercevresi[2]=39;jokercevresi[3]=37;
			break;
			
			case 39: jokercevresi[1]=32;jokercevresi[2]=40;jokercevresi[3]=38;
			break;
			
			case 40: jokercevresi[1]=32;jokercevresi[2]=39;
			break;
			
		}
	}
	
	/// <summary>
	/// Same table written into jokercevresi2a, so a lookup can run without disturbing jokercevresi.
	/// The caller clears jokercevresi2a first.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
				
		switch(s1)
		{
			
			case 1: jokercevresi2a[1]=2;jokercevresi2a[2]=9;

			break;
			
			case 2: jokercevresi2a[1]=3;jokercevresi2a[2]=9;jokercevresi2a[3]=1;
			break;
			
			case 3: jokercevresi2a[1]=4;jokercevresi2a[2]=10;jokercevresi2a[3]=2;
			break;
			
			case 4: jokercevresi2a[1]=5;jokercevresi2a[2]=11;jokercevresi2a[3]=10;jokercevresi2a[4]=3;
			break;
			
			case 5: jokercevresi2a[1]=6;jokercevresi2a[2]=11;jokercevresi2a[3]=10;jokercevresi2a[4]=4;
			break;
			
			case 6: jokercevresi2a[1]=7;jokercevresi2a[2]=11;jokercevresi2a[3]=5;
			break;
			
			case 7: jokercevresi2a[1]=8;jokercevresi2a[2]=12;jokercevresi2a[3]=6;
			break;
			
			case 8: jokercevresi2a[1]=12;jokercevresi2a[2]=7;
			break;
			
			case 9: jokercevresi2a[1]=1;jokercevresi2a[2]=2;jokercevresi2a[3]=14;jokercevresi2a[4]=13;
			break;
			
			case 10: jokercevresi2a[1]=3;jokercevresi2a[2]=4;jokercevresi2a[3]=5;jokercevresi2a[4]=11;jokercevresi2a[5]=17;jokercevresi2a[6]=16;jokercevresi2a[7]=15;
			break;
			
			case 11: jokercevresi2a[1]=4;jokercevresi2a[2]=5;jokercevresi2a[3]=6;jokercevresi2a[4]=18;jokercevresi2a[5]=17;jokercevresi2a[6]=16;jokercevresi2a[7]=10;
			break;
			
			case 12: jokercevresi2a[1]=7;jokercevresi2a[2]=8;jokercevresi2a[3]=20;jokercevresi2a[4]=19;
			break;
			
			case 13: jokercevresi2a[1]=9;jokercevresi2a[2]=14;jokercevresi2a[3]=22;jokercevresi2a[4]=21;
			break;
			
			case 14: jokercevresi2a[1]=9;jokercevresi2a[2]=15;jokercevresi2a[3]=23;jokercevresi2a[4]=22;jokercevresi2a[5]=21;jokercevresi2a[6]=13;
			break;
			
			case 15: jokercevresi2a[1]=10;jokercevresi2a[2]=16;jokercevresi2a[3]=24;jokercevresi2a[4]=23;jokercevresi2a[5]=22;jokercevresi2a[6]=14;
			break;
			
			case 16: jokercevresi2a[1]=10;jokercevresi2a[2]=11;jokercevresi2a[3]=17;jokercevresi2a[4]=25;jokercevresi2a[5]=24;jokercevresi2a[6]=23;jokercevresi2a[7]=15;
			break;
			
			case 17: jokercevresi2a[1]=10;jokercevresi2a[2]=11;jokercevresi2a[3]=18;jokercevresi2a[4]=26;jokercevresi2a[5]=25;jokercevresi2a[6]=24;jokercevresi2a[7]=16;
			break;
			
			case 18: jokercevresi2a[1]=11;jokercevresi2a[2]=19;jokercevresi2a[3]=27;jokercevresi2a[4]=26;jokercevresi2a[5]=25;jokercevresi2a[6]=17;
			break;
			
			case 19: jokercevresi2a[1]=12;jokercevresi2a[2]=20;jokercevresi2a[3]=28;jokercevresi2a[4]=27;jokercevresi2a[5]=26;jokercevresi2a[6]=18;
			break;
			
			case 20: jokercevresi2a[1]=12;jokercevresi2a[2]=28;jokercevresi2a[3]=27;jokercevresi2a[4]=19;
			break;
			
			case 21: jokercevresi2a[1]=13;jokercevresi2a[2]=14;jokercevresi2a[3]=22;jokercevresi2a[4]=29;
			break;
			
			case 22: jokercevresi2a[1]=13;jokercevresi2a[2]=14;jokercevresi2a[3]=15;jokercevresi2a[4]=23;jokercevresi2a[5]=29;jokercevresi2a[6]=21;
			break;
			
			case 23: jokercevresi2a[1]=14;jokercevresi2a[2]=15;jokercevresi2a[3]=16;jokercevresi2a[4]=24;jokercevresi2a[5]=30;jokercevresi2a[6]=22;
			break;
			
			case 24: jokercevresi2a[1]=15;jokercevresi2a[2]=16;jokercevresi2a[3]=17;jokercevresi2a[4]=25;jokercevresi2a[5]=31;jokercevresi2a[6]=30;jokercevresi2a[7]=23;
			break;
			
			case 25: jokercevresi2a[1]=16;jokercevresi2a[2]=17;jokercevresi2a[3]=18;jokercevresi2a[4]=26;jokercevresi2a[5]=31;jokercevresi2a[6]=30;jokercevresi2a[7]=24;
			break;
			
			case 26: jokercevresi2a[1]=17;jokercevresi2a[2]=18;jokercevresi2a[3]=19;jokercevresi2a[4]=27;jokercevresi2a[5]=31;jokercevresi2a[6]=25;
			break;
			
			case 27: jokercevresi2a[1]=18;jokercevresi2a[2]=19;jokercevresi2a[3]=20;jokercevresi2a[4]=28;jokercevresi2a[5]=32;jokercevresi2a[6]=26;
			break;
			
			case 28: jokercevresi2a[1]=19;jokercevresi2a[2]=20;jokercevresi2a[3]=32;jokercevresi2a[4]=27;
			break;
			
			case 29: jokercevresi2a[1]=21;jokercevresi2a[2]=22;jokercevresi2a[3]=34;jokercevresi2a[4]=33;
			break;
			
			case 30: jokercevresi2a[1]=23;jokercevresi2a[2]=24;jokercevresi2a[3]=25;jokercevresi2a[4]=31;jokercevresi2a[5]=37;jokercevresi2a[6]=36;jokercevresi2a[7]=35;
			break;
			
			case 31: jokercevresi2a[1]=24;jokercevresi2a[2]=25;jokercevresi2a[3]=26;jokercevresi2a[4]=38;jokercevresi2a[5]=37;jokercevresi2a[6]=36;jokercevresi2a[7]=30;
			break;
			
			case 32: jokercevresi2a[1]=27;jokercevresi2a[2]=28;jokercevresi2a[3]=40;jokercevresi2a[4]=39;
			break;
			
			case 33: jokercevresi2a[1]=29;jokercevresi2a[2]=34;
			break;
			
			case 34: jokercevresi2a[1]=29;jokercevresi2a[2]=35;jokercevresi2a[3]=33;
			break;
			
			case 35: jokercevresi2a[1]=30;jokercevresi2a[2]=36;jokercevresi2a[3]=34;
			break;
			
			case 36: jokercevresi2a[1]=30;jokercevresi2a[2]=31;jokercevresi2a[3]=37;jokercevresi2a[4]=35;
			break;
			
			case 37: jokercevresi2a[1]=30;jokercevresi2a[2]=31;jokercevresi2a[3]=38;jokercevresi2a[4]=36;
			break;
			
			case 38: jokercevresi2a[1]=31;jokercevresi2a[2]=39;jokercevresi2a[3]=37;
			break;
			
			case 39: jokercevresi2a[1]=32;jokercevresi2a[2]=40;jokercevresi2a[3]=38;
			break;
			
			case 40: jokercevresi2a[1]=32;jokercevresi2a[2]=39;
			break;
			
		}
	}
	
	/// <summary>
	/// True when hc2 holds a finished code (31..49).
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool bool1 = false;
		if(hucrekod[hc2]>30&&hucrekod[hc2]<50)
		{
			bool1 = true;
		}
		return bool1;
	}
	
	/// <summary>
	/// Example: hc1 and hc2 both hold 2. hc2 becomes 12 and takes mat[2 + 6] = mat[8]; two more
	/// merges reach 32 (mat[20]), and state 16 treats that as finished.
	/// </summary>
	void cicegibirlestir()
	{
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000,1000,1000);
		hucrekod[hc1] = 0;
		hucrekod[hc2] += 10;
		if(hucrekod[hc2] < 20)
		{
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+6];
		}
		else if(hucrekod[hc2] < 30)
		{
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+12];
		}
		else if(hucrekod[hc2] < 40)
		{
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+18];
		}
	}
	
	/// <summary>
	/// Returns 2 when both cells hold 100, and 1 when one holds 100 or both codes are equal. Any
	/// other pair returns 0 and the piece goes back.
	/// </summary>
	int hamleyikontrolet()
	{
		int aa = 0;
		//1 hamle yapılabilir jokerden geçebilr
		//2 hamle yapılabilir önemli değil 
		if(hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
		{
			aa=2;
		}
		else if(hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
		{
			if(hucrekod[hc2] ==100)
			{
				// hc2's 100 is replaced by hc1's code and the two cells swap drawn objects. hc2
				// now shows the moved piece, and cicegibirlestir parks the 100 object left on hc1.
				hucrekod[hc2] = hucrekod[hc1];
				int c = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2] =c;
	
			}
			aa=1;
		}
		else if (hucrekod[hc1] == hucrekod[hc2])
		{
			aa=1; 
		}
		return aa;
	}
	
	/// <summary>
	/// Checks every finished neighbour collected from a blast against the open hedef2 slots,
	/// marking each match 2. A slot matches only if the cell and the colour agree.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		bool bokk = false;
		for(int k = 1;k < 9;k++)
		{
			for(int k1 = 1;k1 <= hedef2sayi;k1++)
			{
				if(jokercevresitamamlanancicek[k]==hedef2[k1])
				{
					if(hucrekod[jokercevresitamamlanancicek[k]]%10==hedef2kontrol1[k1])
					{
						if(hedef2kontrol[k1]==0)
						{
							hedef2kontrol[k1]=2;
							bokk=true;
						}
					}
				}
			}
		}
		return bokk;
	}
	
	/// <summary>
	/// Packs the neighbours with finished codes into jokercevresitamamlanancicek and gives each one
	/// the dizitcy slot of its colour. Example: neighbours 11 (code 32) and 17 (code 5) give one
	/// entry, cell 11, bound for dizitcy[2]. tamamlananciceksayisi changes only when something is
	/// found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool bok = false;
		int ahgd = 1;
		for(int k = 1;k < 9;k++)
		{
			jokercevresitamamlanancicek[k] = 0;
		}
		
		for(int k = 1;k <= jokerchs;k++)
		{
			if(hucrekod[jokercevresi[k]] > 30 && hucrekod[jokercevresi[k]] <50)
			{
				bok = true;
				jokercevresitamamlanancicek[ahgd] = jokercevresi[k];
				tamamlananciceksayisi = ahgd;
				ahgd++;
			}
		}
		if(bok)
		{
				for(int k = 1;k <= tamamlananciceksayisi;k++)
				{
					
					dizijokertcy[k] =  dizitcy[hucrekod[jokercevresitamamlanancicek[k]]%10];
				}
		}
		return bok;
	}
	
	/// <summary>
	/// Used when hedef1yerinegotur is false: finished neighbours are cleared without counting.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		for(int k = 1;k <= jokerchs;k++)
		{
			
			if(hucrekod[jokercevresi[k]] > 30 && hucrekod[jokercevresi[k]] <50)
			{
				hucrekod[jokercevresi[k]] = 0;
			}
		}
	}
	
	/// <summary>
	/// Counts each finished neighbour into hedeftcs by colour, or into slot 1 when hedefyeriaynimi
	/// is set, and clears its code. It plays one effect per colour seen.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool[] h2sonucet = new bool[5]{false,false,false,false,false};
		
		for(int k = 1;k <= jokerchs;k++)
		{
			
			if(hucrekod[jokercevresi[k]] > 30 && hucrekod[jokercevresi[k]] <50)
			{
				if(hedefyeriaynimi)
				{
					h2sonucet[1] = true;
					hedeftcs[1]+=1;
				}
				else
				{
					hedeftcs[hucrekod[jokercevresi[k]] % 10]+=1;
					if(hucrekod[jokercevresi[k]] % 10 == 1)
					{
						h2sonucet[1] = true;
					}
					if(hucrekod[jokercevresi[k]] % 10 == 2)
					{
						h2sonucet[2] = true;
					}
					if(hucrekod[jokercevresi[k]] % 10 == 3)
					{
						h2sonucet[3] = true;
					}
					if(hucrekod[jokercevresi[k]] % 10 == 4)
					{
						h2sonucet[4] = true;
					}
				}
				hucrekod[jokercevresi[k]] = 0;
				
				
			}
			
		}
		
		
		efekpuantablosunda(h2sonucet[1],h2sonucet[2],h2sonucet[3],h2sonucet[4]);
		
	}
	
	/// <summary>
	/// Places the three effects on slots 1..3, plays the flagged ones, and writes each label as
	/// required/delivered. Example: hedefcs[1] = 4 and hedeftcs[1] = 1 show "4/1".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
		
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
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
	}
	
	/// <summary>
	/// Slides the non-zero queue entries to the front, counts the used slots 1..14, and appends
	/// after them every neighbour of the current cell whose code is 100. Returns true if any was
	/// appended.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool bool1 = false;
		
		int k1 = 0;
		for(int k = 1;k <= 15;k++)
		{
			if(jokercevjoker[k] > 0)
			{
				k1++;
				jokercevjoker[k1] = jokercevjoker[k];
			}
		}
		
		k1 = 0;
		for(int k = 1;k < 15;k++)
		{
			if(jokercevjoker[k] > 0)
			{
				k1++;
			}
		}
		
		for(int k = 1;k < 9;k++)
		{
			if(hucrekod[jokercevresi[k]] == 100)
			{
				k1++;
				jokercevjoker[k1] = jokercevresi[k];
				bool1 = true;
			}
		}
		
		return bool1;
	}
	
	/// <summary>
	/// Lerps each piece from its current position toward its slot, or slot 1, while hiz rises 7 per
	/// second, so it closes a growing share of the gap each frame. It lands once hiz reaches 1,
	/// about 0.14 s. All land in the same frame, so only the first is tested.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz+=Time.deltaTime*7;
		buyukluk-=Time.deltaTime*7f;
		for(int k = 1;k <= tamamlananciceksayisi;k++)
		{
			
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi)
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position,dizijokertcy[k],hiz);
			}
			else
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position,dizitcy[1],hiz);
			}
		}
		if(!hedefyeriaynimi)
		{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1])
			{
				drm++;
			}
		}
		else
		{
			if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
			{
				drm++;
			}
		}
	}
	
	/// <summary>
	/// Resets the scale and hiz, and moves piece k by k units toward the camera so overlapping
	/// pieces keep a fixed draw order.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk = cicekbuyuklugu;
		hiz = 0;
		for(int k = 1;k <= tamamlananciceksayisi;k++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.Translate(0,0,-k);
		}
	}
	
	
	/// <summary>
	/// Grows every collected piece together at 11 per second.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk+= Time.deltaTime*11f;
		for(int k = 1;k <= tamamlananciceksayisi;k++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	
	/// <summary>
	/// Shrinks every collected piece at 9 per second and parks each one once the scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk-=Time.deltaTime*9f;
		for(int k = 1;k <= tamamlananciceksayisi;k++)
		{
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk <= 0)
			{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[k]]).transform.position = new Vector3(1000,1000,1000);
			}
		}
	}
	
	/// <summary>
	/// Moves effect k from s1 to neighbour k at 1 per second, taking 1 s. All share hiz, so testing
	/// effect 1 is enough; arrival parks them and moves drm on.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz+=Time.deltaTime;
		for(int k = 1;k <= jokerchs;k++)
		{
			GameObject.Find("jokerefek"+k).transform.position = Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[k]],hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
		{
			for(int k = 1;k <= jokerchs;k++)
			{
				GameObject.Find("jokerefek"+k).transform.position = new Vector3(1000,1000,1000);
			}
			drm++;
		}
	}
	
	/// <summary>
	/// Fills jokercevresi and jokerchs with s1's neighbours and stacks one effect per neighbour on
	/// s1, parking the unused ones up to 8. It hides both moved objects when s2 is true, or only
	/// s1's object otherwise, and plays the particle at s1.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2)
	{
		jokerchs =0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs = 0;
		for(int k = 1;k < 9;k++)
		{
			if(jokercevresi[k] > 0)
			{
				jokerchs++;
			}
		}
		for(int k = 1;k <= jokerchs;k++)
		{
			GameObject.Find("jokerefek"+k).transform.position = dizihucrenokta[s1];
		}
		for(int k = jokerchs+1;k <= 8;k++)
		{
			GameObject.Find("jokerefek"+k).transform.position = new Vector3(1000,1000,1000);
		}
		if(s2)
		{
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
		}
		else
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000,1000,1000);
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// Raises every neighbour whose code is between 1 and 49 by one merge level.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for(int k = 1;k <= jokerchs;k++)
		{
			if(jokercevresi[k] > 0)
			{
				if(hucrekod[jokercevresi[k]] < 50)
				{
					if(hucrekod[jokercevresi[k]] > 0)
					{
						ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[k]);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Same level step and material rule as cicegibirlestir, applied to neighbour s1.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod[s1] += 10;
		if(hucrekod[s1] < 20)
		{
			
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+6];
		}
		else if(hucrekod[s1] < 30)
		{
			
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+12];
		}
		else if(hucrekod[s1] < 40)
		{
			
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+18];
		}
	}
	
	/// <summary>
	/// Picks a random empty cell in the bolum's range, skipping flagged cells while bocekvar is
	/// set, and gives it a random colour or, sometimes, 100. It then sets its material, scale and
	/// particle colour and shows its object there.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		int boshucreler = 0;
		int gecicisayi1,gecicisayi2;
		gecicisayi1 = 0;
		gecicisayi2 = 0;
		if(bolum==0)
		{
	
			gecicisayi1 =1;
			gecicisayi2 = hs;
		}
		else if(bolum==1)
		{
			gecicisayi1 =23;
			gecicisayi2 = hs;
		}
		else if(bolum==2)
		{
			gecicisayi1 =17;
			gecicisayi2 = 22;
		}
		else if(bolum==3)
		{
			gecicisayi1 =1;
			gecicisayi2 = 16;
		}
		
		for(int k = 0;k <= hs;k++)
		{
			boshucrelerisec[k] = 0;
		}
		
		for(int k = gecicisayi1; k <= gecicisayi2;k++)
		{
			if(!bocekvar)
			{
				if(hucrekod[k] == 0)
				{
					boshucreler++;
					
					boshucrelerisec[boshucreler] = k;
				}
			}
			else
			{
				if(hucrekod[k] == 0)
				{
					if(hucrebocek[k]==0)
					{
						boshucreler++;
						
						boshucrelerisec[boshucreler] = k;
					}
				}
			}
		}
		
		// A new piece appears only when more than one candidate exists. With exactly one empty
		// cell nothing is added.
		if(boshucreler>1)
		{
			boshucreler = Random.Range(1,boshucreler+1);
			boshucreler = boshucrelerisec[boshucreler];
			hucrekod[boshucreler] = Random.Range(1,renksayisi+1);
			
	
				// Random.Range with int bounds excludes the upper one, so this is a coin flip.
				// Every fourth heads turns the new code into 100, about one spawn in eight.
				switch(Random.Range(1,3))
				{
				case 1:
					break;
				case 2:
					jokersirasi++;
					if(jokersirasi%4 == 0)
					{
						hucrekod[boshucreler] = 100;
					}
					break;
				}
				
			if(hucrekod[boshucreler]==100)
			{
				GameObject.Find("c"+hucrecicekisimleri[boshucreler]).GetComponent<Renderer>().material = mat[0];
			}
			else
			{
				GameObject.Find("c"+hucrecicekisimleri[boshucreler]).GetComponent<Renderer>().material = mat[hucrekod[boshucreler]];
			}
			
			GameObject.Find("c"+hucrecicekisimleri[boshucreler]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			switch(hucrekod[boshucreler])
			{
				case 1:
					GameObject.Find("c"+hucrecicekisimleri[boshucreler].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,.6f);
					break;
				case 2:
					GameObject.Find("c"+hucrecicekisimleri[boshucreler].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,.6f);
					break;
				case 3:
					GameObject.Find("c"+hucrecicekisimleri[boshucreler].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,.6f);
					break;
				case 4:
					GameObject.Find("c"+hucrecicekisimleri[boshucreler].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,.6f);
					break;
				case 5:
					GameObject.Find("c"+hucrecicekisimleri[boshucreler].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,.6f);
					break;	
				case 6:
					GameObject.Find("c"+hucrecicekisimleri[boshucreler].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,.6f);
					break;
			}
			GameObject.Find("c"+hucrecicekisimleri[boshucreler].ToString()).GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("c"+hucrecicekisimleri[boshucreler].ToString()).transform.position = dizihucrenokta[boshucreler];
			
			
		}
	}
	
	/// <summary>
	/// Example: object 7 on cell 5 moves to empty cell 6, which shows object 6. Cell 6 gets the
	/// code and object 7, and cell 5 gets code 0 and object 6, so the mapping stays a permutation.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int k = hucrecicekisimleri[hc2];
		hucrekod[hc2] = hucrekod[hc1];
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		hucrekod[hc1] = 0;
		hucrecicekisimleri[hc1] = k;
		
	}
	
	/// <summary>
	/// Tweens the moved object from hc1 to hc2 at 11 per second (about 0.09 s), then drm goes from
	/// 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz+=Time.deltaTime*11f;
		GameObject.Find(hareketlicicek).transform.position =  Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
		{
			drm++;
		}
	}
	
	/// <summary>
	/// Same tween back from hc2 to hc1, then drm goes from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz+=Time.deltaTime*11f;
		GameObject.Find(hareketlicicek).transform.position =  Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
		{
			drm++;
		}
	}
	
	/// <summary>
	/// Colour is taken from code % 10, so codes of 100 change nothing. The burst plays only for
	/// codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
		switch(hucrekod[s1]%10)
		{
				case 1:
					GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,.6f);
					break;
				case 2:
					GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,.6f);
					break;
				case 3:
					GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,.6f);
					break;
				case 4:
					GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,.6f);
					break;
				case 5:
					GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,.6f);
					break;	
				case 6:
					GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,.6f);
					break;
		}
		if(hucrekod[s1]<20)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1].ToString()).GetComponent<ParticleSystem>().Play();
		}
	}
	
	/// <summary>
	/// Finds hc1 as the cell whose drawn object is named hareketlicicek, then looks hc2 up in a
	/// per-cell table by myonu, with 0 marking an edge. Example: hc1 = 10 with myonu 2 gives hc2 =
	/// 16. If no cell matches, hc1 keeps its old value.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		for(int k = 1; k <=hs;k++)
		{
			if(hareketlicicek == ("c"+hucrecicekisimleri[k].ToString()))
			{
				hc1 = k;
			}
		}
		switch(hc1)
		{
			case 1:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 9;
						break;
					case 3:hc2 = 2;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
			case 2:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 3;
						break;
					case 4:hc2 = 1;
						break;
				}
				break;
				
			case 3:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 4;
						break;
					case 4:hc2 = 2;
						break;
				}
				break;
				
			case 4:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 10;
						break;
					case 3:hc2 = 5;
						break;
					case 4:hc2 = 3;
						break;
				}
				break;
				
			case 5:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 11;
						break;
					case 3:hc2 = 6;
						break;
					case 4:hc2 = 4;
						break;
				}
				break;
				
			case 6:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 7;
						break;
					case 4:hc2 = 5;
						break;
				}
				break;
				
			case 7:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 8;
						break;
					case 4:hc2 = 6;
						break;
				}
				break;
				
			case 8:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 12;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 7;
						break;
				}
				break;
				
			case 9:
				switch(myonu)
				{
					case 1:hc2 = 1;
						break;
					case 2:hc2 = 13;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
				
			case 10:
				switch(myonu)
				{
					case 1:hc2 = 4;
						break;
					case 2:hc2 = 16;
						break;
					case 3:hc2 = 11;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
				
			case 11:
				switch(myonu)
				{
					case 1:hc2 = 5;
						break;
					case 2:hc2 = 17;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 10;
						break;
				}
				break;
				
			case 12:
				switch(myonu)
				{
					case 1:hc2 = 8;
						break;
					case 2:hc2 = 20;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
				
			case 13:
				switch(myonu)
				{
					case 1:hc2 = 9;
						break;
					case 2:hc2 = 21;
						break;
					case 3:hc2 = 14;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
				
			case 14:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 22;
						break;
					case 3:hc2 = 15;
						break;
					case 4:hc2 = 13;
						break;
				}
				break;
				
			case 15:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 23;
						break;
					case 3:hc2 = 16;
						break;
					case 4:hc2 = 14;
						break;
				}
				break;
				
			case 16:
				switch(myonu)
				{
					case 1:hc2 = 10;
						break;
					case 2:hc2 = 24;
						break;
					case 3:hc2 = 17;
						break;
					case 4:hc2 = 15;
						break;
				}
				break;
				
			case 17:
				switch(myonu)
				{
					case 1:hc2 = 11;
						break;
					case 2:hc2 = 25;
						break;
					case 3:hc2 = 18;
						break;
					case 4:hc2 = 16;
						break;
				}
				break;
				
			case 18:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 26;
						break;
					case 3:hc2 = 19;
						break;
					case 4:hc2 = 17;
						break;
				}
				break;
				
			case 19:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 27;
						break;
					case 3:hc2 = 20;
						break;
					case 4:hc2 = 18;
						break;
				}
				break;
				
			case 20:
				switch(myonu)
				{
					case 1:hc2 = 12;
						break;
					case 2:hc2 = 28;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 19;
						break;
				}
				break;
				
			case 21:
				switch(myonu)
				{
					case 1:hc2 = 13;
						break;
					case 2:hc2 = 29;
						break;
					case 3:hc2 = 22;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
				
			case 22:
				switch(myonu)
				{
					case 1:hc2 = 14;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 23;
						break;
					case 4:hc2 = 21;
						break;
				}
				break;
				
			case 23:
				switch(myonu)
				{
					case 1:hc2 = 15;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 24;
						break;
					case 4:hc2 = 22;
						break;
				}
				break;
				
			case 24:
				switch(myonu)
				{
					case 1:hc2 = 16;
						break;
					case 2:hc2 = 30;
						break;
					case 3:hc2 = 25;
						break;
					case 4:hc2 = 23;
						break;
				}
				break;
				
			case 25:
				switch(myonu)
				{
					case 1:hc2 = 17;
						break;
					case 2:hc2 = 31;
						break;
					case 3:hc2 = 26;
						break;
					case 4:hc2 = 24;
						break;
				}
				break;
				
			case 26:
				switch(myonu)
				{
					case 1:hc2 = 18;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 27;
						break;
					case 4:hc2 = 25;
						break;
				}
				break;
				
			case 27:
				switch(myonu)
				{
					case 1:hc2 = 19;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 28;
						break;
					case 4:hc2 = 26;
						break;
				}
				break;
				
			case 28:
				switch(myonu)
				{
					case 1:hc2 = 20;
						break;
					case 2:hc2 = 32;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 27;
						break;
				}
				break;
				
			case 29:
				switch(myonu)
				{
					case 1:hc2 = 21;
						break;
					case 2:hc2 = 33;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
				
			case 30:
				switch(myonu)
				{
					case 1:hc2 = 24;
						break;
					case 2:hc2 = 36;
						break;
					case 3:hc2 = 31;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
				
			case 31:
				switch(myonu)
				{
					case 1:hc2 = 25;
						break;
					case 2:hc2 = 37;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 30;
						break;
				}
				break;
				
			case 32:
				switch(myonu)
				{
					case 1:hc2 = 28;
						break;
					case 2:hc2 = 40;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
				
			case 33:
				switch(myonu)
				{
					case 1:hc2 = 29;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 34;
						break;
					case 4:hc2 = 0;
						break;
				}
				break;
				
			case 34:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 35;
						break;
					case 4:hc2 = 33;
						break;
				}
				break;
				
			
				
			case 35:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 36;
						break;
					case 4:hc2 = 34;
						break;
				}
				break;
				
			case 36:
				switch(myonu)
				{
					case 1:hc2 = 30;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 37;
						break;
					case 4:hc2 = 35;
						break;
				}
				break;
				
			case 37:
				switch(myonu)
				{
					case 1:hc2 = 31;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 38;
						break;
					case 4:hc2 = 36;
						break;
				}
				break;
				
			case 38:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 39;
						break;
					case 4:hc2 = 37;
						break;
				}
				break;
			
			case 39:
				switch(myonu)
				{
					case 1:hc2 = 0;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 40;
						break;
					case 4:hc2 = 38;
						break;
				}
				break;
				
				
			case 40:
				switch(myonu)
				{
					case 1:hc2 = 32;
						break;
					case 2:hc2 = 0;
						break;
					case 3:hc2 = 0;
						break;
					case 4:hc2 = 39;
						break;
				}
				break;

		}
		myonu = 0;
	}
	 /// <summary>
	 /// Spends one cansayisi and resets the board. Example: count 0 becomes −1, which is not saved,
	 /// and the method returns false.
	 /// </summary>
	 bool cansayisinibirAzalt()
	{
		bool bvarmi = true;
		can = PlayerPrefs.GetInt("cansayisi");
		can--;
		if(can >= 0)
		{
			PlayerPrefs.SetInt("cansayisi",can);
			// Going from the cap to one below starts the refill clock. Example: with maxcansayisi
			// 5 the count drops from 5 to 4 and canzaman is set to now.
			if(can==PlayerPrefs.GetInt("maxcansayisi")-1)
			{
				PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}
		else
		{
			bvarmi=false;
		}
		return bvarmi;
		
	}

	
	/// <summary>
	/// Resets the button and ad components and shows the HUD with the current hamle and goal
	/// counts.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level56kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level56kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text    = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
	}
	
	/// <summary>
	/// Parks the three completion particle systems and leaves all three stopped.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000,1000,1000);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000,1000,1000);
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
	/// Sets up a fresh game: 42 hamle, goal counts 4/3/3 with zero delivered, the hedef2 cells and
	/// colours, and random codes with fixed 100 cells. It then places the c-objects and bocek
	/// objects and records the hedef2 flight start points.
	/// </summary>
	void ciceklerinilkhali()
	{

		hamlesayisi = 42;
		
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		
		hedefcs[1] = 4;
		hedefcs[2] = 3;
		hedefcs[3] = 3;
		hedefcs[4] = 4;
		
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		
		reklam15saniye = true;
		
		

		
		hedef2[1] = 10;
		hedef2[2] = 11;
		hedef2[3] = 14;
		hedef2[4] = 19;
		hedef2[5] = 22;
		hedef2[6] = 27;
		hedef2[7] = 30;
		hedef2[8] = 31;
		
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
		
		if(hangihedef==2)
		{
			for(int k = 1;k <= hedef2sayi;k++)
			{
				GameObject.Find("hedef2cicek"+k).transform.localScale = new Vector3(.8f,.8f,1f);
				GameObject.Find("hedef2zemincicek"+k).transform.localScale = new Vector3(.8f,.8f,1f);
				GameObject.Find("hedef2cicek"+k).transform.position = dizihucrenokta[hedef2[k]];
				GameObject.Find("hedef2zemincicek"+k).transform.position = dizihucrenokta[hedef2[k]];
				GameObject.Find("hedef2cicek"+k).transform.Translate(0,0,-1);
				GameObject.Find("hedef2zemincicek"+k).transform.Translate(0,0,.5f);
			}
		}
		
		jokersirasi = 0;
		
		bocekseviye = 1;
		bocekseviyeRengi();
		
		for(int k = 1;k <=hs;k++)
		{
			GameObject.Find("c"+k).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
		}
		
		drmbocek = 0;drmbocek1=0;drmbocek2=0;
		
		for(int k = 1;k <= hs;k++)
		{
			GameObject.Find("c"+k).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c"+k).transform.position = new Vector3(1000,1000,1000);
			hucrekod[k] = 0;
			hucrecicekisimleri[k] = k;
			hucrebocek[k] = 0;
		}
		// Zero entries in neighbour lists index cell 0, so its code must stay 0 to read as empty.
		hucrekod[0] = 0;
		for(int k = 1;k <= hs;k++)
		{
			// Every cell first gets a random colour; the fixed cells below override this.
			hucrekod[k] = Random.Range(1,renksayisi+1);
		}
		if(bocekvar)
		{
			for(int k = 1;k <= hs;k++)
			{
				hucrebocekisimleri[k] = 0;
			}
			
			hucrebocek[6] =1;
			hucrebocek[13] =1;
			hucrebocek[18] =1;
			hucrebocek[25] =1;
			hucrebocek[30] =1;
			hucrebocek[37] =1;
			int ff = 0;
			for(int k = 1;k <= hs;k++)
			{
				if(hucrebocek[k] == 1)
				{
					hucrekod[k]=0;
					ff++;
					hucrebocekisimleri[k] =ff;
				}
			}
		}
		
		
		
		// These cells always start with code 100, whatever the random fill gave them.
		hucrekod[9] = 100;
		hucrekod[12] = 100;
		hucrekod[29] = 100;
		hucrekod[32] = 100;
		hucrekod[10] = 100;
		hucrekod[15] = 100;
		hucrekod[18] = 100;
		hucrekod[23] = 100;
		hucrekod[26] = 100;
		hucrekod[31] = 100;
		
		
		// Material follows the same colour + 6 × level layout as cicegibirlestir, with mat[0] for
		// 100.
		for(int k = 1;k <= hs;k++)
		{
			if(hucrekod[k] == 100)
			{
				GameObject.Find("c"+k).GetComponent<Renderer>().material = mat[0];
			}
			else if(hucrekod[k] > 20)
			{
				GameObject.Find("c"+k).GetComponent<Renderer>().material = mat[hucrekod[k]%10+12];
			}
			else if(hucrekod[k] > 10)
			{
				GameObject.Find("c"+k).GetComponent<Renderer>().material = mat[hucrekod[k]%10+6];
			}
			else
			{
				GameObject.Find("c"+k).GetComponent<Renderer>().material = mat[hucrekod[k]];
			}
			if(hucrekod[k] > 0)
			{
				if(hucrekod[k] !=9)
				{
					GameObject.Find("c"+k.ToString()).GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("c"+k.ToString()).transform.position = dizihucrenokta[k];
				}
			}
		}
		
		for(int k = 1;k <= 12;k++)
		{
			GameObject.Find("bocek"+k).transform.localScale = new Vector3(.8f,.8f,.8f);
		}
		int oa = 1;
		// Places bocek objects 1, 2, … on the flagged cells in cell order.
		for(int k = 1;k <= hs;k++)
		{
			if(hucrebocek[k] == 1)
			{
				GameObject.Find("bocek"+oa).transform.position = dizihucrenokta[k];
				oa++;
			}
		}
		
		for(int k = 1;k <= hedef2sayi;k++)
		{
			// Start points sit 10 units along -z from the hedef2 cells.
			gecicibaslangicnokta[k] = dizihucrenokta[hedef2[k]];
			gecicibaslangicnokta[k].z-=10f;
		}
		efekleri1000gotur();
		
	}
	
}
