/*
 * Runs one level of a flower-merging puzzle on a 42-cell board of six rows by seven, as a Unity
 * component whose Update is a frame-by-frame state machine keyed on drm. Three side machines
 * (drmbocek1, drmbocek2, drmh2) run after it in the same Update and animate bug removal and target
 * captures while drm waits. The public fields myonu and hareketlicicek are read as the move
 * request. The main machine then resolves the move, slides the flower, merges equal codes, removes
 * finished flowers, spawns a new flower and counts down moves. Board state lives in parallel
 * arrays indexed by cell 1–42; slot 0 stays zero so zeroed neighbour entries read as empty. Lives
 * and their refill timer are kept in PlayerPrefs, and joker explosions, joker chains and the
 * flower-eating bug are further drm branches that return to the normal loop.
 */
using System;
using UnityEngine;

public class level57kodgame : MonoBehaviour {
	/// <summary>
	/// Camera position saved when the out-of-moves panel opens; case 60 puts the camera back there
	/// when play resumes.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// True while any cell has hucrebocek 1; recomputed after bugs are removed and checked at drm
	/// 41 to decide whether the bug branch at 400 runs after a move.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Sub-state run inside tamamlanancicekyerinegit to clear bugs around a finished flower; drm1
	/// case 8 waits for it to reach 100.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Side machine at the end of Update that removes bugs around an exploded joker; states 3040,
	/// 315, 3230 and 330 wait until it is back at 0.
	/// </summary>
	int drmbocek1;
	/// <summary>
	/// Side machine that flies balls from finished flowers to neighbouring bugs and removes those
	/// bugs; its pairs come from jokercevresindetamamlanancicekcevresindebocekvarmi.
	/// </summary>
	int drmbocek2;
	/// <summary>
	/// Scale of the target overlays while drmh2 animates them.
	/// </summary>
	float h2buyukluk;
	/// <summary>
	/// Lerp parameter for moving the target overlays to the scoreboard.
	/// </summary>
	float h2hiz;
	/// <summary>
	/// Scale or lerp value for the balls and bugs in drmbocek and drmbocek1.
	/// </summary>
	float hizbocek;
	/// <summary>
	/// Scale or lerp value for drmbocek2.
	/// </summary>
	float hizbocek2;
	/// <summary>
	/// Board section in play; ciceklerinilkhali sets it to 0, and cases 19 and 500–503 and
	/// boshucreyeyenicicekata branch on it.
	/// </summary>
	int bolum;
	/// <summary>
	/// Counts coin flips that came up 2 in boshucreyeyenicicekata; every fourth such flip makes the
	/// spawned flower a joker.
	/// </summary>
	int jokersirasi;
	/// <summary>
	/// Number of filled slots in jokercevresitamamlanancicek.
	/// </summary>
	int tamamlananciceksayisi;
	/// <summary>
	/// Count of real neighbours in jokercevresi: 3 at a corner, 5 on an edge and 8 inside. Loops
	/// over jokercevresi[1..jokerchs] rely on the neighbour table filling slots from 1 without
	/// gaps.
	/// </summary>
	int jokerchs;
	/// <summary>
	/// Main state of the Update machine; each case either waits or sets the next value.
	/// </summary>
	public int drm;
	/// <summary>
	/// When true every finished flower is credited to goal 1 and flies to dizitcy[1] instead of the
	/// slot of its own colour.
	/// </summary>
	bool hedefyeriaynimi;
	/// <summary>
	/// Step of the finished-flower animation in tamamlanancicekyerinegit; case 16 sets it to 1
	/// before entering drm 18.
	/// </summary>
	int drm1;
	/// <summary>
	/// Side machine for the cell-target goal: 0 is idle and 1–6 animate captured targets. Cases 19,
	/// 309 and 330 wait for it to return to 0.
	/// </summary>
	public int drmh2;
	/// <summary>
	/// Moves left; set to 52 for each life and lowered in case 43 and in
	/// hedeftamamlandimikontrolet.
	/// </summary>
	int hamlesayisi;
	/// <summary>
	/// True only while the game waits for input (drm 5 to 6); it is cleared as soon as a direction
	/// arrives.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Requested direction: 1 up (cell −7), 2 down (+7), 3 right (+1), 4 left (−1). A value of 0
	/// means no request, and hareketlicicekneredennereye resets it after reading it.
	/// </summary>
	public int myonu;
	/// <summary>
	/// GameObject name of the flower being moved, such as "c17"; it is compared with
	/// "c"+hucrecicekisimleri[i] to find the source cell.
	/// </summary>
	public string hareketlicicek;
	int can;
	/// <summary>
	/// Scale shared by the grow and shrink steps of finished flowers.
	/// </summary>
	float buyukluk;
	/// <summary>
	/// Colour slot (1–4) of the finished flower, used as an index into dizitcy and hedeftcs.
	/// </summary>
	int tckodu;
	/// <summary>
	/// Goal type; the value 2 turns on the cell-target checks in cases 17, 19, 304 and 325.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Bug level 1–5, which picks matbocek[bocekseviye]; at 5 a bug moves and eats a flower, and
	/// the level then returns to 1.
	/// </summary>
	int bocekseviye;
	Material matx;
	int renksayisi;
	/// <summary>
	/// Source cell of the current move.
	/// </summary>
	int hc1;
	/// <summary>
	/// Destination cell of the current move; 0 means the direction leads off the allowed paths.
	/// </summary>
	int hc2;
	/// <summary>
	/// Lerp parameter shared by most animations and reset to 0 before each one starts.
	/// </summary>
	float hiz;
	/// <summary>
	/// Frame counter for waits in the main machine and in drm1 and drmh2.
	/// </summary>
	int sayac;
	int sayac1;
	/// <summary>
	/// True once per life; the first out-of-moves panel offers the +1 move button and then clears
	/// it.
	/// </summary>
	bool reklam15saniye;
	double fark;
	/// <summary>
	/// Seconds left before the next life, shown by case 202.
	/// </summary>
	double fark1;
	/// <summary>
	/// Refill period in seconds, read from "cansure" when the countdown starts.
	/// </summary>
	int sure;
	/// <summary>
	/// Cell of the chained joker currently exploding.
	/// </summary>
	int jhucresi;
	/// <summary>
	/// When true finished flowers fly to the scoreboard and are credited by drm1 case 6 or
	/// jokercevresindekitamamlanancicekleriyaz. When false they only burst, and credit comes only
	/// from drmh2 case 5.
	/// </summary>
	bool hedef1yerinegotur;
	/// <summary>
	/// Bug count from the last check; case 400 compares a fresh count with it to see whether a bug
	/// was removed.
	/// </summary>
	int boceksayisi;
	/// <summary>
	/// Cell of the bug chosen to move.
	/// </summary>
	int bocekhucre1;
	/// <summary>
	/// Cell the bug moves into and whose flower it eats.
	/// </summary>
	int bocekhucre2;
	/// <summary>
	/// Scoreboard positions for colours 1–4, read from the htc1..htc4 objects; index 0 is unused.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	/// <summary>
	/// Camera stops for the intro pan and the section pans.
	/// </summary>
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Required finished flowers per colour 1–4.
	/// </summary>
	int[] hedefcs = new int[5];
	/// <summary>
	/// Achieved finished flowers per colour 1–4.
	/// </summary>
	int[] hedeftcs = new int[5];
	/// <summary>
	/// Target cells of the cell-target goal.
	/// </summary>
	int[] hedef2 = new int[5];
	/// <summary>
	/// State per target: 0 open, 2 claimed and animating, 1 done.
	/// </summary>
	int[] hedef2kontrol = new int[5];
	/// <summary>
	/// Colour each target requires, compared with code % 10.
	/// </summary>
	int[] hedef2kontrol1 = new int[5];
	Vector3[] hedef2cicekyerleri = new Vector3[5];
	/// <summary>
	/// Normal scale of a flower object.
	/// </summary>
	float cicekbuyuklugu = 1.3f;
	/// <summary>
	/// Step of the intro camera pan.
	/// </summary>
	int ky = 1;
	/// <summary>
	/// Number of board cells; loops run from 1 to hs inclusive.
	/// </summary>
	int hs = 42;
	int hedef2sayi = 4;
	/// <summary>
	/// Cell centres captured from c1..c42 in Awake.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[43];
	/// <summary>
	/// Which flower object ("c"+value) belongs to each cell. It starts as the identity mapping and
	/// is swapped when flowers move, so objects are reused rather than created.
	/// </summary>
	int[] hucrecicekisimleri = new int[43];
	/// <summary>
	/// Cell content: 0 empty, 100 joker, otherwise colour 1–4 plus 10 per merge, so 23 is colour 3
	/// merged twice. Codes 31–49 count as finished.
	/// </summary>
	int[] hucrekod = new int[43];
	/// <summary>
	/// 1 where a bug sits.
	/// </summary>
	int[] hucrebocek = new int[43];
	/// <summary>
	/// Number of the bug object ("bocek"+value) in each bug cell.
	/// </summary>
	int[] hucrebocekisimleri = new int[43];
	/// <summary>
	/// Scratch list of empty cells used by boshucreyeyenicicekata.
	/// </summary>
	int[] boshucrelerisec = new int[43];
	/// <summary>
	/// Queue of joker cells waiting to explode in a chain, slots 1–15.
	/// </summary>
	int[] jokercevjoker = new int[43];
	/// <summary>
	/// Scoreboard destination of each finished neighbour, in the order of
	/// jokercevresitamamlanancicek.
	/// </summary>
	Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbour buffer shared by joker explosions, finished-flower bug checks and bug moves.
	/// </summary>
	int[] jokercevresi = new int[9];
	/// <summary>
	/// Finished flowers found around the current joker.
	/// </summary>
	int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// mat[0] is the joker material, followed by four blocks of six: 1–6 base colours, 7–12 one
	/// merge (colour+6), 13–18 two merges (colour+12), 19–24 three merges (colour+18).
	/// </summary>
	Material[] mat = new Material[25];
	/// <summary>
	/// Bug material per bug level 1–5; index 0 is unused.
	/// </summary>
	Material[] matbocek = new Material[6];
	/// <summary>
	/// Start points of the target overlays: the target cell centre moved 10 units toward negative
	/// z.
	/// </summary>
	Vector3[] gecicibaslangicnokta = new Vector3[10];
	int[,] jokercevresi2 = new int[9, 9];
	/// <summary>
	/// Source cell (a finished flower) of each bug ball pair, with up to 16 pairs.
	/// </summary>
	int[] bocektopnereden = new int[17];
	/// <summary>
	/// Bug cell each ball flies to, paired with bocektopnereden by index.
	/// </summary>
	int[] bocektopnereye = new int[17];
	/// <summary>
	/// Neighbour buffer written by jokercevresinibul1.
	/// </summary>
	int[] jokercevresi2a = new int[9];

