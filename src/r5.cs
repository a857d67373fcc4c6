/*
 * Clicking writes '5' to the yazdebug text and sets reklam1's drm to 5, starting ad slot 5.
 */
using UnityEngine;

public class r5 : MonoBehaviour
{
    void Start()
    {
       
    }
    
    void Update()
    {
        
    }

    private void OnMouseUp()
    {
        GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "5";
        GameObject.Find("script").GetComponent<reklam1>().drm = 5;
    }
}
