/*
 * Clicking writes '2' to the yazdebug text and sets reklam1's drm to 2, starting ad slot 2.
 */
using UnityEngine;

public class r2 : MonoBehaviour
{
    void Start()
    {
       
    }
    
    void Update()
    {
        
    }

    private void OnMouseUp()
    {
        GameObject.Find("yazdebug").GetComponent<TextMesh>().text = "2";
        GameObject.Find("script").GetComponent<reklam1>().drm = 2;
    }
}
