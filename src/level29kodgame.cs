/*
 * Runs one puzzle level on a 40-cell board as a frame-by-frame state machine in Update. The main
 * state drm walks each swipe through sliding, merging or bouncing back, goal counting, bug turns,
 * spawning a new flower and spending a move. drmbocek1, drmbocek2 and drmh2 run their own
 * animations in the same frame, and several main states wait until they return to 0. Cell contents
 * live in parallel arrays indexed 1 to 40 (hucrekod, hucrecicekisimleri, hucrebocek), where index
 * 0 stands for no cell. Lives and their refill timer sit in PlayerPrefs, and the companion
 * components on arti1hamle, Tekraroyna and script are reset or signalled through their public
 * fields. Awake must run first, because it records each cell centre from its flower object before
 * parking that object.
 */
using UnityEngine;
using System;
public class level29kodgame : MonoBehaviour {
/// <summary>
/// Camera position saved when the out-of-moves window opens and restored in state 60.
/// </summary>
private Vector3 kameranokta;
/// <summary>
/// True while any cell holds a bug; it is recounted over all cells after every bug removal.
/// </summary>
private bool bocekvar;
/// <summary>
/// Sub-state of the bug check around a single finished flower, run inside tamamlanancicekyerinegit;
/// 100 signals that it is done.
/// </summary>
private int drmbocek;
/// <summary>
/// Sub-state for removing bugs that border a fired joker; 0 means idle, and chain steps wait on it.
/// </summary>
private int drmbocek1;
/// <summary>
/// Sub-state for the projectiles from finished flowers to nearby bugs; 0 means idle.
/// </summary>
private int drmbocek2;
/// <summary>
/// Scale used by the drmh2 overlay animation.
/// </summary>
private float h2buyukluk;
private float h2hiz;
/// <summary>
/// Scale and lerp value shared by the bug animations; each sub-machine sets it again before use.
/// </summary>
private float hizbocek;
private float hizbocek2;
/// <summary>
/// Board section: 0 is the whole board and 1 to 4 are parts of it; it decides the clear checks, the
/// camera pans and where new flowers spawn.
/// </summary>
private int bolum;
/// <summary>
/// Counts the spawns that rolled the joker chance; every fourth one becomes a joker.
/// </summary>
private int jokersirasi;
/// <summary>
/// Number of entries in jokercevresitamamlanancicek, counted from index 1.
/// </summary>
private int tamamlananciceksayisi;
/// <summary>
/// Number of non-zero entries in jokercevresi, which are packed from index 1.
/// </summary>
private int jokerchs;
/// <summary>
/// Main state. It starts at 0, which no case handles, so the level idles until drm is set to 1;
/// state 202 is the only place in this class that sets 1.
/// </summary>
public int drm;
/// <summary>
/// When true, every finished flower counts toward goal slot 1 whatever its colour.
/// </summary>
private bool hedefyeriaynimi;
/// <summary>
/// Step counter of tamamlanancicekyerinegit; state 16 sets it to 1 to start that sequence.
/// </summary>
private int drm1;
/// <summary>
/// hedef2 overlay animation state; 0 is idle, and states 19 and 309 wait for it to return to 0.
/// </summary>
public int drmh2;
/// <summary>
/// Moves left; it is lowered once per completed turn and once more when the goals are met.
/// </summary>
private int hamlesayisi;
/// <summary>
/// True only between states 5 and 6, while a swipe may be taken.
/// </summary>
public bool hamlezamani;
/// <summary>
/// Swipe direction 1 to 4, with 0 meaning none; nothing in this class sets it above 0.
/// </summary>
public int myonu;
/// <summary>
/// Object name of the flower being swiped, in the form c followed by its number.
/// </summary>
public string hareketlicicek;
private int can;
/// <summary>
/// Shared scale for the grow and shrink animations of finished flowers.
/// </summary>
private float buyukluk;
/// <summary>
/// Goal slot a single finished flower flies to; it is taken from the colour digit of its code.
/// </summary>
private int tckodu;
/// <summary>
/// Goal type: 1 counts collected flowers, 2 also claims the hedef2 goal cells.
/// </summary>
private int hangihedef;
/// <summary>
/// Counts bug turns in which no bug was removed; when it reaches 5, one bug moves and eats a
/// flower.
/// </summary>
private int bocekseviye;
/// <summary>
/// Goal slot positions at indices 1 to 3, indexed by a flower's colour digit.
/// </summary>
private Vector3[]dizitcy=new Vector3[5];
/// <summary>
/// Camera waypoints: [0] is the fixed view, [1] to [3] the intro pan, and [3] to [4] and [4] to [5]
/// the pans between sections.
/// </summary>
private Vector3[]dizicamera=new Vector3[7];
private Material matx;
/// <summary>
/// Number of colours that spawning and the initial board draw from (codes 1 to renksayisi).
/// </summary>
private	int renksayisi;
/// <summary>
/// Goal amounts per slot; hedefcs[k] is met once hedeftcs[k] reaches it.
/// </summary>
private int [] hedefcs = new int[5];
private int [] hedeftcs = new int[5] ;
/// <summary>
/// hc1 is the swiped cell and hc2 the cell it moves toward, with hc2 0 at a board edge.
/// </summary>
private int hc1;
private int hc2;
/// <summary>
/// hedef2 holds goal cells; hedef2kontrol marks each as 0 open, 2 claimed but not yet animated, or
/// 1 done.
/// </summary>
private int [] hedef2 = new int[9];
private int [] hedef2kontrol = new int[9]; 
/// <summary>
/// Colour digit that each hedef2 cell requires; the same value picks the slot its overlay flies to.
/// </summary>
private int [] hedef2kontrol1 = new int[9];
private Vector3[]hedef2cicekyerleri = new Vector3[9];
/// <summary>
/// Centre of each cell 1 to 40, read once in Awake; every placement and lerp uses these.
/// </summary>
private Vector3[]dizihucrenokta= new Vector3[41];
private float cicekbuyuklugu=1.3f;
/// <summary>
/// Number n of the object cn shown in each cell; it starts as the cell's own number and is only
/// ever swapped, so each of c1 to c40 belongs to exactly one cell.
/// </summary>
private int[]hucrecicekisimleri= new int[41];
/// <summary>
/// Cell code: 0 empty, 1 to 6 a colour, plus 10 per merge (2, 12, 22, 32), 31 to 49 a finished
/// flower, and 100 a joker. For flowers the last digit is the colour.
/// </summary>
private int[]hucrekod=new int[41];
/// <summary>
/// 1 where a bug sits; hucrebocekisimleri gives the number of that cell's bug object.
/// </summary>
private int[]hucrebocek=new int[41];
private int[]hucrebocekisimleri=new int[41];
/// <summary>
/// Step of the intro camera pan in kamerayihareketettir.
/// </summary>
private int ky=1;
/// <summary>
/// Number of cells on the board; all cell loops run from 1 to hs.
/// </summary>
private int hs=40;
/// <summary>
/// Shared lerp or scale value; each animation sets it to 0 or a start size before its first frame.
/// </summary>
private float hiz;
/// <summary>
/// Empty cells gathered by boshucreyeyenicicekata, packed from index 1.
/// </summary>
private int[]boshucrelerisec= new int[41];
/// <summary>
/// Frame counters for the fixed pauses, for example 55 frames while the particles play.
/// </summary>
private int sayac;
private int sayac1;
/// <summary>
/// When false, finished flowers skip the flight to the goal slot and are counted through the hedef2
/// path or not at all.
/// </summary>
private bool hedef1yerinegotur;
/// <summary>
/// Queue of joker cells waiting to fire in a chain, using slots 1 to 15.
/// </summary>
private int[]jokercevjoker=new int[41];
/// <summary>
/// Goal slot target for each finished flower next to the fired joker, in the same order as
/// jokercevresitamamlanancicek.
/// </summary>
private Vector3[]dizijokertcy=new Vector3[9];
/// <summary>
/// Only the first hedef2sayi entries of hedef2 are treated as goal cells.
/// </summary>
private int hedef2sayi=4;
/// <summary>
/// Cells bordering the last cell looked up, packed from index 1; the finished ones among them are
/// copied to jokercevresitamamlanancicek.
/// </summary>
private int[]jokercevresi=new int[9];
private int[]jokercevresitamamlanancicek=new int[9];
/// <summary>
/// mat[0] is the joker, 1 to 6 the base colours, and each next block of six one merge tier (+6,
/// +12, +18).
/// </summary>
private Material[]mat=new Material [25];
private Material[]matbocek=new Material [6];
/// <summary>
/// Start point of each hedef2 overlay flight: the goal cell's centre moved 10 units along -z.
/// </summary>
private Vector3[]gecicibaslangicnokta=new Vector3[10];
private int[,]jokercevresi2=new int[9,9];
/// <summary>
/// Bug count after the previous bug turn; state 400 compares the new count against it.
/// </summary>
private int boceksayisi;
/// <summary>
/// bocekhucre1 is the cell a bug leaves and bocekhucre2 the neighbour it moves into.
/// </summary>
private int bocekhucre1;
private int bocekhucre2;
/// <summary>
/// Whether the bonus-move offer can still be shown; it is set on a new board and cleared when the
/// out-of-moves window opens.
/// </summary>
private bool reklam15saniye;

/// <summary>
/// Projectile pairs (from a finished flower's cell to a bug's cell), numbered from 1; 0 means
/// unused.
/// </summary>
private int[]bocektopnereden=new int[17];
private int[]bocektopnereye=new int[17];
/// <summary>
/// Neighbour list for one finished flower, kept apart so that jokercevresi stays intact.
/// </summary>
private int[]jokercevresi2a= new int[9];
private double fark;
/// <summary>
/// Seconds left until the next life, recomputed every frame in state 202.
/// </summary>
private double fark1;
/// <summary>
/// Life refill period in seconds, read from PlayerPrefs cansure.
/// </summary>
private int sure;
/// <summary>
/// Cell of the joker currently firing in a chain.
/// </summary>
private int jhucresi;
/// <summary>
/// Records the position of each object c1 to c40 as its cell's centre and then parks it at
/// (1000,1000,1000), so the objects must sit on their cells when the scene loads. All later
/// placement works from these stored centres.
/// </summary>
void Awake(){
drmbocek=0;drmbocek1=0;drmbocek2=0;
dizicamera[0]=new Vector3(0.33f,-5.1f,-10f);
dizicamera[1]=new Vector3(0.3f,-11f,-10f);   
dizicamera[2]=new Vector3(0.3f,15f,-10f);
dizicamera[3]=new Vector3(0.3f,-5f,-10f);
dizicamera[4]=new Vector3(0.3f,2.22f,-10f);
dizicamera[5]=new Vector3(0.3f,11.5f,-10f);
dizicamera[6]=new Vector3(0.3f,15f,-10f);
// Holds the camera off the board until state 2 or the intro pan picks a view.
GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10f);
hamlezamani=false;
renksayisi=2;
hiz=0;
sayac=0;
drmh2=0;
// The mc objects are only sources of materials; the indices follow the layout described on mat.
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
// Called before the cells are recorded so that dizitcy is ready before play begins.
tamamlananciceklerinyerleri();
for(int e=1;e<=hs;e++){
dizihucrenokta[e]=GameObject.Find("c"+e.ToString()).transform.position;
GameObject.Find("c"+e.ToString()).transform.position=new Vector3(1000f,1000f,1000f);
}
GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
}
/// <summary>
/// Reads the three goal slot positions from htc1 to htc3; it runs again after each camera pan so
/// that flights use the slot positions of the moment.
/// </summary>
void tamamlananciceklerinyerleri(){

dizitcy[1]=GameObject.Find("htc1").transform.position;
dizitcy[2]=GameObject.Find("htc2").transform.position;
dizitcy[3]=GameObject.Find("htc3").transform.position;
}
/// <summary>
/// Removes the materyaller holder once Awake has cached its materials in mat.
/// </summary>
void Start () {
Destroy(GameObject.Find("materyaller"));	
}
/// <summary>
/// Intro pan: slide from waypoint 1 to 2, pause, then slide to 3 and advance the main state.
/// </summary>
void kamerayihareketettir(){

switch(ky){
case 1:
// At 0.5 per second the first leg takes two seconds; Vector3.Lerp clamps t at 1, so the camera
// lands exactly on the end point and the == check fires.
hiz+=(Time.deltaTime/2f);
GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);
	if(GameObject.Find("Main Camera").transform.position==dizicamera[2]){
	sayac=0;
	ky=2;
	hiz=0;
	
	}
	break;
case 2:
// Waits eleven frames before the second leg.
sayac++;
if(sayac>10){
ky=3;
hiz=0;}
	break;
case 3:
hiz+=Time.deltaTime*2f;
GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
	if(GameObject.Find("Main Camera").transform.position==dizicamera[3]){
		// Moves the main state from 3 to 4 once the camera sits on waypoint 3.
		drm++;
		
	}
	break;	
}

}
/// <summary>
/// Counts the cells flagged with a bug and writes the number to htext1.
/// </summary>
void kalanboceksayisiniyazdir(){
	boceksayisi=0;
	for(int e=1;e<=hs;e++){
		if(hucrebocek[e]==1){boceksayisi++;}
	}
	GameObject.Find("htext1").GetComponent<TextMesh>().text=boceksayisi.ToString();
}
 /// <summary>
 /// For each finished flower next to the fired joker, lists (flower cell, bug cell) pairs for
 /// drmbocek2 and returns whether there was any pair. This local sayac is separate from the frame
 /// counter field of the same name.
 /// </summary>
 bool jokercevresindetamamlanancicekcevresindebocekvarmi(){
bool A=false;
int sayac=0;
	// Clears all 16 pair slots so pairs from an earlier joker send no projectiles.
	for(int e=1;e<17;e++){bocektopnereden[e]=0;bocektopnereye[e]=0;}
	for(int e=1;e<=tamamlananciceksayisi;e++){
	// jokercevresinibul1 only writes the entries it has, so the list is cleared for each flower.
	for(int x=1;x<9;x++){jokercevresi2a[x]=0;}
	jokercevresinibul1(jokercevresitamamlanancicek[e]);
		for(int x=1;x<9;x++){
		if(hucrebocek[jokercevresi2a[x]]==1){
		sayac++;
		bocektopnereden[sayac]=jokercevresitamamlanancicek[e];
		bocektopnereye[sayac]=jokercevresi2a[x];
		A=true;}}}
return A;
}
void bocekseviyeRengi(){
}
/// <summary>
/// Each frame runs one main step and then, in order, the drmbocek1, drmbocek2 and drmh2 steps, so a
/// sub-machine started in a main step gets its first step in the same frame.
/// </summary>
void Update () {
switch(drm){
case 1:
// Spends a life and rebuilds the board; with no life left the no-lives screen runs (200).
if(cansayisinibirAzalt()){drm=2;}
else{drm=200;}
break;
case 2:
GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
// Coming from state 1, ciceklerinilkhali has just set bolum to 0, so this path takes the fixed
// view dizicamera[0].
if(bolum==1){
hiz=0;
ky=1;
drm=3;
}
else{
drm=4;
GameObject.Find("Main Camera").transform.position=dizicamera[0];
}
break;
case 3:
kamerayihareketettir();
break;
case 4:
// Resets the companion button and ad components before input opens.
GameObject.Find("arti1hamle").GetComponent<level29kodartihamlekazanbutonu>().drm=0;
GameObject.Find("arti1hamle").GetComponent<level29kodartihamlekazanbutonu>().drm1=0;
GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm=0;
GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm1=0;
GameObject.Find("script").GetComponent<level29kodReklam>().reklam=0;
tamamlananciceklerinyerleri();
drm=5;
break;
case 5:
// Opens input; state 6 then waits for a swipe direction in myonu.
hamlezamani=true;
drm=6;
break;
case 6:
if(myonu>0){
hamlezamani=false;
drm=7;
}
break;
case 7:
hareketlicicekneredennereye();
// hc2 of 0 means the swipe points off the board; input reopens and no move is spent.
if(hc2==0){
myonu=0;
drm=5;
}
else{
drm=8;
}
break;
case 8:
cicekparticlerenkbelirle(hc1);
if(hc2>0){
cicekparticlerenkbelirle(hc2);}
hiz=0;
drm=9;
// Shifts the target cell's object one unit along z during the slide, and state 10 shifts it back;
// for an empty cell this is its parked object.
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
break;
case 9:
cicegih1denh2hareketettir();
break;
case 10:
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);	
	// A bug cell sends the flower back, an empty cell takes it, and anything else tries a merge.
	if(hucrebocek[hc2]==1){drm=35;}
	else if(hucrekod[hc2]==0){drm=40;}
	else{
	drm=15;
}
break;
case 15:
// hamleyikontrolet can rewrite hc2 when it holds a joker. A second call only happens when the
// first gave less than 2, and after that rewrite both codes match, so the second call returns 1
// again.
if(hamleyikontrolet()==2){
drm=300;
}
else if(hamleyikontrolet()==1){
drm=16;
}
else{
drm=35;
}
break;
case 16:
cicegibirlestir();
// Codes 31 to 49 are finished flowers: two 21s merge into 31 and go to goal handling, while two 1s
// make 11 and the turn goes on at 41.
if(hucrekod[hc2]>30&&hucrekod[hc2]<50){		
drm=17;
drm1=1;
}
else{
drm=41;
}
break;
case 17:
// For goal type 2, a finished flower on a matching goal cell also starts the overlay animation.
if(hangihedef==2){
if(tamamlanancicekhedef2icindemi()){
drmh2=1;}
drm=18;
}	
else{	
drm=18;
}
break;
case 18:
// Runs until step 8 of tamamlanancicekyerinegit moves on to 19.
tamamlanancicekyerinegit();
break;
case 19:
// Each section goes to its own clear check; with goal type 2 this step waits until drmh2 is back
// at 0. Section 4 leads to 506, which has no step.
switch(bolum){
case 0:
if(hangihedef==2){
	if(drmh2==0){drm=24;}
    }
	else{
	drm=24;
}
break;
case 1:
if(hangihedef==2){
	if(drmh2==0){
	drm=500;}
	
    }
	else{
	drm=500;
}
break;
case 2:
if(hangihedef==2){
	if(drmh2==0){
	drm=502;}
	
    }
	else{
	drm=502;
}
break;
case 3:
if(hangihedef==2){
	if(drmh2==0){
	drm=504;}
	
    }
	else{
	drm=504;
}
break;
case 4:
if(hangihedef==2){
	if(drmh2==0){
	drm=506;}
	
    }
	else{
	drm=506;
}
break;
}
break;
case 500:
// Section 1 is cleared when its four listed cells have no bug; the camera then pans to section 2
// and the goal check follows.
if(bolum1kontrolet()){
bolum=2;
hiz=0;
drm=501;}
else{
drm=24;
}
break;
case 501:
kamerabolum1denbolum2ye();
break;
case 502:
if(bolum2kontrolet()){
bolum=3;
hiz=0;
drm=503;
}
else{
drm=24;
}
break;
case 503:
kamerabolum2denbolum3ye();
break;
case 504:

// Section 3 has no further section and goes straight to the goal check.
drm=24;
break;
case 505:break;
case 506:break;
case 507:break;
case 22:
drm=24;
break;
case 24:
// Goals met: pause 90 frames and then show the completion screen. Otherwise the turn ends through
// 41.
if(hedeftamamlandimikontrolet()){
drm=25;
sayac=0;
}
else{
	drm=41;
}
break;
case 25:
sayac++;
if(sayac>90){
	drm++;
}
break;
case 26:
hedeftamamlandi();
// State 0 has no case, so the level stays idle after the completion screen.
drm=0;
break;
case 35:
// Bounce back: the flower slides from hc2 to hc1, and 37 reopens input without spending a move.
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
// Moving into an empty cell swaps the cell data; the object is already at hc2 from the slide.
haraketlicicekbilgileriniboshucreyetasi();	
sayac=0;
drm=41;
break;
case 41:
// Bug turn first when bugs exist; otherwise spawn a flower.
if(bocekvar){
drm=400;
}
else{
drm=42;
}
break;
case 42:
boshucreyeyenicicekata();
drm=43;
break;
case 43:
// Every turn that reaches here costs one move; at 0 the out-of-moves window opens after 45 frames.
hamlesayisi--;
GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
if(hamlesayisi<=0){
sayac=0;
drm=50;	
}
else{
	drm=5;
}
break;
case 50:
sayac=0;
drm=51;
break;
case 51:
sayac++;
if(sayac>45){
// State 52 has no case, and nothing in this class sets 60, so play stays paused until drm is set
// from outside.
hamlesifirlandipenceresi();
drm=52;
}
break;
case 60:
GameObject.Find("Main Camera").transform.position=kameranokta;
// Bonus moves come from artipuan on the arti1hamle component, and the camera returns to the view
// saved by hamlesifirlandipenceresi.
hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level29kodartihamlekazanbutonu>().artipuan;
oyunundevamiicinayar();
drm=5;
break;
case 200:
ilkAcilisCanSayisiSifir();
drm=201;
break;
case 201:
GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200f,-10f);
GameObject.Find("script").GetComponent<level29kodReklam>().reklam=1;
// The countdown measures the full refill period from the canzaman timestamp.
sure=PlayerPrefs.GetInt("cansure");
drm=202;
break;
case 202:
string dk="a";
string sn="b";
// Both times go through their DateTime string form, which in the default general format carries
// whole seconds, so the difference is whole. Subtracting it from sure leaves the seconds until the
// next life.
fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
fark1=sure-fark1;
// Once the timer has run out, refilled lives are credited and state 1 spends one to start play.
if(fark1<0){cansayisinihesapla();	
GameObject.Find("script").GetComponent<level29kodReklam>().reklam=0;	
drm=1;
}
else{
	
// Formats the time as mm:ss, for example 125 s gives minutes (125-5)/60 = 2, so "02:05", and 700 s
// gives "11:40".
if(fark1>=600){dk=((fark1-fark1%60)/60).ToString();}
else if(fark1>=60){dk="0"+ ((fark1-fark1%60)/60).ToString();}
else {dk="00";}

if((fark1%60)<10){sn="0"+(fark1%60).ToString();}
	else{sn=(fark1%60).ToString();}
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text=dk+":"+sn;
}
break;
case 300:
// Empties the chain queue before two jokers fire together.
for(int e=1;e<=15;e++){
jokercevjoker[e]=0;
}
// true hides both the moving and the target object; both codes then drop to 0 so neither cell
// fires or counts again.
ikijokerbirlesti(hc2,true);
hucrekod[hc1]=0;
hucrekod[hc2]=0;
hiz=0;
sayac=0;
drm=301;
break;
case 301:
jokerincevresineefekgonder( hc2);
break;
case 302:
	// Every bordering cell with a code from 1 to 49 gains a tier; bugs beside the joker start
	// drmbocek1 alongside.
	ikijokerbirlesticevredekiyapraksayisiniartir();
	if(bocekvar){drmbocek1=1;}
	