	/// <summary>
	/// Runs before Start, so materials and cell positions are cached before Start destroys the
	/// material holder. It records every cell centre from c1..c42 and then parks those objects at
	/// (1000,1000,1000). The rest of the file uses that point as the off-screen spot and later
	/// places objects back by dizihucrenokta.
	/// </summary>
	void Awake(){
		//başlangıc değişkenlerine değer atanıyor
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		//iki jokeri birleştirmek istediğimizde çıkan efekt için hedefler belirleniyor
		hedef2cicekyerleri[1] = GameObject.Find("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2] = GameObject.Find("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3] = GameObject.Find("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4] = GameObject.Find("hedef2cicek4").transform.position;
		//kameranın hareketi için bakılacak yerler belirleniyor
		dizicamera[0] = new Vector3 (0.33f, -5.1f, -10f);
		dizicamera[1] = new Vector3 (0.3f, -11.0f, -10f);
		dizicamera[2] = new Vector3 (0.3f, 15f, -10f);
		dizicamera[3] = new Vector3 (0.3f, -5f, -10f);
		dizicamera[4] = new Vector3 (0.3f, 2.22f, -10f);
		dizicamera[5] = new Vector3 (0.3f, 11.5f, -10f);
		dizicamera[6] = new Vector3 (0.3f, 15f, -10f);
		//kamerayı ilk yüklenmesi sırasında uzağa gönderiyoruz
		GameObject.Find("Main Camera").transform.position = new Vector3 (-194.9f,200.5f,-10f);
		//çiceklerin hareket etmesi için beklemede
		hamlezamani = false;
		//yapraklar 4 ks
		renksayisi = 4;
		hiz = 0f;
		sayac = 0;
		drmh2 = 0;
		//materyalleri bir kerelik alıyoruz, çünkü
		//bir çiçek değiştiğinde, bizim Scriptimizi yükleyen çiçeğin material ını değiştirdik
		//script te material değiştirme olmadığı için, diğer çiçeklerin matariallarıda değişiyordu.
		//materyalere referans süreci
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
		matbocek [1] = GameObject.Find ("mbocek1").GetComponent<Renderer>().material;
		matbocek [2] = GameObject.Find ("mbocek2").GetComponent<Renderer>().material;
		matbocek [3] = GameObject.Find ("mbocek3").GetComponent<Renderer>().material;
		matbocek [4] = GameObject.Find ("mbocek4").GetComponent<Renderer>().material;
		matbocek [5] = GameObject.Find ("mbocek5").GetComponent<Renderer>().material;
		//işim bitince materyaller silinecek, karışıklık olmasın

		//hedef yerlerine değerler veriliyor
		tamamlananciceklerinyerleri ();

		//ilk konumlarını aldık daha sonra çiçekleri uzağa gönderdik
		//direk silinmiyor saçmalıyor, o yüzden önce yerine gönderdik
		for (int k = 1; k <= hs; k++) {
			// The centre must be read before the next line moves the object, because every later
			// placement uses these saved centres.
			dizihucrenokta [k] = GameObject.Find ("c" + k.ToString()).transform.position;
			GameObject.Find ("c" + k.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
		}
		// The scoreboard and goal texts stay hidden until drm 2.
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc5").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htc6").GetComponent<MeshRenderer> ().enabled = false;
	}
	/// <summary>
	/// Reloads dizitcy from the htc markers. It is called again at drm 4 and after each section
	/// pan, so the slots match the markers' positions at that moment.
	/// </summary>
	void tamamlananciceklerinyerleri(){
		//tamamlanan çiçeklerin gideceği yerler
		dizitcy[1] = GameObject.Find("htc1").transform.position;
		dizitcy[2] = GameObject.Find("htc2").transform.position;
		dizitcy[3] = GameObject.Find("htc3").transform.position;
		dizitcy[4] = GameObject.Find("htc4").transform.position;
	}
	/// <summary>
	/// Awake has already run, so the materials were taken from the holder objects before they are
	/// destroyed here.
	/// </summary>
	void Start () {
		//oyunda kullanılmayan objeler silinecek, gereksiz yere işlem yapmasın
		Destroy(GameObject.Find("materyaller"));
	}
	/// <summary>
	/// Intro pan used when bolum is 1. At ky 1 the camera moves from dizicamera[1] to [2] over two
	/// seconds, because hiz grows by deltaTime/2. At ky 2 it holds for 10 frames, and at ky 3 it
	/// moves to dizicamera[3] in half a second. Lerp clamps t at 1, so the equality tests succeed
	/// once hiz reaches 1.
	/// </summary>
	void kamerayihareketettir(){
		switch (ky) {
			case 1:
				hiz += Time.deltaTime /2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
				if (GameObject.Find("Main Camera").transform.position == dizicamera[2]) {
					sayac = 0;
					ky = 2;
					hiz = 0f;
				}
				break;
			case 2:
				sayac += 1;
				if (sayac > 10) {
					ky = 3;
					hiz = 0f;
				}
				break;
			case 3:
				hiz += Time.deltaTime *2;
				GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
				if (GameObject.Find("Main Camera").transform.position == dizicamera[3]) {
					// Runs on the frame the camera arrives; drm becomes 4 and this method is no
					// longer called.
					drm += 1;
				}
				break;
		}
	}
	/// <summary>
	/// Each frame runs the case for drm and then the three side machines below it. Those side
	/// machines may still be mid-animation while drm waits in states such as 3040, 309, 315 or 330.
	/// </summary>
	void Update () {
		//işlemin her aşaması ilgili metod çalışsın istediğimiz için, yazılan kodu bir üst fonksiyondan
		//çalıştırmak yerine gönderilen drm değerine göre, altındaki metodlar yazılmıştır
		switch (drm) {
			case 1://hayat kontrolü yapılıyor
				// Spends one life and resets the board; with no life left, control goes to the
				// refill countdown at 200.
				if (cansayisinibirAzalt ()) {
					drm = 2;
				} else {
					drm = 200;
				}
				break;
			case 2://bu aşamadan sonra can sayısına göre oyun başlayacaktır
				GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
				GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;
				// ciceklerinilkhali sets bolum to 0, so after a life is spent this takes the else
				// branch and places the camera directly.
				if(bolum == 1){
					hiz = 0;
					ky = 1;
					drm = 3;
				}else{
					drm = 4;
					GameObject.Find("Main Camera").transform.position = dizicamera[0];
				}
				break;
			case 3:
				kamerayihareketettir ();
				break;
			case 4:
				// Resets the retry, +1 move and ad helper components so a new round starts with
				// their states cleared.
				GameObject.Find ("arti1hamle").GetComponent<level57kodartihamlekazanbutonu> ().drm = 0;
				GameObject.Find ("arti1hamle").GetComponent<level57kodartihamlekazanbutonu> ().drm1 = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level57kodtektaroyna> ().drm = 0;
				GameObject.Find ("Tekraroyna").GetComponent<level57kodtektaroyna> ().drm1 = 0;
				GameObject.Find ("script").GetComponent<level57kodReklam> ().reklam = 0;
				tamamlananciceklerinyerleri ();
				drm = 5;
				break;
			case 5:
				hamlezamani = true;	//hareket edebileceğimizi kodlar.
				drm = 6;
				break;
			case 6:
				// myonu is public; any positive value is treated as a move request.
				if (myonu > 0) {
					hamlezamani = false;	//hamlezamanı false olduğu için çiçekleri hareket ettiremiyorum.
					drm = 7;
				}
				break;
			case 7:	//nereden nereye hareket edeceğini tespit ediyoruz.
				hareketlicicekneredennereye();
				// An hc2 of 0 marks a direction the table forbids, so input reopens and no move is
				// spent.
				if (hc2 == 0) {
					myonu = 0;
					drm = 5;
				} else {
					//bu aşamadan sonra yapılan işlemler doğrudan çiçeğin hareket etmesi, birleşmesi
					//boş hücreye giderken işleri bitince yeni ilk çicek
					//ve ardından hamle sayısını azaltıp, kalan hamle sayısını yazı tablosunda göstermekle ilgili komutlardır
					drm = 8;
				}
				break;
			case 8:
				// hc2 is nonzero here because case 7 sends 0 back to 5.
				cicekparticlerenkbelirle (hc1);
				if (hc2 > 0) {
					cicekparticlerenkbelirle (hc2);
				}
				hiz = 0f;
				drm = 9;
				// Pushes the object at the target one unit back in z so the sliding flower draws
				// in front; case 10 undoes it.
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, 1);
				break;
			case 9:
				cicegih1denh2hareketettir();
				break;
			case 10:
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, -1);
				// A bug on the target blocks the move and the flower slides back (35). An empty
				// target takes the flower (40), and any other target tries a merge (15).
				if (hucrebocek [hc2] == 1) {
					drm = 35;
				} else if (hucrekod [hc2] == 0) {
					drm = 40;
				} else {
					drm = 15;
				}
				break;
			case 15:
				// hamleyikontrolet may swap codes and object numbers when hc2 holds a joker. The
				// second call then sees two equal codes and still returns 1, so both calls agree.
				if (hamleyikontrolet () == 2) {	//joker ikisinede tıklandıgında
					drm = 300;
				} else if (hamleyikontrolet () == 1) {
					drm = 16;
				} else {
					drm = 35;
				}
				break;
			case 16:
				cicegibirlestir();			//aynı renkli iki çiçek aynı hücrede birleşir
				// Only a code that lands in 31–49 finishes a flower; for example, colour 2 merged
				// three times reaches 32.
				if (hucrekod[hc2] > 30 && hucrekod[hc2] < 50) {
					drm = 17;
					drm1 = 1;
				} else {
					drm = 41;
				}
				break;
			case 17:
				if (hangihedef == 2) {		//hedef metinli olma durumuna göre
					// tamamlanancicekhedef2icindemi marks the matching target as 2, and drmh2
					// starts its capture animation alongside drm 18.
					if (tamamlanancicekhedef2icindemi()) {
						drmh2 = 1;
					}
					drm = 18;
				} else {
					drm = 18;
				}
				break;
			case 18:	//tamamlnması gereken çicek varmı?
				// Runs every frame until drm1 case 8 sets drm to 19.
				tamamlanancicekyerinegit();
				break;
			case 19:
				// Each section moves on only after drmh2 is back at 0 when the cell-target goal is
				// active; until then the state stays 19 and waits.
				switch (bolum) {
					case 0:		//bölüm kontrolleri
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
				// Section 1 is cleared when cells 23, 25, 26 and 28 hold no bug; the camera then
				// pans to section 2.
				if (bolum1kontrolet ()) {
					bolum = 2;
					hiz = 0;
					drm = 501;
				} else {
					drm = 24;
				}
				break;
			case 501:
				kamerabolum1denbolum2ye();
				break;
			case 502:
				// Section 2 is cleared when cells 17, 19, 20 and 22 hold no bug.
				if (bolum2kontrolet ()) {
					bolum = 3;
					hiz = 0;
					drm = 503;
				} else {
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
				drm=24;
				break;
			case 24:
				// On success hedeftamamlandimikontrolet has already spent the move, because this
				// path skips case 43.
				if (hedeftamamlandimikontrolet ()) {
					drm = 25;
					sayac = 0;
				} else {
					drm = 41;
				}
				break;
			case 25:
				sayac += 1;
				// Pauses for about 90 frames before the win screen.
				if (sayac > 90) {
					drm++;
				}
				break;
			case 26:
				hedeftamamlandi ();
				// drm 0 has no case, so the machine stops here.
				drm = 0;
				break;
			case 35:
				// Bounce back: no move is spent, and input reopens at 5 by way of 37.
				hiz = 0;
				drm = 36;
				break;
			case 36:
				cicegih2denh1hareketettir();
				break;
			case 37:
				drm = 5;
				break;
			case 40:
				// Moves the code and object number into the empty cell; the flower object already
				// sits there after the slide.
				haraketlicicekbilgileriniboshucreyetasi ();
				sayac = 0;
				drm = 41;
				break;
			case 41:
				// With bugs on the board, the bug-growth check at 400 runs before the new flower
				// is added.
				if (bocekvar) {
					drm = 400;
				} else {
					drm = 42;
				}
				break;
			case 42:
				boshucreyeyenicicekata ();
				drm = 43;
				break;
			case 43:
				hamlesayisi -= 1;
				GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
				// At zero moves the game waits 45 frames (cases 50 to 51) and opens the
				// out-of-moves panel. drm 52 has no case, so nothing here advances until drm is
				// set from outside.
				if (hamlesayisi <= 0) {
					sayac = 0;
					drm = 50;
				} else {
					drm = 5;
				}
				break;
			case 50:
				sayac = 0;
				drm = 51;
				break;
			case 51:
				sayac += 1;
				if (sayac > 45) {
					hamlesifirlandipenceresi ();
					drm = 52;
				}
				break;
			case 60:
				// Restores the camera saved in hamlesifirlandipenceresi and takes the move count
				// from the +1 move button's artipuan.
				GameObject.Find ("Main Camera").transform.position = kameranokta;
				hamlesayisi = GameObject.Find ("arti1hamle").GetComponent<level57kodartihamlekazanbutonu> ().artipuan;
				oyundevamiicinayar ();
				drm = 5;
				break;
			case 200:
				ilkAcilisCanSayisiSifir ();
				drm = 201;
				break;
			case 201:
				//geri sayıma gitmesi için kameranın tekrar oyuna gönderilmesi lazım
				GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f,-200f,-10f);
				//(kamerayı oyundan görünmez yerede bıraktık)
				GameObject.Find ("script").GetComponent<level57kodReklam> ().reklam = 1;
				// Refill period; case 202 counts down from it relative to the "canzaman"
				// timestamp.
				sure = PlayerPrefs.GetInt ("cansure");
				drm = 202;
				break;
			case 202:
				//geri sayım gösteriliyor
				string txtdakika = "a";
				string txtsaniye = "b";
				//azaltma
				fark1 = ( DateTime.Parse (DateTime.Now.ToString()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
				fark1 = sure - fark1;
				// When the period has passed, lives are refilled and the flow restarts at 1, which
				// tries to spend a life again.
				if (fark1 < 0) {
					cansayisinihesapla ();
					GameObject.Find("script").GetComponent<level57kodReklam> ().reklam=0;
					drm = 1;
				} else {
					// Formats mm:ss. For example, fark1 = 125 gives minutes (125 − 5)/60 = 2 shown
					// as "02" and seconds 5 shown as "05", so the text is "02:05". At 600 seconds
					// or more the minutes are printed without padding.
					if (fark1 >= 10 * 60) {
						txtdakika = ((fark1 - (fark1 % 60)) / 60).ToString ();
					} else if (fark1 >= 60) {
						txtdakika = 0 + ((fark1 - (fark1 % 60)) / 60).ToString ();
					} else {
						txtdakika = "00";
					}
					if (fark1 % 60 < 10) {
						txtsaniye = 0 + (fark1 % 60).ToString ();
					} else {
						txtsaniye = (fark1 % 60).ToString ();
					}
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = txtdakika + ":" + txtsaniye;
				}
				break;
			case 300:	//iki tane joker tıklandığı zaman aktifleşir
				// Clears the chain queue before the first explosion.
				for (int i = 1; i <= 15; i++) {
					jokercevjoker [i] = 0;
				}
				// Hides both flowers and empties both cells. ikijokerbirlesti leaves the
				// neighbours of hc2 in jokercevresi for the states that follow.
				ikijokerbirlesti (hc2,true);
				hucrekod [hc1] = 0;
				hucrekod [hc2] = 0;
				hiz = 0;
				sayac = 0;
				drm = 301;
				break;
			case 301:
				// Returns with drm raised to 302 once the effects reach the neighbours.
				jokerincevresineefekgonder (hc2);
				break;
			case 302:
				// Every neighbouring flower with code 1–49 gains one merge level; jokers (100) and
				// empty cells are skipped.
				ikijokerbirlesticevredekiyapraksayisiniartir ();
				// A bug nearby starts drmbocek1, and 3040 waits for it to finish.
				if (bocekvar) {
					drmbocek1 = 1;
				}
				drm = 303;
				break;
			case 303:
				hiz = 0;
				// Start scale for the grow step in 305.
				buyukluk = cicekbuyuklugu;
				if (jokerincevresindetamamlanancicekvarmi ()) {
					drm = 304;
				} else {
					drm = 315;
				}
				break;
			case 304:
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
				jokercevresindekicicekleriyerinegoturayar ();
				drm = 3040;
				break;
			case 3040:
				// Waits until drmbocek1 is back at 0. Then, if a finished flower touches a bug, it
				// starts drmbocek2 so the balls fly while the flowers animate.
				if (bocekvar == true) {
					if (drmbocek1 == 0) {
						if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
							drmbocek2 = 1;
						}
						drm = 305;
					}
				} else {
					drm = 305;
				}
				break;
			case 305:
				jokercevresindekicicekleriyerinegoturbuyut ();
				// Growth of 11 per second from 1.3 passes 6 after about 0.43 s.
				if (buyukluk > 6) {
					hiz = 0;
					drm = 306;
				}
				break;
			case 306:
				// Without scoreboard travel the flowers go straight to shrinking.
				if (hedef1yerinegotur) {
					jokercevresindekicicekleriyerinegoturhareket ();
				} else {
					drm = 307;
				}
				break;
			case 307:
				jokercevresindekicicekleriyerinegoturkucut ();
				if (buyukluk < 0) {
					drm = 308;
				}
				break;
			case 308:
				// Credits finished neighbours when they travel to the scoreboard; otherwise it
				// only clears their codes and leaves credit to drmh2.
				if (hedef1yerinegotur) {
					jokercevresindekitamamlanancicekleriyaz ();
				} else {
					jokercevresinihucrekodsifirla ();
				}
				sayac1 = 0;
				drm = 3090;
				break;
			case 3090:
				sayac1 += 1;
				// Allows about 55 frames for the particle bursts before they are parked.
				if (sayac1 > 55) {
					efekleri1000gotur ();
					drm = 309;
				}
				break;
			case 309:
				// Waits for the target capture animation to finish.
				if(drmh2==0){
					drm = 315;
				}
				break;
			case 315:
				// Both bug machines must be idle before the chain check. jokercevresindejokervarmi
				// queues the neighbouring jokers in jokercevjoker.
				if (drmbocek1 == 0 && drmbocek2 == 0) {
					if (jokercevresindejokervarmi ()) {
						drm = 320;
					} else {
						drm = 19;
					}
				}
				break;
			case 320:
				// Clears the lists for one explosion so the next joker starts from empty ones.
				tamamlananciceksayisi = 0;
				hc1 = 0;
				hc2 = 0;
				for (int i = 1; i < 9; i++) {
					jokercevresitamamlanancicek [i] = 0;
					jokercevresi [i] = 0;
				}
				drm = 321;
				break;
			case 321:
				// Takes the first queued joker, removes it from the queue and zeroes its code so
				// 350 does not queue it again, then explodes it. An empty queue ends the chain
				// after a 55-frame pause.
				for (int i = 1; i <= 15; i++) {
					if (jokercevjoker [i] > 0) {
						jhucresi = jokercevjoker [i];
						jokercevjoker [i] = 0;
						hucrekod [jhucresi] = 0;
						ikijokerbirlesti (jhucresi,false);
						hiz = 0;
						drm = 322;
						break;
					}
					if (i == 15) {
						sayac1 = 0;
						drm = 3210;
					}
				}
				break;
			case 3210:
				sayac1 += 1;
				if (sayac1 > 55) {
					efekleri1000gotur ();
					drm = 19;
				}
				break;
			case 322:
				// Same effect flight as 301, starting from the chained joker's cell; drm advances
				// to 323.
				jokerincevresineefekgonder (jhucresi);
				break;
			case 323:
				ikijokerbirlesticevredekiyapraksayisiniartir ();
				// Unlike 302, this path waits in 3230 for drmbocek1 before it looks for finished
				// flowers.
				if (bocekvar) {
					drmbocek1 = 1;
					drm = 3230;
				} else {
					drm = 324;
				}
				break;
			case 3230:
				if (drmbocek1 == 0) {
					drm = 324;
				}
				break;
			case 324:
				hiz = 0;
				buyukluk = cicekbuyuklugu;
				if (jokerincevresindetamamlanancicekvarmi ()) {
					drm = 3250;
				} else {
					drm = 350;
				}
				break;
			case 3250:
				if (bocekvar == true) {
					if (drmbocek1 == 0) {
						if (jokercevresindetamamlanancicekcevresindebocekvarmi ()) {
							drmbocek2 = 1;
						}
						drm = 325;
					}
				} else {
					drm = 325;
				}
				break;
			case 325:
				if (hangihedef == 2 && tamamlananciceklerhedef2icindemi ()) {
					drmh2 = 1;
				}
				// Pulls each finished neighbour forward in z by its slot number so the flowers
				// stack in front of the board.
				jokercevresindekicicekleriyerinegoturayar ();
				drm = 326;
				break;
			case 326:
				jokercevresindekicicekleriyerinegoturbuyut ();
				if (buyukluk > 6) {
					hiz = 0;
					drm = 327;
				}
				break;
			case 327:
				if (hedef1yerinegotur) {
					jokercevresindekicicekleriyerinegoturhareket ();
				} else {
					drm = 328;
				}
				break;
			case 328:
				jokercevresindekicicekleriyerinegoturkucut ();
				// Waits until the scale drops below −2. The flowers are already parked once it
				// passes 0, so the extra range only adds a pause of about 0.22 s at 9 per second.
				if (buyukluk < -2) {
					drm = 329;
				}
				break;
			case 329:
				if (hedef1yerinegotur) {
					jokercevresindekitamamlanancicekleriyaz ();
				} else {
					jokercevresinihucrekodsifirla ();
				}
				drm = 330;
				break;
			case 330:
				// All three side machines must be idle before more jokers are queued.
				if(drmh2==0 && drmbocek2 ==0 && drmbocek1==0){
					drm = 350;
				}
				break;
			case 350:	//joker çevresindeki jokerler sırayla listeye ekleniyor
				// Appends each neighbour that is still a joker to the first free slot of
				// jokercevjoker (slots 1–14), then zeroes repeated cells so each joker is queued
				// once.
				for (int i = 1; i <= jokerchs; i++) {
					if (hucrekod [jokercevresi [i]] == 100) {
						for (int n = 1; n < 15; n++) {
							if (jokercevjoker [n] == 0) {
								jokercevjoker [n] = jokercevresi [i];
								break;
							}
						}
					}
				}
				for (int m = 1; m < 15; m++) {
					for (int n = m + 1; n < 15; n++) {
						if (jokercevjoker [m] == jokercevjoker [n]) {
							jokercevjoker [n] = 0;
						}
					}
				}
				drm = 320;
				break;
			case 400:
				// Counts the bugs now. A count unchanged since the last check means no bug was
				// removed, so the bugs level up and change colour; for example, 6 before and 6 now
				// raises bocekseviye from 1 to 2.
				int boceksayisi1 = boceksayisi;
				boceksayisi = 0;
				for (int i = 1; i <= hs; i++) {
					if (hucrebocek [i] == 1) {
						boceksayisi += 1;
					}
				}
				if (boceksayisi1 == boceksayisi) {
					bocekseviye += 1;
					bocekseviyeRengi ();
				}
				// At level 5 a bug jumps to a neighbouring cell and eats its flower (401–408)
				// before the new flower is spawned.
				if (bocekseviye == 5) {
					sayac = 0;
					drm = 401;
				} else {
					drm = 42;
				}
				break;
			case 401:
				sayac += 1;
				if (sayac > 12) {
					drm = 402;
				}
				break;
			case 402:
				// Stays in 402 until a randomly chosen bug draws a bug-free neighbour; drm then
				// becomes 403.
				bocekbaskabirhucreyegitayar ();
				break;
			case 403:
				bocekbaskabirhucreyegit ();
				break;
			case 404:
				// Brings the eaten flower forward one unit and starts its scale at cicekbuyuklugu
				// for the shrink in 405.
				GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.Translate (0, 0, -1);
				hiz = cicekbuyuklugu;
				drm += 1;
				break;
			case 405:
				bocekcicegiyesin ();
				break;
			case 406:
				// Parks the eaten flower and restores its scale so the object can be reused when a
				// flower spawns there; the bug object number moves to the new cell.
				GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3 (1000, 1000, 1000);
				GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
				hucrebocekisimleri [bocekhucre2] = hucrebocekisimleri [bocekhucre1];
				hucrebocekisimleri [bocekhucre1] = 0;
				sayac = 0;
				drm = 407;
				break;
			case 407:
				sayac += 1;
				if (sayac > 12) {
					drm = 408;
				}
				break;
			case 408:
				// The bug level resets after eating and the bugs get the level 1 colour.
				bocekseviye = 1;
				bocekseviyeRengi ();
				drm = 42;
				break;
		}


		switch (drmbocek1) {	//bu case, joker birleşmesinden sonra böcek olduğu zaman aktif hale gelir
			case 1:
				bool bvar = false;	// böcek varmı
				// jokercevresi still holds the exploded joker's neighbours. Unused slots are 0 and
				// hucrebocek[0] is never set, so those slots read as no bug.
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {	//kontrol etmek için böceğin jokerin çevresinde olup olmadığına bakılıyor.
						bvar = true;
					}
				}
				if (bvar) {	//eğer böcek varsa bu 2 yazılacak
					drmbocek1 = 2;
				} else {
					drmbocek1 = 0;
				}
				break;
			case 2:
				hizbocek = 1;
				drmbocek1 = 3;	//hızı 1 olarak yazdık
				break;
			case 3:	//hızı 0 a yaklaşacak şekilde her hareketinde büyüklüğünü küçültecek sonra 4 e gidecek
				// Bug scale drops from 1 at 1.5 per second, taking about 0.67 s.
				hizbocek -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
					}
				}
				if (hizbocek <= 0) {
					drmbocek1 = 4;
				}
				break;
			case 4:	//burda ise böceğin yerini değiştirdik.
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.position = new Vector3 (1000, 1000, 1000);
					}
				}
				drmbocek1 = 5;
				break;
			case 5:	//böceklerin hücre bilgileri siliniyor
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						hucrebocek [jokercevresi [i]] = 0;
						hucrebocekisimleri [jokercevresi [i]] = 0;
					}
				}
				// Recomputes bocekvar over the whole board so drm 41 skips the bug branch when no
				// bugs are left.
				bocekvar = false;
				for (int i = 1; i <= hs; i++) {
					if (hucrebocek [i] == 1) {
						bocekvar = true;
					}
				}
				drmbocek1 = 0;
				break;
		}
		switch (drmbocek2) {
			case 1:	//böcek topları başlangıç yerlerine konuyor
				// Places one ball per pair at the finished flower's cell, numbering the objects
				// bocektopgonder1 onward in pair order.
				int bocektopsyv = 0;
				for (int i = 1; i < 17; i++) {
					if (bocektopnereden [i] > 0) {
						bocektopsyv += 1;
						GameObject.Find ("bocektopgonder" + bocektopsyv).transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
						GameObject.Find ("bocektopgonder" + bocektopsyv).transform.position = dizihucrenokta [bocektopnereden [i]];
					}
				}
				hizbocek2 = 0;
				drmbocek2 = drmbocek2 + 1;
				break;
			case 2:
				bocektopsyv = 0;
				// All balls share one t that grows 1 per second, so they land together after one
				// second and the check on ball 1 stands for all of them.
				hizbocek2 += Time.deltaTime;
				for (int i = 1; i < 17; i++) {
					if (bocektopnereden [i] > 0) {
						bocektopsyv += 1;
						GameObject.Find ("bocektopgonder" + bocektopsyv).transform.position = Vector3.Lerp (dizihucrenokta [bocektopnereden [i]], dizihucrenokta [bocektopnereye [i]], hizbocek2);
					}
				}
				if (GameObject.Find ("bocektopgonder1").transform.position == dizihucrenokta [bocektopnereye [1]]) {
					drmbocek2 = drmbocek2 + 1;
				}
				break;	//bu case kendi hızını arttıyor ve topun yerini değiştiriyoruz
			case 3:
				for (int i = 1; i < 17; i++) {
					// Parks all 16 ball objects, however many were used.
					GameObject.Find ("bocektopgonder" + i.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
				}
				hizbocek2 = 1;
				drmbocek2 = drmbocek2 + 1;
				break;
			case 4:	//bu case böcekleri küçültüyoruz
				hizbocek2 -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 17; i++) {
					if (bocektopnereye [i] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [i]]).transform.localScale = new Vector3 (hizbocek2, hizbocek2, hizbocek2);//küçülme işlemi
					}
				}
				if (hizbocek2 <= 0) {
					drmbocek2 = drmbocek2 + 1;
				}
				break;
			case 5:	//böceklerin yerlerini 1000 1000 1000 e gönderiyoruz
				for (int i = 1; i < 17; i++) {
					if (bocektopnereye [i] > 0) {
						// Two balls can target the same bug; the nonzero check skips a bug already
						// removed earlier in this loop.
						if (hucrebocekisimleri [bocektopnereye [i]] != 0) {
							GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [i]]).transform.position = new Vector3 (1000, 1000, 1000);
							hucrebocek [bocektopnereye [i]] = 0;
							hucrebocekisimleri [bocektopnereye [i]] = 0;
						}
					}
				}
				drmbocek2 = 6;	//daha sonra 6 ya gidiyoruz.
				break;
			case 6:
				bocekvar = false;
				for (int i = 1; i <= hs; i++) {
					if (hucrebocek [i] == 1) {
						bocekvar = true;
					}
				}
				drmbocek2 = 0;
				break;
		}
		switch (drmh2) {	//h2 hedef 2
			case 1:
				// Targets in state 2 were claimed on this move. Their cell's flower is hidden, the
				// overlay is moved 10 units along z and the floor marker is parked.
				for (int i = 1; i <= hedef2sayi; i++) {
					if (hedef2kontrol [i] == 2) {
						GameObject.Find ("c" + hucrecicekisimleri [hedef2 [i]]).transform.position = new Vector3 (1000, 1000, 1000);
						GameObject.Find ("c" + hucrecicekisimleri [hedef2 [i]]).GetComponent<MeshRenderer> ().enabled = false;
						GameObject.Find ("hedef2cicek" + i.ToString()).transform.Translate(0,0,10);
						GameObject.Find ("hedef2zemincicek" + i.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
					}
				}
				h2buyukluk = 1;
				h2hiz = 0;
				drmh2 = 2;
				break;
			case 2:
				// Overlays grow at 9 per second from 1 to above 5, taking about 0.45 s.
				h2buyukluk += Time.deltaTime * 9;
				for (int i = 1; i <= hedef2sayi; i++) {
					if (hedef2kontrol [i] == 2) {
						GameObject.Find ("hedef2cicek" + i.ToString()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					}
				}
				if (h2buyukluk > 5) {
					h2hiz = 0;
					drmh2 = 3;
				}
				break;
			case 3:
				h2hiz += Time.deltaTime * 5;
				h2buyukluk -= Time.deltaTime * 4;
				for (int i = 1; i <= hedef2sayi; i++) {
					if (hedef2kontrol [i] == 2) {
						GameObject.Find ("hedef2cicek" + i.ToString()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
						// Each overlay moves from its cell start point to the scoreboard slot of
						// its colour while shrinking. All overlays share h2hiz, so the first one
						// to arrive ends the step.
						GameObject.Find ("hedef2cicek" + i.ToString()).transform.position = Vector3.Lerp (gecicibaslangicnokta [i], dizitcy [hedef2kontrol1 [i]], h2hiz);
						if (GameObject.Find ("hedef2cicek" + i.ToString()).transform.position == dizitcy [hedef2kontrol1 [i]]) {
							drmh2 = 4;
						}
					}
				}
				break;
			case 4:
				h2buyukluk -= Time.deltaTime * 10;
				for (int i = 1; i <= hedef2sayi; i++) {
					if (hedef2kontrol [i] == 2) {
						GameObject.Find ("hedef2cicek" + i.ToString()).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
					}
				}
				if (h2buyukluk < 0) {
					h2hiz = 0;
					drmh2 = 5;
				}
				break;
			case 5:
				bool h2_1 = false;
				bool h2_2 = false;
				bool h2_3 = false;
				bool h2_4 = false;
				for (int i = 1; i <= hedef2sayi; i++) {
					if (hedef2kontrol [i] == 2) {
						// State 1 marks the target as done so it cannot be claimed again. Credit
						// is added to hedeftcs here only when hedef1yerinegotur is false.
						hedef2kontrol [i] = 1;
						GameObject.Find ("hedef2cicek" + i.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
						if (hedef1yerinegotur == false) {
							hedeftcs [hedef2kontrol1 [i]] += 1;
						}
						if(hedef2kontrol1 [i]==1){
							h2_1 = true;
						}
						if(hedef2kontrol1 [i]==2){
							h2_2 = true;
						}
						if(hedef2kontrol1 [i]==3){
							h2_3 = true;
						}
						if(hedef2kontrol1 [i]==4){
							h2_4 = true;
						}
					}
				}
				// Plays the scoreboard bursts for the colours captured and refreshes the goal
				// texts.
				efekpuantablosunda(h2_1,h2_2,h2_3,h2_4);
				sayac = 0;
				drmh2 = 6;
				break;
			case 6:
				sayac += 1;
				// Leaves about 55 frames for the bursts before they are parked and drmh2 goes
				// idle.
				if (sayac > 55) {
					efekleri1000gotur ();
					drmh2 = 0;
				}
				break;
		}
	}

	/// <summary>
	/// Counts the bugs on the board and writes the number into htext1, replacing the goal text
	/// there.
	/// </summary>
	void kalanboceksayisiniyazdir(){
		boceksayisi = 0;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				boceksayisi += 1;
			}
		}
		GameObject.Find ("htext1").GetComponent<TextMesh> ().text = boceksayisi.ToString ();
	}
	/// <summary>
	/// For each finished neighbour listed by jokerincevresindetamamlanancicekvarmi, records a pair
	/// (flower cell, bug cell) for every adjacent bug, numbered from 1. It returns true when at
	/// least one pair exists. The pairs are cleared first, so unused slots read 0 and drmbocek2
	/// skips them.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
		bool olduvar = false;
		int j = 0;
		for (int i = 1; i < 17; i++) {
			bocektopnereden [i] = 0;
			bocektopnereye [i] = 0;
		}
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			for (int q = 1; q < 9; q++) {
				// jokercevresinibul1 writes only as many slots as the cell has neighbours, so the
				// buffer is zeroed first to drop extra entries left by an earlier cell.
				jokercevresi2a [q] = 0;
			}
			jokercevresinibul1 (jokercevresitamamlanancicek [i]);
			for (int k = 1; k < 9; k++) {
				if (hucrebocek [jokercevresi2a [k]] == 1) {
					j += 1;
					bocektopnereden [j] = jokercevresitamamlanancicek [i];
					bocektopnereye [j] = jokercevresi2a [k];
					olduvar = true;
				}
			}
		}
		return olduvar;
	}
	/// <summary>
	/// Gives all twelve bug objects the material for the current level, from matbocek[1..5].
	/// </summary>
	void bocekseviyeRengi(){
		for (int i = 1; i <= 12; i++) {
			GameObject.Find ("bocek" + i.ToString ()).GetComponent<Renderer> ().material = matbocek [bocekseviye];
		}
	}
	/// <summary>
	/// Shrinks the eaten flower by 5 per second from 1.3, taking about 0.26 s, then advances drm to
	/// 406.
	/// </summary>
	void bocekcicegiyesin(){
		hiz -= Time.deltaTime * 5;
		GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
		if (hiz <= 0) {
			drm += 1;
		}
	}
	/// <summary>
	/// Picks the k-th bug in cell order, with k uniform in 1..s because integer Random.Range
	/// excludes its upper bound, and then a random neighbour of that bug. If the neighbour has no
	/// bug, the cell data change at once, including clearing the flower code there, and drm goes to
	/// 403. Otherwise nothing changes and the next frame tries again.
	/// </summary>
	void bocekbaskabirhucreyegitayar(){
		int s = 0;
		int d;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				s += 1;
			}
		}
		d = UnityEngine.Random.Range (1, s + 1);
		s = 0;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				s += 1;
				if (s == d) {
					bocekhucre1 = i;
					break;
				}
			}
		}
		bocegincevresinibul (bocekhucre1);
		if (hucrebocek [bocekhucre2] == 0) {
			hucrebocek [bocekhucre2] = 1;
			hucrekod [bocekhucre2] = 0;
			hucrebocek [bocekhucre1] = 0;
			hiz = 0;
			drm = drm + 1;
		}
	}
	/// <summary>
	/// Slides the bug object from its old cell to the new one at 5 per second, taking 0.2 s.
	/// </summary>
	void bocekbaskabirhucreyegit(){
		hiz += Time.deltaTime * 5;
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if (GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]) {
			drm += 1;
		}
	}
	/// <summary>
	/// Uses the shared jokercevresi and jokerchs buffer to list the neighbours of s1, then puts one
	/// of them, chosen at random, into bocekhucre2.
	/// </summary>
	void bocegincevresinibul(int s1){
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++) {
			if (jokercevresi [i] > 0) {
				jokerchs += 1;
			}
		}
		bocekhucre2 = jokercevresi [UnityEngine.Random.Range (1, jokerchs + 1)];
	}
	/// <summary>
	/// Pans from dizicamera[3] to [4] in half a second, reloads the scoreboard slots and then goes
	/// to the goal check at 24.
	/// </summary>
	void kamerabolum1denbolum2ye(){
		hiz += Time.deltaTime *2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[4]) {
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}
	/// <summary>
	/// Same pan from dizicamera[4] to [5] for section 3.
	/// </summary>
	void kamerabolum2denbolum3ye(){
		hiz += Time.deltaTime *2;
		GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if (GameObject.Find("Main Camera").transform.position == dizicamera[5]) {
			tamamlananciceklerinyerleri ();
			drm = 24;
		}
	}
	/// <summary>
	/// Claims a target when the finished flower at hc2 sits on a target cell, has the required
	/// colour (code % 10) and the target is still open. For example, code 33 on cell 30 matches
	/// target 3, which wants colour 3. It returns true if any target was claimed.
	/// </summary>
	bool tamamlanancicekhedef2icindemi(){
		bool icindevarmi=false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			for (int i = 1; i <= hedef2sayi; i++) {
				if (hc2 == hedef2 [i] && hedef2kontrol [i] == 0 && hucrekod[hc2]%10 == hedef2kontrol1[i]) {
					hedef2kontrol [i] = 2;
					icindevarmi = true;
				}
			}
		}
		return icindevarmi;
	}
	/// <summary>
	/// Sets fixed scoreboard slots 1–3 for sections 1 and 2; any other bolum leaves dizitcy
	/// unchanged.
	/// </summary>
	void tamamlanancicekyerinibelirle(){
		if (bolum == 1) {
			dizitcy [1] = new Vector3 (-5.87f, -0.11f, -8f);
			dizitcy [2] = new Vector3 (-5.87f, -1.81f, -8f);
			dizitcy [3] = new Vector3 (-5.87f, -3.30f, -8f);
		}
		if (bolum == 2) {
			dizitcy [1] = new Vector3 (-5.87f, 10.4f, -8f);
			dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8f);
			dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8f);
		}
	}
	/// <summary>
	/// No-lives screen: hides the board texts and move helpers and shows the retry panel with the
	/// life icon.
	/// </summary>
	void ilkAcilisCanSayisiSifir(){
		efekleri1000gotur ();
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
	}
	/// <summary>
	/// Undoes the out-of-moves panel and shows the board texts again with the new move count.
	/// </summary>
	void oyundevamiicinayar(){
		//hedef sayılarını ve kalan hareketi tabloda yazdırıyoruz, oyuna devam dediğimiz için yazıların gözükmesi lazım
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;
		//hedef sayısını gösteren puan tablosu
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		//hamle sıfırlandı penceresi kapat butonunu kapatıyoruz
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	}
	/// <summary>
	/// Out-of-moves panel: saves the camera in kameranokta and shows the retry panel with a
	/// translated label. It offers the +1 move button only the first time in each life, then
	/// refreshes lives and sets the retry helper to 50 if lives remain or 1 if none do.
	/// </summary>
	void hamlesifirlandipenceresi(){
		GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f,-200f,-10f);
		//hamle sıfırlandı penceresi ciçeklerin üzerindeki yazıları gizliyor
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = false;
		//hedef sayılarını gösteren puan tablosu
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
		GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
		//hamle sıfırlandı penceresi kapat butonunu açıyoruz
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = true;
		//hamle sıfırlandı penceresi levelden çıkmadan tekrar oyna butonu gösteriliyor
		GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
		var adress = PlayerPrefs.GetString ("dilsecimi");
		if (adress != null) {
			switch (adress) {
				case "ingilizce":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
					break;
				case "isponyalca":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
					break;
				case "almanca":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
					break;
				case "cince":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "重试";
					break;
				case "rusca":
					GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Повторить попытку";
					break;
			}
		}
		GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = PlayerPrefs.GetInt ("cansayisi").ToString ();
		GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
		// First time in this life: the +1 move button is enabled and the retry helper's drm1 is
		// set to 0. Later times only retry is offered.
		if (reklam15saniye==true) {
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<level57kodartihamlekazanbutonu> ().drm1 = 1;
			GameObject.Find ("Tekraroyna").GetComponent<level57kodtektaroyna> ().drm1 = 0;
		}else{
			GameObject.Find ("Tekraroyna").GetComponent<level57kodtektaroyna> ().drm1 = 1;
		}
		reklam15saniye = false;
		GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = string.Empty;
		// Refreshes the lives first so the check below sees any lives refilled since the timer
		// started.
		cansayisinihesapla ();
		if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
			GameObject.Find ("Tekraroyna").GetComponent<level57kodtektaroyna> ().drm = 1;
		} else {
			GameObject.Find ("Tekraroyna").GetComponent<level57kodtektaroyna> ().drm = 50;
		}
	}
	/// <summary>
	/// Adds one life per full refill period since "canzaman" and caps the total at "maxcansayisi".
	/// It keeps the leftover seconds by moving "canzaman" to now minus that leftover. For example,
	/// with a 300 s period and 700 s elapsed, the leftover is 100, two periods have passed, lives
	/// rise by 2 and the timer restarts 100 s in.
	/// </summary>
	void cansayisinihesapla(){
		//geçen süreye göre can sayısı artırılıyor
		int gec;
		int maxcan = PlayerPrefs.GetInt ("maxcansayisi");
		gec = PlayerPrefs.GetInt ("cansure");

		double zamansayac;
		double kan = 0;	//kalansure
		if (PlayerPrefs.GetInt ("cansayisi") < maxcan) {
			zamansayac = (DateTime.Parse (DateTime.Now.ToString()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
			// With a period of 0 the double remainder is NaN, the test below is false and nothing
			// changes.
			kan = zamansayac % gec;
			zamansayac -= kan;
			zamansayac = zamansayac / gec;
			if (zamansayac >= 1) {
				PlayerPrefs.SetString ("canzaman", (DateTime.Now.AddSeconds ((int)(-kan))).ToString ());
				zamansayac += PlayerPrefs.GetInt ("cansayisi");
				if (zamansayac > maxcan) {
					zamansayac = maxcan;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)zamansayac);
			}
		}
	}
	/// <summary>
	/// Win screen: moves the camera, destroys the board and scoreboard objects, shows the result
	/// panel and next button and plays the star particles.
	/// </summary>
	void hedeftamamlandi(){
		//hedefler tamamladıktan sonrasını ayarlar
		GameObject.Find ("Main Camera").transform.position = new Vector3 (-231, 3.8f, -10f);
		Destroy (GameObject.Find ("cicekler"));
		Destroy (GameObject.Find ("hedefiyaz"));
		Destroy (GameObject.Find ("hedefyazilari"));
		Destroy (GameObject.Find ("puantablosu"));
		Destroy (GameObject.Find ("particlecicektamamlandi"));
		Destroy (GameObject.Find ("particlecicektamamlandi1"));
		Destroy (GameObject.Find ("particlecicektamamlandi2"));
		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem> ().Play ();
	}
	bool bolum1kontrolet(){
		bool bolum1kontrol = false;
		if (hucrebocek [28] == 0 && hucrebocek [26] == 0 && hucrebocek [25] == 0 && hucrebocek [23] == 0) {
			bolum1kontrol = true;
		}
		return bolum1kontrol;
	}
	bool bolum2kontrolet(){
		bool bolum2kontrol = false;
		if (hucrebocek [17] == 0 && hucrebocek [19] == 0 && hucrebocek [20] == 0 && hucrebocek [22] == 0) {
			bolum2kontrol = true;
		}
		return bolum2kontrol;
	}
	/// <summary>
	/// All four goals are met when each achieved count is at least the required count; for example,
	/// required 1,1,1,1 and achieved 1,0,1,1 fails.
	/// </summary>
	bool hedeftamamlandimikontrolet(){
		//hedef tamamlanmış olabilir m?
		bool hedef1 = false;
		if (hedefcs [1] <= hedeftcs [1] && hedefcs [2] <= hedeftcs [2] && hedefcs [3] <= hedeftcs [3] && hedefcs [4] <= hedeftcs [4]) {
			hedef1 = true;
		}
		if (hedef1) {
			hamlesayisi -= 1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return hedef1;
	}
	/// <summary>
	/// Runs two machines on the same frame. drm1 animates the finished flower at hc2 (grow,
	/// optional flight to the scoreboard, burst, optional credit), and drmbocek removes the bugs
	/// next to hc2. drm1 case 1 starts drmbocek, and drm1 case 8 waits for drmbocek to reach 100
	/// before handing control to drm 19.
	/// </summary>
	void tamamlanancicekyerinegit(){
		switch (drm1) {
			case 1:
				// The colour is read before the cell is cleared; for example, code 34 gives colour
				// slot 4.
				tckodu = hucrekod [hc2] % 10;
				hucrekod [hc2] = 0;
				buyukluk = cicekbuyuklugu;
				// Moves the flower 8 units toward negative z so it draws above its neighbours
				// while it grows.
				GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString()).transform.position = new Vector3 (GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString()).transform.position.x, GameObject.Find ("c" + hucrecicekisimleri [hc2].ToString()).transform.position.y,(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8));
				if (hedefyeriaynimi == true) {
					tckodu = 1;
				}
				drmbocek = 1;	// [joker] bölümü başlıyor.
				drm1+=1;
				break;
			case 2:
				buyukluk += Time.deltaTime * 11;	//bu case çiçeğin büyüklüğü
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				// Growth of 11 per second from 1.3 to 4 takes about 0.25 s.
				if (buyukluk > 4) {
					drm1 += 1;
					hiz = 0;
				}
				break;
			case 3:
				drm1 = 4;
				break;
			case 4:
				if (hedef1yerinegotur == true) {
					hiz += Time.deltaTime * 5;
					buyukluk -= Time.deltaTime * 4;
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
					// Lerp from the cell centre with hiz rising 5 per second reaches the slot in
					// 0.2 s while the scale falls.
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizitcy [tckodu], hiz);
					if (GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position == dizitcy [tckodu]) {
						drm1 = 5;
					}
				} else {
					drm1 = 5;
				}
				break;
			case 5:
				buyukluk -= Time.deltaTime * 8;	//patlama
				if (buyukluk <= 0) {	//büyüklük 0 a düşürüyorum
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);	//çiçeğin yerini alıyo
					// The credit steps 6 and 7 apply only when the flower flew to the scoreboard.
					if (hedef1yerinegotur) {
						drm1 += 1;
					} else {
						drm1 = 8;
					}
				} else {
					GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
				}
				break;
			case 6:
				// Counts toward the colour goal and sets exactly one burst flag for slot 1, 2, 3
				// or 4.
				hedeftcs [tckodu] += 1;
				bool efek1 = false;
				bool efek2 = false;
				bool efek3 = false;
				bool efek4 = false;
				GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
				if (tckodu == 1) {
					efek1 = true;
				} else if (tckodu == 2) {
					efek2 = true;
				}
				if (tckodu == 3) {
					efek3 = true;
				}
				if (tckodu == 4) {
					efek4 = true;
				}
				efekpuantablosunda(efek1,efek2,efek3,efek4);
				sayac = 0;
				drm1 += 1;
				break;
			case 7:
				sayac += 1;
				if (sayac > 55) {
					efekleri1000gotur ();
					drm1 += 1;
				}
				break;
			case 8:
				if (drmbocek == 100) {	// [joker]
					drm = 19;
					drm1 += 1;
					drmbocek = 0;
				}
				break;
		}
		switch (drmbocek) {
			case 1:
				jokercevresinisifirla ();
				drmbocek = 2;	// joker yerleri sıfırlanıyor
				break;
			case 2:
				jokercevresinibul (hc2);
				drmbocek = 3;
				break;
			case 3:
				// Counts the neighbours and looks for any bug among them; if there is no bug,
				// control goes straight to 20.
				jokerchs = 0;
				bool jcevresigen = false;
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						jcevresigen = true;
					}
					if (jokercevresi [i] > 0) {
						jokerchs += 1;
					}
				}
				if (jcevresigen) {
					drmbocek = 4;
				} else {
					drmbocek = 20;
				}
				break;
			case 4:
				int b1 = 0;
				// Each neighbouring bug gets one bocektop object, numbered in neighbour order,
				// that starts at the finished flower's cell.
				for (int i = 1; i <= jokerchs; i++) {
					if (hucrebocek[jokercevresi[i]] == 1) {
						b1 += 1;
						GameObject.Find ("bocektop" + b1.ToString()).transform.position = dizihucrenokta [hc2];
					}
				}
				hizbocek = 0;
				drmbocek = 40;
				break;
			case 40:
				hizbocek += Time.deltaTime;
				int b2 = 0;
				int b3 = 0;
				int b4 = 1;
				// b3 and b4 remember the first bug cell and its ball, so only that ball's arrival
				// is tested. All balls share hizbocek and land together after one second.
				for (int i = 1; i <= jokerchs; i++) {
					if (hucrebocek[jokercevresi[i]] == 1) {
						b2 += 1;
						GameObject.Find ("bocektop" + b2.ToString()).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [jokercevresi [i]], hizbocek);
						if (b3 == 0) {
							b3 = jokercevresi [i];
							b4 = b2;
						}
					}
				}
				if (GameObject.Find ("bocektop" + b4).transform.position == dizihucrenokta [b3]) {
					drmbocek = 41;
				}
				break;
			case 41:
				for (int i = 1; i <= jokerchs; i++) {
					GameObject.Find ("bocektop" + i.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
				}
				hizbocek = 1;
				drmbocek = 5;
				break;
			case 5:
				// Bug scale drops from 1 at 1.5 per second.
				hizbocek -= Time.deltaTime * 1.5f;
				for (int i = 1; i < 9; i++) {
					if (hucrebocekisimleri [jokercevresi [i]] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
					}
				}
				if (hizbocek <= 0) {
					drmbocek = 6;
				}
				break;
			case 6:
				for (int i = 1; i < 9; i++) {
					if (hucrebocekisimleri [jokercevresi [i]] > 0) {
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.position = new Vector3 (1000, 1000, 1000);
						// Resets the scale so the object is ready if it is shown again.
						GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
					}
				}
				for (int i = 1; i < 9; i++) {
					if (hucrebocek [jokercevresi [i]] == 1) {
						hucrebocek [jokercevresi [i]] = 0;
					}
				}
				drmbocek = 8;
				break;
			case 8:
				bocekvar = false;
				// Scans cells 1 to 42. hs itself is included in this scan.
				for (int i = 1; i <= hs; i++) {
					if (hucrebocek [i] == 1) {
						bocekvar = true;
					}
				}
				drmbocek = 20;
				break;
			case 20:
				// The value 100 tells drm1 case 8 that the bug pass is done.
				drmbocek = 100;	//joker case'i bitiyor
				break;
		}
	}
	/// <summary>
	/// Zeroes jokercevresi[1..8]. This is needed before jokercevresinibul, because the table writes
	/// only as many slots as the cell has neighbours.
	/// </summary>
	void jokercevresinisifirla(){
		for (int i = 1; i < 9; i++) {
			jokercevresi [i] = 0;	//jokerlerinin çevresindeki cicek kodları sıfırlanıyor
		}
	}
	/// <summary>
	/// Fills jokercevresi from slot 1 with the eight-way neighbours of cell s1 on the seven-wide
	/// board: n±1, n±7 and the diagonals where they exist. Corners get 3 entries, edge cells 5 and
	/// inner cells 8; for example, cell 9 gives 1, 2, 3, 10, 17, 16, 15, 8. A value outside 1–42
	/// leaves the buffer unchanged.
	/// </summary>
	void jokercevresinibul(int s1){
		//central
		switch (s1) {
		case 1:
			jokercevresi [1] = 2;
			jokercevresi [2] = 9;
			jokercevresi [3] = 8;
			break;
		case 2:
			jokercevresi [1] = 3;
			jokercevresi [2] = 10;
			jokercevresi [3] = 9;
			jokercevresi [4] = 8;
			jokercevresi [5] = 1;
			break;
		case 3:
			jokercevresi [1] = 4;
			jokercevresi [2] = 11;
			jokercevresi [3] = 10;
			jokercevresi [4] = 9;
			jokercevresi [5] = 2;
			break;
		case 4:
			jokercevresi [1] = 5;
			jokercevresi [2] = 12;
			jokercevresi [3] = 11;
			jokercevresi [4] = 10;
			jokercevresi [5] = 3;
			break;
		case 5:
			jokercevresi [1] = 6;
			jokercevresi [2] = 13;
			jokercevresi [3] = 12;
			jokercevresi [4] = 11;
			jokercevresi [5] = 4;
			break;
		case 6:
			jokercevresi [1] = 7;
			jokercevresi [2] = 14;
			jokercevresi [3] = 13;
			jokercevresi [4] = 12;
			jokercevresi [5] = 5;
			break;
		case 7:
			jokercevresi [1] = 14;
			jokercevresi [2] = 13;
			jokercevresi [3] = 6;
			break;
		case 8:
			jokercevresi [1] = 1;
			jokercevresi [2] = 2;
			jokercevresi [3] = 9;
			jokercevresi [4] = 16;
			jokercevresi [5] = 15;
			break;
		case 9:
			jokercevresi [1] = 1;
			jokercevresi [2] = 2;
			jokercevresi [3] = 3;
			jokercevresi [4] = 10;
			jokercevresi [5] = 17;
			jokercevresi [6] = 16;
			jokercevresi [7] = 15;
			jokercevresi [8] = 8;
			break;
		case 10:
			jokercevresi [1] = 2;
			jokercevresi [2] = 3;
			jokercevresi [3] = 4;
			jokercevresi [4] = 11;
			jokercevresi [5] = 18;
			jokercevresi [6] = 17;
			jokercevresi [7] = 16;
			jokercevresi [8] = 9;
			break;
		case 11:
			jokercevresi [1] = 3;
			jokercevresi [2] = 4;
			jokercevresi [3] = 5;
			jokercevresi [4] = 12;
			jokercevresi [5] = 19;
			jokercevresi [6] = 18;
			jokercevresi [7] = 17;
			jokercevresi [8] = 10;
			break;
		case 12:
			jokercevresi [1] = 4;
			jokercevresi [2] = 5;
			jokercevresi [3] = 6;
			jokercevresi [4] = 13;
			jokercevresi [5] = 20;
			jokercevresi [6] = 19;
			jokercevresi [7] = 18;
			jokercevresi [8] = 11;
			break;
		case 13:
			jokercevresi [1] = 5;
			jokercevresi [2] = 6;
			jokercevresi [3] = 7;
			jokercevresi [4] = 14;
			jokercevresi [5] = 21;
			jokercevresi [6] = 20;
			jokercevresi [7] = 19;
			jokercevresi [8] = 12;
			break;
		case 14:
			jokercevresi [1] = 6;
			jokercevresi [2] = 7;
			jokercevresi [3] = 21;
			jokercevresi [4] = 20;
			jokercevresi [5] = 13;
			break;
		case 15:
			jokercevresi [1] = 8;
			jokercevresi [2] = 9;
			jokercevresi [3] = 16;
			jokercevresi [4] = 23;
			jokercevresi [5] = 22;
			break;
		case 16:
			jokercevresi [1] = 8;
			jokercevresi [2] = 9;
			jokercevresi [3] = 10;
			jokercevresi [4] = 17;
			jokercevresi [5] = 24;
			jokercevresi [6] = 23;
			jokercevresi [7] = 22;
			jokercevresi [8] = 15;
			break;
		case 17:
			jokercevresi [1] = 9;
			jokercevresi [2] = 10;
			jokercevresi [3] = 11;
			jokercevresi [4] = 18;
			jokercevresi [5] = 25;
			jokercevresi [6] = 24;
			jokercevresi [7] = 23;
			jokercevresi [8] = 16;
			break;
		case 18:
			jokercevresi [1] = 10;
			jokercevresi [2] = 11;
			jokercevresi [3] = 12;
			jokercevresi [4] = 19;
			jokercevresi [5] = 26;
			jokercevresi [6] = 25;
			jokercevresi [7] = 24;
			jokercevresi [8] = 17;
			break;
		case 19:
			jokercevresi [1] = 11;
			jokercevresi [2] = 12;
			jokercevresi [3] = 13;
			jokercevresi [4] = 20;
			jokercevresi [5] = 27;
			jokercevresi [6] = 26;
			jokercevresi [7] = 25;
			jokercevresi [8] = 18;
			break;
		case 20:
			jokercevresi [1] = 12;
			jokercevresi [2] = 13;
			jokercevresi [3] = 14;
			jokercevresi [4] = 21;
			jokercevresi [5] = 28;
			jokercevresi [6] = 27;
			jokercevresi [7] = 26;
			jokercevresi [8] = 19;
			break;
		case 21:
			jokercevresi [1] = 13;
			jokercevresi [2] = 14;
			jokercevresi [3] = 28;
			jokercevresi [4] = 27;
			jokercevresi [5] = 20;
			break;
		case 22:
			jokercevresi [1] = 15;
			jokercevresi [2] = 16;
			jokercevresi [3] = 23;
			jokercevresi [4] = 30;
			jokercevresi [5] = 29;
			break;
		case 23:
			jokercevresi [1] = 15;
			jokercevresi [2] = 16;
			jokercevresi [3] = 17;
			jokercevresi [4] = 24;
			jokercevresi [5] = 31;
			jokercevresi [6] = 30;
			jokercevresi [7] = 29;
			jokercevresi [8] = 22;
			break;
		case 24:
			jokercevresi [1] = 16;
			jokercevresi [2] = 17;
			jokercevresi [3] = 18;
			jokercevresi [4] = 25;
			jokercevresi [5] = 32;
			jokercevresi [6] = 31;
			jokercevresi [7] = 30;
			jokercevresi [8] = 23;
			break;
		case 25:
			jokercevresi [1] = 17;
			jokercevresi [2] = 18;
			jokercevresi [3] = 19;
			jokercevresi [4] = 26;
			jokercevresi [5] = 33;
			jokercevresi [6] = 32;
			jokercevresi [7] = 31;
			jokercevresi [8] = 24;
			break;
		case 26:
			jokercevresi [1] = 18;
			jokercevresi [2] = 19;
			jokercevresi [3] = 20;
			jokercevresi [4] = 27;
			jokercevresi [5] = 34;
			jokercevresi [6] = 33;
			jokercevresi [7] = 32;
			jokercevresi [8] = 25;
			break;
		case 27:
			jokercevresi [1] = 19;
			jokercevresi [2] = 20;
			jokercevresi [3] = 21;
			jokercevresi [4] = 28;
			jokercevresi [5] = 35;
			jokercevresi [6] = 34;
			jokercevresi [7] = 33;
			jokercevresi [8] = 26;
			break;
		case 28:
			jokercevresi [1] = 20;
			jokercevresi [2] = 21;
			jokercevresi [3] = 35;
			jokercevresi [4] = 34;
			jokercevresi [5] = 27;
			break;
		case 29:
			jokercevresi [1] = 22;
			jokercevresi [2] = 23;
			jokercevresi [3] = 30;
			jokercevresi [4] = 37;
			jokercevresi [5] = 36;
			break;
		case 30:
			jokercevresi [1] = 22;
			jokercevresi [2] = 23;
			jokercevresi [3] = 24;
			jokercevresi [4] = 31;
			jokercevresi [5] = 38;
			jokercevresi [6] = 37;
			jokercevresi [7] = 36;
			jokercevresi [8] = 29;
			break;
		case 31:
			jokercevresi [1] = 23;
			jokercevresi [2] = 24;
			jokercevresi [3] = 25;
			jokercevresi [4] = 32;
			jokercevresi [5] = 39;
			jokercevresi [6] = 38;
			jokercevresi [7] = 37;
			jokercevresi [8] = 30;
			break;
		case 32:
			jokercevresi [1] = 24;
			jokercevresi [2] = 25;
			jokercevresi [3] = 26;
			jokercevresi [4] = 33;
			jokercevresi [5] = 40;
			jokercevresi [6] = 39;
			jokercevresi [7] = 38;
			jokercevresi [8] = 31;
			break;
		case 33:
			jokercevresi [1] = 25;
			jokercevresi [2] = 26;
			jokercevresi [3] = 27;
			jokercevresi [4] = 34;
			jokercevresi [5] = 41;
			jokercevresi [6] = 40;
			jokercevresi [7] = 39;
			jokercevresi [8] = 32;
			break;
		case 34:
			jokercevresi [1] = 26;
			jokercevresi [2] = 27;
			jokercevresi [3] = 28;
			jokercevresi [4] = 35;
			jokercevresi [5] = 42;
			jokercevresi [6] = 41;
			jokercevresi [7] = 40;
			jokercevresi [8] = 33;
			break;
		case 35:
			jokercevresi [1] = 27;
			jokercevresi [2] = 28;
			jokercevresi [3] = 42;
			jokercevresi [4] = 41;
			jokercevresi [5] = 34;
			break;
		case 36:
			jokercevresi [1] = 29;
			jokercevresi [2] = 30;
			jokercevresi [3] = 37;
			break;
		case 37:
			jokercevresi [1] = 29;
			jokercevresi [2] = 30;
			jokercevresi [3] = 31;
			jokercevresi [4] = 38;
			jokercevresi [5] = 36;
			break;
		case 38:
			jokercevresi [1] = 30;
			jokercevresi [2] = 31;
			jokercevresi [3] = 32;
			jokercevresi [4] = 39;
			jokercevresi [5] = 37;
			break;
		case 39:
			jokercevresi [1] = 31;
			jokercevresi [2] = 32;
			jokercevresi [3] = 33;
			jokercevresi [4] = 40;
			jokercevresi [5] = 38;
			break;
		case 40:
			jokercevresi [1] = 32;
			jokercevresi [2] = 33;
			jokercevresi [3] = 34;
			jokercevresi [4] = 41;
			jokercevresi [5] = 39;
			break;
		case 41:
			jokercevresi [1] = 33;
			jokercevresi [2] = 34;
			jokercevresi [3] = 35;
			jokercevresi [4] = 42;
			jokercevresi [5] = 40;
			break;
		case 42:
			jokercevresi [1] = 34;
			jokercevresi [2] = 35;
			jokercevresi [3] = 41;
			break;
		}
	}
	/// <summary>
	/// Same neighbour table as jokercevresinibul, written into jokercevresi2a so a finished
	/// flower's neighbours can be listed without disturbing the joker's own list in jokercevresi.
	/// </summary>
	void jokercevresinibul1(int s1){
		//tamamlanan çiçeğin çevresindeki hücreler
		//central
		switch (s1) {
		case 1:
			jokercevresi2a [1] = 2;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 8;
			break;
		case 2:
			jokercevresi2a [1] = 3;
			jokercevresi2a [2] = 10;
			jokercevresi2a [3] = 9;
			jokercevresi2a [4] = 8;
			jokercevresi2a [5] = 1;
			break;
		case 3:
			jokercevresi2a [1] = 4;
			jokercevresi2a [2] = 11;
			jokercevresi2a [3] = 10;
			jokercevresi2a [4] = 9;
			jokercevresi2a [5] = 2;
			break;
		case 4:
			jokercevresi2a [1] = 5;
			jokercevresi2a [2] = 12;
			jokercevresi2a [3] = 11;
			jokercevresi2a [4] = 10;
			jokercevresi2a [5] = 3;
			break;
		case 5:
			jokercevresi2a [1] = 6;
			jokercevresi2a [2] = 13;
			jokercevresi2a [3] = 12;
			jokercevresi2a [4] = 11;
			jokercevresi2a [5] = 4;
			break;
		case 6:
			jokercevresi2a [1] = 7;
			jokercevresi2a [2] = 14;
			jokercevresi2a [3] = 13;
			jokercevresi2a [4] = 12;
			jokercevresi2a [5] = 5;
			break;
		case 7:
			jokercevresi2a [1] = 14;
			jokercevresi2a [2] = 13;
			jokercevresi2a [3] = 6;
			break;
		case 8:
			jokercevresi2a [1] = 1;
			jokercevresi2a [2] = 2;
			jokercevresi2a [3] = 9;
			jokercevresi2a [4] = 16;
			jokercevresi2a [5] = 15;
			break;
		case 9:
			jokercevresi2a [1] = 1;
			jokercevresi2a [2] = 2;
			jokercevresi2a [3] = 3;
			jokercevresi2a [4] = 10;
			jokercevresi2a [5] = 17;
			jokercevresi2a [6] = 16;
			jokercevresi2a [7] = 15;
			jokercevresi2a [8] = 8;
			break;
		case 10:
			jokercevresi2a [1] = 2;
			jokercevresi2a [2] = 3;
			jokercevresi2a [3] = 4;
			jokercevresi2a [4] = 11;
			jokercevresi2a [5] = 18;
			jokercevresi2a [6] = 17;
			jokercevresi2a [7] = 16;
			jokercevresi2a [8] = 9;
			break;
		case 11:
			jokercevresi2a [1] = 3;
			jokercevresi2a [2] = 4;
			jokercevresi2a [3] = 5;
			jokercevresi2a [4] = 12;
			jokercevresi2a [5] = 19;
			jokercevresi2a [6] = 18;
			jokercevresi2a [7] = 17;
			jokercevresi2a [8] = 10;
			break;
		case 12:
			jokercevresi2a [1] = 4;
			jokercevresi2a [2] = 5;
			jokercevresi2a [3] = 6;
			jokercevresi2a [4] = 13;
			jokercevresi2a [5] = 20;
			jokercevresi2a [6] = 19;
			jokercevresi2a [7] = 18;
			jokercevresi2a [8] = 11;
			break;
		case 13:
			jokercevresi2a [1] = 5;
			jokercevresi2a [2] = 6;
			jokercevresi2a [3] = 7;
			jokercevresi2a [4] = 14;
			jokercevresi2a [5] = 21;
			jokercevresi2a [6] = 20;
			jokercevresi2a [7] = 19;
			jokercevresi2a [8] = 12;
			break;
		case 14:
			jokercevresi2a [1] = 6;
			jokercevresi2a [2] = 7;
			jokercevresi2a [3] = 21;
			jokercevresi2a [4] = 20;
			jokercevresi2a [5] = 13;
			break;
		case 15:
			jokercevresi2a [1] = 8;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 16;
			jokercevresi2a [4] = 23;
			jokercevresi2a [5] = 22;
			break;
		case 16:
			jokercevresi2a [1] = 8;
			jokercevresi2a [2] = 9;
			jokercevresi2a [3] = 10;
			jokercevresi2a [4] = 17;
			jokercevresi2a [5] = 24;
			jokercevresi2a [6] = 23;
			jokercevresi2a [7] = 22;
			jokercevresi2a [8] = 15;
			break;
		case 17:
			jokercevresi2a [1] = 9;
			jokercevresi2a [2] = 10;
			jokercevresi2a [3] = 11;
			jokercevresi2a [4] = 18;
			jokercevresi2a [5] = 25;
			jokercevresi2a [6] = 24;
			jokercevresi2a [7] = 23;
			jokercevresi2a [8] = 16;
			break;
		case 18:
			jokercevresi2a [1] = 10;
			jokercevresi2a [2] = 11;
			jokercevresi2a [3] = 12;
			jokercevresi2a [4] = 19;
			jokercevresi2a [5] = 26;
			jokercevresi2a [6] = 25;
			jokercevresi2a [7] = 24;
			jokercevresi2a [8] = 17;
			break;
		case 19:
			jokercevresi2a [1] = 11;
			jokercevresi2a [2] = 12;
			jokercevresi2a [3] = 13;
			jokercevresi2a [4] = 20;
			jokercevresi2a [5] = 27;
			jokercevresi2a [6] = 26;
			jokercevresi2a [7] = 25;
			jokercevresi2a [8] = 18;
			break;
		case 20:
			jokercevresi2a [1] = 12;
			jokercevresi2a [2] = 13;
			jokercevresi2a [3] = 14;
			jokercevresi2a [4] = 21;
			jokercevresi2a [5] = 28;
			jokercevresi2a [6] = 27;
			jokercevresi2a [7] = 26;
			jokercevresi2a [8] = 19;
			break;
		case 21:
			jokercevresi2a [1] = 13;
			jokercevresi2a [2] = 14;
			jokercevresi2a [3] = 28;
			jokercevresi2a [4] = 27;
			jokercevresi2a [5] = 20;
			break;
		case 22:
			jokercevresi2a [1] = 15;
			jokercevresi2a [2] = 16;
			jokercevresi2a [3] = 23;
			jokercevresi2a [4] = 30;
			jokercevresi2a [5] = 29;
			break;
		case 23:
			jokercevresi2a [1] = 15;
			jokercevresi2a [2] = 16;
			jokercevresi2a [3] = 17;
			jokercevresi2a [4] = 24;
			jokercevresi2a [5] = 31;
			jokercevresi2a [6] = 30;
			jokercevresi2a [7] = 29;
			jokercevresi2a [8] = 22;
			break;
		case 24:
			jokercevresi2a [1] = 16;
			jokercevresi2a [2] = 17;
			jokercevresi2a [3] = 18;
			jokercevresi2a [4] = 25;
			jokercevresi2a [5] = 32;
			jokercevresi2a [6] = 31;
			jokercevresi2a [7] = 30;
			jokercevresi2a [8] = 23;
			break;
		case 25:
			jokercevresi2a [1] = 17;
			jokercevresi2a [2] = 18;
			jokercevresi2a [3] = 19;
			jokercevresi2a [4] = 26;
			jokercevresi2a [5] = 33;
			jokercevresi2a [6] = 32;
			jokercevresi2a [7] = 31;
			jokercevresi2a [8] = 24;
			break;
		case 26:
			jokercevresi2a [1] = 18;
			jokercevresi2a [2] = 19;
			jokercevresi2a [3] = 20;
			jokercevresi2a [4] = 27;
			jokercevresi2a [5] = 34;
			jokercevresi2a [6] = 33;
			jokercevresi2a [7] = 32;
			jokercevresi2a [8] = 25;
			break;
		case 27:
			jokercevresi2a [1] = 19;
			jokercevresi2a [2] = 20;
			jokercevresi2a [3] = 21;
			jokercevresi2a [4] = 28;
			jokercevresi2a [5] = 35;
			jokercevresi2a [6] = 34;
			jokercevresi2a [7] = 33;
			jokercevresi2a [8] = 26;
			break;
		case 28:
			jokercevresi2a [1] = 20;
			jokercevresi2a [2] = 21;
			jokercevresi2a [3] = 35;
			jokercevresi2a [4] = 34;
			jokercevresi2a [5] = 27;
			break;
		case 29:
			jokercevresi2a [1] = 22;
			jokercevresi2a [2] = 23;
			jokercevresi2a [3] = 30;
			jokercevresi2a [4] = 37;
			jokercevresi2a [5] = 36;
			break;
		case 30:
			jokercevresi2a [1] = 22;
			jokercevresi2a [2] = 23;
			jokercevresi2a [3] = 24;
			jokercevresi2a [4] = 31;
			jokercevresi2a [5] = 38;
			jokercevresi2a [6] = 37;
			jokercevresi2a [7] = 36;
			jokercevresi2a [8] = 29;
			break;
		case 31:
			jokercevresi2a [1] = 23;
			jokercevresi2a [2] = 24;
			jokercevresi2a [3] = 25;
			jokercevresi2a [4] = 32;
			jokercevresi2a [5] = 39;
			jokercevresi2a [6] = 38;
			jokercevresi2a [7] = 37;
			jokercevresi2a [8] = 30;
			break;
		case 32:
			jokercevresi2a [1] = 24;
			jokercevresi2a [2] = 25;
			jokercevresi2a [3] = 26;
			jokercevresi2a [4] = 33;
			jokercevresi2a [5] = 40;
			jokercevresi2a [6] = 39;
			jokercevresi2a [7] = 38;
			jokercevresi2a [8] = 31;
			break;
		case 33:
			jokercevresi2a [1] = 25;
			jokercevresi2a [2] = 26;
			jokercevresi2a [3] = 27;
			jokercevresi2a [4] = 34;
			jokercevresi2a [5] = 41;
			jokercevresi2a [6] = 40;
			jokercevresi2a [7] = 39;
			jokercevresi2a [8] = 32;
			break;
		case 34:
			jokercevresi2a [1] = 26;
			jokercevresi2a [2] = 27;
			jokercevresi2a [3] = 28;
			jokercevresi2a [4] = 35;
			jokercevresi2a [5] = 42;
			jokercevresi2a [6] = 41;
			jokercevresi2a [7] = 40;
			jokercevresi2a [8] = 33;
			break;
		case 35:
			jokercevresi2a [1] = 27;
			jokercevresi2a [2] = 28;
			jokercevresi2a [3] = 42;
			jokercevresi2a [4] = 41;
			jokercevresi2a [5] = 34;
			break;
		case 36:
			jokercevresi2a [1] = 29;
			jokercevresi2a [2] = 30;
			jokercevresi2a [3] = 37;
			break;
		case 37:
			jokercevresi2a [1] = 29;
			jokercevresi2a [2] = 30;
			jokercevresi2a [3] = 31;
			jokercevresi2a [4] = 38;
			jokercevresi2a [5] = 36;
			break;
		case 38:
			jokercevresi2a [1] = 30;
			jokercevresi2a [2] = 31;
			jokercevresi2a [3] = 32;
			jokercevresi2a [4] = 39;
			jokercevresi2a [5] = 37;
			break;
		case 39:
			jokercevresi2a [1] = 31;
			jokercevresi2a [2] = 32;
			jokercevresi2a [3] = 33;
			jokercevresi2a [4] = 40;
			jokercevresi2a [5] = 38;
			break;
		case 40:
			jokercevresi2a [1] = 32;
			jokercevresi2a [2] = 33;
			jokercevresi2a [3] = 34;
			jokercevresi2a [4] = 41;
			jokercevresi2a [5] = 39;
			break;
		case 41:
			jokercevresi2a [1] = 33;
			jokercevresi2a [2] = 34;
			jokercevresi2a [3] = 35;
			jokercevresi2a [4] = 42;
			jokercevresi2a [5] = 40;
			break;
		case 42:
			jokercevresi2a [1] = 34;
			jokercevresi2a [2] = 35;
			jokercevresi2a [3] = 41;
			break;
		}
	}
	/// <summary>
	/// True when the destination holds a finished flower, code 31–49.
	/// </summary>
	bool tamamlanancicekvarmi(){	//yeni baktıgım çiçek tamamlanması gerekiyor mu
		bool b = false;
		if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
			b = true;
		}
		return b;
	}
	/// <summary>
	/// Empties hc1 and raises hc2 by one merge level, choosing the material block for the new
	/// level. For example, 12 + 10 = 22 picks mat[2 + 12] = mat[14]. Codes of 40 and above keep
	/// their previous material.
	/// </summary>
	void cicegibirlestir(){	//aynı çiçekler birleşince bu dönüyor
		GameObject.Find ("c" + hucrecicekisimleri [hc1].ToString ()).transform.position = new Vector3 (1000, 1000, 1000);
		hucrekod [hc1] = 0;
		hucrekod [hc2] += 10;
		if (hucrekod [hc2] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 6];
		} else if (hucrekod [hc2] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 12];
		} else if (hucrekod [hc2] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 18];
		}
	}
	/// <summary>
	/// Returns 2 for two jokers, 1 when one joker is involved or both codes match, and 0 otherwise.
	/// When the joker is at hc2, hc2 takes hc1's code and the two cells swap object numbers. The
	/// flower that slid in stays visible, and the joker object now listed at hc1 is the one
	/// cicegibirlestir hides.
	/// </summary>
	int  hamleyikontrolet(){
		int getval = 0;	//hamle gerçekleşebilirmi, 0 hayır, 1 olağan hamle olabilir,2 iki joker birleşince
		if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {	//iki çiçeğin de joker olma durumu
			getval = 2;
		} else if (hucrekod [hc1] == 100 || hucrekod [hc2] == 100) {	//çiçeklerden birinin joker olma durumu
			//eğer hamlenin l jokerden olma durumu varsa, ekranda görülendeki çiçek joker olduğu için oynadığım çiçeğin farklı olduğu görülür
			if (hucrekod [hc2] == 100) {	//bu dönüştürmeyi yapmaza, izleyicide oyundaki bir hatayı fark edebilir, bunun önüne geçer
				hucrekod [hc2] = hucrekod [hc1];	//durumun oyun ekranındaki kurala uygun olması amaçlanmıştır
				int hcc = hucrecicekisimleri [hc1];
				hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
				hucrecicekisimleri [hc2] = hcc;
			}
			getval = 1;
		} else if (hucrekod [hc1] == hucrekod [hc2]) {
			getval = 1;
		}
		return getval;
	}
	/// <summary>
	/// Joker-path version of tamamlanancicekhedef2icindemi: checks each finished neighbour against
	/// every open target and marks each match with state 2.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi(){
		bool tamamlanancicekhedef2icindesi = false;
		for (int n = 1; n < 9; n++) {
			for (int i = 1; i <= hedef2sayi; i++) {
				if (jokercevresitamamlanancicek [n] == hedef2 [i] && hucrekod [jokercevresitamamlanancicek [n]] % 10 == hedef2kontrol1 [i] && hedef2kontrol [i] == 0) {
					hedef2kontrol [i] = 2;
					tamamlanancicekhedef2icindesi = true;
				}
			}
		}
		return tamamlanancicekhedef2icindesi;
	}
	/// <summary>
	/// Lists neighbours with codes 31–49 into jokercevresitamamlanancicek from slot 1 and gives
	/// each one the scoreboard slot of its colour as its destination. For example, neighbours 10
	/// (code 32) and 17 (code 41) give a count of 2 and destinations dizitcy[2] and dizitcy[1].
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi(){
		bool tamamlanancicekvar = false;
		int tccsayac = 1;
		for (int i = 1; i < 9; i++) {
			jokercevresitamamlanancicek [i] = 0;
		}
		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				tamamlanancicekvar = true;
				jokercevresitamamlanancicek [tccsayac] = jokercevresi [i];
				tamamlananciceksayisi = tccsayac;
				tccsayac += 1;
			}
		}
		if (tamamlanancicekvar) {
			for (int i = 1; i <= tamamlananciceksayisi; i++) {
				dizijokertcy [i] = dizitcy [hucrekod [jokercevresitamamlanancicek [i]] % 10];
			}
		}
		return tamamlanancicekvar;
	}
	/// <summary>
	/// Drops finished neighbours without credit when they do not travel to the scoreboard.
	/// </summary>
	void jokercevresinihucrekodsifirla(){
		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				hucrekod [jokercevresi [i]] = 0;
			}
		}
	}
	/// <summary>
	/// Credits each finished neighbour to its colour goal, or to goal 1 when hedefyeriaynimi is
	/// set. It clears the cell and flashes the matching scoreboard bursts.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz(){
		bool t1 = false;
		bool t2 = false;
		bool t3 = false;
		bool t4 = false;
		for (int i = 1; i <= jokerchs; i++) {
			if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
				if (hedefyeriaynimi) {
					t1 = true;
					hedeftcs [1] += 1;
				} else {
					hedeftcs [hucrekod [jokercevresi [i]] % 10] += 1;
					if (hucrekod [jokercevresi [i]] % 10 == 1) { t1 = true; }
					if (hucrekod [jokercevresi [i]] % 10 == 2) {t2 = true;}
					if (hucrekod [jokercevresi [i]] % 10 == 3) {t3 = true;}
					if (hucrekod [jokercevresi [i]] % 10 == 4) {t4 = true;}
				}
				hucrekod [jokercevresi [i]] = 0;
			}
		}
		efekpuantablosunda(t1,t2,t3,t4);
	}
	/// <summary>
	/// Moves the four burst particles onto the scoreboard slots, plays the ones flagged and
	/// rewrites each goal text as required/achieved, for example "1/0".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2, bool efek3, bool efek4){
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];
		GameObject.Find ("particlecicektamamlandi3").transform.position = dizitcy [4];
		if (efek1) {
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek2) {
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek3) {
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
		}
		if (efek4) {
			GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem> ().Play ();
		}
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text = hedefcs[4].ToString() + "/" + hedeftcs[4].ToString();
	}
	/// <summary>
	/// Packs the queued jokers toward the front and counts them, then appends every neighbour in
	/// jokercevresi whose code is still 100. It returns true only if this explosion's neighbourhood
	/// holds a joker.
	/// </summary>
	bool jokercevresindejokervarmi(){
		bool jcevresindegen = false;
		int cvjsyv = 0;
		for (int i = 1; i <= 15; i++) {
			if (jokercevjoker [i] > 0) {
				cvjsyv += 1;
				jokercevjoker [cvjsyv] = jokercevjoker [i];
			}
		}
		cvjsyv = 0;
		for (int i = 1; i < 15; i++) {
			if (jokercevjoker [i] > 0) {
				cvjsyv += 1;
			}
		}
		for (int i = 1; i < 9; i++) {
			if (hucrekod [jokercevresi [i]] == 100) {
				cvjsyv += 1;
				jokercevjoker [cvjsyv] = jokercevresi [i];
				jcevresindegen = true;
			}
		}
		return jcevresindegen;
	}
	/// <summary>
	/// Lerps each flower from its current position toward its destination with a t that grows 7 per
	/// second, so the motion speeds up and reaches the target once t hits 1, about 0.14 s. The
	/// arrival of the first flower advances drm.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket(){
		hiz += Time.deltaTime * 7;
		buyukluk -= Time.deltaTime * 7;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (hedefyeriaynimi == false) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizijokertcy [i], hiz);
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizitcy [1], hiz);
			}
		}
		if (hedefyeriaynimi == false) {
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizijokertcy [1]) { drm += 1; }
		} else {
			if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizitcy [1]) {
				drm += 1;
			}
		}
	}
	/// <summary>
	/// Resets the scale and t, and pulls flower i forward by i units in z so several flying flowers
	/// do not overlap.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar(){
		buyukluk = cicekbuyuklugu;
		hiz = 0;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.Translate (0, 0, -i);
		}
	}
	/// <summary>
	/// Grows all finished neighbours together at 11 per second.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturbuyut(){
		buyukluk += Time.deltaTime * 11;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
		}
	}
	/// <summary>
	/// Shrinks all finished neighbours at 9 per second and parks each one once its scale reaches 0.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturkucut(){
		buyukluk -= Time.deltaTime * 9;
		for (int i = 1; i <= tamamlananciceksayisi; i++) {
			GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
			if (buyukluk <= 0) {
				GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = new Vector3 (1000, 1000, 1000);
			}
		}
	}
	/// <summary>
	/// Flies jokerefek1..jokerchs from cell s1 to each neighbour over one second; when effect 1
	/// arrives, all effects are parked and drm advances.
	/// </summary>
	void jokerincevresineefekgonder(int s1){
		hiz += Time.deltaTime;
		for (int i = 1; i <= jokerchs; i++) {
			GameObject.Find ("jokerefek" + i.ToString()).transform.position = Vector3.Lerp (dizihucrenokta [s1], dizihucrenokta [jokercevresi [i]], hiz);
		}
		if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
			for (int i = 1; i <= jokerchs; i++) {
				GameObject.Find ("jokerefek" + i.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
			}
			drm += 1;
		}
	}
	/// <summary>
	/// Prepares one joker explosion at s1. It fills jokercevresi and jokerchs, stacks the effect
	/// objects on s1 and parks the unused ones up to number 8. It then hides the flower objects
	/// (both move cells when s2 is true, otherwise the one at s1) and plays the burst particle.
	/// </summary>
	void ikijokerbirlesti(int s1,bool s2){
		jokerchs = 0;
		jokercevresinisifirla ();
		jokercevresinibul (s1);
		jokerchs = 0;
		for (int i = 1; i < 9; i++) {
			if (jokercevresi [i] > 0) {
				jokerchs += 1;
			}
		}
		for (int i = 1; i <= jokerchs; i++) {
			GameObject.Find ("jokerefek" + i.ToString()).transform.position = dizihucrenokta [s1];
		}
		for (int i = jokerchs + 1; i <= 8; i++) {
			GameObject.Find ("jokerefek" + i.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
		}
		if (s2) {
			GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3 (1000, 1000, 1000);
			GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
		} else {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).transform.position = new Vector3 (1000, 1000, 1000);
		}
		GameObject.Find ("particlejokerbirlesmesi").transform.position = dizihucrenokta [s1];
		GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem> ().Play ();
	}
	/// <summary>
	/// Raises every neighbour with code 1–49 by one level; empty cells (0) and jokers (100) are
	/// left alone.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir(){
		for (int i = 1; i <= jokerchs; i++) {
			if (jokercevresi [i] > 0 && hucrekod [jokercevresi [i]] < 50 && hucrekod [jokercevresi [i]] > 0) {
				ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi [i]);
			}
		}
	}
	/// <summary>
	/// Same level-to-material mapping as cicegibirlestir.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
		hucrekod [s1] += 10;
		if (hucrekod [s1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 6];
		} else if (hucrekod [s1] < 30) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 12];
		} else if (hucrekod [s1] < 40) {
			GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 18];
		}
	}
	/// <summary>
	/// Picks a random empty cell inside the current section's range (bolum 0: 1–42, 1: 23–42, 2:
	/// 17–22, 3: 1–16), skipping bug cells when bugs exist. It puts a random colour or a joker
	/// there, using the object already assigned to that cell.
	/// </summary>
	void boshucreyeyenicicekata(){	//boş hücreye çiçek tanımlanıyor
		// This local sayac1 hides the field of the same name, so frame counters that use the field
		// are not touched.
		int sayac1 = 0;
		int d = 0;
		int c = 0;
		if (bolum == 0) {
			d = 1;
			c = hs;
		} else if (bolum == 1) {	//her bölümün refaransı verilmiş
			d = 23;
			c = hs;
		} else if (bolum == 2) {
			d = 17;
			c = 22;
		} else if (bolum == 3) {
			d = 1;
			c = 16;
		}
		for (int i = 0; i <= hs; i++) {
			boshucrelerisec [i] = 0;
		}
		for (int i = d; i <= c; i++) {
			if (bocekvar == false) {
				if (hucrekod [i] == 0) {
					sayac1 += 1;
					boshucrelerisec [sayac1] = i;
				}
			} else {
				if (hucrekod [i] == 0 && hucrebocek [i] == 0) {
					sayac1 += 1;
					boshucrelerisec [sayac1] = i;
				}
			}
		}
		// A flower is added only when more than one empty cell was found.
		if (sayac1 > 1) {
			sayac1 = UnityEngine.Random.Range (1, sayac1 + 1);	//yeni boş hücreye çiçek ekliyoruz
			sayac1 = boshucrelerisec [sayac1];
			hucrekod [sayac1] = UnityEngine.Random.Range (1, renksayisi + 1);
			// Range(1, 3) yields 1 or 2. Each 2 is counted, and every fourth 2 turns the new
			// flower into a joker: the 4th, 8th, 12th and so on.
			switch (UnityEngine.Random.Range (1, 3)) {
			case 1: break;
			case 2:
				jokersirasi += 1;
				if (jokersirasi % 4 == 0) {
					hucrekod [sayac1] = 100;
				}
				break;
			}
			if (hucrekod [sayac1] == 100) {
				GameObject.Find ("c" + hucrecicekisimleri [sayac1]).GetComponent<Renderer> ().material = mat [0];
			} else {
				GameObject.Find ("c" + hucrecicekisimleri [sayac1]).GetComponent<Renderer> ().material = mat [hucrekod [sayac1]];
			}
			// Resets the scale before the reused object is shown.
			GameObject.Find ("c" + hucrecicekisimleri [sayac1]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
			switch (hucrekod [sayac1]) {
			case 1:
				GameObject.Find ("c" + hucrecicekisimleri [sayac1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);
				break;
			case 2:
				GameObject.Find ("c" + hucrecicekisimleri [sayac1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);
				break;
			case 3:
				GameObject.Find ("c" + hucrecicekisimleri [sayac1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);
				break;
			case 4:
				GameObject.Find ("c" + hucrecicekisimleri [sayac1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);
				break;
			case 5:
				GameObject.Find ("c" + hucrecicekisimleri [sayac1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);
				break;
			case 6:
				GameObject.Find ("c" + hucrecicekisimleri [sayac1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
				break;
			}
			GameObject.Find ("c" + hucrecicekisimleri [sayac1].ToString()).GetComponent<MeshRenderer> ().enabled = true;
			GameObject.Find ("c" + hucrecicekisimleri [sayac1].ToString()).transform.position = dizihucrenokta [sayac1];
		}
	}
	/// <summary>
	/// Moves hc1's code and object number to hc2 and gives hc1 the parked object that hc2 had, so
	/// each cell still owns exactly one object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){
		//boş hücreye çiçeği götürüldüğünde bilgileri yeni hücreye geçiriyor
		int tmpch=hucrecicekisimleri[hc2];
		hucrekod [hc2] = hucrekod[hc1];
		hucrecicekisimleri [hc2]= hucrecicekisimleri [hc1];
		hucrekod [hc1] = 0;
		hucrecicekisimleri [hc1] = tmpch;

	}
	/// <summary>
	/// hiz grows 11 per second, so the slide takes about 0.09 s. Lerp clamps at t = 1, which makes
	/// the equality test succeed and moves drm from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir(){
		hiz += Time.deltaTime *11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc2]) {
			drm = drm + 1;
		}
	}
	/// <summary>
	/// Same slide in reverse for a blocked move; its arrival moves drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir(){
		hiz += Time.deltaTime *11;
		GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if (GameObject.Find(hareketlicicek).transform.position == dizihucrenokta[hc1]) {
			drm = drm + 1;
		}
	}
	/// <summary>
	/// Sets the particle colour from the flower colour (code % 10) and plays the particle only for
	/// codes below 20, which includes empty cells. Jokers have 100 % 10 = 0, so they get neither a
	/// colour change nor a play.
	/// </summary>
	void cicekparticlerenkbelirle(int s1){	//çiçeğin rengine göre particle rengi belirleniyor
		switch (hucrekod [s1] % 10) {
		case 1:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);
			break;
		case 2:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);
			break;
		case 3:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);
			break;
		case 4:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);
			break;
		case 5:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);
			break;
		case 6:
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
			break;
		}
		if (hucrekod [s1] < 20) {
			GameObject.Find ("c" + hucrecicekisimleri [s1].ToString()).GetComponent<ParticleSystem> ().Play ();
		}
	}
	/// <summary>
	/// Finds the source cell whose object name equals hareketlicicek; if none matches, hc1 keeps
	/// its previous value. It then looks up the destination. The table allows moves along the outer
	/// ring (top and bottom rows, first and last columns) and inside the inner block of cells 9–13,
	/// 16–20, 23–27 and 30–34. Any step between the two returns 0, for example cell 8 right or cell
	/// 2 down.
	/// </summary>
	void hareketlicicekneredennereye(){
		for (int i = 1; i <= hs; i++) {
			if (hareketlicicek == "c" + hucrecicekisimleri [i].ToString()) {
				hc1 = i;
			}
		}
		switch (hc1) {	//hc1 hücresinden myonu yönündeki hücre hc2
		case 1:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 8; break;
			case 3: hc2 = 2; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 2:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 3; break;
			case 4: hc2 = 1; break;
			}
			break;
		case 3:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 4; break;
			case 4: hc2 = 2; break;
			}
			break;
		case 4:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 5; break;
			case 4: hc2 = 3; break;
			}
			break;
		case 5:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 6; break;
			case 4: hc2 = 4; break;
			}
			break;
		case 6:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 7; break;
			case 4: hc2 = 5; break;
			}
			break;
		case 7:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 14; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 6; break;
			}
			break;
		case 8:
			switch (myonu) {
			case 1: hc2 = 1; break;
			case 2: hc2 = 15; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 14:
			switch (myonu) {
			case 1: hc2 = 7; break;
			case 2: hc2 = 21; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 15:
			switch (myonu) {
			case 1: hc2 = 8; break;
			case 2: hc2 = 22; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 21:
			switch (myonu) {
			case 1: hc2 = 14; break;
			case 2: hc2 = 28; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 22:
			switch (myonu) {
			case 1: hc2 = 15; break;
			case 2: hc2 = 29; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 28:
			switch (myonu) {
			case 1: hc2 = 21; break;
			case 2: hc2 = 35; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 29:
			switch (myonu) {
			case 1: hc2 = 22; break;
			case 2: hc2 = 36; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 35:
			switch (myonu) {
			case 1: hc2 = 28; break;
			case 2: hc2 = 42; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 36:
			switch (myonu) {
			case 1: hc2 = 29; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 37; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 37:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 38; break;
			case 4: hc2 = 36; break;
			}
			break;
		case 38:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 39; break;
			case 4: hc2 = 37; break;
			}
			break;
		case 39:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 40; break;
			case 4: hc2 = 38; break;
			}
			break;
		case 40:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 41; break;
			case 4: hc2 = 39; break;
			}
			break;
		case 41:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 42; break;
			case 4: hc2 = 40; break;
			}
			break;
		case 42:
			switch (myonu) {
			case 1: hc2 = 35; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 41; break;
			}
			break;
		case 9:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 16; break;
			case 3: hc2 = 10; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 10:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 17; break;
			case 3: hc2 = 11; break;
			case 4: hc2 = 9; break;
			}
			break;
		case 11:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 18; break;
			case 3: hc2 = 12; break;
			case 4: hc2 = 10; break;
			}
			break;
		case 12:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 19; break;
			case 3: hc2 = 13; break;
			case 4: hc2 = 11; break;
			}
			break;
		case 13:
			switch (myonu) {
			case 1: hc2 = 0; break;
			case 2: hc2 = 20; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 12; break;
			}
			break;
		case 16:
			switch (myonu) {
			case 1: hc2 = 9; break;
			case 2: hc2 = 23; break;
			case 3: hc2 = 17; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 17:
			switch (myonu) {
			case 1: hc2 = 10; break;
			case 2: hc2 = 24; break;
			case 3: hc2 = 18; break;
			case 4: hc2 = 16; break;
			}
			break;
		case 18:
			switch (myonu) {
			case 1: hc2 = 11; break;
			case 2: hc2 = 25; break;
			case 3: hc2 = 19; break;
			case 4: hc2 = 17; break;
			}
			break;
		case 19:
			switch (myonu) {
			case 1: hc2 = 12; break;
			case 2: hc2 = 26; break;
			case 3: hc2 = 20; break;
			case 4: hc2 = 18; break;
			}
			break;
		case 20:
			switch (myonu) {
			case 1: hc2 = 13; break;
			case 2: hc2 = 27; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 19; break;
			}
			break;
		case 23:
			switch (myonu) {
			case 1: hc2 = 16; break;
			case 2: hc2 = 30; break;
			case 3: hc2 = 24; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 24:
			switch (myonu) {
			case 1: hc2 = 17; break;
			case 2: hc2 = 31; break;
			case 3: hc2 = 25; break;
			case 4: hc2 = 23; break;
			}
			break;
		case 25:
			switch (myonu) {
			case 1: hc2 = 18; break;
			case 2: hc2 = 32; break;
			case 3: hc2 = 26; break;
			case 4: hc2 = 24; break;
			}
			break;
		case 26:
			switch (myonu) {
			case 1: hc2 = 19; break;
			case 2: hc2 = 33; break;
			case 3: hc2 = 27; break;
			case 4: hc2 = 25; break;
			}
			break;
		case 27:
			switch (myonu) {
			case 1: hc2 = 20; break;
			case 2: hc2 = 34; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 26; break;
			}
			break;
		case 30:
			switch (myonu) {
			case 1: hc2 = 23; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 31; break;
			case 4: hc2 = 0; break;
			}
			break;
		case 31:
			switch (myonu) {
			case 1: hc2 = 24; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 32; break;
			case 4: hc2 = 30; break;
			}
			break;
		case 32:
			switch (myonu) {
			case 1: hc2 = 25; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 33; break;
			case 4: hc2 = 31; break;
			}
			break;
		case 33:
			switch (myonu) {
			case 1: hc2 = 26; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 34; break;
			case 4: hc2 = 32; break;
			}
			break;
		case 34:
			switch (myonu) {
			case 1: hc2 = 27; break;
			case 2: hc2 = 0; break;
			case 3: hc2 = 0; break;
			case 4: hc2 = 33; break;
			}
			break;
		}
		// Clears the request so case 6 waits for a new one.
		myonu = 0;
	}
	/// <summary>
	/// Spends one life from PlayerPrefs. When that drops the count to one below "maxcansayisi", the
	/// refill timer "canzaman" starts now; for example, with a maximum of 5, going from 5 to 4
	/// starts the timer and going from 4 to 3 keeps the running one. With 0 lives it returns false
	/// and changes nothing.
	/// </summary>
	bool cansayisinibirAzalt(){	//oyuna girince can sayısı bir azaltılıyor
		bool b = true;
		can = PlayerPrefs.GetInt ("cansayisi");
		can -= 1;
		if (can >= 0) {
			PlayerPrefs.SetInt ("cansayisi", can);
			if (can == PlayerPrefs.GetInt ("maxcansayisi") - 1) {
				PlayerPrefs.SetString ("canzaman", (DateTime.Now.ToString()));
			}
			ciceklerinilkhali ();
			oyununoynanmasiniayarla ();
		} else {
			b = false;
		}
		return b;
	}
	/// <summary>
	/// Resets the helper components and shows the board texts with fresh counts.
	/// </summary>
	void oyununoynanmasiniayarla(){
		//hayat azaltıldından sonra oyunun oynanabilmesi için gerekli ayarlamalar
		GameObject.Find ("arti1hamle").GetComponent<level57kodartihamlekazanbutonu> ().drm = 0;
		GameObject.Find ("arti1hamle").GetComponent<level57kodartihamlekazanbutonu> ().drm1 = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level57kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level57kodtektaroyna> ().drm1 = 0;
		GameObject.Find ("script").GetComponent<level57kodReklam> ().reklam = 0;
		GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext2").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext3").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("htext4").GetComponent<MeshRenderer> ().enabled = true;
		GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString() + "/" + hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString() + "/" + hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString() + "/" + hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text = hedefcs[4].ToString() + "/" + hedeftcs[4].ToString();
	}
	/// <summary>
	/// Parks the four burst particles off-screen; the stop, play, stop sequence leaves all four
	/// stopped.
	/// </summary>
	void efekleri1000gotur(){
		GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi3").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem> ().Stop ();
	}
	void ciceklerinilkhali(){	//bu metod her hayat azaltılınca çiçeklerin ilk haline dönüş için yazılmıştır
		hamlesayisi = 52;	//hamle sayısı başlangıç değerine getiriliyor
		hedef1yerinegotur = false;	//hedef yere gönderme
		hedefyeriaynimi = false;	//aynı yer
		bocekvar = false;
		bolum = 0;
		// Goal setup: one finished flower of each colour (hedefcs all 1) on target cells 9, 13, 30
		// and 34, where target i wants colour i.
		hangihedef = 2;
		hedefcs [1] = 1;
		hedefcs [2] = 1;
		hedefcs [3] = 1;
		hedefcs [4] = 1;
		hedeftcs [1] = 0;
		hedeftcs [2] = 0;
		hedeftcs [3] = 0;
		hedeftcs [4] = 0;
		reklam15saniye = true;
		hedef2 [1] = 9;
		hedef2 [2] = 13;
		hedef2 [3] = 30;
		hedef2 [4] = 34;
		hedef2kontrol [1] = 0;
		hedef2kontrol [2] = 0;
		hedef2kontrol [3] = 0;
		hedef2kontrol [4] = 0;
		hedef2kontrol1 [1] = 1;
		hedef2kontrol1 [2] = 2;
		hedef2kontrol1 [3] = 3;
		hedef2kontrol1 [4] = 4;
		if (hangihedef == 2) {
			for (int i = 1; i <= hedef2sayi; i++) {
				GameObject.Find ("hedef2cicek" + i.ToString()).transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("hedef2zemincicek" + i.ToString()).transform.localScale = new Vector3 (1, 1, 1);
				GameObject.Find ("hedef2cicek" + i.ToString()).transform.position = dizihucrenokta [hedef2 [i]];
				GameObject.Find ("hedef2zemincicek" + i.ToString()).transform.position = dizihucrenokta [hedef2 [i]];
				GameObject.Find ("hedef2cicek" + i.ToString()).transform.Translate (0, 0, -1);
				GameObject.Find ("hedef2zemincicek" + i.ToString()).transform.Translate (0, 0, 0.5f);
			}
		}
		jokersirasi = 0;
		bocekseviye = 1;
		bocekseviyeRengi ();
		// Resets every flower object's scale, since shrink animations may have left it at 0 or
		// below.
		for (int i = 1; i <= hs; i++) {
			GameObject.Find ("c" + i.ToString()).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
		}
		drmbocek = 0;
		drmbocek1 = 0;
		drmbocek2 = 0;
		for (int i = 1; i <= hs; i++) {
			GameObject.Find ("c" + i.ToString()).GetComponent<MeshRenderer> ().enabled = false;
			GameObject.Find ("c" + i.ToString()).transform.position = new Vector3 (1000, 1000, 1000);
			hucrekod [i] = 0;
			// Each cell gets back its own object, undoing the swaps made by earlier moves.
			hucrecicekisimleri [i] = i;
			hucrebocek [i] = 0;
		}
		// Slot 0 stays empty because zeroed neighbour entries index it.
		hucrekod [0] = 0;
		for (int i = 1; i <= hs; i++) {
			hucrekod [i] = UnityEngine.Random.Range (1, renksayisi + 1);
		}
		if (bocekvar) {
			for (int i = 1; i <= hs; i++) {
				hucrebocekisimleri [i] = 0;
			}
			hucrebocek [2] = 1;
			hucrebocek [4] = 1;
			hucrebocek [6] = 1;
			hucrebocek [30] = 1;
			hucrebocek [32] = 1;
			hucrebocek [34] = 1;
			int hb = 0;
			for (int i = 1; i <= hs; i++) {
				if (hucrebocek [i] == 1) {
					hucrekod [i] = 0;
					hb++;
					hucrebocekisimleri [i] = hb;
				}
			}
		}
		// Places fixed jokers on the two cells at each end of the top and bottom rows.
		hucrekod [1] = 100;
		hucrekod [2] = 100;
		hucrekod [6] = 100;
		hucrekod [7] = 100;
		hucrekod [36] = 100;
		hucrekod [37] = 100;
		hucrekod [41] = 100;
		hucrekod [42] = 100;
		// Picks each cell's material from the same blocks as cicegibirlestir and shows non-empty
		// cells at their centres.
		for (int i = 1; i <= hs; i++) {
			if (hucrekod [i] == 100) {
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [0];
			} else if (hucrekod [i] > 20) {
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i] % 10 + 12];
			} else if (hucrekod [i] > 10) {
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i] % 10 + 6];
			} else {
				GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i]];
			}
			if (hucrekod [i] > 0 && hucrekod [i] != 9) {
				GameObject.Find ("c" + i.ToString()).GetComponent<MeshRenderer> ().enabled = true;
				GameObject.Find ("c" + i.ToString()).transform.position = dizihucrenokta [i];
			}
		}
		for (int i = 1; i <= 12; i++) {
			GameObject.Find ("bocek" + i.ToString()).transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
		}
		int b = 1;
		for (int i = 1; i <= hs; i++) {
			if (hucrebocek [i] == 1) {
				GameObject.Find ("bocek" + b.ToString()).transform.position = dizihucrenokta [i];
				b++;
			}
		}
		// Overlay start points: each target cell centre moved 10 units toward negative z, used by
		// drmh2 case 3.
		for (int i = 1; i <= hedef2sayi; i++) {
			gecicibaslangicnokta [i] = dizihucrenokta [hedef2 [i]];
			gecicibaslangicnokta [i].z -= 10;
		}
		efekleri1000gotur ();
	}
}
