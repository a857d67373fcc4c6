/*
 * Clicking writes '6' to the yazdebug text and sets reklam1's drm to 6, starting ad slot 6.
 */
using UnityEngine;

public class r6 : MonoBehaviour
{
    void Start()
    {
       
    }
    
    void Update()
    {
        
    }

    private void OnMouseUp()
    {
        GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "6";
        GameObject.Find("script").GetComponent<reklam1>().drm = 6;
    }
}