drm=303;
break;
case 303:
	hiz=0;
	// The flight sequence starts from the normal flower size.
	buyukluk=cicekbuyuklugu;
	if(jokerincevresindetamamlanancicekvarmi()){
	drm=304;}
	else{
	drm=315;}
break;
case 304:
// hedef2 claims are checked before counting, while the finished codes are still in place.
if(hangihedef==2&&tamamlananciceklerhedef2icindemi()){drmh2=1;}
	jokercevresindekicicekleriyerinegoturayar();
drm=3040;
break;
case 3040:
// With bugs present this waits for drmbocek1 to finish before checking for bugs beside the
// finished flowers. If drmbocek1 removed the last bug, bocekvar is false and the else branch moves
// on.
if(bocekvar){if(drmbocek1==0){
	if(jokercevresindetamamlanancicekcevresindebocekvarmi()){drmbocek2=1;}
	drm=305;
}}
else{drm=305;}
break;
case 305:
// At 11 per second from 1.3 the scale passes 6 in about 0.43 s.
jokercevresindekicicekleriyerinegoturbuyut();
if(buyukluk>6){
hiz=0;
drm=306;}
break;
case 306:
// Without the flight the flowers go straight to the shrink.
if(hedef1yerinegotur){
jokercevresindekicicekleriyerinegoturhareket();
}
else{
drm=307;}
break;
case 307:
jokercevresindekicicekleriyerinegoturkucut();
if(buyukluk<0){
drm=308;}
break;
case 308:
// Counts and clears the finished codes after the shrink; without the flight they are cleared
// uncounted.
if(hedef1yerinegotur){jokercevresindekitamamlanancicekleriyaz();}
else{jokercevresinihucrekodsifirla();}
sayac1=0;
drm=3090;
break;
case 3090:
sayac1++;
// Gives the slot particles 55 frames before they are parked.
if(sayac1>55){
efekleri1000gotur();
drm=309;}
break;
case 309:
if(drmh2==0){
	drm=315;
}
break;
case 315:
// Waits until both bug sub-machines are idle, then queues any jokers among the neighbours for a
// chain reaction.
if(drmbocek1==0&&drmbocek2==0){
			if(jokercevresindejokervarmi()){
			drm=320;}
			else{drm=19;}	}	
	
