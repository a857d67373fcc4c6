using UnityEngine;

/// <summary>
/// Start is empty, so attaching this changes nothing.
/// </summary>
public class yukleniyor2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
}
