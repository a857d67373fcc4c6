/*
 * Runs a 29-cell flower-merging board from one MonoBehaviour, whose Update advances several
 * integer state machines each frame: drm for the main game flow, drm1 and drmbocek inside
 * tamamlanancicekyerinegit, and drmbocek1, drmbocek2 and drmh2 for bug removal and second-goal
 * animations. A move arrives through the public fields hareketlicicek and myonu and is resolved to
 * a source cell hc1 and a neighbour hc2. It then becomes a slide into an empty cell, a bounce
 * back, a merge, or a joker blast, and these change the hucrekod codes and add completed flowers
 * to hedeftcs. Animations share the fields hiz, buyukluk and sayac, so each state resets the one
 * it uses before the next state reads it. Hidden objects are parked at (1000,1000,1000). Lives and
 * their refill timer are kept in PlayerPrefs, and other components' public fields are reset when a
 * game starts or when moves run out.
 */
using UnityEngine;

public class level17kodgame : MonoBehaviour
{
	/// <summary>
	/// Score-slot positions. Slots 1 to 3 are copied from htc1..htc3 and are indexed by a flower's
	/// colour digit (code % 10). Slot 0 is not used.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops. Index 0 is the board view used by drm state 2. Indexes 1 to 3 are the opening
	/// sweep in kamerayihareketettir, and 3 to 5 are the pans between bolum stages.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];

	/// <summary>
	/// Camera position saved by hamlesifirlandipenceresi before it moves the camera to the retry
	/// screen, and restored in drm state 60.
	/// </summary>
	private Vector3 kameranokta;

	private bool bocekvar;//bocek oyunda varmi
	
	private int drmbocek;//drumlar boceklerin 1 hucreden baska hucreye gitmesi icin
	private int drmbocek1; // okunda bocek oldugu halde joker cicegin yaninda deger verilmislerin 1 haref saga kayarak efekt verilmesi 
	private int drmbocek2;//okunda bocek oldugu ve efektle verilen puanlarda bocek oldugunda daha farkli efektler eklenmesi
	
	/// <summary>
	/// Goal count per colour digit. hedeftamamlandimikontrolet compares slots 1 to 3 of this
	/// against hedeftcs.
	/// </summary>
	private int[] hedefcs = new int[5];
	/// <summary>
	/// Completed flowers scored per colour digit. Each scoring path adds 1 to the slot of the
	/// flower's colour, or to slot 1 when hedefyeriaynimi is set.
	/// </summary>
	private int[] hedeftcs = new int[5];
	
	private int[] hedef2 = new int[9]; // hedef2 numaralari
	/// <summary>
	/// The value moves from 0 to 2 when a matching completed flower is found, and drmh2 state 5
	/// sets it to 1. Only entries still at 0 can be claimed, so each target is claimed once.
	/// </summary>
	private int[] hedef2kontrol = new int[9];//hedef2da verilen sayilar eklenirken burasi tek bir cicekin(random) ikiden fazla defa eklenmesini onluyor.
	private int[] hedef2kontrol1 = new int[9];//dizitcy[1]-[4] Arasi renkleri tutuyor efektle goruntude verilen cicegi belli etmek icin ondan sonra game scene de efekt olusturmaya gerek kalmadan sadece dizitcy[1]-[4] e gecis yapiyor
	private Vector3[] hedef2cicekyerleri = new Vector3[9]; // cicekler hangi bilgilerle yerleştirliyorsa tekrarlanmali
	
	/// <summary>
	/// Lerp parameter of the drmh2 flight; h2buyukluk below is the scale it animates.
	/// </summary>
	private float h2hiz;
	private float h2buyukluk;
	
	/// <summary>
	/// Loops over hedef2 stop at this count. With 2, only the first two targets, cells 1 and 8,
	/// take part.
	/// </summary>
	private int hedef2sayi = 2;
	
	/// <summary>
	/// Rest scale of flower objects. Grow and shrink animations start from this value and restore
	/// it afterwards.
	/// </summary>
	private float cicekbuyuklugu = 1.4f;
	/// <summary>
	/// Step of the opening camera sweep: 1 moves, 2 pauses, 3 moves again.
	/// </summary>
	private int ky = 1;
	/// <summary>
	/// Highest cell number. Cell arrays are indexed 1..hs, and slot 0 is left at its default.
	/// </summary>
	private int hs = 29;
	
	/// <summary>
	/// Board position of each cell, captured once in Awake from objects c1..c29 before those
	/// objects are parked.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[30];
	
	/// <summary>
	/// Number of the "c" object currently shown in each cell. It starts as i for cell i and is only
	/// ever changed by swapping two entries, so no object number appears in two cells.
	/// </summary>
	private int[] hucrecicekisimleri = new int[30];
	/// <summary>
	/// Cell code. For example, a colour-2 flower goes 2 → 12 → 22 → 32 over three merges, and 32 %
	/// 10 gives back its colour 2. The range 31..49 counts as completed.
	/// </summary>
	private int[] hucrekod = new int[30];

	/// <summary>
	/// 1 marks a cell holding a bug. Such a cell bounces a move back and is skipped when a new
	/// flower is spawned.
	/// </summary>
	private int[] hucrebocek = new int[30];
	/// <summary>
	/// Number of the "bocek" object standing in each bug cell, or 0 when the cell has none.
	/// </summary>
	private int[] hucrebocekisimleri = new int[30];

	/// <summary>
	/// Scratch list of spawn candidates, filled from index 1 by boshucreyeyenicicekata.
	/// </summary>
	private int[] boshucrelerisec = new int[30];
	
	/// <summary>
	/// Main flow state. It is public. For a value with no case below, such as 0, 52 or 505, the
	/// main switch does nothing until something sets drm again.
	/// </summary>
	public  int drm;
	
	/// <summary>
	/// Queue of joker cells still waiting to explode in a chain, in slots 1..15, where 0 marks a
	/// free slot.
	/// </summary>
	private int[] jokercevjoker = new int[30];
	
	/// <summary>
	/// When true, every completed flower is sent to slot 1 and scored there, whatever its colour.
	/// </summary>
	private bool hedefyeriaynimi;
	
	/// <summary>
	/// Step of the completed-flower animation in tamamlanancicekyerinegit. Main state 16 sets it to
	/// 1.
	/// </summary>
	private int drm1;
	/// <summary>
	/// While this is nonzero, main states 19, 309 and 330 hold and wait for the second-goal
	/// animation to end.
	/// </summary>
	public int drmh2;
	
	/// <summary>
	/// Moves left. It is shown in hamletext and decremented once per move that reaches state 43 or
	/// a met goal in state 24.
	/// </summary>
	private int hamlesayisi;
	/// <summary>
	/// Set to true only while state 6 is waiting for a move.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Direction of the pending move, read by hareketlicicekneredennereye. 1 and 2 step to the
	/// neighbouring row with lower and higher numbers, 3 and 4 to the next and previous cell
	/// number, and 0 means no move is pending.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the dragged object. It is matched against "c" + hucrecicekisimleri[i] to find the
	/// source cell.
	/// </summary>
	public string hareketlicicek;
	
	/// <summary>
	/// For each completed flower in a joker blast, the score slot it flies to. It is filled by
	/// jokerincevresindetamamlanancicekvarmi.
	/// </summary>
	private Vector3[] dizijokertcy = new Vector3[9];
	
	/// <summary>
	/// Lives read from PlayerPrefs key cansayisi.
	/// </summary>
	private int can;
	
	/// <summary>
	/// Shared scale value for the grow and shrink animations.
	/// </summary>
	private float buyukluk;
	
	/// <summary>
	/// Neighbours of the last cell passed to jokercevresinibul. They fill slots 1 upward with no
	/// gaps, and the unused slots stay 0.
	/// </summary>
	private int[] jokercevresi = new int[9];
	/// <summary>
	/// Completed cells among the current neighbours, filled from slot 1.
	/// </summary>
	private int[] jokercevresitamamlanancicek = new int[9];
	
	/// <summary>
	/// Score slot the single completed flower flies to in tamamlanancicekyerinegit.
	/// </summary>
	private int tckodu;
	
	/// <summary>
	/// When 2, completed flowers are also checked against the hedef2 targets.
	/// </summary>
	private int hangihedef;
	
	/// <summary>
	/// Scale and lerp values for the bug-removal animations (hizbocek and hizbocek2).
	/// </summary>
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// Board stage. It chooses the spawn region in boshucreyeyenicicekata and the route taken by
	/// state 19.
	/// </summary>
	private int bolum;
	/// <summary>
	/// Counts spawn coin flips that came up 2. Every fifth one turns the new flower into a joker.
	/// </summary>
	private int jokersirasi;
	/// <summary>
	/// Number of entries in jokercevresitamamlanancicek.
	/// </summary>
	private int tamamlananciceksayisi;
	/// <summary>
	/// Count of nonzero entries in jokercevresi. Because those entries have no gaps, loops use it
	/// as the upper bound.
	/// </summary>
	private int jokerchs;
	/// <summary>
	/// Rises by one on each state-400 check where the bug count has not changed. When it reaches 5,
	/// a bug moves.
	/// </summary>
	private int bocekseviye;
	private Material matx;
	/// <summary>
	/// Spawned flowers draw their colour from 1..renksayisi.
	/// </summary>
	private int renksayisi;
	/// <summary>
	/// hc1 is the source cell of a move and hc2 is the cell it moves into. A value of 0 in hc2
	/// means no neighbour exists in that direction.
	/// </summary>
	private int hc1;
	private int hc2;
	/// <summary>
	/// Shared lerp parameter. Each animation state sets it to 0 before it starts.
	/// </summary>
	private float hiz;
	/// <summary>
	/// Frame counter, so the waits measured with it depend on frame rate rather than on seconds.
	/// </summary>
	private int sayac;
	private int sayac1;
	/// <summary>
	/// Set to true by ciceklerinilkhali and cleared after the out-of-moves window has shown the
	/// extra-move offer once.
	/// </summary>
	private bool reklam15saniye;
	private double fark;
	/// <summary>
	/// Seconds left until the next life, shown on the countdown in state 202.
	/// </summary>
	private double fark1;
	/// <summary>
	/// Life refill period in seconds, read from PlayerPrefs key cansure.
	/// </summary>
	private int sure;
	/// <summary>
	/// Joker cell currently exploding in the chain states 321 to 330.
	/// </summary>
	private int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to their score slot and are counted there. When false they
	/// vanish in place, and only drmh2 state 5 counts second-goal flowers.
	/// </summary>
	private bool hedef1yerinegotur;
	/// <summary>
	/// Bug count from the last state-400 scan. It is compared with a new scan to decide whether
	/// bocekseviye rises.
	/// </summary>
	private int boceksayisi;
	/// <summary>
	/// bocekhucre1 is the cell a bug leaves, and bocekhucre2 is the neighbour it moves into.
	/// </summary>
	private int bocekhucre1;
	private int bocekhucre2;
	
	/// <summary>
	/// Start points for the drmh2 flights, one per hedef2 target, moved 10 units toward negative z.
	/// </summary>
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	private int[,] jokercevresi2 = new int[9, 9];
	/// <summary>
	/// Pairs recorded by jokercevresindetamamlanancicekcevresindebocekvarmi: a completed cell and a
	/// bug cell next to it, in slots 1..16.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	private int[] bocektopnereye = new int[17];
	/// <summary>
	/// Neighbours of one completed flower, filled by jokercevresinibul1. It is kept apart from
	/// jokercevresi so the joker's own neighbour list stays intact.
	/// </summary>
	private int[] jokercevresi2a = new int[9];
	
	/*
		30-40 arasi tamamlanan cicek
		0-10 arasi normal cicek
		10-30 arasi oyunda sayilan cicek
		
		
		cicek  renkler
		
		1 = red
		2 = yelow
		3 = green
		4 = blue
		5 = cyen
		6 = magenta
		
		100=joker
		
	*/
	
	private Material[] mat = new Material[25];
	private Material[] matbocek = new Material[6];
	
	
	/// <summary>
	/// Caches scene references and positions, builds the material table, and parks all flower
	/// objects and the HUD before the first Update.
	/// </summary>
	void Awake()
	{
		
		// Clears the three bug sub-machines so Update does not run any of them before a board
		// exists.
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		

			// Fixed camera stops read by the opening sweep, by drm state 2 and by the stage pans.
			dizicamera[0] = new Vector3(0.33f,-5.1f,-10f);
			dizicamera[1] = new Vector3(0.3f,-11f,-10f);
			dizicamera[2] = new Vector3(0.3f, 15f ,-10f);
			dizicamera[3] = new Vector3(0.3f, -5 ,-10f);
			dizicamera[4] = new Vector3(0.3f, 2.22f ,-10f);
			dizicamera[5] = new Vector3(0.3f, 11.5f ,-10f);
			dizicamera[6] = new Vector3(0.3f, 15f ,-10f);

			
		
		// Moves the camera to a fixed spot away from the board until state 2 or 3 brings it in.
		GameObject.Find("Main Camera").transform.position = new Vector3(-194.9f,200.5f,-10f);
		
		hamlezamani = false;
		renksayisi = 3;
		hiz = 0f;
		
		sayac=0;
		
		drmh2 = 0;
		
		// Material table. A colour x at merge level L (code 10*L + x) uses mat[x + 6*L], so the
		// levels take mat 1..6, 7..12, 13..18 and 19..24, and mat[0] is the joker. Example: code
		// 23 gives mat[3 + 12] = mat[15].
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
		
		// Fills dizitcy before any state reads the score-slot positions.
		tamamlananciceklerinyerleri();

		
		// Runs over cells 1..hs only, matching the "c" object names c1..c29.
		for(int i=1;i<=hs;i++)
		{
			dizihucrenokta[i] = GameObject.Find("c"+(i).ToString()).transform.position;//Cicerekler okunmadan onceki koordinatlarini diziye tasiyorum
			GameObject.Find("c"+(i).ToString()).transform.position = new Vector3(1000f,1000f,1000f);//Cicerekler kapattiktan sonra random yerleri belirleme
		}
		

		

		
		//Yazilarin gorunmesi icin
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		

	}

