/*
 * Clicking writes '1' to the yazdebug text and sets reklam1's drm to 1, starting ad slot 1.
 */
using UnityEngine;

public class r1 : MonoBehaviour
{
    void Start()
    {
       
    }
    
    void Update()
    {
        
    }

    private void OnMouseUp()
    {
        GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "1";
        GameObject.Find("script").GetComponent<reklam1>().drm = 1;
    }
}