break;
case 320:
// Resets the finished-flower lists so that each chain step builds them fresh.
tamamlananciceksayisi=0;
hc1=0;hc2=0;
for(int e=1;e<9;e++){
jokercevresitamamlanancicek[e]=0;
jokercevresi[e]=0;
}

drm=321;
break;
case 321:
// Takes the first queued joker, clears its slot and its code, and fires it on its own (false hides
// only its own object). With the queue empty it pauses 55 frames and ends at 19.
for(int e=1;e<=15;e++){
	if(jokercevjoker[e]>0){
	jhucresi=jokercevjoker[e];jokercevjoker[e]=0;
	hucrekod[jhucresi]=0;
	ikijokerbirlesti(jhucresi,false);
	hiz=0;
	drm=322;break;}
	else if(e==15){
	sayac1=0;
	drm=3210;
	}
	
}

break;
case 3210:
sayac1++;
if(sayac1>55){
efekleri1000gotur();
drm=19;}
break;

case 322:
jokerincevresineefekgonder(jhucresi);
break;
case 323:
	ikijokerbirlesticevredekiyapraksayisiniartir();
	// Unlike the first joker in state 302, a chain step waits for drmbocek1 before looking for
	// finished flowers.
	if(bocekvar){drmbocek1=1;	drm=3230;}
else{drm=324;}
break;
case 3230:
if(drmbocek1==0){
drm=324;
}
break;
case 324:
	hiz=0;
	buyukluk=cicekbuyuklugu;
	if(jokerincevresindetamamlanancicekvarmi()){
	drm=3250;}
	else{
	drm=350;}
break;
case 3250:
if(bocekvar){if(drmbocek1==0){
	if(jokercevresindetamamlanancicekcevresindebocekvarmi()){drmbocek2=1;}
	drm=325;
}}
else{drm=325;}
break;
case 325:
if(hangihedef==2&&tamamlananciceklerhedef2icindemi()){drmh2=1;}
	jokercevresindekicicekleriyerinegoturayar();
drm=326;
break;
case 326:
jokercevresindekicicekleriyerinegoturbuyut();
if(buyukluk>6){
hiz=0;
drm=327;}
break;
case 327:
if(hedef1yerinegotur){
jokercevresindekicicekleriyerinegoturhareket();
}
else{
drm=328;}
break;
case 328:
jokercevresindekicicekleriyerinegoturkucut();
// Stops at below -2 rather than 0; jokercevresindekicicekleriyerinegoturkucut has parked each
// flower once the scale reached 0.
if(buyukluk<-2){
drm=329;}
break;
case 329:
if(hedef1yerinegotur){jokercevresindekitamamlanancicekleriyaz();}
else{jokercevresinihucrekodsifirla();}
drm=330;
break;
case 330:
// Goes on only when the hedef2 animation and both bug sub-machines are idle.
if(drmh2==0&&drmbocek2==0&&drmbocek1==0){
drm=350;}
break;
case 350:
// Adds each joker among the last fired joker's neighbours to the first free queue slot from 1 to
// 14, then zeroes later duplicates, keeping the first.
for(int e=1;e<=jokerchs;e++){
	if(hucrekod[jokercevresi[e]]==100){
		for(int x=1;x<15;x++){
		if(jokercevjoker[x]==0){
		jokercevjoker[x]=jokercevresi[e];break;
		}
		}
	}
}
for(int e=1;e<15;e++){
for(int x=e+1;x<15;x++){
if(jokercevjoker[e]==jokercevjoker[x]){jokercevjoker[x]=0;}
}
}
drm=320;
break;
	
case 400:
// A bug turn that removed no bug raises bocekseviye; at 5 one bug moves to a bordering cell and
// eats its flower.
int bocliste=boceksayisi;
boceksayisi=0;
for(int e=1;e<=hs;e++){
	if(hucrebocek[e]==1){boceksayisi++;}
}
if(bocliste==boceksayisi){
	bocekseviye++;
	bocekseviyeRengi();
}
if(bocekseviye==5){
sayac=0;
drm=401;
	
}
else{
drm=42;}
break;
case 401:
sayac++;
if(sayac>12){
drm=402;
}
break;
case 402:
// Stays in 402 while the random neighbour already holds a bug, trying a new random pick each
// frame.
bocekbaskabirhucreyegitayar();
break;
case 403:
bocekbaskabirhucreyegit();
break;
case 404:
// Moves the eaten flower one unit back along z and starts its shrink from full size.
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);	
hiz=cicekbuyuklugu;
drm++;
break;
case 405:
bocekcicegiyesin();
break;
case 406:
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
// The bug's object number moves with it, so later lookups find the object by its new cell.
hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
hucrebocekisimleri[bocekhucre1]=0;
sayac=0;
drm=407;
break;
case 407:
sayac++;
if(sayac>12){
drm=408;
}
break;
case 408:
// Resets the counter after a bug has moved, then spawns as usual.
bocekseviye=1;
bocekseviyeRengi();
drm=42;
break;
}
switch(drmbocek1){
case 1:
bool jkb=false;
// Zero entries in jokercevresi read hucrebocek[0], which is never set, so empty list slots never
// count as bugs.
for(int e=1;e<9;e++){if(hucrebocek[jokercevresi[e]]==1){jkb=true;}}
if(jkb){drmbocek1=2;}
else{drmbocek1=0;}
break;
case 2:
hizbocek=1f;
drmbocek1=3;
break;
case 3:
// Shrinks from 1 at 1.5 per second, which takes about two thirds of a second.
hizbocek-=Time.deltaTime*1.5f;
for(int e=1;e<9;e++){
if(hucrebocek[jokercevresi[e]]==1){
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[e]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);}}
if(hizbocek<=0){
drmbocek1=4;
}
break;
case 4:
for(int e=1;e<9;e++){
if(hucrebocek[jokercevresi[e]]==1){
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[e]]).transform.position=new Vector3(1000,1000,1000);
}}
drmbocek1=5;
break;
case 5:
for(int e=1;e<9;e++){
if(hucrebocek[jokercevresi[e]]==1){
hucrebocek[jokercevresi[e]]=0;
hucrebocekisimleri[jokercevresi[e]]=0;
}}
// After clearing the joker's neighbours, all cells are recounted to see whether any bug is left.
bocekvar=false;
for(int e=1;e<=hs;e++){
if(hucrebocek[e]==1){bocekvar=true;}}
drmbocek1=0;
break;
}
switch(drmbocek2){
case 1:
int bcs1=0;
for(int e=1;e<17;e++){
if(bocektopnereden[e]>0){
bcs1++;
// Projectile objects are numbered in pair order, so pair k uses bocektopgonder k.
GameObject.Find("bocektopgonder"+bcs1.ToString()).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
GameObject.Find("bocektopgonder"+bcs1.ToString()).transform.position=dizihucrenokta[bocektopnereden[e]];
}
}
hizbocek2=0;
drmbocek2+=1;
break;
case 2:
bcs1=0;
hizbocek2+=Time.deltaTime;
for(int e=1;e<17;e++){
if(bocektopnereden[e]>0){
bcs1++;
GameObject.Find("bocektopgonder"+bcs1.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[bocektopnereden[e]],dizihucrenokta[bocektopnereye[e]],hizbocek2);
}
}
// Only projectile 1 is checked; all start together and move at the same rate, so they arrive on
// the same frame.
if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]){
drmbocek2+=1;
}
break;
case 3:
for(int e=1;e<17;e++){
// Parks all 16 projectile objects, whether used or not.
GameObject.Find("bocektopgonder"+e.ToString()).transform.position=new Vector3(1000,1000,1000);
}
hizbocek2=1;
drmbocek2+=1;
break;
case 4:
hizbocek2-=Time.deltaTime*1.5f;
for(int e=1;e<17;e++){
if(bocektopnereye[e]>0){
GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[e]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
}
}
if(hizbocek2<=0){
drmbocek2+=1;
}
break;
case 5:

for(int e=1;e<17;e++){
// Skips targets already cleared, for example when two finished flowers aimed at the same bug.
if(bocektopnereye[e]>0&&hucrebocekisimleri[bocektopnereye[e]]!=0){
GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[e]]).transform.position=new Vector3(1000,1000,1000);
hucrebocek[bocektopnereye[e]]=0;
hucrebocekisimleri[bocektopnereye[e]]=0;
}
}
drmbocek2=6;
break;
case 6:
bocekvar=false;
for(int e=1;e<=hs;e++){if(hucrebocek[e]==1){bocekvar=true;}}
drmbocek2=0;
break;
}