	/// <summary>
	/// Copies the current positions of htc1..htc3 into score slots 1 to 3. It is called again after
	/// each camera pan, so the slots follow those objects.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
		dizitcy[3] = GameObject.Find("htc3").transform.position;
	}
	
	// Use this for initialization
	void Start()
	{
	
		// Awake runs before Start, so the material lookups in Awake are done before this object is
		// destroyed.
		Destroy(GameObject.Find("materyaller"));
		
	}


	/// <summary>
	/// Plays the opening camera sweep from dizicamera[1] to [2], pauses, then moves to [3], and
	/// finally advances drm.
	/// </summary>
	void kamerayihareketettir()
	{
		switch(ky)
		{
			case 1:
			 
			// Adding half of deltaTime makes the first leg last about two seconds.
			hiz+=Time.deltaTime/2;
			 	GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			 // Vector3.Lerp clamps t to 1, so the camera ends exactly on the target and this
			 // equality test eventually passes.
			 if( GameObject.Find("Main Camera").transform.position == dizicamera[2])
			 {
			 	
				 sayac=0;
			 	ky = 2;
				 
				 hiz = 0f;
			 }
			break;
			
			case 2:
			    // Pause of 11 frames, because the test is sayac > 10.
			    sayac +=1;
			    
				if(sayac > 10)
				{
					ky = 3;
					hiz = 0f;
				}
			    
			break;
			
			case 3:
			    // Doubling deltaTime makes the last leg last about half a second.
			    hiz+=Time.deltaTime*2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
				
				if( GameObject.Find("Main Camera").transform.position == dizicamera[3])
				{
					// Moves drm from 3 to 4. State 4 does not call this method, so the increment
					// happens once.
					drm = drm + 1;
				}
			break;
		}
		
		
		
	}

	// Update is called once per frame
	void Update()
	{
		// The main flow switch runs first. The drmbocek1, drmbocek2 and drmh2 switches below then
		// run in the same frame, which lets them advance while a main state waits on them.
		switch(drm)//0-40
		{
			case 1:
				// Spends one life and resets the board. With no lives left, the flow moves to the
				// countdown screen.
				if( cansayisinibirAzalt() )
				{
					drm = 2;
				}
				else
				{
					drm = 200;
				}
			break;
		
			case 2:
							//Yazilarin gorunmesi icin
				GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
				GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
				
			
			
				// bolum 1 plays the camera sweep first. Any other stage puts the camera straight
				// on the board view.
				if(bolum == 1)
				{
					hiz = 0f;
					ky = 1;
					drm = 3;
				}
				else //Hedefden bastigimizda direk sahneye gelmesi
				{
					drm = 4;
					GameObject.Find("Main Camera").transform.position =  dizicamera[0];
					

				}
			break;
			
			case 3:
				kamerayihareketettir();
			break;
			
			//Oyun icin tum degiskenleri hesaplama
			case 4:

		
				//Tek tusla tekrar oynama degsikenlerini sifirlar
				
				GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().drm = 0;
				// Resets public fields on the button and ad components, so a restarted game begins
				// with them at 0.
				GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().drm1 = 0;
				
				GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm = 0;
				GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm1 = 0;
				
				GameObject.Find("script").GetComponent<level17kodReklam>().reklam = 0;
				
				tamamlananciceklerinyerleri();
				drm = 5;
			break;
			
			case 5:
					// Opens the window for move input. State 6 closes it as soon as a direction
					// arrives.
					hamlezamani = true;
					drm = 6;
			break;
			
			case 6:
				// myonu is public and is not set in this switch, so this state waits for it to be
				// set.
				if(myonu > 0)
				{
					hamlezamani = false;
					drm = 7;
				}
			break;
			
			case 7:
				hareketlicicekneredennereye();//hareketlicicek ver hareket etme yonu bellidir verirseniz  HC2 cikar area=7
				
				// No neighbour in that direction, so the move is dropped. The flow returns to
				// waiting, and no move is spent.
				if(hc2==0)//Herhangi bir sonuc video alani=5
				{
					myonu = 0;
					drm = 5;
					
				}
				else//alan=8
				{
					drm = 8;

				}
	    
			break;
			
			case 8:
				
				// A joker code (100) gives digit 0 and fails the < 20 test, so it gets no colour
				// and no particle play.
				cicekparticlerenkbelirle(hc1);//joker ise renkli havai fisek disindaki particle degistirme
				
				if(hc2!=0 )//joker ise renkli havai fisek disindaki particle degistirme
				{
					cicekparticlerenkbelirle(hc2);
				}
				
				// Resets hiz for the slide. The target cell's object is then pushed one unit
				// further along z, so the sliding object draws over it, and state 10 pulls it
				// back.
				hiz = 0f;	 
				drm = 9;
				
				//istenilen secimler icin
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
					
			break;
			
			case 9:
				cicegih1denh2hareketettir();//hc1 -> hc2 ye gidiyor veya gelmiyor 1000 ise
			break;
			
			case 10:
				// Undoes the z push made in state 8 now that the slide has finished.
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);
						
				// A bug in the target cell is tested first and bounces the move back. An empty
				// target takes the flower, and an occupied one goes to the merge test.
				if(hucrebocek[hc2]==1){
					drm = 35;
					
				}
				else if(hucrekod[hc2]==0){
					drm = 40;
					
				}
				else{
					drm = 15;

				}
			break;
			
			/*
				Renkleri cakisiyorlarsa
				Joker varsa
				Joker baska jokerla jokerse 
			*/
			case 15:
				
				// When exactly one joker is involved and it sits in hc2, the first call swaps it
				// into place and returns 1. The second call then sees equal codes and also returns
				// 1, so the flow reaches state 16.
				if(hamleyikontrolet()==2)//joker basina enstrum sayisini verer+++++++++++  alan=100
				{
					drm = 300; 
				}
				else if(hamleyikontrolet()==1){//cicegi birleştir
					drm = 16;
				}
				else{//cicek degistir
					drm = 35;

				}
			break;
			
			case 16:
				// After the merge, only a code in 31..49 starts the completed-flower animation.
				// Any other result moves on to spawning a new flower.
				cicegibirlestir();
				
				//Tamamlanan cicek kontrolu 
				if(hucrekod[hc2] >30 && hucrekod[hc2] < 50){//tamamlananicek ise
					drm = 17;
					drm1 = 1;
				}
				else{
					drm = 41; //bosyere yeni cicek yerlestirmeye gider.
				}
			    

			break;
			
				
			case 17:
				

				
				// The second-goal check runs only with hangihedef 2. A match sets drmh2, and state
				// 19 waits for it to clear.
				if(hangihedef==2){
					if( tamamlanancicekhedef2icindemi() == true )//ORaya bakiyor drmh2
					{
						drmh2 = 1;
					}
					drm = 18;
				}
				else {
					drm = 18;
				} 
				
			break;
			
			
			case 18:
				// Runs every frame. The method's own step machine sets drm to 19 when the flower
				// is scored and the bug check is done.
				tamamlanancicekyerinegit();
			break;
			
			
			case 19:
				// Routes by stage. When a second-goal animation is still running (drmh2 nonzero),
				// each branch stays in 19 and rechecks next frame.
				switch(bolum)
				{
					case 0:
					if(hangihedef == 2)
					{
						if(drmh2 == 0)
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
					if(hangihedef == 2)
					{
						if(drmh2 == 0)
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
					if(hangihedef == 2)
					{
						if(drmh2 == 0)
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
					if(hangihedef == 2)
					{
						if(drmh2 == 0)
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
					if(hangihedef == 2)
					{
						if(drmh2 == 0)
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
				// Stage 1 is finished when cells 23, 25, 26 and 28 hold no bug. The stage then
				// becomes 2 and the camera pans.
				if(bolum1kontrolet() == true)
				{
					bolum = 2;
					hiz = 0f;
					drm = 501;
				}
				else
				{
					drm = 24;
				}
			break;
			case 501:
				// Pans from dizicamera[3] to [4], then continues at state 24.
				kamerabolum1denbolum2ye();
			break;
			
			
			
			
			case 502:
				// Stage 2 is finished when cells 17, 19, 20 and 22 hold no bug, which leads to
				// stage 3 and the second pan.
				if(bolum2kontrolet() == true)
				{
					bolum = 3;
					hiz = 0f;
					drm = 503;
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
					// Stage 3 goes straight to the goal check.
					drm = 24;
			break;
			
			case 505:
			break;
			
			
			case 506:
			break;
			
			
			case 507:
			break;
			
			
			
		case 22://Makine ile oyunu yapmak icin a
		// Jumps straight to the goal check.
		drm = 24;
		break;
		
		
			case 24://Hedef oyununu kontrol etme b
						
				// When the goal is met, the check also subtracts one move. Both outcomes therefore
				// cost exactly one move, because the other branch reaches state 43.
				if(hedeftamamlandimikontrolet() == true)
				{
					
					
					drm = 25;
					
					sayac = 0;
					
				}
				else{
					
					drm = 41;
					
					
				}
				
			break;
			
			case 25:
				// Waits 91 frames before showing the completion screen.
				sayac += 1;
				if(sayac > 90)
				{
					drm = drm+1;
				}
			break;
			
			case 26:
				// Shows the completion screen. drm 0 has no case, so the flow stops here.
				hedeftamamlandi();
				drm = 0;
			break;
			
			
			case 35:
				// Bounce back: the flower slides from hc2 to hc1, and no move is spent.
				hiz = 0f;

				drm = 36;


			break;
			
			
			case 36:
				cicegih2denh1hareketettir();

				
			break;
			
			case 37:

				// The bounce returns to waiting without passing state 43, so the move counter is
				// unchanged.
				drm = 5;
			break;
			
			
			case 40:
				// Moves the flower's code and object number into the empty cell, then goes to
				// spawning.
				haraketlicicekbilgileriniboshucreyetasi();

				sayac=0;
				drm = 41;
				
			break;
			
			
			case 41:
				// When any bug remains, the bug level is checked before a new flower is spawned.
				if(bocekvar==true)
				{
					drm = 400;
				}
				else
				{
					drm = 42;
				}
			break;
			
			case 42:
				boshucreyeyenicicekata();//yani boş basina yeni cicek atar +++
				drm = 43;
			break;
			
			case 43:

			// Each finished move costs one and updates the on-screen count.
			hamlesayisi = hamlesayisi-1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			
			
			// Out of moves: the failure window opens after a short wait.
			if(hamlesayisi <= 0)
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
			    sayac +=1;
				// Waits 46 frames before opening the window. State 52 has no case, so the flow
				// then waits.
				if(sayac > 45)
				{
					
											
					hamlesifirlandipenceresi();
					
					
					
					drm = 52;
				}
				
			break;
			
			
			case 60:
			    // No case in this switch sets 60, so the flow enters here only when drm is set
			    // from outside. It restores the saved camera and takes the move count from
			    // arti1hamle's artipuan.
			    GameObject.Find("Main Camera").transform.position =  kameranokta;
				
				hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().artipuan;
				
				

				oyunundevamiicinayar();
				
				
			   drm = 5; 
			break;
			
			
			case 200:
			
			// Out of lives: the board HUD is hidden and the countdown screen is shown.
			ilkAcilisCanSayisiSifir();
			
			drm = 201;
			break;
			
			case 201:
			
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);
			
			
			// Sets reklam to 1 on the level17kodReklam component while the countdown runs. State
			// 202 sets it back to 0.
			GameObject.Find("script").GetComponent<level17kodReklam>().reklam = 1;
			
			// Life refill period in seconds, used as the length of the countdown.
			sure = PlayerPrefs.GetInt("cansure");
			
			
			drm =202;
			
			break;
			
			case 202:
			
	        string k1;
	        string k2;
	        
			k1 = "a";
			k2 = "b";
		
			
			
			// The round trip through ToString and Parse drops fractions of a second under the
			// default general format, so the elapsed time comes out in whole seconds.
			fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-
			            System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			// Seconds remaining until the next life. A negative value means the period has passed.
			fark1 = sure - fark1;
			
			
			if(fark1 < 0){
				// The refill period has passed, so lives are recalculated from the saved timestamp
				// and the flow starts again at state 1.
				cansayisinihesapla();
				
			
			
				GameObject.Find("script").GetComponent<level17kodReklam>().reklam = 0;
				
				drm = 1;
			}
			else if( fark1 >= 0 ){
			
				
				// Builds mm:ss with a leading zero where needed. Example: 125 s gives "02" and,
				// with 125 % 60 = 5, "05", so "02:05". 725 s gives "12:05".
				if(fark1 >= 600){
					k1 = ((((fark1 -(fark1%60))/60).ToString())).ToString();
				}
				else if(fark1 >= 60 ){
					k1 = "0" + ((((fark1 -(fark1%60))/60).ToString())).ToString();
				}
				else{
					k1 = "00";
				}
		
				
				if( (fark1 % 60 ) < 10 ){
					k2 = "0" + (fark1 %60).ToString();
				}
				else{
				    k2 = (fark1 %60).ToString();
				}
				
			
				
			
			
							
				// Shown again every frame until the time runs out.
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = k1 + ":" + k2;
						
			}
		
			
			
			break;


			case 300:
			
				// Clears the joker queue before a fresh two-joker blast, so earlier entries do not
				// chain into it.
				for(int i = 1;i <= 15;i = i+1)
				{
					jokercevjoker[i] = 0;
				}
			

			
				// Uses hc2 as the blast centre and hides both jokers' objects.
				ikijokerbirlesti(hc2,true);
				//Cicegi 0 yapma   1 ise cicegi hareket ettirebilirsiniz baska cicek
				hucrekod[ hc1 ] = 0;
				// hc1 is one of hc2's neighbours. Zeroing both codes stops the +10 pass and the
				// joker scan from treating the jokers themselves as neighbours.
				hucrekod[ hc2 ] = 0;

				
				
			hiz = 0f;
			sayac = 0;

			drm = 301;
			
			break;
			
			case 301:
				// Sends one effect object from hc2 to each neighbour over one second, then moves
				// drm to 302.
				jokerincevresineefekgonder(hc2);
			break;
			
			
			case 302:
			
					// Adds one merge level (+10) to every neighbour holding a flower.
					ikijokerbirlesticevredekiyapraksayisiniartir();
					
					// Starts drmbocek1, which removes any bug next to the blast. Later states wait
					// for it to return to 0.
					if(bocekvar == true)
					{
										 
						drmbocek1 = 1;
					}
			
					drm = 303;
					
			break;
			
			case 303:
				hiz = 0f;
				
				// Sets the start scale for the grow step in state 305.
				buyukluk = cicekbuyuklugu;

				
				// Collects the neighbours that reached a completed code from the +10 pass. The
				// flying sequence runs only when there is at least one.
				if(jokerincevresindetamamlanancicekvarmi() == true )
				{
					drm = 304;
					

					
				}
				else
				{
					drm = 315;
				}
				
			break;
			
			
			case 304:
				
				
				//Hedefin icindeki ornek 5 mavi 24 mavi cikti ise tamamla
				if( hangihedef == 2 && tamamlananciceklerhedef2icindemi() == true )
				{
					
					// Starts the second-goal flight for targets matched among the completed
					// neighbours.
					drmh2 = 1;
				}
				

				// Moves each completed flower i units toward the camera, so later ones draw in
				// front while they grow.
				jokercevresindekicicekleriyerinegoturayar();
				
				drm = 3040;
				
			break;
			
			

			case 3040:
				
				// With bugs present, this state waits for drmbocek1 to finish. It then records
				// bugs next to each completed flower and, if there are any, starts drmbocek2.
				if(bocekvar == true)
				{
					if(drmbocek1 == 0)
					{
						if(jokercevresindetamamlanancicekcevresindebocekvarmi() == true)
						{
				
							//joker efekti birlestikten sonra bocegin yerini bulma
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
				
				// Grows at 11 per second from 1.4, so it passes 6 in about 0.4 s.
				jokercevresindekicicekleriyerinegoturbuyut();
				
				if(buyukluk > 6.0)
				{
					hiz = 0f;
					drm = 306;
				}
				
			break;
			
			
			
			case 306:
				// Flies the flowers to their slots only when hedef1yerinegotur is set. The flying
				// method advances drm when the first flower arrives.
				if(hedef1yerinegotur == true)
				{
					jokercevresindekicicekleriyerinegoturhareket();
				}
				else
				{
					drm = 307;
				}
			break;
			
			
			case 307:
				
				// Shrinks at 9 per second from the value left by the flight, and parks each flower
				// once its scale reaches 0 or less.
				jokercevresindekicicekleriyerinegoturkucut();
				
				
				if(buyukluk < 0)
				{
					drm = 308;
				}
			break;
			
			case 308:
			  	// Either scores the completed neighbours or simply clears their codes, according
			  	// to hedef1yerinegotur.
			  	if(hedef1yerinegotur == true)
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
				// Waits 56 frames so the score effects can play, then resets them.
				sayac1 += 1;
				
				if(sayac1 > 55)
				{
					efekleri1000gotur();

					drm = 309;
				}
			break;
			
			case 309:
				
				// Waits for any second-goal flight to finish.
				if(drmh2 == 0)
				{
					drm = 315;
				}
			break;
			
			case 315:
		
				// Waits for both bug machines. It then either starts the joker chain or hands over
				// to state 19.
				if(drmbocek1 == 0 && drmbocek2 == 0)
				{
					if(jokercevresindejokervarmi() == true)
					{
		
						drm = 320;
					}
					else
					{
		
						drm = 19;
		
					}
				}
			break;
			
			//Joker varsa joker ici birlestirme
			case 320:
				// Resets the per-blast state before the next queued joker explodes.
				tamamlananciceksayisi = 0;
				
				hc1 = 0;
				hc2 = 0;
			
				for(int i = 1;i < 9;i = i + 1)
				{
					jokercevresitamamlanancicek[i] = 0;
					jokercevresi[i] = 0;
				}

				
				drm = 321;
				
			break;
			
			
			case 321:
				// Takes the first queued joker, removes it from the queue, clears its code so
				// later scans do not queue it again, and explodes it. When no slot up to 15 holds
				// a joker, the chain ends.
				for(int i = 1;i <= 15;i = i + 1)//jokercevjoker
				{
					if(jokercevjoker[i] > 0)
					{
						
						
						jhucresi = jokercevjoker[i];
						
						jokercevjoker[i] = 0;
						
						hucrekod[jhucresi] = 0;
						
						ikijokerbirlesti(jhucresi,false);
						
						hiz = 0f;
			  
						drm = 322;
						
						
						break;
					}
					else if(i == 15)
					{
						sayac1 = 0;
						drm = 3210;
					}
				}
			break;
			
			case 3210:
			// Waits 56 frames before the effects are reset and the chain hands over to state 19.
			sayac1 = sayac1 + 1;
			if(sayac1 > 55)
			{
				
			efekleri1000gotur();
			
			drm = 19;	
			}

			break;
			
			case 322:
				// Same effect flight as state 301, centred on the current chain joker.
				jokerincevresineefekgonder(jhucresi);
			break;
			
			
			case 323:
				// With bugs present, the chain waits in state 3230 until drmbocek1 has removed the
				// bugs next to this joker.
				ikijokerbirlesticevredekiyapraksayisiniartir();
				
				if(bocekvar == true )
				{
					drmbocek1= 1;
					drm = 3230;
				}
				else
				{
					
					drm = 324;

                   
				}
				
			break;
			
			case 3230:
				// Waits for drmbocek1 to finish.
				if(drmbocek1 == 0)
				{
					
					drm = 324;

                   
				}
			break;
			
			case 324:
				// Same as state 303, except that it leads to the chain's own steps.
				hiz = 0f;
				
				buyukluk = cicekbuyuklugu;

				
				if(jokerincevresindetamamlanancicekvarmi() == true )
				{
					drm = 3250;
					

					
				}
				else
				{
					drm = 350;
				}
				
			break;
			
			
			
			
			case 3250:
				
				// Same bug wait and bug pairing as state 3040.
				if(bocekvar == true)
				{
					if(drmbocek1 == 0)
					{
						if(jokercevresindetamamlanancicekcevresindebocekvarmi() == true)
						{
				
							//joker efekti birlestikten sonra bocegin yerini bulma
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
				// Second-goal check for the completed neighbours of this chain joker.
				if(hangihedef == 2 && tamamlananciceklerhedef2icindemi() == true )
				{
					drmh2 = 1;
				}
				
				jokercevresindekicicekleriyerinegoturayar();
								
				drm = 326;

				
			break;
			
			
			case 326:
			
				
				// Grows past 6 before the flight, as state 305 does.
				jokercevresindekicicekleriyerinegoturbuyut();
				
				if(buyukluk > 6.0)
				{
					hiz = 0f;
					drm = 327;

				}
				
			break;
			
			
			
			case 327:
			
				//burada hedef cami rengini bulma dizitcy[1]-[3] arasinda bekliyor
				if(hedef1yerinegotur == true)
				{
					// The flight advances drm from 327 to 328 when the first flower arrives.
					jokercevresindekicicekleriyerinegoturhareket();

				}
				else
				{
					drm = 328;
					
				}
			break;
			
			
			case 328:
				
				// Shrinks until the scale passes -2, which is further than state 307's 0 and so
				// lasts about 0.2 s longer.
				jokercevresindekicicekleriyerinegoturkucut();

				
				if(buyukluk < -2.0)
				{
					drm = 329;
					

				}
			break;
			
			case 329:
			
			  	// Scores or clears the completed neighbours, as state 308 does.
			  	if(hedef1yerinegotur == true)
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
				

				
				// Waits until the second-goal flight and both bug machines are idle.
				if(drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0 )
				{
					drm = 350;//2 
				}
			break;
			
			
			
			case 350:
				
				
				
				// Queues every joker next to the joker that just exploded into the first free slot
				// below 15.
				for(int i = 1;i <= jokerchs;i = i + 1)
				{
					if(hucrekod[ jokercevresi[i] ] == 100)
					{
						for(int i1 = 1;i1<15;i1 = i1 + 1)
						{
							if(jokercevjoker[i1] == 0)
							{
								jokercevjoker[i1] = jokercevresi[i];
								break;
							}
						}
						
					}
				}
				
				// Zeroes later copies of any cell already queued, so each joker explodes once. It
				// then returns to 320 to take the next one.
				for(int i = 1;i < 15;i = i+1)
				{
					for(int i1 = i+1;i1<15;i1 = i1 + 1)
					{
						if(jokercevjoker[i] == jokercevjoker[i1])
						{
							jokercevjoker[i1] = 0;
						}
					}
					
				}

				
				drm = 320;
			break;
			
			case 400:
				
				// Recounts bugs and compares the result with the count from the previous visit.
				int boceksayisie;
				
				
				boceksayisie = boceksayisi;
				
				boceksayisi = 0;
				
				for(int i = 1;i<=hs;i = i + 1)
				{
					if(hucrebocek[i]==1)
					{
						boceksayisi = boceksayisi+1;
						
					}
				}
				
				// No bug was removed since the last check, so the bug level rises. Example: a
				// count that stays the same on four checks in a row takes bocekseviye from 1 to 5.
				if(boceksayisie == boceksayisi)
				{
					bocekseviye = bocekseviye +1;
					
					bocekseviyeRengi();
					
				}
				
				// At level 5 a bug moves after a short pause. Otherwise play continues with a new
				// flower.
				if(bocekseviye == 5)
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
				
			    // Waits 13 frames before a bug is chosen.
			    sayac = sayac+1;
				
				if(sayac>12)
				{
				    drm = 402;
				}
			
			break;
			
			case 402:
				// Chooses a bug and a neighbour cell for it. Stays in this state and tries again
				// when the chosen neighbour already holds a bug.
				bocekbaskabirhucreyegitayar();
			break;
			
			case 403:
				// Slides the bug's object into the chosen cell.
				bocekbaskabirhucreyegit();
			break;
			
			
			case 404:
				// Brings the flower in the bug's new cell one unit toward the camera. Setting hiz
				// to the rest scale lets state 405 shrink the flower from there.
				GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
				

				hiz = cicekbuyuklugu;
				
				drm = drm + 1;
			break;
			
			
			case 405:
			
				// Shrinks the flower in the bug's new cell to nothing, at 5 per second.
				bocekcicegiyesin();
			break;
			
			case 406:
				
				
				// Parks the eaten flower and restores its scale.
				GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f,1000f,1000f);
				GameObject.Find("c" + hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);				
				
				// Moves the bug's object number to its new cell only now, because the slide in
				// state 403 still looked the object up through the old cell.
				hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
				hucrebocekisimleri[bocekhucre1] = 0;

				
			
			    sayac = 0;
				
				drm = 407;
			break;
			
			case 407:
				
			    sayac = sayac+1;
				
				if(sayac>12)
				{
				    drm = 408;
				}
			break;
			
			case 408:
				// Resets the bug level after a move, so four more unchanged checks are needed
				// before the next one.
				bocekseviye = 1;
				
			    bocekseviyeRengi();
				
			    drm = 42;
			break;
		}
		






		// Removes the bugs next to a joker blast. It uses the current jokercevresi, and the main
		// states wait for this switch to reach 0 before they change that list. Empty slots read
		// index 0, which no code marks as a bug.
		switch(drmbocek1)
		{
			case 1:
				
				// Checks whether any neighbour holds a bug. If none does, the machine ends at
				// once.
				bool boceksayisiG = false;
			
				for(int i = 1;i<9;i = i + 1)
				{
					if(hucrebocek[jokercevresi[i]]==1)
					{
						boceksayisiG = true;
						
					}
				}
				
			
				
				if(boceksayisiG == true)
				{
					drmbocek1 =2;
				}
				else
				{
					drmbocek1 = 0;
				}
				
				break;
				
				
			case 2:
				
				// Starts the shrink from scale 1.
				hizbocek = 1;
				
				drmbocek1 = 3;
				
				
			break;

			case 3:
				
				// Shrinks at 1.5 per second, so about 0.67 s.
				hizbocek = hizbocek-Time.deltaTime*1.5f;
				
				for(int i = 1;i<9;i = i+1)
				{
					if(hucrebocek[jokercevresi[i]]==1)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
					}					
				}
				
				if(hizbocek <= 0)
				{
					drmbocek1 = 4;
				}
				
			break;
			
			case 4:
				
				
				for(int i = 1;i<9;i = i+1)
				{
					if(hucrebocek[jokercevresi[i]]==1)
					{
						// Parks each shrunken bug object.
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f,1000f,1000f);
					}
				}
				
				drmbocek1 = 5;

				
			break;
			
			case 5:
				
			
				for(int i = 1;i<9;i = i+1)
				{
					if(hucrebocek[jokercevresi[i]]==1)
					{
						// Clears the bug flag and the object number for each removed bug.
						hucrebocek[jokercevresi[i]]=0;
						hucrebocekisimleri[jokercevresi[i]] = 0;
					}					
				}
				
				
				
				// Rescans the whole board. bocekvar stays true while any bug remains.
				bocekvar = false;
				
				for(int i=1;i<=hs;i = i+1)
				{
					if( hucrebocek[i]==1 )
					{
						bocekvar = true;
					}
				}
				
				drmbocek1 = 0;
				
				

				
			break;
		
		}
		
		
		
			
			
		// Sends a small ball from each completed flower to each bug next to it, then removes those
		// bugs. The pairs come from jokercevresindetamamlanancicekcevresindebocekvarmi.
		switch(drmbocek2)
		{
			case 1:
			
				
				// Ball objects are numbered in the order the pairs were recorded, starting at 1.
				int tn = 0;
				
			
				for(int i = 1;i < 17;i = i+1)
				{
					if(bocektopnereden[i]>0)
					{
						tn = tn+1;
						GameObject.Find("bocektopgonder"+tn.ToString()).transform.localScale = new Vector3(0.3f,0.3f,0.3f);
						GameObject.Find("bocektopgonder"+tn.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]];	

					}
				}
				
				hizbocek2 = 0;
				
				drmbocek2 = drmbocek2 + 1;
				
				
			break;
			
			case 2:
			
				tn = 0;
				
				// Moves every ball with the same parameter, so all of them reach their targets in
				// the same frame after about one second.
				hizbocek2 = hizbocek2 + Time.deltaTime;
			

			
				for(int i = 1;i < 17;i = i+1)
				{
					if(bocektopnereden[i]>0)
					{
						tn = tn+1;
						GameObject.Find("bocektopgonder"+tn.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);	

					}
				}
				

				
				// Ball 1 always belongs to the first recorded pair, so its arrival marks the end
				// of the flight.
				if(GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]])
				{
					drmbocek2 = drmbocek2 + 1;
				}
				
				
			break;
			
			
			case 3:
			
			    for(int i = 1;i < 17;i = i+1)
				{
					// Parks all sixteen ball objects, whether they were used or not.
					GameObject.Find("bocektopgonder"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
				}		
				
				hizbocek2 = 1;
				
				drmbocek2 = drmbocek2 + 1;
				
				
			break;
			
			case 4:
			
				// Shrinks every bug that was hit. Two pairs that point at the same bug scale the
				// same object.
				hizbocek2 = hizbocek2 - Time.deltaTime*1.5f;
			
			
				for(int i = 1;i < 17;i = i+1)
				{
					if(bocektopnereye[i]>0)
					{
						
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);
					}
				}
				
			
				
				if(hizbocek2 <= 0)
				{
					drmbocek2 = drmbocek2 + 1;
				}
				
				
			break;
			
			
			case 5:
			
				for(int i = 1;i < 17;i = i+1)
				{
					// The nonzero-name test skips a bug that an earlier pair in this loop has
					// already cleared.
					if(bocektopnereye[i]>0 && hucrebocekisimleri[bocektopnereye[i]] != 0)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f,1000f,1000f);
						hucrebocek[bocektopnereye[i]] = 0;
						hucrebocekisimleri[bocektopnereye[i]]=0;

					}
				}
				
				
			    drmbocek2 = 6;
			
			break;
			
			case 6:
			
				// Rescans the board so bocekvar matches what is left.
				bocekvar = false;
				
				for(int i=1;i<=hs;i = i+1)
				{
					if( hucrebocek[i]==1 )
					{
						bocekvar = true;
					}
				}
				
				drmbocek2 = 0;
			
			break;
		
		}
		
		
		// Second-goal animation. Each target marked 2 grows, flies to the score slot of its
		// colour, shrinks, and is then scored and marked 1.
		switch(drmh2)
		{
			case 1:
			
				
				for( int i = 1;i <= hedef2sayi;i = i+1)
				{
					

					
					
					// Only targets marked 2 in this round take part. Those already done (1) or
					// still open (0) are skipped.
					if(hedef2kontrol[i] == 2)
					{
						
			
						
						GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f,1000f,1000f);
						
						GameObject.Find("c" + hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
						
						GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0,0,10);
						
						GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
					
					}
					
				}
				// Starting values for the grow step that follows.
				h2buyukluk = 1;
				
				h2hiz = 0;
				
				
				drmh2 = 2;
			break;
			
			case 2:
			
				// Grows at 9 per second from 1, so it passes 5 in about 0.45 s.
				h2buyukluk = h2buyukluk + Time.deltaTime*9;
			
				for( int i = 1;i <= hedef2sayi;i = i+1)
				{
					if(hedef2kontrol[i] == 2)
					{
						
			
						
						GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						
						
					}
				}
				
				if(h2buyukluk > 5)
				{
					
					h2hiz = 0;
				
					drmh2 = 3;
				}
				
				
			break;
			
			case 3:
			
				// Flies at 5 per second, about 0.2 s, while shrinking.
				h2hiz = h2hiz + Time.deltaTime*5;
				h2buyukluk = h2buyukluk - Time.deltaTime*4;
				
				
				for( int i = 1;i <= hedef2sayi;i = i+1)
				{
					if(hedef2kontrol[i] == 2)
					{
						
					
						
						GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
						
					
						GameObject.Find("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);

						
						// All flights share h2hiz, so the first arrival means every flight has
						// arrived.
						if(GameObject.Find("hedef2cicek" + i.ToString()).transform.position == dizitcy[hedef2kontrol1[i]])
						{
							drmh2 = 4;
						}
					}
				}
				
				
			break;
			
			case 4:
			
				
				
				
				// Shrinks at 10 per second until the scale is below 0.
				h2buyukluk = h2buyukluk - Time.deltaTime*10;
			
				for( int i = 1;i <= hedef2sayi;i = i+1)
				{
					if(hedef2kontrol[i] == 2)
					{
						
						
						
						GameObject.Find("hedef2cicek" + i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);

						
						
					}
				}
				
				if(h2buyukluk < 0 )
				{
					h2hiz = 0;
					
					drmh2 = 5;
				}
				
				
			break;
			case 5:
			
				// Flags for the score-slot effects. Only the first three are used by
				// efekpuantablosunda.
				bool p1 = false;
				bool p2 = false;
				bool p3 = false;
				bool p4 = false;
				
				
				for( int i = 1;i <= hedef2sayi;i = i+1)
				{
					if(hedef2kontrol[i] == 2)
					{
						hedef2kontrol[i] = 1;
						
						GameObject.Find("hedef2cicek" + i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			  
			  
			  			// When hedef1yerinegotur is true, the completed flower is counted by the
			  			// scoring paths that fly it to its slot, so only the false case counts it
			  			// here and each flower is counted once.
			  			if(hedef1yerinegotur != true)
						{
							
							
			
							hedeftcs[hedef2kontrol1[i]] = hedeftcs[hedef2kontrol1[i]]+1;
						}
						
						
						
						if(hedef2kontrol1[i] == 1)
						{
							p1 = true;
						}
						if(hedef2kontrol1[i] == 2)
						{
							p2 = true;
						}
						if(hedef2kontrol1[i] == 3)
						{
							p3 = true;
						}
						if(hedef2kontrol1[i] == 4)
						{
							p4 = true;
						}
					}
				}
				
				// Plays the effects for the slots scored this round and refreshes the goal texts.
				efekpuantablosunda(p1,p2,p3,p4);
				
				
				
				
				sayac = 0;
				
				
			    drmh2 = 6;
			break;
			
			case 6:
			
			    // Waits 56 frames, resets the effects, and releases states 19, 309 and 330.
			    sayac = sayac+1;
				if(sayac>55)
				{
					efekleri1000gotur();
			
					drmh2 = 0;
				}
			
			break;
			
			
			
		}
		
		
		
		
		
		
	}
	
	/// <summary>
	/// Counts the cells marked with a bug and writes the number to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi = 0;
		
		for(int i = 1;i<=hs;i = i+1)
		{
			if(hucrebocek[i]==1)
			{
				boceksayisi = boceksayisi+1;
				
			}
		}				
		GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}
	
	
	
	/// <summary>
	/// Records, for each completed neighbour of the current joker, every bug next to it as a (from,
	/// to) pair. Returns true when at least one pair exists.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool d = false;
		int sayac = 0;
		
		// Clears all sixteen pair slots, so drmbocek2 only sees the pairs from this call.
		for(int i = 1;i<17;i = i+1)
		{
			bocektopnereden[i] = 0;
			bocektopnereye[i] = 0;
		}
		
		for(int i=1;i<=tamamlananciceksayisi;i = i+1)
		{
			for(int i1 = 1;i1 < 9;i1 = i1 + 1)
			{
				// jokercevresinibul1 writes only as many slots as the cell has neighbours.
				// Clearing first keeps a longer list from an earlier flower from leaking in.
				jokercevresi2a[i1] = 0;
			}
			
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			
			//bocek kontrol
			
			for(int i1 = 1;i1 < 9;i1 = i1 + 1)
			{
				// Empty slots read cell 0, which is never marked as a bug.
				if(hucrebocek[jokercevresi2a[i1]] == 1)
				{
					sayac = sayac+1;
					bocektopnereden[sayac] = jokercevresitamamlanancicek[i];
					bocektopnereye[sayac] = jokercevresi2a[i1];
					
					d = true;
					
				}
			}
			
			
		}
		
		return d;
	}
	
	
	
	void bocekseviyeRengi()
	{
		
		for(int i=1;i<=12;i = i+1)
		{
		}	
	}
	
	
	
	
	
	/// <summary>
	/// Shrinks the eaten flower from the rest scale at 5 per second, then advances drm from 405 to
	/// 406.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz = hiz-Time.deltaTime*5;
		
      	GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		if(hiz <= 0)
		{
			drm = drm+1;
		}
	}
	
	
	
	/// <summary>
	/// Chooses a random bug, then a random neighbour of it. When that neighbour is free of bugs,
	/// marks the move, empties the neighbour's flower code, and advances drm.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int bsayisi;
		int bc;
		
		bsayisi = 0;
		
		for(int i = 1;i<=hs;i = i+1)
		{
			if(hucrebocek[i] == 1)
			{
				bsayisi = bsayisi+1;
			}
		}
		
		// Random.Range with int arguments excludes the upper bound, so bc lies in 1..bsayisi.
		// Example: with 3 bugs it is 1, 2 or 3.
		bc = Random.Range(1,bsayisi+1);
		
		bsayisi = 0;
		
		for(int i = 1;i<=hs;i = i+1)
		{
			
			if(hucrebocek[i] == 1)
			{
				bsayisi = bsayisi+1;
				
				if(bsayisi == bc)
				{
					bocekhucre1 = i;
					break;
				}
			}
		}
		
		// Sets bocekhucre2 to a random neighbour of the chosen bug.
		bocegincevresinibul(bocekhucre1);
		
		
		
		
		// A neighbour that already holds a bug is refused. drm stays at 402, so a new pick is made
		// next frame.
		if(hucrebocek[bocekhucre2] == 0 )
		{
			hucrebocek[bocekhucre2] = 1;
			hucrekod[bocekhucre2] = 0;
			
			hucrebocek[bocekhucre1] = 0;
			
			hiz = 0f;
			
			drm = drm+1;
			
		}
		
	}
	
	
	/// <summary>
	/// Slides the bug object from its old cell to the new one at 5 per second, then advances drm.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz = hiz + Time.deltaTime*5;
		
		GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		
		if(GameObject.Find("bocek" + hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2])
		{
			drm = drm +1;
		}
	}
	
	
	/// <summary>
	/// Fills jokercevresi with the neighbours of s1, counts them, and picks one at random into
	/// bocekhucre2.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs = 0;
		
		jokercevresinisifirla();
		
		jokercevresinibul(s1);//Hangi hucrenin etraflarinda engel veya hics işey yok mu ?
			
		jokerchs = 0;
		
				
		for(int i=1;i<9;i = i+1)
		{
            if( jokercevresi[i]>0 )
			{
    			jokerchs = jokerchs + 1;//jokechs hucre etraftaki hucrelerde eksi olmayan hucreleri sayiyo
			}				
		}
		
		// The neighbours have no gaps from slot 1, so the random index 1..jokerchs always lands on
		// a real cell.
		bocekhucre2 = jokercevresi[Random.Range(1,jokerchs+1)];
		
		
	}
	
	/// <summary>
	/// Pans the camera from the stage-1 stop to the stage-2 stop in about half a second. It then
	/// re-reads the score slots and returns to the goal check.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
	    hiz =hiz + Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],	dizicamera[4],hiz);
		if(GameObject.Find("Main Camera").transform.position == dizicamera[4])
		{
			// The score slots are re-read after the pan so flights aim at the slots' new
			// positions.
			tamamlananciceklerinyerleri();
			
			drm = 24;
		}
	}
	void kamerabolum2denbolum3ye()
	{
	    hiz =hiz + Time.deltaTime*2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],	dizicamera[5],hiz);
		if(GameObject.Find("Main Camera").transform.position == dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			
			drm = 24;
		}
	}
	
	/// <summary>
	/// Claims a second-goal target for the flower just completed in hc2. The cell must be an
	/// unclaimed target and the colour must match. Example: cell 1 expects colour 1, so a code of
	/// 31 there matches.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool d = false;
		
		if(hucrekod[hc2] >30 && hucrekod[hc2] < 50)//tamamlananicek ise
		{
			for(int i = 1;i <= hedef2sayi;i = i+1)
			{
				if(hc2 == hedef2[i] && hedef2kontrol[i] == 0 && hucrekod[hc2 ] % 10 == hedef2kontrol1[i])
				{
					hedef2kontrol[i] = 2;
					
					d = true;
				}
			}	
		}
	
		return(d);
	}
	
	
	
	/// <summary>
	/// Sets fixed score-slot positions for stages 1 and 2. Other stages leave dizitcy unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		
		if(bolum == 1)
		{
			dizitcy[1] = new Vector3(-5.87f,	-0.11f,	-8f);
			dizitcy[2] = new Vector3(-5.87f,	-1.81f,	-8f);
			dizitcy[3] = new Vector3(-5.87f,	-3.3f,	-8f);
		}
		else if(bolum == 2)
		{
			dizitcy[1] = new Vector3(-5.87f,	10.4f,	-8f);
			dizitcy[2] = new Vector3(-5.87f,	8.74f,	-8f);
			dizitcy[3] = new Vector3(-5.87f,	7.16f,	-8f);
		}
	}
	
	
	/// <summary>
	/// Switches the view to the out-of-lives screen: it hides the board HUD and the extra-move
	/// offer and shows the retry panel with the lives count.
	/// </summary>
	void 	ilkAcilisCanSayisiSifir()
	{
	
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;//cansayisini sifirlayinca ciktigi yuvarlak
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		

		efekleri1000gotur();

		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
		
		 
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;//hamle dolma sure yazi tam cerceve
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		
		GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = false;//15 sn icin arti hamle
		GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = false;//15 sn icin arti hamle
		
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = false;//15 sn icin arti hamle+4
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = false;//15,kalan sure
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		
		
	}

	/// <summary>
	/// Restores the board HUD after the out-of-moves window, with the new move count, and hides the
	/// retry panel.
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
	/// Opens the out-of-moves window. It saves the camera, hides the board HUD, shows retry and
	/// lives, offers extra moves once per board, and sets the retry component's state from the
	/// refilled life count.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;//cansayisini sifirlayinca ciktigi yuvarlak
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		
		
		
		// State 60 puts the camera back at this saved position.
		kameranokta = GameObject.Find("Main Camera").transform.position;
		
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10);//Kamerayi Isim otomatik tum objelerin gizlenmesi
		
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;//hamle dolma sure yazi tam cerceve 2.1
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;//2.2
		
		
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;//Hamle bitince outta Logun Goruntusu
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;//Hamle bitince outta MissionFailed Yazisi
		
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		


		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";

		// Replaces the default label for the listed dilsecimi values. Any other value keeps the
		// default.
		switch(PlayerPrefs.GetString("dilsecimi"))
		{
		
			//Tekraroynatext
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
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重历";
			break;
			
			case "rusca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторение";
			break;
			
		}
		
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		
		
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
	    
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();
		
	    GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		
		
		
		// The extra-move offer is shown only while reklam15saniye is true, and its button
		// component gets drm1 = 1. Otherwise the retry component gets drm1 = 1.
		if(reklam15saniye == true)
		{
			GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			
			
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			
			GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;

			
			GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().drm1 = 1;

			GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm1 = 0;
			
		}
		else{
			GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm1 = 1;
		}
		
		
		// Cleared here, so the offer appears at most once between board resets.
		reklam15saniye = false;
		
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
		
		// Adds any lives earned by time before the life count is tested.
		cansayisinihesapla();
		
		// Sets the retry component's drm to 1 when no lives are left and to 50 otherwise.
		if(PlayerPrefs.GetInt("cansayisi") <= 0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm = 1;
			
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm = 50;
		}
	}



	/// <summary>
	/// Adds the lives earned since PlayerPrefs canzaman, one per cansure seconds, up to
	/// maxcansayisi. The timestamp is moved forward by the full periods used, so a part-finished
	/// period carries over.
	/// </summary>
	void cansayisinihesapla()
	{
		int maxcansayisi;
		int canuretmesuresi;
		
		maxcansayisi = PlayerPrefs.GetInt("maxcansayisi");
		canuretmesuresi = PlayerPrefs.GetInt("cansure");
		
		
		
		double utc1;
		

		
		double f;

		
		// At or above the maximum nothing is added, and the timestamp is left as it is.
		if(PlayerPrefs.GetInt("cansayisi") < maxcansayisi)
		{
			
			f=0;
		
		    utc1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			
			// Example: cansure 600 and 1500 s elapsed give f = 300 and two whole periods.
			f = utc1 % canuretmesuresi ;
			
			utc1 = utc1 - f;
			
			utc1 = utc1 / canuretmesuresi;
			

			
			if(utc1 >= 1)
			{
				
				// The new timestamp lies f seconds in the past, so the part-finished period keeps
				// its progress. In the example it is now minus 300 s.
				PlayerPrefs.SetString("canzaman", System.DateTime.Now.AddSeconds(-(int)f).ToString() );

				

					utc1 = utc1 + PlayerPrefs.GetInt("cansayisi");
					
					// Caps the sum of current and earned lives at the maximum.
					if(utc1 > maxcansayisi)
					{
						utc1 = maxcansayisi;
					}
					
					PlayerPrefs.SetInt("cansayisi", (int)utc1);

			}

		}

		
		
	}
	
	
	/// <summary>
	/// Shows the completion screen. It moves the camera, destroys the board and score objects,
	/// enables the completion panels and the next button, and plays the star particles.
	/// </summary>
	void hedeftamamlandi()
	{
		
				
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f,3.8f,-10f);
		
		
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		Destroy(GameObject.Find("particlecicektamamlandi"));
		Destroy(GameObject.Find("particlecicektamamlandi1"));
		Destroy(GameObject.Find("particlecicektamamlandi2"));
		Destroy(GameObject.Find("particlecicektamamlandi3"));
		
		
		
		GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled =  true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled =  true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled =  true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled =  true;
		
		GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled =  true;
		GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled =  true;
		
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
		
	}
	
	/// <summary>
	/// True when cells 28, 26, 25 and 23 all hold no bug.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool d = false;
		
		if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0 )
		{
			d = true;
		}
		return(d);
	}
	
	/// <summary>
	/// True when cells 17, 19, 20 and 22 all hold no bug.
	/// </summary>
	bool bolum2kontrolet()
	{
		bool d = false;
		
		if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0 )
		{
			d = true;
			
		}
		return(d);
	}
	
	/// <summary>
	/// True when each of the first three colour goals is reached. Example: with goals 3/3/3,
	/// progress 3, 4, 3 passes and 3, 2, 3 does not.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool d = false;
		
		
		
		if(hedefcs[1] <= hedeftcs[1] && hedefcs[2] <= hedeftcs[2] && hedefcs[3] <= hedeftcs[3])
		{
			d = true;
		}
		
		if(d==true)
		{
			// The goal-met path skips state 43, so the move is spent here instead.
			hamlesayisi = hamlesayisi-1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return(d);
	}
	
	/// <summary>
	/// Animates one completed flower from hc2. Its drm1 steps grow the flower, fly it to its score
	/// slot, shrink it and score it, while its drmbocek steps remove bugs next to hc2. drm becomes
	/// 19 only after both have finished.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		
		switch(drm1)
		{
		
			case 1:
				

				// Keeps the colour digit as the score slot before the cell's code is cleared.
				// Example: code 32 gives slot 2.
				tckodu = hucrekod[hc2]%10;
				
				hucrekod[hc2] = 0;
				
				

				buyukluk = cicekbuyuklugu;
				//-8 verince kapayana kadar hangi rengin geldigi kolay anlasiliyor
				
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,	GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y , GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z - 8 );
				

				// All completed flowers go to slot 1 in this mode.
				if(hedefyeriaynimi == true)
				{
					tckodu = 1;
				}
			    
				 // Starts the bug check next to hc2. Both switches in this method then advance on
				 // the same call each frame.
				 drmbocek = 1;
				
				drm1 = drm1 + 1;
				
				
			break;
			
			case 2:
				

				
				// Grows at 11 per second from 1.4 and passes 4 in about 0.24 s.
				buyukluk = buyukluk + Time.deltaTime*11;
				
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				
		
				if(buyukluk > 4.0)
				{		
					drm1 = drm1+ 1;
					
					hiz  = 0;
				}
				
				
			break;
			case 3:


				// Passes straight to the flight step.
				drm1 = drm1+1;
				
			break;
			
			case 4:
			
				

				
				// With hedef1yerinegotur false the flight is skipped, and the flower shrinks where
				// it stands.
				if(hedef1yerinegotur == true)
				{
					hiz   = hiz + Time.deltaTime*5;
			
					
					buyukluk = buyukluk - Time.deltaTime*4;
					
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
					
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
		
				// Shrinks at 8 per second. When the scale reaches 0 or less, the object is parked
				// and its scale restored.
				buyukluk = buyukluk - Time.deltaTime*8;
				
				if(buyukluk <= 0)
				{
					
					

					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
					
					
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);


					// When the flower was not flown, scoring and effects are skipped and the flow
					// goes to the final wait.
					if(hedef1yerinegotur == true)
					{
						drm1 = drm1+1;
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
			
			
			
			case 6://Efekt calistiracak
				
				
			
				// Counts the flower toward its colour goal, or toward slot 1 when hedefyeriaynimi
				// is set.
				hedeftcs[tckodu] = hedeftcs[tckodu]+1;
				
				
				bool color1 = false;
				bool color2 = false;
				bool color3 = false;
				bool color4 = false;
				
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
				
				if(tckodu == 1)
				{
					color1 = true;
				}
				else if(tckodu == 2)
				{
					color2 = true;
				}
				if(tckodu == 3)
				{
					color3 = true;
				}
				if(tckodu == 4)
				{
					color4 = true;
				}
				
				
				efekpuantablosunda(color1,color2,color3,color4);
				
				sayac = 0;
				
				drm1 = drm1+1;
				
			break;
			
			case 7:
				sayac+=1;
				if(sayac>55)
				{
					efekleri1000gotur();
					
					drm1 = drm1+1;
				}
			break;
			
			
			case 8:
				// Waits for the bug machine below to reach its end value of 100. It then releases
				// the main flow at state 19 and resets the bug step.
				if(drmbocek == 100)
				{
					drm = 19;
					drm1 = drm1+1;
					drmbocek = 0;
				
				}
				
				
			break;
		}






//BU MOD IS BOCEKLERE AIT

		switch(drmbocek)
		{
			// Clears the neighbour list so a short list for hc2 leaves no stale slots.
			case 1:
				
				
				jokercevresinisifirla();
				
				drmbocek = 2;
				
				
			break;
			
			
			case 2:
				
				
				// Fills jokercevresi with the neighbours of the completed cell.
				jokercevresinibul(hc2);
				
				drmbocek = 3;
				
			break;
			
			
			case 3:
				
				// Counts the neighbours and checks whether any holds a bug. With no bug the
				// machine skips straight to its end.
				jokerchs = 0;
				
				
				bool boceksayisiG = false;
			
				for(int i = 1;i < 9;i = i+1)
				{
					if(hucrebocek[jokercevresi[i]]==1)
					{
						boceksayisiG = true;
						
					}
					
					if( jokercevresi[i]>0 )
					{
    					jokerchs = jokerchs + 1;
					}				
				}
				
				if(boceksayisiG == true)
				{
					drmbocek = 4;
				}
				else
				{
				    drmbocek = 20;
				}
				
			break;
			
			
			case 4:
			
				// Places one ball object at hc2 for each bug neighbour, numbered from 1.
				int tn = 0;
				
				// Bounded by jokerchs, which is safe because the neighbours fill slots 1..jokerchs
				// with no gaps.
				for(int i = 1;i <= jokerchs;i = i+1)
				{
					if(hucrebocek[jokercevresi[i]]==1)
					{
						tn = tn+1;
						GameObject.Find("bocektop"+tn.ToString()).transform.position= dizihucrenokta[hc2];	
					}
				}
				
				hizbocek = 0;
				
				drmbocek = 40;
				
				
			break;
			
			
			
			
			case 40:
				// Moves the balls from hc2 toward their bugs, all with the same parameter, over
				// about one second.
				hizbocek = hizbocek + Time.deltaTime;
				
				tn = 0;
				
				int bkey = 0;
				
				int tn1 = 1;
				
				for(int i = 1;i <= jokerchs;i = i+1)
				{
					if(hucrebocek[jokercevresi[i]]==1)
					{
						tn = tn+1;
						
						GameObject.Find("bocektop" + tn.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);	
						
						// Remembers the first bug neighbour and its ball number. That ball's
						// arrival ends the flight.
						if(bkey == 0)
						{
							bkey = jokercevresi[i];
							tn1 = tn;
						}
					}
				}
				
				if(GameObject.Find("bocektop"+tn1).transform.position == dizihucrenokta[bkey])
				{
					drmbocek = 41;
				}
				
				
			break;
			
			
			case 41:
	    		
	    		
				// Parks ball objects 1..jokerchs. This covers every ball placed, since at most one
				// is placed per neighbour.
				for(int i = 1;i <= jokerchs;i = i+1)
				{
					
					
					GameObject.Find("bocektop"+i.ToString()).transform.position= new Vector3(1000f,1000f,1000f);

						
				}
				
				hizbocek = 1;
				
				drmbocek = 5;
				
			break;
			
			case 5:

				// Shrinks at 1.5 per second from 1, so about 0.67 s.
				hizbocek = hizbocek-Time.deltaTime*1.5f;
				
				for(int i = 1;i < 9;i = i+1)
				{
				
					// Selects neighbours by their bug object number rather than by the bug flag.
					if(hucrebocekisimleri[jokercevresi[i]]>0)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
					}					
					
				}

				if(hizbocek <= 0)
				{
					drmbocek = 6;
				}
				
				
			break;
			
			
			case 6:

				for(int i = 1;i < 9;i = i+1)
				{
					if(hucrebocekisimleri[jokercevresi[i]]>0)
					{
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f,1000f,1000f);
						GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);					
						
					}
					
				}
				
				// Removes the bug flag from each neighbour that had one.
				for(int i = 1;i < 9;i = i+1)
				{
					if(hucrebocek[jokercevresi[i]]==1)
					{
						hucrebocek[jokercevresi[i]]=0;
					}					
				}
				
				
				drmbocek = 8;
				
			break;
			
			
			case 8:
				
				bocekvar = false;
				
				// This loop runs up to cell hs, like the same scan elsewhere.
				for(int i=1;i<=hs;i = i+1)
				{
					if( hucrebocek[i]==1 )
					{
						bocekvar = true;
					}
				}
				
				drmbocek = 20;
				
				
			break;
			
			
			case 20:
				
				

				
				// The end value 100 is what drm1 step 8 waits for.
				drmbocek = 100;
				
				
			break;
		
		}
		
	}
	
	
	/// <summary>
	/// Zeroes slots 1..8. jokercevresinibul writes only as many slots as a cell has neighbours, so
	/// this must run before it.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int i = 1;i<9;i = i + 1)
		{
			jokercevresi[i] = 0;
		}
		
	}

	
	/// <summary>
	/// Fixed neighbour table of the 29-cell board. The rows are 1-5, 6-12, 13-17, 18-24 and 25-29,
	/// with the 5-cell rows set between 7-cell rows. Example: cell 8 lists 1, 2, 3, 9, 15, 14, 13,
	/// 7. A cell outside 1..29 leaves the list untouched.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		switch(s1)//hucre cic num
		{
			case 1:
				jokercevresi[1] = 2;
				jokercevresi[2] = 8;
				jokercevresi[3] = 7;
				jokercevresi[4] = 6;		
			break;
			
			case 2:
				jokercevresi[1] = 3;
				jokercevresi[2] = 9;
				jokercevresi[3] = 8;
				jokercevresi[4] = 7;
				jokercevresi[5] = 1;			
			break;
			
			case 3:
				jokercevresi[1] = 4;
				jokercevresi[2] = 10;
				jokercevresi[3] = 9;
				jokercevresi[4] = 8;
				jokercevresi[5] = 2;			
			break;
			
			case 4:
				jokercevresi[1] = 5;
				jokercevresi[2] = 11;
				jokercevresi[3] = 10;
				jokercevresi[4] = 9;
				jokercevresi[5] = 3;	
			break;
			
			case 5:
				jokercevresi[1] = 12;
				jokercevresi[2] = 11;
				jokercevresi[3] = 10;
				jokercevresi[4] = 4;			
			break;
			
			case 6:
				jokercevresi[1] = 1;
				jokercevresi[2] = 7;
				jokercevresi[3] = 13;		
			break;
			
			case 7:
				jokercevresi[1] = 1;
				jokercevresi[2] = 2;
				jokercevresi[3] = 8;
				jokercevresi[4] = 14;
				jokercevresi[5] = 13;
				jokercevresi[6] = 6;	
			break;
			
			case 8:
				jokercevresi[1] = 1;
				jokercevresi[2] = 2;
				jokercevresi[3] = 3;
				jokercevresi[4] = 9;
				jokercevresi[5] = 15;
				jokercevresi[6] = 14;
				jokercevresi[7] = 13;
				jokercevresi[8] = 7;	
			break;
			
			case 9:
				jokercevresi[1] = 2;
				jokercevresi[2] = 3;
				jokercevresi[3] = 4;
				jokercevresi[4] = 10;
				jokercevresi[5] = 16;
				jokercevresi[6] = 15;
				jokercevresi[7] = 14;
				jokercevresi[8] = 8;	
			break;
			
			case 10:
				jokercevresi[1] = 3;
				jokercevresi[2] = 4;
				jokercevresi[3] = 5;
				jokercevresi[4] = 11;
				jokercevresi[5] = 17;
				jokercevresi[6] = 16;
				jokercevresi[7] = 15;
				jokercevresi[8] = 9;	
			break;
			
			case 11:
				jokercevresi[1] = 4;
				jokercevresi[2] = 5;
				jokercevresi[3] = 12;
				jokercevresi[4] = 17;
				jokercevresi[5] = 16;
				jokercevresi[6] = 10;	
			break;
			
			case 12:
				jokercevresi[1] = 5;
				jokercevresi[2] = 17;
				jokercevresi[3] = 11;		
			break;
			
			case 13:
				jokercevresi[1] = 6;
				jokercevresi[2] = 7;
				jokercevresi[3] = 8;
				jokercevresi[4] = 14;
				jokercevresi[5] = 20;
				jokercevresi[6] = 19;
				jokercevresi[7] = 18;		
			break;
			
			case 14:
				jokercevresi[1] = 7;
				jokercevresi[2] = 8;
				jokercevresi[3] = 9;
				jokercevresi[4] = 15;
				jokercevresi[5] = 21;
				jokercevresi[6] = 20;
				jokercevresi[7] = 19;
				jokercevresi[8] = 13;		
			break;
			
			case 15:
				jokercevresi[1] = 8;
				jokercevresi[2] = 9;
				jokercevresi[3] = 10;
				jokercevresi[4] = 16;
				jokercevresi[5] = 22;
				jokercevresi[6] = 21;
				jokercevresi[7] = 20;
				jokercevresi[8] = 14;			
			break;
			
			case 16:
				jokercevresi[1] = 9;
				jokercevresi[2] = 10;
				jokercevresi[3] = 11;
				jokercevresi[4] = 17;
				jokercevresi[5] = 23;
				jokercevresi[6] = 22;
				jokercevresi[7] = 21;
				jokercevresi[8] = 15;			
			break;
			
			case 17:
				jokercevresi[1] = 10;
				jokercevresi[2] = 11;
				jokercevresi[3] = 12;
				jokercevresi[4] = 24;
				jokercevresi[5] = 23;
				jokercevresi[6] = 22;
				jokercevresi[7] = 16;	
			break;
			
			case 18:
				jokercevresi[1] = 13;
				jokercevresi[2] = 19;
				jokercevresi[3] = 25;	
			break;
			
			case 19:
				jokercevresi[1] = 13;
				jokercevresi[2] = 14;
				jokercevresi[3] = 20;
				jokercevresi[4] = 26;
				jokercevresi[5] = 25;
				jokercevresi[6] = 18;
			break;
			
			case 20:
				jokercevresi[1] = 13;
				jokercevresi[2] = 14;
				jokercevresi[3] = 15;
				jokercevresi[4] = 21;
				jokercevresi[5] = 27;
				jokercevresi[6] = 26;
				jokercevresi[7] = 25;
				jokercevresi[8] = 19;			
			break;
			
			case 21:
				jokercevresi[1] = 14;
				jokercevresi[2] = 15;
				jokercevresi[3] = 16;
				jokercevresi[4] = 22;
				jokercevresi[5] = 28;
				jokercevresi[6] = 27;
				jokercevresi[7] = 26;
				jokercevresi[8] = 20;			
			break;
			
			case 22:
				jokercevresi[1] = 15;
				jokercevresi[2] = 16;
				jokercevresi[3] = 17;
				jokercevresi[4] = 23;
				jokercevresi[5] = 29;
				jokercevresi[6] = 28;
				jokercevresi[7] = 27;
				jokercevresi[8] = 21;	
			break;
			
			case 23:
				jokercevresi[1] = 16;
				jokercevresi[2] = 17;
				jokercevresi[3] = 24;
				jokercevresi[4] = 29;
				jokercevresi[5] = 28;
				jokercevresi[6] = 22;		
			break;
			
			case 24:
				jokercevresi[1] = 17;
				jokercevresi[2] = 29;
				jokercevresi[3] = 23;		
			break;
			
			case 25:
				jokercevresi[1] = 18;
				jokercevresi[2] = 19;
				jokercevresi[3] = 20;
				jokercevresi[4] = 26;		
			break;
			
			case 26:
				jokercevresi[1] = 19;
				jokercevresi[2] = 20;
				jokercevresi[3] = 21;
				jokercevresi[4] = 27;
				jokercevresi[5] = 25;		
			break;
			
			case 27:
				jokercevresi[1] = 20;
				jokercevresi[2] = 21;
				jokercevresi[3] = 22;
				jokercevresi[4] = 28;
				jokercevresi[5] = 26;
			break;
			
			case 28:
				jokercevresi[1] = 21;
				jokercevresi[2] = 22;
				jokercevresi[3] = 23;
				jokercevresi[4] = 29;
				jokercevresi[5] = 27;		
			break;
			
			case 29:
				jokercevresi[1] = 22;
				jokercevresi[2] = 23;
				jokercevresi[3] = 24;
				jokercevresi[4] = 28;		
				break;
			
		}
		
	}



	/// <summary>
	/// Same table as jokercevresinibul, written to jokercevresi2a, so the joker's own neighbour
	/// list survives while the neighbours of each completed flower are read.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		switch(s1)//hucre cic num
		{
			case 1:
				jokercevresi2a[1] = 2;
				jokercevresi2a[2] = 8;
				jokercevresi2a[3] = 7;
				jokercevresi2a[4] = 6;		
			break;
			
			case 2:
				jokercevresi2a[1] = 3;
				jokercevresi2a[2] = 9;
				jokercevresi2a[3] = 8;
				jokercevresi2a[4] = 7;
				jokercevresi2a[5] = 1;			
			break;
			
			case 3:
				jokercevresi2a[1] = 4;
				jokercevresi2a[2] = 10;
				jokercevresi2a[3] = 9;
				jokercevresi2a[4] = 8;
				jokercevresi2a[5] = 2;			
			break;
			
			case 4:
				jokercevresi2a[1] = 5;
				jokercevresi2a[2] = 11;
				jokercevresi2a[3] = 10;
				jokercevresi2a[4] = 9;
				jokercevresi2a[5] = 3;	
			break;
			
			case 5:
				jokercevresi2a[1] = 12;
				jokercevresi2a[2] = 11;
				jokercevresi2a[3] = 10;
				jokercevresi2a[4] = 4;			
			break;
			
			case 6:
				jokercevresi2a[1] = 1;
				jokercevresi2a[2] = 7;
				jokercevresi2a[3] = 13;		
			break;
			
			case 7:
				jokercevresi2a[1] = 1;
				jokercevresi2a[2] = 2;
				jokercevresi2a[3] = 8;
				jokercevresi2a[4] = 14;
				jokercevresi2a[5] = 13;
				jokercevresi2a[6] = 6;	
			break;
			
			case 8:
				jokercevresi2a[1] = 1;
				jokercevresi2a[2] = 2;
				jokercevresi2a[3] = 3;
				jokercevresi2a[4] = 9;
				jokercevresi2a[5] = 15;
				jokercevresi2a[6] = 14;
				jokercevresi2a[7] = 13;
				jokercevresi2a[8] = 7;	
			break;
			
			case 9:
				jokercevresi2a[1] = 2;
				jokercevresi2a[2] = 3;
				jokercevresi2a[3] = 4;
				jokercevresi2a[4] = 10;
				jokercevresi2a[5] = 16;
				jokercevresi2a[6] = 15;
				jokercevresi2a[7] = 14;
				jokercevresi2a[8] = 8;	
			break;
			
			case 10:
				jokercevresi2a[1] = 3;
				jokercevresi2a[2] = 4;
				jokercevresi2a[3] = 5;
				jokercevresi2a[4] = 11;
				jokercevresi2a[5] = 17;
				jokercevresi2a[6] = 16;
				jokercevresi2a[7] = 15;
				jokercevresi2a[8] = 9;	
			break;
			
			case 11:
				jokercevresi2a[1] = 4;
				jokercevresi2a[2] = 5;
				jokercevresi2a[3] = 12;
				jokercevresi2a[4] = 17;
				jokercevresi2a[5] = 16;
				jokercevresi2a[6] = 10;	
			break;
			
			case 12:
				jokercevresi2a[1] = 5;
				jokercevresi2a[2] = 17;
				jokercevresi2a[3] = 11;		
			break;
			
			case 13:
				jokercevresi2a[1] = 6;
				jokercevresi2a[2] = 7;
				jokercevresi2a[3] = 8;
				jokercevresi2a[4] = 14;
				jokercevresi2a[5] = 20;
				jokercevresi2a[6] = 19;
				jokercevresi2a[7] = 18;		
			break;
			
			case 14:
				jokercevresi2a[1] = 7;
				jokercevresi2a[2] = 8;
				jokercevresi2a[3] = 9;
				jokercevresi2a[4] = 15;
				jokercevresi2a[5] = 21;
				jokercevresi2a[6] = 20;
				jokercevresi2a[7] = 19;
				jokercevresi2a[8] = 13;		
			break;
			
			case 15:
				jokercevresi2a[1] = 8;
				jokercevresi2a[2] = 9;
				jokercevresi2a[3] = 10;
				jokercevresi2a[4] = 16;
				jokercevresi2a[5] = 22;
				jokercevresi2a[6] = 21;
				jokercevresi2a[7] = 20;
				jokercevresi2a[8] = 14;			
			break;
			
			case 16:
				jokercevresi2a[1] = 9;
				jokercevresi2a[2] = 10;
				jokercevresi2a[3] = 11;
				jokercevresi2a[4] = 17;
				jokercevresi2a[5] = 23;
				jokercevresi2a[6] = 22;
				jokercevresi2a[7] = 21;
				jokercevresi2a[8] = 15;			
			break;
			
			case 17:
				jokercevresi2a[1] = 10;
				jokercevresi2a[2] = 11;
				jokercevresi2a[3] = 12;
				jokercevresi2a[4] = 24;
				jokercevresi2a[5] = 23;
				jokercevresi2a[6] = 22;
				jokercevresi2a[7] = 16;	
			break;
			
			case 18:
				jokercevresi2a[1] = 13;
				jokercevresi2a[2] = 19;
				jokercevresi2a[3] = 25;	
			break;
			
			case 19:
				jokercevresi2a[1] = 13;
				jokercevresi2a[2] = 14;
				jokercevresi2a[3] = 20;
				jokercevresi2a[4] = 26;
				jokercevresi2a[5] = 25;
				jokercevresi2a[6] = 18;
			break;
			
			case 20:
				jokercevresi2a[1] = 13;
				jokercevresi2a[2] = 14;
				jokercevresi2a[3] = 15;
				jokercevresi2a[4] = 21;
				jokercevresi2a[5] = 27;
				jokercevresi2a[6] = 26;
				jokercevresi2a[7] = 25;
				jokercevresi2a[8] = 19;			
			break;
			
			case 21:
				jokercevresi2a[1] = 14;
				jokercevresi2a[2] = 15;
				jokercevresi2a[3] = 16;
				jokercevresi2a[4] = 22;
				jokercevresi2a[5] = 28;
				jokercevresi2a[6] = 27;
				jokercevresi2a[7] = 26;
				jokercevresi2a[8] = 20;			
			break;
			
			case 22:
				jokercevresi2a[1] = 15;
				jokercevresi2a[2] = 16;
				jokercevresi2a[3] = 17;
				jokercevresi2a[4] = 23;
				jokercevresi2a[5] = 29;
				jokercevresi2a[6] = 28;
				jokercevresi2a[7] = 27;
				jokercevresi2a[8] = 21;	
			break;
			
			case 23:
				jokercevresi2a[1] = 16;
				jokercevresi2a[2] = 17;
				jokercevresi2a[3] = 24;
				jokercevresi2a[4] = 29;
				jokercevresi2a[5] = 28;
				jokercevresi2a[6] = 22;		
			break;
			
			case 24:
				jokercevresi2a[1] = 17;
				jokercevresi2a[2] = 29;
				jokercevresi2a[3] = 23;		
			break;
			
			case 25:
				jokercevresi2a[1] = 18;
				jokercevresi2a[2] = 19;
				jokercevresi2a[3] = 20;
				jokercevresi2a[4] = 26;		
			break;
			
			case 26:
				jokercevresi2a[1] = 19;
				jokercevresi2a[2] = 20;
				jokercevresi2a[3] = 21;
				jokercevresi2a[4] = 27;
				jokercevresi2a[5] = 25;		
			break;
			
			case 27:
				jokercevresi2a[1] = 20;
				jokercevresi2a[2] = 21;
				jokercevresi2a[3] = 22;
				jokercevresi2a[4] = 28;
				jokercevresi2a[5] = 26;
			break;
			
			case 28:
				jokercevresi2a[1] = 21;
				jokercevresi2a[2] = 22;
				jokercevresi2a[3] = 23;
				jokercevresi2a[4] = 29;
				jokercevresi2a[5] = 27;		
			break;
			
			case 29:
				jokercevresi2a[1] = 22;
				jokercevresi2a[2] = 23;
				jokercevresi2a[3] = 24;
				jokercevresi2a[4] = 28;		
				break;
			
		}
		
	}
	
	
	
	
	/// <summary>
	/// True when the cell in hc2 holds a completed code, 31..49.
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool d=false;
		
		if(hucrekod[hc2] >30 && hucrekod[hc2] < 50)//tamamlananicek ise
		{
			d = true;
		}
		
		return(d);
	}
	
	/// <summary>
	/// Merges hc1 into hc2: hc1's object is parked, its code cleared, and hc2 goes up one level.
	/// hc2's object then gets the material of its new level. Example: 12 becomes 22 and uses mat[2
	/// + 12].
	/// </summary>
	void cicegibirlestir()
	{
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		
		hucrekod[hc1] = 0;
		// The colour digit is unchanged by the +10, so only the level moves up.
		hucrekod[hc2] = hucrekod[hc2]+10;
		
		if( hucrekod[hc2] < 20)
		{
				//cicek
			
				GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat [hucrekod[hc2]%10 + 6];
		}
		else if( hucrekod[hc2] < 30)
		{
				
				//cicek
				GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat [hucrekod[hc2]%10 + 12];
		}
		else if(hucrekod[hc2] < 40)
		{
				
				//cicek
				GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat [hucrekod[hc2]%10 + 18];
		}
	}
	
	
	
	//Joker ile birlesirse joker ici enstrum sayisi donduruyor
	int hamleyikontrolet()
	{
		// Returns 2 for two jokers, 1 for a merge (one joker, or equal codes), and 0 otherwise,
		// which bounces the move back.
		int d = 0;
		
		
		// Two jokers lead to the blast in state 300.
		if(hucrekod[hc1] == 100 && hucrekod[hc2] == 100)
		{
			d = 2;
		}
		else if(hucrekod[hc1] == 100 || hucrekod[hc2] == 100)
		{
			
			// A joker in hc2 takes over hc1's code, and the two cells swap object numbers. The
			// joker's object then sits at hc1 and is parked by the merge, while the moved flower's
			// object stays at hc2.
			if(hucrekod[hc2] == 100)
			{
				
				
				hucrekod[hc2] = hucrekod[hc1];
				
				int ti = hucrecicekisimleri[hc1];
				
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				
				hucrecicekisimleri[hc2] = ti;
				
			}
			
			d = 1;
		}
		
		
		
		else if(hucrekod[hc1] == hucrekod[hc2])
		{
			// Equal codes mean the same colour and the same level. Example: 21 and 21 merge into
			// 31.
			d = 1;
		}
		
		return(d);
	}
	
	
	/// <summary>
	/// Claims second-goal targets among the completed neighbours of a joker. A target must be at
	/// its matching cell, have the expected colour and be unclaimed. Empty slots hold 0, which no
	/// target uses.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		
		
		bool d = false;
		
		for(int i = 1;i<9;i = i + 1)
		{
			for(int i1 = 1;i1 <= hedef2sayi;i1 = i1 + 1)
			{
				if(jokercevresitamamlanancicek[i] == hedef2[i1] && hucrekod[jokercevresitamamlanancicek[i]] % 10 == hedef2kontrol1[i1] && hedef2kontrol[i1] == 0)
				{
					hedef2kontrol[i1] = 2;
					
					d = true;
				}
			}
		}
		
		return(d);
	}
	
	///Joker Iceri sayisi hesapla//
	bool jokerincevresindetamamlanancicekvarmi()
	{
		// Collects the completed neighbours (codes 31..49) from slot 1 upward and gives each a
		// score slot by colour. When none is found, tamamlananciceksayisi keeps whatever value it
		// had.
		bool d = false;
		
		// Next free slot in jokercevresitamamlanancicek. It also becomes the count after each
		// find.
		int sayac = 1;
		
		for(int i = 1;i < 9;i = i + 1)
		{
			jokercevresitamamlanancicek[i] = 0;
		}
		
		for(int i = 1;i <= jokerchs;i = i + 1)
		{
			if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
			{
				d = true;
				jokercevresitamamlanancicek[sayac] = jokercevresi[i];
				tamamlananciceksayisi = sayac;
				sayac = sayac + 1;
			}
		}
		
		if(d == true)
		{
			for(int i = 1;i <= tamamlananciceksayisi;i = i+1)
			{
				// Colour digit to score slot. Example: code 33 gives dizitcy[3].
				dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]] % 10];
			}
		}
		
		return(d);
	}
	
	/// <summary>
	/// Clears the completed neighbours without scoring them, for use when flowers are not flown to
	/// the slots.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		for(int i= 1;i<=jokerchs;i = i + 1)
		{
			if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
			{
				
				hucrekod[jokercevresi[i]]=0;
				
			}
		}
	}
	
	
	
	/// <summary>
	/// Scores each completed neighbour by colour, or into slot 1 when hedefyeriaynimi is set. It
	/// clears each code, then plays the effects for the slots that scored.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		
		
		bool q = false;
		bool q1 = false;
		bool q2 = false;
		bool q3 = false;
		
		for(int i = 1;i <= jokerchs;i = i+1)
		{
			if(hucrekod[jokercevresi[i]] > 30 && hucrekod[jokercevresi[i]] < 50)
			{
				
				if(hedefyeriaynimi == true)
				{
					q = true;
					
					hedeftcs[1] = hedeftcs[1]+1;
					
				}
				else
				{
					hedeftcs[hucrekod[jokercevresi[i]] % 10]++;
					
					if(hucrekod[jokercevresi[i]] % 10 == 1)
					{
						q = true;
					}
					if(hucrekod[jokercevresi[i]] % 10 == 2)
					{
						q1 = true;
					}
					if(hucrekod[jokercevresi[i]] % 10 == 3)
					{
						q2 = true;
					}
					if(hucrekod[jokercevresi[i]] % 10 == 4)
					{
						q3 = true;
					}
				}
				
				// Clearing the code empties the cell for new spawns.
				hucrekod[jokercevresi[i]] = 0;
				
			}
		}
		
		efekpuantablosunda(q,q1,q2,q3);
		
	}
	
	/// <summary>
	/// Places the three score effects on slots 1 to 3 and plays the ones flagged. The fourth flag
	/// does not play an effect. It then writes each goal as goal/progress, for example "3/1".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4)
	{
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
		
		if(efek1 == true)
		{
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		
		if(efek2 == true)
		{
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		
		if(efek3 == true)
		{
			GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		}
		
		
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
		
	}
	
	/// <summary>
	/// Moves the positive queue entries toward the front in order. It then appends every joker
	/// (code 100) among the current neighbours after the counted entries and returns true when at
	/// least one was appended.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool d = false;
		
		int say = 0;
		
		// Entries are copied forward over the slots they are read from, preserving order.
		for(int i = 1;i<=15;i = i + 1)
		{
			if(jokercevjoker[i] > 0)
			{
				say = say + 1;
				
				jokercevjoker[say] = jokercevjoker[i];
			}
		}
		
		say = 0;
		
		for(int i = 1;i<15;i = i + 1)
		{
			if(jokercevjoker[i] > 0)
			{
				say = say + 1;
			}
			
		}
		
		// Reads jokercevresi, which is still the list for the blast just played.
		for(int i = 1;i < 9;i = i + 1)
		{
			if(hucrekod[jokercevresi[i]] == 100)
			{
				say = say + 1;
				
				jokercevjoker[say] = jokercevresi[i];
				
				d = true;
			}
		}
		
		return(d);
	}
	
	/// <summary>
	/// Flies the completed neighbours to their slots and shrinks them. Each frame lerps from the
	/// current position, so movement eases in, and hiz reaching 1 lands them exactly.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		
			
		// hiz rises by 7 per second, so t reaches 1 in about 0.14 s.
		hiz = hiz + Time.deltaTime*7;
		
		buyukluk = buyukluk - Time.deltaTime*7;
		
		for(int i = 1;i <= tamamlananciceksayisi;i = i + 1)
		{
			
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		    
			if(hedefyeriaynimi == false)
			{
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizijokertcy[i],hiz);
			}
			else
			{
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizitcy[1],hiz);
			}
		}
		
		
		// All flowers share hiz, so checking the first one is enough to know every flight has
		// landed. drm then advances.
		if(hedefyeriaynimi == false)
		{
			if(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1])
			{
				drm = drm + 1;
			}
		}
		else
		{
			if(GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1])
			{
				drm = drm + 1;
			}
		}
		
	}
	
	/// <summary>
	/// Resets scale and hiz for the grow step and moves flower i by i units toward the camera, so
	/// later flowers draw in front.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk = cicekbuyuklugu;
		
		hiz = 0;
		
		for(int i = 1;i <= tamamlananciceksayisi;i = i + 1)
		{
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0,0,-i);

		}
		
	}
	
	/// <summary>
	/// Grows the completed neighbours by 11 per second. The calling state stops once the scale
	/// passes 6.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk = buyukluk + Time.deltaTime*11;
		
		for(int i = 1;i <= tamamlananciceksayisi;i = i + 1)
		{
			
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	
	/// <summary>
	/// Shrinks by 9 per second and parks each flower once the scale reaches 0 or less.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk = buyukluk - Time.deltaTime*9;
		
		for(int i = 1;i <= tamamlananciceksayisi;i = i + 1)
		{
			
			GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			
			if(buyukluk <= 0)
			{
				GameObject.Find("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f,1000f,1000f);
			}
		}
	}
	
	/// <summary>
	/// Moves the effect objects from s1 to each neighbour over about one second, then parks them
	/// and advances drm.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz = hiz+Time.deltaTime;

		for(int i = 1;i<=jokerchs;i = i+1)
		{
			GameObject.Find("jokerefek"+i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
		}
		
		// Each cell in 1..29 has at least one neighbour, so slot 1 is filled. All effects share
		// hiz, so the first arrival marks them all.
		if(GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]])
		{
			for(int i = 1;i <= jokerchs;i = i + 1)
			{
				GameObject.Find("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			
			drm = drm+1;
		}
		
	}
	
	/// <summary>
	/// Prepares a joker blast at s1. It lists s1's neighbours, stacks one effect object per
	/// neighbour at s1, parks the unused effects up to 8, hides the joker objects and plays the
	/// blast particles at s1.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2)
	{
		
						jokerchs = 0;
						
			
						jokercevresinisifirla();
						
						jokercevresinibul(s1);//Hangi hucrenin etraflarinda engel veya hics işey yok mu ?
						
						jokerchs = 0;
						
				
						for(int i=1;i<9;i = i+1)
						{
			        		if( jokercevresi[i]>0 )
							{
					    		jokerchs = jokerchs + 1;//jokechs hucre etraftaki hucrelerde eksi olmayan hucreleri sayiyo
							}				
						}
			
						// Neighbours fill slots 1..jokerchs, so effect i belongs to neighbour i.
						for(int i=1;i<=jokerchs;i=i+1)
						{
							GameObject.Find("jokerefek"+i.ToString()).transform.position = dizihucrenokta[s1];
							
						}
						
						for(int i=jokerchs+1;i<=8;i=i+1)
						{
							GameObject.Find("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
							
						}
						
				// A move of one joker onto another hides both objects. A chain joker hides only
				// its own.
				if(s2 == true)
				{
					
			        GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f,1000f,1000f);
					GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
				}
				else{
					
					GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000f,1000f,1000f);
				}
				
				GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1]; //Havai fisek jokerler birlesince oraya geliyor
			    GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	
	/// <summary>
	/// Adds one merge level to each neighbour holding a flower below 50. Empty cells (0) and jokers
	/// (100) are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for(int i=1;i<=jokerchs;i = i + 1)
		{
			// A completed code 31..39 becomes 41..49, which is still in the completed range
			// 31..49.
			if( jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0)
			{
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}	
	}
	
	/// <summary>
	/// Adds one merge level to cell s1 and sets the material for the new level, using the same
	/// index rule as cicegibirlestir. Codes of 40 or more keep their material.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1)
	{
		hucrekod[s1] = hucrekod[s1] + 10;
		
		if(hucrekod[s1]<20)
		{
			
		
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat [hucrekod[s1]%10 + 6];
		}
		else if( hucrekod[s1] < 30)
		{
			
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat [hucrekod[s1]%10 + 12];

		}
		else if(hucrekod[s1] < 40)
		{
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat [hucrekod[s1]%10 + 18];

		}
		
	}
	
	/// <summary>
	/// Spawns one flower in a random empty cell within the current stage's region. It sets the
	/// code, material, scale, particle colour and position. Occasionally the flower is a joker.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		
				int ssectim;
				int c1 = 5;
		
				ssectim = 0;



				int l1=0;
				int l2=0;
				
				// Spawn regions: stage 0 uses 1..29, stage 1 uses 23..29, stage 2 uses 17..22 and
				// stage 3 uses 1..16.
				if(bolum==0)
				{
								l1 = 1;
								l2 = hs;
				}
				else if(bolum==1)
				{
	
						l1 = 23;
						l2 = hs;
				    
				}
				else if(bolum==2)
				{
						l1 = 17;
						l2 = 22;
						
						
				}
				else if(bolum==3)
				{
						l1 = 1;
						l2 = 16;
					
				}					


				for(int i = 0;i<=hs;i = i+1)
				{
					boshucrelerisec[i]=0;
				}			

				// When bugs exist, cells holding a bug are excluded even if their code is 0.
				for(int i = l1;i<=l2;i = i+1)
				{
					if(bocekvar == false)
					{
						if(hucrekod[i] == 0)
						{
							ssectim = ssectim+1;
							boshucrelerisec[ssectim] = i;
						}
					}
					else
					{
						if(hucrekod[i] == 0 && hucrebocek[i] == 0)  
						{
							ssectim = ssectim+1;
							boshucrelerisec[ssectim] = i;
						}
					}
				}
				
				// A flower is placed only when at least two candidates exist. With one or none,
				// the board is left as it is.
				if( ssectim > 1 )
				{
					ssectim = Random.Range(1,ssectim+1);
					
					ssectim = boshucrelerisec[ssectim];
					
					hucrekod[ssectim] = Random.Range(1,renksayisi+1);//random bos hucreye yeni cicek
					
					// Random.Range(1,3) returns 1 or 2, so half of all spawns bump jokersirasi.
					switch(Random.Range(1,3))
					{
						case 1:
							break;
						
						case 2:
							jokersirasi = jokersirasi+1;
							
							// Every fifth bump makes a joker. Example: jokersirasi going from 9 to
							// 10 gives 10 % 5 == 0.
							if(jokersirasi % 5 == 0)
							{
								hucrekod[ssectim] = 100;
							}
							break;//joker
						
					}
				

						
					if(hucrekod[ssectim] == 100)
					{
						
				
						GameObject.Find("c"+hucrecicekisimleri[ssectim]).GetComponent<Renderer>().material = mat [0];
				
					}
					else{
						
				
						GameObject.Find("c"+hucrecicekisimleri[ssectim]).GetComponent<Renderer>().material = mat [hucrekod[ssectim]];
					}
					GameObject.Find("c"+hucrecicekisimleri[ssectim]).transform.localScale = new Vector3(cicekbuyuklugu,	cicekbuyuklugu,1);
					

					
					
					
					// Sets the spawned flower's particle colour from its code. A joker (100)
					// matches no case and keeps its previous colour.
					switch(hucrekod[ssectim])
					{
						case 1:
							GameObject.Find("c"+hucrecicekisimleri[ssectim].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,0.6f);
						break;
						
						case 2:
							GameObject.Find("c"+hucrecicekisimleri[ssectim].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,0.6f);
						break;
						
						case 3:
							GameObject.Find("c"+hucrecicekisimleri[ssectim].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,0.6f);
						break;
						
						case 4:
	           		 		GameObject.Find("c"+hucrecicekisimleri[ssectim].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,0.6f);
						break;
						
						case 5:
		            		GameObject.Find("c"+hucrecicekisimleri[ssectim].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,0.6f);
						break;
						
						case 6:
	                		 GameObject.Find("c"+hucrecicekisimleri[ssectim].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,0.6f);
						break;
						
					}
					// Shows the object and puts it on its cell. Until now it was parked.
					GameObject.Find("c"+hucrecicekisimleri[ssectim].ToString()).GetComponent<MeshRenderer>().enabled = true;
					GameObject.Find("c"+hucrecicekisimleri[ssectim].ToString()).transform.position = dizihucrenokta[ssectim];
				}
	}
	
	
	/// <summary>
	/// Swaps the moved flower into the empty cell. hc2 takes hc1's code and object number, hc1
	/// becomes empty, and hc1 takes hc2's former object number so each object still belongs to one
	/// cell.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int g1;
		
		g1 = hucrecicekisimleri[hc2];
		
		hucrekod[hc2] = hucrekod[hc1];
		
		hucrecicekisimleri[hc2] = hucrecicekisimleri[hc1];
		
		hucrekod[hc1] = 0;
		
		hucrecicekisimleri[hc1] = g1;
		
	}
	
	/// <summary>
	/// Slides the dragged object from hc1 to hc2. drm advances when it lands.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		// 11 per second brings t to 1 in about 0.09 s.
		hiz = hiz+Time.deltaTime*11;
		
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2])
		{		
			drm = drm+1;
		}
	}
	
	/// <summary>
	/// Slides the dragged object back from hc2 to hc1 at the same speed, then advances drm from 36
	/// to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz = hiz+Time.deltaTime*11;
		
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		
		if(GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1])
		{		
			drm = drm+1;
		}
	}
	
	//Renkli Havai fisek renklerini kurma  
	void cicekparticlerenkbelirle(int s1)
	{
		// Sets the particle colour of s1's object from its colour digit. Only codes below 20,
		// meaning fresh flowers and those merged once, also play it.
		switch(hucrekod[s1]%10)
		{
		
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,0.6f);
			break;
			
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,0.6f);
			break;
			
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,0.6f);
			break;
			
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,0.6f);
			break;
			
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,0.6f);
			break;
			
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,0.6f);
			break;
			
		}

		if(hucrekod[s1]<20)
		{		
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}		
	}
	
	/// <summary>
	/// Finds the source cell of hareketlicicek, then looks up hc2 from a per-cell table for myonu.
	/// A 0 marks a board edge. When no cell matches, hc1 keeps its previous value.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		// Compares object names because hucrecicekisimleri maps each cell to the number in its
		// object's name.
		for(int i = 1;i<=hs;i = i+1)
		{
			if(hareketlicicek == "c" + hucrecicekisimleri[i].ToString())
			{
				hc1 = i;
			}
		}		
		// Cells 6, 12, 18 and 24, where the opening jokers sit, have a neighbour in only one
		// sideways direction. Example: from 6, only direction 3 leads anywhere (to 7).
		switch(hc1)
		{
			case 1:
				switch(myonu)
				{
					case 1:
						hc2 = 0;	
						break;
					
					case 2:
						hc2 = 7;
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
				switch(myonu)
				{
					case 1:
						hc2 = 0;	
						break;
					
					case 2:
						hc2 = 8;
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
				switch(myonu)
				{
					case 1:
						hc2 = 0;	
						break;
					
					case 2:
						hc2 = 9;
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
				switch(myonu)
				{
					case 1:
						hc2 = 0;	
						break;
					
					case 2:
						hc2 = 10;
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
				switch(myonu)
				{
					case 1:
						hc2 = 0;	
						break;
					
					case 2:
						hc2 = 11;
						break;
					
					case 3:
						hc2 = 0;
						break;	
					
					case 4:
						hc2 = 4;
						break;	
				}
				break;
				
			case 6:
				switch(myonu)
				{
					case 1:
						hc2 = 0;	
						break;
					
					case 2:
						hc2 = 0;
						break;
					
					case 3:
						hc2 = 7;
						break;	
					
					case 4:
						hc2 = 0;
						break;	
				}
				break;
			
			case 7:
				switch(myonu)
				{
					case 1:
						hc2 = 1;	
						break;
					
					case 2:
						hc2 = 13;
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
				switch(myonu)
				{
					case 1:
						hc2 = 2;	
						break;
					
					case 2:
						hc2 = 14;
						break;
					
					case 3:
						hc2 = 9;
						break;	
					
					case 4:
						hc2 = 7;
						break;	
				}
				break;
				
			case 9:
				switch(myonu)
				{
					case 1:
						hc2 = 3;	
						break;
					
					case 2:
						hc2 = 15;
						break;
					
					case 3:
						hc2 = 10;
						break;	
					
					case 4:
						hc2 = 8;
						break;	
				}
				break;
				
			case 10:
				switch(myonu)
				{
					case 1:
						hc2 = 4;	
						break;
					
					case 2:
						hc2 = 16;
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
				switch(myonu)
				{
					case 1:
						hc2 = 5;	
						break;
					
					case 2:
						hc2 = 17;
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
				switch(myonu)
				{
					case 1:
						hc2 = 0;	
						break;
					
					case 2:
						hc2 = 0;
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
				switch(myonu)
				{
					case 1:
						hc2 = 7;	
						break;
					
					case 2:
						hc2 = 19;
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
				switch(myonu)
				{
					case 1:
						hc2 = 8;	
						break;
					
					case 2:
						hc2 = 20;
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
				switch(myonu)
				{
					case 1:
						hc2 = 9;	
						break;
					
					case 2:
						hc2 = 21;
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
				switch(myonu)
				{
					case 1:
						hc2 = 10;	
						break;
					
					case 2:
						hc2 = 22;
						break;
					
					case 3:
						hc2 = 17;
						break;	
					
					case 4:
						hc2 = 15;
						break;	
				}
				break;
				
			case 17:
				switch(myonu)
				{
					case 1:
						hc2 = 11;
						break;
					
					case 2:
						hc2 = 23;
						break;
					
					case 3:
						hc2 = 0;
						break;	
					
					case 4:
						hc2 = 16;
						break;	
				}
				break;
				
			case 18:
				switch(myonu)
				{
					case 1:
						hc2 = 0;	
						break;
					
					case 2:
						hc2 = 0;
						break;
					
					case 3:
						hc2 = 19;
						break;	
					
					case 4:
						hc2 = 0;
						break;	
				}
				break;
				
			case 19:
				switch(myonu)
				{
					case 1:
						hc2 = 13;	
						break;
					
					case 2:
						hc2 = 25;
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
				switch(myonu)
				{
					case 1:
						hc2 = 14;	
						break;
					
					case 2:
						hc2 = 26;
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
				switch(myonu)
				{
					case 1:
						hc2 = 15;	
						break;
					
					case 2:
						hc2 = 27;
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
				switch(myonu)
				{
					case 1:
						hc2 = 16;	
						break;
					
					case 2:
						hc2 = 28;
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
				switch(myonu)
				{
					case 1:
						hc2 = 17;	
						break;
					
					case 2:
						hc2 = 29;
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
				switch(myonu)
				{
					case 1:
						hc2 = 0;	
						break;
					
					case 2:
						hc2 = 0;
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
				switch(myonu)
				{
					case 1:
						hc2 = 19;	
						break;
					
					case 2:
						hc2 = 0;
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
				switch(myonu)
				{
					case 1:
						hc2 = 20;	
						break;
					
					case 2:
						hc2 = 0;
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
				switch(myonu)
				{
					case 1:
						hc2 = 21;	
						break;
					
					case 2:
						hc2 = 0;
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
				switch(myonu)
				{
					case 1:
						hc2 = 22;	
						break;
					
					case 2:
						hc2 = 0;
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
				switch(myonu)
				{
					case 1:
						hc2 = 23;	
						break;
					
					case 2:
						hc2 = 0;
						break;
					
					case 3:
						hc2 = 0;
						break;	
					
					case 4:
						hc2 = 28;
						break;	
				}
				break;
		}
		
		// Consumes the direction so state 6 waits for a new one.
		myonu = 0;
	}
	
	/// <summary>
	/// Spends one life from PlayerPrefs and resets the board. Returns false, saving nothing, when
	/// no life is left. Example: 1 becomes 0 and is saved, while 0 would become -1 and is refused.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool d = true;
		
		can = PlayerPrefs.GetInt("cansayisi");
		
		can = can - 1 ;
		
		if(can >=0 )
		{
			PlayerPrefs.SetInt("cansayisi",can);
			
			//Can sayisi maksimumdan bir eksige dusunce zamanini ayarlama
			if(can == (PlayerPrefs.GetInt("maxcansayisi")-1))
			{
				// Starts the refill timer when lives fall from the maximum. Example: with a
				// maximum of 5, going from 5 to 4 stamps the current time.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());
			}

			// Builds the new board first, then refreshes the HUD from its move count and goals.
			ciceklerinilkhali();
			
			oyununoynanmasiniayarla();
			
		}
		else
		{
			
			d = false;
		}
		
		return(d);
	}
	
	/// <summary>
	/// Resets the other components' public fields and shows the board HUD with the current moves
	/// and goal/progress texts.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level17kodartihamlekazanbutonu>().drm1 = 0;
		
		GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level17kodtektaroyna>().drm1 = 0;
		
		GameObject.Find("script").GetComponent<level17kodReklam>().reklam = 0;

		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
	}
	
	/// <summary>
	/// Parks the three score effects. The final Stop leaves them not emitting.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000f,1000f,1000f);
			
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
	/// Resets the board for a new game. It sets moves, goals, flags and second-goal targets, fills
	/// every cell with a random colour, places jokers at fixed cells, sets materials, and shows the
	/// flowers.
	/// </summary>
	void ciceklerinilkhali()
	{
			// Every new board starts with 50 moves.
			hamlesayisi = 50;
			
			hedef1yerinegotur = true;
			
			hedefyeriaynimi = false;
			
			bocekvar = false;
			
			bolum = 0;
			hangihedef = 1;
			
			// Goal is three completed flowers of each of colours 1 to 3. Slot 4 is not checked by
			// hedeftamamlandimikontrolet.
			hedefcs[1] = 3;
			hedefcs[2] = 3;
			hedefcs[3] = 3;
			hedefcs[4] = 4;
			
			hedeftcs[1] = 0;
			hedeftcs[2] = 0;
			hedeftcs[3] = 0;
			hedeftcs[4] = 0;
			
			// Re-arms the one-time extra-move offer.
			reklam15saniye = true;
			
			// Target cells for the second goal. Only the first hedef2sayi of them are used.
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
			
			
			// Expected colour digit for each target cell above.
			hedef2kontrol1[1] = 1;
			hedef2kontrol1[2] = 2;
		    hedef2kontrol1[3] = 3;
			hedef2kontrol1[4] = 3;
			hedef2kontrol1[5] = 1;
			hedef2kontrol1[6] = 1;
			hedef2kontrol1[7] = 3;
		    hedef2kontrol1[8] = 2;
		  
		  
		  if(hangihedef == 2){
		  for(int i = 1;i<=hedef2sayi;i = i+1)
		  {
			
				GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1);
				
				GameObject.Find("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta[hedef2[i]];

				
				GameObject.Find("hedef2cicek" + i.ToString()).transform.Translate(0,0,-1);
				
				GameObject.Find("hedef2zemincicek" + i.ToString()).transform.Translate(0,0,0.5f);
		  }
		  }
		 
		
			jokersirasi = 0;
			
			
			
			bocekseviye = 1;
			
			bocekseviyeRengi();
			
			// Resets every flower object to rest size before it is placed.
			for(int i=1;i<=hs;i = i+1)
			{
				GameObject.Find("c"+i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);			
			}
			
			// Stops the three bug machines so none of them acts on the new board.
			drmbocek = 0;
			drmbocek1 = 0;
			drmbocek2 = 0;
			
			for(int i=1;i<=hs;i = i+1)
			{

				GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled = false;
				GameObject.Find("c"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
				
				hucrekod[i] = 0;
				
				hucrecicekisimleri[i] = i;
				
				hucrebocek[i] = 0;					

			}

				hucrekod[0] = 0;
			for(int i=1;i<=hs;i = i+1)
			{
				// Random.Range excludes its upper bound, so colours lie in 1..renksayisi. That is
				// 1..3 with renksayisi set to 3.
				hucrekod[i] = Random.Range(1,renksayisi+1);
			}
					// These four fixed jokers override the random codes.
					hucrekod[6] = 100;
					hucrekod[12] = 100;
					hucrekod[18] = 100;
					hucrekod[24] = 100;

			if(bocekvar == true)
			{
				for(int i=1;i<=hs;i = i+1)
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
			
				int zs = 0;
				for(int i=1;i<=hs;i = i+1)
				{
					if(hucrebocek[i]==1)
					{
						hucrekod[i] = 0;
						zs = zs+1;
						hucrebocekisimleri[i] = zs;
					}
				}
			}
			
			
		   
			// At this point codes are 1..renksayisi or 100, so the joker and fresh-flower branches
			// do the work.
			for(int i=1;i<=hs;i = i+1)
			{
	   
			    if(hucrekod[i]==100)
				{
					GameObject.Find("c"+i).GetComponent<Renderer>().material = mat [0];
					
				}
				else if(hucrekod[i]>20)
				{
		
					GameObject.Find("c"+i).GetComponent<Renderer>().material = mat [hucrekod[i]%10+12];
				}
				else if(hucrekod[i]>10)
				{
		
					GameObject.Find("c"+i).GetComponent<Renderer>().material = mat [hucrekod[i]%10+6];
				}
				else
				{
		
					GameObject.Find("c"+i).GetComponent<Renderer>().material = mat [hucrekod[i]];
				}
	    
	    
	    
				// Shows and places every cell holding a code, and leaves empty cells parked.
				if(hucrekod[i] > 0 && hucrekod[i] != 9)
				{
				   GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled = true;
				   GameObject.Find("c"+i.ToString()).transform.position = dizihucrenokta[i];
				}
			}
			
		
	    
			for(int i=1;i<=12;i = i+1)
			{
			}	  
		
		
			// Bug objects are numbered in cell order starting at 1.
			int yi = 1;
			for(int i=1;i<=hs;i = i+1)
			{
				if(hucrebocek[i]==1)
				{
					GameObject.Find("bocek"+yi.ToString()).transform.position = dizihucrenokta[i];
					yi = yi+1;							
				}
			}
			// Start points for the second-goal flights: the target cell position moved 10 units
			// toward negative z.
			for(int i=1;i<=hedef2sayi;i = i+1)
			{
				gecicibaslangicnokta[i] = dizihucrenokta[hedef2[i]];
				gecicibaslangicnokta[i].z -= 10;//hedef2cicek yazilari nin bir onune ciksin diye
			}
		

		// Resets the score effects for the new board.
		efekleri1000gotur();
		


	}
	
	
	
}
