/*
 * Clicking writes '3' to the yazdebug text and sets reklam1's drm to 3, starting ad slot 3.
 */
using UnityEngine;

public class r3 : MonoBehaviour
{
    void Start()
    {
       
    }
    
    void Update()
    {
        
    }

    private void OnMouseUp()
    {
        GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "3";
        GameObject.Find("script").GetComponent<reklam1>().drm = 3;
    }
}
