/*
 * Runs one board level of a flower-merging puzzle on 31 numbered cells as a per-frame state
 * machine in Update. The main field drm steps through waiting for a swipe, animating the move,
 * merging or bouncing back, scoring completed flowers, spawning a new flower and showing the end
 * screens. Three side machines (drmbocek1, drmbocek2 and drmh2) animate bug removal and target
 * flowers, and the main states wait for them before going on. Cell data live in parallel arrays
 * indexed 1..31 with index 0 meaning "no cell": hucrekod is 0 for empty, a colour code that grows
 * by 10 per merge, 31..49 for a completed flower and 100 for a joker. hucrecicekisimleri names the
 * "c<n>" object drawn in each cell. Lives and their refill timer are kept in PlayerPrefs, and the
 * public drm, myonu and hareketlicicek fields are read here but are set to their starting or input
 * values only from outside this class.
 */
using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// dizihucrenokta, hucrekod, hucrebocek (1 means a bug sits on the cell), hucrebocekisimleri (which
/// bug&lt;n&gt; object sits there) and hucrecicekisimleri are all indexed by cell number 1..hs.
/// Slot 0 is never a real cell, so the zero left in unused neighbour-table slots points at an entry
/// that stays 0. hedefcs holds goal counts and hedeftcs the counts reached, both indexed by flower
/// type 1..4. hiz, sayac and buyukluk are reused as animation progress, frame counter and scale by
/// whichever state is running.
/// </summary>
public class level23kodgame:MonoBehaviour{Vector3[]dizitcy=new Vector3[5];Vector3[]dizicamera=new Vector3[7];int[]hedefcs=new int[5];int[]hedeftcs=new int[5];int[]hedef2=new int[9];int[]hedef2kontrol=new int[9];int[]hedef2kontrol1=new int[9];Vector3 kameranokta;Vector3[]hedef2cicekyerleri=new Vector3[9];bool bocekvar;float cicekbuyuklugu=1.4f;int drmbocek,drmbocek1,drmbocek2,ky=1,hs=31;float h2buyukluk,h2hiz;float hizbocek,hizbocek2;int bolum,jokersirasi,tamamlananciceksayisi,hedef2sayi=4,jokerchs;public int drm;bool hedefyeriaynimi=false;int drm1;public int drmh2;int hamlesayisi;public bool hamlezamani;public int myonu;public string hareketlicicek;int can;float buyukluk;int tckodu;int hangihedef;int bocekseviye;Material matx;int renksayisi=2;int hc1,hc2;float hiz;int sayac=0,sayac1=0;bool reklam15saniye=false;double fark,fark1;int sure;int jhucresi;bool hedef1yerinegotur;int boceksayisi;int bocekhucre1,bocekhucre2;static Dictionary<string,int>dilsirasi;Vector3[]dizihucrenokta=new Vector3[32];int[]hucrecicekisimleri=new int[32];
/// <summary>
/// jokercevjoker is a queue of joker cells still waiting to burst (slots 1..15). jokercevresi and
/// its count jokerchs hold the neighbours of the cell being processed. jokercevresitamamlanancicek
/// lists completed flowers among those neighbours, and dizijokertcy holds their destinations.
/// bocektopnereden/bocektopnereye pair a source cell with a bugged target cell for the ball
/// animation.
/// </summary>
int[]hucrekod=new int[32];int[]hucrebocek=new int[32];int[]hucrebocekisimleri=new int[32];int[]boshucrelerisec=new int[32];int[]jokercevjoker=new int[32];Vector3[]dizijokertcy=new Vector3[9 ];int[]jokercevresi=new int[9 ],jokercevresitamamlanancicek=new int[9];Material[]mat=new Material[25];Material[]matbocek=new Material[6];Vector3[]gecicibaslangicnokta=new Vector3[10];int[,]jokercevresi2=new int[9,9];int[]bocektopnereden=new int[17];int[]bocektopnereye=new int[17];int[]jokercevresi2a=new int[9];

/// <summary>
/// Every object below is looked up by name with GameObject.Find, which only sees active objects, so
/// each named object must exist and be active when the scene loads.
/// </summary>
void Awake(){drmbocek=0;drmbocek1=0;drmbocek2=0;float w=0.3f;
// Camera waypoints: [0] is where play starts for any bolum other than 1, [1]→[2]→[3] is the intro
// pan, and [3]→[4] and [4]→[5] are the section pans in kamerabolum1denbolum2ye and
// kamerabolum2denbolum3ye.
dizicamera[0]=new Vector3(0.33f,-5.1f,-10);//ilkkamaranoktasi
dizicamera[1]=new Vector3(w,-11,-10);
dizicamera[2]=new Vector3(w,15,-10);
dizicamera[3]=new Vector3(w,-5,-10);
dizicamera[4]=new Vector3(w,2.22f,-10);
dizicamera[5]=new Vector3(w,11.5f,-10);
dizicamera[6]=new Vector3(w,15,-10);
// The camera is parked away from the board until state 2 places it.
GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10);hamlezamani=false;
renksayisi=2;
hiz=0;sayac=0;drmh2=0;
//tcmaterials
mat[0]=(GameObject.Find("mcjoker").GetComponent<Renderer>().material);
mat[1]=(GameObject.Find("mc1").GetComponent<Renderer>().material);
mat[2]=(GameObject.Find("mc5").GetComponent<Renderer>().material); 
mat[3]=(GameObject.Find("mc21").GetComponent<Renderer>().material);
mat[4]=(GameObject.Find("mc9").GetComponent<Renderer>().material);
mat[5]=(GameObject.Find("mc17").GetComponent<Renderer>().material);
mat[6]=(GameObject.Find("mc13").GetComponent<Renderer>().material);
mat[7]=(GameObject.Find("mc2").GetComponent<Renderer>().material);
mat[8]=(GameObject.Find("mc6").GetComponent<Renderer>().material);
mat[9]=(GameObject.Find("mc22").GetComponent<Renderer>().material);
mat[10]=(GameObject.Find("mc10").GetComponent<Renderer>().material);
mat[11]=(GameObject.Find("mc18").GetComponent<Renderer>().material);
mat[12]=(GameObject.Find("mc14").GetComponent<Renderer>().material);
mat[13]=(GameObject.Find("mc3").GetComponent<Renderer>().material);
mat[14]=(GameObject.Find("mc7").GetComponent<Renderer>().material);
mat[15]=(GameObject.Find("mc23").GetComponent<Renderer>().material);
mat[16]=(GameObject.Find("mc11").GetComponent<Renderer>().material);
mat[17]=(GameObject.Find("mc19").GetComponent<Renderer>().material);
mat[18]=(GameObject.Find("mc15").GetComponent<Renderer>().material);
mat[19]=(GameObject.Find("mc4").GetComponent<Renderer>().material);
mat[20]=(GameObject.Find("mc8").GetComponent<Renderer>().material);
mat[21]=(GameObject.Find("mc24").GetComponent<Renderer>().material);
mat[22]=(GameObject.Find("mc12").GetComponent<Renderer>().material);
mat[23]=(GameObject.Find("mc20").GetComponent<Renderer>().material);
mat[24]=(GameObject.Find("mc16").GetComponent<Renderer>().material);
// Destinations for completed flowers are read first. The unnumbered loop after this records each
// c<n> object's starting position as cell n's position, then parks it at (1000,1000,1000), the
// off-screen spot this class uses for every hidden object.
tamamlananciceklerinyerleri();
//hucrenokta
for(int i=1;i<=hs;i++){dizihucrenokta[i]=GameObject.Find("c"+i.ToString()).transform.position;GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);}

// The score panel and goal texts stay hidden until state 2 shows them.
GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;}

