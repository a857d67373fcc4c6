/*
 * Runs one 40-cell puzzle board as a frame-driven state machine. Update runs one branch of the
 * public drm each frame: it waits for a direction in myonu and an object name in hareketlicicek,
 * slides that piece one cell, then merges, completes, spawns and counts moves. Cell state lives in
 * parallel arrays indexed 1..40, with index 0 standing for no cell, and fixed neighbour tables
 * drive the area effects around code-100 cells. The side switches drmbocek1, drmbocek2 and drmh2
 * animate after the main branch each frame, and several main states wait for them to return to 0.
 * Lives and their refill clock are stored in PlayerPrefs.
 */
using UnityEngine;

/// <summary>
/// Awake caches scene positions and materials, and Start removes the material holder. The board
/// itself is built only when drm reaches 1 and cansayisinibirAzalt succeeds. Every scene object is
/// looked up by name with GameObject.Find at each use, so renaming an object makes that lookup
/// return null and the member access after it throws when the code reaches it.
/// </summary>
public class level51kodgame : MonoBehaviour {
/// <summary>
/// Camera position saved by hamlesifirlandipenceresi before the out-of-moves panel opens; state 60
/// restores it.
/// </summary>
Vector3 kameranokta;
/// <summary>
/// Fly-to points for completed pieces, indexed by the colour digit (code % 10) from 1 to 4; entry 0
/// is not used.
/// </summary>
Vector3[] dizitcy = new Vector3[5];
/// <summary>
/// Camera waypoints: 0 is the direct start used in state 2, 1 to 3 form the intro flight, and 3 to
/// 4 and 4 to 5 are the section changes.
/// </summary>
Vector3[] dizicamera = new Vector3[7];
/// <summary>
/// True while any cell carries a bug flag; it routes state 41 to the bug turn and makes spawning
/// skip bug cells. Each bug chain recomputes it after removing bugs.
/// </summary>
bool bocekvar;
/// <summary>
/// Sub-states of the three bug animations; 0 means idle, and drmbocek reaches 100 when finished.
/// </summary>
int drmbocek, drmbocek1, drmbocek2;
float h2buyukluk;
/// <summary>
/// hizbocek and hizbocek2 serve both as lerp parameters and as shrinking bug scales, depending on
/// the sub-state.
/// </summary>
float h2hiz, hizbocek, hizbocek2;

/// <summary>
/// Required count for each slot; only slots 1 to 3 are compared by hedeftamamlandimikontrolet.
/// </summary>
int[] hedefcs = new int[5];
/// <summary>
/// Achieved count for each slot, shown as required/achieved in htext1..htext3.
/// </summary>
int[] hedeftcs = new int[5];
/// <summary>
/// The cells that hold targets, slots 1..hedef2sayi.
/// </summary>
int[] hedef2 = new int[7];
/// <summary>
/// Target state: 0 pending, 2 marked for the drmh2 animation, 1 done.
/// </summary>
int[] hedef2kontrol = new int[7];    
/// <summary>
/// Colour digit each target needs; it is also the slot its marker flies to.
/// </summary>
int[] hedef2kontrol1 = new int[7];


Vector3[] hedef2cicekyerleri = new Vector3[7];

/// <summary>
/// bolum selects the spawn range and the branch taken in state 19. jokersirasi counts the coin
/// flips that can make a code-100 piece. tamamlananciceksayisi is the number of entries in
/// jokercevresitamamlanancicek.
/// </summary>
int bolum,jokersirasi,tamamlananciceksayisi;

/// <summary>
/// Base scale; animations restore pieces to this value after shrinking them.
/// </summary>
float cicekbuyuklugu=1.3f;
/// <summary>
/// Number of filled entries in jokercevresi after the last neighbour lookup.
/// </summary>
int jokerchs;
/// <summary>
/// Main state of Update; other states set it to advance, including methods that do drm++ on
/// arrival.
/// </summary>
public int drm;
/// <summary>
/// When true, every completed piece is sent to and counted in slot 1 whatever its colour.
/// </summary>
bool hedefyeriaynimi;
/// <summary>
/// Sub-state of tamamlanancicekyerinegit, starting at 1.
/// </summary>
int drm1;
public int drmh2;
/// <summary>
/// Remaining moves: one is taken for each completed move in state 43 and one more when the goal
/// check succeeds.
/// </summary>
int hamlesayisi;
/// <summary>
/// True only between states 5 and 6, while a direction is awaited.
/// </summary>
public bool hamlezamani;
/// <summary>
/// Direction 1..4 chosen for the picked piece; 0 means no input yet.
/// </summary>
public int myonu;
/// <summary>
/// Name of the c-object to move; hareketlicicekneredennereye matches it against "c" +
/// hucrecicekisimleri[i].
/// </summary>
public string hareketlicicek;
int  can;
/// <summary>
/// Shared scale value for the grow, fly and shrink steps of completed pieces.
/// </summary>
float buyukluk;
/// <summary>
/// Slot that the single completed piece flies to, from its colour digit.
/// </summary>
int tckodu;

/// <summary>
/// hangihedef value 2 enables the target checks. bocekseviye runs from 1 to 5 and indexes matbocek.
/// </summary>
int hangihedef,bocekseviye;
Material matx;

/// <summary>
/// Sub-state of the intro camera flight.
/// </summary>
int ky=1;
/// <summary>
/// Cell count; the per-cell arrays have hs+1 entries because index 0 is the empty sentinel.
/// </summary>
int hs = 40;
/// <summary>
/// World position of each cell, read from c1..c40 in Awake.
/// </summary>
Vector3[] dizihucrenokta = new Vector3[41];

/// <summary>
/// Which c-object currently sits in each cell; every cell owns exactly one object, and empty cells
/// keep theirs parked off-screen.
/// </summary>
int[] hucrecicekisimleri = new int[41];
/// <summary>
/// Cell code: 0 empty, 1..renksayisi a base colour, plus 10 for each merge level, 31..49 completed,
/// and 100 special. The colour is always code % 10.
/// </summary>
int[] hucrekod = new int[41];
/// <summary>
/// 1 marks a bug on that cell; bug cells keep code 0.
/// </summary>
int[] hucrebocek = new int[41];
/// <summary>
/// Number N of the bocekN object standing on each bug cell.
/// </summary>
int[] hucrebocekisimleri = new int[41];
/// <summary>
/// Candidate cells gathered by boshucreyeyenicicekata, filled from slot 1.
/// </summary>
int[] boshucrelerisec = new int[41];

/// <summary>
/// Queue of code-100 cells still waiting to act as area centres, in slots 1..15.
/// </summary>
int[] jokercevjoker = new int[41];

/// <summary>
/// Fly-to point of each entry in jokercevresitamamlanancicek, at the same index.
/// </summary>
Vector3[] dizijokertcy = new Vector3[9];
/// <summary>
/// Neighbour list of the current centre in slots 1..8; unfilled slots hold 0.
/// </summary>
int[] jokercevresi = new int[9];
/// <summary>
/// Completed neighbours of the current centre, filled from slot 1.
/// </summary>
int[] jokercevresitamamlanancicek = new int[9];
/// <summary>
/// Materials for piece codes; the layout is described in Awake.
/// </summary>
Material[] mat = new Material[25];
/// <summary>
/// Bug materials indexed by bocekseviye 1..5.
/// </summary>
Material[] matbocek = new Material[6];
/// <summary>
/// Number of base colours, so new codes are drawn from 1 to 3.
/// </summary>
int renksayisi;
/// <summary>
/// Start points for the target marker flights, set in ciceklerinilkhali.
/// </summary>
Vector3[] gecicibaslangicnokta = new Vector3[10];
int[,] jokercevresi2 = new int[9,9];
/// <summary>
/// hc1 is the source cell of the current move and hc2 the destination; hc2 is 0 when the direction
/// is blocked.
/// </summary>
int hc1,hc2;
/// <summary>
/// Lerp parameter shared by most animations; each sequence resets it to 0 before it starts.
/// </summary>
float hiz;
/// <summary>
/// Frame counters for waits, so waits are measured in frames rather than seconds.
/// </summary>
int sayac,sayac1;

/// <summary>
/// Source cells of the projectiles, paired by index with bocektopnereye.
/// </summary>
int[] bocektopnereden=new int[17];
/// <summary>
/// Bug cells hit by the projectiles, in slots 1..16.
/// </summary>
int[] bocektopnereye=new int[17];

/// <summary>
/// Second neighbour buffer, so a nearby lookup does not overwrite jokercevresi.
/// </summary>
int[] jokercevresi2a = new int[9];

int hedef2sayi =6;

/// <summary>
/// Set for each new board and cleared the first time the out-of-moves panel opens, so the
/// extra-move button appears only once per board.
/// </summary>
bool reklam15saniye;

 double fark;
 double fark1;
 /// <summary>
 /// Refill interval in seconds, read from cansure for the countdown.
 /// </summary>
 int sure;
  /// <summary>
  /// The queued centre being processed in states 321..330.
  /// </summary>
  int jhucresi;
  /// <summary>
  /// When true, completed pieces fly to their slot and are counted there; when false, only target
  /// pieces are counted, through drmh2.
  /// </summary>
  bool hedef1yerinegotur;

  /// <summary>
  /// Bug count from the last check, compared in state 400 to see whether any bug was removed.
  /// </summary>
  int boceksayisi;
  /// <summary>
  /// Cell of the bug that moves, and the cell it moves to and eats.
  /// </summary>
  int bocekhucre1,bocekhucre2;



/// <summary>
/// Reads every position and material the board needs. The markers c1..c40 are read into
/// dizihucrenokta and then parked at (1000,1000,1000), the off-screen spot used throughout for
/// hidden objects. The camera goes to a fixed start position, and the score panel and slot labels
/// stay hidden until state 2 shows them.
/// </summary>
void Awake() {
drmbocek=0;
drmbocek1=0;
drmbocek2=0;
hedef2cicekyerleri[1]=GameObject.Find("hedef2cicek1").transform.position;
hedef2cicekyerleri[2]=GameObject.Find("hedef2cicek2").transform.position;
hedef2cicekyerleri[3]=GameObject.Find("hedef2cicek3").transform.position;
hedef2cicekyerleri[4]=GameObject.Find("hedef2cicek4").transform.position;
hedef2cicekyerleri[5]=GameObject.Find("hedef2cicek5").transform.position;
hedef2cicekyerleri[6]=GameObject.Find("hedef2cicek6").transform.position;
dizicamera[0]=new Vector3(0.33f,-5.1f,-10);
dizicamera[1]=new Vector3(0.3f,-11f,-10);
dizicamera[2]=new Vector3(0.3f,15f,-10);
dizicamera[3]=new Vector3(0.3f,-5,-10);
dizicamera[4]=new Vector3(0.3f,2.22f,-10);
dizicamera[5]=new Vector3(0.3f,11.5f,-10);
dizicamera[6]=new Vector3(0.3f,15,-10);
GameObject.Find("Main Camera").transform.position=new Vector3(-194.9f,200.5f,-10f);
hamlezamani=false;
renksayisi=3;
hiz=0;
this.sayac=0;
drmh2=0;
// mat is laid out in blocks of six: 0 for code 100, 1..6 for base codes, 7..12 after one merge,
// 13..18 after two and 19..24 after three. A code c therefore maps to c%10 plus 0, 6, 12 or 18;
// for example, code 22 selects mat[14].
mat[0]=(Material)GameObject.Find("mcjoker").GetComponent<Renderer>().material;
mat[1]=(Material)GameObject.Find("mc1").GetComponent<Renderer>().material;
mat[2]=(Material)GameObject.Find("mc5").GetComponent<Renderer>().material;
mat[3]=(Material)GameObject.Find("mc21").GetComponent<Renderer>().material;
mat[4]=(Material)GameObject.Find("mc9").GetComponent<Renderer>().material;
mat[5]=(Material)GameObject.Find("mc17").GetComponent<Renderer>().material;
mat[6]=(Material)GameObject.Find("mc13").GetComponent<Renderer>().material;
mat[7]=(Material)GameObject.Find("mc2").GetComponent<Renderer>().material;
mat[8]=(Material)GameObject.Find("mc6").GetComponent<Renderer>().material;
mat[9]=(Material)GameObject.Find("mc22").GetComponent<Renderer>().material;
mat[10]=(Material)GameObject.Find("mc10").GetComponent<Renderer>().material;
mat[11]=(Material)GameObject.Find("mc18").GetComponent<Renderer>().material;
mat[12]=(Material)GameObject.Find("mc14").GetComponent<Renderer>().material;
mat[13]=(Material)GameObject.Find("mc3").GetComponent<Renderer>().material;
mat[14]=(Material)GameObject.Find("mc7").GetComponent<Renderer>().material;
mat[15]=(Material)GameObject.Find("mc23").GetComponent<Renderer>().material;
mat[16]=(Material)GameObject.Find("mc11").GetComponent<Renderer>().material;
mat[17]=(Material)GameObject.Find("mc19").GetComponent<Renderer>().material;
mat[18]=(Material)GameObject.Find("mc15").GetComponent<Renderer>().material;
mat[19]=(Material)GameObject.Find("mc4").GetComponent<Renderer>().material;
mat[20]=(Material)GameObject.Find("mc8").GetComponent<Renderer>().material;
mat[21]=(Material)GameObject.Find("mc24").GetComponent<Renderer>().material;
mat[22]=(Material)GameObject.Find("mc12").GetComponent<Renderer>().material;
mat[23]=(Material)GameObject.Find("mc20").GetComponent<Renderer>().material;
mat[24]=(Material)GameObject.Find("mc16").GetComponent<Renderer>().material;

matbocek[1]=(Material)GameObject.Find("mbocek1").GetComponent<Renderer>().material;
matbocek[2]=(Material)GameObject.Find("mbocek2").GetComponent<Renderer>().material;
matbocek[3]=(Material)GameObject.Find("mbocek3").GetComponent<Renderer>().material;
matbocek[4]=(Material)GameObject.Find("mbocek4").GetComponent<Renderer>().material;
matbocek[5]=(Material)GameObject.Find("mbocek5").GetComponent<Renderer>().material;

// Slot positions are taken before the slot labels are hidden below; disabling renderers does not
// change the positions.
tamamlananciceklerinyerleri();

for(int e=1;e<=hs;e++) {
// Index 0 is never filled, which matches the use of cell 0 as the empty sentinel.
dizihucrenokta[e]=GameObject.Find("c"+e).transform.position;
GameObject.Find("c"+e).transform.position=new Vector3(1000f,1000f,1000f);
}

GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=false;
GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=false;

GameObject.Find("htc1").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htc2").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htc3").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htc4").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htc5").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("htc6").GetComponent<MeshRenderer>().enabled=false;


}


