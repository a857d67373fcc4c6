/*
 * A button for levels 33 to 48. On release it reads the level number from the active scene's name,
 * for example "level35" gives 35. It sets reklam to 100 on that level's matching component on the
 * GameObject named "script". About 0.1 s later it saves the level number in PlayerPrefs and loads
 * scene m4. Hovering grows the button from scale 2 to 2.15.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelbolum3kapatbutonu : MonoBehaviour {

  

    /// <summary>
    /// Invoked by name from OnMouseUp. It parses the scene number again and stores it under
    /// oynananlevel before LoadScene, so the value is already saved when m4 starts.
    /// </summary>
    void calis()
    {

        PlayerPrefs.SetInt("oynananlevel", int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", "")));


        SceneManager.LoadScene("m4");
    }


    void OnMouseUp()
    {



        // int.Parse throws if what is left after removing "level" is not an integer, and the
        // delayed call below then never happens. A number outside 33 to 48 matches no case and
        // goes straight to the delay. If no object is named "script" or the component is missing,
        // the chained access throws.
        switch (int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", ""))) //            mesela 25. bölüm 
        {

            case 33:


                GameObject.Find("script").GetComponent<level33kodReklam>().reklam = 100;
         

                break;

            case 34:


                GameObject.Find("script").GetComponent<level34kodReklam>().reklam = 100;
             

                break;

        

            case 35:


                GameObject.Find("script").GetComponent<level35kodReklam>().reklam = 100;
          

                break;

            case 36:


                GameObject.Find("script").GetComponent<level36kodReklam>().reklam = 100;
      

                break;

            case 37:


                GameObject.Find("script").GetComponent<level37kodReklam>().reklam = 100;
           

                break;

            case 38:


                GameObject.Find("script").GetComponent<level38kodReklam>().reklam = 100;
         

                break;

            case 39:


                GameObject.Find("script").GetComponent<level39kodReklam>().reklam = 100;
          

                break;

            case 40:


                GameObject.Find("script").GetComponent<level40kodReklam>().reklam = 100;
          

                break;

            case 41:


                GameObject.Find("script").GetComponent<level41kodReklam>().reklam = 100;
            

                break;

            case 42:


                GameObject.Find("script").GetComponent<level42kodReklam>().reklam = 100;
            

                break;

            case 43:


                GameObject.Find("script").GetComponent<level43kodReklam>().reklam = 100;
        

                break;

            case 44:


                GameObject.Find("script").GetComponent<level44kodReklam>().reklam = 100;
        

                break;

            case 45:


                GameObject.Find("script").GetComponent<level45kodReklam>().reklam = 100;
           

                break;

            case 46:


                GameObject.Find("script").GetComponent<level46kodReklam>().reklam = 100;
           

                break;

            case 47:


                GameObject.Find("script").GetComponent<level47kodReklam>().reklam = 100;
        

                break;

            case 48:


                GameObject.Find("script").GetComponent<level48kodReklam>().reklam = 100;
          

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
