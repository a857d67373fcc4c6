/*
 * Runs the extra-move reward button as two state machines that advance once per frame, with the
 * drm switch running before drm1. A click sets drm to 5, which shows the banner, hides the retry
 * and life widgets, and counts down 15 seconds. It then hides the banner and runs a short lottery
 * over four labels that picks the bonus in artipuan, highlights it for two seconds and sets
 * level7kodgame.drm to 60. The drm1 sequence counts down 9 seconds, then hides the button and
 * shows the banner.
 */
using UnityEngine;
using System;//Datetime için

public class level7kodartihamlekazanbutonu : MonoBehaviour {
 public int drm;
 public int drm1;
 public int artipuan; 
 
 private float hiz;
 private int sayac;
 private double fark;
 private double fark1;
 
//goele
 private string zaman;
 private string zaman1;
 
 	// Use this for initialization
	void Start () {
        
        drm=0; 
        drm1=0;
    }
	
	// Update is called once per frame
	void Update () {
 switch (drm) {

	case 5:
	GameObject.Find("script").GetComponent<level7kodReklam>().reklam=1;
	drm=6;
	drm1=0; 
	break;
	
	case 6:
	GetComponent<MeshRenderer>().enabled=false;
    GameObject.Find("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
    GameObject.Find("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
    GetComponent<BoxCollider> ().enabled = false;
    GameObject.Find("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer>().enabled=false;
    GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled = false;
	GameObject.Find ("can1").GetComponent<MeshRenderer>().enabled=false;
    GameObject.Find ("cantext1").GetComponent<MeshRenderer>().enabled=false;
    GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer>().enabled=true;
    GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer>().enabled=true;
	// The time is stored as text and parsed back in case 7, so the label counts 15, 14 and so on
	// down to 0 in whole seconds.
	zaman=DateTime.Now.ToString();
	drm=7;
	drm1=0;
    break;
	
	case 7:
	fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman)).TotalSeconds;
	if((15-fark)>=0){
	GameObject.Find ("hamlekalansure").GetComponent<TextMesh>().text = (15-fark).ToString();
	}
	// The label rests on 0 for one more second before fark exceeds 15.
	if(fark>15){
	drm=8;
	}
	break;
	
	case 8:
	GameObject.Find("hamlekalansure").GetComponent<MeshRenderer>().enabled=false;
    GameObject.Find("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find("script").GetComponent<level7kodReklam>().reklam=0;
    GameObject.Find("rasgele1").GetComponent<MeshRenderer>().enabled=true;
	GameObject.Find("rasgele2").GetComponent<MeshRenderer>().enabled=true;
	GameObject.Find("rasgele3").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find("rasgele4").GetComponent<MeshRenderer>().enabled=true;
	// Integer Random.Range excludes the upper bound, so sayac is 1 to 199. A value of 1 gives 7 (1
	// in 199), 2 to 5 give 5 (4 in 199), 6 to 14 give 3 (9 in 199), and the other 185 values give
	// 1.
	this.sayac = UnityEngine.Random.Range(1,200);
	
	if(this.sayac<2){
	artipuan=7;//olasılıklar Atıldı bi zahmet
	}else if(this.sayac<6){
	artipuan=5;
	}else if(this.sayac<15){
	artipuan=3;
	}else{
	artipuan=1;
	}
	// sayac is reused below as a frame counter for the flicker.
	this.sayac=0;
	hiz=0;
	drm=9;
	break;
	
	
	case 9:
	// Every fifth count below 60 detours through cases 10 and 11, which blank all four labels and
	// light one at random. Random.Range(1,5) yields 1 to 4, matching the label names. At 60 the
	// real result is shown.
	this.sayac=this.sayac+1;
	
	if(this.sayac<60){
	if((this.sayac%5)==0){
	drm=10;}
	}else{
	drm=12;
	}
	break;
	
	case 10:
	GameObject.Find ("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
	GameObject.Find ("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
	GameObject.Find ("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
	GameObject.Find ("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);
	drm=11;
	break;
	
	
	case 11:
	GameObject.Find ("rasgele"+UnityEngine.Random.Range(1,5)).GetComponent<TextMesh>().color=new Color(255,255,255,1);
	drm=9;
	break;
	
	case 12:
	GameObject.Find ("rasgele1").GetComponent<TextMesh>().color=new Color(0,0,0,1);
	GameObject.Find ("rasgele2").GetComponent<TextMesh>().color=new Color(0,0,0,1);
	GameObject.Find ("rasgele3").GetComponent<TextMesh>().color=new Color(0,0,0,1);
	GameObject.Find ("rasgele4").GetComponent<TextMesh>().color=new Color(0,0,0,1);

        // Each bonus value lights its own label, so 1, 3, 5 and 7 map to rasgele1 through
        // rasgele4.
        switch(artipuan){
        case 1:GameObject.Find ("rasgele1").GetComponent<TextMesh>().color=new Color(255,255,255,1);
        break;
        case 3:GameObject.Find ("rasgele2").GetComponent<TextMesh>().color=new Color(255,255,255,1);
        break;
        case 5:GameObject.Find ("rasgele3").GetComponent<TextMesh>().color=new Color(255,255,255,1);
        break;
        case 7:GameObject.Find ("rasgele4").GetComponent<TextMesh>().color=new Color(255,255,255,1);
        break;
        }
	
	hiz=0;
	drm=13;
	break;

	case 13:
	// The result is held for just over two seconds of frame time before case 15 hides everything.
	hiz=hiz+Time.deltaTime;
	if(hiz>2){drm=15;}
	break;
	
	case 15:
	GameObject.Find ("rasgele1").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find ("rasgele2").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("rasgele4").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
	GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
	GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;
	GameObject.Find("script").GetComponent<level7kodReklam>().reklam=0;

	
	
	// Control passes to the game script with state 60, and this button returns to idle.
	GameObject.Find ("script").GetComponent<level7kodgame>().drm=60;
	drm=0;
	break;

	}

////////////////////////////////////////////////////goele reklam
switch (drm1){
case 1:
zaman1=DateTime.Now.ToString();
drm1=3;
break;

case 3:
// A 9 second countdown is shown on artibirhamletextzaman while the remaining time is at least 0.
fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
if((9-fark1)>=0){
GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();}

if(fark1>9){
drm1=4;}
break;

case 4:
//bu ikisi reklam yüklenirken sırf yinede knık yürüyor
GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("arti1hamle").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer>().enabled=false;
GameObject.Find("arti1hamle").GetComponent<BoxCollider>().enabled=false;

// After asking for the banner, drm1 moves to 5, which clears both states on the next frame.
GameObject.Find ("script").GetComponent<level7kodReklam>().reklam=1;


drm1=drm1+1;
drm = 0;
break;

case 5:
drm1=0;
drm = 0;//Tekrar oynaya basmadan geldigi icin konude bunun önüne frm =5 abtınca bu sefer tekraroyna nınkine girmiyor
break;

}

	}

void OnMouseEnter() 
	{
	transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}

void OnMouseExit() 
	{
	transform.localScale=new Vector3(10f,2.6f,1f);
	}

void OnMouseUp() {
// Clearing drm1 stops any running countdown, and drm 5 starts the reward sequence on the next
// Update.
drm1=0;	
drm = 5;
//bu iki drm bu butona risk olcak
GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm=0;
GameObject.Find("Tekraroyna").GetComponent<level7kodtektaroyna>().drm1=0;
	}
}