/// <summary>
/// Copies the positions of htc1..htc4 into dizitcy[1..4]. It is called again after each camera
/// section change, so later flights use the current positions of those objects.
/// </summary>
void tamamlananciceklerinyerleri() {
dizitcy[1]=GameObject.Find("htc1").transform.position;
dizitcy[2]=GameObject.Find("htc2").transform.position;
dizitcy[3]=GameObject.Find("htc3").transform.position;
dizitcy[4]=GameObject.Find("htc4").transform.position;

   
}

/// <summary>
/// Start runs after every Awake in the scene, so the materials were already read from the renderers
/// in Awake before this object is destroyed.
/// </summary>
void Start() {
Destroy(GameObject.Find("materyaller"));

}

/// <summary>
/// The intro camera flight is driven by ky. ky 1 lerps from waypoint 1 to 2 over two seconds, ky 2
/// holds for 10 frames, and ky 3 lerps from 2 to 3 in half a second. Vector3.Lerp clamps its
/// parameter to 1, so the exact equality tests succeed on the first frame hiz reaches 1.
/// </summary>
void kamerayihareketettir() {

if(ky==1) {
hiz=hiz+ (Time.deltaTime /2);
GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[1],dizicamera[2],hiz);

if(GameObject.Find("Main Camera").transform.position==dizicamera[2]) {
this.sayac=0;ky=2;hiz=0;
}
}

else if(ky==2) {
this.sayac=this.sayac+1;
if(this.sayac>10) {
ky=3;hiz=0;
}
}

else if(ky==3) {
hiz=hiz+ (Time.deltaTime*2);
GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[2],dizicamera[3],hiz);
if(GameObject.Find("Main Camera").transform.position==dizicamera[3]) {
// drm becomes 4 here, and state 4 no longer calls this method.
drm++;
}
}

}

/// <summary>
/// Each frame runs one drm branch and then the three side switches. drm 0 and 52 match no branch,
/// and 505..507 have empty bodies, so the main chain rests there while the side switches keep
/// running.
/// </summary>
void Update() {


// Spending a life builds a fresh board through ciceklerinilkhali; with no life left, the no-lives
// path starting at 200 is taken.
if(drm==1) {
if(cansayisinibirAzalt()==true) {
drm=2;
} else {drm=200;}

}



else if(drm==2) {

 GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;

// Only bolum 1 plays the camera intro. ciceklerinilkhali sets bolum to 0, so after a fresh board
// the camera jumps to waypoint 0 and the chain goes to state 4.
if(bolum==1) { hiz=0;ky=1; drm=3;}
else {drm=4; GameObject.Find("Main Camera").transform.position = dizicamera[0];}



}

else if(drm==3) {
kamerayihareketettir();
}
else if(drm==4) {  
// Resets the companion button, retry and advert components, so a panel armed in an earlier round
// starts idle again.
GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().drm=0;
GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().drm1=0;
 GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm=0;
GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm1=0;
GameObject.Find("script").GetComponent<level51kodReklam>().reklam=0;
    
tamamlananciceklerinyerleri();

drm=5;
}

else if(drm==5) {
// State 5 opens the input window and state 6 waits until myonu holds a direction; hamlezamani is
// closed again before the move is resolved.
hamlezamani=true;
drm=6;
}
else if(drm==6) {
if(myonu>0) {
hamlezamani=false;
drm=7;
}
}

else if(drm==7)   {
// An hc2 of 0 means the table has no cell in that direction, so the move is dropped and input
// reopens without spending a move.
hareketlicicekneredennereye();
if(hc2==0) {
myonu=0;drm=5;
}else {
drm=8;
}
} 
else if(drm==8) { 
// The particle colour follows each piece's colour digit. The destination object is then pushed 1
// unit back in z so the sliding piece draws in front of it, and state 10 pulls it forward again.
cicekparticlerenkbelirle(hc1);
if(hc2>0) {cicekparticlerenkbelirle(hc2);}
hiz=0;
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,1);
drm=9;
}
else if(drm==9) {
cicegih1denh2hareketettir();
}

else if(drm==10) {
 GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.Translate(0,0,-1);

// The order matters. A bug on hc2 sends the piece back (state 35) before the empty-cell test, so a
// bug cell, which has code 0, never receives a piece.
if(hucrebocek[hc2] == 1) {
drm=35;
}	

else if(hucrekod[hc2]==0) {
  drm=40;
} else {
 drm=15;
}
} 
else if(drm==15) {

// When the first call does not return 2, hamleyikontrolet is called a second time. If hc2 held
// 100, the first call already copied hc1's code into it and swapped the object names, so the
// second call sees equal codes and still returns 1. A result of 0 means different codes, and the
// piece slides back.
if(hamleyikontrolet()==2) {
drm=300;	
}	
else if(hamleyikontrolet()==1) {
drm=16;
}

else {
 drm=35;
}

} 

else if(drm==16) {
// cicegibirlestir adds 10 to hc2, and codes 31..49 start the completion sequence with drm1 at 1.
// For example, merging onto a 21 gives 31, which completes, while merging onto an 11 gives 21,
// which goes on to state 41.
cicegibirlestir();	

if(hucrekod[hc2]>30 && hucrekod[hc2] <50) {
drm=17;
drm1=1;
}

else {
drm=41;
} 
} 
else if(drm==17) {
// With hangihedef 2, a completed piece that stands on a pending target cell with the required
// colour also sets drmh2 to 1. That target animation then runs alongside the completion sequence.
if(hangihedef==2) {
if(tamamlanancicekhedef2icindemi()==true) {
 drmh2=1;
}

drm=18;
} else {

drm=18;
}

}
else if(drm==18) {
// Stays in 18 until tamamlanancicekyerinegit reaches its last sub-state and sets drm to 19.
tamamlanancicekyerinegit();

}
else if(drm==19) {
// While a target animation runs (drmh2 not 0) the branch leaves drm at 19 and retries on the next
// frame. bolum 0 goes straight to the goal check; bolum 1 and 2 first test whether their section
// is free of bugs before moving the camera.
switch(bolum) {

case 0:
if(hangihedef==2) {
if(drmh2==0) { drm=24;}
} else {
drm=24;
}
break;

case 1:
if(hangihedef==2) {
if(drmh2==0) { drm=500;}
} else {
drm=500;
}
break;
case 2:
if(hangihedef==2) {
if(drmh2==0) { drm=502;}
} else {
drm=502;
}
break;
case 3:
if(hangihedef==2) {
if(drmh2==0) { drm=504;}
} else {
drm=504;
}
break;
case 4:
if(hangihedef==2) {
if(drmh2==0) { drm=506;}
} else {
drm=506;
}
break;
}	
}

else if(drm==500) {
	// On success the board moves to section 2 and the camera flies there; otherwise control falls
	// through to the goal check.
	if(bolum1kontrolet()==true) {
bolum=2;hiz=0; drm=501;
} else {
 drm=24;
}
}
else if(drm==501) {
kamerabolum1denbolum2ye();
}
else if(drm==502) {
if(bolum2kontrolet()==true) {
	bolum=3; hiz=0; drm=503;
} else {drm=24;}
}

else if(drm==503) {
kamerabolum2denbolum3ye();
}

else if(drm==504) {
drm=24;	
}
else if(drm==505) {
	

}
else if(drm==506) {

}

else if(drm==507) {
	

}
else if(drm==22) {
drm=24;	
}

else if(drm==24) {
 
// hedeftamamlandimikontrolet also takes one move off hamlesayisi when it returns true.
if(hedeftamamlandimikontrolet()==true) {
drm=25;this.sayac=0;
}else {
 drm=41;
}

}

else if(drm==25) {
// Holds for about 90 frames before the end screen.
this.sayac=this.sayac+1;
if(this.sayac>90) {
drm=drm+1;	
} 
} 


else if(drm==26) {
 // drm 0 matches no branch, so play stops here.
 hedeftamamlandi();
drm=0;
}
else if(drm==35) {
// The piece returns from hc2 to hc1, and state 37 reopens input without spending a move.
hiz=0;
drm=36;
}
else if(drm==36) {
cicegih2denh1hareketettir();
}
else if(drm==37) {
drm=5;	
}
else if(drm==40) {
// Only the records change here; the piece already sits on hc2 after the slide.
haraketlicicekbilgileriniboshucreyetasi();   
this.sayac=0;
drm=41;
}
else if(drm==41) {

// When any bug remains, the bug turn runs before the spawn.
if(bocekvar == true) {
drm=400;
} else {
drm=42;}


}

else if(drm==42) {
// One new piece appears for each completed move, and then the move counter drops.
boshucreyeyenicicekata();
drm=43;
}	
else if(drm==43) {
hamlesayisi=hamlesayisi-1;
GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
// At zero moves the chain waits 45 frames and opens the out-of-moves panel; drm 52 then has no
// branch.
if( hamlesayisi<=0) {
this.sayac=0;
drm=50;
}else { drm=5;}

}
else if(drm==50) {
this.sayac=0;
drm=51;
}
else if(drm==51) {
this.sayac=this.sayac+1;
if(this.sayac>45) {
hamlesifirlandipenceresi();
drm=52;
}
}

else if(drm==60) {
 
// Resumes after extra moves. The camera returns to the position saved when the panel opened, and
// the move count is taken from the button component's artipuan.
GameObject.Find("Main Camera").transform.position=kameranokta;
hamlesayisi=GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().artipuan;
oyunundevamiicinayar();
drm=5;

}


else if(drm==200) {
// No lives were left: the HUD is hidden and the refill countdown is shown from state 202.
ilkAcilisCanSayisiSifir();
drm=201;
  }
  else if(drm==201) {
 GameObject.Find("Main Camera").transform.position=new Vector3(-202.5f,-200f,-10f);
 GameObject.Find("script").GetComponent<level51kodReklam>().reklam=1;
sure =PlayerPrefs.GetInt ("cansure");
 drm=202;
  }
  else if(drm==202) {
  string dkdk="a";
    string skss="b";
		// The remaining refill time is the interval minus the seconds elapsed since canzaman. Both
		// times go through the default ToString and Parse, which keep no fractions of a second, so
		// the result is a whole number of seconds.
		fark1 = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
     fark1=sure-fark1;
	
     // Once the interval has passed, lives are recomputed and state 1 tries to spend one again; if
     // none is available, the chain returns to 200.
     if(fark1<0) {
    cansayisinihesapla();
  
   GameObject.Find("script").GetComponent<level51kodReklam>().reklam=0;
     drm=1;
     }
     else {
     // Formats the time as mm:ss. With 125 seconds left, the minutes are (125-5)/60 = 2, shown as
     // "02", and the seconds are 5, shown as "05", giving 02:05. With 700 seconds left, the text
     // is 11:40.
     if(fark1>=600) {
     dkdk=((fark1-(fark1%60))/60).ToString();
     } else if(fark1>=60) {
     dkdk="0"+((fark1-(fark1%60))/60).ToString();
     }else {
         dkdk="00";
     
     }
     
     
      if(fark1%60<10) {
     skss="0"+(fark1%60).ToString();
     }else {
      skss=(fark1%60).ToString();
     }
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = dkdk+":"+skss;

     
     }
     
  }
  

