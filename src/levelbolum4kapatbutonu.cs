/*
 * A button for levels 49 to 64. On release it reads the level number from the active scene's name,
 * for example "level52" gives 52. It sets reklam to 100 on that level's matching component on the
 * GameObject named "script". About 0.1 s later it saves the level number in PlayerPrefs and loads
 * scene m5. Hovering grows the button from scale 2 to 2.15.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelbolum4kapatbutonu : MonoBehaviour {

  

    /// <summary>
    /// Invoked by name from OnMouseUp. It parses the scene number again and stores it under
    /// oynananlevel before LoadScene, so the value is already saved when m5 starts.
    /// </summary>
    void calis()
    {

        PlayerPrefs.SetInt("oynananlevel", int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", "")));


        SceneManager.LoadScene("m5");
    }


    void OnMouseUp()
    {



        // int.Parse throws if what is left after removing "level" is not an integer, and the
        // delayed call below then never happens. A number outside 49 to 64 matches no case and
        // goes straight to the delay. If no object is named "script" or the component is missing,
        // the chained access throws.
        switch (int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", ""))) //            mesela 25. bölüm 
        {

            case 49:


                GameObject.Find("script").GetComponent<level49kodReklam>().reklam = 100;
             

                break;

            case 50:


                GameObject.Find("script").GetComponent<level50kodReklam>().reklam = 100;
                

                break;

            

            case 51:


                GameObject.Find("script").GetComponent<level51kodReklam>().reklam = 100;
            

                break;

            case 52:


                GameObject.Find("script").GetComponent<level52kodReklam>().reklam = 100;
           

                break;

            case 53:


                GameObject.Find("script").GetComponent<level53kodReklam>().reklam = 100;
           

                break;

            case 54:


                GameObject.Find("script").GetComponent<level54kodReklam>().reklam = 100;
            

                break;

            case 55:


                GameObject.Find("script").GetComponent<level55kodReklam>().reklam = 100;
            

                break;

            case 56:


                GameObject.Find("script").GetComponent<level56kodReklam>().reklam = 100;
         

                break;

            case 57:


                GameObject.Find("script").GetComponent<level57kodReklam>().reklam = 100;
           

                break;

            case 58:


                GameObject.Find("script").GetComponent<level58kodReklam>().reklam = 100;
            

                break;

            case 59:


                GameObject.Find("script").GetComponent<level59kodReklam>().reklam = 100;
          

                break;

            case 60:


                GameObject.Find("script").GetComponent<level60kodReklam>().reklam = 100;
             

                break;

            case 61:


                GameObject.Find("script").GetComponent<level61kodReklam>().reklam = 100;
             

                break;

            case 62:


                GameObject.Find("script").GetComponent<level62kodReklam>().reklam = 100;
           

                break;

            // Level 63 reads a briledorReklam component instead of a levelNNkodReklam one, so the
            // "script" object in that scene must carry briledorReklam.
            case 63:


                GameObject.Find("script").GetComponent<briledorReklam>().reklam = 100;
       

                break;

            case 64:


                GameObject.Find("script").GetComponent<level64kodReklam>().reklam = 100;
          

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
