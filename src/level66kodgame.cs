/*
 * Runs one flower-merging board level as a frame-driven state machine. Update switches on drm, and
 * each case either finishes a step at once or calls a helper that animates with Time.deltaTime and
 * moves drm (or its own stage field) on when the animation lands. Cells are numbered 1 to 40 and
 * described by parallel arrays: hucrekod holds the content code, hucrecicekisimleri says which "c"
 * object shows the cell, and hucrebocek marks bug cells. A move is read from the public myonu and
 * hareketlicicek, resolved to a source hc1 and a target hc2, animated, and then bounced back,
 * moved into an empty cell or merged; merges can start joker chains and count completed flowers,
 * and every move that is not bounced spends one of hamlesayisi. In the same Update, drmbocek1,
 * drmbocek2 and drmh2 run their own animations, and the main flow waits at several steps for them
 * to return to 0, while lives and their regeneration clock are kept in PlayerPrefs and decide
 * whether a round can start.
 */
using UnityEngine;
using System;
public class level66kodgame : MonoBehaviour
{
	/// <summary>
	/// Camera position stored by hamlesifirlandipenceresi before it jumps to the out-of-moves
	/// panel, so drm 60 can put the camera back when play resumes.
	/// </summary>
	Vector3 kameranokta;
	/// <summary>
	/// True while any cell of hucrebocek is 1; it is recomputed after every bug removal and is
	/// checked by drm 41 and the joker steps to decide whether bug handling runs.
	/// </summary>
	bool bocekvar;
	/// <summary>
	/// Stage of the bug check that tamamlanancicekyerinegit runs beside drm1; 0 is idle, 1 starts
	/// it, and 100 is the finished signal that drm1 stage 8 waits for before resetting this to 0.
	/// </summary>
	int drmbocek;
	/// <summary>
	/// Stage of the bug removal set off by a joker explosion; joker steps 315, 330 and 3230 hold
	/// until this returns to 0.
	/// </summary>
	int drmbocek1;
	/// <summary>
	/// Stage of the animation that sends balls from completed flowers to adjacent bugs and removes
	/// those bugs; the joker flow waits for it to return to 0 in the same way.
	/// </summary>
	int drmbocek2;
	float h2buyukluk;
	float h2hiz;
	float hizbocek;
	float hizbocek2;
	int bolum;
	int jokersirasi;
	int tamamlananciceksayisi;
	int jokerchs;
	/// <summary>
	/// Main state of Update, and exactly one of its cases runs each frame. Values with no case,
	/// such as 0 or 52, leave the flow idle until the value is changed.
	/// </summary>
	public int drm;
	bool hedefyeriaynimi;
	/// <summary>
	/// Stage inside tamamlanancicekyerinegit; drm 16 sets it to 1 before handing over, and its
	/// stage 8 moves drm on to 19.
	/// </summary>
	int drm1;
	/// <summary>
	/// Stage of the target-two animation in Update; it is set to 1 when a completed flower lands on
	/// a matching hedef2 cell, and drm 19, 309 and 330 wait until it is back at 0.
	/// </summary>
	public int drmh2;
	int hamlesayisi;
	/// <summary>
	/// True only while drm 6 is waiting for a move request; cleared as soon as myonu turns
	/// positive.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Requested move direction 1 to 4, with 0 meaning no request. drm 6 waits for a positive value
	/// and hareketlicicekneredennereye resets it to 0 once used.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the flower object being moved; it is compared with "c"+hucrecicekisimleri[i] to find
	/// the source cell hc1 and is used to move that object.
	/// </summary>
	public string hareketlicicek;
	int can;
	float buyukluk;
	int tckodu;
	/// <summary>
	/// Target mode; 2 turns on the hedef2 target cells and the drmh2 animation, and any other value
	/// skips them. ciceklerinilkhali sets 2.
	/// </summary>
	int hangihedef;
	/// <summary>
	/// Bug level 1 to 5, used as the index into matbocek; it rises by one on each bug turn in which
	/// no bug was removed, and at 5 a bug moves and the level falls back to 1.
	/// </summary>
	int bocekseviye;
	Material matx;
	int renksayisi;
	int hc1;
	int hc2;
	float hiz;
	int sayac;
	int sayac1;
	bool reklam15saniye;
	double fark;
	double fark1;
	int sure;
	int jhucresi;
	/// <summary>
	/// When true, completed flowers fly to their score slot and are counted there. When false, the
	/// value ciceklerinilkhali sets, they are counted only through the hedef2 animation in drmh2
	/// stage 5.
	/// </summary>
	bool hedef1yerinegotur;
	int boceksayisi;
	int bocekhucre1;
	int bocekhucre2;
	/// <summary>
	/// Score-table positions for color codes 1 to 4 (index 0 unused), read from the htc objects;
	/// completed flowers and score particles are sent to these points.
	/// </summary>
	Vector3[] dizitcy = new Vector3[5];
	Vector3[] dizicamera = new Vector3[7];
	/// <summary>
	/// Required count per color 1 to 4, shown on htext1 to htext4 as hedefcs/hedeftcs;
	/// hedeftamamlandimikontrolet passes once every hedeftcs entry has reached its hedefcs entry.
	/// </summary>
	int[] hedefcs = new int[5];
	/// <summary>
	/// Collected count per color 1 to 4, raised by the score flight, the joker counting and drmh2
	/// stage 5.
	/// </summary>
	int[] hedeftcs = new int[5];
	/// <summary>
	/// Target cells for entries 1 to hedef2sayi. Each pairs by index with hedef2kontrol (0 open, 2
	/// being animated, 1 done) and hedef2kontrol1 (the color code that must be completed on that
	/// cell).
	/// </summary>
	int[] hedef2 = new int[9];
	int[] hedef2kontrol = new int[9];
	int[] hedef2kontrol1 = new int[9];
	Vector3[] hedef2cicekyerleri = new Vector3[9];
	float cicekbuyuklugu = 1.3f;
	int ky = 1;
	int hs = 40;
	int hedef2sayi = 8;
	/// <summary>
	/// Board positions for cells 1 to hs (index 0 unused), read once in Awake; every flower, bug,
	/// effect and target marker is placed from this table.
	/// </summary>
	Vector3[] dizihucrenokta = new Vector3[41];
	/// <summary>
	/// Which "c" object currently belongs to each cell. Objects change cells on moves instead of
	/// being renamed, so always go through this array to find the object shown in a cell.
	/// </summary>
	int[] hucrecicekisimleri = new int[41];
	/// <summary>
	/// Cell content: 0 empty, 1 to 4 a color, plus 10 for each merge (31 to 49 counts as
	/// completed), and 100 a joker. Index 0 stays 0, so lookups through the 0 entries of the
	/// neighbor lists read as an empty cell.
	/// </summary>
	int[] hucrekod = new int[41];
	/// <summary>
	/// 1 where a bug sits and 0 otherwise; a bug cell has hucrekod 0, spawning skips it, and a move
	/// into it bounces back.
	/// </summary>
	int[] hucrebocek = new int[41];
	/// <summary>
	/// Number n of the "bocek"+n object on each bug cell, 0 where none; kept apart from the cell
	/// number so a bug can move without renaming objects.
	/// </summary>
	int[] hucrebocekisimleri = new int[41];
	int[] boshucrelerisec = new int[41];
	/// <summary>
	/// Queue of joker cells still to explode in a chain, slots 1 to 15 with 0 for empty; filled by
	/// drm 350 and jokercevresindejokervarmi and drained by drm 321.
	/// </summary>
	int[] jokercevjoker = new int[41];
	Vector3[] dizijokertcy = new Vector3[9];
	/// <summary>
	/// Neighbor cells of the cell last passed to jokercevresinibul, in slots 1 to 8 with 0 after
	/// the last one; jokerchs holds how many are set. Clear it first, because jokercevresinibul
	/// writes only the slots it lists.
	/// </summary>
	int[] jokercevresi = new int[9];
	/// <summary>
	/// Neighbor cells that jokerincevresindetamamlanancicekvarmi found completed, packed from slot
	/// 1, with tamamlananciceksayisi as the count.
	/// </summary>
	int[] jokercevresitamamlanancicek = new int[9];
	/// <summary>
	/// Flower materials: 0 for the joker, 1 to 6 plain colors, 7 to 12 after one merge, 13 to 18
	/// after two and 19 to 24 after three; lookups use code%10 plus 0, 6, 12 or 18.
	/// </summary>
	Material[] mat = new Material[25];
	Material[] matbocek = new Material[6];
	/// <summary>
	/// Start point of each target marker's drmh2 flight: its cell position moved 10 units along
	/// negative z.
	/// </summary>
	Vector3[] gecicibaslangicnokta = new Vector3[10];
	int[,] jokercevresi2 = new int[9, 9];
	/// <summary>
	/// Pairs of source cell and bug cell for drmbocek2, filled slot by slot from 1, with 0 after
	/// the last pair.
	/// </summary>
	int[] bocektopnereden = new int[17];
	int[] bocektopnereye = new int[17];
	/// <summary>
	/// Second neighbor buffer, filled by jokercevresinibul1, so that bug checks around completed
	/// flowers leave jokercevresi intact while the joker center still uses it.
	/// </summary>
	int[] jokercevresi2a = new int[9];
	//BAŞLANGIÇ AYARLARI YAPILDI AWAKE FONKSİYONUNDA
	void Awake()
	{
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		// Every GameObject.Find here needs the named object active in the scene. A missing one
		// makes Find return null, and the chained access then throws and stops the rest of Awake.
		hedef2cicekyerleri[1]= GameObject.Find ("hedef2cicek1").transform.position;
		hedef2cicekyerleri[2]= GameObject.Find ("hedef2cicek2").transform.position;
		hedef2cicekyerleri[3]= GameObject.Find ("hedef2cicek3").transform.position;
		hedef2cicekyerleri[4]= GameObject.Find ("hedef2cicek4").transform.position;
		hedef2cicekyerleri[5]= GameObject.Find ("hedef2cicek5").transform.position;
		hedef2cicekyerleri[6]= GameObject.Find ("hedef2cicek6").transform.position;
		// Camera stops: 0 is the normal play view, 1 to 3 the intro path of kamerayihareketettir,
		// and 3 to 4 and 4 to 5 the section moves.
		dizicamera[0]=new Vector3(0.33f, -5.10f, -10f);
		dizicamera[1]=new Vector3(0.3f, -11.00f, -10f);
		dizicamera[2]=new Vector3(0.3f, 15f, -10f);
		dizicamera[3]=new Vector3(0.3f, -5f, -10f);
		dizicamera[4]=new Vector3(0.3f, 2.22f, -10f);
		dizicamera[5]=new Vector3(0.3f, 11.5f, -10f);
		dizicamera[6]=new Vector3(0.3f, 15f, -10f);
		GameObject.Find ("Main Camera").transform.position = new Vector3(-194.9f, 200.5f, -10f);
		hamlezamani=false;
		renksayisi=4;
		hiz=0f;
		sayac=0;
		drmh2=0;
		// Materials are read from the renderers of objects that Start destroys with "materyaller".
		// The index order does not follow the object numbers, so keep the mapping in step when
		// adding colors.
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
		
		// matbocek slot 0 stays empty, because bocekseviye starts at 1 and tops out at 5.
		matbocek[1]=GameObject.Find("mbocek1").GetComponent<Renderer>().material;
		matbocek[2]=GameObject.Find("mbocek2").GetComponent<Renderer>().material;
		matbocek[3]=GameObject.Find("mbocek3").GetComponent<Renderer>().material;
		matbocek[4]=GameObject.Find("mbocek4").GetComponent<Renderer>().material;
		matbocek[5]=GameObject.Find("mbocek5").GetComponent<Renderer>().material;
		//tamamlanan çiçeklerin yerleri oyun oynanırken bu noktada tutulacak...
		//tamamlanan çiçeklerin yerleri oyun oynanırken bu noktada tutulacak...
		//tamamlanan çiçeklerin yerleri oyun oynanırken bu noktada tutulacak...
		tamamlananciceklerinyerleri();
		// Each position is taken before the flower is parked at (1000,1000,1000), the off-board
		// spot used throughout the class to hide objects.
		for (int i=1; i<=hs; i++)
		{
			//TÜM ÇİÇEK NOKTALARI AWAKE FONKSİYONUNDA ATANDI
			dizihucrenokta[i]= GameObject.Find("c"+i.ToString()).transform.position;
			GameObject.Find("c"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		}
		// The score table and target texts stay hidden until drm 2 shows them.
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled = false;
		//BAŞLANGIÇ AYARLARI YAPILDI AWAKE FONKSİYONUNDA
	}
	/// <summary>
	/// Copies the four htc marker positions into dizitcy slots 1 to 4; it is called again after
	/// each camera move so the score targets follow the current view.
	/// </summary>
	void tamamlananciceklerinyerleri()
	{
		dizitcy[1]= GameObject.Find ("htc1").transform.position;
		dizitcy[2]= GameObject.Find ("htc2").transform.position;
		dizitcy[3]= GameObject.Find ("htc3").transform.position;
		dizitcy[4]= GameObject.Find ("htc4").transform.position;
	}
	void Start () 
	{
		// Start runs after the Awake calls of the scene's objects, so mat and matbocek are already
		// filled when this object is destroyed.
		Destroy(GameObject.Find("materyaller"));//Silinecek materyal artık ihtiyaç yok...
	}
	/// <summary>
	/// Intro camera path used from drm 3. ky 1 slides from stop 1 to 2 over 2 seconds, because t
	/// grows by deltaTime/2; ky 2 holds for 11 frames; ky 3 slides to stop 3 in half a second.
	/// Vector3.Lerp clamps t at 1, so each equality test becomes true once t reaches 1, and drm++
	/// then hands over to drm 4.
	/// </summary>
	void kamerayihareketettir()
	{
		switch(ky)
		{
		case 1:
			hiz+=Time.deltaTime/2;
			GameObject.Find ("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
			if(GameObject.Find ("Main Camera").transform.position==dizicamera[2])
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
			GameObject.Find ("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
			if(GameObject.Find ("Main Camera").transform.position==dizicamera[3])
			{
				drm++;
			}
			break;
		}
	}
	/// <summary>
	/// Each frame the main drm step runs first, then drmbocek1, drmbocek2 and drmh2 in that order,
	/// so a step that starts a sub-machine sees that machine's first stage run in the same frame.
	/// </summary>
	void Update () 
	{
		switch(drm)
		{
		// Start of a round: spending a life succeeds only when the stored count is at least 1, and
		// doing so also resets the board; with no life left the flow goes to the countdown screen
		// at 200.
		case 1:
			if(cansayisinibirAzalt())
			{
				drm=2;
			}
			else
			{
				drm=200;
			}
			break;
		// bolum 1 plays the camera intro first; for any other section, including 0 after
		// ciceklerinilkhali, the camera jumps straight to stop 0.
		case 2:
			GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
			GameObject.Find ("htext1").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("htext2").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("htext3").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("htext4").GetComponent<MeshRenderer>().enabled = true;
			if(bolum==1)
			{
				hiz=0;
				ky=1;
				drm=3;
			}
			else
			{
				drm=4;
				GameObject.Find ("Main Camera").transform.position = dizicamera[0];
			}
			break;
		case 3:
			//ÖZEL BÖLÜMDEN ÇİKINCA ÇİÇEKLERİ SAĞ ALT KÖŞEYE GİDER ÖYLE YERLEŞİR
			kamerayihareketettir();
			break;
		// Resets the state fields of the extra-move and replay buttons and of the ad script, so
		// that a previous game over does not carry into the new round.
		case 4:
			GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().drm=0;
			GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().drm1=0;
			GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm=0;
			GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm1=0;
			GameObject.Find("script").GetComponent<level66kodReklam>().reklam=0;
			tamamlananciceklerinyerleri();
			drm=5;
			break;
		case 5:
			hamlezamani=true;;
			drm=6;
			break;
		// Holds until a move request arrives in myonu.
		case 6:
			if(myonu>0)
			{
				hamlezamani=false;
				drm=7;
			}
			break;
		// An hc2 of 0 means the direction table has no cell that way, so the request is dropped
		// and input reopens without spending a move.
		case 7:
			hareketlicicekneredennereye();
			if(hc2==0)
			{
				//kullanıcı toprağa tıkladıysa myönü burada sıfırlanıp yeniden sorulacak...
				myonu=0;
				drm=5;
			}
			else
			{
				drm=8;
			}
			break;
		// The target flower is pushed 1 unit along z while the mover passes over it, and drm 10
		// moves it back.
		case 8:
			cicekparticlerenkbelirle(hc1);
			if(hc2>0)
			{
				cicekparticlerenkbelirle(hc2);
			}
			hiz=0;
			drm=9;
			//bu aşağıdaki kod çiçeği ileri yapmak için( temizlenme işlemine bak)
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,1f);
			break;
		case 9:
			//aşağıdaki fonksiyon çiçekleri hareket ettiriyor, hareket etmiyerek çarpışan çiçekler aşağıda(c_u fonk) bir sonraki aşamada alt alta birleştirilecek.
			cicegih1denh2hareketettir();
			break;
		// Three outcomes: a bug on the target bounces the flower back (35), an empty target takes
		// the flower (40), and any other content is tested for a merge (15).
		case 10:
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.Translate(0f,0f,-1);
			if(hucrebocek[hc2]==1)
			{
				drm=35;
			}
			else
			{
				if(hucrekod[hc2]==0)
				{
					drm=40;
				}
				else
				{
					drm=15;
				}
			}
			break;
		// hamleyikontrolet can run twice here. When only hc2 held a joker, the first call has
		// already copied hc1's code into hc2 and swapped their objects, so the second call finds
		// no joker at hc2 and still returns 1.
		case 15:
			//hareket eden(hc2) üzerine(hc1) neden geldiğine,üzerine geldiğine(hc2)  bakılıyor...
			if(hamleyikontrolet()==2)
			{
				//en az 3 joker...
				//hamle sayısı buna göre azaltılıyor...
				drm=300;
			}
			else if(hamleyikontrolet()==1)
			{
				drm=16;
			}
			else
			{
				//aynı rengin üzerine gelmediyse, joker'de karşılaşmadıysa....
				drm=35;
			}
			break;
		// After cicegibirlestir, an hc2 code from 31 to 49 means a completed flower, reached after
		// three merges from a plain color (2, 12, 22, 32); lower codes go straight to the
		// end-of-move steps at 41.
		case 16:
			//burası girince tamam bitince 17 girecek...
			cicegibirlestir();
			if(hucrekod[hc2]>30&&hucrekod[hc2]<50)//iki adet renk birleştiyse ve 3 en iyi...
			{
				//hedef iki için kontrol...
				//drm=17, orada en az bir tamamlanan çiçek varsa hedef2icinde mi diye kontrol edilecek.
				drm=17;
				drm1=1;//bu drm1 en son 18 de kullanılıyor. tamamlanan çiçekyerinegit fonksiyonunun drm1 ine işleniyor...
			}
			else
			{
				//tamamlanan çiçek yok ise birleşti ama sadece iki adet, 3 olmayınca, burada...
				drm=41;
			}
			break;
		// In target mode 2, a completed flower on a matching open target cell starts drmh2; either
		// way tamamlanancicekyerinegit takes over at 18.
		case 17:
			if(hangihedef==2)
			{
				if(tamamlanancicekhedef2icindemi())
				{
					//tamamlanan çiçeklerden herhangi biri hedef2 üzerinde...
					drmh2=1;
				}
				drm=18;
			}
			else
			{
				drm=18;
			}
			break;
		// Calls tamamlanancicekyerinegit every frame until its stage 8 moves drm to 19.
		case 18:
			tamamlanancicekyerinegit();
			break;
		// No branch here fires while drmh2 is busy, so drm stays at 19 until the target animation
		// is back at 0. Sections 0 and 3 then go to the goal check at 24 (3 by way of 504), while
		// 1 and 2 first test whether their section is free of bugs.
		case 19:
			switch(bolum)
			{
			case 0://pikaçu olan eski ekranda olduğu zaman...
				if(hangihedef==2)
				{
					if(drmh2==0)
					{
						//hedef2 için bir çiçek yerine gitmediyse bölüm tamamlandı kontrolüne gideriz,su anda oyun o şekilde
						drm=24;//bölüm tamamlandı kontrolüne gider son durum.
					}
				}
				else
				{
					drm=24;//bölüm tamamlandı kontrolüne gider...Sabit hedef kullanılmakta birinci hedef diğerlerinden farklı değil şuanda...
				}
				break;
			case 1://eski ekran
				if(hangihedef==2)
				{
					if(drmh2==0)
					{
						//hedef2 için bir çiçek yerine gitmediyse bölüm1 tamamlandı kontrolüne gideriz,su anda oyun o şekilde
						drm=500;//bölüm1 kontrolüne gider...
					}
				}
				else
				{
					drm=500;//bölüm1 kontrolüne gider...Sabit hedef kullanılmakta birinci hedef diğerlerinden farklı değil şuanda...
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
		// A section counts as cleared when its four listed cells hold no bug; bolum then advances,
		// and the camera moves before the goal check.
		case 500:
			if(bolum1kontrolet())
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
			
			if(bolum2kontrolet())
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
			//gerisi yok..
			break;
		case 22:
			//KULLANILMIYOR NERDEYSE DE...
			drm=24;
			break;
		// Reached after every move that was merged or triggered a joker; if the goal is not met,
		// play continues at 41 with the bug turn, spawning and the move cost.
		case 24:
			//bu fonksiyon bölüm deki hedeflerin tamamlanma durumunu test ediyor.
			//bölüm hedefi tamamlandıysa yapılması gerekenleri yapıyor.
			if(hedeftamamlandimikontrolet())
			{
				drm=25;
				//bu drm=25 ile parcacık sistemi belli bir zaman çalışıyor drm26 kullanılmıyor artık.
				this.sayac=0;
			}
			else
			{
				drm=41;
			}
			break;
		// Lets the completion particles run for 91 frames before the level-complete screen; step
		// 26 then stops the machine at drm 0.
		case 25:
			this.sayac++;
			if(this.sayac>90)
			{
				drm++;
			}
			break;
		case 26:
			hedeftamamlandi();
			drm=0;
			break;
		// Bounce-back: t restarts at 0 so that cicegih2denh1hareketettir slides the flower from
		// hc2 back to hc1, and drm 37 reopens input without spending a move.
		case 35:
			hiz=0;
			drm=36;
			break;
		case 36:
			cicegih2denh1hareketettir();
			break;
		case 37:
			drm=5;
			break;
		// The mover takes over the empty cell; both its code and its object number move to hc2.
		case 40:
			haraketlicicekbilgileriniboshucreyetasi();
			this.sayac=0;
			drm=41;
			break;
		// Every move that was not bounced passes through here, and bug turns run only while bugs
		// remain.
		case 41:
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
			boshucreyeyenicicekata();
			drm=43;
			break;
		// Each spent move is shown on hamletext; at 0 or below, the out-of-moves window follows
		// after a short wait.
		case 43:
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
			if(hamlesayisi<=0)
			{
				this.sayac=0;
				drm=50;
			}
			else
			{
				drm=5;
			}
			break;
		case 50:
			this.sayac=0;
			drm=51;
			break;
		// Waits 46 frames so the last animation can be seen, then opens the window. drm 52 has no
		// case, so the machine idles there until drm is set from outside; 60 resumes play.
		case 51:
			this.sayac++;
			if(this.sayac>45)
			{
				hamlesifirlandipenceresi();
				drm=52;
			}
			break;
		// kameranokta is the view saved when the window opened, and the new move count comes from
		// the extra-move button's artipuan.
		case 60:
			//aşağıdaki kod burada tekrardan oyunun başlaması ayarlanıyor....
			GameObject.Find ("Main Camera").transform.position = kameranokta;
			hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().artipuan;
			oyunundevamiicinayar();
			drm=5;
			break;
		case 200:
			ilkAcilisCanSayisiSifir();
			drm=201;
			break;
		// While no life is left, the camera shows the waiting panel, and the life interval is read
		// once from PlayerPrefs.
		case 201:
			GameObject.Find ("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
			GameObject.Find ("script").GetComponent<level66kodReklam>().reklam=1;
			sure=PlayerPrefs.GetInt("cansure");
			drm=202;
			break;
		case 202:
			//---- bu case ile canın zaman olarak süresi geri sayım olarak kullanıcıya gösterilecek...
			string dakika="a",saniye="b";
			// Both times pass through ToString and Parse, which drops fractions of a second, so
			// fark1 is a whole number of seconds left until the next life.
			fark1 = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			fark1=sure-fark1;
			if(fark1<0)
			{
				cansayisinihesapla();
				GameObject.Find ("script").GetComponent<level66kodReklam>().reklam=0;
				drm=1; 
			}
			else
			{
				// Formats fark1 as mm:ss. Example: with sure 600 and 125 seconds gone, fark1 is
				// 475, the minutes are (475-55)/60 = 7, shown as "07", and the seconds are 55,
				// giving "07:55"; from 600 seconds left upward the minutes get no leading zero.
				if(fark1>=600)
				{
					dakika=((fark1-fark1%60)/60).ToString();
				}
				else if(fark1>=60)
				{
					dakika= "0"+((fark1-fark1%60)/60).ToString();
				}
				else
				{
					dakika="00";
				}
				if(fark1%60<10)
				{
					saniye="0"+(fark1%60).ToString();
				}
				else
					saniye=(fark1%60).ToString();
				GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dakika+":"+saniye;
			}
			break;
		// Two jokers met. The queue is cleared, both flowers are hidden, hc2 becomes the blast
		// center, and both cells are emptied so that neither is taken for a joker again during the
		// chain.
		case 300:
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
		// Waits until the effect objects reach the neighbors; jokerincevresineefekgonder then
		// moves drm to 302.
		case 301:
			jokerincevresineefekgonder(hc2);
			break;
		// Each colored neighbor gains one merge level. If bugs exist, drmbocek1 starts in the same
		// frame to remove the bugs next to the center.
		case 302:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar)
			{
				drmbocek1=1;
			}
			drm=303;
			break;
		// buyukluk restarts at the normal flower size for the grow-then-shrink of the completed
		// neighbors.
		case 303:
			hiz=0;
			buyukluk=cicekbuyuklugu;

			if(jokerincevresindetamamlanancicekvarmi())
			{
				drm=304;
			}
			else
			{
				drm=315;
			}
			break;
		// Stacks the completed neighbors on z and resets hiz and buyukluk before the grow step.
		case 304:
			if(hangihedef==2)
			{
				//hedef kontrol
				if(tamamlananciceklerhedef2icindemi())
				{
					drmh2=1;
				}
			}
			jokercevresindekicicekleriyerinegoturayar();
			drm=3040;
			break;
		// Waits until drmbocek1 has finished; then, if any completed neighbor touches a bug,
		// drmbocek2 starts so that balls fly to those bugs.
		case 3040:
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
		// Grows the completed neighbors by 11 units per second, so going from 1.3 to past 6 takes
		// about 0.43 seconds.
		case 305:
			//dikkat aynı yerde olanlar varsa süper joker etkisi yapıyor
			jokercevresindekicicekleriyerinegoturbuyut();
			if(buyukluk>6f)
			{
				//merkezde olmayanlar hareket ettirilecek...
				hiz=0;
				drm=306;
			}
			break;
		// The flight to the score slots happens only when hedef1yerinegotur is true, and
		// jokercevresindekicicekleriyerinegoturhareket moves drm to 307 on arrival.
		case 306:
			if(hedef1yerinegotur)
			{
				jokercevresindekicicekleriyerinegoturhareket();
			}
			else
			{
				drm=307;
			}
			break;
		// Shrinks by 9 per second until the scale is below 0, and each flower is parked once its
		// scale reaches 0.
		case 307:
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<0f)
			{
				//puan tablosunda efekt ver ve çiçekleri sahneden uzaklaştır.
				drm=308;
			}
			break;
		// With the flight on, the completed neighbors are counted by color and emptied; without it
		// they are only emptied, so their count can come only from drmh2.
		case 308:
			if(hedef1yerinegotur)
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

		// Keeps the score particles in place for 56 frames before moving them off the board.
		case 3090:
			sayac1++;
			if(sayac1>55)
			{
				efekleri1000gotur();
				drm=309;
			}
			break;
		// Waits for the target animation to end.
		case 309:
			if(drmh2==0)
			{
				drm=315;
			}
			break;
		// Waits for both bug sub-machines. The chain then goes on if a neighbor holds a joker;
		// otherwise the move ends by way of drm 19.
		case 315:
			if(drmbocek1==0&&drmbocek2==0)
			{
				if(jokercevresindejokervarmi())//joker varsa bu fonksiyon program çalışırken çağrılıyor durmuyor...
				{
					drm=320;
				}
				else
				{
					drm=19;
				}
			}
			break;

		// Clears the per-center state before the next queued joker explodes.
		case 320:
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
		// Takes the first nonzero queue slot as the next center. Its code is zeroed before it
		// explodes, so when a later center lists it as a neighbor the joker scans do not queue it
		// again.
		case 321:
			for(int i=1;i<=15;i++)
			{
				if(jokercevjoker[i]>0)
				{
					jhucresi=jokercevjoker[i];
					jokercevjoker[i]=0;//sıfırladık çünkü kendi üzerine olabilir...
					hucrekod[jhucresi]=0;
					ikijokerbirlesti(jhucresi,false);
					hiz=0;
					drm=322;
					break;
				}
				
				// The break above leaves the loop when a joker is found, so this test is reached
				// only when slots 1 to 15 were all empty, and the chain then ends through 3210.
				if(i==15)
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
		// The same effect flight as 301, for the chained center; on arrival drm moves to 323.
		case 322:
			jokerincevresineefekgonder(jhucresi);
			break;
		// Unlike 302, the flow waits at 3230 for the bug removal to finish before looking for
		// completed flowers.
		case 323:
			ikijokerbirlesticevredekiyapraksayisiniartir();
			if(bocekvar)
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
			hiz=0;
			buyukluk=cicekbuyuklugu;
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
			//bu case e böcek varsa düşüyor...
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
			if(hangihedef==2)
			{
				//hedef kontrol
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
			if(buyukluk>6f)
			{
				//merkezde olmayanlar hareket ettirilecek...
				hiz=0;
				drm=327;
			}
			break;
		case 327:
			if(hedef1yerinegotur)
			{
				jokercevresindekicicekleriyerinegoturhareket();
			}
			else
			{
				drm=328;
			}
			break;
		// The same shrink as 307, but the flow holds until the scale is below -2, which at 9 per
		// second adds about 0.22 seconds before counting.
		case 328:
			jokercevresindekicicekleriyerinegoturkucut();
			if(buyukluk<-2f)
			{
				//puan tablosunda efekt ver ve çiçekleri sahneden uzaklaştır.
				drm=329;
			}
			break;
		case 329:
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
		// Waits for the target animation and for both bug sub-machines before queuing new jokers.
		case 330:
			if(drmh2==0&&drmbocek2==0&&drmbocek1==0)
			{
				drm=350;
			}
			break;
		// Queues every neighbor of the finished center that holds a joker, then zeroes later
		// repeats of the same cell so that each cell explodes only once.
		case 350:
			//jokere temizlenmeyen yıldızla yakalanmış aynı çiçeklerden ikisi varsa biri katlanıp jokere dönüşüyor bu kontrol jokercevjoker[] içinde yapılayacak..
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
			for(int i=1;i<15;i++)//bu fonk sonrası yıldızdan dolayı aynı olan iki joker varsa biri kaldırılacak.
			{
				for(int j=(i+1);j<15;j++)
				{
					if(jokercevjoker[i]==jokercevjoker[j])
					{
						jokercevjoker[j]=0;
					}
				}
			}
			drm=320;
			break;
		// Bug turn. z keeps the count from the previous bug turn; if no bug was removed since
		// then, the level rises and the bugs are recolored. Example: 6 bugs last turn and still 6
		// now raise bocekseviye from 4 to 5, which sends one bug to a neighboring cell.
		case 400:
			int z=boceksayisi;
			boceksayisi=0;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					boceksayisi++;
				}
			}
			if(z==boceksayisi)
			{
				//böceklere birisi dokunmadıysa sayı değişmiyor tur hamlesi azaltılıyor...
				bocekseviye++;
				bocekseviyeRengi();
			}
			if(bocekseviye==5)
			{
				//böcekler parlamaya devam ediyolar
				//böcekler diğer hücreye gidecekler
				//böcek tarafından kaplanan hücre boş kalmayacak...
				this.sayac=0;
				drm=401;
			}
			else
			{
				drm=42;
			}
			break;
		// A 13-frame pause before a bug moves.
		case 401:
			this.sayac++;
			if(this.sayac>12)
			{
				drm=402;
			}
			break;
		// bocekbaskabirhucreyegitayar keeps drm at 402 and draws again each frame until it finds a
		// neighbor without a bug.
		case 402:
			bocekbaskabirhucreyegitayar();
			break;
		case 403:
			bocekbaskabirhucreyegit();
			break;
		// Moves the flower under the arriving bug back by 1 along z and starts its shrink from
		// full size.
		case 404:
			GameObject.Find ("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0f,0f,-1f);
			hiz=cicekbuyuklugu;
			drm++;
			break;
		case 405:
			bocekcicegiyesin();
			break;
		// After the flower is eaten its object is parked and its scale reset, and the bug's object
		// number moves with the bug to the new cell.
		case 406:
			GameObject.Find ("c"+hucrecicekisimleri[bocekhucre2]).transform.position = new Vector3(1000f, 1000f, 1000f);
			GameObject.Find ("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
			hucrebocekisimleri[bocekhucre1]=0;
			this.sayac=0;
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
			//tur azalacak değişiklik yok...
			bocekseviye=1;
			bocekseviyeRengi();
			drm=42;
			break;
		}
		// Bug removal around a joker center. Stage 1 checks the center's neighbors; stages 2 and 3
		// shrink those bug objects from 1 to 0 in about 0.67 seconds; stage 4 parks them; stage 5
		// clears their cells and recomputes bocekvar.
		switch(drmbocek1)
		{
		case 1:
			bool b_1=false;
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					b_1=true;
				}
			}
			if(b_1)
			{
				drmbocek1=2;
				//case 2 de böceğin boyutu sonraki iterasyonda küçültülecek 3 de da böcek tamamına gitmesi için buyu jokerdeki case3 40 ile aynı olacak.
				//boceğin tam olarak jokere geldiğinden eminsek case 4 e geçilecek....
			}
			else
			{
				drmbocek1=0;
			}
			break;
		case 2:
			hizbocek=1f;
			drmbocek1=3;
			break;
		case 3:
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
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
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f,1000f,1000f);
				}
			}
			drmbocek1=5;
			break;
		case 5:
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					//silinen böcek sonu...
					hucrebocek[jokercevresi[i]]=0;
					hucrebocekisimleri[jokercevresi[i]]=0;
				}
			}
			bocekvar=false;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					bocekvar=true;
				}
			}
			drmbocek1=0;
			break;
		}
		// Ball animation from completed flowers to adjacent bugs, using the pairs prepared by
		// jokercevresindetamamlanancicekcevresindebocekvarmi. Balls are numbered from 1 in the
		// order of the used slots, which matches the bocektopgonder objects.
		switch(drmbocek2)
		{
		case 1:
			int gb=0;
			for(int i=1;i<17;i++)
			{
				if(bocektopnereden[i]>0)
				{
					gb++;
					GameObject.Find("bocektopgonder"+gb.ToString()).transform.localScale = new Vector3(0.3f,0.3f,0.3f);
					GameObject.Find("bocektopgonder"+gb.ToString()).transform.position = dizihucrenokta[bocektopnereden[i]];
				}
			}
			hizbocek2=0;
			drmbocek2++;
			break;
		case 2:
			gb=0;
			hizbocek2+=Time.deltaTime;
			for(int i=1;i<17;i++)
			{
				if(bocektopnereden[i]>0)
				{
					gb++;
					GameObject.Find("bocektopgonder"+gb.ToString()).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
				}
			}
			// All balls share hizbocek2 and Lerp clamps at 1, so they land in the same frame, and
			// testing ball 1 is enough.
			if
				(
					GameObject.Find("bocektopgonder"+1).transform.position==dizihucrenokta[bocektopnereye[1]]
				)
			{
				drmbocek2++;
			}
			break;
		// All 16 ball objects are parked, used or not, before the bugs shrink.
		case 3:
			for(int i=1;i<17;i++)
			{
				GameObject.Find("bocektopgonder"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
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
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale = new Vector3(hizbocek2,hizbocek2,hizbocek2);
				}
			}
			if(hizbocek2<=0)
			{
				drmbocek2++;
			}
			break;
		// The object-number check skips a bug already cleared through an earlier pair, which
		// happens when two completed flowers touch the same bug.
		case 5:
			for(int i=1;i<17;i++)
			{
				if(bocektopnereye[i]>0&&hucrebocekisimleri[bocektopnereye[i]]!=0)
				{
					
					GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position = new Vector3(1000f,1000f,1000f);
					hucrebocek[bocektopnereye[i]]=0;
					hucrebocekisimleri[bocektopnereye[i]]=0;
				}
			}
			drmbocek2=6;
			break;
		case 6:
			bocekvar=false;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					bocekvar=true;
				}
			}
			drmbocek2=0;
			break;
		}
		// Target animation for the hedef2 entries marked 2: the markers jump forward, grow to
		// scale 5, fly while shrinking to the score slot of their required color, shrink to
		// nothing, and are then marked done and counted.
		switch(drmh2)
		{
		case 1:
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find ("c"+hucrecicekisimleri[hedef2[i]]).transform.position = new Vector3(1000f, 1000f, 1000f);
					GameObject.Find ("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled = false;
					GameObject.Find ("hedef2cicek"+i.ToString()).transform.Translate(0f,0f,10f);
					GameObject.Find ("hedef2zemincicek"+i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
				}
			}
			h2buyukluk=1;
			h2hiz=0f;
			drmh2=2;
			break;
		// From scale 1 at 9 per second, passing 5 takes about 0.44 seconds.
		case 2:
			h2buyukluk+=Time.deltaTime*9;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find ("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk>5f)
			{
				h2hiz=0;
				drmh2=3;
			}
			break;
		// The flight takes 0.2 seconds because h2hiz rises by 5 per second, and the equality holds
		// once Lerp reaches its end.
		case 3:
			h2hiz+=Time.deltaTime*5f;
			h2buyukluk-=Time.deltaTime*4f;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find ("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
					GameObject.Find ("hedef2cicek"+i.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
					if(GameObject.Find ("hedef2cicek"+i.ToString()).transform.position==dizitcy[hedef2kontrol1[i]])
					{
						drmh2=4;
					}
				}
			}
			break;
		case 4:
			h2buyukluk-=Time.deltaTime*10f;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					GameObject.Find ("hedef2cicek"+i.ToString()).transform.localScale = new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
				}
			}
			if(h2buyukluk<0)
			{
				h2hiz=0;
				drmh2=5;
			}
			break;
		// Entries change from 2 to 1 so later checks skip them. They are counted here only when
		// hedef1yerinegotur is false, because otherwise the score flight counts them.
		case 5:
			bool b_1=false;
			bool b_2=false;
			bool b_3=false;
			bool b_4=false;
			for(int i=1;i<=hedef2sayi;i++)
			{
				if(hedef2kontrol[i]==2)
				{
					hedef2kontrol[i]=1;
					GameObject.Find ("hedef2cicek"+i.ToString()).transform.position=new Vector3(1000f, 1000f, 1000f);
					if(!hedef1yerinegotur)
					{
						hedeftcs[hedef2kontrol1[i]]++;
					}
					if(hedef2kontrol1[i]==1)
					{
						b_1=true;
					}
					if(hedef2kontrol1[i]==2)
					{
						b_2=true;
					}
					if(hedef2kontrol1[i]==3)
					{
						b_3=true;
					}
					if(hedef2kontrol1[i]==4)
					{
						b_4=true;
					}
				}
			}
			efekpuantablosunda(b_1,b_2,b_3,b_4);
			this.sayac=0;
			drmh2=6;
			break;
		case 6:
			this.sayac++;
			if(sayac>55)
			{
				efekleri1000gotur();
				drmh2=0;
			}
			break;
		}
	}
	/// <summary>
	/// Counts the bug cells into boceksayisi and shows the count on htext1.
	/// </summary>
	void kalanboceksayisiniyazdir()
	{
		boceksayisi=0;
		for(int i=1; i<=hs; i++)
		{
			if(hucrebocek[i]==1)
			{
				boceksayisi++;
			}
		}
		GameObject.Find ("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
	}
	/// <summary>
	/// Fills bocektopnereden and bocektopnereye with one pair for each bug next to each completed
	/// neighbor and returns whether any pair exists. It works in jokercevresi2a, so jokercevresi of
	/// the current center stays intact, and it packs the pairs from slot 1.
	/// </summary>
	bool jokercevresindetamamlanancicekcevresindebocekvarmi()
	{
		bool b=false;
		int boc1=0;
		for(int a=1;a<17;a++)
		{
			bocektopnereden[a]=0;
			bocektopnereye[a]=0;
		}
		for(int b1=1;b1<=tamamlananciceksayisi;b1++)
		{
			for(int i=1;i<9;i++)
			{
				jokercevresi2a[i]=0;
			}
			jokercevresinibul1(jokercevresitamamlanancicek[b1]);
			for(int i=1;i<9;i++)
			{
				//böcek hangi hücredeyse onu yazıyor...
				if(hucrebocek[jokercevresi2a[i]]==1)
				{
					boc1++;
					bocektopnereden[boc1]=jokercevresitamamlanancicek[b1];
					bocektopnereye[boc1]=jokercevresi2a[i];
					b=true;
				}
			}
		}
		return b;
	}
	/// <summary>
	/// Gives bug objects 1 to 12 the material of the current bocekseviye.
	/// </summary>
	void bocekseviyeRengi()
	{
		for(int i=1;i<=12;i++)
		{
			GameObject.Find("bocek"+i.ToString()).GetComponent<Renderer>().material= matbocek[bocekseviye];
		}
	}
	/// <summary>
	/// Shrinks the eaten flower by 5 per second from the size drm 404 sets, about 0.26 seconds,
	/// then moves drm from 405 to 406.
	/// </summary>
	void bocekcicegiyesin()
	{
		hiz-=Time.deltaTime*5f;
		GameObject.Find ("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);
		if(hiz<=0)
		{
			drm++;
		}
	}
	/// <summary>
	/// Draws one bug at random and then a random neighbor cell of it. The move is committed only
	/// when that neighbor has no bug: the bug flag moves, the neighbor's code is zeroed and drm
	/// goes to 403; otherwise nothing changes and the next frame draws again.
	/// </summary>
	void bocekbaskabirhucreyegitayar()
	{
		int w=0;
		int w1;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				w++;
			}
		}
		// The integer form of Random.Range excludes its upper bound, so w1 lies in 1..w; for
		// example, 3 bugs give 1, 2 or 3, and the second loop picks the bug of that rank.
		w1=UnityEngine.Random.Range(1,(w+1));
		w=0;
		for(int i=1;i<=hs;i++)
		{
			
			if(hucrebocek[i]==1)
			{
				w++;
				if(w==w1)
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
	/// Slides the bug object by 5 per second; arrival moves drm from 403 to 404.
	/// </summary>
	void bocekbaskabirhucreyegit()
	{
		hiz+=Time.deltaTime*5f;
		
		GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=
			Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
		if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2])
		{
			drm++;
		}
	}
	/// <summary>
	/// Stores a random neighbor of s1 in bocekhucre2. jokercevresi is overwritten for this, and
	/// jokerchs counts its set slots, so the draw covers 1..jokerchs.
	/// </summary>
	void bocegincevresinibul(int s1)
	{
		jokerchs=0;
		//jokercevresi sıfırlanıyor
		jokercevresinisifirla();
		//jokercevresi belirleniyor
		jokercevresinibul(s1);
		jokerchs=0;
		for(int i=1;i<9;i++)
		{
			if(jokercevresi[i]>0)
			{
				jokerchs++;
			}
		}
		bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,(jokerchs+1))];
	}
	/// <summary>
	/// Camera slide from section 1 to section 2 over half a second; afterwards the score slots are
	/// read again and the goal check at 24 follows.
	/// </summary>
	void kamerabolum1denbolum2ye()
	{
		hiz+=Time.deltaTime*2f;
		GameObject.Find ("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
		if(GameObject.Find ("Main Camera").transform.position==dizicamera[4])
		{
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// Same slide from section 2 to section 3.
	/// </summary>
	void kamerabolum2denbolum3ye()
	{
		hiz+=Time.deltaTime*2f;
		GameObject.Find ("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
		if(GameObject.Find ("Main Camera").transform.position==dizicamera[5])
		{
			tamamlananciceklerinyerleri();
			drm=24;
		}
	}
	/// <summary>
	/// True when hc2 is completed, lies on a hedef2 cell that is still open, and has the required
	/// color. Example: hc2 18 with code 33 gives 33%10 = 3, which matches hedef2[3] = 18 with
	/// hedef2kontrol1[3] = 3, so entry 3 is marked 2.
	/// </summary>
	bool tamamlanancicekhedef2icindemi()
	{
		bool b=false;
		if(hucrekod[hc2]>30&&hucrekod[hc2]<50)//iki adet renk birleştiyse ve 3 en iyi...
		{
			//hedef iki kontrol
			for(int j=1;j<=hedef2sayi;j++)
			{
				//4 olana kadar varsa bölümün tamamlanması gereken çiçekler (hedef2kontrol1)
				//2 olana veya 3 olana çalışılıyor (hedef2kontrol)
				if(hc2==hedef2[j]&&hedef2kontrol[j]==0&&hucrekod[hc2]%10==hedef2kontrol1[j])
				{
					hedef2kontrol[j]=2;
					b=true;	
				}
			}
		}
		return b;
	}
	/// <summary>
	/// Sets score slots 1 to 3 for bolum 1 or 2; slot 4, and every slot in other sections, keeps
	/// its position.
	/// </summary>
	void tamamlanancicekyerinibelirle()
	{
		if(bolum==1)
		{
			dizitcy[1] =new Vector3(-5.87f,-0.11f,-8f);
			dizitcy[2] =new Vector3(-5.87f,-1.81f,-8f);
			dizitcy[3] =new Vector3(-5.87f,-3.30f,-8f);
		}
		else if(bolum==2)
		{
			dizitcy[1] =new Vector3(-5.87f, 10.40f, -8f);
			dizitcy[2] =new Vector3(-5.87f,  8.74f, -8f);
			dizitcy[3] =new Vector3(-5.87f,  7.16f, -8f);
		}
	}
	/// <summary>
	/// Hides the play display and extra-move controls and shows the lives panel and replay button
	/// while no life is available.
	/// </summary>
	void ilkAcilisCanSayisiSifir()
	{
		efekleri1000gotur();
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "";
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;

		GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = false;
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
	/// Restores the play display and hides the out-of-moves panel for drm 60.
	/// </summary>
	void oyunundevamiicinayar()
	{
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
	}
	/// <summary>
	/// Saves the camera and shows the out-of-moves panel, with the replay label chosen from the
	/// language key in PlayerPrefs and left as "Tekrar Oyna" when no case matches. reklam15saniye
	/// is true only the first time this opens after a board reset, so the extra-move button is
	/// offered just then.
	/// </summary>
	void hamlesifirlandipenceresi()
	{
		GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled = false;

		kameranokta = GameObject.Find ("Main Camera").transform.position;
		GameObject.Find ("Main Camera").transform.position = new Vector3(-202.5f, -200f, -10f);
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
		//AŞAĞIDAKİ KOD SEÇİLEN DİLE GÖRE TEKRAR OYNAMAK YAZISINI DÜZENLİYOR...
		string dilim;
		dilim=PlayerPrefs.GetString("dilsecimi");
		switch(dilim)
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
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";
			break;
		case "rusca":
			GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "повторить";
			break;
		}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("can1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt("cansayisi").ToString();

		GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled = true;
		
		if(reklam15saniye)
		{
			//bu alttaki satırlar 15 saniye sonra reklam izleme kapandıktan sonra gelen kısım
			//15 saniye reklam izlemek için süre geçtikten sonra çalışmaya başlar...
			GameObject.Find ("arti1hamle").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find ("arti1hamle").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().drm1=1;
			GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm1=0;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm1=1;
		}
		
		reklam15saniye=false;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text ="";
		cansayisinihesapla();
		if(PlayerPrefs.GetInt("cansayisi")<=0)
		{
			GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm=1;
		}
		else
		{
			GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm=50;
		}
	}
	/// <summary>
	/// Adds the lives earned since canzaman while below maxcansayisi. Example: sure 600 and 1500
	/// seconds gone give mod 300 and 2 full intervals; canzaman moves to now minus 300 so the
	/// partial interval carries over, and a count of 1 becomes 3, capped at the maximum.
	/// </summary>
	void cansayisinihesapla()
	{
		int sure;
		int maxcan = PlayerPrefs.GetInt("maxcansayisi");
		sure = PlayerPrefs.GetInt("cansure");
		double gectibizaman,mod=0;
		if(PlayerPrefs.GetInt("cansayisi")<maxcan)
		{
			gectibizaman = (DateTime.Parse(DateTime.Now.ToString()) - DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			mod = gectibizaman % (double)sure;
			gectibizaman = gectibizaman - mod;
			gectibizaman = gectibizaman / (double)sure;
			if(gectibizaman>=(double)1)
			{
				PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-(int)mod).ToString());
				gectibizaman=(double)PlayerPrefs.GetInt("cansayisi")+gectibizaman;
				if(gectibizaman>maxcan)
				{
					gectibizaman = (double)maxcan;
				}
				PlayerPrefs.SetInt("cansayisi",(int)gectibizaman);
			}
		}
	}
	/// <summary>
	/// Level end: the camera moves to the result area, the board objects are destroyed, and the
	/// result panel and next button are shown.
	/// </summary>
	void hedeftamamlandi()
	{
		GameObject.Find ("Main Camera").transform.position = new Vector3(-231f, 3.8f, -10f);
		Destroy (GameObject.Find ("cicekler"));
		Destroy (GameObject.Find ("hedefiyaz"));
		Destroy (GameObject.Find ("hedefyazilari"));
		Destroy (GameObject.Find ("puantablosu"));
		Destroy (GameObject.Find ("particlecicektamamlandi"));
		Destroy (GameObject.Find ("particlecicektamamlandi1"));
		Destroy (GameObject.Find ("particlecicektamamlandi2"));
		GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("ileributonu").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find ("starileri").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// True when cells 28, 26, 25 and 23 hold no bug.
	/// </summary>
	bool bolum1kontrolet()
	{
		bool b=false;
		if(
			hucrebocek[28]==0&&
			hucrebocek[26]==0&&
			hucrebocek[25]==0&&
			hucrebocek[23]==0
			)
		{
			b=true;
		}
		return b;
	}
	/// <summary>
	/// True when cells 17, 19, 20 and 22 hold no bug.
	/// </summary>
	bool bolum2kontrolet()
	{
		bool b=false;
		if(
			hucrebocek[17]==0&&
			hucrebocek[19]==0&&
			hucrebocek[20]==0&&
			hucrebocek[22]==0
			)
		{
			b=true;
		}
		return b;
	}
	/// <summary>
	/// True once every color has reached its required count. The move that finishes the goal never
	/// reaches drm 43, so the move is spent here instead.
	/// </summary>
	bool hedeftamamlandimikontrolet()
	{
		bool b=false;
		if(
			hedefcs[1]<=hedeftcs[1]&&
			hedefcs[2]<=hedeftcs[2]&&
			hedefcs[3]<=hedeftcs[3]&&
			hedefcs[4]<=hedeftcs[4]
			)
		{
			b=true;
		}
		//hedef tamamlandıda olsa aŞağıdaki kod hamleayısını azaltıyor, diğer taraftan hedef dolmadı dendiğinde hamle sayısı artık azaltılmıyor
		if(b)
		{
			hamlesayisi--;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		}
		return b;
	}
	/// <summary>
	/// Staged handling of a completed flower at hc2, called every frame from drm 18. drm1 steps
	/// through grow, an optional flight to the score slot, shrink, counting and a particle hold,
	/// while drmbocek in the same call removes bugs next to hc2; stage 8 hands back to drm 19 only
	/// after drmbocek reports 100.
	/// </summary>
	void tamamlanancicekyerinegit()
	{
		switch (drm1)
		{
		case 1:
			//gerekli temizlemelerden sonra buyuyor...
			tckodu=hucrekod[hc2]%10;
			hucrekod[hc2]=0;//önemli olan burada artık tek bir çiçekmiş gibi davranacak
			buyukluk=cicekbuyuklugu;
			// Moving 8 units along negative z keeps the growing flower in front of its neighbors.
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position = new Vector3(
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,
				GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8f
				);
			// When all completed flowers share one slot, every one is treated as color 1.
			if(hedefyeriaynimi) tckodu=1;
			//hc2 de tamamlanan çiçek var...
			drmbocek=1;
			drm1++;
			break;
		case 2:
			// From 1.3 at 11 per second, passing 4 takes about a quarter of a second.
			buyukluk+=Time.deltaTime*11f;

			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4f)
			{
				drm1++;
				hiz=0;
			}
			break;
		case 3:
			drm1++;
			break;
		case 4:
			if(hedef1yerinegotur)
			{
				hiz+=Time.deltaTime*5f;
				buyukluk-=Time.deltaTime*4f;
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = 
					Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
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
		// Shrinks by 8 per second, then parks the object and resets its scale; without the flight
		// the counting stages are skipped by jumping to 8.
		case 5:
			//hedef iki için korumalı değişmeyecek
			buyukluk-=Time.deltaTime*8f;
			if(buyukluk<=0f)
			{
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = 
					new Vector3(1000f,1000f,1000f);
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = 
					new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				if(hedef1yerinegotur)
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
				GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = 
					new Vector3(buyukluk,buyukluk,buyukluk);
			}
			break;
		// Counts the color and plays the particle on its score slot.
		case 6:
			hedeftcs[tckodu]++;
			bool t1=false,t2=false,t3=false,t4=false;
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(
				1000f,1000f,1000f);
			//tahtanın üzerinde uçurduğumuz efektleri gösteriyoruz...
			if(tckodu==1)
			{
				t1=true;
			}
			else if(tckodu==2)
			{
				t2=true;
			}
			if(tckodu==3)
			{
				t3=true;
			}
			if(tckodu==4)
			{
				t4=true;
			}
			efekpuantablosunda(t1,t2,t3,t4);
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
		// Holds until the bug check of drmbocek signals that it is done.
		case 8:
			if(drmbocek==100)
			{
				drm=19;
				drm1++;
				drmbocek=0;
			}
			break;
		}
		// drmbocek clears the neighbor list, finds the neighbors of hc2 and looks for bugs. With
		// none it passes through 20 to 100 at once; otherwise balls fly from hc2 to each bug, the
		// bugs shrink, are parked and cleared, and bocekvar is recomputed.
		switch(drmbocek)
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
			bool b_1=false;
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					b_1=true;
				}
				if(jokercevresi[i]>0)
				{
					jokerchs++;
				}
			}
			if(b_1)
			{
				drmbocek=4;
			}
			else
			{
				drmbocek=20;
			}
			break;
		case 4:
			int gb=0;
			for(int i=1;i<=jokerchs;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					gb++;
					GameObject.Find("bocektop"+gb.ToString()).transform.position = dizihucrenokta[hc2];
				}
			}
			hizbocek=0;
			drmbocek=40;
			break;

		// Arrival is judged on the ball of the first bug neighbor; all balls share hizbocek, so
		// they land together.
		case 40:
			hizbocek+=Time.deltaTime;
			int gb1=0;
			int hc=0;
			int gba=1;
			for(int i=1;i<=jokerchs;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					gb1++;
					GameObject.Find("bocektop"+gb1.ToString()).transform.position = 
						Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);
					if(hc==0)
					{
						hc=jokercevresi[i];
						gba=gb1;
					}
				}
			}
			if(GameObject.Find("bocektop"+gba).transform.position==dizihucrenokta[hc])
			{
				drmbocek=41;
			}
			break;
		case 41:
			for(int z=1;z<=jokerchs;z++)
			{
				GameObject.Find("bocektop"+z.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			hizbocek=1;
			drmbocek=5;
			break;
		case 5:
			hizbocek-=Time.deltaTime*1.5f;
			for(int i=1;i<9;i++)
			{
				if(hucrebocekisimleri[jokercevresi[i]]>0)
				{
				GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(hizbocek,hizbocek,hizbocek);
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
					GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position = new Vector3(1000f,1000f,1000f);
				
				GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				}
			}
			for(int i=1;i<9;i++)
			{
				if(hucrebocek[jokercevresi[i]]==1)
				{
					//böceği sildik.
					hucrebocek[jokercevresi[i]]=0;
				}
			}
			drmbocek=8;
			break;
		case 8:
			bocekvar=false;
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
	/// Clears slots 1 to 8 so that a shorter neighbor list keeps no entries from a longer one.
	/// </summary>
	void jokercevresinisifirla()
	{
		for(int i=1;i<9;i++)
		{
			jokercevresi[i]=0;
		}
	}
	/// <summary>
	/// Fixed neighbor table of the board: fills jokercevresi from slot 1 with up to seven neighbors
	/// of cell s1 and leaves the other slots untouched. For example, cell 10 lists 1, 2, 3, 11, 16,
	/// 15 and 9; an s1 outside 1 to 40 writes nothing.
	/// </summary>
	void jokercevresinibul(int s1)
	{
		switch (s1)
		{
		case 1:
			jokercevresi[1]=2;		jokercevresi[2]=10;				jokercevresi[3]=9;
			break;
		case 2:
			jokercevresi[1]=3;		jokercevresi[2]=11;		jokercevresi[3]=10;		jokercevresi[4]=9;		jokercevresi[5]=1;
			break;
		case 3:
			jokercevresi[1]=4;		jokercevresi[2]=11;		jokercevresi[3]=10;		jokercevresi[4]=2;
			break;
		case 4:
			jokercevresi[1]=5;		jokercevresi[2]=11;		jokercevresi[3]=3;						
			break;
		case 5:
			jokercevresi[1]=6;		jokercevresi[2]=12;		jokercevresi[3]=4;
			break;
		case 6:
			jokercevresi[1]=7;		jokercevresi[2]=13;		jokercevresi[3]=12;		jokercevresi[4]=5;
			break;
		case 7:
			jokercevresi[1]=8;		jokercevresi[2]=14;		jokercevresi[3]=13;		jokercevresi[4]=12;
			jokercevresi[5]=6;
			break;
		case 8:
			jokercevresi[1]=14;		jokercevresi[2]=13;		jokercevresi[3]=7;
			break;
		case 9:
			jokercevresi[1]=1;		jokercevresi[2]=2;		jokercevresi[3]=10;				jokercevresi[4]=15;
			break;
		case 10:
			jokercevresi[1]=1;		jokercevresi[2]=2;		jokercevresi[3]=3;		jokercevresi[4]=11;		jokercevresi[5]=16;		jokercevresi[6]=15;		jokercevresi[7]=9;
			break;
		case 11:
			jokercevresi[1]=2;		jokercevresi[2]=3;		jokercevresi[3]=4;		jokercevresi[4]=17;		jokercevresi[5]=16;		jokercevresi[6]=10;
			break;
		case 12:
			jokercevresi[1]=5;		jokercevresi[2]=6;		jokercevresi[3]=7;		jokercevresi[4]=13;		jokercevresi[5]=19;		jokercevresi[6]=18;
			break;
		case 13:
			jokercevresi[1]=6;		jokercevresi[2]=7;		jokercevresi[3]=8;
			jokercevresi[4]=14;		jokercevresi[5]=20;		jokercevresi[6]=19;		jokercevresi[7]=12;
			break;
		case 14:
			jokercevresi[1]=7;		jokercevresi[2]=8;		jokercevresi[3]=20;		jokercevresi[4]=13;
			break;
		case 15:
			jokercevresi[1]=9;		jokercevresi[2]=10;		jokercevresi[3]=21;
			break;
		case 16:
			jokercevresi[1]=10;		jokercevresi[2]=11;		jokercevresi[3]=17;		jokercevresi[4]=23;		jokercevresi[5]=22;
			break;
		case 17:
			jokercevresi[1]=11;		jokercevresi[2]=18;		jokercevresi[3]=24;		jokercevresi[4]=23;		jokercevresi[5]=22;
			jokercevresi[6]=16;
			break;
		case 18:
			jokercevresi[1]=12;		jokercevresi[2]=19;		jokercevresi[3]=25;		jokercevresi[4]=24;		jokercevresi[5]=23;
			jokercevresi[6]=17;
			break;
		case 19:
			jokercevresi[1]=12;		jokercevresi[2]=13;		jokercevresi[3]=25;		jokercevresi[4]=24;
			jokercevresi[5]=18;
			break;
		case 20:
			jokercevresi[1]=13;		jokercevresi[2]=14;		jokercevresi[3]=26;
			break;
		case 21:
			jokercevresi[1]=15;		jokercevresi[2]=28;		jokercevresi[3]=27;
			break;
		case 22:
			jokercevresi[1]=16;		jokercevresi[2]=17;		jokercevresi[3]=23;		jokercevresi[4]=29;		jokercevresi[5]=28;
			break;
		case 23:
			jokercevresi[1]=16;		jokercevresi[2]=17;		jokercevresi[3]=18;		jokercevresi[4]=24;		jokercevresi[5]=29;
			jokercevresi[6]=22;
			break;
		case 24:
			jokercevresi[1]=17;		jokercevresi[2]=18;		jokercevresi[3]=19;		jokercevresi[4]=25;		jokercevresi[5]=30;
			jokercevresi[6]=23;
			break;
		case 25:
			jokercevresi[1]=18;		jokercevresi[2]=19;		jokercevresi[3]=31;		jokercevresi[4]=30;
			jokercevresi[5]=24;
			break;
		case 26:
			jokercevresi[1]=20;		jokercevresi[2]=32;		jokercevresi[3]=31;
			break;
		case 27:
			jokercevresi[1]=21;		jokercevresi[2]=28;		jokercevresi[3]=34;		jokercevresi[4]=33;
			break;
		case 28:
			jokercevresi[1]=21;		jokercevresi[2]=22;		jokercevresi[3]=29;		jokercevresi[4]=35;		jokercevresi[5]=34;
			jokercevresi[6]=33;		jokercevresi[7]=27;
			break;
		case 29:
			jokercevresi[1]=22;		jokercevresi[2]=23;		jokercevresi[3]=36;		jokercevresi[4]=35;		jokercevresi[5]=34;
			jokercevresi[6]=28;
			break;
		case 30:
			jokercevresi[1]=24;		jokercevresi[2]=25;		jokercevresi[3]=31;		jokercevresi[4]=39;		jokercevresi[5]=38;
			jokercevresi[6]=37;
			break;
		case 31:
			jokercevresi[1]=25;		jokercevresi[2]=26;		jokercevresi[3]=32;		jokercevresi[4]=40;		jokercevresi[5]=39;
			jokercevresi[6]=38;		jokercevresi[7]=30;
			break;
		case 32:
			jokercevresi[1]=26;		jokercevresi[2]=40;		jokercevresi[3]=39;		jokercevresi[4]=31;
			break;
		case 33:
			jokercevresi[1]=27;		jokercevresi[2]=28;		jokercevresi[3]=34;
			break;
		case 34:
			jokercevresi[1]=27;		jokercevresi[2]=28;		jokercevresi[3]=29;		jokercevresi[4]=35;		jokercevresi[5]=33;
			break;
		case 35:
			jokercevresi[1]=28;		jokercevresi[2]=29;		jokercevresi[3]=36;		jokercevresi[4]=34;
			break;
		case 36:
			jokercevresi[1]=29;		jokercevresi[2]=37;		jokercevresi[3]=35;
			break;
		case 37:
			jokercevresi[1]=30;		jokercevresi[2]=38;		jokercevresi[3]=36;
			break;
		case 38:
			jokercevresi[1]=30;		jokercevresi[2]=31;		jokercevresi[3]=39;		jokercevresi[4]=37;
			break;
		case 39:
			jokercevresi[1]=30;		jokercevresi[2]=31;		jokercevresi[3]=32;		jokercevresi[4]=40;		jokercevresi[5]=38;
			break;
		case 40:
			jokercevresi[1]=31;		jokercevresi[2]=32;		jokercevresi[3]=39;
			break;
		}
	}
	/// <summary>
	/// The same table as jokercevresinibul, written into jokercevresi2a; the two must change
	/// together.
	/// </summary>
	void jokercevresinibul1(int s1)
	{
		switch (s1)
		{
		case 1:
			jokercevresi2a[1]=2;		jokercevresi2a[2]=10;				jokercevresi2a[3]=9;
			break;
		case 2:
			jokercevresi2a[1]=3;		jokercevresi2a[2]=11;		jokercevresi2a[3]=10;		jokercevresi2a[4]=9;		jokercevresi2a[5]=1;
			break;
		case 3:
			jokercevresi2a[1]=4;		jokercevresi2a[2]=11;		jokercevresi2a[3]=10;		jokercevresi2a[4]=2;
			break;
		case 4:
			jokercevresi2a[1]=5;		jokercevresi2a[2]=11;		jokercevresi2a[3]=3;						
			break;
		case 5:
			jokercevresi2a[1]=6;		jokercevresi2a[2]=12;		jokercevresi2a[3]=4;
			break;
		case 6:
			jokercevresi2a[1]=7;		jokercevresi2a[2]=13;		jokercevresi2a[3]=12;		jokercevresi2a[4]=5;
			break;
		case 7:
			jokercevresi2a[1]=8;		jokercevresi2a[2]=14;		jokercevresi2a[3]=13;		jokercevresi2a[4]=12;
			jokercevresi2a[5]=6;
			break;
		case 8:
			jokercevresi2a[1]=14;		jokercevresi2a[2]=13;		jokercevresi2a[3]=7;
			break;
		case 9:
			jokercevresi2a[1]=1;		jokercevresi2a[2]=2;		jokercevresi2a[3]=10;				jokercevresi2a[4]=15;
			break;
		case 10:
			jokercevresi2a[1]=1;		jokercevresi2a[2]=2;		jokercevresi2a[3]=3;		jokercevresi2a[4]=11;		jokercevresi2a[5]=16;
			jokercevresi2a[6]=15;		jokercevresi2a[7]=9;
			break;
		case 11:
			jokercevresi2a[1]=2;		jokercevresi2a[2]=3;		jokercevresi2a[3]=4;		jokercevresi2a[4]=17;		jokercevresi2a[5]=16;		jokercevresi2a[6]=10;
			break;
		case 12:
			jokercevresi2a[1]=5;		jokercevresi2a[2]=6;		jokercevresi2a[3]=7;		jokercevresi2a[4]=13;		jokercevresi2a[5]=19;
			jokercevresi2a[6]=18;
			break;
		case 13:
			jokercevresi2a[1]=6;		jokercevresi2a[2]=7;		jokercevresi2a[3]=8;
			jokercevresi2a[4]=14;		jokercevresi2a[5]=20;		jokercevresi2a[6]=19;		jokercevresi2a[7]=12;
			break;
		case 14:
			jokercevresi2a[1]=7;		jokercevresi2a[2]=8;		jokercevresi2a[3]=20;		jokercevresi2a[4]=13;
			break;
		case 15:
			jokercevresi2a[1]=9;		jokercevresi2a[2]=10;		jokercevresi2a[3]=21;
			break;
		case 16:
			jokercevresi2a[1]=10;		jokercevresi2a[2]=11;		jokercevresi2a[3]=17;		jokercevresi2a[4]=23;		jokercevresi2a[5]=22;
			break;
		case 17:
			jokercevresi2a[1]=11;		jokercevresi2a[2]=18;		jokercevresi2a[3]=24;		jokercevresi2a[4]=23;		jokercevresi2a[5]=22;
			jokercevresi2a[6]=16;
			break;
		case 18:
			jokercevresi2a[1]=12;		jokercevresi2a[2]=19;		jokercevresi2a[3]=25;		jokercevresi2a[4]=24;		jokercevresi2a[5]=23;
			jokercevresi2a[6]=17;
			break;
		case 19:
			jokercevresi2a[1]=12;		jokercevresi2a[2]=13;		jokercevresi2a[3]=25;		jokercevresi2a[4]=24;
			jokercevresi2a[5]=18;
			break;
		case 20:
			jokercevresi2a[1]=13;		jokercevresi2a[2]=14;		jokercevresi2a[3]=26;
			break;
		case 21:
			jokercevresi2a[1]=15;		jokercevresi2a[2]=28;		jokercevresi2a[3]=27;
			break;
		case 22:
			jokercevresi2a[1]=16;		jokercevresi2a[2]=17;		jokercevresi2a[3]=23;		jokercevresi2a[4]=29;		jokercevresi2a[5]=28;
			break;
		case 23:
			jokercevresi2a[1]=16;		jokercevresi2a[2]=17;		jokercevresi2a[3]=18;		jokercevresi2a[4]=24;		jokercevresi2a[5]=29;
			jokercevresi2a[6]=22;
			break;
		case 24:
			jokercevresi2a[1]=17;		jokercevresi2a[2]=18;		jokercevresi2a[3]=19;		jokercevresi2a[4]=25;		jokercevresi2a[5]=30;
			jokercevresi2a[6]=23;
			break;
		case 25:
			jokercevresi2a[1]=18;		jokercevresi2a[2]=19;		jokercevresi2a[3]=31;		jokercevresi2a[4]=30;
			jokercevresi2a[5]=24;
			break;
		case 26:
			jokercevresi2a[1]=20;		jokercevresi2a[2]=32;		jokercevresi2a[3]=31;
			break;
		case 27:
			jokercevresi2a[1]=21;		jokercevresi2a[2]=28;		jokercevresi2a[3]=34;		jokercevresi2a[4]=33;
			break;
		case 28:
			jokercevresi2a[1]=21;		jokercevresi2a[2]=22;		jokercevresi2a[3]=29;		jokercevresi2a[4]=35;		jokercevresi2a[5]=34;
			jokercevresi2a[6]=33;		jokercevresi2a[7]=27;
			break;
		case 29:
			jokercevresi2a[1]=22;		jokercevresi2a[2]=23;		jokercevresi2a[3]=36;		jokercevresi2a[4]=35;		jokercevresi2a[5]=34;
			jokercevresi2a[6]=28;
			break;
		case 30:
			jokercevresi2a[1]=24;		jokercevresi2a[2]=25;		jokercevresi2a[3]=31;		jokercevresi2a[4]=39;		jokercevresi2a[5]=38;
			jokercevresi2a[6]=37;
			break;
		case 31:
			jokercevresi2a[1]=25;		jokercevresi2a[2]=26;		jokercevresi2a[3]=32;		jokercevresi2a[4]=40;		jokercevresi2a[5]=39;
			jokercevresi2a[6]=38;		jokercevresi2a[7]=30;
			break;
		case 32:
			jokercevresi2a[1]=26;		jokercevresi2a[2]=40;		jokercevresi2a[3]=39;		jokercevresi2a[4]=31;
			break;
		case 33:
			jokercevresi2a[1]=27;		jokercevresi2a[2]=28;		jokercevresi2a[3]=34;
			break;
		case 34:
			jokercevresi2a[1]=27;		jokercevresi2a[2]=28;		jokercevresi2a[3]=29;		jokercevresi2a[4]=35;		jokercevresi2a[5]=33;
			break;
		case 35:
			jokercevresi2a[1]=28;		jokercevresi2a[2]=29;		jokercevresi2a[3]=36;		jokercevresi2a[4]=34;
			break;
		case 36:
			jokercevresi2a[1]=29;		jokercevresi2a[2]=37;		jokercevresi2a[3]=35;
			break;
		case 37:
			jokercevresi2a[1]=30;		jokercevresi2a[2]=38;		jokercevresi2a[3]=36;
			break;
		case 38:
			jokercevresi2a[1]=30;		jokercevresi2a[2]=31;		jokercevresi2a[3]=39;		jokercevresi2a[4]=37;
			break;
		case 39:
			jokercevresi2a[1]=30;		jokercevresi2a[2]=31;		jokercevresi2a[3]=32;		jokercevresi2a[4]=40;		jokercevresi2a[5]=38;
			break;
		case 40:
			jokercevresi2a[1]=31;		jokercevresi2a[2]=32;		jokercevresi2a[3]=39;
			break;
		}
	}
	/// <summary>
	/// True when hc2 holds a completed flower, code 31 to 49.
	/// </summary>
	bool tamamlanancicekvarmi()
	{
		bool c1=false;
		if(hucrekod[hc2]>30&&hucrekod[hc2]<50)//iki adet renk birleştiyse ve 3 en iyi...
		{
			c1=true;
		}
		return c1;
	}
	/// <summary>
	/// Merge: hc1's object is parked and its cell emptied, and hc2 gains a level. Example: hc2 code
	/// 12 becomes 22, and 22%10+12 = 14 picks mat[14]; at 32 it picks mat[20]; codes of 40 or more
	/// keep their material.
	/// </summary>
	void cicegibirlestir()
	{
		//birleşen çiçekleri yok eder..x
		GameObject.Find ("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(
			1000f, 1000f, 1000f);
		hucrekod[hc1]=0;//renk sıfırlandı
		hucrekod[hc2]+=10;//iki rengin şarj durumu kaydedildi...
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
	/// Returns 2 when both cells are jokers, 1 when one is a joker or both codes are equal, and 0
	/// otherwise. Equal codes include the merge level, so 12 onto 12 merges but 12 onto 2 does not.
	/// </summary>
	int hamleyikontrolet()
	{
		int r=0;
		if(hucrekod[hc1]==100&&hucrekod[hc2]==100)
		{
			r=2;
		}
		else if(hucrekod[hc1]==100||hucrekod[hc2]==100)
		{
			// A joker target takes the mover's code and the two object numbers swap, so the merge
			// hides the joker object and leaves the mover's object at hc2; hc1 keeps code 100
			// until cicegibirlestir empties it.
			if(hucrekod[hc2]==100)
			{
				hucrekod[hc2]=hucrekod[hc1];
				int t;
				t=hucrecicekisimleri[hc1];
				hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
				hucrecicekisimleri[hc2]=t;
			}
			r=1;
		}
		else if(hucrekod[hc1]==hucrekod[hc2])
		{
			r=1;
		}
		return r;
	}
	/// <summary>
	/// Marks every open hedef2 entry whose cell is among the completed neighbors and whose required
	/// color matches. Empty slots hold 0, which no hedef2 cell uses.
	/// </summary>
	bool tamamlananciceklerhedef2icindemi()
	{
		bool b=false;
		//tamamlanan çiçek hedef2 üzerindedir kontrolü...
		for(int i=1; i<9; i++)
		{
			for(int j=1; j<=hedef2sayi; j++)
			{
				if(jokercevresitamamlanancicek[i]==hedef2[j]&&hucrekod[jokercevresitamamlanancicek[i]]%10==hedef2kontrol1[j]&&hedef2kontrol[j]==0)
				{
					hedef2kontrol[j]=2;
					b=true;
				}
			}
		}
		return b;
	}
	/// <summary>
	/// Packs the completed neighbors (codes 31 to 49) into jokercevresitamamlanancicek and their
	/// score slots into dizijokertcy; tamamlananciceksayisi changes only when at least one is
	/// found.
	/// </summary>
	bool jokerincevresindetamamlanancicekvarmi()
	{
		bool a=false;
		int a1=1;
		for(int i=1;i<9;i++)
		{
			jokercevresitamamlanancicek[i]=0;
		}
		for(int i=1;i<=jokerchs;i++)
		{
			
			if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50)
			{
				a=true;
				jokercevresitamamlanancicek[a1]=jokercevresi[i];
				tamamlananciceksayisi=a1;
				a1++;
			}
		}
		if(a)
		{
			for(int i=1;i<=tamamlananciceksayisi;i++)
			{
				dizijokertcy[i]=dizitcy[hucrekod[jokercevresitamamlanancicek[i]]%10];
			}
		}
		return a;
	}
	/// <summary>
	/// Empties the completed neighbors without counting them.
	/// </summary>
	void jokercevresinihucrekodsifirla()
	{
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50)
			{
				hucrekod[jokercevresi[i]]=0;
			}
		}
	}
	/// <summary>
	/// Counts the completed neighbors by color (all into slot 1 when hedefyeriaynimi is set),
	/// empties them, and plays the particles of the colors seen.
	/// </summary>
	void jokercevresindekitamamlanancicekleriyaz()
	{
		bool ja=false,jb=false,jc=false,jd=false;
		for(int i=1;i<=jokerchs;i++)
		{
			if(hucrekod[jokercevresi[i]]>30&&hucrekod[jokercevresi[i]]<50)
			{
				//aşağıda yaptığımız renk kodlarının puan tablosundaki renkleri göstermesini sağlıyoruz...
				if(hedefyeriaynimi)
				{
					ja=true;
					hedeftcs[1]++;
				}
				else
				{
					hedeftcs[hucrekod[jokercevresi[i]]%10]++;
					if(hucrekod[jokercevresi[i]]%10==1)
					{
						ja=true;
					}
					if(hucrekod[jokercevresi[i]]%10==2)
					{
						jb=true;
					}
					if(hucrekod[jokercevresi[i]]%10==3)
					{
						jc=true;
					}
					if(hucrekod[jokercevresi[i]]%10==4)
					{
						jd=true;
					}
				}
				hucrekod[jokercevresi[i]]=0;
			}
		}
		efekpuantablosunda(ja,jb,jc,jd);
	}
	/// <summary>
	/// Places the particles on the four score slots, plays the flagged ones, and writes
	/// "required/collected" on htext1 to htext4, for example "2/1".
	/// </summary>
	void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4)
	{
		GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy[1];
		GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy[2];
		GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy[3];
		GameObject.Find ("particlecicektamamlandi3").transform.position = dizitcy[4];
		if(efek1)
		{
			GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		}
		if(efek2)
		{
			GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		}
		if(efek3)
		{
			GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		}
		if(efek4)
		{
			GameObject.Find ("particlecicektamamlandi3").GetComponent<ParticleSystem>().Play();
		}

		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text = hedefcs[4].ToString()+"/"+hedeftcs[4].ToString();
	}
	/// <summary>
	/// Moves the nonzero queue entries toward the front, counts them, and appends after them every
	/// neighbor of the current center that holds a joker. The return value reflects only these
	/// appended cells, so jokers already in the queue do not by themselves keep the chain going.
	/// </summary>
	bool jokercevresindejokervarmi()
	{
		bool a=false;
		int ii=0;
		for(int i=1;i<=15;i++)
		{
			if(jokercevjoker[i]>0)
			{
				ii++;
				jokercevjoker[ii]=jokercevjoker[i];
			}
		}
		ii=0;
		for(int i=1;i<15;i++)
		{
			if(jokercevjoker[i]>0)
			{
				ii++;
			}
		}
		for(int i=1;i<9;i++)
		{
			if(hucrekod[jokercevresi[i]]==100)
			{
				ii++;
				jokercevjoker[ii]=jokercevresi[i];
				a=true;
			}
		}
		return a;
	}
	/// <summary>
	/// Moves the completed neighbors toward their slot, or toward slot 1 when hedefyeriaynimi is
	/// set, while shrinking them. Lerp starts from the current position each frame with a growing
	/// hiz, so the motion eases in and reaches the target once hiz hits 1, about 0.14 seconds at 7
	/// per second; the first flower's arrival moves drm on.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturhareket()
	{
		hiz+=Time.deltaTime*7f;
		buyukluk-=Time.deltaTime*7f;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = 
				new Vector3(buyukluk,buyukluk,buyukluk);
			if(!hedefyeriaynimi)
			{
				GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = 
					Vector3.Lerp(GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizijokertcy[i],hiz);
			}
			else
			{
				GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = 
					Vector3.Lerp(GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizitcy[1],hiz);
			}
		}
		if(!hedefyeriaynimi)
		{
			if(GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1])
			{
				drm++;
			}
		}
		else
		{
			if(GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1])
			{
				drm++;
			}
		}
	}
	/// <summary>
	/// Moves the i-th completed neighbor i units along negative z so that overlapping flowers draw
	/// in a fixed order.
	/// </summary>
	void jokercevresindekicicekleriyerinegoturayar()
	{
		buyukluk=cicekbuyuklugu;
		hiz=0;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0,0,-i);
		}
	}
	void jokercevresindekicicekleriyerinegoturbuyut()
	{
		buyukluk+=Time.deltaTime*11f;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = 
				new Vector3(buyukluk,buyukluk,buyukluk);
		}
	}
	void jokercevresindekicicekleriyerinegoturkucut()
	{
		buyukluk-=Time.deltaTime*9f;
		for(int i=1;i<=tamamlananciceksayisi;i++)
		{
			GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale = 
				new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk<=0)
			{
				GameObject.Find ("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position = 
					new Vector3(1000f,1000f,1000f);
			}
		}
	}
	/// <summary>
	/// Slides effect objects 1 to jokerchs from s1 to each neighbor over one second; on arrival
	/// they are parked and drm moves on by one.
	/// </summary>
	void jokerincevresineefekgonder(int s1)
	{
		hiz+=Time.deltaTime;
		for(int i=1;i<=jokerchs;i++)
		{
			GameObject.Find ("jokerefek"+i.ToString()).transform.position = 
				Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);
		}
		// Lerp clamps at 1, so effect 1 lands exactly on its neighbor in the same frame as all the
		// others.
		if(GameObject.Find ("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]])
		{
			for(int i=1;i<=jokerchs;i++)
			{
				GameObject.Find ("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
			}
			drm++;
		}
	}
	/// <summary>
	/// Sets jokercevresi and jokerchs for center s1, puts one effect object per neighbor on s1 and
	/// parks the rest of the eight, hides the center flower, and plays the blast particle there.
	/// With s2 true, both cells of the move are hidden instead.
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
			GameObject.Find ("jokerefek"+i.ToString()).transform.position = dizihucrenokta[s1];
		}
		for(int i=jokerchs+1;i<=8;i++)
		{
			GameObject.Find ("jokerefek"+i.ToString()).transform.position = new Vector3(1000f,1000f,1000f);
		}
		if(s2)
		{
			GameObject.Find ("c"+hucrecicekisimleri[hc1]).transform.position = new Vector3(1000f,1000f,1000f);
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000f,1000f,1000f);
		}
		else
		{
			GameObject.Find ("c"+hucrecicekisimleri[s1]).transform.position = new Vector3(1000f,1000f,1000f);
		}
		GameObject.Find ("particlejokerbirlesmesi").transform.position = dizihucrenokta[s1];
		GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
	}
	/// <summary>
	/// Neighbors with codes 1 to 49 gain one merge level; empty cells (0) and jokers (100) are
	/// skipped.
	/// </summary>
	void ikijokerbirlesticevredekiyapraksayisiniartir()
	{
		for(int i=1;i<=jokerchs;i++)
		{
			if(jokercevresi[i]>0&&hucrekod[jokercevresi[i]]<50&&hucrekod[jokercevresi[i]]>0)
			{
				ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);
			}
		}
	}
	/// <summary>
	/// Example: 21 becomes 31, a completed flower, which picks mat[1+18] = mat[19].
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
	/// Fills one random empty cell of the current section with a new flower, and bug cells are
	/// excluded while bugs exist. A flower is added only when more than one empty cell is found.
	/// </summary>
	void boshucreyeyenicicekata()
	{
		//bu fonksiyon da cada yeni bir çiçek boş yere retime ediliyor...
		int hgf1=0;
		int bboy1=0,bboy2=0;
		// Section ranges: 0 covers all cells, 1 cells 23 to hs, 2 cells 17 to 22, and 3 cells 1 to
		// 16.
		if(bolum==0)
		{
			bboy1=1;
			bboy2=hs;
		}
		else if(bolum==1)
		{
			bboy1=23;
			bboy2=hs;
		}
		else if(bolum==2)
		{
			bboy1=17;
			bboy2=22;
		}
		else if(bolum==3)
		{
			bboy1=1;
			bboy2=16;
		}
		for(int i=0;i<=hs;i++)
		{
			boshucrelerisec[i]=0;
		}
		for(int i=bboy1;i<=bboy2;i++)
		{
			if(!bocekvar)
			{
				if(hucrekod[i]==0)
				{
					hgf1++;
					boshucrelerisec[hgf1]=i;
				}
			}
			else if(hucrekod[i]==0&&hucrebocek[i]==0)
			{
				hgf1++;
				boshucrelerisec[hgf1]=i;
			}

		}
		if(hgf1>1)
		{
			hgf1=UnityEngine.Random.Range(1,(hgf1+1));//boş olan hücrelerden biri seçildi
			hgf1=boshucrelerisec[hgf1];
			hucrekod[hgf1]=UnityEngine.Random.Range(1,(renksayisi+1));
			//jokersirasi gelip gelmediğini kontrol eder.
			switch(UnityEngine.Random.Range(1,3))
			{
			case 1:
				break;
			case 2:
				// Half of the spawns advance jokersirasi, and every fourth advance makes a joker;
				// for example, going from 3 to 4 gives 4%4 = 0.
				jokersirasi++;
				if(jokersirasi%4==0)
				{
					hucrekod[hgf1]=100;
				}
				break;
			}
			//yukarıda iki şans verilerek joker kodu verilip verilmedği kontrol edilmektedir...
			if(hucrekod[hgf1]==100)
			{
				GameObject.Find ("c"+hucrecicekisimleri[hgf1]).GetComponent<Renderer>().material=
					mat[0];
			}
			else
			{
				GameObject.Find ("c"+hucrecicekisimleri[hgf1]).GetComponent<Renderer>().material=
					mat[hucrekod[hgf1]];
			}
			GameObject.Find ("c"+hucrecicekisimleri[hgf1]).transform.localScale=
				new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
			switch (hucrekod[hgf1]) 
			{
			case 1:
				GameObject.Find ("c"+hucrecicekisimleri[hgf1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,0.6f);
				break;
			case 2:
				GameObject.Find ("c"+hucrecicekisimleri[hgf1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,0.6f);
				break;
			case 3:
				GameObject.Find ("c"+hucrecicekisimleri[hgf1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,0.6f);
				break;
			case 4:
				GameObject.Find ("c"+hucrecicekisimleri[hgf1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,0.6f);
				break;
			case 5:
				GameObject.Find ("c"+hucrecicekisimleri[hgf1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,0.6f);
				break;
			case 6:
				GameObject.Find ("c"+hucrecicekisimleri[hgf1].ToString()).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,0.6f);
				break;
			}
			//render görünür yapıldı..
			GameObject.Find ("c"+hucrecicekisimleri[hgf1].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find ("c"+hucrecicekisimleri[hgf1].ToString()).transform.position=dizihucrenokta[hgf1];
		}
	}
	/// <summary>
	/// Moves the mover's code and object number to hc2 and gives hc1 the object that hc2 held, so
	/// each object still maps to one cell and the emptied hc1 has an object that spawning can
	/// reuse.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi()
	{
		int a=hucrecicekisimleri[hc2];
		hucrekod[hc2]=hucrekod[hc1];
		hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		hucrekod[hc1]=0;
		//hucrecicekisimleri[hc2] hucrecicekisimleri[hc1] kod sonrası değişir karışır...
		hucrecicekisimleri[hc1]=a;
	}
	/// <summary>
	/// Moves the mover by 11 per second, about 0.09 seconds; arrival moves drm from 9 to 10.
	/// </summary>
	void cicegih1denh2hareketettir()
	{
		hiz+=Time.deltaTime*11f;
		GameObject.Find (hareketlicicek).transform.position= Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
		if(GameObject.Find (hareketlicicek).transform.position==dizihucrenokta[hc2])
		{
			drm++;
		}
	}
	/// <summary>
	/// The same slide back from hc2 to hc1; arrival moves drm from 36 to 37.
	/// </summary>
	void cicegih2denh1hareketettir()
	{
		hiz+=Time.deltaTime*11f;
		GameObject.Find (hareketlicicek).transform.position= Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
		if(GameObject.Find (hareketlicicek).transform.position==dizihucrenokta[hc1])
		{
			drm++;
		}
	}
	/// <summary>
	/// Sets the particle color from the color part of the code, and plays the particle only for
	/// codes below 20, that is plain or merged once.
	/// </summary>
	void cicekparticlerenkbelirle(int s1)
	{
		switch (hucrekod[s1]%10) 
		{
		case 1:
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,0,0,0.6f);
			break;
		case 2:
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,255,0,0.6f);
			break;
		case 3:
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,255,0,0.6f);
			break;
		case 4:
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,255,255,0.6f);
			break;
		case 5:
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(0,0,255,0.6f);
			break;
		case 6:
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor = new Color(255,0,255,0.6f);
			break;
		}
		if(hucrekod[s1]<20)
		{
			GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
		}
	}
	/// <summary>
	/// Finds hc1 as the cell whose object name equals hareketlicicek, then hc2 from the direction
	/// table. Example: from cell 2, directions 2, 3 and 4 give 10, 3 and 1, while 1 gives 0 because
	/// the table has no cell that way; an unmatched name leaves hc1 unchanged.
	/// </summary>
	void hareketlicicekneredennereye()
	{
		for(int i=1;i<=hs;i++)
		{
			if(hareketlicicek==("c"+hucrecicekisimleri[i].ToString()))
			{
				hc1=i;
			}
		}
		switch (hc1)
		{
		case 1:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=9;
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
				hc2=10;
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
				hc2=11;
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
				hc2=0;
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
				hc2=0;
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
				hc2=12;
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
				hc2=13;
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
				hc2=0;
				break;
			case 2:
				hc2=14;
				break;
			case 3:
				hc2=0;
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
				hc2=1;
				break;
			case 2:
				hc2=15;
				break;
			case 3:
				hc2=10;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 10:
			switch(myonu)
			{
			case 1:
				hc2=2;
				break;
			case 2:
				hc2=0;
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
				hc2=3;
				break;
			case 2:
				hc2=16;
				break;
			case 3:
				hc2=0;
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
				hc2=6;
				break;
			case 2:
				hc2=19;
				break;
			case 3:
				hc2=13;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 13:
			switch(myonu)
			{
			case 1:
				hc2=7;
				break;
			case 2:
				hc2=0;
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
				hc2=8;
				break;
			case 2:
				hc2=20;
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
				hc2=9;
				break;
			case 2:
				hc2=21;
				break;
			case 3:
				hc2=0;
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
				hc2=11;
				break;
			case 2:
				hc2=22;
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
				hc2=0;
				break;
			case 2:
				hc2=23;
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
				hc2=0;
				break;
			case 2:
				hc2=24;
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
				hc2=25;
				break;
			case 3:
				hc2=0;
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
				hc2=14;
				break;
			case 2:
				hc2=26;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 21:
			switch(myonu)
			{
			case 1:
				hc2=15;
				break;
			case 2:
				hc2=27;
				break;
			case 3:
				hc2=0;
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
				hc2=16;
				break;
			case 2:
				hc2=29;
				break;
			case 3:
				hc2=23;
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
				hc2=17;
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
				hc2=18;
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
				hc2=19;
				break;
			case 2:
				hc2=30;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=24;
				break;
			}
			break;
		case 26:
			switch(myonu)
			{
			case 1:
				hc2=20;
				break;
			case 2:
				hc2=32;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 27:
			switch(myonu)
			{
			case 1:
				hc2=21;
				break;
			case 2:
				hc2=33;
				break;
			case 3:
				hc2=28;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 28:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=34;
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
				hc2=22;
				break;
			case 2:
				hc2=35;
				break;
			case 3:
				hc2=0;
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
				hc2=25;
				break;
			case 2:
				hc2=38;
				break;
			case 3:
				hc2=31;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 31:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=39;
				break;
			case 3:
				hc2=32;
				break;
			case 4:
				hc2=30;
				break;
			}
			break;
		case 32:
			switch(myonu)
			{
			case 1:
				hc2=26;
				break;
			case 2:
				hc2=40;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=31;
				break;
			}
			break;
		case 33:
			switch(myonu)
			{
			case 1:
				hc2=27;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=34;
				break;
			case 4:
				hc2=0;
				break;
			}
			break;
		case 34:
			switch(myonu)
			{
			case 1:
				hc2=28;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=35;
				break;
			case 4:
				hc2=33;
				break;
			}
			break;
		case 35:
			switch(myonu)
			{
			case 1:
				hc2=29;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=36;
				break;
			case 4:
				hc2=34;
				break;
			}
			break;
		case 36:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=37;
				break;
			case 4:
				hc2=35;
				break;
			}
			break;
		case 37:
			switch(myonu)
			{
			case 1:
				hc2=0;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=38;
				break;
			case 4:
				hc2=36;
				break;
			}
			break;
		case 38:
			switch(myonu)
			{
			case 1:
				hc2=30;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=39;
				break;
			case 4:
				hc2=37;
				break;
			}
			break;
		case 39:
			switch(myonu)
			{
			case 1:
				hc2=31;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=40;
				break;
			case 4:
				hc2=38;
				break;
			}
			break;
		case 40:
			switch(myonu)
			{
			case 1:
				hc2=32;
				break;
			case 2:
				hc2=0;
				break;
			case 3:
				hc2=0;
				break;
			case 4:
				hc2=39;
				break;
			}
			break;
		}
		//hamle bitti artık değeri sıfırlıyorum ondan sonra myonu nun sıfır olup olmadığı kontrol ediliyor...
		myonu=0;
		
		
	}
	/// <summary>
	/// Takes one life from PlayerPrefs. With at least one left, it stores the new count, resets the
	/// board and display, and returns true; at 0 it returns false and stores nothing.
	/// </summary>
	bool cansayisinibirAzalt()
	{
		bool h=true;
		can=PlayerPrefs.GetInt("cansayisi");
		can--;
		if(can>=0)
		{
			PlayerPrefs.SetInt("cansayisi",can);
			// Example with maxcansayisi 5: dropping from 5 to 4 starts the regeneration clock,
			// while later drops keep the clock that is already running.
			if(can==PlayerPrefs.GetInt("maxcansayisi")-1)
			{
				//bir tane can kaybettiği zaman değiştiriyorum zaman bilgisini canın yeniden hesaplanmasını önlemek için
				PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
			}
			
			ciceklerinilkhali();
			oyununoynanmasiniayarla();
		}
		else
		{
			h=false;
		}
		return h;

	}
	/// <summary>
	/// Clears the helper scripts' states and shows the move count and the "required/collected"
	/// texts for a fresh round.
	/// </summary>
	void oyununoynanmasiniayarla()
	{
		GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().drm=0;
		GameObject.Find("arti1hamle").GetComponent<level66kodartihamlekazanbutonu>().drm1=0;
		GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm=0;
		GameObject.Find("Tekraroyna").GetComponent<level66kodtektaroyna>().drm1=0;
		GameObject.Find("script").GetComponent<level66kodReklam>().reklam=0;
		GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("htext4").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
		GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
		GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3].ToString()+"/"+hedeftcs[3].ToString();
		GameObject.Find("htext4").GetComponent<TextMesh>().text = hedefcs[4].ToString()+"/"+hedeftcs[4].ToString();
	}
	/// <summary>
	/// Moves the first three completion particles off the board and leaves them stopped, since the
	/// last call on each is Stop.
	/// </summary>
	void efekleri1000gotur()
	{
		GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3(1000f,1000f,1000f);
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();
	}
	/// <summary>
	/// Resets the level: 42 moves, two of each color required, target cells with their required
	/// colors, random colors elsewhere with fixed joker rows, and bug level 1. All flower objects
	/// are hidden before the occupied cells are placed.
	/// </summary>
	void ciceklerinilkhali()
	{
		//bu bölümde ki ilk halleri belirleniyor...
		//artık oyun ilk hale geri getiriliyor...
		hamlesayisi=42;
		hedef1yerinegotur=false;
		hedefyeriaynimi=false;
		bocekvar=false;
		bolum=0;
		hangihedef=2;
		hedefcs[1]=2;
		hedefcs[2]=2;
		hedefcs[3]=2;
		hedefcs[4]=2;
		hedeftcs[1]=0;
		hedeftcs[2]=0;
		hedeftcs[3]=0;
		hedeftcs[4]=0;
		reklam15saniye=true;
		// hedef2 and hedef2kontrol1 pair by index: cells 16 to 19 and 22 to 25 require colors 1,
		// 2, 3 and 4 in order, and the board below gives these cells exactly those colors.
		hedef2[1]=16;
		hedef2[2]=17;
		hedef2[3]=18;
		hedef2[4]=19;
		hedef2[5]=22;
		hedef2[6]=23;
		hedef2[7]=24;
		hedef2[8]=25;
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
		hedef2kontrol1[4]=4;
		hedef2kontrol1[5]=1;
		hedef2kontrol1[6]=2;
		hedef2kontrol1[7]=3;
		hedef2kontrol1[8]=4;
		if(hangihedef==2)
		{
			for(int i=1;i<=hedef2sayi;i++)
			{
				GameObject.Find ("hedef2cicek"+i.ToString()).transform.localScale= new Vector3(1f,1f,1f);
				GameObject.Find ("hedef2zemincicek"+i.ToString()).transform.localScale= new Vector3(1f,1f,1f);
				GameObject.Find ("hedef2cicek"+i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find ("hedef2zemincicek"+i.ToString()).transform.position = dizihucrenokta[hedef2[i]];
				GameObject.Find ("hedef2cicek"+i.ToString()).transform.Translate(0f,0f,-1f);
				GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate(0f,0f,0.5f);
			}
		}
		jokersirasi=0;
		bocekseviye=1;
		bocekseviyeRengi();
		for(int i=1;i<=hs;i++)
		{
			GameObject.Find("c"+i.ToString()).transform.localScale = new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
		}
		drmbocek=0;
		drmbocek1=0;
		drmbocek2=0;
		for(int i=1;i<=hs;i++)
		{
			GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=false;
			GameObject.Find ("c"+i.ToString()).transform.position = new Vector3(1000f, 1000f, 1000f);
			hucrekod[i]=0;
			hucrecicekisimleri[i]=i;
			//böcek kısmı...
			hucrebocek[i]=0;
		}
		hucrekod[0]=0;
		for(int i=1;i<=hs;i++)
		{
			//hücre kodu içindeki değer
			//1:kırmızı..
			//2:turuncu..
			//3:yeşil..
			hucrekod[i]=UnityEngine.Random.Range(1,(renksayisi+1));
		}
		// Cells 9 to 14 and 27 to 32 start as jokers on every reset.
		hucrekod[9]=100;
		hucrekod[10]=100;
		hucrekod[11]=100;
		hucrekod[12]=100;
		hucrekod[13]=100;
		hucrekod[14]=100;
		hucrekod[27]=100;
		hucrekod[28]=100;
		hucrekod[29]=100;
		hucrekod[30]=100;
		hucrekod[31]=100;
		hucrekod[32]=100;
		hucrekod[16]=1;
		hucrekod[17]=2;
		hucrekod[18]=3;
		hucrekod[19]=4;
		
		hucrekod[22]=1;
		hucrekod[23]=2;
		hucrekod[24]=3;
		hucrekod[25]=4;
		// Runs only when bocekvar is true, and this method sets it to false above. When it runs,
		// the bug cells are emptied and their bugs numbered from 1 in cell order.
		if(bocekvar)
		{
			//böceklerin kendi numaralarının çiçeklerin sıra numarasından bağımsız olması gerekiyordu bir önceki projede
			//o sorun burda çözüldü bir dizi beraber kullanıldı...
			for(int i=1;i<=hs;i++)
			{
				hucrebocekisimleri[i]=0;
			}
			hucrebocek[6]=1;
			hucrebocek[13]=1;
			hucrebocek[18]=1;
			hucrebocek[25]=1;
			hucrebocek[30]=1;
			hucrebocek[37]=1;
			int bocnum=0;
			for(int i=1;i<=hs;i++)
			{
				if(hucrebocek[i]==1)
				{
					hucrekod[i]=0;
					bocnum++;
					hucrebocekisimleri[i]=bocnum;
				}
			}
		}
		// Chooses the material by code band, with codes 1 to 10 indexing mat directly; only cells
		// with a nonzero code are shown and placed.
		for(int i=1;i<=hs;i++)
		{
			if(hucrekod[i]==100)
			{
				GameObject.Find ("c"+i).GetComponent<Renderer>().material=
					mat[0];
			}
			else if(hucrekod[i]>20)
			{
				GameObject.Find ("c"+i).GetComponent<Renderer>().material=
					mat[hucrekod[i]%10+12];
			}
			else if(hucrekod[i]>10)
			{
				GameObject.Find ("c"+i).GetComponent<Renderer>().material=
					mat[hucrekod[i]%10+6];
			}
			else
			{
				GameObject.Find ("c"+i).GetComponent<Renderer>().material=
					mat[hucrekod[i]];
			}
			if(hucrekod[i]>0&&hucrekod[i]!=9)
			{
				GameObject.Find ("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find ("c"+i.ToString()).transform.position=dizihucrenokta[i];
			}
		}
		for(int i=1;i<=12;i++)
		{
			GameObject.Find("bocek"+i.ToString()).transform.localScale = 
				new Vector3(0.8f,0.8f,0.8f);
		}
		int x=1;
		for(int i=1;i<=hs;i++)
		{
			if(hucrebocek[i]==1)
			{
				GameObject.Find("bocek"+x.ToString()).transform.position = dizihucrenokta[i];
				x++;

			}
		}
		// Start point of each target marker's flight: its cell position moved 10 units along
		// negative z.
		for(int i=1;i<=hedef2sayi;i++)
		{
			gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
			gecicibaslangicnokta[i].z=gecicibaslangicnokta[i].z-10f;
		}
		efekleri1000gotur();
	}
}