else if(drm==300) {
// Two code-100 pieces have met. The queue of pending centres is cleared, both cells are emptied,
// and the area effect is centred on hc2.
for(int e=1;e<=15;e++) {jokercevjoker[e]=0;}
ikijokerbirlesti(hc2,true);
hucrekod[hc1]=0;
hucrekod[hc2]=0;
hiz=0;
this.sayac=0;
drm=301;
}
else if(drm==301) {
// Advances to 302 when the effect objects reach the neighbours.
jokerincevresineefekgonder(hc2);
}
else if(drm==302) {
// Every neighbour of the centre with a code from 1 to 49 gains 10, so a neighbour at 21 becomes 31
// and counts as completed in state 303.
ikijokerbirlesticevredekiyapraksayisiniartir();
// drmbocek1 removes the bugs standing next to the centre while the chain continues.
if(bocekvar==true) {
drmbocek1=1;
}
drm=303;
}
else if(drm==303) {
hiz=0;buyukluk=cicekbuyuklugu;
if(jokerincevresindetamamlanancicekvarmi()==true) {
drm=304;
}
else {drm=315; }
}
else if(drm==304) {
if(hangihedef==2) {
if(tamamlananciceklerhedef2icindemi()==true) {
drmh2=1;
}
}

// Each completed neighbour is pushed toward the camera by its list index, so the pieces stack in
// z.
jokercevresindekicicekleriyerinegoturayar();

drm=3040;
}
else if(drm==3040) {
    // When bugs exist, this waits for drmbocek1 to finish. It then checks for bugs next to the
    // completed pieces and, if any are found, starts the projectile animation with drmbocek2 = 1.
    if(bocekvar==true) {
    if(drmbocek1==0) {
      if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true) {
         drmbocek2=1;
        }
     drm=305;
    }
    } else {drm=305;}
}
else if(drm==305) {
jokercevresindekicicekleriyerinegoturbuyut();
// Grows at 11 per second from 1.3 until the scale passes 6, which takes about 0.43 seconds.
if(buyukluk>3*2) {
hiz=0;drm=306;
}
}
else if(drm==306) {
// The pieces fly only when hedef1yerinegotur is true; the move method advances drm itself on
// arrival.
if(hedef1yerinegotur==true) {
jokercevresindekicicekleriyerinegoturhareket();
}else {
drm=307;}
}

else if(drm==307) {
jokercevresindekicicekleriyerinegoturkucut();
// Shrinks at 9 per second; the method parks every piece off-screen on the frame the scale reaches
// 0 or less.
if(buyukluk<0) {
drm=308;
}
}
else if(drm==308) {
// Either counts the completed pieces into hedeftcs or only clears their codes; in both cases the
// cells end up empty.
if(hedef1yerinegotur==true) {
jokercevresindekitamamlanancicekleriyaz();
} else {
jokercevresinihucrekodsifirla();
}
sayac1=0;
drm=3090;
}
else if(drm==3090) {
 sayac1=sayac1+1;
 // Lets the score effect play for about 55 frames before the effects are parked.
 if(sayac1>55) {
     efekleri1000gotur();



drm=309;
 }
}


else if(drm==309) {
if(drmh2==0) {
   
drm=315;
}
}
else if(drm==315) {
// Waits until both bug chains are idle, then looks for code-100 pieces among the neighbours to
// continue the chain.
if(drmbocek1==0 && drmbocek2==0 ) {
if(jokercevresindejokervarmi()==true) {
drm=320;
} else {drm=19;}
}
}
else if(drm==320) {
// Clears the per-centre lists before the next queued centre is processed.
tamamlananciceksayisi=0;
hc1=0;hc2=0;
for(int sd=1;sd<9;sd++) {jokercevresitamamlanancicek[sd]=0;jokercevresi[sd]=0;}
drm=321;
}
else if(drm==321) {
// Takes the first non-empty queue slot in 1..15, removes it and uses that cell as the next centre;
// with false, ikijokerbirlesti parks only that cell's object. If the queue is empty, the loop
// reaches 15, waits 55 frames and ends in state 19.
for(int sd=1;sd<=15;sd++) {
if(jokercevjoker[sd]>0) {
jhucresi=jokercevjoker[sd];
jokercevjoker[sd]=0;
hucrekod[jhucresi]=0;
ikijokerbirlesti(jhucresi,false);
hiz=0;drm=322;
break;
}
if(sd==15) {
this.sayac1=0;
drm=3210;
}
}
}
else if(drm==3210) {
 sayac1=sayac1+1;
 if(sayac1>55) {
     efekleri1000gotur();



drm=19;
 }
}
else if(drm==322) {
// States 322..330 repeat 301..309 for the queued centre.
jokerincevresineefekgonder(jhucresi);
}
else if(drm==323) {
ikijokerbirlesticevredekiyapraksayisiniartir();
if(bocekvar==true) {
// Unlike state 302, this path waits in 3230 for the bug removal to finish before checking for
// completions.
drmbocek1=1; drm=3230;
} else {
drm=324;}
}
else if(drm==3230) {
if(drmbocek1==0) {drm=324;}
}
else if(drm==324) {
hiz=0;buyukluk=cicekbuyuklugu;
if(jokerincevresindetamamlanancicekvarmi()==true) {
drm=3250;
}
else {drm=350; }
}
else if(drm==3250) {
if(bocekvar==true) {
    if(drmbocek1==0) {
      if(jokercevresindetamamlanancicekcevresindebocekvarmi()==true) {
         drmbocek2=1;
        }
     drm=325;
    }
    } else {drm=325;}
}
else if(drm==325) {

if(hangihedef==2) {
if(tamamlananciceklerhedef2icindemi()==true) {
drmh2=1;
}
}

jokercevresindekicicekleriyerinegoturayar();

drm=326;
}

else if(drm==326) {
jokercevresindekicicekleriyerinegoturbuyut();
// Uses the same grow threshold as state 305, where it is written as 3*2.
if(buyukluk>6) {
hiz=0;drm=327;
}
}
else if(drm==327) {
if(hedef1yerinegotur==true) {
jokercevresindekicicekleriyerinegoturhareket();
}else {
drm=328;}
}

else if(drm==328) {
jokercevresindekicicekleriyerinegoturkucut();
// Shrinks on to below -2, so a few more frames pass after the pieces are parked at 0.
if(buyukluk<-2) {
drm=329;
}
}
else if(drm==329) {
if(hedef1yerinegotur==true) {
jokercevresindekitamamlanancicekleriyaz();
} else {
jokercevresinihucrekodsifirla();
}
drm=330;
}

else if(drm==330) {
// Waits for the target animation and for both bug chains.
if(drmh2==0 && drmbocek2==0 && drmbocek1==0) {
   
drm=350;
}
}

else if(drm==350) {
// Adds this centre's code-100 neighbours to free queue slots 1..14. It then zeroes any later entry
// equal to an earlier one, so each cell is queued once. The chain returns to 320 until the queue
// is empty.
for(int ik=1;ik<=jokerchs;ik++) {
if(hucrekod[jokercevresi[ik]]==100) {
for(int jk=1;jk<15;jk++) {
if(jokercevjoker[jk]==0) { jokercevjoker[jk]=jokercevresi[ik];break;}
}
}
}
for(int xd=1;xd<15;xd++) {
for(int zd=xd+1;zd<15;zd++) {
if(jokercevjoker[xd] == jokercevjoker[zd]) {
jokercevjoker[zd] = 0;
}
}
}

drm=320;


}
else if(drm==400) {
// asd keeps the previous bug count. If no bug was removed since the last check, the bug level
// rises by one and the bugs are recoloured. At level 5 a bug moves and eats a piece, and state 408
// then resets the level to 1.
int asd;
asd=boceksayisi;
boceksayisi=0;
for(int il=1;il<=hs;il++) {
if(hucrebocek[il]==1) {boceksayisi++;}
}
if(asd==boceksayisi) {
bocekseviye=bocekseviye+1;
bocekseviyeRengi();
}
if(bocekseviye==5) {
this.sayac=0;
drm=401;
} else {
 drm=42;
}
}
else if(drm==401) {
this.sayac=this.sayac+1;
if(this.sayac>12) {
 drm=402;
  }
} 
else if(drm==402) { 
// Stays in 402 and retries with new random picks until the chosen neighbour has no bug.
bocekbaskabirhucreyegitayar();
}
else if(drm==403) {
 bocekbaskabirhucreyegit();
}
else if(drm==404) {
// Pulls the eaten piece back 1 unit in z. hiz then serves as its scale, starting from 1.3, for
// bocekcicegiyesin.
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.Translate(0,0,-1);
hiz=cicekbuyuklugu;drm=drm+1;
} 
else if(drm==405) {
 bocekcicegiyesin();
}


else if(drm==406) {
// The eaten piece is parked with its scale restored, and the bug object's number moves with the
// bug to its new cell.
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,1);
hucrebocekisimleri[bocekhucre2]=hucrebocekisimleri[bocekhucre1];
hucrebocekisimleri[bocekhucre1]=0;
this.sayac=0;
drm=407;
}
else if(drm==407) {
   this.sayac=this.sayac+1;
if(this.sayac>12) {
drm=408;
  }
} 
else if(drm==408) {
bocekseviye=1;
bocekseviyeRengi();
drm=42;
}

// drmbocek1 runs after the main branch every frame. It checks the current jokercevresi for bugs,
// shrinks those bug objects from 1 to 0 at 1.5 per second, parks them, clears their flags and
// recomputes bocekvar. It reads jokercevresi on each frame, and states 3040 and 3230 wait for it
// to return to 0.
switch(drmbocek1) {
case 1:
bool bocekcevrede=false;
for(int ik=1;ik<9;ik++) {
if(hucrebocek[jokercevresi[ik]]==1) {bocekcevrede=true;}
}
if(bocekcevrede==true) {
drmbocek1=2;
} else {drmbocek1=0;}
break;
case 2:
hizbocek=1;
drmbocek1=3;
break;
case 3:
hizbocek =hizbocek- (Time.deltaTime *1.5f);
for(int il=1;il<9;il++) {
if(hucrebocek[jokercevresi[il]]==1) {
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[il]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
}
}
if(hizbocek<=0) {
drmbocek1=4;
}
break;
case 4:
for(int il=1;il<9;il++) {
if(hucrebocek[jokercevresi[il]]==1) {
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[il]]).transform.position =new Vector3(1000,1000,1000);
}
}
drmbocek1=5;
break;
case 5:
for(int il=1;il<9;il++) {
if(hucrebocek[jokercevresi[il]]==1) {
hucrebocek[jokercevresi[il]]=0;
hucrebocekisimleri[jokercevresi[il]]=0;
}
}
bocekvar=false;
for(int il=1;il<=hs;il++) {
if(hucrebocek[il]==1) {bocekvar=true;}
}
drmbocek1=0;
break;
}

// drmbocek2 flies one bocektopgonder object per recorded pair, from a completed piece to a bug
// cell. It then shrinks and parks the bugs that were hit, clears their flags and recomputes
// bocekvar.
switch(drmbocek2) {
case 1:
int ksg=0;
for(int il=1;il<17;il++) {
if(bocektopnereden[il]>0) {
ksg=ksg+1;
GameObject.Find("bocektopgonder"+ksg).transform.localScale=new Vector3(0.3f,0.3f,0.3f);
GameObject.Find("bocektopgonder"+ksg).transform.position=dizihucrenokta[bocektopnereden[il]];
}
}
hizbocek2=0;
drmbocek2=drmbocek2+1;
break;
case 2:
int ksg1=0;
hizbocek2 =hizbocek2+ (Time.deltaTime);
for(int il=1;il<17;il++) {
if(bocektopnereden[il]>0) {
ksg1=ksg1+1;
GameObject.Find("bocektopgonder"+ksg1).transform.position = Vector3.Lerp(dizihucrenokta[bocektopnereden[il]],dizihucrenokta[bocektopnereye[il]],hizbocek2);
}
}
// Arrival is judged on the first projectile only; all projectiles share hizbocek2, so they arrive
// on the same frame.
if(GameObject.Find("bocektopgonder1").transform.position==dizihucrenokta[bocektopnereye[1]]) {
drmbocek2=drmbocek2+1;
}
break;
case 3:
for(int il=1;il<17;il++) {
// Parks all 16 projectile objects, whether or not each was used.
GameObject.Find("bocektopgonder"+il).transform.position=new Vector3(1000,1000,1000);
}
hizbocek2=1;
drmbocek2=drmbocek2+1;
break;
case 4:
hizbocek2 =hizbocek2- (Time.deltaTime *1.5f);
for(int il=1;il<17;il++) {
if(bocektopnereye[il]>0) {
GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[il]]).transform.localScale=new Vector3(hizbocek2,hizbocek2,hizbocek2);
}
}
if(hizbocek2<=0) {
drmbocek2=drmbocek2+1;
}
break;
case 5:
for(int il=1;il<17;il++) {
// Skips cells whose bug number is already 0.
if(bocektopnereye[il]>0 && hucrebocekisimleri[bocektopnereye[il]]!=0) {
GameObject.Find("bocek"+hucrebocekisimleri[bocektopnereye[il]]).transform.position=new Vector3(1000,1000,1000);
hucrebocek[bocektopnereye[il]]=0;
hucrebocekisimleri[bocektopnereye[il]]=0;
}
}
drmbocek2=6;
break;
case 6:
bocekvar=false;
for(int il=1;il<=hs;il++) {
if(hucrebocek[il]==1) {bocekvar=true;}
}
drmbocek2=0;
break;
}