/// <summary>
/// dizitcy[1..3] get the positions of htc1..htc3, where completed flowers of type 1..3 fly and
/// where the score particles play; they are read again after each section pan. Start runs after
/// Awake, so the objects used in Awake have already been read when "materyaller" is destroyed.
/// kamerayihareketettir runs the intro pan in steps kept in ky.
/// </summary>
void tamamlananciceklerinyerleri(){dizitcy[1]=GameObject.Find("htc1").transform.position;dizitcy[2]=GameObject.Find("htc2").transform.position;dizitcy[3]=GameObject.Find("htc3").transform.position;}void Start(){Destroy(GameObject.Find("materyaller"));}void kamerayihareketettir(){switch(ky){case 1:hiz+=Time.deltaTime/2;
// Vector3.Lerp clamps its factor to 1, so once hiz reaches 1 the position equals the end point
// exactly and the == test ends the step. At deltaTime/2 this pan takes about two seconds.
GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){sayac=0;ky=2;hiz=0;}break;
// sayac passes 10 on the 11th frame, so the camera holds that long before the second pan.
case 2:sayac++;
if(sayac>10){ky=3;hiz=0;}
break;
// At deltaTime*2 the second pan takes about half a second.
case 3:hiz+=Time.deltaTime*2;GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
// drm goes from 3 to 4, so state 3 stops calling this method after the pan ends.
if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){drm++;}break;}}

	/// <summary>
	/// drm starts at 0, which has no case, so the main switch is idle until drm is set to 1. After
	/// it, the three side machines run in the same frame, in this order.
	/// </summary>
	void Update(){switch(drm){
	// A life is spent on entry. If none is left (the count would go below 0), the no-lives screen
	// in states 200–202 takes over.
	case 1:if(cansayisinibirAzalt()){
	drm=2;}else{drm=200;}
		break;
	// bolum 1 plays the camera intro in state 3, which ends in state 4. Any other value puts the
	// camera at dizicamera[0] and goes straight to 4.
	case 2:GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
		if(bolum==1){
		hiz=0;ky=1;drm=3;}else{
		drm=4;GameObject.Find("Main Camera").transform.position=dizicamera[0];}break;
case 3:kamerayihareketettir();break;
	case 4://oyun ilk acilma
		// Clears the state fields of the extra-move button, the retry button and the reklam
		// component so that a new round starts from their first state.
		GameObject.Find("arti1hamle").GetComponent<level23kodartihamlekazanbutonu>().drm=0;
GameObject.Find("arti1hamle").GetComponent<level23kodartihamlekazanbutonu>().drm1=0;
GameObject.Find ("Tekraroyna").GetComponent<level23kodtektaroyna> ().drm = 0;
		GameObject.Find ("Tekraroyna").GetComponent<level23kodtektaroyna> ().drm1 = 0;
		GameObject.Find("script").GetComponent<level23kodReklam>().reklam=0;
		tamamlananciceklerinyerleri();
		drm = 5;break;
	case 5://hamle yapan kullanicinin hamle yapabilmesi icin hazirlayan kisim
		// hamlezamani tells input code a move may be made. State 6 then waits for myonu to become
		// nonzero.
		hamlezamani = true;drm = 6;
		break;
	case 6://getouch i calistiran kisim
		// myonu holds a direction 1..4 and hareketlicicek the name of the touched flower object;
		// both are consumed in state 7.
		if(myonu > 0){//eger touch devreye girdiyse yapilan islemlerin gerceklestigi kisim
		hamlezamani = false;drm = 7;}
		break;
	case 7://degisimleri yapabilmek icin gerekli olan degerlerin atanmasi yapiliyor
		// hc2 becomes 0 when the chosen direction has no neighbour. The player then gets another
		// try without losing a move.
		hareketlicicekneredennereye();
		if (hc2==0){
			myonu=0;drm =5;}else {
			drm=8;}
		break;
	case 8://cicegin cikardigi izlerin rengini belirliyor
		cicekparticlerenkbelirle (hc1);
		if(hc2>0){ cicekparticlerenkbelirle (hc2);}
		// hiz is reset so the lerp in state 9 starts at the source cell.
		hiz=0;
		drm =9;
		GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate (0,0,1);//hareketli cicegin hareketi sirasinda ustte gozukmesini saglar
		break;
	case 9://cicegih1den h2hareket settiriyor
		cicegih1denh2hareketettir();break;
	case 10://cicekhareketi bittikten sonra devam eden kisimlar
		// Undoes the z shift from state 8 before states 15 or 40 can swap cell names, so the same
		// object is moved back.
		GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate (0, 0, -1);
		// The bug test must come first. Cells holding a bug have hucrekod 0, so without it they
		// would be taken for empty cells and entered.
		if(hucrebocek[hc2]==1){
			drm=35;
			}else if (hucrekod [hc2] == 0) {drm = 40;}
		else{drm = 15;
		}break;
	
	case 15://iki hucrenin da boslugunda deger olup olmadigini, yapilacak hareketin dogru olup olamdigini kontrol eden kisim
		// hamleyikontrolet can be called twice here. When hc2 held a joker, the first call already
		// copied hc1's code into hc2 and swapped the names, so the second call sees equal codes
		// and returns 1 without swapping back.
		if(hamleyikontrolet()==2){
drm=300;
		}else if(hamleyikontrolet()==1){drm = 16;
		} else {drm = 35;//eger tamamen farkli renkte ise
		}
		break;
	case 16://cicekler ayni renk ise bu hareketi yapip cicekleri birlestirriyor
		cicegibirlestir ();
		// Codes 31..49 count as completed flowers; state 18 sends such a flower to its score slot.
		if(hucrekod[hc2] < 50 && hucrekod[hc2] > 30){//hareket sonrasi cicek bir hedef cicek oluyormu onun kontrolu
			drm =17;drm1 = 1;
			}else{drm=41;
			}
		break;
	case 17://tamamlanan cicekmi ve hedef2 icindemi
		// Only when hangihedef is 2 is the completed cell checked against the target list. A hit
		// starts the drmh2 animation.
		if(hangihedef==2){if(tamamlanancicekhedef2icindemi()){drmh2 = 1;}drm = 18;}else{drm = 18;}
		
		break;
	case 18://tamamlanan cicek ise hedef yerine gider
		// State 18 repeats until tamamlanancicekyerinegit sets drm to 19 after both of its inner
		// machines finish.
		tamamlanancicekyerinegit ();
		break;
	
	case 19://bu kisimda sadece hedeflerdeki sektirme var
		// When hangihedef is 2, each branch waits here while a drmh2 animation is still running.
		// bolum 0 goes straight to the goal check, and bolums 1 and 2 first test whether their
		// section is free of bugs.
		switch(bolum){case 0:if(hangihedef==2){if(drmh2==0){drm=24;}}else{drm=24;}break;
		case 1:if(hangihedef==2){if(drmh2==0){drm=500;}}else{drm=500;}break;
		case 2:if(hangihedef==2){if(drmh2==0){drm=502;}}else{drm=502;}break;
		case 3:if(hangihedef==2){if(drmh2==0){drm=504;}}else{drm=504;}break;
		case 4:if(hangihedef==2){if(drmh2==0){drm=506;}}else{drm=506;}break;}break;
	// When section 1 is bug-free, play moves on to section 2 with a camera pan; otherwise the
	// normal goal check follows.
	case 500:if(bolum1kontrolet()){
	bolum=2;hiz=0;drm=501;}else{drm=24;}break;
	case 501:kamerabolum1denbolum2ye();break;
	case 502:if(bolum2kontrolet()){
	bolum=3;hiz=0;drm=503;}else{drm=24;}break;
	case 503:kamerabolum2denbolum3ye();break;
	case 504:drm=24;break;
	case 505:
	break;
	case 506:break;
	case 507:break;
	case 22:
		drm=24;
	break;
	case 24://hedefe ulastimi kontrolu
		// Reaching both goals also takes one move inside hedeftamamlandimikontrolet.
		if(hedeftamamlandimikontrolet()){drm =25;sayac=0;
		}else{drm = 41;}break;
	case 25://cicgein zaten patamasi bitti yani hedefe ulasmis bir bekleme sonrasi efekt cikacak
		// 90 frames pass before the level-complete screen, which lets the last score particles
		// play.
		sayac++;
		if(sayac > 90){drm++;}break;
	case 26://hedef oyun bitirme sequence baslangici
		// drm 0 has no case, so the main machine stops for good after the finish screen.
		hedeftamamlandi();
		drm = 0;
		break;
	// A blocked move (bug, different colour) sends the flower back from hc2 to hc1 and returns to
	// state 5 through 37 without spending a move.
	case 35:hiz=0;
		drm=36;
		break;
	case 36:cicegih2denh1hareketettir();
		break;
	case 37:
		drm = 5;
		break;
	
	case 40:
		// The moved flower's code and object name go to hc2, and hc1 takes hc2's parked object and
		// becomes empty.
		haraketlicicekbilgileriniboshucreyetasi();
		sayac=0;
		drm=41;
		break;
	case 41:
		// With bugs on the board, state 400 first updates the bug level, and it rejoins at state
		// 42.
		if(bocekvar){drm= 400;}else{drm =42;}
		break;
	case 42://yeni rastgele cicek boslugun - sectigi yere- atilacak
		// A new flower is spawned after every counted move, including merges, because states 16,
		// 24 and 400 also lead here.
		boshucreyeyenicicekata ();
		drm = 43;
		break;
	case 43://hamlesayisini azalt
		// A move is spent only on paths that reach this state. Bounce-backs and blocked directions
		// skip it.
		hamlesayisi--;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		// Running out of moves waits 45 frames in state 51 before the out-of-moves window opens.
		if(hamlesayisi<=0){sayac=0;
		drm=50;}else{
		drm = 5;}
		break;
	case 50:
sayac=0;
		drm = 51;
		break;
	case 51:
	sayac++;
	// drm then sits at 52, which has no case, until it is set to 60 or another value from outside.
	if(sayac>45){
		hamlesifirlandipenceresi();
		drm = 52;}
		break;
	
	case 60://oyunun tekrardan calistirilmasi
		// No code in this class assigns 60. The camera returns to the spot saved by
		// hamlesifirlandipenceresi, and the move count is taken from the button component's
		// artipuan.
		GameObject.Find("Main Camera").transform.position=kameranokta;
		hamlesayisi = GameObject.Find("arti1hamle").GetComponent<level23kodartihamlekazanbutonu>().artipuan;
		oyunundevamiicinayar ();
		drm = 5;
		break;
	
	case 200:
	// The no-lives screen hides the board UI once in state 200, then moves the camera in 201 and
	// counts down in 202.
	ilkAcilisCanSayisiSifir();
	drm=201;
	break;
	case 201:
	GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
	GameObject.Find("script").GetComponent<level23kodReklam>().reklam=1;
	// sure is the refill period in seconds, stored under "cansure".
	sure=PlayerPrefs.GetInt("cansure");
	drm=202;
	break;
	case 202:
	string xsaat="a";
	string xdakika="b";

	// Both times go through ToString and Parse, which keeps whole seconds only with the default
	// format, so fark1 is a whole number of seconds since "canzaman".
	fark1=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
		// fark1 now holds the seconds left until the next life.
		fark1=sure-fark1;
	// When the period has passed, lives are recounted and state 1 tries again to spend one.
	if(fark1<0){cansayisinihesapla();
		GameObject.Find("script").GetComponent<level23kodReklam>().reklam=0;
	drm=1;}else{
		// xsaat is the whole minutes left and xdakika the seconds, each padded to two digits.
		// Example: 754 s gives (754-34)/60 = 12 and 34, shown "12:34". 125 s gives "02:05", and
		// under 60 s the first field is "00".
		if(fark1>=600){xsaat=((fark1-(fark1%60))/60).ToString();}else{if(fark1>=60){xsaat="0"+((fark1-(fark1%60))/60);}else{xsaat="00";}}
		if((fark1%60)<10){xdakika="0"+(fark1%60).ToString();}else{xdakika=(fark1%60).ToString();}
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=xsaat+":"+xdakika;
		}

	break;
	
	case 300:
	// Two jokers met: the queue of pending jokers is cleared, and hc2 becomes the centre of the
	// first burst.
	for(int i=1;i<=15;i++){jokercevjoker[i]=0;}
	// true makes ikijokerbirlesti park both flower objects, hc1's and hc2's.
	ikijokerbirlesti(hc2,true);
				// Both joker cells become empty before their neighbours are changed.
				hucrekod[hc1]=0;
				hucrekod[hc2]=0;
	hiz = 0;
	sayac = 0;
	drm = 301;
	break;
	
	case 301:
	// The burst effects fly to each neighbour. On arrival drm moves on to 302.
	jokerincevresineefekgonder(hc2);
	break;
	
	case 302:	
	// Every neighbour holding a non-joker flower gains a merge level (+10).
	ikijokerbirlesticevredekiyapraksayisiniartir();
    // Bugs next to the burst are cleared by drmbocek1 in parallel. States 3040 and 315 wait for
    // it.
    if(bocekvar){drmbocek1=1;}
	drm=303;
	break;
	case 303:
	hiz=0;
	// buyukluk restarts from the normal flower scale before the grow, move and shrink steps.
	buyukluk=cicekbuyuklugu;
	// Completed neighbours go through the grow, fly and shrink steps 304–309. Otherwise the chain
	// check in 315 follows at once.
	if(jokerincevresindetamamlanancicekvarmi()){
		drm=304;}else{
		drm=315;}
	break;
	case 304:
	if(hangihedef==2){
		if(tamamlananciceklerhedef2icindemi()){drmh2=1;}}
	jokercevresindekicicekleriyerinegoturayar();drm=3040;//eger bocek var ve jokerin cevresindeki bir cicek tamamlanan cicek ise o cicegin cevresinde bocek varmi onlarin kontrolu
	
	break;
	case 3040:
	// With bugs present, this state waits until drmbocek1 is idle, then looks for bugs around the
	// completed flowers, which start the drmbocek2 ball animation.
	if(bocekvar){if(drmbocek1==0){if(jokercevresindetamamlanancicekcevresindebocekvarmi()){drmbocek2=1;}drm=305;}}else{drm=305;}
	break;
	case 305:
	jokercevresindekicicekleriyerinegoturbuyut();
	// Growing from 1.4 at 11 per second passes 6 after about 0.42 s.
	if(buyukluk>6){
	hiz=0;drm++;}
	break;
	case 306:
	
		// When hedef1yerinegotur is false, flowers shrink in place instead of flying to the score
		// slots.
		if(hedef1yerinegotur){jokercevresindekicicekleriyerinegoturhareket();}else{drm++;}
	break;
	case 307://kucultme bolumu
	// The state ends once the scale passes 0. jokercevresindekicicekleriyerinegoturkucut has
	// parked the flowers by then.
	jokercevresindekicicekleriyerinegoturkucut();
	if(buyukluk<0){drm++;}
	break;
	case 308:
	// With flying enabled, completed neighbours are counted and scored; otherwise their codes are
	// only cleared.
	if(hedef1yerinegotur){jokercevresindekitamamlanancicekleriyaz();}else{jokercevresinihucrekodsifirla();}
	sayac1=0;
	drm=3090;
	break;
	case 3090:sayac1++;
	// After 55 frames, the score particles are parked and stopped.
	if(sayac1>55){efekleri1000gotur();drm = 309;}
	break;
	case 309:
	// Waits for any target-flower animation started in 304 to end.
	if(drmh2==0){drm=315;	}
	break;
	case 315:
		
			// Both bug machines must be idle before the next joker in the chain is handled.
			// Without a further joker, the normal end-of-move path at 19 follows.
			if(drmbocek1==0 && drmbocek2==0){if(jokercevresindejokervarmi()){drm = 320;}else{
			drm = 19;
		}}

	break;
	case 320:
	// Per-burst bookkeeping is reset before the next queued joker is taken.
	tamamlananciceksayisi=0;hc1=0;hc2=0;
for (int i=1;i<9;i++){jokercevresitamamlanancicek[i]=0;jokercevresi[i]=0;}
	drm = 321;
	break;
	case 321:
		// Takes the first queued joker, removes it from the queue and empties its cell, so it
		// cannot be queued again from a later burst.
		for(int i=1;i<=15;i++){
			if(jokercevjoker[i]>0){
				jhucresi=jokercevjoker[i];jokercevjoker[i]=0;
				hucrekod[jhucresi]=0;
						ikijokerbirlesti(jhucresi,false);
						hiz = 0;
						drm = 322;
				// When the scan reaches slot 15 without a pending joker, the chain is over; after
				// a 55-frame pause, state 3210 goes to 19.
				break;}else if(i==15){sayac1=0;drm=3210;}
		}
	break;
	case 3210:
	sayac1++;
	if(sayac1>55){efekleri1000gotur();
				drm = 19;}
	break;
	case 322:
	// jhucresi is the centre of this burst, so the effects fly from it to its neighbours.
	jokerincevresineefekgonder(jhucresi);
	break;
	
	case 323:
	
	// Same as 302, but this state waits in 3230 until drmbocek1 has finished before looking for
	// completed flowers.
	ikijokerbirlesticevredekiyapraksayisiniartir();
	if(bocekvar){drmbocek1=1;drm=3230;}else{drm=324;}
	break;
	case 3230:if(drmbocek1==0){drm=324;}
	break;
	case 324:
	hiz=0;
	buyukluk=cicekbuyuklugu;
	// Completed neighbours go through 3250–330. Otherwise the neighbours are scanned for more
	// jokers in 350.
	if(jokerincevresindetamamlanancicekvarmi()){
		drm=3250;}else{
		drm=350;}
	break;
	
	case 3250:if(bocekvar){if(drmbocek1==0){if(jokercevresindetamamlanancicekcevresindebocekvarmi()){drmbocek2=1;}drm=325;}}else{drm=325;}
	break;
	case 325:
	if(hangihedef==2){
		if(tamamlananciceklerhedef2icindemi()){drmh2=1;}}
	jokercevresindekicicekleriyerinegoturayar();drm++;//jokarin cevresinde tamamlanan bir cicek var cicekler buyuk olmasi icin hazirlaniyor
	break;
	case 326:
	jokercevresindekicicekleriyerinegoturbuyut();
	if(buyukluk>6){
	hiz=0;drm++;}
	break;
	case 327:
		if(hedef1yerinegotur){jokercevresindekicicekleriyerinegoturhareket();}else{drm++;}
	break;
	case 328://kucultme bolumu
	jokercevresindekicicekleriyerinegoturkucut();
	
	// This step shrinks on to -2, not to 0 as in 307, so it lasts about 0.2 s longer at 9 per
	// second. The flowers were parked when the scale reached 0.
	if(buyukluk<-2){drm++;}
	break;
	case 329:
	if(hedef1yerinegotur){jokercevresindekitamamlanancicekleriyaz();}else{jokercevresinihucrekodsifirla();}
	drm++;
	break;
	case 330:
	// All three side machines must be idle before the chain goes on.
	if(drmh2==0&&drmbocek2==0 &&  drmbocek1==0){drm=350;}
	break;
	case 350:
	// Each neighbour that still holds a joker goes into the first free queue slot 1..14. Jokers
	// already processed had their code cleared in 321, so they are not added again.
	for(int i=1;i<=jokerchs;i++){
				if(hucrekod [jokercevresi[i]]==100){
						for(int xx=1;xx<15;xx++){
							if(jokercevjoker[xx]==0){
						jokercevjoker[xx]=jokercevresi[i];
							break;}

					}}}
			// Later copies of a cell already in the queue are zeroed, so each joker bursts once.
			for(int frt=1;frt<15;frt++){
				for(int ghj=frt+1;ghj<15;ghj++){
						if(jokercevjoker[frt]==jokercevjoker[ghj]){jokercevjoker[ghj]=0;}
					}
				}drm=320;
	break;
	// bocekseviye rises by one for each move that removes no bug. Starting at 1, four such moves
	// in a row reach 5 and make a bug move.
	case 400:int boceksayisitamamlanan=boceksayisi;
		boceksayisi=0;
		for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){boceksayisi++;}}
		if(boceksayisitamamlanan==boceksayisi){bocekseviye++;bocekseviyeRengi();}
		// Otherwise play goes on to spawning in state 42.
		if(bocekseviye==5){sayac=0;drm =401;}else
		{drm=42;}
		break;
	case 401:sayac++;
	if(sayac>12){drm = 402;}
		break;
	case 402:
	// bocekbaskabirhucreyegitayar advances drm only when it finds a free target cell, so this
	// state retries each frame until it does.
	bocekbaskabirhucreyegitayar();
		break;
	case 403:
	bocekbaskabirhucreyegit();
		break;
	case 404:
	// The flower in the target cell is brought 1 unit nearer the camera so it is drawn over its
	// neighbours while it shrinks.
	GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate (0,0,-1);
	// hiz is reused as the flower's scale, which bocekcicegiyesin shrinks to 0.
	hiz=cicekbuyuklugu;
	drm++;
		break;
	case 405:
	bocekcicegiyesin();
		break;
	case 406:
