/*
 * Runs one board puzzle level on a 4x4 grid of cells numbered 1..16, one state step per frame.
 * Update switches on drm: it spends a life, waits for a direction in myonu and a piece name in
 * hareketlicicek, slides the piece, merges equal codes, flies completed pieces to score slots,
 * spawns a new piece and counts down moves. The side machines drmbocek1, drmbocek2 and drmh2 run
 * after the main switch in the same frame, and several main states wait until they return to 0.
 * Board state lives in parallel arrays indexed by cell, where 0 means no cell. Lives and their
 * refill clock are kept in PlayerPrefs.
 */
using UnityEngine;

public class level8kodgame : MonoBehaviour {

	/// <summary>
	/// Score slot positions read from the htc objects. The index is a color slot (code % 10), so
	/// only slots 1 and 2 are filled from the scene and index 0 is not used.
	/// </summary>
	private Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera waypoints: 1 to 2 to 3 is the intro sweep in kamerayihareketettir, 3 to 4 and 4 to 5
	/// are section transitions, and 0 is the direct start position.
	/// </summary>
	private Vector3[] dizicamera = new Vector3[7];
	private Vector3 kameranokta;
	/// <summary>
	/// Required count per color slot. hedeftcs holds the collected count, and the HUD prints them
	/// as required/collected for slots 1 and 2.
	/// </summary>
	private int[] hedefcs = new int[5];
	private int[] hedeftcs = new int[5];
	/// <summary>
	/// Cells used by the second target mode. For each entry, hedef2kontrol is 0 while open, 2 while
	/// its marker animates and 1 when done; hedef2kontrol1 is the color slot the entry needs.
	/// </summary>
	private int[] hedef2 = new int[9];
	private int[] hedef2kontrol = new int[9];
	private int[] hedef2kontrol1	 = new int[9];
	private Vector3[] hedef2cicekyerleri = new Vector3[9];

	private bool bocekvar;
	private int drmbocek = 0;
	private int drmbocek1 = 0;
	private int drmbocek2 = 0;
	
	/// <summary>
	/// Rest scale of a piece. Grow and shrink animations start from this value, and pieces are
	/// reset to it after being parked.
	/// </summary>
	private float cicekbuyuklugu = 1.8f;
	/// <summary>
	/// Step of the intro camera sweep: 1 rises, 2 pauses, 3 descends.
	/// </summary>
	private int ky = 1;
	/// <summary>
	/// Number of board cells. The per-cell arrays have 17 slots, so indices 1..16 fit and index 0
	/// can stand for no cell.
	/// </summary>
	private int hs = 16;
	private int hedef2sayi = 8;
	private float h2buyukluk;
	private float h2hiz;
	/// <summary>
	/// World position of each cell, captured from its c-object in Awake.
	/// </summary>
	private Vector3[] dizihucrenokta = new Vector3[17];
	/// <summary>
	/// Number of the c-object shown in each cell. Moves swap these numbers, so after play an
	/// object's name no longer matches its cell.
	/// </summary>
	private int[] hucrecicekisimleri= new int[17];
	/// <summary>
	/// Per-cell piece code: 0 empty, 1..6 base colors, plus 10 per merge, 31..49 counted as
	/// completed, and 100 for the piece that matches any code and triggers its neighbours.
	/// </summary>
	private int[] hucrekod= new int[17];
	/// <summary>
	/// Holds 1 where a bug occupies the cell. hucrebocekisimleri below holds the number of that
	/// cell's bug object.
	/// </summary>
	private int[] hucrebocek= new int[17];
	private int[] hucrebocekisimleri =new int[17];
	
	private int[] boshucrelerisec = new int[17];
	/// <summary>
	/// Queue, in slots 1..15, of code-100 cells still waiting to be triggered during a chain.
	/// </summary>
	private int[] jokercevjoker = new int[17];
	
	
	private Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour cells of the cell being processed, packed from slot 1. jokerchs counts the filled
	/// slots, and jokercevresitamamlanancicek holds the completed pieces among them.
	/// </summary>
	private int[] jokercevresi = new int[9];
	private int[] jokercevresitamamlanancicek = new int[9];
	
	
	
	private float hizbocek;
	private float hizbocek2;
	/// <summary>
	/// Main state. It is public, so it can be read or assigned from outside. Values with no case,
	/// such as 0 and 52, leave the main machine idle.
	/// </summary>
	public int drm;
	private bool hedefyeriaynimi;
	private int drm1 = 0;
	public int drmh2 = 0;
	private int hamlesayisi;
	public bool hamlezamani;
	/// <summary>
	/// Move direction, set from outside. 1 means cell minus 4, 2 cell plus 4, 3 cell plus 1, 4 cell
	/// minus 1, and 0 means none; hareketlicicekneredennereye resets it.
	/// </summary>
	public int myonu;
	public string hareketlicicek ;
	private int bolum;
	private int can;
	/// <summary>
	/// Current scale used by the grow, fly and shrink animations of completed pieces.
	/// </summary>
	private float buyukluk;
	private int tckodu;
	/// <summary>
	/// Target mode: 1 counts completed pieces in the score slots; 2 also checks the hedef2 cells.
	/// </summary>
	private int hangihedef;
	
	private int jokersirasi;
	private int tamamlananciceksayisi;
	private int jokerchs;
	
	private int bocekseviye;
	private Material matx; 
	private int renksayisi;
	/// <summary>
	/// Source (hc1) and destination (hc2) cells of the current move. hc2 of 0 means the move would
	/// leave the board.
	/// </summary>
	private int hc1;
	private int hc2;
	private float hiz;
	private int sayac;
	private int sayac1;
	private Material[] mat =new Material[25];
	private Material[] matbocek=new Material[6];
	private Vector3[] gecicibaslangicnokta = new Vector3[10];
	/// <summary>
	/// Allows the extra-move offer once per board reset. ciceklerinilkhali sets it and
	/// hamlesifirlandipenceresi clears it.
	/// </summary>
	private bool reklam15saniye;
	
	private double fark;
	private double fark1;
	private int sure;
	private int jhucresi;
	
	private int[,] jokercevresi2 = new int[9,9];
	private int boceksayisi;
	private bool hedef1yerinegotur;
	private int bocekhucre1;
	
	/// <summary>
	/// Pairs, packed from slot 1, of a completed-piece cell and a neighbouring bug cell.
	/// jokercevresindetamamlanancicekcevresindebocekvarmi fills them and drmbocek2 animates them.
	/// </summary>
	private int[] bocektopnereden = new int[17];
	private int[] bocektopnereye= new int[17];
	private int bocekhucre2;
	
	private int[] jokercevresi2a = new int[9];
	