// drmh2 animates the targets marked 2. It hides the completed piece on the target cell, scales the
// marker from 1 past 5 at 9 per second, and flies it from gecicibaslangicnokta to the slot of its
// required colour while shrinking. After shrinking it below 0, it marks the target done and adds
// to hedeftcs when hedef1yerinegotur is false.
switch(drmh2) {
case 1:
for(int il=1;il<=hedef2sayi;il++) {
if(hedef2kontrol[il]==2) {
GameObject.Find("c"+hucrecicekisimleri[hedef2[il]]).transform.position=new Vector3(1000,1000,1000);
GameObject.Find("c"+hucrecicekisimleri[hedef2[il]]).GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("hedef2cicek"+il).transform.Translate(0f,0f,10f);
GameObject.Find("hedef2zemincicek"+il).transform.position=new Vector3(1000,1000,1000);
}
}
h2buyukluk=1;
h2hiz=0;
drmh2=2;
break;
case 2:
h2buyukluk=h2buyukluk+ (Time.deltaTime*9);
for(int il=1;il<=hedef2sayi;il++) {
if(hedef2kontrol[il]==2) {
GameObject.Find("hedef2cicek"+il).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
}
}
if(h2buyukluk>5) {
h2hiz=0;drmh2=3;
}
break;
case 3:
h2hiz =h2hiz+ (Time.deltaTime *5);
h2buyukluk = h2buyukluk -(Time.deltaTime*4);
for(int il=1;il<=hedef2sayi;il++) {
if(hedef2kontrol[il]==2) {
GameObject.Find("hedef2cicek"+il).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
GameObject.Find("hedef2cicek"+il).transform.position = Vector3.Lerp(gecicibaslangicnokta[il],dizitcy[hedef2kontrol1[il]],h2hiz);
// h2hiz reaches 1 after 0.2 seconds; all markers share it, so they arrive on the same frame.
if(GameObject.Find("hedef2cicek"+il).transform.position==dizitcy[hedef2kontrol1[il]]) {
drmh2=4;
}
}
}
break;
case 4:
h2buyukluk = h2buyukluk -(Time.deltaTime*10);
for(int il=1;il<=hedef2sayi;il++) {
if(hedef2kontrol[il]==2) {
GameObject.Find("hedef2cicek"+il).transform.localScale=new Vector3(h2buyukluk,h2buyukluk,h2buyukluk);
}
}
if(h2buyukluk<0) {
h2hiz=0;drmh2=5;
}
break;
case 5:
// Collects which slots scored, so the matching particle effects can be played.
bool hnot1=false, hnot2=false,hnot3=false,hnot4=false;
for(int il=1;il<=hedef2sayi;il++) {
if(hedef2kontrol[il]==2) {
hedef2kontrol[il]=1;
GameObject.Find("hedef2cicek"+il).transform.position=new Vector3(1000,1000,1000);
if(hedef1yerinegotur==false) {
hedeftcs[hedef2kontrol1[il]]=hedeftcs[hedef2kontrol1[il]]+1;
}
if(hedef2kontrol1[il]==1) {hnot1=true;}
if(hedef2kontrol1[il]==2) {hnot2=true;}
if(hedef2kontrol1[il]==3) {hnot3=true;}
if(hedef2kontrol1[il]==4) {hnot4=true;}
}
}
efekpuantablosunda(hnot1,hnot2,hnot3,hnot4);
this.sayac=0;
drmh2=6;
break;
case 6:
this.sayac=this.sayac+1;
if(this.sayac>55) {
efekleri1000gotur();
drmh2=0;
}
break;
}

}

/// <summary>
/// Counts the bug cells and writes the count to htext1.
/// </summary>
void kalanboceksayisiniyazdir() {
boceksayisi=0;
for(int il=1;il <=hs;il++) {
if(hucrebocek[il]==1) {boceksayisi++;}
}
GameObject.Find("htext1").GetComponent<TextMesh>().text = boceksayisi.ToString();
}
/// <summary>
/// For each completed piece, builds its neighbour list in jokercevresi2a, which leaves the current
/// centre's jokercevresi intact. Each (completed cell, bug cell) pair is recorded from slot 1 on,
/// and the method returns true if any pair was found.
/// </summary>
bool jokercevresindetamamlanancicekcevresindebocekvarmi() {
bool jd=false;
int yd=0;
for(int il=1;il<17;il++) {
bocektopnereden[il]=0; bocektopnereye[il]=0;
}
for(int il=1;il<=tamamlananciceksayisi;il++) {
for(int ig=1;ig<9;ig++) {jokercevresi2a[ig]=0;}
jokercevresinibul1(jokercevresitamamlanancicek[il]);
for(int ig=1;ig<9;ig++) {
if(hucrebocek[jokercevresi2a[ig]]==1) {
yd=yd+1;
bocektopnereden[yd]=jokercevresitamamlanancicek[il];
bocektopnereye[yd]=jokercevresi2a[ig];

jd=true;
}
}
}
return jd;
}
/// <summary>
/// Gives all twelve bug objects the material for the current bocekseviye.
/// </summary>
void bocekseviyeRengi() {
for(int il=1;il<=12;il++) {
GameObject.Find("bocek"+il).GetComponent<Renderer>().material=matbocek[bocekseviye];
}
}
/// <summary>
/// hiz is the scale here and falls by 5 per second from 1.3, so the piece vanishes in about 0.26
/// seconds before drm advances.
/// </summary>
void bocekcicegiyesin() {
 hiz =hiz- (Time.deltaTime *5);
GameObject.Find("c"+hucrecicekisimleri[bocekhucre2]).transform.localScale = new Vector3(hiz,hiz,hiz);

if(hiz<=0) {
drm=drm+1;
}

}
/// <summary>
/// Picks a bug uniformly: it counts the bug cells, draws gs in 1..count (the integer Random.Range
/// excludes its upper bound), then walks the cells to the gs-th bug. A random neighbour of that bug
/// becomes bocekhucre2. If that neighbour has no bug, the flags move, the neighbour's code is
/// cleared and drm advances; otherwise nothing changes.
/// </summary>
void bocekbaskabirhucreyegitayar() {
int ga=0;
int gs;
for(int il=1;il<=hs;il++) {
if(hucrebocek[il]==1) {ga=ga+1;}
}
gs=Random.Range(1,ga+1);
ga=0;
for(int il=1;il<=hs;il++) {
if(hucrebocek[il]==1) {ga=ga+1;

 if(ga==gs) {
  
bocekhucre1=il;break;

}

}
}

bocegincevresinibul(bocekhucre1);
 if(hucrebocek[bocekhucre2]==0) {
 hucrebocek[bocekhucre2]=1;
 hucrekod[bocekhucre2]=0;
 hucrebocek[bocekhucre1]=0;
 
hiz=0;
drm=drm+1; 
} 
}
/// <summary>
/// Slides the bug object at 5 per second from bocekhucre1 to bocekhucre2 and advances drm on
/// arrival. The object is still found through bocekhucre1's number, because the number moves only
/// in state 406.
/// </summary>
void bocekbaskabirhucreyegit() {
hiz =hiz+ (Time.deltaTime *5);
GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position = Vector3.Lerp(dizihucrenokta[bocekhucre1],dizihucrenokta[bocekhucre2],hiz);
if(GameObject.Find("bocek"+hucrebocekisimleri[bocekhucre1]).transform.position==dizihucrenokta[bocekhucre2]) {
drm++;
}

}

/// <summary>
/// Fills jokercevresi with the neighbours of s1 and counts the filled entries; the table fills from
/// slot 1 with no gaps, so Random.Range(1, count+1) always picks a real neighbour.
/// </summary>
void bocegincevresinibul(int s1) {
jokerchs=0;
jokercevresinisifirla();
jokercevresinibul(s1);
jokerchs=0;
for(int ig=1;ig<9;ig++) {
if(jokercevresi[ig]>0) {jokerchs=jokerchs+1;}	
}

bocekhucre2=jokercevresi[Random.Range(1,jokerchs+1)];
}
/// <summary>
/// Lerps the camera from waypoint 3 to 4 in half a second, re-reads the slot positions, then
/// continues with the goal check.
/// </summary>
void kamerabolum1denbolum2ye() {
hiz =hiz+ (Time.deltaTime *2);
GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[3],dizicamera[4],hiz);
if(GameObject.Find("Main Camera").transform.position==dizicamera[4]) {
tamamlananciceklerinyerleri();
drm=24;
}
}


void kamerabolum2denbolum3ye() {
hiz =hiz+ (Time.deltaTime *2);
GameObject.Find("Main Camera").transform.position = Vector3.Lerp(dizicamera[4],dizicamera[5],hiz);
if(GameObject.Find("Main Camera").transform.position==dizicamera[5]) {

 tamamlananciceklerinyerleri();
drm=24;
}
}

/// <summary>
/// Returns true when hc2 holds a completed code, is a pending target cell, and its colour digit
/// equals that target's required value; each match is marked 2 for drmh2. Example: cell 12 with
/// code 32 matches target 2, which needs colour 2.
/// </summary>
bool tamamlanancicekhedef2icindemi() {
bool rdr=false;
if(hucrekod[hc2]>30 && hucrekod[hc2]<50) {
for(int il=1;il<=hedef2sayi;il++) {
if(hc2==hedef2[il] && hedef2kontrol[il]==0 && hucrekod[hc2]%10==hedef2kontrol1[il]) {
hedef2kontrol[il]=2;
rdr=true;
}
}
}
return rdr;
}
/// <summary>
/// Overwrites the first three slot positions with fixed coordinates for bolum 1 or 2; any other
/// bolum value leaves dizitcy unchanged.
/// </summary>
void tamamlanancicekyerinibelirle() {
if(bolum==1) {
dizitcy[1]=new Vector3(-5.87f,-0.11f,-8);
dizitcy[2]=new Vector3(-5.87f,-1.81f,-8);
dizitcy[3]=new Vector3(-5.87f,-3.3f,-8);
}
else if(bolum==2) {
dizitcy[1]=new Vector3(-5.87f,10.4f,-8);
dizitcy[2]=new Vector3(-5.87f,8.74f,-8);
dizitcy[3]=new Vector3(-5.87f,7.16f,-8);
}
}


/// <summary>
/// Hides the play HUD and the extra-move button and shows the retry panel with the lives indicator.
/// The retry text is cleared here, and state 202 then writes the countdown into it.
/// </summary>
void ilkAcilisCanSayisiSifir() {

efekleri1000gotur();
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = string.Empty;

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
/// Restores the play HUD and hides the out-of-moves panel, so play can resume from state 5.
/// </summary>
void oyunundevamiicinayar() {
GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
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
/// Opens the out-of-moves panel. It saves the camera position into kameranokta for state 60, moves
/// the camera to the panel, and shows the retry button with the life count. The extra-move button
/// is offered only while reklam15saniye is true, and this method clears that flag.
/// </summary>
void hamlesifirlandipenceresi() {
    
GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("rasgele3").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=false;
kameranokta= GameObject.Find("Main Camera").transform.position;
GameObject.Find("Main Camera").transform.position =new Vector3(-202.5f,-200f,-10f);
    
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
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";
string strx=PlayerPrefs.GetString ("dilsecimi");
if(strx != null) {
switch(strx) {
case("ingilizce"): GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Retry";break;
case("isponyalca"): GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Rever";break;
case("almanca"): GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Wiederholen";break;
case("cince"): GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "重试";break;
case("rusca"): GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";break;

}
}
GameObject.Find("Tekraroyna").GetComponent<BoxCollider>().enabled=true;


GameObject.Find("can1").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("cantext1").GetComponent<TextMesh>().text = PlayerPrefs.GetInt ("cansayisi").ToString();
GameObject.Find("cantext1").GetComponent<MeshRenderer>().enabled=true;


if(reklam15saniye==true) {
 GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=true;
GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().drm1=1;
GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm1=0;
}
else {
 GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm1=1;   
}
reklam15saniye=false;
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text =string.Empty;
// Lives are refilled from the clock before the retry component is set: drm 1 when no life remains,
// 50 otherwise.
cansayisinihesapla();


if(PlayerPrefs.GetInt("cansayisi")<=0) {
GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm=1;
} else {
GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm=50;
}

}

/// <summary>
/// Adds the whole refill intervals that have passed since canzaman, capped at maxcansayisi, and
/// moves canzaman forward while keeping the leftover seconds. Example: with cansure 600 and 1500
/// seconds elapsed, the leftover is 300 and two intervals have passed, so canzaman becomes now
/// minus 300 seconds and two lives are added. Nothing changes when lives are already at the maximum
/// or less than one interval has passed.
/// </summary>
void cansayisinihesapla() {
int zxcv;
int maxcansayisi=PlayerPrefs.GetInt ("maxcansayisi");
  

         zxcv = PlayerPrefs.GetInt ("cansure");  
double xz=0;
    if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
         double fark = (System.DateTime.Parse (System.DateTime.Now.ToString ()) - System.DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
		
             xz= fark % zxcv; fark= fark -xz; fark = fark/zxcv;
			if (fark >= 1) {
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds (-(int)(xz)).ToString ());
				fark = fark + PlayerPrefs.GetInt ("cansayisi");
				if (fark > maxcansayisi) {
					fark = maxcansayisi;
				}
				PlayerPrefs.SetInt ("cansayisi", (int)(fark));
					
                        }
		}





}
/// <summary>
/// End screen after the goal is met: the camera moves to the result view, the board and score
/// objects are destroyed, and the result panel and continue button are shown.
/// </summary>
void hedeftamamlandi() {
GameObject.Find("Main Camera").transform.position =new Vector3(-231,3.8f,-10);
Destroy(GameObject.Find("cicekler"));
Destroy(GameObject.Find("hedefiyaz"));
Destroy(GameObject.Find("hedefyazilari"));
Destroy(GameObject.Find("puantablosu"));
Destroy(GameObject.Find("particlecicektamamlandi"));
  Destroy(GameObject.Find("particlecicektamamlandi1"));  
Destroy(GameObject.Find("particlecicektamamlandi2"));  


GameObject.Find("hedeftamamlandi").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("Planehedeftamam").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("Planehedeftamam1").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("Planehedeftamam2").GetComponent<MeshRenderer>().enabled=true;

GameObject.Find("ileributonu").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("ileributonu").GetComponent<BoxCollider>().enabled=true;
GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();





}

/// <summary>
/// The section counts as clear when none of the four listed cells carries a bug flag.
/// </summary>
bool bolum1kontrolet(){
bool b1=false;

if(hucrebocek[28] == 0 && hucrebocek[26] == 0 && hucrebocek[25] == 0 && hucrebocek[23] == 0) {
b1=true;
}
return b1;
}

bool bolum2kontrolet(){
bool b1=false;

if(hucrebocek[17] == 0 && hucrebocek[19] == 0 && hucrebocek[20] == 0 && hucrebocek[22] == 0) {
b1=true;
}
return b1;
}

/// <summary>
/// The goal is met when each of slots 1 to 3 has reached its required count; slot 4 is not
/// compared.
/// </summary>
bool hedeftamamlandimikontrolet() {
bool eb=false;

if(hedefcs[1]<=hedeftcs[1]  && hedefcs[2]<=hedeftcs[2] && hedefcs[3]<=hedeftcs[3])
{
eb=true;
}

if(eb==true) {
hamlesayisi=hamlesayisi-1; GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();



}


return eb;
}
/// <summary>
/// Animates the single completed piece at hc2 through drm1 sub-states 1..8 while the drmbocek
/// sub-chain clears bugs around hc2. Sub-state 8 hands control to state 19 only after drmbocek
/// reaches 100, so both parts must finish.
/// </summary>
void tamamlanancicekyerinegit() {
switch(drm1) {
case 1:
// The slot is the colour digit, so code 32 goes to slot 2. The cell is cleared at once, and the
// piece is pulled 8 units toward the camera so it draws over the board while it grows.
tckodu=hucrekod[hc2]%10;
hucrekod[hc2]=0;
buyukluk=cicekbuyuklugu;
GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position =new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2].ToString()).transform.position.z-8);
if(hedefyeriaynimi==true) {
  
  
    
tckodu=1;}
drmbocek=1;
drm1=drm1+1;
break;

