/*
 * Scales this object to 1.3 while the pointer hovers over it, and back to 1 when it leaves.
 */
using UnityEngine;

public class cicegibuyut : MonoBehaviour {

	void OnMouseEnter()
	{
		this.transform.localScale = new Vector3 (1.3f, 1.3f, 1.3f);
	}

	void OnMouseExit()
	{
		this.transform.localScale = new Vector3 (1f, 1f, 1f);
	}


}