// The eaten flower's object is parked and its scale restored, so boshucreyeyenicicekata can reuse
// it later.
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
				// The bug object's number moves with the bug, so bug<n> keeps being found through
				// its new cell.
				hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
				hucrebocekisimleri[bocekhucre1]=0;
				sayac=0;
				drm=407;
		break;
	case 407:
	sayac++;
	if(sayac>12){drm = 408;}
		break;
	case 408:
	// After a bug has moved, the level restarts at 1.
	bocekseviye=1;bocekseviyeRengi();
	drm=42;
		break;
	}
	/////////////////////////// jokerclami
		switch(drmbocek1){case 1:
				bool xxko=false;
				for(int i=1;i<9;i++){if(hucrebocek[jokercevresi[i]]==1){xxko=true;}}
				if(xxko){
					drmbocek1=2;
				}else{
					drmbocek1=0;
				}
				break;
	case 2:
				hizbocek=1;
				drmbocek1=3;
				break;
	case 3:
				// The scale falls from 1 at 1.5 per second, so the bugs vanish in about 0.67 s.
				hizbocek-=Time.deltaTime*1.5f;
				for(int i=1;i<9;i++){if(hucrebocek[jokercevresi[i]]==1){GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);}}
				
				if(hizbocek<=0){drmbocek1=4;}
				break;
	case 4:
				for(int i=1;i<9;i++){if(hucrebocek[jokercevresi[i]]==1){GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[i]]).transform.position=new Vector3(1000,1000,1000);}}
				drmbocek1=5;
				break;
	case 5:
				for(int i=1;i<9;i++)
				{if(hucrebocek[jokercevresi[i]]==1){hucrebocek[jokercevresi[i]]=0;
					hucrebocekisimleri[jokercevresi[i]]=0;}}
				// bocekvar is recounted over the whole board, since bugs elsewhere may remain.
				bocekvar=false;
				for(int i=1;i<=hs;i++){
					if(hucrebocek[i]==1){
						bocekvar=true;}
				}
				drmbocek1=0;
				break;
	}
	///////////////////////bocek clami
	switch(drmbocek2){case 1:
int bocektopsayisi=0;
		for(int i=1;i<17;i++){
			if(bocektopnereden[i]>0){
				bocektopsayisi++;
				// Balls are numbered in pair order, so ball n always belongs to the nth filled
				// pair.
				GameObject.Find("bocektopgonder"+bocektopsayisi.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
				GameObject.Find("bocektopgonder"+bocektopsayisi.ToString()).transform.position=dizihucrenokta[bocektopnereden[i]];
			}
		}
			hizbocek2=0;
				drmbocek2++;
				break;
	case 2:
		bocektopsayisi=0;
				hizbocek2+=Time.deltaTime;
		for(int i=1;i<17;i++){
			if(bocektopnereden[i]>0){
				bocektopsayisi++;
				GameObject.Find("bocektopgonder"+bocektopsayisi.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[i]],dizihucrenokta[bocektopnereye[i]],hizbocek2);
			}
		} 
				// All balls share hizbocek2, so they arrive in the same frame, and ball 1's
				// arrival (a one-second lerp) ends the flight.
				if(GameObject.Find("bocektopgonder"+1).transform.position==dizihucrenokta[bocektopnereye[1]]){
					drmbocek2++;
				}
				break;
	case 3:
		for(int i=1;i<17;i++){
// All 16 ball objects are parked, whether used or not.
GameObject.Find("bocektopgonder"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			}
				hizbocek2=1;
				drmbocek2++;
					break;
					case 4:
					// The target bugs shrink from 1 to 0 in about 0.67 s.
					hizbocek2-=Time.deltaTime*1.5f;
					for(int i=1;i<17;i++){
if(bocektopnereye[i]>0){GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);}
			}
			if(hizbocek2<=0){drmbocek2++;}
					break;
					case 5:
					for(int i=1;i<17;i++){
// Several balls can target the same cell. The first pass clears its object number, so the cell is
// cleared only once.
if(bocektopnereye[i]>0){if(hucrebocekisimleri[bocektopnereye[i]]!=0){
	GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[i]]).transform.position=new Vector3(1000,1000,1000);
	hucrebocek[bocektopnereye[i]]=0;
					hucrebocekisimleri[bocektopnereye[i]]=0;
}}
			}
			drmbocek2=6;
					break;
					case 6:
					// bocekvar is recounted after removal, like at the end of drmbocek1.
					bocekvar=false;
				for(int i=1;i<=hs;i++){
					if(hucrebocek[i]==1){
						bocekvar=true;}
				}
drmbocek2=0;
					break;
	
	}
	///////////////////////////////////tamamlanancicekleri yok et
	
	switch(drmh2){
	// drmh2 animates target flowers whose hedef2kontrol entry is 2, meaning hit but not yet
	// scored. The flower in the cell is hidden, and its hedef2cicek marker is pushed back in z and
	// scaled, flown and shrunk.
	case 1:
for(int i=1;i<=hedef2sayi;i++){
		if(hedef2kontrol[i]==2){
GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("c"+hucrecicekisimleri[hedef2[i]]).GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate (0,0,10);
GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
		}
	}
// The markers grow from 1 and pass 5 after about 0.44 s at 9 per second.
h2buyukluk=1;
		h2hiz=0;
		drmh2=2;
		break;
		case 2:h2buyukluk+=Time.deltaTime*9;
for(int i=1;i<=hedef2sayi;i++){
		if(hedef2kontrol[i]==2){
		GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
		}
	}
		if(h2buyukluk>5){
		h2hiz=0;drmh2=3;}
		break;
		case 3:
		// The markers fly from their cell (stored in gecicibaslangicnokta with z-10) to the score
		// slot for their type, shrinking on the way.
		h2hiz+=Time.deltaTime*5;
		h2buyukluk-=Time.deltaTime*4;
for(int i=1;i<=hedef2sayi;i++){
		if(hedef2kontrol[i]==2){
		GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
		GameObject.Find("hedef2cicek"+i.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[i],dizitcy[hedef2kontrol1[i]],h2hiz);
						// All markers share h2hiz, so any one arriving means all have arrived.
						if(GameObject.Find("hedef2cicek"+i.ToString()).transform.position==dizitcy[hedef2kontrol1[i]]){
						drmh2=4;}	
		}
	}
		break;
		// At 10 per second the markers reach scale 0 in well under a second.
		case 4:h2buyukluk-=Time.deltaTime*10;
for(int i=1;i<=hedef2sayi;i++){
		if(hedef2kontrol[i]==2){
		GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
		}
	}
		if(h2buyukluk<0){
		h2hiz=0;drmh2=5;}
		break;
		case 5:
		bool bocekclkontrol=false;
		bool cicekclkontrol=false;
		bool jokerclkontrol=false;
		bool kutuclkontrol=false;
for(int i=1;i<=hedef2sayi;i++){
		// State 1 marks the target as done, so later completion checks skip it.
		if(hedef2kontrol[i]==2){hedef2kontrol[i]=1;GameObject.Find("hedef2cicek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
		// When hedef1yerinegotur is true, the flower was already counted by the normal completion
		// path (case 6 of tamamlanancicekyerinegit or jokercevresindekitamamlanancicekleriyaz), so
		// it is counted here only otherwise.
		if(!hedef1yerinegotur){
		hedeftcs[hedef2kontrol1[i]]++;}
		
			// Type n sets the nth flag passed to efekpuantablosunda, which plays the particle at
			// dizitcy[n].
			switch(hedef2kontrol1[i]){
			case 1:
			bocekclkontrol=true;break;
			case 2:jokerclkontrol=true;break;
			case 3:cicekclkontrol=true;break;
			case 4:
			kutuclkontrol=true;
			break;
			}
		}
	}

			efekpuantablosunda(bocekclkontrol,jokerclkontrol,cicekclkontrol,kutuclkontrol);sayac=0;drmh2=6;
		break;
		case 6:
		sayac++;
		// After 55 frames, the score particles are parked and drmh2 goes idle, which releases the
		// states waiting on it.
		if(sayac>55){
				efekleri1000gotur();
				drmh2 = 0;
		}
		
		break;
}}//////void update sonu
void kalanboceksayisiniyazdir(){boceksayisi=0;for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){boceksayisi++;}}GameObject.Find("htext1").GetComponent<TextMesh> ().text =boceksayisi.ToString() ;}
/// <summary>
/// Builds source→target pairs in bocektopnereden/bocektopnereye, one for each bugged neighbour of
/// each completed flower listed in jokercevresitamamlanancicek, and returns whether any pair was
/// found.
/// </summary>
bool jokercevresindetamamlanancicekcevresindebocekvarmi(){bool varmi=false;
				int tt=0;
					// Every pair slot is cleared, so the ball machine never picks up pairs from an
					// earlier call.
					for(int t=1;t<17;t++){bocektopnereden[t]=0;bocektopnereye[t]=0;}
				for(int i=1;i<=tamamlananciceksayisi;i++){
					// jokercevresinibul1 writes only the slots a cell has, so the array is cleared
					// before each lookup.
					for(int t=1;t<9;t++){jokercevresi2a[t]=0;}
					jokercevresinibul1(jokercevresitamamlanancicek[i]);
					for(int x=1;x<9;x++){
						if(hucrebocek[jokercevresi2a[x]]==1){
							tt++;
							bocektopnereden[tt]=jokercevresitamamlanancicek[i];
							bocektopnereye[tt]=jokercevresi2a[x];
							varmi=true;
						}
					}
				}
				return varmi;}