case 2:
buyukluk=buyukluk+ (Time.deltaTime*11);
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3 ( buyukluk,buyukluk,buyukluk );
// Grows from 1.3 past 4 at 11 per second, which takes about a quarter of a second.
if(buyukluk>4) {
drm1=drm1+1; hiz=0;}
break;
case 3:
drm1=drm1+1;	
break;

case 4:
if(hedef1yerinegotur==true) {

hiz =hiz+ (Time.deltaTime *5);
buyukluk = buyukluk -(Time.deltaTime*4);
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale =new Vector3(buyukluk,buyukluk,buyukluk);
// Flies from the cell to the slot in 0.2 seconds while shrinking; this is skipped when
// hedef1yerinegotur is false.
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizitcy[tckodu],hiz);
if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[tckodu]) {
drm1=5;
}
}else {
drm1=5;
}
break;
case 5:
buyukluk=buyukluk-(Time.deltaTime*8);
if(buyukluk<=0) {
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000f,1000f,1000f);
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale = new Vector3 ( cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu );
// When hedef1yerinegotur is false, no count is added here; drmh2 adds the counts for target pieces
// in that case.
if(hedef1yerinegotur==true) {
drm1=drm1+1;
} else {drm1=8;}
}else {
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
}

break;

case 6:
hedeftcs[tckodu]=hedeftcs[tckodu]+1;
bool im1,im2,im3,im4;
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(1000f,1000f,1000f);
im1=false;
im2=false;
im3=false;
im4=false;
if(tckodu==1) {im1=true;}
else if(tckodu==2) {im2=true;}
if(tckodu==3) {im3=true;}
if(tckodu==4) {im4=true;}
efekpuantablosunda(im1,im2,im3,im4);
this.sayac=0;
drm1=drm1+1;
break;
case 7:
this.sayac=this.sayac+1; if(this.sayac>55) {

efekleri1000gotur();
drm1=drm1+1;

} 
break;
case 8:
if(drmbocek==100) {
drm=19; drm1=drm1+1;
drmbocek=0; 
} 
break;

}

// drmbocek rebuilds jokercevresi for hc2. If any neighbour has a bug, it sends one bocektop per
// bug from hc2, then shrinks and parks those bugs and clears their flags. Without bugs it goes
// through 20 to 100, which releases sub-state 8.
switch(drmbocek) {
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
bool adf=false;
for(int ig=1;ig<9;ig++) {
if(hucrebocek[jokercevresi[ig]]==1) {adf=true;}
if(jokercevresi[ig]>0) {jokerchs=jokerchs+1;}	
}
if(adf==true) {
 drmbocek=4;
} else {drmbocek=20;}
break;

case 4:
int ksl=0;
for(int il=1;il<=jokerchs;il++) {
if(hucrebocek[jokercevresi[il]]==1) {
ksl=ksl+1;
GameObject.Find("bocektop"+ksl).transform.position=dizihucrenokta[hc2];
}
}
hizbocek=0;
drmbocek=40;
break;

case 40:
hizbocek =hizbocek+ (Time.deltaTime);
int ksl0=0;
int jhc=0;
int jksl=1;
for(int il=1;il<=jokerchs;il++) {
if(hucrebocek[jokercevresi[il]]==1) {
ksl0=ksl0+1;
GameObject.Find("bocektop"+ksl0).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[jokercevresi[il]],hizbocek);
if(jhc==0) {
jhc=jokercevresi[il];
jksl=ksl0;
}
}
}
// Arrival is tested on the first bug's projectile; all projectiles share hizbocek, so they arrive
// together.
if(GameObject.Find("bocektop"+jksl).transform.position==dizihucrenokta[jhc]) {
drmbocek=41;}
break;

case 41:
for(int il=1;il<=jokerchs;il++) {
  GameObject.Find("bocektop"+il).transform.position=new Vector3(1000,1000,1000);
 }
hizbocek=1;
drmbocek=5;
break;	
	
case 5:
hizbocek =hizbocek- (Time.deltaTime *1.5f);
for(int il=1;il<9;il++) {
if( hucrebocekisimleri[jokercevresi[il]]>0) {
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[il]]).transform.localScale=new Vector3(hizbocek,hizbocek,hizbocek);
}
}
if(hizbocek<=0) {
drmbocek=6;
}
break;
case 6:
for(int il=1;il<9;il++) {
if( hucrebocekisimleri[jokercevresi[il]]>0) {
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[il]]).transform.position =new Vector3(1000,1000,1000);
GameObject.Find("bocek"+hucrebocekisimleri[jokercevresi[il]]).transform.localScale=new Vector3(cicekbuyuklugu,cicekbuyuklugu,cicekbuyuklugu);
}
}
for(int il=1;il<9;il++) {
if(hucrebocek[jokercevresi[il]]==1) {hucrebocek[jokercevresi[il]]=0;}
} 
drmbocek=8;
break;
case 8:
bocekvar=false;
for(int il=1;il<=hs;il++) {
if(hucrebocek[il]==1) {bocekvar=true;}	
}
drmbocek=20;
break;
case 20:
 drmbocek=100;
break;


}	


}
/// <summary>
/// Clears slots 1..8, so a shorter list from the table does not keep entries left over from a
/// longer earlier one.
/// </summary>
void jokercevresinisifirla() {
for(int il=1;il<9;il++) {
jokercevresi[il]=0;
}
}

