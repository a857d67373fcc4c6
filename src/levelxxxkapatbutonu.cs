/*
 * A button for levels 1 to 16. On release it reads the level number from the active scene's name,
 * for example "level12" gives 12. It sets reklam to 100 on that level's matching component on the
 * GameObject named "script". About 0.1 s later it saves the level number in PlayerPrefs and loads
 * scene m2. Hovering grows the button from scale 2 to 2.15.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelxxxkapatbutonu : MonoBehaviour {

  

    /// <summary>
    /// Invoked by name from OnMouseUp. It parses the scene number again and stores it under
    /// oynananlevel before LoadScene, so the value is already saved when m2 starts.
    /// </summary>
    void calis()
    {

        PlayerPrefs.SetInt("oynananlevel", int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", "")));


        SceneManager.LoadScene("m2");
    }


    void OnMouseUp()
    {



        // int.Parse throws if what is left after removing "level" is not an integer, and the
        // delayed call below then never happens. A number outside 1 to 16 matches no case and goes
        // straight to the delay. If no object is named "script" or the component is missing, the
        // chained access throws.
        switch (int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", ""))) //            mesela 25. bölüm 
        {

            case 1:


                GameObject.Find("script").GetComponent<level1kodReklam>().reklam = 100;
              

                break;

            case 2:


                GameObject.Find("script").GetComponent<level2kodReklam>().reklam = 100;
              

                break;

            case 3:


                GameObject.Find("script").GetComponent<level3kodReklam>().reklam = 100;
              

                break;

            case 4:


                GameObject.Find("script").GetComponent<level4kodReklam>().reklam = 100;
              

                break;

            case 5:


                GameObject.Find("script").GetComponent<level5kodReklam>().reklam = 100;
              

                break;

            case 6:


                GameObject.Find("script").GetComponent<level6kodReklam>().reklam = 100;
             

                break;

            case 7:


                GameObject.Find("script").GetComponent<level7kodReklam>().reklam = 100;
              

                break;

            case 8:


                GameObject.Find("script").GetComponent<level8kodReklam>().reklam = 100;
              

                break;

            case 9:


                GameObject.Find("script").GetComponent<level9kodReklam>().reklam = 100;
             

                break;

            case 10:


                GameObject.Find("script").GetComponent<level10kodReklam>().reklam = 100;
              

                break;

            case 11:


                GameObject.Find("script").GetComponent<level11kodReklam>().reklam = 100;
              

                break;

            case 12:


                GameObject.Find("script").GetComponent<level12kodReklam>().reklam = 100;
              

                break;

            case 13:


                GameObject.Find("script").GetComponent<level13kodReklam>().reklam = 100;
              

                break;

            case 14:


                GameObject.Find("script").GetComponent<level14kodReklam>().reklam = 100;
            

                break;

            case 15:


                GameObject.Find("script").GetComponent<level15kodReklam>().reklam = 100;
             

                break;

            case 16:


                GameObject.Find("script").GetComponent<level16kodReklam>().reklam = 100;
            

                break;



        }


        // The scene load waits 0.1 s, so the component that just got reklam = 100 stays in the
        // scene for those frames before it is replaced.
        Invoke("calis", 0.1f);

    }

    void OnMouseEnter()
    {

        transform.localScale = new Vector3(2.15f, 2.15f, 1f);
    }

    void OnMouseExit()
    {

        transform.localScale = new Vector3(2, 2, 1f);

    }

}