switch(drmh2){
case 1:
for(int e=1;e<=hedef2sayi;e++){
// Only entries claimed this turn (status 2) animate: the flower object on that cell is hidden and
// its ground marker is parked.
if(hedef2kontrol[e]==2){
GameObject.Find("c"+hucrecicekisimleri[hedef2[e]]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("c"+hucrecicekisimleri[hedef2[e]]).GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("hedef2cicek"+e.ToString()).transform.Translate(0,0,10);
GameObject.Find("hedef2zemincicek"+e.ToString()).transform.position=new Vector3(1000,1000,1000);
}

}
h2buyukluk=1f;
h2hiz=0;
drmh2=2;
break;
case 2:
// Grows at 9 per second from 1 until the scale passes 5.
h2buyukluk+=Time.deltaTime*9f;
for(int e=1;e<=hedef2sayi;e++){
if(hedef2kontrol[e]==2){
GameObject.Find("hedef2cicek"+e.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
}
}
if(h2buyukluk>5){
h2hiz=0;
drmh2=3;
}
break;
case 3:
h2hiz+=Time.deltaTime*5f;
h2buyukluk-=Time.deltaTime*4f;
for(int e=1;e<=hedef2sayi;e++){
if(hedef2kontrol[e]==2){
GameObject.Find("hedef2cicek"+e.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
GameObject.Find("hedef2cicek"+e.ToString()).transform.position=Vector3.Lerp(gecicibaslangicnokta[e],dizitcy[hedef2kontrol1[e]],h2hiz);
// The step moves on as soon as any one overlay reaches its slot.
if(GameObject.Find("hedef2cicek"+e.ToString()).transform.position==dizitcy[hedef2kontrol1[e]]){
drmh2=4;}
}

}
break;
case 4:
h2buyukluk-=Time.deltaTime*10f;
for(int e=1;e<=hedef2sayi;e++){
if(hedef2kontrol[e]==2){
GameObject.Find("hedef2cicek"+e.ToString()).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
}
}
if(h2buyukluk<0){
h2hiz=0;
drmh2=5;
}
break;
case 5:
bool hd1=false;bool hd2=false;bool hd3=false;bool hd4=false;
for(int e=1;e<=hedef2sayi;e++){
if(hedef2kontrol[e]==2){
hedef2kontrol[e]=1;
GameObject.Find("hedef2cicek"+e.ToString()).transform.position=new Vector3(1000,1000,1000);
// Claimed cells count toward their goal here only when the flower flight is off; otherwise the
// flight path has already counted them.
if(!hedef1yerinegotur){hedeftcs[hedef2kontrol1[e]]++;}
if(hedef2kontrol1[e]==1){hd1=true;}
if(hedef2kontrol1[e]==2){hd2=true;}
if(hedef2kontrol1[e]==3){hd3=true;}
if(hedef2kontrol1[e]==4){hd4=true;}
}
}
// Plays the slot particles for the slots that received an overlay.
efekpuantablosunda(hd1,hd2,hd3,hd4);
sayac=0;
drmh2=6;
break;
case 6:
sayac++;
if(sayac>55){
efekleri1000gotur();
drmh2=0;
}
break;
}

}
/// <summary>
/// Shrinks the eaten flower from 1.3 at 5 per second and advances once its scale reaches 0.
/// </summary>
void bocekcicegiyesin(){
hiz-=Time.deltaTime*5f;
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(hiz,hiz,hiz);
if(hiz<=0){
drm++;}
}
/// <summary>
/// Picks a random bug and a random bordering cell, and moves the bug's data there if that cell is
/// free of bugs.
/// </summary>
void bocekbaskabirhucreyegitayar(){
int bsayi=0;
int secilen;
for(int e=1;e<=hs;e++){
if(hucrebocek[e]==1){bsayi++;}
}
// Picks the k-th bug in cell order: with bugs on cells 3, 8 and 20 and secilen 2, the bug on 8 is
// chosen.
secilen=UnityEngine.Random.Range(1,bsayi+1);
bsayi=0;
for(int e=1;e<=hs;e++){
if(hucrebocek[e]==1){
bsayi++;
if(bsayi==secilen){bocekhucre1=e;break;}
}
}
bocegincevresinibul(bocekhucre1);
// The flower code of the new cell is cleared because the bug takes it over.
if(hucrebocek[bocekhucre2]==0){
hucrebocek[bocekhucre2]=1;
hucrekod[bocekhucre2]=0;
hucrebocek[bocekhucre1]=0;
hiz=0;
drm++;
}
}
/// <summary>
/// Slides the bug object at 5 per second and advances the main state on arrival.
/// </summary>
void bocekbaskabirhucreyegit(){
hiz+=Time.deltaTime*5f;
GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position=Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]){
drm++;}
}
/// <summary>
/// Sets bocekhucre2 to a random cell bordering s1 by using the shared neighbour list.
/// </summary>
void bocegincevresinibul(int s1){
jokerchs=0;
jokercevresinisifirla();
jokercevresinibul(s1);
jokerchs=0;
for(int e=1;e<9;e++){
if(jokercevresi[e]>0){jokerchs++;}
}
// Neighbour lists are packed from index 1, so Range(1, jokerchs+1) always lands on a real cell.
bocekhucre2=jokercevresi[UnityEngine.Random.Range(1,jokerchs+1)];
}
/// <summary>
/// Pans from section 1 to section 2 and then re-reads the slot positions before the goal check.
/// </summary>
void kamerabolum1denbolum2ye(){
hiz+=Time.deltaTime*2f;
GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
if(GameObject.Find("Main Camera").transform.position==dizicamera[4]){
tamamlananciceklerinyerleri();
drm=24;
}
}
void kamerabolum2denbolum3ye(){
hiz+=Time.deltaTime*2f;
GameObject.Find("Main Camera").transform.position=Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
if(GameObject.Find("Main Camera").transform.position==dizicamera[5]){
tamamlananciceklerinyerleri();
drm=24;
}
}
/// <summary>
/// Claims the hedef2 goal cell under hc2 when the flower there is finished and its colour matches.
/// </summary>
bool tamamlanancicekhedef2icindemi(){
bool A=false;
if(hucrekod[hc2]>30&&hucrekod[hc2]<50){
for(int e=1;e<=hedef2sayi;e++){
// Each goal cell is claimed only once: it must still be open (0) and the colour digit must match,
// so code 33 on cell 11 matches hedef2kontrol1[3] = 3.
if(hc2==hedef2[e]&&hedef2kontrol[e]==0&&(hucrekod[hc2]%10)==hedef2kontrol1[e]){
hedef2kontrol[e]=2;
A=true;
}
}
}
return A;
}
/// <summary>
/// Fixed slot positions for sections 1 and 2; other sections leave dizitcy as it was.
/// </summary>
void tamamlanancicekyerinibelirle(){
if(bolum==1){
dizitcy[1]=new Vector3(-5.87f,-0.11f,-8f);
dizitcy[2]=new Vector3(-5.87f,-1.81f,-8f);
dizitcy[3]=new Vector3(-5.87f,-3.3f,-8f);
}
else if(bolum==2){
dizitcy[1]=new Vector3(-5.87f,10.4f,-8f);
dizitcy[2]=new Vector3(-5.87f,8.74f,-8f);
dizitcy[3]=new Vector3(-5.87f,7.16f,-8f);
}
}
/// <summary>
/// No-lives screen: hides the game UI and shows the retry panel with the life counter.
/// </summary>
void ilkAcilisCanSayisiSifir(){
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
/// Restores the game UI after the out-of-moves window.
/// </summary>
void oyunundevamiicinayar(){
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
/// Out-of-moves window: saves the camera view, moves the camera to the panel, and sets the retry
/// and bonus buttons and the life counter.
/// </summary>
void hamlesifirlandipenceresi(){
GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
kameranokta=GameObject.Find("Main Camera").transform.position;
GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200f,-10f);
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
// The language key from PlayerPrefs picks the button label; unknown keys keep the default.
switch(PlayerPrefs.GetString("dilsecimi")){
case "ingilizce":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Retry";break;
case "isponyalca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Rever";break;
case "almanca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Wiederholen";break;
case "cince":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="??";break;
case "rusca":GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="????????? ???????";break;
}
GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;
GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("cantext1").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("cansayisi").ToString();
GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;
// The bonus-move offer is shown once per board: ciceklerinilkhali sets reklam15saniye and this
// window clears it.
if(reklam15saniye){
GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("arti1hamle").GetComponent<level29kodartihamlekazanbutonu>().drm1=1;
GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm1=0;
}
else{
GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm1=1;
}
reklam15saniye=false;
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="";
cansayisinihesapla();
// The retry component gets state 1 when no life is left and 50 otherwise.
if(PlayerPrefs.GetInt("cansayisi")<=0){
GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm=1;
}
else{
GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm=50;
}
}
/// <summary>
/// Adds the lives refilled since canzaman, up to maxcansayisi. With cansure 600 and 1500 s elapsed,
/// kalan is 300 and (1500-300)/600 = 2 lives are added.
/// </summary>
void cansayisinihesapla(){
int maxcan=PlayerPrefs.GetInt("maxcansayisi");
int cansure=PlayerPrefs.GetInt("cansure");
double gecen;
double kalan=0;
if(PlayerPrefs.GetInt("cansayisi")<maxcan){
gecen=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
kalan=gecen%cansure;
gecen-=kalan;
gecen/=cansure;
if(gecen>=1){
// Sets the timestamp back by the leftover seconds so progress toward the next life is kept.
PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds((int)(-kalan)).ToString());
gecen+=PlayerPrefs.GetInt("cansayisi");
if(gecen>maxcan){gecen=maxcan;}
PlayerPrefs.SetInt("cansayisi",(int)gecen);
}
}
}
/// <summary>
/// Completion screen: removes the board objects, shows the panel and the next button, and plays the
/// stars.
/// </summary>
void hedeftamamlandi(){
GameObject.Find("Main Camera").transform.position=new Vector3(-231f,3.8f,-10f);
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
/// Each section is cleared when its four listed cells hold no bug.
/// </summary>
bool bolum1kontrolet(){
bool A=false;
if(hucrebocek[28]==0&&hucrebocek[26]==0&&hucrebocek[25]==0&&hucrebocek[23]==0){A=true;}
return A;
}
bool bolum2kontrolet(){
bool A=false;
if(hucrebocek[17]==0&&hucrebocek[19]==0&&hucrebocek[20]==0&&hucrebocek[22]==0){A=true;}
return A;
}
/// <summary>
/// Only goals 1 and 2 are checked. Meeting them also spends a move, which hamletext shows.
/// </summary>
bool hedeftamamlandimikontrolet(){
bool A=false;
if(hedefcs[1]<=hedeftcs[1]&&hedefcs[2]<=hedeftcs[2]){A=true;}
if(A){
hamlesayisi--;
GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
}
return A;
}
/// <summary>
/// Single finished flower sequence: raise and grow it, fly it to its goal slot, shrink and park it,
/// count it, then wait for the bug check started in step 1.
/// </summary>
void tamamlanancicekyerinegit(){
switch(drm1){
case 1:
// The last digit is both the colour and the goal slot, so code 32 flies to dizitcy[2].
tckodu=hucrekod[hc2]%10;
hucrekod[hc2]=0;
buyukluk=cicekbuyuklugu;
// Moves the flower eight units along -z, the side where the camera sits.
GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
if(hedefyeriaynimi){tckodu=1;}
// Starts the bug check around hc2 alongside; step 8 waits for it to report 100.
drmbocek=1;
drm1+=1;

break;
case 2:
buyukluk+=Time.deltaTime*11f;
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
// Grows from 1.3 at 11 per second until the scale passes 4.
if(buyukluk>4){drm1+=1;hiz=0;}	
break;
case 3:
	
drm1+=1;
break;
case 4:
if(hedef1yerinegotur){	
// hiz grows by 5 per second, so the flight takes 0.2 s while the scale shrinks.
hiz+=Time.deltaTime*5f;
buyukluk-=Time.deltaTime*4f;
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
	if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu]){
		drm1=5;
	}
	}
	else{drm1=5;}
	break;
case 5:
buyukluk-=Time.deltaTime*8f;
if(buyukluk<=0){
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
if(hedef1yerinegotur){	
drm1+=1;}
else{drm1=8;}
}
else{
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
}
break;
case 6:


// Counts the flower for its slot and plays that slot's particles.
hedeftcs[tckodu]++;
bool e1=false;bool e2=false;bool e3=false;bool e4=false;
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);
if(tckodu==1){e1=true;}
else if(tckodu==2){e2=true;}
if(tckodu==3){e3=true;}
if(tckodu==4){e4=true;}
efekpuantablosunda(e1,e2,e3,e4);
sayac=0;
drm1+=1;
break;
case 7:
	sayac++;
if(sayac>55){
efekleri1000gotur();
drm1+=1;
}
break;
case 8:
// Hands control back to state 19 only after the bug check is done, so both finish before the next
// turn.
if(drmbocek==100){
	drm=19;
	drm1+=1;
	drmbocek=0;}