/// <summary>
/// Fixed neighbour table for cells 1..40, written from slot 1 with no gaps. Slots left at 0 point
/// to cell 0, which never holds a piece or bug, so loops over all eight slots read an empty record
/// for them.
/// </summary>
void jokercevresinibul(int s1) {
switch(s1) {

case 1:
jokercevresi[1]=2; jokercevresi[2]=10; jokercevresi[3]=9;
break;
case 2:
jokercevresi[1]=3; jokercevresi[2]=11; jokercevresi[3]=10; jokercevresi[4]=9; jokercevresi[5]=1;
break;
case 3:
jokercevresi[1]=4; jokercevresi[2]=11; jokercevresi[3]=10; jokercevresi[4]=2;
break;
case 4:
jokercevresi[1]=5; jokercevresi[2]=11; jokercevresi[3]=3;
break;
case 5: 
jokercevresi[1]=6; jokercevresi[2]=12; jokercevresi[3]=4;
break;
case 6:
jokercevresi[1]=7; jokercevresi[2]=13; jokercevresi[3]=12; jokercevresi[4]=5;
break;
case 7: 
jokercevresi[1]=8; jokercevresi[2]=14; jokercevresi[3]=13; jokercevresi[4]=12; jokercevresi[5]=6;
break;
case 8: 
jokercevresi[1]=14; jokercevresi[2]=13; jokercevresi[3]=7;
break;
case 9: 
jokercevresi[1]=1; jokercevresi[2]=2; jokercevresi[3]=10; jokercevresi[4]=15;
break;
case 10: 
jokercevresi[1]=1; jokercevresi[2]=2; jokercevresi[3]=3; jokercevresi[4]=11; jokercevresi[5]=16; jokercevresi[6]=15; jokercevresi[7]=9;
break;
case 11: 
jokercevresi[1]=2; jokercevresi[2]=3; jokercevresi[3]=4; jokercevresi[4]=17; jokercevresi[5]=16; jokercevresi[6]=10;
break;
case 12: 
jokercevresi[1]=5; jokercevresi[2]=6; jokercevresi[3]=7; jokercevresi[4]=13; jokercevresi[5]=19; jokercevresi[6]=18;
break;
case 13:
jokercevresi[1]=6; jokercevresi[2]=7; jokercevresi[3]=8; jokercevresi[4]=14; jokercevresi[5]=20; jokercevresi[6]=19; jokercevresi[7]=12;
break;
case 14:
jokercevresi[1]=7; jokercevresi[2]=8; jokercevresi[3]=20; jokercevresi[4]=13;
break;
case 15:
jokercevresi[1]=9; jokercevresi[2]=10; jokercevresi[3]=21;
break;
case 16:
jokercevresi[1]=10; jokercevresi[2]=11; jokercevresi[3]=17; jokercevresi[4]=23; jokercevresi[5]=22;
break;
case 17:
jokercevresi[1]=11; jokercevresi[2]=18; jokercevresi[3]=24; jokercevresi[4]=23; jokercevresi[5]=22; jokercevresi[6]=16;
break;
case 18:
jokercevresi[1]=12; jokercevresi[2]=19; jokercevresi[3]=25; jokercevresi[4]=24; jokercevresi[5]=23; jokercevresi[6]=17;
break;
case 19:
jokercevresi[1]=12; jokercevresi[2]=13; jokercevresi[3]=25; jokercevresi[4]=24; jokercevresi[5]=18; 
break;
case 20:
jokercevresi[1]=13; jokercevresi[2]=14; jokercevresi[3]=26;
break;
case 21:
  jokercevresi[1]=15; jokercevresi[2]=28; jokercevresi[3]=27;
break;
case 22: 
jokercevresi[1]=16; jokercevresi[2]=17; jokercevresi[3]=23; jokercevresi[4]=29; jokercevresi[5]=28;
break;
case 23:
jokercevresi[1]=16; jokercevresi[2]=17; jokercevresi[3]=18; jokercevresi[4]=24; jokercevresi[5]=29; jokercevresi[6]=22;
break;
case 24:
jokercevresi[1]=17; jokercevresi[2]=18; jokercevresi[3]=19; jokercevresi[4]=25; jokercevresi[5]=30; jokercevresi[6]=23;
break;
case 25:
jokercevresi[1]=18; jokercevresi[2]=19; jokercevresi[3]=31; jokercevresi[4]=30; jokercevresi[5]=24;
break;
case 26: 
jokercevresi[1]=20; jokercevresi[2]=32; jokercevresi[3]=31;
break;
case 27: 
jokercevresi[1]=21; jokercevresi[2]=28; jokercevresi[3]=34; jokercevresi[4]=33;
break;
case 28: 
jokercevresi[1]=21; jokercevresi[2]=22; jokercevresi[3]=29; jokercevresi[4]=35; jokercevresi[5]=34; jokercevresi[6]=33; jokercevresi[7]=27;
break;
case 29: 
jokercevresi[1]=22; jokercevresi[2]=23;jokercevresi[3]=36; jokercevresi[4]=35; jokercevresi[5]=34; jokercevresi[6]=28;
break;
case 30: 
jokercevresi[1]=24; jokercevresi[2]=25; jokercevresi[3]=31; jokercevresi[4]=39; jokercevresi[5]=38; jokercevresi[6]=37;
break;
case 31:
jokercevresi[1]=25; jokercevresi[2]=26; jokercevresi[3]=32; jokercevresi[4]=40; jokercevresi[5]=39; jokercevresi[6]=38; jokercevresi[7]=30;
break;
case 32: 
jokercevresi[1]=26; jokercevresi[2]=40; jokercevresi[3]=39; jokercevresi[4]=31; 
break;
case 33:
jokercevresi[1]=27; jokercevresi[2]=28; jokercevresi[3]=34;
break;
case 34:
jokercevresi[1]=27; jokercevresi[2]=28; jokercevresi[3]=29; jokercevresi[4]=35; jokercevresi[5]=33;
break;
case 35: 
jokercevresi[1]=28; jokercevresi[2]=29; jokercevresi[3]=36; jokercevresi[4]=34;
break;
case 36: 
jokercevresi[1]=29; jokercevresi[2]=37; jokercevresi[3]=35;
break;
case 37: 
jokercevresi[1]=30; jokercevresi[2]=38; jokercevresi[3]=36;
break;
case 38: 
jokercevresi[1]=30; jokercevresi[2]=31; jokercevresi[3]=39; jokercevresi[4]=37;
break;
case 39:
jokercevresi[1]=30; jokercevresi[2]=31; jokercevresi[3]=32; jokercevresi[4]=40; jokercevresi[5]=38;
break;
case 40: 
jokercevresi[1]=31; jokercevresi[2]=32; jokercevresi[3]=39;
break;
}
}
/// <summary>
/// Same table as jokercevresinibul, but written into jokercevresi2a so a second list can be built
/// while jokercevresi is in use; callers clear the buffer first.
/// </summary>
void jokercevresinibul1(int s1) {
switch(s1) {

case 1:
jokercevresi2a[1]=2; jokercevresi2a[2]=10; jokercevresi2a[3]=9;
break;
case 2:
jokercevresi2a[1]=3; jokercevresi2a[2]=11; jokercevresi2a[3]=10; jokercevresi2a[4]=9; jokercevresi2a[5]=1;
break;
case 3:
jokercevresi2a[1]=4; jokercevresi2a[2]=11; jokercevresi2a[3]=10; jokercevresi2a[4]=2;
break;
case 4:
jokercevresi2a[1]=5; jokercevresi2a[2]=11; jokercevresi2a[3]=3;
break;
case 5: 
jokercevresi2a[1]=6; jokercevresi2a[2]=12; jokercevresi2a[3]=4;
break;
case 6:
jokercevresi2a[1]=7; jokercevresi2a[2]=13; jokercevresi2a[3]=12; jokercevresi2a[4]=5;
break;
case 7: 
jokercevresi2a[1]=8; jokercevresi2a[2]=14; jokercevresi2a[3]=13; jokercevresi2a[4]=12; jokercevresi2a[5]=6;
break;
case 8: 
jokercevresi2a[1]=14; jokercevresi2a[2]=13; jokercevresi2a[3]=7;
break;
case 9: 
jokercevresi2a[1]=1; jokercevresi2a[2]=2; jokercevresi2a[3]=10; jokercevresi2a[4]=15;
break;
case 10: 
jokercevresi2a[1]=1; jokercevresi2a[2]=2; jokercevresi2a[3]=3; jokercevresi2a[4]=11; jokercevresi2a[5]=16; jokercevresi2a[6]=15; jokercevresi2a[7]=9;
break;
case 11: 
jokercevresi2a[1]=2; jokercevresi2a[2]=3; jokercevresi2a[3]=4; jokercevresi2a[4]=17; jokercevresi2a[5]=16; jokercevresi2a[6]=10;
break;
case 12: 
jokercevresi2a[1]=5; jokercevresi2a[2]=6; jokercevresi2a[3]=7; jokercevresi2a[4]=13; jokercevresi2a[5]=19; jokercevresi2a[6]=18;
break;
case 13:
jokercevresi2a[1]=6; jokercevresi2a[2]=7; jokercevresi2a[3]=8; jokercevresi2a[4]=14; jokercevresi2a[5]=20; jokercevresi2a[6]=19; jokercevresi2a[7]=12;
break;
case 14:
jokercevresi2a[1]=7; jokercevresi2a[2]=8; jokercevresi2a[3]=20; jokercevresi2a[4]=13;
break;
case 15:
jokercevresi2a[1]=9; jokercevresi2a[2]=10; jokercevresi2a[3]=21;
break;
case 16:
jokercevresi2a[1]=10; jokercevresi2a[2]=11; jokercevresi2a[3]=17; jokercevresi2a[4]=23; jokercevresi2a[5]=22;
break;
case 17:
jokercevresi2a[1]=11; jokercevresi2a[2]=18; jokercevresi2a[3]=24; jokercevresi2a[4]=23; jokercevresi2a[5]=22; jokercevresi2a[6]=16;
break;
case 18:
jokercevresi2a[1]=12; jokercevresi2a[2]=19; jokercevresi2a[3]=25; jokercevresi2a[4]=24; jokercevresi2a[5]=23; jokercevresi2a[6]=17;
break;
case 19:
jokercevresi2a[1]=12; jokercevresi2a[2]=13; jokercevresi2a[3]=25; jokercevresi2a[4]=24; jokercevresi2a[5]=18; 
break;
case 20:
jokercevresi2a[1]=13; jokercevresi2a[2]=14; jokercevresi2a[3]=26;
break;
case 21:
  jokercevresi2a[1]=15; jokercevresi2a[2]=28; jokercevresi2a[3]=27;
break;
case 22: 
jokercevresi2a[1]=16; jokercevresi2a[2]=17; jokercevresi2a[3]=23; jokercevresi2a[4]=29; jokercevresi2a[5]=28;
break;
case 23:
jokercevresi2a[1]=16; jokercevresi2a[2]=17; jokercevresi2a[3]=18; jokercevresi2a[4]=24; jokercevresi2a[5]=29; jokercevresi2a[6]=22;
break;
case 24:
jokercevresi2a[1]=17; jokercevresi2a[2]=18; jokercevresi2a[3]=19; jokercevresi2a[4]=25; jokercevresi2a[5]=30; jokercevresi2a[6]=23;
break;
case 25:
jokercevresi2a[1]=18; jokercevresi2a[2]=19; jokercevresi2a[3]=31; jokercevresi2a[4]=30; jokercevresi2a[5]=24;
break;
case 26: 
jokercevresi2a[1]=20; jokercevresi2a[2]=32; jokercevresi2a[3]=31;
break;
case 27: 
jokercevresi2a[1]=21; jokercevresi2a[2]=28; jokercevresi2a[3]=34; jokercevresi2a[4]=33;
break;
case 28: 
jokercevresi2a[1]=21; jokercevresi2a[2]=22; jokercevresi2a[3]=29; jokercevresi2a[4]=35; jokercevresi2a[5]=34; jokercevresi2a[6]=33; jokercevresi2a[7]=27;
break;
case 29: 
jokercevresi2a[1]=22; jokercevresi2a[2]=23;jokercevresi2a[3]=36; jokercevresi2a[4]=35; jokercevresi2a[5]=34; jokercevresi2a[6]=28;
break;
case 30: 
jokercevresi2a[1]=24; jokercevresi2a[2]=25; jokercevresi2a[3]=31; jokercevresi2a[4]=39; jokercevresi2a[5]=38; jokercevresi2a[6]=37;
break;
case 31:
jokercevresi2a[1]=25; jokercevresi2a[2]=26; jokercevresi2a[3]=32; jokercevresi2a[4]=40; jokercevresi2a[5]=39; jokercevresi2a[6]=38; jokercevresi2a[7]=30;
break;
case 32: 
jokercevresi2a[1]=26; jokercevresi2a[2]=40; jokercevresi2a[3]=39; jokercevresi2a[4]=31; 
break;
case 33:
jokercevresi2a[1]=27; jokercevresi2a[2]=28; jokercevresi2a[3]=34;
break;
case 34:
jokercevresi2a[1]=27; jokercevresi2a[2]=28; jokercevresi2a[3]=29; jokercevresi2a[4]=35; jokercevresi2a[5]=33;
break;
case 35: 
jokercevresi2a[1]=28; jokercevresi2a[2]=29; jokercevresi2a[3]=36; jokercevresi2a[4]=34;
break;
case 36: 
jokercevresi2a[1]=29; jokercevresi2a[2]=37; jokercevresi2a[3]=35;
break;
case 37: 
jokercevresi2a[1]=30; jokercevresi2a[2]=38; jokercevresi2a[3]=36;
break;
case 38: 
jokercevresi2a[1]=30; jokercevresi2a[2]=31; jokercevresi2a[3]=39; jokercevresi2a[4]=37;
break;
case 39:
jokercevresi2a[1]=30; jokercevresi2a[2]=31; jokercevresi2a[3]=32; jokercevresi2a[4]=40; jokercevresi2a[5]=38;
break;
case 40: 
jokercevresi2a[1]=31; jokercevresi2a[2]=32; jokercevresi2a[3]=39;
break;
}
}
/// <summary>
/// True when hc2 holds a completed code, from 31 to 49.
/// </summary>
bool tamamlanancicekvarmi() {
bool qwd=false;

if(hucrekod[hc2]>30 && hucrekod[hc2]<50) {
qwd=true;

}
return qwd;
}

/// <summary>
/// Merges the moving piece into hc2: hc1's object is parked and its code cleared, and hc2 gains 10
/// and takes the material from the next block of mat. A code of 40 or more keeps its current
/// material.
/// </summary>
void cicegibirlestir() {
GameObject.Find("c"+hucrecicekisimleri[hc1].ToString()).transform.position=new Vector3(1000,1000,1000);
hucrekod[hc1]=0;
hucrekod[hc2]=hucrekod[hc2]+10;
if(hucrekod[hc2]<20) {
GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+6];
}
else if(hucrekod[hc2]<30) {
GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+12];
}
else if(hucrekod[hc2]<40) {
GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<Renderer>().material = mat[hucrekod[hc2]%10+18];
}
}

/// <summary>
/// Returns 2 when both pieces have code 100, 1 when one has 100 or the codes are equal, and 0
/// otherwise. When only hc2 has 100, hc2 takes hc1's code and the object names are swapped, so the
/// merge that follows parks the code-100 object. Example: code 3 moved onto 100 leaves 3 at hc2,
/// which becomes 13.
/// </summary>
int hamleyikontrolet() {
int re=0;

if(hucrekod[hc1] == 100 && hucrekod[hc2]==100) {
re=2;
}
else if(hucrekod[hc1] == 100 ||  hucrekod[hc2]==100) {
if(hucrekod[hc2]==100) {
hucrekod[hc2]=hucrekod[hc1];
int sdd=hucrecicekisimleri[hc1];
hucrecicekisimleri[hc1]=hucrecicekisimleri[hc2];
hucrecicekisimleri[hc2]=sdd;
}
re=1;
 } 
else if(hucrekod[hc1] == hucrekod[hc2]) {
re=1;
} 
return re;
}


/// <summary>
/// Checks every completed neighbour against all pending targets and marks each match 2 for drmh2.
/// Unused slots hold 0, which never equals a target cell.
/// </summary>
bool tamamlananciceklerhedef2icindemi() {
bool re=false;
for(int il=1;il<9;il++) {
for(int ig=1;ig<=hedef2sayi;ig++) {
if(jokercevresitamamlanancicek[il]==hedef2[ig] && hucrekod[jokercevresitamamlanancicek[il]]%10==hedef2kontrol1[ig] && hedef2kontrol[ig]==0) {
hedef2kontrol[ig]=2;
re=true;
}
}
}
return re;
}

/// <summary>
/// Collects the centre's neighbours with codes 31..49 into jokercevresitamamlanancicek from slot 1
/// and sets tamamlananciceksayisi to their count. Each one's fly-to point is the slot of its colour
/// digit; for example, a neighbour at 33 goes to dizitcy[3].
/// </summary>
bool jokerincevresindetamamlanancicekvarmi() {
bool wa=false;
int yd=1;
for(int il=1;il<9;il++) {
   jokercevresitamamlanancicek[il]=0;
}
for(int il=1;il<=jokerchs;il++) {
if(hucrekod[jokercevresi[il]]>30 && hucrekod[jokercevresi[il]]<50) {
wa=true;
jokercevresitamamlanancicek[yd]=jokercevresi[il];
tamamlananciceksayisi=yd;
yd=yd+1;
}

}
if(wa==true) {
for(int il=1;il<=tamamlananciceksayisi;il++) {
dizijokertcy[il]=dizitcy[hucrekod[jokercevresitamamlanancicek[il]]%10];
}
}
return wa;
}
/// <summary>
/// Clears the completed codes around the centre without scoring them.
/// </summary>
void jokercevresinihucrekodsifirla() {
for(int il=1;il<=jokerchs;il++) {
if(hucrekod[jokercevresi[il]]>30 && hucrekod[jokercevresi[il]]<50) {
hucrekod[jokercevresi[il]]=0;
}
}
}

/// <summary>
/// Scores each completed neighbour into hedeftcs by its colour digit, or into slot 1 when
/// hedefyeriaynimi is set. It clears each scored cell and plays the effects for the slots that
/// scored.
/// </summary>
void jokercevresindekitamamlanancicekleriyaz() {
bool pnot1=false, pnot2=false,pnot3=false,pnot4=false;
for(int il=1;il<=jokerchs;il++) {
if(hucrekod[jokercevresi[il]]>30 && hucrekod[jokercevresi[il]]<50) {
if(hedefyeriaynimi==true) {
pnot1=true;
hedeftcs[1]=hedeftcs[1]+1;

}
else {
hedeftcs[hucrekod[jokercevresi[il]]%10]=hedeftcs[hucrekod[jokercevresi[il]]%10]+1;
if(hucrekod[jokercevresi[il]]%10==1) {
pnot1=true;}
if(hucrekod[jokercevresi[il]]%10==2) {
pnot2=true;}
if(hucrekod[jokercevresi[il]]%10==3) {
pnot3=true;}
if(hucrekod[jokercevresi[il]]%10==4) {
pnot4=true;}

}

hucrekod[jokercevresi[il]]=0;
}
}

efekpuantablosunda(pnot1,pnot2,pnot3,pnot4);
}

/// <summary>
/// Places the three score particles on slots 1..3, plays those whose flag is set, and refreshes the
/// three required/achieved labels.
/// </summary>
void efekpuantablosunda(bool efek1,bool efek2,bool efek3,bool efek4) {
        GameObject.Find("particlecicektamamlandi").transform.position = dizitcy[1];
        GameObject.Find("particlecicektamamlandi1").transform.position = dizitcy[2];
        GameObject.Find("particlecicektamamlandi2").transform.position = dizitcy[3];
        if (efek1 == true) {
            GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
        }
        if (efek2 == true) {
            GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
        }
        if (efek3 == true) {
            GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();
        }

        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1] + "/" + hedeftcs[1];
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
        GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3] + "/" + hedeftcs[3];
   

}