void bocekseviyeRengi(){for(int i=1;i<=12;i++){}}

/// <summary>
/// Shrinks the eaten flower's object using hiz as its scale (5 per second from 1.4, about 0.28 s)
/// and advances drm once it reaches 0.
/// </summary>
void bocekcicegiyesin(){
hiz-=Time.deltaTime*5;
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
if(hiz<=0){drm++;}
}
/// <summary>
/// Picks a bug at random and a random neighbour cell for it, and moves the bug data there if that
/// cell has no bug.
/// </summary>
void bocekbaskabirhucreyegitayar(){int s1=0;int s2;
for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){s1++;}}
// The integer Random.Range excludes its upper bound, so s2 is 1..s1 and picks the s2-th bug cell
// in board order.
s2=Random.Range(1,s1+1);s1=0;
for(int i=1;i<=hs;i++){if(hucrebocek[i]==1){s1++;if(s1==s2){bocekhucre1=i;break;}}}
bocegincevresinibul(bocekhucre1);
// A neighbour that already holds a bug leaves drm unchanged, so state 402 repeats with a new
// random choice next frame.
if(hucrebocek[bocekhucre2]==0){
hucrebocek[bocekhucre2]=1;
	// The flower code is cleared at once, so the target counts as non-empty only through
	// hucrebocek, while its object is still shown until state 406 parks it.
	hucrekod[bocekhucre2]=0;
hucrebocek[bocekhucre1]=0;
		hiz=0;
	drm++;}}
/// <summary>
/// Moves the bug object from bocekhucre1 to bocekhucre2 in about 0.2 s (5 per second).
/// </summary>
void bocekbaskabirhucreyegit(){
hiz+=Time.deltaTime*5;
	GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
	if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){drm++;}
	}
/// <summary>
/// The neighbour table fills from slot 1 without gaps, so counting nonzero slots gives the filled
/// prefix, and Random.Range(1, jokerchs+1) picks one of the real neighbours.
/// </summary>
void bocegincevresinibul(int s1){
jokerchs=0;
	jokercevresinisifirla();
jokercevresinibul(s1);
jokerchs=0;
for(int i=1;i<9;i++){if(jokercevresi[i]>0){jokerchs++;}}
bocekhucre2=jokercevresi[Random.Range(1,jokerchs+1)];
}

/// <summary>
/// After each section pan, the score-slot positions are read again before the goal check in 24.
/// </summary>
void kamerabolum1denbolum2ye(){
hiz+=Time.deltaTime*2;
GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
if(GameObject.Find("Main Camera").transform.position==dizicamera[4]){tamamlananciceklerinyerleri();drm=24;}
}
void kamerabolum2denbolum3ye(){
hiz+=Time.deltaTime*2;
GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
if(GameObject.Find("Main Camera").transform.position==dizicamera[5]){tamamlananciceklerinyerleri();drm=24;}
}

/// <summary>
/// Marks a target as hit (2) when hc2 is a target cell not yet handled and the completed flower's
/// type (code%10) matches that target's type. Only the first hedef2sayi targets are checked.
/// </summary>
bool tamamlanancicekhedef2icindemi(){
	bool cevap =false;
	if(hucrekod[hc2] < 50 && hucrekod[hc2] > 30){

		for(int t=1;t<=hedef2sayi;t++){

			if(hc2==hedef2[t] && hedef2kontrol[t]==0 && hucrekod[hc2]%10==hedef2kontrol1[t] ){				
			hedef2kontrol[t]=2;cevap=true;}

		}
	}return cevap;}
void tamamlanancicekyerinibelirle(){if(bolum==1){
dizitcy[1]=new Vector3(-5.87f,-0.11f,-8);
dizitcy[2]=new Vector3(-5.87f,-1.81f,-8);
dizitcy[3]=new Vector3(-5.87f,-3.30f,-8);
}else if(bolum==2){
dizitcy[1]=new Vector3(-5.87f,10.40f,-8);
dizitcy[2]=new Vector3(-5.87f,8.74f,-8);
dizitcy[3]=new Vector3(-5.87f,7.16f,-8);}
}
/// <summary>
/// Shows the no-lives window (lives count and retry button) and hides the board UI, the extra-move
/// button and the random-flower texts.
/// </summary>
void ilkAcilisCanSayisiSifir(){
GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
	efekleri1000gotur();
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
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
/// Brings back the board UI after the out-of-moves window and hides the window, the retry button
/// and the lives display.
/// </summary>
void oyunundevamiicinayar(){
GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
				GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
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
/// Opens the out-of-moves window. The board camera position is saved in kameranokta so state 60 can
/// return to it.
/// </summary>
void hamlesifirlandipenceresi(){
GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;

		kameranokta=GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200,-10);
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
// The default label is replaced by one chosen through the language key stored under "dilsecimi". A
// key missing from dilsirasi keeps the default.
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";string s2=PlayerPrefs.GetString("dilsecimi");
int val=-1;if(s2!=null){
// dilsirasi is static and built on first use, so all instances share one dictionary.
if(dilsirasi==null){dilsirasi=new Dictionary<string,int>(5){{"ingilizce",0},{"isponyalca",1},{"almanca",2},{"cince",3},{"rusca",4}};}
if(dilsirasi.TryGetValue(s2,out val)){switch(val){
		case 0:GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";break;
		case 1:GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";break;
		case 2:GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";break;
		case 3:GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Ôó×¸ÈÁÅÔÜ";break;
		case 4:GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="ÏÎÂÒÎÐÈÒÜ ÏÎÏÛÒÊÓ";break;}}}
		GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
		
GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;

// reklam15saniye is set true only in ciceklerinilkhali and cleared below, so the extra-move offer
// appears at most once per game.
if(reklam15saniye){
GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
		GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("arti1hamle").GetComponent<level23kodartihamlekazanbutonu>().drm1=1;GameObject.Find ("Tekraroyna").GetComponent<level23kodtektaroyna>().drm1 = 0;
		}else{GameObject.Find ("Tekraroyna").GetComponent<level23kodtektaroyna>().drm1 = 1;}
reklam15saniye=false;
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=string.Empty;
// Lives are refilled from the timer before the count decides which state the retry component gets.
cansayisinihesapla();
if(PlayerPrefs.GetInt("cansayisi")<=0){GameObject.Find("Tekraroyna").GetComponent<level23kodtektaroyna>().drm=1;}else{GameObject.Find("Tekraroyna").GetComponent<level23kodtektaroyna>().drm=50;}
}
		/// <summary>
		/// Adds one life for each whole refill period passed since "canzaman", up to
		/// "maxcansayisi", and moves the timer so partial progress is kept.
		/// </summary>
		void cansayisinihesapla(){//200 ortak
		int cansure;
		int bastaki=PlayerPrefs.GetInt("maxcansayisi");
		cansure=PlayerPrefs.GetInt("cansure");
		double x;double y=0;
		// At full lives nothing changes, and the timer is not read.
		if(PlayerPrefs.GetInt("cansayisi")<bastaki){
x=(System.DateTime.Parse(System.DateTime.Now.ToString())-System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
// y is the part of a period already elapsed and x becomes whole periods. Example: period 600 and
// 1500 s elapsed give y=300 and x=2.
y=x%cansure;x-=y;x/=cansure;
// The new start time is now minus y, so the 300 s already waited count toward the next life.
if(x>=1){PlayerPrefs.SetString("canzaman",System.DateTime.Now.AddSeconds(-(int)y).ToString());
// Lives are capped at the maximum. Example: 4 lives plus 2 with a maximum of 5 stores 5.
x+=PlayerPrefs.GetInt("cansayisi");if(x>bastaki){x=bastaki;}PlayerPrefs.SetInt("cansayisi",(int)x);}
		}
	}//200 ortak
/// <summary>
/// Level-complete screen: moves the camera, destroys the board, goal and score objects, shows the
/// finish panels and next button, and starts the star particles.
/// </summary>
void hedeftamamlandi(){
GameObject.Find("Main Camera").transform.position=new Vector3(-231,3.8f,-10);
		Destroy(GameObject.Find("cicekler"));	
		Destroy(GameObject.Find("hedefiyaz"));
Destroy(GameObject.Find("hedefyazilari"));
		Destroy(GameObject.Find("puantablosu"));
		
Destroy(GameObject.Find ("particlecicektamamlandi"));
Destroy(GameObject.Find ("particlecicektamamlandi1"));
Destroy(GameObject.Find ("particlecicektamamlandi2"));
Destroy(GameObject.Find ("particlecicektamamlandi3"));

GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer>().enabled = true;GameObject.Find ("ileributonu").GetComponent<MeshRenderer>().enabled = true;
		GameObject.Find ("ileributonu").GetComponent<BoxCollider>().enabled = true;
GameObject.Find ("starileri").GetComponent<ParticleSystem> ().Play ();
}
/// <summary>
/// Section 1 counts as cleared when cells 23, 25, 26 and 28 hold no bug.
/// </summary>
bool bolum1kontrolet(){
bool cevap=false;
if(hucrebocek[28]==0 && hucrebocek[26]==0 && hucrebocek[25]==0 && hucrebocek[23]==0 ){cevap=true;}
return cevap;}
/// <summary>
/// Section 2 counts as cleared when cells 17, 19, 20 and 22 hold no bug.
/// </summary>
bool bolum2kontrolet(){
bool cevap=false;
if(hucrebocek[17]==0 && hucrebocek[19]==0 && hucrebocek[20]==0 && hucrebocek[22]==0 ){cevap=true;}
return cevap;}
bool hedeftamamlandimikontrolet(){
		bool cevap=false;
		// Only goals 1 and 2 are compared. Example: hedefcs[1]=4 is met once hedeftcs[1] reaches
		// 4.
		if(hedefcs[1]<=hedeftcs[1] && hedefcs[2]<=hedeftcs[2]) {
				cevap=true;
		}
		if(cevap){hamlesayisi--;
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();}
		return cevap;}
/// <summary>
/// Called every frame in state 18. drm1 animates the completed flower at hc2 (grow, fly, shrink,
/// score), and drmbocek clears bugs around hc2 in the same frames. drm1 waits in case 8 until
/// drmbocek reports 100, then hands back to state 19.
/// </summary>
void tamamlanancicekyerinegit(){
		switch(drm1){
		case 1://secilen tamamlanan cicegi tc dizinindeki yere gonderen kisim
		// The last digit of the code is the flower type. Example: code 32 gives type 2 and flies
		// to dizitcy[2].
		tckodu=hucrekod[hc2]%10;//tckodu tamamlanan cicegin turu
		hucrekod[hc2]=0;
		buyukluk=cicekbuyuklugu;
			// Moving the flower 8 units toward the camera keeps it in front of the board while it
			// grows and flies.
			GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
		// With hedefyeriaynimi, every completed flower scores as type 1.
		if(hedefyeriaynimi){tckodu=1;}
		// drmbocek is started here and runs in the switch below in this same frame.
		drmbocek=1;
		drm1++;break;
		case 2://buyume
			// The flower grows from 1.4 past 4 in about 0.24 s.
			buyukluk += Time.deltaTime*11;
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			if(buyukluk>4){drm1++;hiz=0;}
			break;
		case 3:
			drm1++;break;
		case 4:
		if(hedef1yerinegotur){
			// Flying takes about 0.2 s at 5 per second. The scale shrinks by 4 per second
			// meanwhile.
			hiz+=Time.deltaTime*5;
			buyukluk-=Time.deltaTime*4;
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu], hiz);
		if(GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu]){drm1=5;}}else{
		drm1=5;}
			break;
		case 5:
			// Once the scale reaches 0, the object is parked and its scale reset so it can be
			// respawned later.
			buyukluk-=Time.deltaTime*8;
			if(buyukluk <=0){
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
				if(hedef1yerinegotur){
			drm1++;}else{drm1=8;}
			}else{
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3(buyukluk,buyukluk,buyukluk);
			}			
			break;
		case 6://birlestikten sonra tamamlamayi puan olarak textine yazma
		// Counts one completed flower of this type toward its goal, then sets the matching
		// particle flag: type n lights the nth flag.
		hedeftcs[tckodu]++;
		bool cicekclkontrol=false;bool jokerclkontrol=false;bool bocekclkontrol=false;bool kutuclchekcl=false;
			GameObject.Find ("c"+hucrecicekisimleri[hc2]).transform.position = new Vector3(1000,1000,1000);
		if(tckodu==1){cicekclkontrol=true;}else if(tckodu==2){jokerclkontrol=true;}

		if(tckodu==3){bocekclkontrol=true;}if(tckodu==4){kutuclchekcl=true;}
				efekpuantablosunda(cicekclkontrol,jokerclkontrol,bocekclkontrol,kutuclchekcl);
		sayac =0;drm1++;
			break;
			
		case 7:
		sayac++;
		if(sayac>55){
				efekleri1000gotur();
				drm1++;
		}
		break;
		case 8:
		// 100 is drmbocek's finished value, so the move goes on only after any bug removal has
		// ended.
		if(drmbocek==100){
		drm=19;
		drm1++;
		drmbocek=0;
		}
		break;
		}//switch drm1 sonu
		switch(drmbocek){
		case 1:jokercevresinisifirla();drmbocek=2;
		break;
		case 2:jokercevresinibul(hc2);drmbocek=3;
		break;
		case 3://joker cevresini bulma
			jokerchs=0;
			bool bocekvarmi=false;
            // The neighbour count feeds later loops. Any bug among the neighbours starts the ball
            // animation; otherwise drmbocek jumps to 20.
            for(int i=1;i<9;i++){//ek bilgi olarak bocek varmi kontrol
				if(hucrebocek[jokercevresi[i]]==1){bocekvarmi=true;}
                if(jokercevresi[i]>0){jokerchs++;}
            }if(bocekvarmi){drmbocek=4;}else{drmbocek = 20;}
			break;
		case 4:
		// One bocektop ball per bugged neighbour starts at hc2, numbered in neighbour order.
		int bocektopsayisi=0;
			for(int i=1;i<=jokerchs;i++){
                if(hucrebocek[jokercevresi[i]]==1){
					bocektopsayisi++;
GameObject.Find("bocektop"+bocektopsayisi.ToString()).transform.position=dizihucrenokta[hc2];
						}
				}
				hizbocek=0;drmbocek=40;
			break;
		case 40:
		// The balls fly to their bugged neighbours in one second.
		hizbocek+=Time.deltaTime;
		int labocektopsayisi=0;
		int jokerincevresindeneohucre=0;int labocektopsayisi1=1;
			for(int i=1;i<=jokerchs;i++){
                if(hucrebocek[jokercevresi[i]]==1){labocektopsayisi++;
					GameObject.Find("bocektop"+labocektopsayisi.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[i]],hizbocek);	
					// The first bugged neighbour and its ball number are remembered. Since every
					// ball shares hizbocek, that ball's arrival ends the flight.
					if(jokerincevresindeneohucre==0){jokerincevresindeneohucre=jokercevresi[i];labocektopsayisi1=labocektopsayisi;}
						}
				}
				if(GameObject.Find("bocektop"+labocektopsayisi1.ToString()).transform.position==dizihucrenokta[jokerincevresindeneohucre]){
					drmbocek = 41;
				}
			break;
			case 41://bocekler yok edilir
				// Parks ball objects 1..jokerchs, which covers every ball used, since there is at
				// most one per neighbour.
				for(int i=1;i<=jokerchs;i++){
GameObject.Find("bocektop"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
				}
				hizbocek=1;
			drmbocek =5;
			break;
			case 5:
					// Bugs in neighbour cells shrink from 1 to 0 in about 0.67 s.
					hizbocek-=Time.deltaTime*1.5f;
			for(int itcX=1;itcX<9;itcX++){
			if(hucrebocekisimleri[jokercevresi[itcX]]>0){
			GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[itcX]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
			}}
				if(hizbocek<=0){
					drmbocek =6;
				}
			break;
			case 6://bocekler yok olduktan sonraki yapilacaklar asamasi
			// Bug objects are parked and their scale reset before the flags are cleared, so they
			// can be placed again later.
			for(int itcX=1;itcX<9;itcX++){
			if(hucrebocekisimleri[jokercevresi[itcX]]>0){
			GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[itcX]]).transform.position=new Vector3(1000,1000,1000);
			GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[itcX]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
			}
			}for(int itcX=1;itcX<9;itcX++){
			if(hucrebocek[jokercevresi[itcX]]==1){
			hucrebocek[jokercevresi[itcX]]=0;
			}}
				drmbocek =8;
			break;
			// State 41 and boshucreyeyenicicekata depend on bocekvar, so it is refreshed once bugs
			// are gone.
			case 8:
				bocekvar=false;
				// This loop runs up to hs, so cell 31 is counted here too, like the other
				// recounts.
				for(int i=1;i<=hs;i++){
					if(hucrebocek[i]==1){
						bocekvar=true;}
				}drmbocek =20;
					break;
				// 100 tells case 8 of the drm1 machine that bug handling has finished.
				case 20:drmbocek = 100;break;

		}//switch drmbocek sonu
	}
