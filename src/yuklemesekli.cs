using UnityEngine;
using UnityEngine.SceneManagement;

public class yuklemesekli : MonoBehaviour {
	private float hiz;
	// Use this for initialization
	void Start () 
	{
		hiz = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Lerp clamps t to 1, so Cubec reaches Cubeb after a third of a second.
		hiz += Time.deltaTime*3;
		GameObject.Find("Cubec").transform.position=Vector3.Lerp(GameObject.Find("Cubea").transform.position,GameObject.Find("Cubeb").transform.position,hiz);
	}
}