/// <summary>
/// Moves the non-zero entries of queue slots 1..15 to the front and counts the non-zero entries in
/// slots 1..14. It then appends every code-100 neighbour of the current centre after that count.
/// Returns true only if at least one cell was appended.
/// </summary>
bool jokercevresindejokervarmi() {
bool wf=false;
int ss=0;
for(int il=1;il<=15;il++) {
if(jokercevjoker[il]>0) {
ss=ss+1;
jokercevjoker[ss]=jokercevjoker[il];
}
}
ss=0;
for(int il=1;il<15;il++) {
if(jokercevjoker[il]>0) {ss=ss+1;}	
}
for(int il=1;il<9;il++) {
if(hucrekod[jokercevresi[il]]==100) {
ss=ss+1;
jokercevjoker[ss]=jokercevresi[il];
wf=true;
}
}
return wf;
}

/// <summary>
/// Moves each completed neighbour toward its slot, or toward slot 1 with hedefyeriaynimi, while
/// shrinking at 7 per second. The lerp starts from the current position each frame; once hiz
/// reaches 1 the pieces land exactly, and the first one's arrival advances drm.
/// </summary>
void jokercevresindekicicekleriyerinegoturhareket() {
hiz =hiz+ (Time.deltaTime *7);
buyukluk = buyukluk - (Time.deltaTime *7);
for(int il=1;il<=tamamlananciceksayisi;il++) {
 GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[il]]).transform.localScale =new Vector3(buyukluk,buyukluk,buyukluk);
if(hedefyeriaynimi==false) {
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[il]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[il]]).transform.position,dizijokertcy[il],hiz);
} else {
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[il]]).transform.position = Vector3.Lerp(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[il]]).transform.position,dizitcy[1],hiz);
}
}
if(hedefyeriaynimi==false) {
 if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizijokertcy[1]) {
drm=drm+1;
}
} else if(GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[1]]).transform.position==dizitcy[1]) {
drm=drm+1;
}   
} 


/// <summary>
/// Resets the scale and hiz and staggers the pieces in z by their list index.
/// </summary>
void jokercevresindekicicekleriyerinegoturayar() {
buyukluk=cicekbuyuklugu;
hiz=0;
for(int il=1;il<= tamamlananciceksayisi;il++) {
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[il]]).transform.Translate(0f,0f,-il);
}
}
void jokercevresindekicicekleriyerinegoturbuyut() {
buyukluk=buyukluk+ (Time.deltaTime*11);
for(int il=1;il<=tamamlananciceksayisi;il++) {
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[il]]).transform.localScale = new Vector3 ( buyukluk,buyukluk,buyukluk );
}


}
void jokercevresindekicicekleriyerinegoturkucut() {
buyukluk=buyukluk-(Time.deltaTime*9);

for(int il=1;il<= tamamlananciceksayisi;il++) {
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[il]]).transform.localScale = new Vector3 ( buyukluk,buyukluk,buyukluk );
if(buyukluk <=0) {
GameObject.Find("c"+hucrecicekisimleri[jokercevresitamamlanancicek[il]]).transform.position = new Vector3(1000f,1000f,1000f);
}
}
}
/// <summary>
/// Slides jokerefek1..jokerchs from the centre to each neighbour over one second, then parks them
/// and advances drm.
/// </summary>
void jokerincevresineefekgonder(int s1) {
hiz =hiz+ (Time.deltaTime );

for(int il=1;il<=jokerchs;il++) {
GameObject.Find("jokerefek" + il).transform.position = Vector3.Lerp(dizihucrenokta[s1],dizihucrenokta[jokercevresi[il]],hiz);
}
if(GameObject.Find("jokerefek1").transform.position==dizihucrenokta[jokercevresi[1]]) {
for(int il=1;il<=jokerchs;il++) {
GameObject.Find("jokerefek" + il).transform.position=new Vector3(1000,1000,1000);
}
drm=drm+1;
}
}

/// <summary>
/// Sets up an area effect at s1. It rebuilds jokercevresi and jokerchs, puts one effect object per
/// neighbour on s1 and parks the rest up to 8, and hides the pieces involved: hc1 and hc2 when s2
/// is true, otherwise only s1. It then plays the particle effect at s1.
/// </summary>
void ikijokerbirlesti(int s1,bool s2) {
jokerchs=0;
jokercevresinisifirla();
jokercevresinibul(s1);
jokerchs=0;
for(int ig=1;ig<9;ig++) {
if(jokercevresi[ig]>0) {jokerchs=jokerchs+1;}	
}

for (int il=1;il<=jokerchs;il++) {
GameObject.Find("jokerefek" + il).transform.position =dizihucrenokta[s1];
}
for (int il=jokerchs+1;il<=8;il++) {
GameObject.Find("jokerefek" + il).transform.position =new Vector3(1000f,1000f,1000f);
}

if(s2 == true) {
GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position =new Vector3(1000f,1000f,1000f);
GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position =new Vector3(1000f,1000f,1000f);
} else {
GameObject.Find("c"+hucrecicekisimleri[s1]).transform.position =new Vector3(1000f,1000f,1000f);
}

GameObject.Find("particlejokerbirlesmesi").transform.position =dizihucrenokta[s1];
 GameObject.Find("particlejokerbirlesmesi").GetComponent<ParticleSystem>().Play();
}
/// <summary>
/// Raises every neighbour with a code from 1 to 49 by one merge level; empty cells and code-100
/// cells are left alone.
/// </summary>
void ikijokerbirlesticevredekiyapraksayisiniartir() {
for(int il=1;il<=jokerchs;il++) {
if(jokercevresi[il]>0 && hucrekod[jokercevresi[il]]<50 && hucrekod[jokercevresi[il]]>0) {
ikijokerbirlesticevredekiyapraksayisiniartir1(jokercevresi[il]);
}
}
}
/// <summary>
/// Same level step and material mapping as cicegibirlestir, applied to any cell s1.
/// </summary>
void ikijokerbirlesticevredekiyapraksayisiniartir1(int s1) {
 
hucrekod[s1]=hucrekod[s1]+ 10;
if(hucrekod[s1]<20) {
GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+6];
}
else if(hucrekod[s1]<30) {
GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+12];
}
else if(hucrekod[s1]<40) {
GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<Renderer>().material = mat[hucrekod[s1]%10+18];
}
}


/// <summary>
/// Chooses a cell range by bolum (0: 1..40, 1: 23..40, 2: 17..22, 3: 1..16). It lists the cells
/// with code 0, and also without a bug when bocekvar is true, then fills one of them at random. A
/// piece appears only when at least two cells qualify.
/// </summary>
void boshucreyeyenicicekata() {
int rdd=0,ert=0,dex=0;
if(bolum == 0 ) {
ert =1;
dex=hs;
} else if(bolum == 1 ) {
ert=23;
dex=hs;
} else if (bolum ==2 ) {
ert=17;
dex=22;
}
else if (bolum==3) {
ert=1;
dex=16;
}


for(int il=0;il<=hs;il++) {
boshucrelerisec[il]=0;
}

for(int il=ert;il<=dex;il++) {
if(bocekvar==false) {
if(hucrekod[il] == 0) {
 rdd=rdd+1;
 boshucrelerisec[rdd]=il;
}
} else {
if(hucrekod[il] == 0 && hucrebocek[il] == 0) {
 rdd=rdd+1;
 boshucrelerisec[rdd]=il;
}
}
}
 if(rdd >1) {
rdd=Random.Range(1,rdd+1);
rdd=boshucrelerisec[rdd];
// The code is drawn from 1..renksayisi. A coin flip with Random.Range(1,3) gives 1 or 2; on 2,
// jokersirasi rises, and on every fourth rise the new piece becomes code 100.
hucrekod[rdd]=Random.Range(1,renksayisi+1);
switch(Random.Range(1,3)) {
case 1: break;
case 2: jokersirasi=jokersirasi+1;
if(jokersirasi%4 == 0) {
hucrekod[rdd]=100;
}break;

}


if(hucrekod[rdd]==100) {
    // The cell's parked object is reused: its material, scale, particle colour and visibility are
    // set, and it is moved onto the cell.
    GameObject.Find("c"+hucrecicekisimleri[rdd]).GetComponent<Renderer>().material = mat[0];

}else {
GameObject.Find("c"+hucrecicekisimleri[rdd]).GetComponent<Renderer>().material = mat[hucrekod[rdd]];
}
GameObject.Find("c"+hucrecicekisimleri[rdd]).transform.localScale = new Vector3 ( cicekbuyuklugu,cicekbuyuklugu,1 );
switch(hucrekod[rdd]) {
case 1: 
GameObject.Find("c"+hucrecicekisimleri[rdd].ToString()).GetComponent<ParticleSystem>().startColor =new Color (255f, 0f, 0f, 0.6f);
;break;
case 2: GameObject.Find("c"+hucrecicekisimleri[rdd].ToString()).GetComponent<ParticleSystem>().startColor =new Color (255f, 255f, 0f, 0.6f);break;
case 3: GameObject.Find("c"+hucrecicekisimleri[rdd].ToString()).GetComponent<ParticleSystem>().startColor =new Color (0f, 255f, 0f, 0.6f);break;
case 4: GameObject.Find("c"+hucrecicekisimleri[rdd].ToString()).GetComponent<ParticleSystem>().startColor =new Color (0f, 255f, 255f, 0.6f);break;
case 5: GameObject.Find("c"+hucrecicekisimleri[rdd].ToString()).GetComponent<ParticleSystem>().startColor =new Color (0f, 0f, 255f, 0.6f);break;
case 6: GameObject.Find("c"+hucrecicekisimleri[rdd].ToString()).GetComponent<ParticleSystem>().startColor =new Color (255f, 0f, 255f, 0.6f);break;
}



GameObject.Find("c"+hucrecicekisimleri[rdd].ToString()).GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("c"+hucrecicekisimleri[rdd].ToString()).transform.position=dizihucrenokta[rdd];
   
 }
    
}

/// <summary>
/// After a slide into an empty cell, hc2 takes hc1's code and object number, and hc1 gets code 0
/// and the object hc2 had parked. Every cell therefore still owns exactly one object.
/// </summary>
void haraketlicicekbilgileriniboshucreyetasi() {
int xcvgyu;
xcvgyu=hucrecicekisimleri[hc2];
hucrekod[hc2]=hucrekod[hc1];
hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
hucrekod[hc1]=0;
hucrecicekisimleri[hc1]=xcvgyu;
}

/// <summary>
/// Slides the picked object from hc1 to hc2 in about 0.09 seconds and advances drm on arrival.
/// </summary>
void cicegih1denh2hareketettir() {
hiz =hiz+ (Time.deltaTime *11);
GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]) {
drm=drm+1;}
}

void cicegih2denh1hareketettir() {
hiz =hiz+ (Time.deltaTime *11);
GameObject.Find(hareketlicicek).transform.position = Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]) {
drm=drm+1;}
}

/// <summary>
/// Sets the particle colour from the colour digit and plays the burst only for codes below 20.
/// </summary>
void cicekparticlerenkbelirle(int s1) {
switch(hucrekod[s1]%10){
case 1: 
GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (255f, 0f, 0f, 0.6f);
;break;
case 2: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (255f, 255f, 0f, 0.6f);break;
case 3: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (0f, 255f, 0f, 0.6f);break;
case 4: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (0f, 255f, 255f, 0.6f);break;
case 5: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (0f, 0f, 255f, 0.6f);break;
case 6: GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().startColor =new Color (255f, 0f, 255f, 0.6f);break;
}
if(hucrekod[s1]<20) {
 GameObject.Find("c"+hucrecicekisimleri[s1]).GetComponent<ParticleSystem>().Play();

}

}
/// <summary>
/// Finds hc1 as the cell whose object name equals hareketlicicek, then looks up hc2 in a fixed
/// table by myonu. Direction 3 leads to the next index, 4 to the previous one, and 1 and 2 to cells
/// in neighbouring rows, with 0 where no move is allowed. myonu is cleared afterwards, so one input
/// causes one move.
/// </summary>
void hareketlicicekneredennereye() {

for(int il=1;il<=hs;il++) {
if(hareketlicicek=="c"+hucrecicekisimleri[il])
{
hc1=il;
}
}

switch(hc1) {
case 1: 
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=9;break;
case 3:hc2=2;break;
case 4:hc2=0;break;
}
break;

case 2: 
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=10;break;
case 3:hc2=3;break;
case 4:hc2=1;break;
}
break;
case 3:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=11;break;
case 3:hc2=4;break;
case 4:hc2=2;break;
}
break;

case 4:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=0;break;
case 3:hc2=5;break;
case 4:hc2=3;break;
}
break;
case 5:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=0;break;
case 3:hc2=6;break;
case 4:hc2=4;break;
}
break;
case 6:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=12;break;
case 3:hc2=7;break;
case 4:hc2=5;break;
}
break;
case 7: 
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=13;break;
case 3:hc2=8;break;
case 4:hc2=6;break;
}
break;
case 8:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=14;break;
case 3:hc2=0;break;
case 4:hc2=7;break;
}
break;


case 9: 
switch(myonu) {
case 1:hc2=1;break;
case 2:hc2=15;break;
case 3:hc2=10;break;
case 4:hc2=0;break;
}
break;