/// <summary>
/// Clears neighbour slots 1..8. Callers must do this before jokercevresinibul, which writes only
/// the slots a cell has.
/// </summary>
void jokercevresinisifirla(){for(int i=1;i<9;i++){jokercevresi[i]=0;}}
/// <summary>
/// Fixed table of the cells surrounding cell s1, written into jokercevresi from slot 1 without
/// gaps. Example: cell 9 fills all eight slots (1, 2, 3, 10, 17, 16, 15, 8), while cell 25 fills
/// only slots 1 and 2 and leaves the rest as cleared.
/// </summary>
void jokercevresinibul(int s1){//islenian_hucre
switch(s1){//1. satir
case 1:jokercevresi[1]=2;
jokercevresi[2]=9;
jokercevresi[3]=8;
break;
case 2:jokercevresi[1]=3;
jokercevresi[2]=10;
jokercevresi[3]=9;
jokercevresi[4]=8;
jokercevresi[5]=1;
break;
case 3:jokercevresi[1]=4;
jokercevresi[2]=11;
jokercevresi[3]=10;
jokercevresi[4]=9;
jokercevresi[5]=2;break;
case 4:jokercevresi[1]=5;
jokercevresi[2]=12;
jokercevresi[3]=11;
jokercevresi[4]=10;
jokercevresi[5]=3;
break;
case 5:jokercevresi[1]=6;
jokercevresi[2]=13;
jokercevresi[3]=12;
jokercevresi[4]=11;
jokercevresi[5]=4;
break;
case 6:jokercevresi[1]=7;
jokercevresi[2]=14;
jokercevresi[3]=13;
jokercevresi[4]=12;
jokercevresi[5]=5;
break;
case 7:jokercevresi[1]=14;
jokercevresi[2]=13;
jokercevresi[3]=6;
break;
case 8:jokercevresi[1]=1;
jokercevresi[2]=2;
jokercevresi[3]=9;
jokercevresi[4]=16;
jokercevresi[5]=15;
break;
case 9:jokercevresi[1]=1;
jokercevresi[2]=2;
jokercevresi[3]=3;
jokercevresi[4]=10;
jokercevresi[5]=17;
jokercevresi[6]=16;
jokercevresi[7]=15;
jokercevresi[8]=8;
break;
case 10:jokercevresi[1]=2;
jokercevresi[2]=3;
jokercevresi[3]=4;
jokercevresi[4]=11;
jokercevresi[5]=18;
jokercevresi[6]=17;
jokercevresi[7]=16;
jokercevresi[8]=9;
break;
case 11:jokercevresi[1]=3;
jokercevresi[2]=4;
jokercevresi[3]=5;
jokercevresi[4]=12;
jokercevresi[5]=19;
jokercevresi[6]=18;
jokercevresi[7]=17;
jokercevresi[8]=10;
break;
case 12:jokercevresi[1]=4;
jokercevresi[2]=5;
jokercevresi[3]=6;
jokercevresi[4]=13;
jokercevresi[5]=20;
jokercevresi[6]=19;
jokercevresi[7]=18;
jokercevresi[8]=11;
break;
case 13:jokercevresi[1]=5;
jokercevresi[2]=6;
jokercevresi[3]=7;
jokercevresi[4]=14;
jokercevresi[5]=21;
jokercevresi[6]=20;
jokercevresi[7]=19;
jokercevresi[8]=12;
break;
case 14:jokercevresi[1]=6;
jokercevresi[2]=7;
jokercevresi[3]=21;
jokercevresi[4]=20;
jokercevresi[5]=13;
break;
case 15:jokercevresi[1]=8;
jokercevresi[2]=9;
jokercevresi[3]=16;
jokercevresi[4]=22;
break;
case 16:jokercevresi[1]=8;
jokercevresi[2]=9;
jokercevresi[3]=10;
jokercevresi[4]=17;
jokercevresi[5]=22;
jokercevresi[6]=15;
break;
case 17:jokercevresi[1]=9;
jokercevresi[2]=10;
jokercevresi[3]=11;
jokercevresi[4]=18;
jokercevresi[5]=23;
jokercevresi[6]=16;
break;
case 18:jokercevresi[1]=10;
jokercevresi[2]=11;
jokercevresi[3]=12;
jokercevresi[4]=19;
jokercevresi[5]=23;
jokercevresi[6]=17;
break;
case 19:jokercevresi[1]=11;
jokercevresi[2]=12;
jokercevresi[3]=13;
jokercevresi[4]=20;
jokercevresi[5]=23;
jokercevresi[6]=18;
break;
case 20:jokercevresi[1]=12;
jokercevresi[2]=13;
jokercevresi[3]=14;
jokercevresi[4]=21;
jokercevresi[5]=24;
jokercevresi[6]=19;
break;
case 21:jokercevresi[1]=13;
jokercevresi[2]=14;
jokercevresi[3]=24;
jokercevresi[4]=20;
break;
case 22:jokercevresi[1]=15;
jokercevresi[2]=16;
jokercevresi[3]=26;
jokercevresi[4]=25;
break;
case 23:jokercevresi[1]=17;
jokercevresi[2]=18;
jokercevresi[3]=19;
jokercevresi[4]=29;
jokercevresi[5]=28;
jokercevresi[6]=27;
break;
case 24:jokercevresi[1]=20;
jokercevresi[2]=21;
jokercevresi[3]=31;
jokercevresi[4]=30;
break;
case 25:jokercevresi[1]=22;
jokercevresi[2]=26;

break;
case 26:jokercevresi[1]=22;
jokercevresi[2]=27;
jokercevresi[3]=25;
break;
case 27:jokercevresi[1]=23;
jokercevresi[2]=28;
jokercevresi[3]=26;
break;
case 28:jokercevresi[1]=23;
jokercevresi[2]=29;
jokercevresi[3]=27;
break;
case 29:jokercevresi[1]=23;
jokercevresi[2]=30;
jokercevresi[3]=28;

break;
case 30:jokercevresi[1]=24;
jokercevresi[2]=31;
jokercevresi[3]=29;
break;
case 31:jokercevresi[1]=24;
jokercevresi[2]=30;
break;
}
	}
	/// <summary>
	/// Same table as jokercevresinibul but written to jokercevresi2a. This lets
	/// jokercevresindetamamlanancicekcevresindebocekvarmi look around each completed flower without
	/// overwriting jokercevresi, which later states still read.
	/// </summary>
	void jokercevresinibul1(int s1){//islenian_hucre
switch(s1){//1. satir
case 1:jokercevresi2a[1]=2;
jokercevresi2a[2]=9;
jokercevresi2a[3]=8;
break;
case 2:jokercevresi2a[1]=3;
jokercevresi2a[2]=10;
jokercevresi2a[3]=9;
jokercevresi2a[4]=8;
jokercevresi2a[5]=1;
break;
case 3:jokercevresi2a[1]=4;
jokercevresi2a[2]=11;
jokercevresi2a[3]=10;
jokercevresi2a[4]=9;
jokercevresi2a[5]=2;break;
case 4:jokercevresi2a[1]=5;
jokercevresi2a[2]=12;
jokercevresi2a[3]=11;
jokercevresi2a[4]=10;
jokercevresi2a[5]=3;
break;
case 5:jokercevresi2a[1]=6;
jokercevresi2a[2]=13;
jokercevresi2a[3]=12;
jokercevresi2a[4]=11;
jokercevresi2a[5]=4;
break;
case 6:jokercevresi2a[1]=7;
jokercevresi2a[2]=14;
jokercevresi2a[3]=13;
jokercevresi2a[4]=12;
jokercevresi2a[5]=5;
break;
case 7:jokercevresi2a[1]=14;
jokercevresi2a[2]=13;
jokercevresi2a[3]=6;
break;
case 8:jokercevresi2a[1]=1;
jokercevresi2a[2]=2;
jokercevresi2a[3]=9;
jokercevresi2a[4]=16;
jokercevresi2a[5]=15;
break;
case 9:jokercevresi2a[1]=1;
jokercevresi2a[2]=2;
jokercevresi2a[3]=3;
jokercevresi2a[4]=10;
jokercevresi2a[5]=17;
jokercevresi2a[6]=16;
jokercevresi2a[7]=15;
jokercevresi2a[8]=8;
break;
case 10:jokercevresi2a[1]=2;
jokercevresi2a[2]=3;
jokercevresi2a[3]=4;
jokercevresi2a[4]=11;
jokercevresi2a[5]=18;
jokercevresi2a[6]=17;
jokercevresi2a[7]=16;
jokercevresi2a[8]=9;
break;
case 11:jokercevresi2a[1]=3;
jokercevresi2a[2]=4;
jokercevresi2a[3]=5;
jokercevresi2a[4]=12;
jokercevresi2a[5]=19;
jokercevresi2a[6]=18;
jokercevresi2a[7]=17;
jokercevresi2a[8]=10;
break;
case 12:jokercevresi2a[1]=4;
jokercevresi2a[2]=5;
jokercevresi2a[3]=6;
jokercevresi2a[4]=13;
jokercevresi2a[5]=20;
jokercevresi2a[6]=19;
jokercevresi2a[7]=18;
jokercevresi2a[8]=11;
break;
case 13:jokercevresi2a[1]=5;
jokercevresi2a[2]=6;
jokercevresi2a[3]=7;
jokercevresi2a[4]=14;
jokercevresi2a[5]=21;
jokercevresi2a[6]=20;
jokercevresi2a[7]=19;
jokercevresi2a[8]=12;
break;
case 14:jokercevresi2a[1]=6;
jokercevresi2a[2]=7;
jokercevresi2a[3]=21;
jokercevresi2a[4]=20;
jokercevresi2a[5]=13;
break;
case 15:jokercevresi2a[1]=8;
jokercevresi2a[2]=9;
jokercevresi2a[3]=16;
jokercevresi2a[4]=22;
break;
case 16:jokercevresi2a[1]=8;
jokercevresi2a[2]=9;
jokercevresi2a[3]=10;
jokercevresi2a[4]=17;
jokercevresi2a[5]=22;
jokercevresi2a[6]=15;
break;
case 17:jokercevresi2a[1]=9;
jokercevresi2a[2]=10;
jokercevresi2a[3]=11;
jokercevresi2a[4]=18;
jokercevresi2a[5]=23;
jokercevresi2a[6]=16;
break;
case 18:jokercevresi2a[1]=10;
jokercevresi2a[2]=11;
jokercevresi2a[3]=12;
jokercevresi2a[4]=19;
jokercevresi2a[5]=23;
jokercevresi2a[6]=17;
break;
case 19:jokercevresi2a[1]=11;
jokercevresi2a[2]=12;
jokercevresi2a[3]=13;
jokercevresi2a[4]=20;
jokercevresi2a[5]=23;
jokercevresi2a[6]=18;
break;
case 20:jokercevresi2a[1]=12;
jokercevresi2a[2]=13;
jokercevresi2a[3]=14;
jokercevresi2a[4]=21;
jokercevresi2a[5]=24;
jokercevresi2a[6]=19;
break;
case 21:jokercevresi2a[1]=13;
jokercevresi2a[2]=14;
jokercevresi2a[3]=24;
jokercevresi2a[4]=20;
break;
case 22:jokercevresi2a[1]=15;
jokercevresi2a[2]=16;
jokercevresi2a[3]=26;
jokercevresi2a[4]=25;
break;
case 23:jokercevresi2a[1]=17;
jokercevresi2a[2]=18;
jokercevresi2a[3]=19;
jokercevresi2a[4]=29;
jokercevresi2a[5]=28;
jokercevresi2a[6]=27;
break;
case 24:jokercevresi2a[1]=20;
jokercevresi2a[2]=21;
jokercevresi2a[3]=31;
jokercevresi2a[4]=30;
break;
case 25:jokercevresi2a[1]=22;
jokercevresi2a[2]=26;

break;
case 26:jokercevresi2a[1]=22;
jokercevresi2a[2]=27;
jokercevresi2a[3]=25;
break;
case 27:jokercevresi2a[1]=23;
jokercevresi2a[2]=28;
jokercevresi2a[3]=26;
break;
case 28:jokercevresi2a[1]=23;
jokercevresi2a[2]=29;
jokercevresi2a[3]=27;
break;
case 29:jokercevresi2a[1]=23;
jokercevresi2a[2]=30;
jokercevresi2a[3]=28;

break;
case 30:jokercevresi2a[1]=24;
jokercevresi2a[2]=31;
jokercevresi2a[3]=29;
break;
case 31:jokercevresi2a[1]=24;
jokercevresi2a[2]=30;
break;
}
	}
