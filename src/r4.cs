/*
 * Clicking writes '4' to the yazdebug text and sets reklam1's drm to 4, starting ad slot 4.
 */
using UnityEngine;

public class r4 : MonoBehaviour
{
    void Start()
    {
       
    }
    
    void Update()
    {
        
    }

    private void OnMouseUp()
    {
        GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "4";
        GameObject.Find("script").GetComponent<reklam1>().drm = 4;
    }
}