case 10: 
switch(myonu) {
case 1:hc2=2;break;
case 2:hc2=0;break;
case 3:hc2=11;break;
case 4:hc2=9;break;
}
break;
case 11: 
switch(myonu) {
case 1:hc2=3;break;
case 2:hc2=16;break;
case 3:hc2=0;break;
case 4:hc2=10;break;
}
break;

case 12:
switch(myonu) {
case 1:hc2=6;break;
case 2:hc2=19;break;
case 3:hc2=13;break;
case 4:hc2=0;break;
}
break;
case 13:
switch(myonu) {
case 1:hc2=7;break;
case 2:hc2=0;break;
case 3:hc2=14;break;
case 4:hc2=12;break;
}
break;
case 14: 
switch(myonu) {
case 1:hc2=8;break;
case 2:hc2=20;break;
case 3:hc2=0;break;
case 4:hc2=13;break;
}
break;

case 15:
switch(myonu) {
case 1:hc2=9;break;
case 2:hc2=21;break;
case 3:hc2=0;break;
case 4:hc2=0;break;
}
break;	

case 16:
switch(myonu) {
case 1:hc2=11;break;
case 2:hc2=22;break;
case 3:hc2=17;break;
case 4:hc2=0;break;
}
break;	

case 17:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=23;break;
case 3:hc2=18;break;
case 4:hc2=16;break;
}
break;	

case 18:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=24;break;
case 3:hc2=19;break;
case 4:hc2=17;break;
}
break;

case 19:
switch(myonu) {
case 1:hc2=12;break;
case 2:hc2=25;break;
case 3:hc2=0;break;
case 4:hc2=18;break;
}
break;

case 20:
switch(myonu) {
case 1:hc2=14;break;
case 2:hc2=26;break;
case 3:hc2=0;break;
case 4:hc2=0;break;
}
break;	

case 21:
switch(myonu) {
case 1:hc2=15;break;
case 2:hc2=27;break;
case 3:hc2=0;break;
case 4:hc2=0;break;
}
break;	

case 22:
switch(myonu) {
case 1:hc2=16;break;
case 2:hc2=29;break;
case 3:hc2=23;break;
case 4:hc2=0;break;
}
break;	

case 23:
switch(myonu) {
case 1:hc2=17;break;
case 2:hc2=0;break;
case 3:hc2=24;break;
case 4:hc2=22;break;
}
break;	

case 24:
switch(myonu) {
case 1:hc2=18;break;
case 2:hc2=0;break;
case 3:hc2=25;break;
case 4:hc2=23;break;
}
break;

case 25:
switch(myonu) {
case 1:hc2=19;break;
case 2:hc2=30;break;
case 3:hc2=0;break;
case 4:hc2=24;break;
}
break;

case 26: 
switch(myonu) {
case 1:hc2=20;break;
case 2:hc2=32;break;
case 3:hc2=0;break;
case 4:hc2=0;break;
}
break;

case 27:
switch(myonu) {
case 1:hc2=21;break;
case 2:hc2=33;break;
case 3:hc2=28;break;
case 4:hc2=0;break;
}
break;	

case 28:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=34;break;
case 3:hc2=29;break;
case 4:hc2=27;break;
}
break;	

case 29:
switch(myonu) {
case 1:hc2=22;break;
case 2:hc2=35;break;
case 3:hc2=0;break;
case 4:hc2=28;break;
}
break;	

case 30:
switch(myonu) {
case 1:hc2=25;break;
case 2:hc2=38;break;
case 3:hc2=31;break;
case 4:hc2=0;break;
}
break;	

case 31:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=39;break;
case 3:hc2=32;break;
case 4:hc2=30;break;
}
break;	

case 32:
switch(myonu) {
case 1:hc2=26;break;
case 2:hc2=40;break;
case 3:hc2=0;break;
case 4:hc2=31;break;
}
break;

case 33:
switch(myonu) {
case 1:hc2=27;break;
case 2:hc2=0;break;
case 3:hc2=34;break;
case 4:hc2=0;break;
}
break;

case 34:
switch(myonu) {
case 1:hc2=28;break;
case 2:hc2=0;break;
case 3:hc2=35;break;
case 4:hc2=33;break;
}
break;

case 35:
switch(myonu) {
case 1:hc2=29;break;
case 2:hc2=0;break;
case 3:hc2=36;break;
case 4:hc2=34;break;
}
break;
case 36:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=0;break;
case 3:hc2=37;break;
case 4:hc2=35;break;}
break;
case 37:
switch(myonu) {
case 1:hc2=0;break;
case 2:hc2=0;break;
case 3:hc2=38;break;
case 4:hc2=36;break;}
break;
case 38:
switch(myonu) {
case 1:hc2=30;break;
case 2:hc2=0;break;
case 3:hc2=39;break;
case 4:hc2=37;break;}
break;

case 39:
switch(myonu) {
case 1:hc2=31;break;
case 2:hc2=0;break;
case 3:hc2=40;break;
case 4:hc2=38;break;}
break;

case 40:
switch(myonu) {
case 1:hc2=32;break;
case 2:hc2=0;break;
case 3:hc2=0;break;
case 4:hc2=39;break;
}
break;
}

myonu=0;
}


/// <summary>
/// Spends one life from PlayerPrefs. If the result is not negative, it is saved, the refill clock
/// canzaman starts when the count is now one below maxcansayisi, and the board and HUD are rebuilt.
/// Returns false without saving when no life was left. Example: 3 lives with a maximum of 5 gives
/// 2, and the running clock is kept.
/// </summary>
bool cansayisinibirAzalt() {
bool h=true;
can =PlayerPrefs.GetInt ("cansayisi");

    can=can-1;
if ( can >= 0 ){
		
			PlayerPrefs.SetInt ("cansayisi", can );
			

			if (can == PlayerPrefs.GetInt("maxcansayisi") - 1) {
				PlayerPrefs.SetString ("canzaman", System.DateTime.Now.ToString ());
			}
			ciceklerinilkhali();
		oyununoynanmasiniayarla();
			} else {
			h=false;
		    }
return h;
}



/// <summary>
/// Resets the companion components and the advert flag, shows the HUD, and writes the move count
/// and the three required/achieved pairs.
/// </summary>
void oyununoynanmasiniayarla() {

 GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().drm=0;
        GameObject.Find("arti1hamle").GetComponent<level51kodartihamlekazanbutonu>().drm1=0;

GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm=0;
GameObject.Find("Tekraroyna").GetComponent<level51kodtektaroyna>().drm1=0;
GameObject.Find("script").GetComponent<level51kodReklam>().reklam=0; 
GameObject.Find("puantablosu").GetComponent<SpriteRenderer>().enabled=true;
GameObject.Find("hamletext").GetComponent<MeshRenderer>().enabled=true;
        GameObject.Find("htext1").GetComponent<MeshRenderer>().enabled=true;
        GameObject.Find("htext2").GetComponent<MeshRenderer>().enabled=true;
        GameObject.Find("htext3").GetComponent<MeshRenderer>().enabled=true;
GameObject.Find("hamletext").GetComponent<TextMesh>().text = hamlesayisi.ToString();
        GameObject.Find("htext1").GetComponent<TextMesh>().text = hedefcs[1]+"/"+hedeftcs[1];
        GameObject.Find("htext2").GetComponent<TextMesh>().text = hedefcs[2] + "/" + hedeftcs[2];
      
        GameObject.Find("htext3").GetComponent<TextMesh>().text = hedefcs[3] + "/" + hedeftcs[3];
   


}

/// <summary>
/// Parks the three score particles off-screen and leaves all three stopped.
/// </summary>
void efekleri1000gotur() {
GameObject.Find("particlecicektamamlandi").transform.position = new Vector3(1000,1000,1000);
GameObject.Find("particlecicektamamlandi1").transform.position = new Vector3(1000,1000,1000);
GameObject.Find("particlecicektamamlandi2").transform.position = new Vector3(1000,1000,1000);


GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();
 GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Play();
GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();


GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Play();


GameObject.Find("particlecicektamamlandi").GetComponent<ParticleSystem>().Stop();
        GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Stop();


GameObject.Find("particlecicektamamlandi2").GetComponent<ParticleSystem>().Stop();



}

/// <summary>
/// Builds a fresh board: 42 moves, bolum 0, a goal of 2 for each of slots 1..3, and six target
/// cells needing colours 1, 2, 3, 1, 2, 3. All cells get random codes 1..3, and every c-object
/// returns to its own cell. bocekvar is set false here, so the bug placement block below is
/// skipped.
/// </summary>
void ciceklerinilkhali(){
hamlesayisi=42;
    hedef1yerinegotur=false;

hedefyeriaynimi=false;
bocekvar=false;
bolum=0;
hangihedef=2;
hedefcs[1]=2;
hedefcs[2]=2;
hedefcs[3]=2;
hedefcs[4]=4;


hedeftcs[1]=0;
hedeftcs[2]=0;
hedeftcs[3]=0;
hedeftcs[4]=0;
reklam15saniye=true;

// Each target cell is also given code 100 below: cells 11, 12, 15, 20, 29 and 30.
hedef2[1]=11;hedef2[2]=12;hedef2[3]=15;
hedef2[4]=20;hedef2[5]=29;hedef2[6]=30;

hedef2kontrol[1]=0;hedef2kontrol[2]=0;hedef2kontrol[3]=0;
hedef2kontrol[4]=0;hedef2kontrol[5]=0;hedef2kontrol[6]=0;

hedef2kontrol1[1]=1;hedef2kontrol1[2]=2;hedef2kontrol1[3]=3;
hedef2kontrol1[4]=1;hedef2kontrol1[5]=2;hedef2kontrol1[6]=3;

if(hangihedef==2) {
for (int jk=1;jk<=hedef2sayi;jk++) {
GameObject.Find("hedef2cicek"+jk.ToString()).transform.localScale=new Vector3(1,1,1);
GameObject.Find("hedef2zemincicek"+jk).transform.localScale=new Vector3(1,1,1);
// Markers are placed on their cells, the target marker 1 unit toward the camera and the ground
// piece 0.5 units behind.
GameObject.Find("hedef2cicek"+jk.ToString()).transform.position=dizihucrenokta[hedef2[jk]];
GameObject.Find("hedef2zemincicek"+jk).transform.position=dizihucrenokta[hedef2[jk]];
GameObject.Find("hedef2cicek"+jk.ToString()).transform.Translate(0f,0f,-1f);
GameObject.Find("hedef2zemincicek"+jk).transform.Translate(0f,0f,0.5f);
}

}

jokersirasi=0;
bocekseviye=1;    
bocekseviyeRengi();
for(int il=1;il<=hs;il++) {
GameObject.Find("c"+il).transform.localScale = new Vector3 ( cicekbuyuklugu,cicekbuyuklugu,1 );
}

drmbocek=0;
drmbocek1=0;
drmbocek2=0;
for(int il=1;il<=hs;il++) {
 GameObject.Find("c"+il+"").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("c"+il).transform.position=new Vector3(1000,1000,1000);
hucrekod[il]=0;
// Cell i starts with object ci.
hucrecicekisimleri[il]=il;
hucrebocek[il]=0;
}
// Cell 0 stays empty, so neighbour slots holding 0 read as empty.
hucrekod[0]=0;

for(int il=1;il<=hs;il++) {
hucrekod[il]=Random.Range(1,renksayisi+1);
}
hucrekod[11]=100;
hucrekod[12]=100;
hucrekod[15]=100;
hucrekod[20]=100;
hucrekod[29]=100;
hucrekod[30]=100;

if(bocekvar == true) {
 for(int il=1;il<=hs;il++) {
hucrebocekisimleri[il]=0;
 }
hucrebocek[6]=1;
hucrebocek[13]=1;
hucrebocek[18]=1;
hucrebocek[25]=1;
hucrebocek[30]=1;
hucrebocek[37]=1;
int asx=0;
for(int il=1;il<=hs;il++) {
if(hucrebocek[il] == 1) {
hucrekod[il]=0;
asx=asx+1;
hucrebocekisimleri[il]=asx;

}
}
}

for(int il=1;il <= hs;il++) {
if(hucrekod[il]==100) {
GameObject.Find("c"+il).GetComponent<Renderer>().material = mat[0];
}
else if(hucrekod[il] >20) {
GameObject.Find("c"+il).GetComponent<Renderer>().material = mat[hucrekod[il]%10+12];
}
else if(hucrekod[il] >10) { 
 GameObject.Find("c"+il).GetComponent<Renderer>().material = mat[hucrekod[il]%10+6];
}
else {
 GameObject.Find("c"+il).GetComponent<Renderer>().material = mat[hucrekod[il]];
}

// Only cells with a code are shown and placed; the rest stay parked.
if(hucrekod[il]>0 && hucrekod[il]!=9) {
GameObject.Find("c"+il.ToString()).GetComponent<MeshRenderer>().enabled=true;

GameObject.Find("c"+il.ToString()).transform.position=dizihucrenokta[il];


}
}

for(int il=1;il<=12;il++) {
GameObject.Find("bocek"+il).transform.localScale=new Vector3(0.8f,0.8f,0.8f);
}
int bds=1;
for(int il=1;il<=hs;il++) {
if(hucrebocek[il]==1) {
GameObject.Find("bocek"+bds).transform.position=dizihucrenokta[il];
bds=bds+1;
}
}


// Start points for the target flights: each target cell's position moved 10 units toward the
// camera.
for(int il=1;il<=hedef2sayi;il++) {
gecicibaslangicnokta[il]=dizihucrenokta[hedef2[il]];
gecicibaslangicnokta[il].z=gecicibaslangicnokta[il].z-10;
}

efekleri1000gotur();
}




}