break;	
}
switch(drmbocek){
case 1:
jokercevresinisifirla();
drmbocek=2;
break;
case 2:
jokercevresinibul(hc2);
drmbocek=3;
break;
case 3:
// Counts the neighbours and checks whether any of them holds a bug.
jokerchs=0;bool jkb=false;
for(int e=1;e<9;e++){
if(hucrebocek[jokercevresi[e]]==1){jkb=true;}
if(jokercevresi[e]>0){jokerchs++;}
}
if(jkb){drmbocek=4;}
else{drmbocek=20;}
break;
case 4:
int bcs=0;
for(int e=1;e<=jokerchs;e++){
if(hucrebocek[jokercevresi[e]]==1){
bcs++;
// One projectile per bug neighbour, numbered from 1 and starting at the finished flower's cell.
GameObject.Find("bocektop"+bcs.ToString()).transform.position=dizihucrenokta[hc2];
}
}
hizbocek=0;
drmbocek=40;
break;
case 40:
hizbocek+=Time.deltaTime;
bcs=0;int bshuc=0;int bshuc1=1;
for(int e=1;e<=jokerchs;e++){
if(hucrebocek[jokercevresi[e]]==1){
bcs++;
GameObject.Find("bocektop"+bcs.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[e]],hizbocek);
if(bshuc==0){bshuc=jokercevresi[e];bshuc1=bcs;}
}
}
// The first bug neighbour's projectile decides when all of them have landed.
if(GameObject.Find("bocektop"+bshuc1).transform.position==dizihucrenokta[bshuc]){
drmbocek=41;
}
break;
case 41:
for(int e=1;e<=jokerchs;e++){
GameObject.Find("bocektop"+e.ToString()).transform.position=new Vector3(1000,1000,1000);
}
hizbocek=1;
drmbocek=5;
break;
case 5:
// Shrinks the bug objects from 1 at 1.5 per second.
hizbocek-=Time.deltaTime*1.5f;
for(int e=1;e<9;e++){
if(hucrebocekisimleri[jokercevresi[e]]>0){
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[e]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);}}
if(hizbocek<=0){
drmbocek=6;
}
break;
case 6:
for(int e=1;e<9;e++){
if(hucrebocekisimleri[jokercevresi[e]]>0){
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[e]]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[e]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
}}
for(int e=1;e<9;e++){
if(hucrebocek[jokercevresi[e]]==1){
hucrebocek[jokercevresi[e]]=0;

}}
drmbocek=8;
break;
case 8:
bocekvar=false;
for(int e=1;e<=hs;e++){
if(hucrebocek[e]==1){bocekvar=true;}}
drmbocek=20;
break;
case 20:
// 100 tells step 8 of drm1 that the bug handling is finished; step 8 resets it to 0.
drmbocek=100;

