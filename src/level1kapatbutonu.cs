/*
 * Close button. On release it hides the level1cansayisi banner, then after 0.1 seconds records
 * level 1 as played, spends one life (never below 0) and loads scene m2.
 */
using UnityEngine;

public class level1kapatbutonu : MonoBehaviour {

	void Start () {
	
	}
	void Update () {
	
	}
	void OnMouseEnter() {
		transform.localScale = new Vector3 (2.15f, 2.15f, 1f);
	}
	
	void OnMouseExit() {
		transform.localScale = new Vector3 (2f, 2f, 1f);
	}
	
	void OnMouseUp() {
		GameObject.Find ("Hamlesifirlandi").GetComponent<level1cansayisi> ().reklam = 0;
		Invoke("calis",0.1f);//reklamin kapanma zamani gerektiginden eklendi.
	}
	void calis()
	{
		PlayerPrefs.SetInt ("oynananlevel",1);
		
		int canal=PlayerPrefs.GetInt("cansayisi");
		canal--;
		// Dropping from full lives restarts the refill clock. For example, with a maximum of 5,
		// spending from 5 to 4 stamps canzaman with the current time.
		if(canal==(PlayerPrefs.GetInt("maxcansayisi")-1))
		{
			PlayerPrefs.SetString ("canzaman",System.DateTime.Now.ToString());
		}
		if(canal<0)
		{
			canal=0;
		}
		PlayerPrefs.SetInt("cansayisi",canal);
		Application.LoadLevel("m2");
	}
}
