/*
 * Button that grows on hover and, when clicked, stores levelbaslat 10 and loads the yukleniyor
 * scene on its own.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class level9basla : MonoBehaviour
{
   
    void OnMouseEnter(){transform.localScale=new Vector3(1.2f,1.2f,1f);}
    void OnMouseExit(){transform.localScale=new Vector3(1,1,1);}
    void OnMouseUp(){PlayerPrefs.SetInt("levelbaslat",10);SceneManager.LoadScene("yukleniyor", LoadSceneMode.Single);}

}