break;
}

}
void jokercevresinisifirla(){
for(int e=1;e<9;e++){
jokercevresi[e]=0;
}
}
/// <summary>
/// Fills jokercevresi from index 1 with the 3 to 7 cells bordering s1. Entries past the list keep
/// their old values, so callers clear it first with jokercevresinisifirla; an s1 outside 1 to 40
/// leaves it untouched.
/// </summary>
void jokercevresinibul(int s1){
switch(s1){
case 1:
jokercevresi[1]=2;
jokercevresi[2]=10;
jokercevresi[3]=9;break;
case 2:
jokercevresi[1]=3;
jokercevresi[2]=10;
jokercevresi[3]=9;
jokercevresi[4]=1;break;
case 3:
jokercevresi[1]=4;
jokercevresi[2]=11;
jokercevresi[3]=10;
jokercevresi[4]=2;break;
case 4:
jokercevresi[1]=5;
jokercevresi[2]=12;
jokercevresi[3]=11;
jokercevresi[4]=3;break;
case 5:
jokercevresi[1]=6;
jokercevresi[2]=12;
jokercevresi[3]=11;
jokercevresi[4]=4;break;
case 6:
jokercevresi[1]=7;
jokercevresi[2]=13;
jokercevresi[3]=12;
jokercevresi[4]=5;break;
case 7:
jokercevresi[1]=8;
jokercevresi[2]=14;
jokercevresi[3]=13;
jokercevresi[4]=6;break;
case 8:
jokercevresi[1]=14;
jokercevresi[2]=13;
jokercevresi[3]=7;break;
case 9:
jokercevresi[1]=1;
jokercevresi[2]=2;
jokercevresi[3]=10;
jokercevresi[4]=15;break;
case 10:
jokercevresi[1]=1;
jokercevresi[2]=2;
jokercevresi[3]=3;
jokercevresi[4]=16;
jokercevresi[5]=15;
jokercevresi[6]=9;break;
case 11:
jokercevresi[1]=3;
jokercevresi[2]=4;
jokercevresi[3]=5;
jokercevresi[4]=12;
jokercevresi[5]=18;
jokercevresi[6]=17;
jokercevresi[7]=16;break;
case 12:
jokercevresi[1]=4;
jokercevresi[2]=5;
jokercevresi[3]=6;
jokercevresi[4]=19;
jokercevresi[5]=18;
jokercevresi[6]=17;
jokercevresi[7]=11;break;
case 13:
jokercevresi[1]=6;
jokercevresi[2]=7;
jokercevresi[3]=8;
jokercevresi[4]=14;
jokercevresi[5]=20;
jokercevresi[6]=19;break;
case 14:
jokercevresi[1]=7;
jokercevresi[2]=8;
jokercevresi[3]=20;
jokercevresi[4]=13;break;
case 15:
jokercevresi[1]=9;
jokercevresi[2]=10;
jokercevresi[3]=16;
jokercevresi[4]=22;
jokercevresi[5]=21;break;
case 16:
jokercevresi[1]=10;
jokercevresi[2]=11;
jokercevresi[3]=17;
jokercevresi[4]=23;
jokercevresi[5]=22;
jokercevresi[6]=21;
jokercevresi[7]=15;break;
case 17:
jokercevresi[1]=11;
jokercevresi[2]=12;
jokercevresi[3]=18;
jokercevresi[4]=24;
jokercevresi[5]=23;
jokercevresi[6]=22;
jokercevresi[7]=16;break;
case 18:
jokercevresi[1]=11;
jokercevresi[2]=12;
jokercevresi[3]=19;
jokercevresi[4]=25;
jokercevresi[5]=24;
jokercevresi[6]=23;
jokercevresi[7]=17;break;
case 19:
jokercevresi[1]=12;
jokercevresi[2]=13;
jokercevresi[3]=20;
jokercevresi[4]=26;
jokercevresi[5]=25;
jokercevresi[6]=24;
jokercevresi[7]=18;break;
case 20:
jokercevresi[1]=13;
jokercevresi[2]=14;
jokercevresi[3]=26;
jokercevresi[4]=25;
jokercevresi[5]=19;break;
case 21:
jokercevresi[1]=15;
jokercevresi[2]=16;
jokercevresi[3]=22;
jokercevresi[4]=28;
jokercevresi[5]=27;break;
case 22:
jokercevresi[1]=15;
jokercevresi[2]=16;
jokercevresi[3]=17;
jokercevresi[4]=23;
jokercevresi[5]=29;
jokercevresi[6]=28;
jokercevresi[7]=21;break;
case 23:
jokercevresi[1]=16;
jokercevresi[2]=17;
jokercevresi[3]=18;
jokercevresi[4]=24;
jokercevresi[5]=30;
jokercevresi[6]=29;
jokercevresi[7]=22;break;
case 24:
jokercevresi[1]=17;
jokercevresi[2]=18;
jokercevresi[3]=19;
jokercevresi[4]=25;
jokercevresi[5]=30;
jokercevresi[6]=29;
jokercevresi[7]=23;break;
case 25:
jokercevresi[1]=18;
jokercevresi[2]=19;
jokercevresi[3]=20;
jokercevresi[4]=26;
jokercevresi[5]=31;
jokercevresi[6]=30;
jokercevresi[7]=24;break;
case 26:
jokercevresi[1]=19;
jokercevresi[2]=20;
jokercevresi[3]=32;
jokercevresi[4]=31;
jokercevresi[5]=25;break;
case 27:
jokercevresi[1]=21;
jokercevresi[2]=28;
jokercevresi[3]=34;
jokercevresi[4]=33;break;
case 28:
jokercevresi[1]=21;
jokercevresi[2]=22;
jokercevresi[3]=35;
jokercevresi[4]=34;
jokercevresi[5]=33;
jokercevresi[6]=27;break;
case 29:
jokercevresi[1]=22;
jokercevresi[2]=23;
jokercevresi[3]=24;
jokercevresi[4]=30;
jokercevresi[5]=37;
jokercevresi[6]=36;
jokercevresi[7]=35;break;
case 30:
jokercevresi[1]=23;
jokercevresi[2]=24;
jokercevresi[3]=25;
jokercevresi[4]=38;
jokercevresi[5]=37;
jokercevresi[6]=36;
jokercevresi[7]=29;break;
case 31:
jokercevresi[1]=25;
jokercevresi[2]=26;
jokercevresi[3]=32;
jokercevresi[4]=40;
jokercevresi[5]=39;
jokercevresi[6]=38;break;
case 32:
jokercevresi[1]=26;
jokercevresi[2]=40;
jokercevresi[3]=39;
jokercevresi[4]=31;break;
case 33:
jokercevresi[1]=27;
jokercevresi[2]=28;
jokercevresi[3]=34;break;
case 34:
jokercevresi[1]=27;
jokercevresi[2]=28;
jokercevresi[3]=35;
jokercevresi[4]=33;break;
case 35:
jokercevresi[1]=28;
jokercevresi[2]=29;
jokercevresi[3]=36;
jokercevresi[4]=34;break;
case 36:
jokercevresi[1]=29;
jokercevresi[2]=30;
jokercevresi[3]=37;
jokercevresi[4]=35;break;
case 37:
jokercevresi[1]=29;
jokercevresi[2]=30;
jokercevresi[3]=38;
jokercevresi[4]=36;break;
case 38:
jokercevresi[1]=30;
jokercevresi[2]=31;
jokercevresi[3]=39;
jokercevresi[4]=37;break;
case 39:
jokercevresi[1]=31;
jokercevresi[2]=32;
jokercevresi[3]=40;
jokercevresi[4]=38;break;
case 40:
jokercevresi[1]=31;
jokercevresi[2]=32;
jokercevresi[3]=39;break;
}
}
/// <summary>
/// Same neighbour table as jokercevresinibul but written to jokercevresi2a; an edit to one table
/// must be made in both.
/// </summary>
void jokercevresinibul1(int s1){
switch(s1){
case 1:
jokercevresi2a[1]=2;
jokercevresi2a[2]=10;
jokercevresi2a[3]=9;break;
case 2:
jokercevresi2a[1]=3;
jokercevresi2a[2]=10;
jokercevresi2a[3]=9;
jokercevresi2a[4]=1;break;
case 3:
jokercevresi2a[1]=4;
jokercevresi2a[2]=11;
jokercevresi2a[3]=10;
jokercevresi2a[4]=2;break;
case 4:
jokercevresi2a[1]=5;
jokercevresi2a[2]=12;
jokercevresi2a[3]=11;
jokercevresi2a[4]=3;break;
case 5:
jokercevresi2a[1]=6;
jokercevresi2a[2]=12;
jokercevresi2a[3]=11;
jokercevresi2a[4]=4;break;
case 6:
jokercevresi2a[1]=7;
jokercevresi2a[2]=13;
jokercevresi2a[3]=12;
jokercevresi2a[4]=5;break;
case 7:
jokercevresi2a[1]=8;
jokercevresi2a[2]=14;
jokercevresi2a[3]=13;
jokercevresi2a[4]=6;break;
case 8:
jokercevresi2a[1]=14;
jokercevresi2a[2]=13;
jokercevresi2a[3]=7;break;
case 9:
jokercevresi2a[1]=1;
jokercevresi2a[2]=2;
jokercevresi2a[3]=10;
jokercevresi2a[4]=15;break;
case 10:
jokercevresi2a[1]=1;
jokercevresi2a[2]=2;
jokercevresi2a[3]=3;
jokercevresi2a[4]=16;
jokercevresi2a[5]=15;
jokercevresi2a[6]=9;break;
case 11:
jokercevresi2a[1]=3;
jokercevresi2a[2]=4;
jokercevresi2a[3]=5;
jokercevresi2a[4]=12;
jokercevresi2a[5]=18;
jokercevresi2a[6]=17;
jokercevresi2a[7]=16;break;
case 12:
jokercevresi2a[1]=4;
jokercevresi2a[2]=5;
jokercevresi2a[3]=6;
jokercevresi2a[4]=19;
jokercevresi2a[5]=18;
jokercevresi2a[6]=17;
jokercevresi2a[7]=11;break;
case 13:
jokercevresi2a[1]=6;
jokercevresi2a[2]=7;
jokercevresi2a[3]=8;
jokercevresi2a[4]=14;
jokercevresi2a[5]=20;
jokercevresi2a[6]=19;break;
case 14:
jokercevresi2a[1]=7;
jokercevresi2a[2]=8;
jokercevresi2a[3]=20;
jokercevresi2a[4]=13;break;
case 15:
jokercevresi2a[1]=9;
jokercevresi2a[2]=10;
jokercevresi2a[3]=16;
jokercevresi2a[4]=22;
jokercevresi2a[5]=21;break;
case 16:
jokercevresi2a[1]=10;
jokercevresi2a[2]=11;
jokercevresi2a[3]=17;
jokercevresi2a[4]=23;
jokercevresi2a[5]=22;
jokercevresi2a[6]=21;
jokercevresi2a[7]=15;break;
case 17:
jokercevresi2a[1]=11;
jokercevresi2a[2]=12;
jokercevresi2a[3]=18;
jokercevresi2a[4]=24;
jokercevresi2a[5]=23;
jokercevresi2a[6]=22;
jokercevresi2a[7]=16;break;
case 18:
jokercevresi2a[1]=11;
jokercevresi2a[2]=12;
jokercevresi2a[3]=19;
jokercevresi2a[4]=25;
jokercevresi2a[5]=24;
jokercevresi2a[6]=23;
jokercevresi2a[7]=17;break;
case 19:
jokercevresi2a[1]=12;
jokercevresi2a[2]=13;
jokercevresi2a[3]=20;
jokercevresi2a[4]=26;
jokercevresi2a[5]=25;
jokercevresi2a[6]=24;
jokercevresi2a[7]=18;break;
case 20:
jokercevresi2a[1]=13;
jokercevresi2a[2]=14;
jokercevresi2a[3]=26;
jokercevresi2a[4]=25;
jokercevresi2a[5]=19;break;
case 21:
jokercevresi2a[1]=15;
jokercevresi2a[2]=16;
jokercevresi2a[3]=22;
jokercevresi2a[4]=28;
jokercevresi2a[5]=27;break;
case 22:
jokercevresi2a[1]=15;
jokercevresi2a[2]=16;
jokercevresi2a[3]=17;
jokercevresi2a[4]=23;
jokercevresi2a[5]=29;
jokercevresi2a[6]=28;
jokercevresi2a[7]=21;break;
case 23:
jokercevresi2a[1]=16;
jokercevresi2a[2]=17;
jokercevresi2a[3]=18;
jokercevresi2a[4]=24;
jokercevresi2a[5]=30;
jokercevresi2a[6]=29;
jokercevresi2a[7]=22;break;
case 24:
jokercevresi2a[1]=17;
jokercevresi2a[2]=18;
jokercevresi2a[3]=19;
jokercevresi2a[4]=25;
jokercevresi2a[5]=30;
jokercevresi2a[6]=29;
jokercevresi2a[7]=23;break;
case 25:
jokercevresi2a[1]=18;
jokercevresi2a[2]=19;
jokercevresi2a[3]=20;
jokercevresi2a[4]=26;
jokercevresi2a[5]=31;
jokercevresi2a[6]=30;
jokercevresi2a[7]=24;break;
case 26:
jokercevresi2a[1]=19;
jokercevresi2a[2]=20;
jokercevresi2a[3]=32;
jokercevresi2a[4]=31;
jokercevresi2a[5]=25;break;
case 27:
jokercevresi2a[1]=21;
jokercevresi2a[2]=28;
jokercevresi2a[3]=34;
jokercevresi2a[4]=33;break;
case 28:
jokercevresi2a[1]=21;
jokercevresi2a[2]=22;
jokercevresi2a[3]=35;
jokercevresi2a[4]=34;
jokercevresi2a[5]=33;
jokercevresi2a[6]=27;break;
case 29:
jokercevresi2a[1]=22;
jokercevresi2a[2]=23;
jokercevresi2a[3]=24;
jokercevresi2a[4]=30;
jokercevresi2a[5]=37;
jokercevresi2a[6]=36;
jokercevresi2a[7]=35;break;
case 30:
jokercevresi2a[1]=23;
jokercevresi2a[2]=24;
jokercevresi2a[3]=25;
jokercevresi2a[4]=38;
jokercevresi2a[5]=37;
jokercevresi2a[6]=36;
jokercevresi2a[7]=29;break;
case 31:
jokercevresi2a[1]=25;
jokercevresi2a[2]=26;
jokercevresi2a[3]=32;
jokercevresi2a[4]=40;
jokercevresi2a[5]=39;
jokercevresi2a[6]=38;break;
case 32:
jokercevresi2a[1]=26;
jokercevresi2a[2]=40;
jokercevresi2a[3]=39;
jokercevresi2a[4]=31;break;
case 33:
jokercevresi2a[1]=27;
jokercevresi2a[2]=28;
jokercevresi2a[3]=34;break;
case 34:
jokercevresi2a[1]=27;
jokercevresi2a[2]=28;
jokercevresi2a[3]=35;
jokercevresi2a[4]=33;break;
case 35:
jokercevresi2a[1]=28;
jokercevresi2a[2]=29;
jokercevresi2a[3]=36;
jokercevresi2a[4]=34;break;
case 36:
jokercevresi2a[1]=29;
jokercevresi2a[2]=30;
jokercevresi2a[3]=37;
jokercevresi2a[4]=35;break;
case 37:
jokercevresi2a[1]=29;
jokercevresi2a[2]=30;
jokercevresi2a[3]=38;
jokercevresi2a[4]=36;break;
case 38:
jokercevresi2a[1]=30;
jokercevresi2a[2]=31;
jokercevresi2a[3]=39;
jokercevresi2a[4]=37;break;
case 39:
jokercevresi2a[1]=31;
jokercevresi2a[2]=32;
jokercevresi2a[3]=40;
jokercevresi2a[4]=38;break;
case 40:
jokercevresi2a[1]=31;
jokercevresi2a[2]=32;
jokercevresi2a[3]=39;break;
}
}
/// <summary>
/// True when hc2 holds a finished flower (code 31 to 49).
/// </summary>
bool tamamlanancicekvarmi(){
bool A=false;
if(hucrekod[hc2]>30&&hucrekod[hc2]<50){A=true;	}			
return A;
}
/// <summary>
/// Hides the moving flower and raises hc2 one tier; two code-2 flowers make 12, which takes
/// mat[2+6].
/// </summary>
void cicegibirlestir(){
GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
hucrekod[hc1]=0;
hucrekod[hc2]=hucrekod[hc2]+10;
	if(hucrekod[hc2]<20){GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[(hucrekod[hc2]%10)+6];}
	else if(hucrekod[hc2]<30){GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[(hucrekod[hc2]%10)+12];}
	else if(hucrekod[hc2]<40){GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material=mat[(hucrekod[hc2]%10)+18];}
}
/// <summary>
/// Returns 2 when both cells hold jokers, 1 when one does or both codes are equal, and 0 otherwise.
/// </summary>
int hamleyikontrolet(){
int A=0;
if(hucrekod[hc1]==100&&hucrekod[hc2]==100){A=2;}
else if(hucrekod[hc1]==100||hucrekod[hc2]==100){
if(hucrekod[hc2]==100){
// When the target is the joker, it takes the mover's code and the two cells swap object numbers.
// cicegibirlestir then hides the joker's object through hc1, and the moved flower, now at hc2,
// stays shown.
hucrekod[hc2]=hucrekod[hc1];
int x=hucrecicekisimleri[hc1];
hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
hucrecicekisimleri[hc2]=x;
}
A=1;
}
else if(hucrekod[hc1]==hucrekod[hc2]){A=1;}
return A;
}
/// <summary>
/// Claims hedef2 cells holding finished flowers from the joker's list whose colour matches.
/// </summary>
bool tamamlananciceklerhedef2icindemi(){
bool A=false;
for(int x=1;x<9;x++){
for(int e=1;e<=hedef2sayi;e++){

if(jokercevresitamamlanancicek[x]==hedef2[e]&&(hucrekod[jokercevresitamamlanancicek[x]]%10)==hedef2kontrol1[e]&&hedef2kontrol[e]==0){
hedef2kontrol[e]=2;
A=true;
}
}
}
return A;
}
/// <summary>
/// Lists the finished flowers next to the joker and sets each one's goal slot target.
/// </summary>
bool jokerincevresindetamamlanancicekvarmi(){
bool A=false;int tc=1;
for(int e=1;e<9;e++){
jokercevresitamamlanancicek[e]=0;}
for(int e=1;e<=jokerchs;e++){
if(hucrekod[jokercevresi[e]]>30&&hucrekod[jokercevresi[e]]<50){
A=true;
// tamamlananciceksayisi is written only when a finished flower is found; state 320 resets it for
// the chain steps.
jokercevresitamamlanancicek[tc]=jokercevresi[e];tamamlananciceksayisi=tc;tc++;
}
}
if(A){for(int e=1;e<=tamamlananciceksayisi;e++){
// The goal slot comes from the colour digit, so code 41 targets dizitcy[1].
dizijokertcy[e]=dizitcy[hucrekod[jokercevresitamamlanancicek[e]]%10];
}}
return A;
}
/// <summary>
/// Clears the finished codes without counting them, for the path without the flight.
/// </summary>
void jokercevresinihucrekodsifirla(){
for(int e=1;e<=jokerchs;e++){
if(hucrekod[jokercevresi[e]]>30&&hucrekod[jokercevresi[e]]<50){
hucrekod[jokercevresi[e]]=0;
}}
}
/// <summary>
/// Adds each finished neighbour to its slot's count, clears its code and plays the particles of the
/// slots that received one.
/// </summary>
void jokercevresindekitamamlanancicekleriyaz(){
bool e1=false;bool e2=false;bool e3=false;bool e4=false;
for(int e=1;e<=jokerchs;e++){
if(hucrekod[jokercevresi[e]]>30&&hucrekod[jokercevresi[e]]<50){
// With hedefyeriaynimi every finished flower counts for slot 1.
if(hedefyeriaynimi){
e1=true;
hedeftcs[1]++;
}
else{
hedeftcs[(hucrekod[jokercevresi[e]]%10)]++;
if((hucrekod[jokercevresi[e]]%10)==1){e1=true;}
if((hucrekod[jokercevresi[e]]%10)==2){e2=true;}
if((hucrekod[jokercevresi[e]]%10)==3){e3=true;}
if((hucrekod[jokercevresi[e]]%10)==4){e4=true;}
}
hucrekod[jokercevresi[e]]=0;
}}
efekpuantablosunda(e1,e2,e3,e4);
}
/// <summary>
/// Moves the three slot particle systems onto their slots, plays the requested ones and refreshes
/// the goal counters.
/// </summary>
void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4){
GameObject.Find("particlecicektamamlandi").transform.position=dizitcy[1];
GameObject.Find("particlecicektamamlandi1").transform.position=dizitcy[2];
GameObject.Find("particlecicektamamlandi2").transform.position=dizitcy[3];
if(efek1){
GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();}
if(efek2){
GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();}
if(efek3){
GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
}
// Counters show goal/collected, for example 5/2.
GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
}
/// <summary>
/// Packs the queue toward slot 1, counts the filled slots, and appends the jokers among the last
/// neighbour list after them. Returns true only if a new neighbour joker was found.
/// </summary>
bool jokercevresindejokervarmi(){
bool A=false;int jsayi=0;
for(int e=1;e<=15;e++){
if(jokercevjoker[e]>0){
jsayi++;
jokercevjoker[jsayi]=jokercevjoker[e];
}}
jsayi=0;
for(int e=1;e<15;e++){
	if(jokercevjoker[e]>0){
	jsayi++;
	}
	
}
for(int e=1;e<9;e++){
if(hucrekod[jokercevresi[e]]==100){
jsayi++;
jokercevjoker[jsayi]=jokercevresi[e];
A=true;
}
}
return A;
}
/// <summary>
/// Flies the finished flowers toward their slots while shrinking them, and advances the main state
/// when the first one arrives.
/// </summary>
void jokercevresindekicicekleriyerinegoturhareket(){
hiz+=Time.deltaTime*7f;
buyukluk-=Time.deltaTime*7f;
for(int e=1;e<=tamamlananciceksayisi;e++){
	GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[e]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
	if(!hedefyeriaynimi){
	// Lerps from the current position with a growing t, so each frame closes a larger share of the
	// remaining distance and lands exactly once hiz reaches 1.
	GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[e]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[e]]).transform.position,dizijokertcy[e],hiz);
    }else{
	GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[e]]).transform.position=Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[e]]).transform.position,dizitcy[1],hiz);	
}	
	}
