/*
 * After three seconds it hands control back to the level. It sets level69kodReklam's reklamihy
 * flag so a banner is requested, credits lives regenerated since the stored time, sets
 * level69kodgame.drm to 200 when no lives remain or to 1 otherwise, and destroys the object named
 * hedefiyaz.
 */
using UnityEngine;
using System;//Datetime için

public class level69kodhedefiyaz : MonoBehaviour {
 private string baslamazamani;
 private double fark;
 // Use this for initialization
 void Start () {

    baslamazamani=DateTime.Now.ToString();
    fark=0;
}

// Update is called once per frame
void Update () {
// Both times go through ToString and Parse, which drop fractions of a second, so fark advances in
// whole seconds.
fark=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(baslamazamani)).TotalSeconds;
if(fark>=3){
//hedef işareti reklamda oluşmasın diye önce buradan reklamı çek
GameObject.Find ("script").GetComponent<level69kodReklam>().reklamihy=true;

cansayisinihesapla();

if(PlayerPrefs.GetInt("cansayisi")==0){
GameObject.Find ("script").GetComponent<level69kodgame>().drm=200;
}else{
GameObject.Find ("script").GetComponent<level69kodgame>().drm=1;
}

Destroy(GameObject.Find ("hedefiyaz"));

}
}
private void cansayisinihesapla(){
int maxcansayi;
int cansure;

maxcansayi=PlayerPrefs.GetInt("maxcansayisi");
cansure=PlayerPrefs.GetInt("cansure");

if(PlayerPrefs.GetInt("cansayisi")<maxcansayi) {

double gecenzaman;
double kalanzaman=0;
gecenzaman=(DateTime.Parse(DateTime.Now.ToString())-DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;

// Whole regeneration periods become lives, and canzaman is moved back by the leftover seconds so
// that part of a period is kept.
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
