using UnityEngine;

/// <summary>
/// Counts frames since Start and writes the count to the object named "te1".
/// </summary>
public class sayac : MonoBehaviour {

    int sayac1;

    // Use this for initialization
    void Start()
    {

        sayac1 = 0;

    }

    // Update is called once per frame
    void Update()
    {

        sayac1++;

        // Find runs every frame and throws if "te1" is missing.
        GameObject.Find("te1").GetComponent<TextMesh>().text = sayac1.ToString();

    }

}