if(!hedefyeriaynimi){	
if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1])
	{
		drm+=1;
}}else{if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1])
	{
		drm+=1;
	}	
	}
}
/// <summary>
/// Resets scale and lerp value, and layers the flowers along z before they grow.
/// </summary>
void jokercevresindekicicekleriyerinegoturayar(){
buyukluk=cicekbuyuklugu;
hiz=0;
for(int e=1;e<=tamamlananciceksayisi;e++){
// Each flower is moved e units along -z, so the group stays layered in list order.
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[e]]).transform.Translate(0,0,-e);}
}
void jokercevresindekicicekleriyerinegoturbuyut(){
buyukluk+=Time.deltaTime*11f;
for(int e=1;e<=tamamlananciceksayisi;e++){
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[e]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);}
}
/// <summary>
/// Shrinks the flowers at 9 per second and parks each one once the scale reaches 0.
/// </summary>
void jokercevresindekicicekleriyerinegoturkucut(){
buyukluk-=Time.deltaTime*9f;
for(int e=1;e<=tamamlananciceksayisi;e++){
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[e]]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
if(buyukluk<=0){
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[e]]).transform.position=new Vector3(1000,1000,1000);
}
}
}
/// <summary>
/// Sends one effect object from s1 to each neighbour; when effect 1 arrives, all are parked and the
/// main state advances.
/// </summary>
void jokerincevresineefekgonder(int s1){
hiz+=Time.deltaTime;
for(int e=1;e<=jokerchs;e++){
GameObject.Find("jokerefek"+e.ToString()).transform.position=Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[e]],hiz);
}
if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]]){
	for(int e=1;e<=jokerchs;e++){
GameObject.Find("jokerefek"+e.ToString()).transform.position=new Vector3(1000,1000,1000);
}
drm++;
}
}
/// <summary>
/// Fires a joker at s1: builds its neighbour list, places the effect objects, hides the flower
/// objects and plays the burst.
/// </summary>
void ikijokerbirlesti(int s1,bool s2){
jokerchs=0;
jokercevresinisifirla();
jokercevresinibul(s1);
jokerchs=0;
for(int e=1;e<9;e++){
if(jokercevresi[e]>0){jokerchs++;}
}
for(int e=1;e<=jokerchs;e++){
		GameObject.Find("jokerefek"+e.ToString()).transform.position=dizihucrenokta[s1];	
					}
// Effect objects past jokerchs, up to 8, are parked so a smaller ring shows no leftovers.
for(int e=jokerchs+1;e<=8;e++){
		GameObject.Find("jokerefek"+e.ToString()).transform.position=new Vector3(1000,1000,1000);	
					}				
if(s2){GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000,1000,1000);}
else{
GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position=new Vector3(1000,1000,1000);
}
GameObject.Find("particlejokerbirlesmesi").transform.position=dizihucrenokta[s1];	
GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
}
/// <summary>
/// Raises one tier for every neighbour with a code from 1 to 49; empty cells and jokers are
/// skipped.
/// </summary>
void ikijokerbirlesticevredekiyapraksayisiniartir(){
for(int e=1;e<=jokerchs;e++){
	if(jokercevresi[e]>0&&hucrekod[jokercevresi[e]]<50&&hucrekod[jokercevresi[e]]>0){
	ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[e]);
	}
	
}
}
/// <summary>
/// Adds one tier (+10) and picks that tier's material by the colour digit; a code at 40 or above
/// keeps its material.
/// </summary>
void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1){
hucrekod[s1]+=10;
if(hucrekod[s1]<20){GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[(hucrekod[s1]%10)+6];}
else if(hucrekod[s1]<30){GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[(hucrekod[s1]%10)+12];}
else if(hucrekod[s1]<40){GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material=mat[(hucrekod[s1]%10)+18];}
}
/// <summary>
/// Spawns one flower in a random empty cell of the current section, sometimes a joker, and shows it
/// in place.
/// </summary>
void boshucreyeyenicicekata(){
int sayi;
int t1=5;
sayi=0;
int b1=0;int b2=0;
// Section ranges: 0 is the whole board, 1 cells 23 to 40, 2 cells 17 to 22, 3 cells 1 to 16; other
// values leave b1 at 0 and b2 at 0, which gives only cell 0.
if(bolum==0){b1=1;b2=hs;}
else if(bolum==1){b1=23;b2=hs;}
else if(bolum==2){b1=17;b2=22;}
else if(bolum==3){b1=1;b2=16;}

for(int e=0;e<=hs;e++){boshucrelerisec[e]=0;}
for(int e=b1;e<=b2;e++){
// While bugs exist, cells holding a bug are not used for spawning.
if(!bocekvar){
if(hucrekod[e]==0){sayi++;boshucrelerisec[sayi]=e;}
}
else{
if(hucrekod[e]==0&&hucrebocek[e]==0){sayi++;boshucrelerisec[sayi]=e;}
}

}

// A flower spawns only when at least two candidate cells exist.
if(sayi>1){
sayi=UnityEngine.Random.Range(1,sayi+1);
sayi=boshucrelerisec[sayi];
hucrekod[sayi]=UnityEngine.Random.Range(1,renksayisi+1);
// Range(1,3) gives 1 or 2. On 2 jokersirasi counts up, and every fourth count (4, 8 and so on)
// turns the new flower into a joker.
switch(UnityEngine.Random.Range(1,3)){
case 1:break;
case 2:
jokersirasi++;
if(jokersirasi%4==0){hucrekod[sayi]=100;}break;
}
if(hucrekod[sayi]==100){
GameObject.Find("c"+hucrecicekisimleri[sayi]).GetComponent<Renderer>().material=mat[0];
}
else{
GameObject.Find("c"+hucrecicekisimleri[sayi]).GetComponent<Renderer>().material=mat[hucrekod[sayi]];
}
GameObject.Find("c"+hucrecicekisimleri[sayi]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
switch(hucrekod[sayi]){
case 1:GameObject.Find("c"+hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255f,0,0,0.6f);break;
case 2:GameObject.Find("c"+hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255f,255f,0,0.6f);break;
case 3:GameObject.Find("c"+hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255f,0,0.6f);break;
case 4:GameObject.Find("c"+hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,255f,255f,0.6f);break;
case 5:GameObject.Find("c"+hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(0,0,255f,0.6f);break;
case 6:GameObject.Find("c"+hucrecicekisimleri[sayi].ToString()).GetComponent<ParticleSystem>().startColor=new Color(255f,0,255f,0.6f);break;
}
GameObject.Find("c"+hucrecicekisimleri[sayi].ToString()).GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("c"+hucrecicekisimleri[sayi].ToString()).transform.position=dizihucrenokta[sayi];
}
}
/// <summary>
/// Moves code and object number from hc1 to hc2 and gives hc1 the parked object of the empty cell,
/// so every cell keeps one object.
/// </summary>
void haraketlicicekbilgileriniboshucreyetasi(){
int tempcicek=hucrecicekisimleri[hc2];
hucrekod[hc2]=hucrekod[hc1];
hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
hucrekod[hc1]=0;
hucrecicekisimleri[hc1]=tempcicek;
}
/// <summary>
/// Slides the swiped flower at 11 per second, about 0.09 s, and advances the main state on arrival.
/// </summary>
void cicegih1denh2hareketettir(){
hiz+=Time.deltaTime*11f;
GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
	if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){
	drm+=1;}
}
void cicegih2denh1hareketettir(){
hiz+=Time.deltaTime*11f;
GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
	if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){
	drm+=1;}
}
/// <summary>
/// Tints the flower's particles by colour digit; a joker's code 100 matches no case.
/// </summary>
void cicekparticlerenkbelirle(int s1){
switch(hucrekod[s1]%10){
case 1:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255f,0,0,0.6f);break;
case 2:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255f,255f,0,0.6f);break;
case 3:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,255f,0,0.6f);break;
case 4:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,255f,255f,0.6f);break;
case 5:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(0,0,255f,0.6f);break;
case 6:GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor=new Color(255f,0,255f,0.6f);break;
}
// Particles play only for codes below 20, that is base flowers and the first tier.
if(hucrekod[s1]<20){
GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();
}

}
/// <summary>
/// Turns the swiped object and the direction into hc1 and hc2, then clears myonu.
/// </summary>
void hareketlicicekneredennereye(){
// Finds hc1 by matching the object name; if nothing matches, hc1 keeps its previous value.
for(int e=1;e<=hs;e++){if(hareketlicicek=="c"+hucrecicekisimleri[e].ToString()){hc1=e;}}
switch(hc1){
// Directions 1 to 4 map to a bordering cell, and 0 marks a board edge: cell 1 with 2 gives 9, and
// with 1 gives 0.
case 1:switch(myonu){case 1:hc2=0;break;case 2:hc2=9;break;case 3:hc2=2;break;case 4:hc2=0;break;}
break;
case 2:
switch(myonu){case 1:hc2=0;break;case 2:hc2=10;break;case 3:hc2=3;break;case 4:hc2=1;break;}
break;
case 3:
switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;case 3:hc2=4;break;case 4:hc2=2;break;}
break;
case 4:
switch(myonu){case 1:hc2=0;break;case 2:hc2=11;break;case 3:hc2=5;break;case 4:hc2=3;break;}
break;
case 5:
switch(myonu){case 1:hc2=0;break;case 2:hc2=12;break;case 3:hc2=6;break;case 4:hc2=4;break;}
break;
case 6:
switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;case 3:hc2=7;break;case 4:hc2=5;break;}
break;
case 7:
switch(myonu){case 1:hc2=0;break;case 2:hc2=13;break;case 3:hc2=8;break;case 4:hc2=6;break;}
break;
case 8:
switch(myonu){case 1:hc2=0;break;case 2:hc2=14;break;case 3:hc2=0;break;case 4:hc2=7;break;}
break;
case 9:
switch(myonu){case 1:hc2=1;break;case 2:hc2=0;break;case 3:hc2=10;break;case 4:hc2=0;break;}
break;
case 10:
switch(myonu){case 1:hc2=2;break;case 2:hc2=15;break;case 3:hc2=0;break;case 4:hc2=9;break;}
break;
case 11:
switch(myonu){case 1:hc2=4;break;case 2:hc2=17;break;case 3:hc2=12;break;case 4:hc2=0;break;}
break;
case 12:
switch(myonu){case 1:hc2=5;break;case 2:hc2=18;break;case 3:hc2=0;break;case 4:hc2=11;break;}
break;
case 13:
switch(myonu){case 1:hc2=7;break;case 2:hc2=20;break;case 3:hc2=14;break;case 4:hc2=0;break;}
break;
case 14:
switch(myonu){case 1:hc2=8;break;case 2:hc2=0;break;case 3:hc2=0;break;case 4:hc2=13;break;}
break;
case 15:
switch(myonu){case 1:hc2=10;break;case 2:hc2=21;break;case 3:hc2=16;break;case 4:hc2=0;break;}
break;
case 16:
switch(myonu){case 1:hc2=0;break;case 2:hc2=22;break;case 3:hc2=17;break;case 4:hc2=15;break;}
break;
case 17:
switch(myonu){case 1:hc2=11;break;case 2:hc2=23;break;case 3:hc2=18;break;case 4:hc2=16;break;}
break;
case 18:
switch(myonu){case 1:hc2=12;break;case 2:hc2=24;break;case 3:hc2=19;break;case 4:hc2=17;break;}
break;
case 19:
switch(myonu){case 1:hc2=0;break;case 2:hc2=25;break;case 3:hc2=20;break;case 4:hc2=18;break;}
break;
case 20:
switch(myonu){case 1:hc2=13;break;case 2:hc2=26;break;case 3:hc2=0;break;case 4:hc2=19;break;}
break;
case 21:
switch(myonu){case 1:hc2=15;break;case 2:hc2=28;break;case 3:hc2=22;break;case 4:hc2=0;break;}
break;
case 22:
switch(myonu){case 1:hc2=16;break;case 2:hc2=0;break;case 3:hc2=23;break;case 4:hc2=21;break;}
break;
case 23:
switch(myonu){case 1:hc2=17;break;case 2:hc2=29;break;case 3:hc2=24;break;case 4:hc2=22;break;}
break;
case 24:
switch(myonu){case 1:hc2=18;break;case 2:hc2=30;break;case 3:hc2=25;break;case 4:hc2=23;break;}
break;
case 25:
switch(myonu){case 1:hc2=19;break;case 2:hc2=0;break;case 3:hc2=26;break;case 4:hc2=24;break;}
break;
case 26:
switch(myonu){case 1:hc2=20;break;case 2:hc2=31;break;case 3:hc2=0;break;case 4:hc2=25;break;}
break;
case 27:
switch(myonu){case 1:hc2=0;break;case 2:hc2=33;break;case 3:hc2=28;break;case 4:hc2=0;break;}
break;
case 28:
switch(myonu){case 1:hc2=21;break;case 2:hc2=34;break;case 3:hc2=0;break;case 4:hc2=27;break;}
break;
case 29:
switch(myonu){case 1:hc2=23;break;case 2:hc2=36;break;case 3:hc2=30;break;case 4:hc2=0;break;}
break;
case 30:
switch(myonu){case 1:hc2=24;break;case 2:hc2=37;break;case 3:hc2=0;break;case 4:hc2=29;break;}
break;
case 31:
switch(myonu){case 1:hc2=26;break;case 2:hc2=39;break;case 3:hc2=32;break;case 4:hc2=0;break;}
break;
case 32:
switch(myonu){case 1:hc2=0;break;case 2:hc2=40;break;case 3:hc2=0;break;case 4:hc2=31;break;}
break;
case 33:
switch(myonu){case 1:hc2=27;break;case 2:hc2=0;break;case 3:hc2=34;break;case 4:hc2=0;break;}
break;
case 34:
switch(myonu){case 1:hc2=28;break;case 2:hc2=0;break;case 3:hc2=35;break;case 4:hc2=33;break;}
break;
case 35:
switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;case 3:hc2=36;break;case 4:hc2=34;break;}
break;
case 36:
switch(myonu){case 1:hc2=29;break;case 2:hc2=0;break;case 3:hc2=37;break;case 4:hc2=35;break;}
break;
case 37:
switch(myonu){case 1:hc2=30;break;case 2:hc2=0;break;case 3:hc2=38;break;case 4:hc2=36;break;}
break;
case 38:
switch(myonu){case 1:hc2=0;break;case 2:hc2=0;break;case 3:hc2=39;break;case 4:hc2=37;break;}
break;
case 39:
switch(myonu){case 1:hc2=31;break;case 2:hc2=0;break;case 3:hc2=40;break;case 4:hc2=38;break;}
break;
case 40:
switch(myonu){case 1:hc2=32;break;case 2:hc2=0;break;case 3:hc2=0;break;case 4:hc2=39;break;}
break;
}
// Clears the swipe so that state 6 waits for a new one.
myonu=0;
}
/// <summary>
/// Spends one life from PlayerPrefs and sets up a fresh board; it returns false and writes nothing
/// when no life is left.
/// </summary>
bool cansayisinibirAzalt(){
bool A=true;
can=PlayerPrefs.GetInt("cansayisi");
can=can-1;
if(can>=0){
PlayerPrefs.SetInt("cansayisi",can);
// The refill timer starts only when lives drop from the maximum: with a maximum of 5, going from 5
// to 4 stamps canzaman, while going from 4 to 3 keeps the running timer.
if(can==PlayerPrefs.GetInt("maxcansayisi")-1){
PlayerPrefs.SetString("canzaman",DateTime.Now.ToString());
}
ciceklerinilkhali();
oyununoynanmasiniayarla();
}
else{A=false;}
return A;
}
/// <summary>
/// Resets the companion components and shows the game UI with the current moves and goal counters.
/// </summary>
void oyununoynanmasiniayarla(){
GameObject.Find("arti1hamle").GetComponent<level29kodartihamlekazanbutonu>().drm=0;
GameObject.Find("arti1hamle").GetComponent<level29kodartihamlekazanbutonu>().drm1=0;
GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm=0;
GameObject.Find("Tekraroyna").GetComponent<level29kodtektaroyna>().drm1=0;
GameObject.Find("script").GetComponent<level29kodReklam>().reklam=0;
GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
GameObject.Find("htext2").GetComponent<TextMesh>().text=hedefcs[2].ToString()+"/"+hedeftcs[2].ToString();
}
/// <summary>
/// Parks the three slot particle systems and leaves them stopped.
/// </summary>
void efekleri1000gotur(){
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
/// Builds a fresh board: 35 moves, goals 5 and 5, section 0, random colours with jokers on fixed
/// cells, and every object set to size and shown on its cell.
/// </summary>
void ciceklerinilkhali(){


hamlesayisi=35;
hedef1yerinegotur=true;hedefyeriaynimi=false;
bocekvar=false;
// hedefcs[3] and [4] are set but only goals 1 and 2 are checked. hedef2 lists eight cells, and
// hedef2sayi keeps the first four.
bolum=0;hangihedef=1;hedefcs[1]=5;hedefcs[2]=5;hedefcs[3]=3;hedefcs[4]=4;hedeftcs[1]=0;hedeftcs[2]=0;hedeftcs[3]=0;hedeftcs[4]=0;reklam15saniye=true;
hedef2[1]=1;hedef2[2]=8;hedef2[3]=11;hedef2[4]=14;hedef2[5]=27;hedef2[6]=30;hedef2[7]=33;hedef2[8]=40;
hedef2kontrol[1]=0;hedef2kontrol[2]=0;hedef2kontrol[3]=0;hedef2kontrol[4]=0;hedef2kontrol[5]=0;hedef2kontrol[6]=0;hedef2kontrol[7]=0;hedef2kontrol[8]=0;
hedef2kontrol1[1]=1;
hedef2kontrol1[2]=2;
hedef2kontrol1[3]=3;
hedef2kontrol1[4]=3;
hedef2kontrol1[5]=1;
hedef2kontrol1[6]=1;
hedef2kontrol1[7]=3;
hedef2kontrol1[8]=2;
// The hedef2 overlays are placed on their goal cells only for goal type 2.
if(hangihedef==2){
for(int e=1;e<=hedef2sayi;e++){
GameObject.Find("hedef2cicek"+e.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1f);
GameObject.Find("hedef2zemincicek"+e.ToString()).transform.localScale=new Vector3(0.8f,0.8f,1f);
GameObject.Find("hedef2cicek"+e.ToString()).transform.position=dizihucrenokta[hedef2[e]];
GameObject.Find("hedef2zemincicek"+e.ToString()).transform.position=dizihucrenokta[hedef2[e]];
GameObject.Find("hedef2cicek"+e.ToString()).transform.Translate(0,0,-1);
GameObject.Find("hedef2zemincicek"+e.ToString()).transform.Translate(0,0,0.5f);
}}
jokersirasi=0;
bocekseviye=1;
bocekseviyeRengi();
for(int e=1;e<=hs;e++){
GameObject.Find("c"+e.ToString()).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1f);
}
drmbocek=0;
drmbocek1=0;
drmbocek2=0;
for(int e=1;e<=hs;e++){
GameObject.Find("c"+e.ToString()).GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("c"+e.ToString()).transform.position=new Vector3(1000,1000,1000);
hucrekod[e]=0;
// Object numbers start equal to their cell; later moves only swap them.
hucrecicekisimleri[e]=e;
hucrebocek[e]=0;
}
hucrekod[0]=0;
for(int e=1;e<=hs;e++){
hucrekod[e]=UnityEngine.Random.Range(1,renksayisi+1);
}

// Fixed joker cells overwrite the random colours.
hucrekod[9]=100;hucrekod[14]=100;hucrekod[27]=100;hucrekod[32]=100;hucrekod[11]=100;hucrekod[12]=100;hucrekod[29]=100;hucrekod[30]=100;
// When bugs are enabled, the listed cells get bugs and lose their flower code, and their bug
// objects are numbered in cell order.
if(bocekvar){
for(int e=1;e<=hs;e++){
hucrebocekisimleri[e]=0;}
hucrebocek[1]=1;hucrebocek[8]=1;hucrebocek[12]=1;hucrebocek[13]=1;hucrebocek[18]=1;hucrebocek[19]=1;
hucrebocek[22]=1;hucrebocek[23]=1;hucrebocek[28]=1;hucrebocek[29]=1;hucrebocek[33]=1;hucrebocek[40]=1;
int bhsayi=0;
for(int e=1;e<=hs;e++){
if(hucrebocek[e]==1){
hucrekod[e]=0;
bhsayi++;
hucrebocekisimleri[e]=bhsayi;
}
}
}
// Picks each cell's material by tier and shows the cell's object on its centre.
for(int e=1;e<=hs;e++){
	if(hucrekod[e]==100){
	GameObject.Find("c"+e).GetComponent<Renderer>().material=mat[0];
	}
	else if(hucrekod[e]>20){
	GameObject.Find("c"+e).GetComponent<Renderer>().material=mat[(hucrekod[e]%10)+12];
	}
	else if(hucrekod[e]>10){
	GameObject.Find("c"+e).GetComponent<Renderer>().material=mat[(hucrekod[e]%10)+6];
	}
	else{GameObject.Find("c"+e).GetComponent<Renderer>().material=mat[hucrekod[e]];}
	if(hucrekod[e]>0&&hucrekod[e]!=9){
	GameObject.Find("c"+e.ToString()).GetComponent<MeshRenderer>().enabled=true;
	GameObject.Find("c"+e.ToString()).transform.position=dizihucrenokta[e];
	}
	
	
}
// Places bug objects 1, 2 and so on onto the bug cells in cell order, matching the numbering in
// hucrebocekisimleri.
int bsayisi=1;
for(int e=1;e<=hs;e++){
if(hucrebocek[e]==1){GameObject.Find("bocek"+bsayisi.ToString()).transform.position=dizihucrenokta[e];
bsayisi++;
}
}
for(int e=1;e<=hedef2sayi;e++){
// Overlay flights start from the goal cell's centre moved 10 units along -z.
gecicibaslangicnokta[e]=dizihucrenokta[hedef2[e]];
gecicibaslangicnokta[e].z-=10;	
}
efekleri1000gotur();
}
}
