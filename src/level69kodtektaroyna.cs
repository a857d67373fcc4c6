/*
 * Drives the retry button. While a life is regenerating it shows the time left as mm:ss. Once the
 * wait runs out it credits lives, shows the count and a retry label in the chosen language, and
 * enables the button. Other scripts start these steps by setting drm (1 for the countdown) or
 * drm1, and each state advances itself or returns to 0, which is idle. A click resets the
 * extra-move button's states, hides the banner and sets level69kodgame.drm to 1.
 */
using UnityEngine;
using System;//Datetime için
using System.Collections.Generic;

public class level69kodtektaroyna : MonoBehaviour {
public int drm;
public int drm1;
private int sure;
private int maxcansayisi;
private double fark;
private double fark1;
private double fark2;
private string zaman1;
private string zaman2;

//kod okutmak içinde yukarıda dictionary yazıldı
 //rakamla metni ilişkilendiriyor
private static Dictionary<string,int>dilsirasi=new Dictionary<string,int>
{
{"1",1},
{"2",2},
{"3",3},
{"4",4},
{"5",5},
{"6",6},
{"7",7}	

};

void OnMouseEnter() 
	{

	// The button is enlarged on hover only while at least one life is left, but leaving it always
	// restores the normal size.
	if(PlayerPrefs.GetInt("cansayisi")>0){
	transform.localScale=new Vector3(10.15f,2.75f,1.15f);
	}

	}

void OnMouseExit() 
	{
	transform.localScale=new Vector3(10f,2.6f,1f);

	}
void OnMouseUp()
    {
	GameObject.Find ("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().drm1=0;
	GameObject.Find ("arti1hamle").GetComponent<level69kodartihamlekazanbutonu>().drm=0;
	GameObject.Find ("script").GetComponent<level69kodReklam>().reklam=0;
	GameObject.Find ("script").GetComponent<level69kodgame>().drm=1;
	drm=0; 
	drm1=0;
	}

	// Use this for initialization
	void Start () {
	// The regeneration period in seconds is read once here, and case 1 counts down from it.
	sure=PlayerPrefs.GetInt("cansure");
	
	}
	
	// Update is called once per frame
	void Update () 
	{

	
switch (drm) 
{
    	
case 1:
string okunan2="a";
string okunan3="b";

fark2=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;	
// fark2 is now the seconds left until the next life, and a negative value means the period has
// passed.
fark2=sure-fark2;
if(fark2<0){

//iki kez kullanılıyor
cansayisinihesapla();
drm=50;

}else{
	 // For fark2=125, 125%60 is 5 and (125-5)/60 is 2, shown as 02:05. A value of 754 gives 12:34
	 // with no padding. The parsed times make fark2 a whole number.
	 if(fark2>=600) {okunan2=((fark2-fark2%60)/60).ToString();}
	 if((fark2>=60)&&(fark2<600)){okunan2="0"+((fark2-fark2%60)/60).ToString();}
     if(fark2<60){okunan2="00";}

	 if((fark2%60)<10){okunan3="0"+(fark2%60).ToString();}
	 if((fark2%60)>=10){okunan3=(fark2%60).ToString();}

	GameObject.Find ("Tekraroynatext").GetComponent<TextMesh>().text = okunan2+":"+okunan3;
}
break;

case 50:        
cansayisinihesapla();
// Lives are credited first, so the shown count already includes the one just earned.
GameObject.Find ("cantext1").GetComponent<TextMesh>().text =PlayerPrefs.GetInt("cansayisi").ToString();

// The Turkish label is the default, and a matching dilsecimi value overwrites it in the same
// frame.
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Tekrar Oyna";



switch(PlayerPrefs.GetString("dilsecimi")){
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
GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text = "Повторить попытку";
break;
}

// The button becomes clickable again here, once the label is in place.
GameObject.Find ("Tekraroyna").GetComponent<BoxCollider>().enabled = true;
drm=0;

break;

}



switch (drm1)
{
 
case 1:
// State 1 stores a start time and goes straight to 3, which asks level69kodReklam to show the
// banner and then returns to idle.
zaman1=DateTime.Now.ToString();
drm1=3;
break;

case 2:
fark1=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(zaman1)).TotalSeconds;
if((3-fark1)>=0){
GameObject.Find ("artibirhamletextzaman").GetComponent<TextMesh>().text = (9-fark1).ToString();
}

if(fark1>3){
drm1=3;	
}




break;

case 3:
GameObject.Find ("script").GetComponent<level69kodReklam>().reklam=1;
drm1=0;
break;

}




	}

private void cansayisinihesapla()
{
int maxcansayi;
int cansure;

maxcansayi=PlayerPrefs.GetInt("maxcansayisi");
cansure=PlayerPrefs.GetInt("cansure");

if(PlayerPrefs.GetInt("cansayisi")<maxcansayi) {

double gecenzaman;
double kalanzaman=0;
gecenzaman=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

// With cansure=300 and 700 s elapsed, the remainder is 100 and 600/300 gives 2 lives. canzaman is
// set 100 s back, and the new count is capped at maxcansayisi. Parse throws if the stored canzaman
// is not a date in the current culture.
kalanzaman=gecenzaman%(float)cansure;
gecenzaman=gecenzaman-kalanzaman;
gecenzaman=gecenzaman/(float)cansure;

if(gecenzaman>=1){
PlayerPrefs.SetString("canzaman",DateTime.Now.AddSeconds(-(int)kalanzaman).ToString());
gecenzaman=gecenzaman+PlayerPrefs.GetInt("cansayisi");
if (gecenzaman>maxcansayi){
gecenzaman=maxcansayi;
}
PlayerPrefs.SetInt("cansayisi",(int)gecenzaman);

}

}
}

}
