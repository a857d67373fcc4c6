using UnityEngine;

public class l9aa : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseUp()
    {
        // Loads scene "level9aa" by name, so it must be in the build settings.
        Application.LoadLevel("level9aa");
    }
}