bool tamamlanancicekvarmi(){
bool cevap=false;
if(hucrekod[hc2]<50 && hucrekod[hc2]>30){
cevap=true;}
return cevap;}

/// <summary>
/// Merges the flower from hc1 into hc2: hc1's object is parked and its cell emptied, and hc2 gains
/// one merge level and the material for its new level.
/// </summary>
void cicegibirlestir(){
		GameObject.Find ("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
		hucrekod [hc1] = 0;
		// Example: code 2 at hc2 becomes 12, which takes mat[2+6]. Code 22 would become 32, a
		// completed flower, with mat[2+18].
		hucrekod [hc2] += 10;
		if(hucrekod[hc2]<20){GameObject.Find ("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+6];
		}else if(hucrekod[hc2]<30){
				GameObject.Find ("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+12];
		}else if(hucrekod[hc2]<40){GameObject.Find ("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[hucrekod[hc2]%10+18];}
		}
		/// <summary>
		/// Returns 2 for two jokers, 1 when the move may merge (equal codes or one joker), and 0
		/// otherwise.
		/// </summary>
		int hamleyikontrolet(){int cevap=0;
		if(hucrekod[hc1]==100 && hucrekod[hc2]==100){cevap=2;}else
		if(hucrekod[hc1]==100 || hucrekod[hc2]==100){
			// When the joker is the target, hc2 takes the moving flower's code and the two cells
			// swap object names. The object that has just moved into hc2 stays there, and the
			// joker object left under hc1's name is parked by cicegibirlestir.
			if(hucrekod[hc2]==100){hucrekod[hc2]=hucrekod[hc1];
				
			int xls=hucrecicekisimleri[hc1];
			hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
			hucrecicekisimleri[hc2]=xls;
			}
			cevap=1;
		}else if(hucrekod[hc1]==hucrekod[hc2]){
			cevap=1;}
		return cevap;
		}
/// <summary>
/// Like tamamlanancicekhedef2icindemi, but for every completed flower listed around a joker burst.
/// Each matching target not yet handled is marked 2.
/// </summary>
bool tamamlananciceklerhedef2icindemi(){bool cevap=false;
for(int x=1;x<9;x++){
	for(int y=1;y<=hedef2sayi;y++){
			if(jokercevresitamamlanancicek[x]==hedef2[y] && hucrekod[jokercevresitamamlanancicek[x]]%10==hedef2kontrol1[y] && hedef2kontrol[y]==0 ){	
			hedef2kontrol[y]=2;cevap=true;}
	
			}
}
return cevap;
}
/// <summary>
/// Lists the completed neighbours (codes 31..49) of the current burst from slot 1 and sets
/// tamamlananciceksayisi to their number. Each one's destination is the score slot of its type.
/// </summary>
bool jokerincevresindetamamlanancicekvarmi(){bool cevap=false;
int j=1;
		for(int i=1;i<9;i++){jokercevresitamamlanancicek[i]=0;}
					for(int i=1;i<=jokerchs;i++){
                        if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
							cevap=true;
							jokercevresitamamlanancicek[j]=jokercevresi[i];
	tamamlananciceksayisi=j;
							j++;
						}
					}
					if(cevap){for(int i=1;i<=tamamlananciceksayisi;i++){
				// Example: a neighbour with code 31 gets dizijokertcy[i] = dizitcy[1].
				dizijokertcy[i]=dizitcy[hucrekod [jokercevresitamamlanancicek[i]]%10];
				}}
				return cevap;
				
				}
				/// <summary>
				/// Empties completed neighbours without scoring them. It is used when flowers do
				/// not fly to the score slots.
				/// </summary>
				void jokercevresinihucrekodsifirla(){for(int i=1;i<=jokerchs;i++){if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){hucrekod[jokercevresi[i]]=0;}}}
				void jokercevresindekitamamlanancicekleriyaz(){bool cklcontrol1=false;bool cklcontrol2=false;bool cklcontrol3=false;bool cklcontrol4=false;
				for(int i=1;i<=jokerchs;i++){
                        if(hucrekod[jokercevresi[i]]>30 && hucrekod[jokercevresi[i]]<50){
							// Each completed neighbour adds one to the count for its type (or to
							// type 1 under hedefyeriaynimi), lights that type's particle flag and
							// leaves its cell empty.
							if(hedefyeriaynimi){cklcontrol1=true;hedeftcs[1]++;}else{
							hedeftcs[hucrekod[jokercevresi[i]]%10]++;
							if(hucrekod[jokercevresi[i]]%10==1){cklcontrol1=true;}
							if(hucrekod[jokercevresi[i]]%10==2){cklcontrol2=true;}
							if(hucrekod[jokercevresi[i]]%10==3){cklcontrol3=true;}
							if(hucrekod[jokercevresi[i]]%10==4){cklcontrol4=true;}}
							hucrekod[jokercevresi[i]]=0;
						}
				}
				efekpuantablosunda(cklcontrol1,cklcontrol2,cklcontrol3,cklcontrol4);
				}
/// <summary>
/// Places the three score particles at the score slots and plays those whose flag is set; efek4
/// plays nothing. Then it rewrites both goal texts as goal/count, for example "4/1" for
/// hedefcs[1]=4 and hedeftcs[1]=1.
/// </summary>
void efekpuantablosunda(bool efek1, bool efek2, bool efek3, bool efek4){
GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
if(efek1){GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();}
if(efek2){GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();}
if(efek3){GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();}
GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
GameObject.Find ("htext2").GetComponent<TextMesh> ().text = hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
}
/// <summary>
/// Moves the nonzero entries of jokercevjoker toward the front, counts the filled slots, then
/// appends each neighbour of the current burst that holds a joker. It returns whether any such
/// neighbour was found.
/// </summary>
bool jokercevresindejokervarmi(){bool cevap=false;
int yy=0;
for(int q=1;q<=15;q++){
	if(jokercevjoker[q]>0){
yy++;
jokercevjoker[yy]=jokercevjoker[q];
}
}yy=0;
for(int q=1;q<15;q++){	
	if(jokercevjoker[q]>0){
yy++;
}
}
for(int i=1;i<9;i++){
                        if(hucrekod[jokercevresi[i]]==100){
yy++;
jokercevjoker[yy]=jokercevresi[i];

							cevap=true;}
				}

				return cevap;}

/// <summary>
/// Shrinks the listed completed flowers and moves them toward their score slots, or all toward
/// dizitcy[1] under hedefyeriaynimi.
/// </summary>
void jokercevresindekicicekleriyerinegoturhareket(){
	hiz+=Time.deltaTime*7;
	buyukluk-=Time.deltaTime*7;
					for(int i=1;i<=tamamlananciceksayisi;i++){
						GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
						if(!hedefyeriaynimi){
						// Each frame lerps from the current position with a growing factor, so the
						// flowers ease in and land exactly on the target once hiz reaches 1.
						GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizijokertcy[i],hiz);}else{
						GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position,dizitcy[1],hiz);}
					}
						if(!hedefyeriaynimi){
						// Only the first listed flower's arrival is tested; the others reach their
						// slots in the same frame, when hiz passes 1.
						if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1]){drm++;}}else{if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]){drm++;}
						}
				}
				/// <summary>
				/// Resets scale and progress. Each completed flower moves toward the camera by its
				/// list index (1, 2, 3…), so they overlap in a fixed order while animating.
				/// </summary>
				void jokercevresindekicicekleriyerinegoturayar(){
					buyukluk=cicekbuyuklugu;hiz=0;
					for(int i=1;i<=tamamlananciceksayisi;i++)
					{GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.Translate(0,0,-i);}
				}
				/// <summary>
				/// Grows every listed completed flower by 11 per second. The caller decides when to
				/// stop.
				/// </summary>
				void jokercevresindekicicekleriyerinegoturbuyut(){
					buyukluk+=Time.deltaTime*11;
					
					for(int i=1;i<=tamamlananciceksayisi;i++){
						GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
					}
				}
				/// <summary>
				/// Shrinks the listed flowers by 9 per second and parks each one once the scale
				/// reaches 0.
				/// </summary>
				void jokercevresindekicicekleriyerinegoturkucut(){
					buyukluk-=Time.deltaTime*9;
					for(int i=1;i<=tamamlananciceksayisi;i++)
					{GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
						if(buyukluk<=0){
						GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[i]]).transform.position=new Vector3(1000,1000,1000);
						}
					}
				}
				/// <summary>
				/// Flies effect objects 1..jokerchs from s1 to each neighbour in about one second,
				/// then parks them and advances drm.
				/// </summary>
				void jokerincevresineefekgonder(int s1){
					hiz+=Time.deltaTime;
					for(int i=1;i<=jokerchs;i++){
GameObject.Find("jokerefek"+i.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[i]],hiz);}
						if(GameObject.Find("jokerefek"+1.ToString()).transform.position==dizihucrenokta[jokercevresi[1]]){
					for(int i=1;i<=jokerchs;i++){
						GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
					}
					drm++;					
				}
				}
