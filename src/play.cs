/*
 * Enlarges on hover and, on release, stores 1 under "levelbaslat" and loads the "yukleniyor"
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class play : MonoBehaviour
{

  void OnMouseEnter() {
    transform.localScale = new Vector3(1.2f,1.2f,1f);
  }
 
  void OnMouseExit() {
    transform.localScale = new Vector3(1,1,1f);
  }
   void OnMouseUp() {
		
    PlayerPrefs.SetInt("levelbaslat",1);
    SceneManager.LoadScene("yukleniyor");
  }
}
