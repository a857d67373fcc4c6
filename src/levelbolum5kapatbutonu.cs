/*
 * A button for levels 65 to 80. On release it reads the level number from the active scene's name,
 * for example "level70" gives 70. It sets reklam to 100 on that level's matching component on the
 * GameObject named "script". About 0.1 s later it saves the level number in PlayerPrefs and loads
 * scene m6. Hovering grows the button from scale 2 to 2.15.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelbolum5kapatbutonu : MonoBehaviour {

  

    /// <summary>
    /// Invoked by name from OnMouseUp. It parses the scene number again and stores it under
    /// oynananlevel before LoadScene, so the value is already saved when m6 starts.
    /// </summary>
    void calis()
    {

        PlayerPrefs.SetInt("oynananlevel", int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", "")));


        SceneManager.LoadScene("m6");
    }


    void OnMouseUp()
    {



        // int.Parse throws if what is left after removing "level" is not an integer, and the
        // delayed call below then never happens. A number outside 65 to 80 matches no case and
        // goes straight to the delay. If no object is named "script" or the component is missing,
        // the chained access throws.
        switch (int.Parse(SceneManager.GetActiveScene().name.ToString().Replace("level", ""))) //            mesela 25. bölüm 
        {

            case 65:


                GameObject.Find("script").GetComponent<level65kodReklam>().reklam = 100;
            

                break;

            case 66:


                GameObject.Find("script").GetComponent<level66kodReklam>().reklam = 100;
            

                break;

            case 67:


                GameObject.Find("script").GetComponent<level67kodReklam>().reklam = 100;
            

                break;

            case 68:


                GameObject.Find("script").GetComponent<level68kodReklam>().reklam = 100;
         

                break;

            case 69:


                GameObject.Find("script").GetComponent<level69kodReklam>().reklam = 100;
             

                break;

            case 70:


                GameObject.Find("script").GetComponent<level70kodReklam>().reklam = 100;
             

                break;

            case 71:


                GameObject.Find("script").GetComponent<level71kodReklam>().reklam = 100;
           

                break;

            case 72:


                GameObject.Find("script").GetComponent<level72kodReklam>().reklam = 100;
           

                break;

            case 73:


                GameObject.Find("script").GetComponent<level73kodReklam>().reklam = 100;
             

                break;

            case 74:


                GameObject.Find("script").GetComponent<level74kodReklam>().reklam = 100;
              

                break;

            case 75:


                GameObject.Find("script").GetComponent<level75kodReklam>().reklam = 100;
             

                break;

            case 76:


                GameObject.Find("script").GetComponent<level76kodReklam>().reklam = 100;
        

                break;

            case 77:


                GameObject.Find("script").GetComponent<level77kodReklam>().reklam = 100;
              

                break;

            case 78:


                GameObject.Find("script").GetComponent<level78kodReklam>().reklam = 100;
         

                break;

            case 79:


                GameObject.Find("script").GetComponent<level79kodReklam>().reklam = 100;
            

                break;

            case 80:


                GameObject.Find("script").GetComponent<level80kodReklam>().reklam = 100;
        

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