/// <summary>
/// Sets jokercevresi and jokerchs to the neighbours of s1, puts one effect object per neighbour on
/// s1 and parks the remaining effect objects up to 8. It then hides the burst cell's flower and
/// plays the burst particle there.
/// </summary>
void ikijokerbirlesti(int s1,bool s2){jokerchs =0;
				jokercevresinisifirla();	
				jokercevresinibul(s1);
				jokerchs=0;
            	for(int i=1;i<9;i++){
                    if(jokercevresi[i]>0){
						jokerchs++;

					}
				}
				for(int i=1;i<=jokerchs;i++)GameObject.Find("jokerefek"+i.ToString()).transform.position=dizihucrenokta[s1];
				for(int i=jokerchs+1;i<=8;i++){
				
					GameObject.Find("jokerefek"+i.ToString()).transform.position=new Vector3(1000,1000,1000);}if(s2){
// For a joker meeting a joker, both hc1's and hc2's objects are hidden. For a chained burst, only
// the object at s1 is hidden.
GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
				}else{
				GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new Vector3(1000,1000,1000);
				}
				GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];
				GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();}
/// <summary>
/// Adds a merge level to each neighbour whose code is 1..49. Empty cells (0) and jokers (100) are
/// left alone.
/// </summary>
void ikijokerbirlesticevredekiyapraksayisiniartir(){
for(int i=1;i<=jokerchs;i++){if(jokercevresi[i]>0 && hucrekod[jokercevresi[i]]<50 && hucrekod[jokercevresi[i]]>0){ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[i]);}}}
/// <summary>
/// Same level and material rule as cicegibirlestir, applied to a single cell s1.
/// </summary>
void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){

hucrekod[s1]+=10;

		if(hucrekod[s1]<20){GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+6];
		}else if(hucrekod[s1]<30){
				GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+12];
		}else if(hucrekod[s1]<40){GameObject.Find ("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[hucrekod[s1]%10+18];}
}
/// <summary>
/// Spawns one random flower into a random empty cell within the range of the current bolum. Cells
/// with bugs are skipped while bugs remain.
/// </summary>
void boshucreyeyenicicekata(){int boshucre;int random1=5;boshucre=0;
			int baslangic_hucre=0;
			int bitis_hucre=0;
			// Cell range by bolum: 0 uses 1..31, 1 uses 23..31, 2 uses 17..22 and 3 uses 1..16.
			if(bolum==0){baslangic_hucre=1;bitis_hucre=hs;
				}else if(bolum==1){baslangic_hucre=23;bitis_hucre=hs;
			}else if(bolum==2){baslangic_hucre=17;bitis_hucre=22;
			}else if(bolum==3){baslangic_hucre=1;bitis_hucre=16;}
			// The candidate list is cleared before refilling.
			for(int i=0;i<=hs;i++){boshucrelerisec[i]=0;}
			for(int i=baslangic_hucre;i<=bitis_hucre;i++){
				if(!bocekvar){
					if(hucrekod[i] == 0){boshucre++;boshucrelerisec[boshucre]=i;}
				}else{if(hucrekod[i] == 0 && hucrebocek[i]==0){boshucre++;boshucrelerisec[boshucre]=i;}
			}}if(boshucre>1){boshucre=Random.Range(1,boshucre+1);boshucre=boshucrelerisec[boshucre];
				// This runs only when more than one empty cell was found; with zero or one nothing
				// spawns. The new code is 1..renksayisi.
				hucrekod[boshucre]=UnityEngine.Random.Range(1, renksayisi+1);
				// Half the time jokersirasi rises, and every fourth rise turns the new flower into
				// a joker. Example: rises 1, 2 and 3 give colours, and rise 4 gives a joker.
				switch(UnityEngine.Random.Range(1,3)){
				case 1:break;
				case 2:jokersirasi++;if(jokersirasi%4==0){hucrekod[boshucre]=100;}break;}
			if(hucrekod[boshucre]==100){GameObject.Find("c"+hucrecicekisimleri[boshucre]).GetComponent<Renderer>().material=mat[0];
			}else{GameObject.Find("c"+hucrecicekisimleri[boshucre]).GetComponent<Renderer>().material=mat[hucrekod[boshucre]];}
				// The cell's own parked object is reused, so only its material, scale, trail
				// colour and position need to be set.
				GameObject.Find("c"+hucrecicekisimleri[boshucre]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
				switch(hucrekod[boshucre]){
				case 1:GameObject.Find ("c"+(hucrecicekisimleri[boshucre]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (255, 0, 0, 0.6f);break;
				case 2:GameObject.Find ("c"+(hucrecicekisimleri[boshucre]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (255, 255, 0, 0.6f);break;
				case 3:GameObject.Find ("c"+(hucrecicekisimleri[boshucre]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (0,255, 0, 0.6f);break;
				case 4:GameObject.Find ("c"+(hucrecicekisimleri[boshucre]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (0, 255, 255, 0.6f);break;
				case 5:GameObject.Find ("c"+(hucrecicekisimleri[boshucre]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (0, 0, 255, 0.6f);break;
				case 6:GameObject.Find ("c"+(hucrecicekisimleri[boshucre]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (255, 0, 255, 0.6f);break;
			}GameObject.Find("c"+hucrecicekisimleri[boshucre].ToString()).GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("c"+hucrecicekisimleri[boshucre].ToString()).transform.position=dizihucrenokta[boshucre];}
	}
	/// <summary>
	/// After a move into an empty cell, hc2 takes hc1's code and object, and hc1 keeps hc2's parked
	/// object. Each cell still owns exactly one c&lt;n&gt; object.
	/// </summary>
	void haraketlicicekbilgileriniboshucreyetasi(){int gecicikod;gecicikod=hucrecicekisimleri[hc2];
				hucrekod[hc2]=hucrekod[hc1];
			hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
				hucrekod[hc1]=0;
				hucrecicekisimleri[hc1]=gecicikod;}
				/// <summary>
				/// Moves the touched object from hc1 to hc2 in about 0.09 s (11 per second).
				/// </summary>
				void cicegih1denh2hareketettir(){
				hiz+=Time.deltaTime*11;
GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
					if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
						drm++;
					}
               }
				/// <summary>
				/// The reverse flight used to bounce a blocked move back, at the same speed.
				/// </summary>
				void cicegih2denh1hareketettir(){
				hiz+=Time.deltaTime*11;
GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
					if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
						drm++;
					}
               }
				/// <summary>
				/// Sets the trail colour of the flower in s1 from its code's last digit. The trail
				/// plays only for codes below 20.
				/// </summary>
				void cicekparticlerenkbelirle(int s1){switch(hucrekod[s1]%10){
					case 1:GameObject.Find ("c"+(hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (255, 0, 0, 0.6f);break;
					case 2:GameObject.Find ("c"+(hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (255, 255, 0, 0.6f);break;
					case 3:GameObject.Find ("c"+(hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (0,255, 0, 0.6f);break;
					case 4:GameObject.Find ("c"+(hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (0, 255, 255, 0.6f);break;
					case 5:GameObject.Find ("c"+(hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (0, 0, 255, 0.6f);break;
					case 6:GameObject.Find ("c"+(hucrecicekisimleri[s1]).ToString()).GetComponent<ParticleSystem>().startColor=new Color (255, 0, 255, 0.6f);break;
					}
					if (hucrekod [s1] < 20) {GameObject.Find ("c" + (hucrecicekisimleri [s1]).ToString ()).GetComponent<ParticleSystem> ().Play (); }}
				/// <summary>
				/// Finds the cell whose object name matches hareketlicicek, then maps direction
				/// myonu to the neighbouring cell in hc2, with 0 where there is none; myonu is
				/// cleared at the end. Example: from cell 9, directions 1, 2, 3 and 4 give 2, 16,
				/// 10 and 8.
				/// </summary>
				void hareketlicicekneredennereye(){for(int i=1;i<=hs;i++){
			if(hareketlicicek=="c"+hucrecicekisimleri[i]){
						hc1=i;
					}}switch(hc1){
                case 1:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=8;break;
                    case 3:hc2=2;break;
                    case 4:hc2=0;break;
                }
                break;//1
                 case 2:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=9;break;
                    case 3:hc2=3;break;
                    case 4:hc2=1;break;
                }
                break;//2
                 case 3:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=10;break;
                    case 3:hc2=4;break;
                    case 4:hc2=2;break;
                }
                break;//3
                 case 4:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=11;break;
                    case 3:hc2=5;break;
                    case 4:hc2=3;break;
                }
                break;//4
                 case 5:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=12;break;
                    case 3:hc2=6;break;
                    case 4:hc2=4;break;
                }
                break;//5
                 case 6:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=13;break;
                    case 3:hc2=7;break;
                    case 4:hc2=5;break;
                }
                break;//6
                 case 7:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=14;break;
                    case 3:hc2=0;break;
                    case 4:hc2=6;break;
                }
                break;//7
                 case 8:switch(myonu){
                    case 1:
                        hc2=1;break;
                    case 2:hc2=15;break;
                    case 3:hc2=9;break;
                    case 4:hc2=0;break;
                }
                break;//8
                 case 9:switch(myonu){
                    case 1:
                        hc2=2;break;
                    case 2:hc2=16;break;
                    case 3:hc2=10;break;
                    case 4:hc2=8;break;
                }
                break;//9
                 case 10:switch(myonu){
                    case 1:
                        hc2=3;break;
                    case 2:hc2=17;break;
                    case 3:hc2=11;break;
                    case 4:hc2=9;break;
                }
                break;//10
                 case 11:switch(myonu){
                    case 1:
                        hc2=4;break;
                    case 2:hc2=18;break;
                    case 3:hc2=12;break;
                    case 4:hc2=10;break;
                }
                break;//11
                 case 12:switch(myonu){
                    case 1:
                        hc2=5;break;
                    case 2:hc2=19;break;
                    case 3:hc2=13;break;
                    case 4:hc2=11;break;
                }
                break;//12
                 case 13:switch(myonu){
                    case 1:
                        hc2=6;break;
                    case 2:hc2=20;break;
                    case 3:hc2=14;break;
                    case 4:hc2=12;break;
                }
                break;//13
                 case 14:switch(myonu){
                    case 1:
                        hc2=7;break;
                    case 2:hc2=21;break;
                    case 3:hc2=0;break;
                    case 4:hc2=13;break;
                }
                break;//14
                 case 15:switch(myonu){
                    case 1:
                        hc2=8;break;
                    case 2:hc2=22;break;
                    case 3:hc2=16;break;
                    case 4:hc2=0;break;
                }
                break;//15
                 case 16:switch(myonu){
                    case 1:
                        hc2=9;break;
                    case 2:hc2=0;break;
                    case 3:hc2=17;break;
                    case 4:hc2=15;break;
                }
                break;//16
                 case 17:switch(myonu){
                    case 1:
                        hc2=10;break;
                    case 2:hc2=0;break;
                    case 3:hc2=18;break;
                    case 4:hc2=16;break;
                }
                break;//17
                 case 18:switch(myonu){
                    case 1:
                        hc2=11;break;
                    case 2:hc2=23;break;
                    case 3:hc2=19;break;
                    case 4:hc2=17;break;
                }
                break;//18
                 case 19:switch(myonu){
                    case 1:
                        hc2=12;break;
                    case 2:hc2=0;break;
                    case 3:hc2=20;break;
                    case 4:hc2=18;break;
                }
                break;//19
                 case 20:switch(myonu){
                    case 1:
                        hc2=13;break;
                    case 2:hc2=0;break;
                    case 3:hc2=21;break;
                    case 4:hc2=19;break;
                }
                break;//20
                 case 21:switch(myonu){
                    case 1:
                        hc2=14;break;
                    case 2:hc2=24;break;
                    case 3:hc2=0;break;
                    case 4:hc2=20;break;
                }
                break;//21
                 // From cell 22 on, the rows are irregular, and several directions give 0.
                 case 22:switch(myonu){
                    case 1:
                        hc2=15;break;
                    case 2:hc2=25;break;
                    case 3:hc2=0;break;
                    case 4:hc2=0;break;
                }
                break;//22
                 case 23:switch(myonu){
                    case 1:
                        hc2=18;break;
                    case 2:hc2=28;break;
                    case 3:hc2=0;break;
                    case 4:hc2=0;break;
                }
                break;//23
                 case 24:switch(myonu){
                    case 1:
                        hc2=21;break;
                    case 2:hc2=31;break;
                    case 3:hc2=0;break;
                    case 4:hc2=0;break;
                }
                break;//24
                 case 25:switch(myonu){
                    case 1:
                        hc2=22;break;
                    case 2:hc2=0;break;
                    case 3:hc2=26;break;
                    case 4:hc2=0;break;
                }
                break;//25
                 case 26:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=0;break;
                    case 3:hc2=27;break;
                    case 4:hc2=25;break;
                }
                break;//26
                 case 27:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=0;break;
                    case 3:hc2=28;break;
                    case 4:hc2=26;break;
                }
                break;//27
                 case 28:switch(myonu){
                    case 1:
                        hc2=23;break;
                    case 2:hc2=0;break;
                    case 3:hc2=29;break;
                    case 4:hc2=27;break;
                }
                break;//28
                 case 29:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=0;break;
                    case 3:hc2=30;break;
                    case 4:hc2=28;break;
                }
                break;//29
                 case 30:switch(myonu){
                    case 1:
                        hc2=0;break;
                    case 2:hc2=0;break;
                    case 3:hc2=31;break;
                    case 4:hc2=29;break;
                }
                break;//30
                 case 31:switch(myonu){
                    case 1:
                        hc2=24;break;
                    case 2:hc2=0;break;
                    case 3:hc2=0;break;
                    case 4:hc2=30;break;
                }
                break;//31
            
                
                    
            }myonu=0;}

		/// <summary>
		/// Spends one life from "cansayisi" and resets the board. When the count would go below 0,
		/// nothing is stored, and it returns false.
		/// </summary>
		bool cansayisinibirAzalt(){bool cevap=true;
can=PlayerPrefs.GetInt("cansayisi");can--;
if(can>=0){
// Dropping from the maximum to one below starts the refill timer. Example: with a maximum of 5,
// going from 5 to 4 stamps "canzaman".
PlayerPrefs.SetInt("cansayisi", can);if(can==PlayerPrefs.GetInt("maxcansayisi")-1){
PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());}
ciceklerinilkhali();
oyununoynanmasiniayarla();}else{cevap=false;}
return cevap;}
/// <summary>
/// Resets the other components' states and shows the move count and goal texts for a fresh round.
/// </summary>
void oyununoynanmasiniayarla(){GameObject.Find("arti1hamle").GetComponent<level23kodartihamlekazanbutonu>().drm=0;
GameObject.Find("arti1hamle").GetComponent<level23kodartihamlekazanbutonu>().drm1=0;
GameObject.Find ("Tekraroyna").GetComponent<level23kodtektaroyna>().drm = 0;
GameObject.Find ("Tekraroyna").GetComponent<level23kodtektaroyna>().drm1 = 0;
GameObject.Find("script").GetComponent<level23kodReklam>().reklam = 0;
GameObject.Find ("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
			GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
				GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
				GameObject.Find("htext1").GetComponent<TextMesh> ().text =hedefcs[1].ToString()+"/"+hedeftcs[1].ToString() ;
				GameObject.Find("htext2").GetComponent<TextMesh> ().text =hedefcs[2].ToString()+"/"+hedeftcs[2].ToString() ;}
		/// <summary>
		/// Parks the three score particles and leaves them stopped.
		/// </summary>
		void efekleri1000gotur(){
		GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3 (1000, 1000, 1000);
		GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3 (1000, 1000, 1000);
GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
				GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
				GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
				GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
				GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
				GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();}
/// <summary>
/// Deals a new game: 30 moves, goals of 4 for types 1 and 2, the target list, random colours on
/// every cell and a fixed set of joker cells.
/// </summary>
void ciceklerinilkhali(){
		hamlesayisi=30;
		hedef1yerinegotur =true;
hedefyeriaynimi =false;
bocekvar=false;
		bolum=0;
		hangihedef=1;
		// Only entries 1 and 2 of hedefcs are checked by hedeftamamlandimikontrolet.
		hedefcs[1]=4;
hedefcs[2]=4;hedefcs[3]=3;hedefcs[4]=4;
		hedeftcs[1]=0;
// This allows the extra-move offer once in the coming game.
hedeftcs[2]=0;hedeftcs[3]=0;hedeftcs[4]=0;reklam15saniye=true;
		// The target lists run in parallel: hedef2 is the cell, hedef2kontrol1 the required type
		// and hedef2kontrol the state (0 waiting, 2 hit, 1 done). Loops read only the first
		// hedef2sayi entries.
		hedef2[1]=1;
hedef2[2]=8;
		hedef2[3]=11;
		hedef2[4]=14;
hedef2[5]=27;
hedef2[6]=30;
hedef2[7]=33;hedef2[8]=40;
		hedef2kontrol[1]=0;
hedef2kontrol[2]=0;
		hedef2kontrol[3]=0;
		hedef2kontrol[4]=0;
hedef2kontrol[5]=0;
hedef2kontrol[6]=0;hedef2kontrol[7]=0;hedef2kontrol[8]=0;
		hedef2kontrol1[1]=1;
hedef2kontrol1[2]=2;
hedef2kontrol1[3]=3;
		hedef2kontrol1[4]=3;
		hedef2kontrol1[5]=1;
hedef2kontrol1[6]=1;
hedef2kontrol1[7]=3;hedef2kontrol1[8]=2;
if(hangihedef==2){for(int i=1;i<=hedef2sayi;i++){
			GameObject.Find("hedef2cicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1f);
	GameObject.Find("hedef2zemincicek"+i.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1f);
		GameObject.Find("hedef2cicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
		GameObject.Find("hedef2zemincicek"+i.ToString()).transform.position=dizihucrenokta[hedef2[i]];
		GameObject.Find("hedef2cicek"+i.ToString()).transform.Translate (0,0,-1);
		GameObject.Find("hedef2zemincicek"+i.ToString()).transform.Translate (0,0,0.5f);
		}}
				// Restarting jokersirasi means the first joker spawns on the fourth counted coin
				// flip.
				jokersirasi=0;
				
for(int i=1;i<=hs;i++){
	GameObject.Find("c"+i.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);}
				bocekseviye=1;bocekseviyeRengi();
drmbocek=0;drmbocek1=0;drmbocek2=0;
// Every object is hidden and parked, and each cell owns the object with its own number, so
// hucrecicekisimleri starts as 1..31.
hucrekod[0]=0;for(int i=1;i<=hs;i++){
GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("c"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
hucrekod[i]=0;hucrebocek[i]=0;hucrecicekisimleri[i]=i;}
				// Colours are 1..renksayisi, and the cells below are then overwritten with jokers.
				for(int i=1;i<=hs;i++){hucrekod[i]=UnityEngine.Random.Range(1, renksayisi+1);}
hucrekod[22]=100;
hucrekod[23]=100;
hucrekod[24]=100;
hucrekod[25]=100;
hucrekod[28]=100;
hucrekod[31]=100;
		if(bocekvar){
for(int i=1;i<=hs;i++){hucrebocekisimleri[i]=0;}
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
				int GHJK=0;
				for(int i=1;i<=hs;i++){
					if(hucrebocek[i]==1){
					hucrekod[i]=0;
						GHJK++;
						hucrebocekisimleri[i]=GHJK;
					}
				}
		} 

				// Materials follow the same index rule as the merge code, with mat[0] for jokers.
				// Only cells holding a flower are shown and put in place.
				for(int i=1;i<=hs;i++){
				if(hucrekod [i]==100){
			GameObject.Find ("c"+(i).ToString()).GetComponent<Renderer> ().material = mat [0];}
				else if(hucrekod [i]>20){
							GameObject.Find ("c"+(i).ToString()).GetComponent<Renderer> ().material =  mat[hucrekod[i]%10+12];}
							else if(hucrekod [i]>10){
							GameObject.Find ("c"+(i).ToString()).GetComponent<Renderer> ().material =  mat[hucrekod[i]%10+6];}
				else{GameObject.Find ("c"+(i).ToString()).GetComponent<Renderer> ().material =  mat[hucrekod[i]];}
			if(hucrekod[i]>0 && hucrekod[i]!=9){
GameObject.Find("c"+i.ToString()).GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("c"+i.ToString()).transform.position=dizihucrenokta[i];}
			   }for(int i=1;i<=12;i++){
					}
				
			// Bug objects are numbered in cell order, which matches the numbering given in
			// hucrebocekisimleri.
			int bcsyac=1;
				for(int i=1;i<=hs;i++){
					if(hucrebocek[i]==1){
						GameObject.Find("bocek"+bcsyac.ToString()).transform.position=dizihucrenokta[i];
						bcsyac++;
					}
				}


for(int i=1;i<=hedef2sayi;i++){//hedefcicekleriyerinegoturucekleri yukari dogru hareket ettirmemi sagliyor
// The target-marker flight starts 10 units nearer the camera than the cell, so it is drawn over
// the board.
gecicibaslangicnokta[i]=dizihucrenokta[hedef2[i]];
gecicibaslangicnokta[i].z-=10;}
// The score particles start parked and stopped.
efekleri1000gotur();
}
}