	//awake fonksiyonu
	void Awake () {

		//bocek bilgileri
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;

		//kamera noktalari
		dizicamera [0]= new Vector3 (0.33f, -5.1f, -10f);
		dizicamera [1] = new Vector3(0.3f,-11f,-10f);//reklam icin 
		dizicamera [2] = new Vector3(0.3f, 15f,-10f);
		dizicamera [3] = new Vector3(0.3f, -5f,-10f);
		dizicamera [4] = new Vector3(0.3f, 2.22f,-10f);
		dizicamera [5] = new Vector3(0.3f, 11.5f,-10f);
		dizicamera [6] = new Vector3(0.3f, 15f,-10f);
		
		// Parks the camera away from the board until state 2 or the intro sweep places it.
		GameObject.Find("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10f);

		hamlezamani = false;
		renksayisi = 2;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0; //hedef 2 si icin


		//renk materyalleri
		mat [0] = GameObject.Find ("mcjoker").GetComponent<Renderer> ().material;
		// Material layout: mat[0] is for code 100, 1..6 for base codes, 7..12 for codes 11..16,
		// 13..18 for codes 21..26 and 19..24 for codes 31..36. For example, code 23 uses 23 % 10 +
		// 12 = 15.
		mat [1] = GameObject.Find ("mc1").GetComponent<Renderer> ().material;
		mat [2] = GameObject.Find ("mc5").GetComponent<Renderer> ().material;
		mat [3] = GameObject.Find ("mc21").GetComponent<Renderer> ().material;
		mat [4] = GameObject.Find ("mc9").GetComponent<Renderer> ().material;
		mat [5] = GameObject.Find ("mc17").GetComponent<Renderer> ().material;
		mat [6] = GameObject.Find ("mc13").GetComponent<Renderer> ().material;
		mat [7] = GameObject.Find ("mc2").GetComponent<Renderer> ().material;
		mat [8] = GameObject.Find ("mc6").GetComponent<Renderer> ().material;
		mat [9] = GameObject.Find ("mc22").GetComponent<Renderer> ().material;
		mat [10] = GameObject.Find ("mc10").GetComponent<Renderer> ().material;
		mat [11] = GameObject.Find ("mc18").GetComponent<Renderer> ().material;
		mat [12] = GameObject.Find ("mc14").GetComponent<Renderer> ().material;
		mat [13] = GameObject.Find ("mc3").GetComponent<Renderer> ().material;
		mat [14] = GameObject.Find ("mc7").GetComponent<Renderer> ().material;
		mat [15] = GameObject.Find ("mc23").GetComponent<Renderer> ().material;
		mat [16] = GameObject.Find ("mc11").GetComponent<Renderer> ().material;
		mat [17] = GameObject.Find ("mc19").GetComponent<Renderer> ().material;
		mat [18] = GameObject.Find ("mc15").GetComponent<Renderer> ().material;
		mat [19] = GameObject.Find ("mc4").GetComponent<Renderer> ().material;
		mat [20] = GameObject.Find ("mc8").GetComponent<Renderer> ().material;
		mat [21] = GameObject.Find ("mc24").GetComponent<Renderer> ().material;
		mat [22] = GameObject.Find ("mc12").GetComponent<Renderer> ().material;
		mat [23] = GameObject.Find ("mc20").GetComponent<Renderer> ().material;
		mat [24] = GameObject.Find ("mc16").GetComponent<Renderer> ().material;


		// Reads the score slot positions before play, so flights and effects have destinations
		// from the first move.
		tamamlananciceklerinyerleri ();

		// Each cell position is copied from its c-object before that object is parked at
		// (1000,1000,1000). Swapping the two lines would store the parked position for every cell.
		for (int i =1; i<=hs ;i++){
			dizihucrenokta[i]=GameObject.Find ("c"+i.ToString()).transform.position;
			GameObject.Find("c"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		}

		// Hides the score panel and target texts until state 2 shows them.
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc2").GetComponent<MeshRenderer> ().enabled = false;


	}

	void tamamlananciceklerinyerleri(){
		//tc model noktalari
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
	}
	
	void Start()
	{
		// Start runs after every Awake, so the renderer materials have already been read into mat
		// when this object is destroyed.
		Destroy(GameObject.Find("materyaller"));
	}
	
	 /// <summary>
	 /// Drives the intro sweep while drm is 3. Vector3.Lerp clamps t at 1, so the camera lands
	 /// exactly on each endpoint and the equality checks end each leg. Rising at deltaTime/2 takes
	 /// about 2 s; descending at deltaTime*2 takes about 0.5 s.
	 /// </summary>
	 void kamerayihareketettir(){
		switch(ky){
		case 1://bolum gecisli ise yukari hareket et
			hiz = hiz + Time.deltaTime/2;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			if(GameObject.Find ("Main Camera").transform.position == dizicamera[2]){
				sayac = 0;
				ky = 2;
				hiz = 0;
			}
			break;
		case 2://bekle
			sayac ++;
			// The pause is counted in frames, not time: it lasts 11 frames.
			if(sayac >10){
				ky = 3;
				hiz = 0;
			}
			break;
		case 3://asagiya inme ayari
			hiz = hiz + Time.deltaTime * 2;
			GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find ("Main Camera").transform.position == dizicamera[3]){

				// Moves the main machine from 3 to 4, which stops Update from calling this method.
				drm ++;
			}

			break;
		}
	}
	
	/// <summary>
	/// Main machine. A normal move runs 5, 6, 7, 8, 9, 10, then 15 for a merge, 35 for a bounce
	/// back or 40 for an empty target. Merges go through 16 to 19 and the target check at 24. The
	/// move then passes 41, 42 and 43 back to 5. States 300 to 350 handle code-100 triggers and
	/// chains; 400 to 408 handle the bug turn.
	/// </summary>
	void Update () {
		switch(drm){
		case 1://can sayisini bir azaltıp oyunu devam ettir , can sayısı sıfırdaysa 200 ye git
			// When a life is available, cansayisinibirAzalt also rebuilds the board through
			// ciceklerinilkhali.
			if(cansayisinibirAzalt()){
				drm = 2;
			}else{
				drm = 200;
			}
		break;
		case 2://eger oyun 1 bolumde basliyorsa her zaman asagidan baslayacak son bolume gore ayarla
			GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
			// With bolum 1 the intro sweep plays. ciceklerinilkhali sets bolum to 0, so after it
			// runs the camera jumps straight to waypoint 0.
			if(bolum ==1 ){//1 de baslıyorsa kamerayi ust bolum icin ayarla
				hiz = 0f;
				ky = 1;
				drm = 3;
			}else{
				drm = 4;
				GameObject.Find("Main Camera").transform.position = dizicamera[0];
			}
		break;
		case 3://kamera bolumden dolayı asagi iniyor
			kamerayihareketettir();
		break;
		case 4://tamamlanan ıcekyerlerini ata , reklam uyarilari dondur
			// Resets the state fields of the extra-move button, the retry button and the ad
			// component before play resumes.
			GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().drm = 0;
			GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().drm1 = 0;
			GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm = 0;
			GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm1 = 0;
			GameObject.Find("script").GetComponent<level8kodReklam>().reklam =0; //obb normal reklam
			
			tamamlananciceklerinyerleri();
			drm = 5;
		break;
		case 5://hamle zamanini baslat
			// Opens input. State 6 then waits for a direction.
			hamlezamani= true;
			drm = 6;
		break;
		case 6:
			// Input closes as soon as a direction arrives, so no second move can start while this
			// one resolves.
			if(myonu > 0){
				hamlezamani = false;
				drm = 7;
			}
		break;
		case 7://reneg noktasindan oynama noktsini bul 
			hareketlicicekneredennereye();
			
			// hc2 of 0 means the move leaves the board. The direction is dropped and input reopens
			// without using a move.
			if(hc2 == 0){
				myonu = 0;
				drm = 5;
			}else{
				drm = 8;
			}
		break;
		case 8:
			cicekparticlerenkbelirle(hc1);
			if(hc2 >0)cicekparticlerenkbelirle(hc2);
			
			hiz = 0f;
			drm = 9;
			// Pushes the destination cell's piece back by 1 in z while the moving piece slides
			// over it; state 10 undoes this.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,1f);
		break;
		case 9:
			cicegih1denh2hareketettir();
		break;
		case 10:
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,-1f);
			// Order of checks: a bug on the target sends the piece back, an empty target takes it,
			// and only then are the two codes compared.
			if(hucrebocek[hc2] == 1){
				drm = 35;
			}else if(hucrekod[hc2]==0){
				drm = 40;
			}else{
				drm = 15;
			}
		break;
		case 15://hamleyi kontrol et
			// hamleyikontrolet can change state. When only hc2 holds 100, it copies hc1's code
			// into hc2 and swaps the object numbers, so the second call sees equal codes and
			// returns 1 again. Result 2 (both cells 100) starts the trigger at 300, 1 merges, and
			// 0 bounces back.
			if(hamleyikontrolet() == 2){
				drm = 300;
			}else if(hamleyikontrolet()==1){
				drm = 16;
			}else{
				drm = 35;
			}
		break;
		case 16://cicegi bir noktada topla
			cicegibirlestir();
			// Only a merged code of 31..49 counts as completed. Two code-21 pieces make 31 and go
			// on to 17; two code-11 pieces make 21, which only changes material and continues to
			// spawning.
			if(hucrekod[hc2] > 30 && hucrekod[hc2]< 50){//skating cicekleri yerlere yerlestirebilirorsun
				drm = 17;
				drm1 = 1;
			}else{
				drm = 41;
			}
		break;
		case 17:
			// In the second target mode, a completed piece on an open hedef2 cell of the right
			// color starts drmh2.
			if(hangihedef == 2){
				if(tamamlanancicekhedef2icindemi()){
					drmh2 = 1;
				}
				drm = 18;
			}else{
				drm = 18;
			}
		break;
		case 18:
			//tamamlanan cicegi diger cicekler ile yer degistir
			tamamlanancicekyerinegit();
		break;
		case 19:
			// bolum picks which section check follows. In the second target mode the step waits
			// until drmh2 is back to 0; bolum 0 goes straight to the target check.
			switch(bolum){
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
			// When the section check passes, bolum advances and the camera moves up one waypoint.
			// The new bolum changes the spawn range in boshucreyeyenicicekata.
			if(bolum1kontrolet()){ 
				bolum = 2;
				hiz = 0f;
				drm = 501;
			}else{
				drm = 24;
			}
		break;
		case 501:
			kamerabolum1denbolum2ye();
		break;
		case 502:
			if(bolum2kontrolet()){ 
				bolum = 3;
				hiz = 0f;
				drm = 503;
			}else{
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
		case 22:
			drm = 24;
		break;
		case 24:
			// hedeftamamlandimikontrolet also takes one move off the counter when the target is
			// met.
			if(hedeftamamlandimikontrolet()){ 
				drm = 25;
				sayac= 0;
			}else{
				drm = 41;
			}
		break;
		case 25:
			sayac++;
			// Waits 91 frames before the completion screen.
			if(sayac > 90){
				drm ++;
			}
		break;
		case 26:
			hedeftamamlandi();
			// drm 0 has no case, so the main machine idles after the completion screen while the
			// side machines keep running.
			drm = 0;
		break;
		case 35:
			// A rejected move: the piece slides back and input reopens at 5 without using a move.
			hiz = 0f;
			drm = 36;
		break;
		case 36:
			cicegih2denh1hareketettir();
		break;
		case 37:
			drm = 5;
		break;
		case 40://hucreye tasi
			// Moves the code into the empty target and swaps object numbers; no merge happens.
			haraketlicicekbilgileriniboshucreyetasi();
			sayac = 0;
			drm = 41;
		break;
		case 41://eger bocek varsa yeni ceciklerbocek hareketi bitene kadar gelmesin
			// With bugs on the board, the bug turn at 400 runs before a new piece spawns.
			if(bocekvar){
				drm = 400;
			}else{
				drm = 42;
			}
			
		break;
		case 42://yeni cicekdoguruyor
			boshucreyeyenicicekata();
			drm = 43;
		break;
		case 43://hamle puanlarini azalt
			// Each finished move costs one; at 0 or below the move-out panel follows.
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
			if(hamlesayisi <= 0){
				sayac =0;
				drm = 50;
			}else{
				drm = 5;
			}
		break;
		case 50:
			sayac = 0;
			drm = 51;
		break;
		case 51:
			sayac ++;
			// After 46 frames the panel opens. drm 52 has no case, so the board idles until drm is
			// assigned 60.
			if(sayac >45){
				hamlesifirlandipenceresi();
				drm = 52;
			}
		break;
		case 60:
			// Restores the camera position that hamlesifirlandipenceresi saved before switching to
			// the panel.
			GameObject.Find("Main Camera").transform.position = kameranokta;
			hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().artipuan;//kac hamle kazanilacagina gore hamle sayisini ata
			oyunundevamiicinayar();
			drm = 5;
		break;
		case 200://can sayisinin sifir olmasi durumu
			// Out of lives: shows the waiting panel and a countdown.
			ilkAcilisCanSayisiSifir();
			drm = 201;
		break;
		case 201:
			GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10f);
			GameObject.Find("script").GetComponent<level8kodReklam>().reklam = 1; //obb normal reklam sadece buradan bir sonraki hazir oldugundan reklam durumu anlasilsin
			// The refill interval is read once here; state 202 reuses it every frame.
			sure = PlayerPrefs.GetInt("cansure");
			drm =202;
		break;
		case 202:
			string st1 = "a";
			string st2 = "b" ;
			// Parsing Now.ToString() drops sub-seconds, so the elapsed value is whole seconds like
			// the stored canzaman string. fark1 becomes the seconds left until the next life.
			fark1 = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1 = sure - fark1;
			// Once the wait has passed, lives are recomputed and state 1 tries to spend one again.
			if(fark1 < 0){
				cansayisinihesapla();
				GameObject.Find("script").GetComponent<level8kodReklam>().reklam = 0; //normal reklam sadece buradan bir sonraki hazir oldugundan reklam durumu anlasilsin
				drm = 1;
			}else{
				// Formats the remaining seconds as mm:ss. 725 gives (725 - 5) / 60 = 12 and 05, so
				// 12:05; 125 gives 02:05; 45 gives 00:45.
				if(fark1 >=600){
					st1 = ((fark1 - fark1%60)/60).ToString();
				}else if(fark1>=60){
					st1 = "0" + ((fark1 - fark1%60)/60).ToString();
				}else{
					st1 = "00";
				}
				if(fark1%60 < 10){
					st2 = "0" + (fark1%60).ToString();
				}else{
					st2 = (fark1%60).ToString();
				}
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = st1 + ":"+ st2;
			}
		break;
		case 300: //birinci jokeri ikitane yakin joker olarak algila
			// Empties the pending queue before the double trigger.
			for(int i = 1; i <= 15;i++){
				jokercevjoker[i] = 0;
			}
			// Both code-100 pieces meet at hc2, so that cell's neighbours form the affected area.
			ikijokerbirlesti(hc2,true);
			hucrekod[hc1] = 0;
			hucrekod[hc2] = 0;
			hiz = 0f;
			sayac = 0;
			drm = 301;
		break;
		case 301://joker birlesme efekti versin
			// jokerincevresineefekgonder advances drm to 302 once the effect reaches the first
			// neighbour.
			jokerincevresineefekgonder(hc2);			
		break;
		case 302://efek bitince birinci yakin joker alanindaki cicegi birkez daha patlat
			// Every neighbour with a code of 1..49 gains 10. Bugs inside the area start drmbocek1.
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1 = 1;
			}
			drm = 303;
		break;
		case 303:
			hiz = 0f;
			buyukluk = cicekbuyuklugu;
			// Resets the growth scale. The completed-piece flights run only if a neighbour now
			// holds 31..49.
			if(jokerincevresindetamamlanancicekvarmi()){
				drm = 304;
			}else{
				drm = 315;
			}
		break;
		case 304://cicekler beraber ziplarken joker bir yerlere gitsin
			if(hangihedef == 2){
				
				// In the second target mode, completed neighbours on open hedef2 cells of the
				// right color start drmh2.
				if(tamamlananciceklerhedef2icindemi()){
					drmh2 = 1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm = 3040;
		break;
		case 3040:
			if(bocekvar){
				// Waits while drmbocek1 is still removing bugs. It then checks whether any
				// completed neighbour sits next to a bug, which starts drmbocek2.
				if(drmbocek1 == 0){//drmbocek1 bitene kadar beklet
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2 = 1;
					}

					drm = 305;
				}
			}else{
				drm = 305;
			}
		break;
		case 305:
			jokercevresindekicicekleriyerinegoturbuyut();
			// Growth runs at 11/s from 1.8, so passing 6 takes about 0.4 s.
			if(buyukluk >6){
				hiz = 0f;
				drm =306;
			}
		break;
		case 306:
			// With hedef1yerinegotur false the flight is skipped and the pieces shrink where they
			// are.
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm = 307;
			}
			//hedef coordinatlarina git
		break;
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			// Shrinks at 9/s. jokercevresindekicicekleriyerinegoturkucut parks each piece once its
			// scale reaches 0.
			if(buyukluk<0f){
				drm =308;
			}
		break;
		case 308://cicekleri sil eğer tamamlanan cicekler icindeyse puan ver
			// Completed pieces are either counted into hedeftcs or just cleared, matching whether
			// they flew to the slots.
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();
			}else{
				jokercevresinihucrekodsifirla();
			}
			sayac1 = 0;
			drm = 3090;
		break;
		case 3090:
			sayac1 ++;
			// After 56 frames the completion particles are parked and stopped.
			if(sayac1 > 55){
				efekleri1000gotur();
				drm = 309;
			}
		break;
		case 309:
			// Waits until drmh2 has finished its marker animation.
			if(drmh2 == 0){
				drm = 315;
			}
		break;
		case 315:
			// The chain continues only when both bug machines are idle. Queued or neighbouring
			// code-100 cells lead to 320; otherwise the move finishes at 19.
			if(drmbocek1 == 0 && drmbocek2 == 0){
				if(jokercevresindejokervarmi()){
					drm = 320;
				}else{
					drm =19;
				}
			}
		break;
		case 320:
			// Clears the per-trigger lists before the next queued cell is processed.
			tamamlananciceksayisi = 0;
			hc1 = 0;
			hc2 = 0;
			for(int i = 1 ; i <9 ; i++){
				
				jokercevresitamamlanancicek[i] = 0;
				jokercevresi [i] = 0;
			}
			drm = 321;
		break;
		case 321:
			// Takes the first queued cell, clears its slot and code, and triggers it. The break
			// leaves the loop, so one cell is handled per pass. If no cell is found by slot 15,
			// the effects are cleared after a wait and the move finishes.
			for(int i  = 1 ; i <= 15 ; i++){
				
				if(jokercevjoker[i] > 0){
					jhucresi = jokercevjoker[i];
					jokercevjoker[i] = 0;
					
					hucrekod[jhucresi] = 0;
					ikijokerbirlesti(jhucresi,false);
					hiz = 0f;
					drm = 322;
					break;
				}
				// A cell found in slot 15 breaks out before this test, so only an empty queue
				// reaches it.
				if(i == 15){
					sayac1 = 0;
					drm = 3210;
				}
			}
		break;
		case 3210:
			sayac1 ++;
			if(sayac1 > 55){
				efekleri1000gotur();
				drm = 19;
			}
		break;
		case 322:
			jokerincevresineefekgonder(jhucresi);			
		break;
		case 323://efek bitince birinci yakin joker alanindaki cicegi birkez daha patlat
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar){
				drmbocek1 = 1; //bocek funksiyonu drmbocek1 de calisiyor
				drm = 3230;
			}else{
				drm = 324;
			}
		break;
		case 3230:
			if(drmbocek1 ==0)drm = 324;
		break;
		case 324:
			hiz = 0f;
			// Same start as 303, for the queued trigger.
			buyukluk = cicekbuyuklugu;
			if(jokerincevresindetamamlanancicekvarmi()){
				drm = 3250;
			}else{
				drm = 350;
			}
		break;
		case 3250:
			if(bocekvar){
				if(drmbocek1 == 0){
					if(jokercevresindetamamlanancicekcevresindebocekvarmi()){
						drmbocek2 = 1;
					}
					drm = 325;
				}
			}else{
				drm = 325;
			}
		break;
		case 325:
			if(hangihedef == 2){
				
				if(tamamlananciceklerhedef2icindemi()){
					drmh2 = 1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm = 326;
		break;
		case 326:
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk >6){
				hiz = 0f;
				drm =327;
			}
		break;
		case 327:
			//hedef coordinatlarina git
			if(hedef1yerinegotur){
				jokercevresindekicicekleriyerinegoturhareket();
			}else{
				drm = 328;
			}
		break;
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			// This pass waits for a scale below -2 rather than 0, which holds the step about 0.2 s
			// longer at 9/s.
			if(buyukluk< -2f){
				drm =329;
			}
		break;
		case 329:
			if(hedef1yerinegotur){
				jokercevresindekitamamlanancicekleriyaz();
			}else{
				jokercevresinihucrekodsifirla();
			}
			drm = 330;
		break;
		case 330:
			// Waits for drmh2 and both bug machines before collecting new code-100 neighbours.
			if(drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0){
				drm = 350;
			}
		break;
		case 350:
			// Appends each code-100 neighbour to the first free queue slot in 1..14. It then
			// zeroes later duplicates, so a cell is queued at most once among slots 1..14.
			for(int i = 1; i <= jokerchs;i++){
			
				if(hucrekod[jokercevresi[i]] == 100){
					for(int j = 1 ; j <15 ; j++){
						if(jokercevjoker[j] == 0){
							jokercevjoker[j] = jokercevresi[i];
							break;
						}
					}
				}
			}
			
			for(int i = 1;i<15;i++){
				for(int j = i+1;j<15;j++){
					if(jokercevjoker[i] == jokercevjoker[j]){
						jokercevjoker[j] = 0;
					}
				}
			}
			
			drm = 320;
		break;
		
		case 400://bocek icin farkli puan toplama
			
			// Compares the bug count with the previous pass. If no bug was removed since then,
			// bocekseviye rises; at 5 a bug moves and eats a piece.
			int bsy = boceksayisi;
			boceksayisi = 0;
			for(int i = 1; i<= hs ; i++){
				if(hucrebocek[i] == 1){
					boceksayisi ++;
				}
			}
			if(bsy == boceksayisi){
				bocekseviye ++;
				bocekseviyeRengi();
			}
			if(bocekseviye == 5){
				sayac = 0;
				drm = 401;
			}else{
				drm = 42;
			}
		break;
		case 401:
			sayac ++;
			// Waits 13 frames before a bug moves.
			if(sayac > 12){
				drm ++;
			}
		break;
		case 402:
			// bocekbaskabirhucreyegitayar advances only when it finds a bug-free neighbour.
			// Otherwise it retries each frame with a new random choice.
			bocekbaskabirhucreyegitayar();
		break;
		case 403:
			bocekbaskabirhucreyegit();
		break;
		case 404:
			// Brings the eaten piece forward by 1 in z, and sets its shrink to start from the rest
			// scale.
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0f,0f,-1f);
			hiz = cicekbuyuklugu;
			drm ++;
		break;
		case 405:
			bocekcicegiyesin();
		break;
		case 406:
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f,1000f,1000f);
			GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			// The bug object number follows the bug to its new cell, and the old cell's number is
			// cleared.
			hucrebocekisimleri[bocekhucre2] = hucrebocekisimleri[bocekhucre1];
			
			hucrebocekisimleri[bocekhucre1] = 0;
			sayac = 0;
			drm ++;
		break;
		case 407:
			sayac ++;
			if(sayac > 12){
				drm ++;
			}
		break;
		case 408:
			// After a bug moves, the count toward the next move starts again from 1.
			bocekseviye = 1;
			bocekseviyeRengi();
			drm = 42;
		break;
		
		}
		
		// Removes bugs inside a triggered area. States 302 and 323 start it; 315, 3230, 3250 and
		// 330 wait for it to return to 0.
		switch(drmbocek1){
		case 1://bocek etki edecek cicekleri patlat
			
			bool bb = false;
			for(int i = 1 ; i < 9 ; i++){
				if(hucrebocek[jokercevresi[i]] == 1){
					bb = true;
				}
			}
			if(bb){
				drmbocek1 = 2;
			}else{
				drmbocek1 = 0;
			}
		break;
		case 2://bocekleri patlat
			hizbocek = 1f;
			drmbocek1 =3;
		break;
		case 3://bocekleri patlat
			// Shrinks at 1.5/s from 1, so the bugs vanish after about 0.67 s.
			hizbocek = hizbocek - Time.deltaTime*1.5f;
			for(int i = 1 ; i <9 ; i++){
				if(hucrebocek[jokercevresi[i]] == 1){
					GameObject.Find("bocek"+hucrebocekisimleri [jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek <=0){
				drmbocek1 = 4;
			}
		break;
		case 4://silme islemi
			for(int i = 1 ; i < 9 ; i++){
				if(hucrebocek[jokercevresi[i]] == 1){
					GameObject.Find("bocek"+hucrebocekisimleri [jokercevresi[i]]).transform.position = new  Vector3(1000f,1000f,1000f);
				}
			}
			drmbocek1 = 5;
		break;
		case 5://materyaldaki bilgiyi sifirlama
			for(int i = 1 ; i < 9 ; i++){
				if(hucrebocek[jokercevresi[i]] == 1){
					hucrebocek[jokercevresi[i]] = 0;
					hucrebocekisimleri[jokercevresi[i]] = 0;
				}
			}
			// bocekvar is recomputed over all cells, because other bugs may remain.
			bocekvar = false;
			for(int i = 1 ; i <= hs;i++){
				if(hucrebocek[i] == 1){
					bocekvar = true;
				}
			}
			drmbocek1 = 0;
		break;
		
		}
		
		//bocek topla
		switch(drmbocek2){
		case 1:
			// Places one projectile per from/to pair, numbering the projectiles in pair order from
			// 1.
			int bocektop = 0;
			for(int i = 1 ; i < 17 ; i++){
				if(bocektopnereden[i] > 0){
					bocektop ++;
					GameObject.Find ("bocektopgonder"+bocektop.ToString()).transform.localScale = new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find ("bocektopgonder"+bocektop.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2 = 0f;
			drmbocek2 ++;
		break;
		case 2://bocet hareket ettir
			bocektop = 0;
			// All projectiles share one t rising at 1/s, so they land together. Arrival is checked
			// on projectile 1 against pair 1's destination.
			hizbocek2 = hizbocek2 + Time.deltaTime;
			for(int i = 1 ; i < 17 ; i++){
				if(bocektopnereden[i] > 0){
					bocektop ++;
					GameObject.Find ("bocektopgonder"+bocektop.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
				}
			}
			if(GameObject.Find("bocektopgonder1").transform.position == dizihucrenokta[bocektopnereye[1]]){
				drmbocek2 ++;
			}
		break;
		case 3://gont setup
			for(int i = 1 ; i <17 ; i++){
				// Parks all 16 projectiles, whether used or not.
				GameObject.Find("bocektopgonder"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			hizbocek2 = 1f;
			drmbocek2 ++;
		break;
		case 4://boceyi kucult
			
			// Shrinks each target bug at 1.5/s from 1.
			hizbocek2 = hizbocek2 - Time.deltaTime * 1.5f;
			for(int i = 1 ; i < 17 ; i++){
				if(bocektopnereye[i] > 0){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2 <= 0f){
				drmbocek2 ++;
			}
		break;
		case 5://bocegi yok et hucrebilgisini sifirla
			for(int i = 1 ; i < 17 ; i++){
				// Skips pairs whose bug is already gone, since several completed pieces can point
				// at the same bug.
				if(bocektopnereye[i] >0 && hucrebocekisimleri[bocektopnereye[i]] !=0 ){
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f,1000f,1000f);
					hucrebocek[bocektopnereye[i]] = 0;
					hucrebocekisimleri[bocektopnereye[i]] = 0;
				}
			}
			drmbocek2 ++;
		break;
		case 6:
			bocekvar = false;
			for(int i = 1 ; i < 17 ; i ++){
				if(hucrebocek[i] == 1){
					bocekvar = true;
				}
			}
			drmbocek2 = 0;
		break;
		}
		
		//hedef 2 icin killemelerini eylemleri
		switch(drmh2){//cicekleri bir yerden baska hedeflenen yere gonder
		// Second target mode: pieces on matched hedef2 cells are hidden and replaced by their
		// hedef2cicek markers. Each marker grows, flies to its color slot and shrinks.
		case 1:
			for(int i = 1 ; i <= hedef2sayi; i++){
				if(hedef2kontrol[i] ==2){
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f,1000f,1000f);
					GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0f,0f,10f);
					GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);//zemin cicek
				}
			}
			h2buyukluk = 1f;
			h2hiz = 0f;
			drmh2 = 2;
		break;
		case 2:
			// Grows at 9/s from 1, passing 5 after about 0.45 s.
			h2buyukluk = h2buyukluk + Time.deltaTime*9;
			for(int i = 1 ; i <= hedef2sayi; i++){
				if(hedef2kontrol[i] ==2){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5f){
				h2hiz = 0f;
				drmh2 = 3;
			}
		break;
		case 3:
			h2hiz = h2hiz + Time.deltaTime*5;
			h2buyukluk = h2buyukluk - Time.deltaTime*4;//yukselı cık , parçacık patlat , alana dogru git , kucul , izleri artir
			
			for(int i = 1 ; i <= hedef2sayi; i++){
				if(hedef2kontrol[i] ==2){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					// t rises at 5/s and every marker shares it, so they land in the same frame.
					// The step ends when any marker lands on its slot.
					GameObject.Find("hedef2cicek"+i.ToString()).transform.position = Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					if(GameObject.Find("hedef2cicek"+i.ToString()).transform.position == dizitcy[hedef2kontrol1[i]]){
						drmh2 = 4;
					}
				}
			}
		break;
		case 4:
			// Shrinks at 10/s until the scale is below 0.
			h2buyukluk = h2buyukluk - Time.deltaTime*10;//yukselı cık , parçacık patlat , alana dogru git , kucul , izleri artir
			for(int i = 1 ; i <= hedef2sayi; i++){
				if(hedef2kontrol[i] ==2){
					GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk < 0f){
				h2hiz = 0f;
				drmh2 = 5;
			}
		break;
		case 5:
			bool ef1 = false;
			bool ef2 =false;
			bool ef3 = false;
			bool ef4 = false;
			for(int i = 1 ; i <= hedef2sayi; i++){
				if(hedef2kontrol[i] ==2){
					hedef2kontrol[i] = 1;
					GameObject.Find("hedef2cicek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
					// Collected counts rise here only when hedef1yerinegotur is false; otherwise
					// the completed-piece flight counts them.
					if(!hedef1yerinegotur){
						hedeftcs[hedef2kontrol1[i]]++;
					}
					if(hedef2kontrol1[i] == 1)ef1 = true;
					if(hedef2kontrol1[i] == 2)ef2 = true;
					if(hedef2kontrol1[i] == 3)ef3 = true;
					if(hedef2kontrol1[i] == 4)ef4 = true;
				}
			}
			efekpuantablosunda(ef1,ef2,ef3,ef4);
			sayac =0;
			drmh2 = 6;
		break;
		case 6:
			sayac++;
			// After 56 frames the particles are cleared and drmh2 returns to 0, which frees states
			// 19, 309 and 330.
			if(sayac >55){
				efekleri1000gotur();
				drmh2 = 0; //killeme tamamlandi
			}
		break;
		}
	}

	/// <summary>
	/// Counts the cells holding a bug and writes the total to htext1.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;
		for(int i = 1 ; i <=hs ; i++){
			if(hucrebocek[i] == 1){
				boceksayisi ++;
			}
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString ();
	}
	
	/// <summary>
	/// Builds from/to pairs for drmbocek2. For each completed neighbour it gets that cell's
	/// neighbours into jokercevresi2a through jokercevresinibul1 and records every bug cell found,
	/// numbering pairs from 1. Returns whether any pair exists.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool b = false;
		int k = 0;
		for(int i = 1 ; i < 17; i++){
			bocektopnereden[i] =0;
			bocektopnereye[i] = 0;
		}
		for(int i = 1 ; i <= tamamlananciceksayisi ; i++){
			
			for(int j = 1 ; j < 9;j ++){
				jokercevresi2a[j] = 0;
			}
			
			jokercevresinibul1(jokercevresitamamlanancicek[i]);
			
			for(int j = 1 ; j <9 ;j++){
				if(hucrebocek[jokercevresi2a[j]] == 1 ){
					k++;
					bocektopnereden[k] = jokercevresitamamlanancicek[i];
					bocektopnereye[k] = jokercevresi2a[j];
					
					b = true;
				}
			}
		}
		return b;
	}
	
	void bocekseviyeRengi(){
	}
	
	/// <summary>
	/// Shrinks the eaten piece at 5/s from the rest scale of 1.8, which takes about 0.36 s, then
	/// moves drm from 405 to 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz = hiz - Time.deltaTime*5;
		GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		if(hiz <= 0f){
			drm ++;
		}
	}
	
	/// <summary>
	/// Picks a random bug. It counts the bugs, draws cs1 in 1..cs, then walks the cells to the
	/// cs1-th bug, so each bug is equally likely. For example, with bugs on 3, 7 and 12 and cs1 =
	/// 2, it picks cell 7.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int cs=0;
		int cs1;
		for(int i = 1 ; i <= hs ; i++){
			if(hucrebocek[i] == 1){
				cs++;
			}
		}
		cs1 = Random.Range(1,cs+1);
		cs=0;
		for(int i = 1 ; i <= hs ; i++){
			if(hucrebocek[i] == 1){
				
				cs++;
				if(cs == cs1){
					bocekhucre1 = i;
					break;
				}
			}
		}
		
		bocegincevresinibul(bocekhucre1);
		// Commits only when the chosen neighbour is bug-free. That cell's code is emptied at once,
		// while its object shrinks later in 405.
		if(hucrebocek[bocekhucre2] == 0){
			hucrebocek[bocekhucre2] = 1;
			hucrekod[bocekhucre2] = 0;
			hucrebocek[bocekhucre1] = 0;
			hiz = 0f;
			drm ++;
		}
	}
	void bocekbaskabirhucreyegit(){
		hiz = hiz + Time.deltaTime*5;
		// Moves the bug at 5/s, about 0.2 s. The clamped Lerp makes the equality test end the
		// move.
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find ("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position == dizihucrenokta[bocekhucre2]){
			drm ++;
		}
	}
	/// <summary>
	/// Counts the filled neighbour slots and draws one of 1..jokerchs. This relies on neighbours
	/// being packed from slot 1.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs = 0;
		for(int i = 1 ; i < 9;i ++){
			
			if(jokercevresi[i] >0)jokerchs ++;
		}
		
		bocekhucre2 = jokercevresi[Random.Range(1,jokerchs+1)];
	}
	
	
	/// <summary>
	/// Lerps at 2/s, about 0.5 s. On arrival the slot positions are re-read and the move continues
	/// at the target check, state 24.
	/// </summary>
	void kamerabolum1denbolum2ye(){//hareketlicicegi yokedip yeni cicek daha dogurtmadan
		hiz = hiz + Time.deltaTime * 2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find ("Main Camera").transform.position == dizicamera[4]){
			tamamlananciceklerinyerleri();
				drm = 24;
		}
	}
	void kamerabolum2denbolum3ye(){//hareketlicicegi yokedip yeni cicek daha dogurtmadan
		hiz = hiz + Time.deltaTime * 2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find ("Main Camera").transform.position == dizicamera[5]){
			tamamlananciceklerinyerleri();
			drm = 24;
		}
	}
	
	/// <summary>
	/// Marks every open hedef2 entry on hc2 whose color slot equals hc2's code % 10. For example,
	/// hc2 = 11 holding 33 matches entry 3, which is cell 11 with slot 3.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool b = false;
		
		if(hucrekod[hc2] >30 && hucrekod[hc2] < 50){
			for(int i = 1 ; i <= hedef2sayi;i++){
				
				if(hc2 == hedef2[i] && hedef2kontrol[i] ==0 && hucrekod[hc2]%10 == hedef2kontrol1[i]){
					
					hedef2kontrol[i] = 2; 
					b = true;

				}
			}
		}
		
		return b;
	}
	
	/// <summary>
	/// Sets the slot positions for sections 1 and 2 from fixed coordinates. Any other bolum leaves
	/// dizitcy unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle (){
		if (bolum == 1) {
			dizitcy[1] = new Vector3(-5.87f,-0.11f, -8f);
			dizitcy[2] = new Vector3(-5.87f,-1.81f, -8f);
			dizitcy[3] = new Vector3(-5.87f,-3.3f , -8f);
		}else if(bolum == 2){
			dizitcy[1] = new Vector3(-5.87f,10.4f, -8f);
			dizitcy[2] = new Vector3(-5.87f,8.74f , -8f);
			dizitcy[3] = new Vector3(-5.87f,7.16f, -8f);
		}
	}
	
	/// <summary>
	/// Hides the HUD and the extra-move button, and shows the out-of-lives panel with the life
	/// icon.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;
		
		efekleri1000gotur();
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty ;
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
	/// Reverses the move-out panel: the HUD comes back with the new move count, and the panel,
	/// retry and life elements are hidden and made unclickable.
	/// </summary>
	void oyunundevamiicinayar(){
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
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
	/// Move-out panel. Saves the camera position in kameranokta for state 60, moves the camera to
	/// the panel, and shows the retry button with the life count.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		kameranokta = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position = new Vector3(-202.5f,-200f,-10f);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
		// The retry label follows the dilsecimi preference; any other value keeps the default
		// label set above.
		string ss = PlayerPrefs.GetString("dilsecimi");
		if(ss != null){
			switch(ss){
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
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
			break;
			case "rusca":
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Переиграть";
			break;
			}
		}
		//oyun devam butonlarini etkinlestir
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		// The extra-move offer appears at most once per board reset, because the flag is cleared
		// below and set again only in ciceklerinilkhali.
		if(reklam15saniye){
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().drm1 = 1;
			GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm1 = 0;
		}else{
			GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;
		// Lives are refreshed before the retry component's state is chosen: 1 when none remain, 50
		// otherwise.
		cansayisinihesapla ();//can sayisini  onceden cid emiler var ise hesapla
		//tekraroyna kisminda can sayisina gore calisma yapilir repet
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<level8kodtektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level8kodtektaroyna> ().drm = 50;
		}
	}
	
	/// <summary>
	/// Refills lives while below the maximum. For example, with cansure 300 and 750 s elapsed, the
	/// remainder sure is 150 and fark is (750 - 150) / 300 = 2, so two lives are added, capped at
	/// maxcansayisi.
	/// </summary>
	void cansayisinihesapla(){
		int x;
		int mxcan = PlayerPrefs.GetInt ("maxcansayisi");
		x = PlayerPrefs.GetInt ("cansure");
		double fark;
		double sure = 0;
		
		if(PlayerPrefs.GetInt ("cansayisi") < mxcan){
			fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			
			sure = fark%x;
			fark = fark - sure;
			fark = fark / x;
			
			if(fark >= 1d){//1 or more than that
				// Backdating canzaman by the remainder keeps the partial interval, so the next
				// life comes cansure seconds after the last full interval ended.
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds((int)(-sure)).ToString()); //yeni bir can zaman ayarla artik
				fark = fark + PlayerPrefs.GetInt("cansayisi");
				if(fark > mxcan)fark = (int)mxcan;
				PlayerPrefs.SetInt ("cansayisi",(int)fark);
			}
		}
	}
	
	void hedeftamamlandi(){
		// Completion screen: moves the camera there, destroys the board and HUD objects, and shows
		// the next button with the particle effect.
		GameObject.Find("Main Camera").transform.position = new Vector3(-231f,3.8f,-10f);
		Destroy(GameObject.Find("cicekler"));
		Destroy(GameObject.Find("hedefiyaz"));
		Destroy(GameObject.Find ("hedefyazilari"));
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
	/// <summary>
	/// The section check passes when none of the four listed cells holds a bug.
	/// </summary>
	bool bolum1kontrolet(){
		bool b = false;
		if(hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0){
			b = true;
		}
		return b;
	}
	bool bolum2kontrolet(){
		bool b = false;
		if(hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0){
			b = true;
		}
		return b;
	}
	/// <summary>
	/// Only slots 1 and 2 count toward completion. For example, with 1/1 required and 1/0
	/// collected, the check fails.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		bool b = false;
		if(hedefcs[1]<= hedeftcs[1] && hedefcs[2]<=hedeftcs[2]){
			b = true;
		}
		if(b){//oyun bitti
			hamlesayisi--;
			GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString ();
		}
		return b;
	}

	/// <summary>
	/// Called every frame in state 18. It runs the completed-piece animation in drm1 and, in the
	/// same call, the bug clearing around hc2 in drmbocek. It hands control back with drm = 19 only
	/// when drm1 is at 8 and drmbocek has reached 100.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch(drm1){
		case 1:
			// tckodu is the color slot; for example, code 32 gives slot 2. The cell is emptied at
			// once, before the animation.
			tckodu = hucrekod[hc2]%10;
			hucrekod[hc2] = 0;
			buyukluk = cicekbuyuklugu;
			//bocek etki edecekse once diger bocege torpil veriyoruz
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8f);
			// When hedefyeriaynimi is set, every completed piece goes to slot 1.
			if(hedefyeriaynimi){
				tckodu = 1;
			}
			drmbocek = 1;
			drm1++;
		break;
		case 2:
			buyukluk = buyukluk + Time.deltaTime*11;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			// Grows at 11/s from 1.8, passing 4 after about 0.2 s.
			if(buyukluk > 4f){
				drm1++;
				hiz = 0f;
			}
		break;
		case 3:
			drm1++;
		break;
		case 4:
			if(hedef1yerinegotur){
				hiz = hiz + Time.deltaTime*5;
				buyukluk = buyukluk - Time.deltaTime*4;//yukselı cık , parçacık patlat , alana dogru git , kucul , izleri artir
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				// Lerps from the cell to the slot at 5/s. The clamped t makes the equality test
				// end the flight after about 0.2 s.
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
				if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position == dizitcy[tckodu]){
					drm1 =5;
				}
			}else{
				drm1 =5;
			}
		break;
		case 5:
			buyukluk = buyukluk - Time.deltaTime*8;//yukselı cık , parçacık patlat , alana dogru git , kucul , izleri artir
			if(buyukluk <= 0f){
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				if(hedef1yerinegotur){
					drm1 ++;
				}else{
					// Skips counting and the particles, and goes straight to waiting for the bug
					// clearing.
					drm1 = 8;//hedef 1 de cicekler toplanmayacaksa
				}
			}else{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			}
		break;
		case 6:
			// For example, code 32 raises hedeftcs[2], and htext2 then shows 1/1 when one piece is
			// required.
			hedeftcs[tckodu]++;
			bool ef1 = false;
			bool ef2 =false;
			bool ef3 = false;
			bool ef4 = false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
			if(tckodu == 1)ef1 = true;
			if(tckodu == 2)ef2 = true;
			if(tckodu == 3)ef3 = true;
			if(tckodu == 4)ef4 = true;
			
			
			efekpuantablosunda(ef1,ef2,ef3,ef4);
			sayac =0;
			drm1++;
		break;
		case 7:
			sayac++;
			if(sayac >55){
				efekleri1000gotur();
				drm1++;
			}	
		break;
		case 8:
			// Waits for the drmbocek sequence below to signal 100 before returning control to
			// Update.
			if(drmbocek == 100){
				drm = 19;
				drm1++;
				drmbocek = 0; //bocek icin
			}
		break;
		}
	
		// Clears bugs next to the completed cell hc2. Projectiles fly from hc2 to each bug, then
		// the bugs shrink and are removed.
		switch(drmbocek){
		case 1://etkin alan bilgilerini sifirla
			jokercevresinisifirla();
			drmbocek = 2;
		break;
		case 2:
			jokercevresinibul(hc2);
			drmbocek = 3;
		break;
		case 3:
			jokerchs = 0;
			bool bb = false;
			for(int i = 1 ; i < 9;i ++){
				// Counts the filled neighbour slots into jokerchs and notes whether any holds a
				// bug. Without bugs the sequence jumps to 20 and then signals 100.
				if(hucrebocek[jokercevresi[i]] == 1)bb = true;
				if(jokercevresi[i] >0)jokerchs ++;
			}
			if(bb){
				drmbocek = 4;
			}else{
				drmbocek =20;
			}
		break;
		case 4://bocekleri yok etme
			int c1 =0;
			for(int i = 1 ; i <= jokerchs;i++){
				
				if(hucrebocek[jokercevresi[i]] == 1){
					c1 ++;
					// One projectile per bug neighbour, numbered from 1, each starting at hc2.
					GameObject.Find("bocektop"+c1.ToString()).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek = 0f;
			drmbocek = 40;
		break;
		case 40:
			hizbocek = hizbocek + Time.deltaTime;
			int c2 =0;
			int c3 = 0;
			int c4 = 1;
			for(int i = 1 ; i <= jokerchs;i++){
				
				if(hucrebocek[jokercevresi[i]] == 1){
					c2 ++;
					GameObject.Find("bocektop"+c2.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
					// Arrival is checked on the projectile of the first bug neighbour, c4 heading
					// to cell c3. All share one t, so they land together.
					if(c3 ==0){
						c3 = jokercevresi[i];
						c4 = c2;
					}
				}
			}
			
			if(GameObject.Find("bocektop"+c4).transform.position == dizihucrenokta[c3]){
				drmbocek = 41;
			}
		break;
		case 41:
			
			for(int i = 1 ; i <= jokerchs;i++){
				GameObject.Find("bocektop"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f) ;
			}
			hizbocek = 1f;
			drmbocek = 5;
		break;
		case 5:
			hizbocek = hizbocek - Time.deltaTime*1.5f;
			for(int i = 1 ; i < 9 ; i++){
				// Shrinks each neighbouring bug object, found by its number, at 1.5/s.
				if(hucrebocekisimleri[jokercevresi[i]] >0){
					GameObject.Find("bocek"+hucrebocekisimleri [jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
				}
			}
			if(hizbocek <=0){
				drmbocek = 6;
			}
		break;
		case 6:
			for(int i = 1 ; i < 9 ; i++){
				if(hucrebocekisimleri[jokercevresi[i]] >0){
					GameObject.Find("bocek"+hucrebocekisimleri [jokercevresi[i]]).transform.position = new  Vector3(1000f,1000f,1000f);
					GameObject.Find("bocek"+hucrebocekisimleri [jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}
			for(int i = 1 ; i < 9 ; i++){
				if(hucrebocek[jokercevresi[i]] == 1){
					hucrebocek[jokercevresi[i]] = 0;
				}
			}
			drmbocek = 8;
		break;
		case 8:
			bocekvar = false;
			// This scan runs up to cell hs.
			for(int i = 1 ; i <= hs ; i ++){
				if(hucrebocek[i] == 1){
					bocekvar = true;
				}
			}
			
			drmbocek = 20;
		break;
		case 20:
			// 100 tells case 8 of drm1 that the bug handling has finished; drm1 then resets
			// drmbocek to 0.
			drmbocek = 100;
		break;
		}
	}
	
	/// <summary>
	/// Clears neighbour slots 1..8 so that stale cells from an earlier search do not remain.
	/// </summary>
	void jokercevresinisifirla(){
		for(int i = 1 ; i < 9 ; i ++)jokercevresi[i] = 0;
	}
	void jokercevresinibul(int s1){
	}
	
	void jokercevresinibul1(int s1){
	}

	/// <summary>
	/// The same 31..49 completed test as state 16, applied to hc2.
	/// </summary>
	bool tamamlanancicekvarmi(){
		bool b = false;
		if(hucrekod[hc2] >30 && hucrekod[hc2] < 50){
			b = true;
		}
		return b;
	}
	
	/// <summary>
	/// hc1 is emptied and its object parked, and hc2 gains 10. For example, 3 becomes 13 and gets
	/// mat[9]; 23 becomes 33 and gets mat[21]; codes of 40 and above keep their material.
	/// </summary>
	void cicegibirlestir(){
		GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		hucrekod[hc1] = 0;
		hucrekod[hc2] = hucrekod[hc2] + 10;
		if(hucrekod[hc2] <20){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+6];
		}else if(hucrekod[hc2]<30){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+12];
		}else if(hucrekod[hc2]<40){
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+18];
		}
	}
	
	/// <summary>
	/// Returns 2 when both cells hold 100, 1 for a merge and 0 for a mismatch. For example, hc1
	/// holding 5 and hc2 holding 100: hc2 takes code 5 and the object numbers swap, so the merge
	/// parks the code-100 object and shows 15 on the moved one.
	/// </summary>
	int hamleyikontrolet(){
		int b = 0;
		if(hucrekod[hc1] == 100 && hucrekod[hc2] == 100){
			b = 2;
		}else if(hucrekod[hc1] == 100 || hucrekod[hc2] == 100){
			if(hucrekod[hc2] == 100){
				hucrekod[hc2] = hucrekod[hc1];
				int cickod111 = hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1] = hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2] = cickod111;
			}
			b =1;
		}else if(hucrekod[hc1] == hucrekod[hc2]){

			b =1;
		}
		return b;
	}
	
	/// <summary>
	/// Checks every completed neighbour against every open hedef2 entry, so several entries can be
	/// marked in one call.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool b = false;
		for(int i = 1 ; i <9; i++){
		
			for(int j = 1 ; j <= hedef2sayi;j++){
				
				if(jokercevresitamamlanancicek[i] == hedef2[j] && hucrekod[jokercevresitamamlanancicek[i]]%10 == hedef2kontrol1[j] && hedef2kontrol[j] == 0){
					
					hedef2kontrol[j] = 2;
					b = true;
				}
			}
		}
		
		return b;
	}
	
	/// <summary>
	/// Packs completed neighbours into jokercevresitamamlanancicek from slot 1 and takes each one's
	/// slot position into dizijokertcy. For example, neighbours holding 13, 31 and 42 give two
	/// entries, for slots 1 and 2. tamamlananciceksayisi is left unchanged when none are found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		
		bool b = false;
		int c = 1;
		
		for(int i = 1 ; i<9 ; i++){
			jokercevresitamamlanancicek[i] = 0;
		}
		
		for(int i = 1 ; i <= jokerchs ; i++){
			if(hucrekod[jokercevresi[i]] >30 && hucrekod[jokercevresi[i]] < 50){
				b = true;
				jokercevresitamamlanancicek[c] = jokercevresi[i];
				tamamlananciceksayisi = c;
				c++;
			}
		}
		
		if(b){
			for(int i = 1; i <= tamamlananciceksayisi ; i ++){
				dizijokertcy[i] = dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		
		
		return b;
	}
	
	/// <summary>
	/// Used when pieces are not collected: completed neighbours are emptied without counting.
	/// </summary>
	void jokercevresinihucrekodsifirla(){//eger bir isle yarasmadigi icinse
		for(int i = 1 ; i <= jokerchs;i ++){//yakin olan ve tamamlanan ceciklere efek animasyonlarini veriyor
			if(hucrekod[jokercevresi [i]] > 30 && hucrekod[jokercevresi [i]] < 50){
				hucrekod[jokercevresi [i]] = 0;
			}
		}
	}
	
	/// <summary>
	/// Counts each completed neighbour into its color slot, or into slot 1 when hedefyeriaynimi is
	/// set, then empties the cell.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool ef1 = false;
		bool ef2 =false;
		bool ef3 = false;
		bool ef4 = false;

		for(int i = 1 ; i <= jokerchs;i ++){//yakin olan ve tamamlanan ceciklere efek animasyonlarini veriyor
			if(hucrekod[jokercevresi [i]] > 30 && hucrekod[jokercevresi [i]] < 50){
				
				if(hedefyeriaynimi){
					ef1 = true;
					hedeftcs [1]++;
				}else{
					hedeftcs[hucrekod[jokercevresi[i]]%10]++;//eger hedef 1 de cicekler toplanmayacaksa
					if(hucrekod[jokercevresi[i]]%10 == 1)ef1 = true;
					if(hucrekod[jokercevresi[i]]%10 == 2)ef2 = true;
					if(hucrekod[jokercevresi[i]]%10 == 3)ef3 = true;
					if(hucrekod[jokercevresi[i]]%10 == 4)ef4 = true;
				}
				hucrekod[jokercevresi[i]] = 0;
			}
		}
		
		efekpuantablosunda(ef1,ef2,ef3,ef4);//efekt goster
	}
	
	/// <summary>
	/// Puts the two particle objects on slots 1 and 2 and plays those whose flag is set; only the
	/// first two flags start particles. It then refreshes the required/collected texts.
	/// </summary>
	void efekpuantablosunda(bool efek1, bool efek2 ,bool efek3,bool efek4){
		GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
		if(efek1){
			GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if(efek2){
			GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs[1].ToString() + "/" +hedeftcs[1].ToString();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs[2].ToString() + "/" +hedeftcs[2].ToString();
	}

	/// <summary>
	/// Copies nonzero queue entries toward the front and counts the nonzero slots in 1..14 as the
	/// append position. It then appends each code-100 neighbour after them, and returns true only
	/// when a neighbour holds 100.
	/// </summary>
	bool jokercevresindejokervarmi(){
		
		bool b = false;

		int as1 = 0;
		for(int i = 1 ; i <= 15 ; i ++){//varsa 15 cicege kadar birlestir sansli olursa
			if(jokercevjoker[i] >0){
				as1 ++;
				jokercevjoker[as1] = jokercevjoker[i];
			}
		}
		as1 = 0;
		for(int i = 1 ; i <15 ; i ++){//dizdirilmiş mı diye bak
			if(jokercevjoker[i] >0){
				as1 ++;
			}
		}
		//joker etrafta olması durumu
		for(int i = 1 ; i < 9 ; i ++){//varsa 15 cicege kadar birlestir sansli olursa
			if(hucrekod[jokercevresi[i]] == 100){
				as1 ++;
				jokercevjoker[as1] = jokercevresi[i];
				b = true;
			}
		}
		return b;
	}

	void jokercevresindekicicekleriyerinegoturhareket(){
		// Lerps from the current position with t rising at 7/s. Once t reaches 1, after about 0.14
		// s, each piece sits exactly on its target. The scale shrinks at 7/s meanwhile.
		hiz = hiz + Time.deltaTime*7;//yukari go asagi yapma , cicekler ayri ayri burasi
		buyukluk = buyukluk - Time.deltaTime*7;//ufalt
		for(int i = 1 ; i <= tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi){
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizijokertcy[i],hiz);
			}else{
				GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizitcy[1],hiz);
			}
		}
		// Arrival is checked on the first completed piece only, and moves drm one step forward.
		if(!hedefyeriaynimi){
			if(GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizijokertcy[1]){
				drm ++;
			}
		}else{
			if(GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position == dizitcy[1]){
				drm ++;
			}
		}
	}
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;
		hiz = 0f;
		for(int i = 1 ; i <= tamamlananciceksayisi;i++){
			// Each piece gets its own depth, piece i moving i units toward the camera, so
			// overlapping flights draw in a fixed order.
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0f,0f,-i);
		}
	}
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk = buyukluk + Time.deltaTime*11;
		for(int i = 1 ; i <= tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk = buyukluk - Time.deltaTime*9;
		for(int i = 1 ; i <= tamamlananciceksayisi;i++){
			GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk <= 0f){
				GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = new Vector3(1000f,1000f,1000f);
			}
		}
	}
	
	/// <summary>
	/// Effect sprites travel from s1 to each neighbour at 1/s, about 1 s. The step ends when sprite
	/// 1 reaches neighbour 1 and moves drm one step forward (301 to 302, 322 to 323).
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz = hiz + Time.deltaTime;
		for(int i = 1 ; i <= jokerchs; i++){
			GameObject.Find ("jokerefek"+i.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
		}
		if(GameObject.Find("jokerefek1").transform.position == dizihucrenokta[jokercevresi[1]]){
			for(int i = 1 ; i <= jokerchs; i++){
				GameObject.Find ("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			drm++;
		}
	}
	
	/// <summary>
	/// Finds s1's neighbours, puts one effect sprite per neighbour on s1 and parks the rest up to
	/// 8. It hides both move pieces when s2 is true (two code-100 pieces met), or only s1's piece
	/// for a queued trigger, then plays the burst at s1.
	/// </summary>
	void ikijokerbirlesti(int s1 , bool s2){
		jokerchs = 0;
		jokercevresinisifirla();
		jokercevresinibul(s1);
		jokerchs = 0;
		for(int i = 1 ; i < 9 ; i ++){
			if(jokercevresi[i] > 0)jokerchs ++;
		}
		for(int i = 1 ; i <= jokerchs; i++){//joker calisacagi yerleri 100 e kadar donguyle kontrol et
			GameObject.Find ("jokerefek"+i.ToString()).transform.position = dizihucrenokta[s1];
		}
		for(int i = jokerchs+1 ; i <= 8; i++){
			GameObject.Find ("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);;//fazlalardan kurtul
		}
		if(s2){
			GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f,1000f,1000f);;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);;
		}else{
			GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000f,1000f,1000f);;
		}
		GameObject.Find("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}

	/// <summary>
	/// Raises each neighbour holding a code of 1..49 by 10; empty and code-100 cells are skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){//goruntudeki cicekleri artir
		for(int i = 1 ; i <= jokerchs;i++){
			if(jokercevresi[i] > 0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]] > 0){
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}
	
	/// <summary>
	/// For example, 3 becomes 13 and gets mat[9]; 13 becomes 23 and gets mat[15].
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod[s1] = hucrekod[s1] + 10;
		if(hucrekod[s1] < 20){
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+6];
		}else if(hucrekod[s1]<30){
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+12];
		}else if(hucrekod[s1]<40){
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+18];
		}
	}
	
	/// <summary>
	/// Spawns one new piece on a random empty cell, skipping bug cells while bugs exist.
	/// </summary>
	void boshucreyeyenicicekata(){
		//iki renk bir rengi patlat
		
		int r;
		
		r = 0;
		int bsecim =0;
		int baslangic = 0;
		int hsecim = 0;
		
		// bolum selects the cells searched: 0 and 3 use 1..16, 2 uses 17..22, and 1 starts at 23.
		if(bolum == 0){
			baslangic = 1;
			hsecim = hs;
		}else if(bolum == 1){
			baslangic = 23;
			hsecim = hs;
		}else if(bolum == 2){
			baslangic = 17;
			hsecim = 22;
		}else if(bolum == 3){
			baslangic = 1;
			hsecim = 16;
		}
		
		for(int i = 0 ; i <= hs ; i ++){
			boshucrelerisec[i] = 0;
		}
		
		for(int i = baslangic ; i <= hsecim;i++){
			if(bocekvar == false){
				if(hucrekod[i] == 0){//en ondaki bocekli alan degil ornegin 29. cu , 18 - 27 arasi
					r ++;
					boshucrelerisec[r] = i;
				}
			}else{
				if(hucrekod[i] == 0 && hucrebocek[i]==0){
					r ++;
					boshucrelerisec[r] = i;
				}
			}
		}
		
		// A piece spawns only when more than one candidate is found. Integer Random.Range excludes
		// its upper bound, so r+1 lets any candidate be drawn. The new code is 1..renksayisi,
		// which is 1 or 2 here.
		if(r > 1){
			r = Random.Range(1,r+1);
			r = boshucrelerisec[r];
			
			hucrekod[r] = Random.Range(1,renksayisi+1); //normal renk icin random calistir 
			
			GameObject.Find("c"+hucrecicekisimleri[r]).GetComponent<Renderer>().material = mat[hucrekod[r]];
			GameObject.Find("c"+hucrecicekisimleri[r]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			
			switch(hucrekod[r]){
			case 1:
				GameObject.Find("c"+hucrecicekisimleri[r].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,0.6f);
				break;
			case 2:
				GameObject.Find("c"+hucrecicekisimleri[r].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,0.6f);
				break;
			case 3:
				GameObject.Find("c"+hucrecicekisimleri[r].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,0.6f);
				break;
			case 4:
				GameObject.Find("c"+hucrecicekisimleri[r].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,0.6f);
				break;
			case 5:
				GameObject.Find("c"+hucrecicekisimleri[r].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,0.6f);
				break;
			case 6:
				GameObject.Find("c"+hucrecicekisimleri[r].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,0.6f);
				break;
			}
			
			GameObject.Find("c"+hucrecicekisimleri[r].ToString()).GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("c"+hucrecicekisimleri[r].ToString()).transform.position = dizihucrenokta[r];
		}
	}
	
	/// <summary>
	/// Moves the code to hc2 and swaps object numbers, so the empty hc1 keeps the destination's
	/// object number and every cell keeps a distinct one.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		int yer = hucrecicekisimleri [hc2];
		hucrekod [hc2] = hucrekod [hc1];
		hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = yer;
	}
	
	void cicegih1denh2hareketettir(){
		// Moves at 11/s, about 0.09 s; on arrival state 9 becomes 10.
		hiz =hiz + Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = (Vector3.Lerp(dizihucrenokta [hc1], dizihucrenokta [hc2], hiz));

		if(GameObject.Find (hareketlicicek).transform.position == dizihucrenokta[hc2]){
			drm ++;
		}
	}
	
	void cicegih2denh1hareketettir(){
		hiz =hiz + Time.deltaTime * 11;
		GameObject.Find (hareketlicicek).transform.position = (Vector3.Lerp(dizihucrenokta [hc2], dizihucrenokta [hc1], hiz));
		
		if(GameObject.Find (hareketlicicek).transform.position == dizihucrenokta[hc1]){
			drm ++;
		}
	}
	
	/// <summary>
	/// Sets the particle color from code % 10 and plays it only for codes below 20.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){//cicegin partikle renklerini belirliyorum
		switch (hucrekod [s1] % 10) {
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
		if(hucrekod[s1] <20){
			GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	
	/// <summary>
	/// Board table for a 4x4 grid numbered row by row. Direction 1 goes 4 back, 2 goes 4 ahead, 3
	/// goes 1 ahead and 4 goes 1 back, with 0 at edges. For example, cell 6 with direction 3 gives
	/// 7, and cell 4 with direction 3 gives 0.
	/// </summary>
	void hareketlicicekneredennereye(){
		// hc1 is the cell whose object number forms the name in hareketlicicek.
		for(int i = 1 ; i <= hs ; i++){
			if(hareketlicicek == "c"+hucrecicekisimleri[i].ToString()){
				hc1 = i ;
			}
		}
		switch(hc1){
		case 1:
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
			switch(myonu){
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
		// myonu is cleared, so state 6 waits for a new direction.
		myonu = 0;
	}
	
	/// <summary>
	/// Spends one life. For example, with a maximum of 5 and 5 stored, 4 is saved and canzaman
	/// starts now. With 0 stored the result is -1, nothing is saved and the method returns false.
	/// </summary>
	bool cansayisinibirAzalt(){
		bool b = true;
		
		can = PlayerPrefs.GetInt("cansayisi");
		
		can -=1;
		
		if(can >=0){
			PlayerPrefs.SetInt("cansayisi",can);
			// The refill clock starts only when this drop leaves the count one below the maximum.
			if(can == PlayerPrefs.GetInt("maxcansayisi")-1){
				PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString()); //2 derse artik bir sonraki can duserek 60 asagi da artik bir sonraki can 1 dusuldugunde veriyoruz can zamanini
			}
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}else{
			b =false;
		}
		
		return b;
	}
	
	/// <summary>
	/// Resets the other components' states and refreshes the moves and target texts for a new
	/// board.
	/// </summary>
	void oyununoynanmasiniayarla(){
		GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().drm = 0;
		GameObject.Find("arti1hamle").GetComponent<level8kodartihamlekazanbutonu>().drm1 = 0;
		GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm = 0;
		GameObject.Find("Tekraroyna").GetComponent<level8kodtektaroyna>().drm1 = 0;
		GameObject.Find("script").GetComponent<level8kodReklam>().reklam =0; //obb normal reklam
		
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs[1].ToString() + "/" +hedeftcs[1].ToString();
		GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs[2].ToString() + "/" +hedeftcs[2].ToString();
	}
	
	/// <summary>
	/// Parks both completion particle objects and leaves them stopped.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
	}
	
	/// <summary>
	/// Level setup: 24 moves, first target mode, collection on, no bugs, section 0.
	/// </summary>
	void ciceklerinilkhali(){
		hamlesayisi = 24;//bolum hamle sayisi
		hedef1yerinegotur = true;
		hedefyeriaynimi = false;
		bocekvar = false;
		bolum = 0;
		hangihedef = 1;
		
		// Goal: one completed piece in slot 1 and one in slot 2. Slots 3 and 4 are set, but
		// hedeftamamlandimikontrolet reads only slots 1 and 2.
		hedefcs[1] = 1;
		hedefcs[2] = 1;
		hedefcs[3] = 6;
		hedefcs[4] = 4;
		
		hedeftcs[1] = 0;
		hedeftcs[2] = 0;
		hedeftcs[3] = 0;
		hedeftcs[4] = 0;
		
		reklam15saniye = true;
		
		// The hedef2 data and markers are used only when hangihedef is 2.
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

		if(hangihedef == 2){
			for(int i = 1 ; i <=hedef2sayi; i++){
				GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1f);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale = new Vector3(0.8f,0.8f,1f);
				GameObject.Find("hedef2cicek"+i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate(0f,0f,-1f);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate(0f,0f,0.5f);
			}
		}

		
		jokersirasi = 0;
		
		bocekseviye = 1;
		bocekseviyeRengi();
			
		for(int i = 1 ; i <= hs ; i ++){
			GameObject.Find("c"+i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
		}
		drmbocek =0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for(int i = 1 ; i <= hs ; i ++){
			GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled = false;
			GameObject.Find("c"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			hucrekod[i] = 0;
			// Object i starts in cell i, restoring the number mapping that moves swap.
			hucrecicekisimleri[i] =i;
			hucrebocek [i] = 0;
		}
		hucrekod[0] = 0;
		
		// Starting board: only cells 6 and 11 hold pieces, with codes 1 and 2.
		hucrekod[6] = 1;
		
		hucrekod[11] = 2;
		if(bocekvar){
			for(int i = 1 ; i <= hs ; i ++){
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
			
			int bc = 0;
			for(int i = 1 ; i <= hs ; i ++){
				if(hucrebocek[i]== 1){
					hucrekod[i] = 0;
					bc ++;
					hucrebocekisimleri [i] = bc;
				}
			}
		}
		
		// Material by code range: 100 uses mat[0], codes above 20 use code % 10 + 12, codes above
		// 10 use code % 10 + 6, and others use mat[code]. Cells with a code above 0, other than 9,
		// are shown at their positions.
		for(int i = 1 ; i <= hs ; i ++){
			if(hucrekod[i] == 100){
				GameObject.Find("c"+i).GetComponent<Renderer>().material = mat[0];
			}else if(hucrekod[i]>20){
				GameObject.Find("c"+i).GetComponent<Renderer>().material = mat[hucrekod[i]%10+12];
			}else if(hucrekod[i]>10){
				GameObject.Find("c"+i).GetComponent<Renderer>().material = mat[hucrekod[i]%10+6];
			}else{
				GameObject.Find("c"+i).GetComponent<Renderer>().material = mat[hucrekod[i]];
			}
			
			if(hucrekod[i] >0 && hucrekod[i]!=9){
				GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("c"+i.ToString()).transform.position = dizihucrenokta[i];
			}
		}

		// Bug objects are placed in cell order from 1, matching the numbers given in
		// hucrebocekisimleri above.
		int al = 1;
		for(int i = 1 ; i <= hs ; i ++){
			if(hucrebocek[i] == 1){
				GameObject.Find("bocek"+al.ToString()).transform.position = dizihucrenokta[i];
				al ++;
			}
		}
		
		efekleri1000gotur();
	}
}
