using UnityEngine;

public class levellerisifirla : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Erases all saved progress and lives, then reopens m1 from scratch.
	/// </summary>
	void OnMouseUp()
	{
		PlayerPrefs.DeleteAll();
		Application.LoadLevel("m1");
	}
}
