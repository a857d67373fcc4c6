using UnityEngine;

/// <summary>
/// Empty behaviour that has no effect when attached.
/// </summary>
public class deneme : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
