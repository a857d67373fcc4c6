/*
 * Drives the chapter-4 level map, with levels 49 to 64, and the small click handlers that leave
 * it. Start reads progress from PlayerPrefs, places the camera and shrinks every level above the
 * highest reached. It also sets up to two frame-driven state machines: one pans to a newly opened
 * level and reveals it, and one pans to the chapter exit and then loads the next scene. The two
 * machines share the hiz and sayac fields. The extra MonoBehaviours write PlayerPrefs keys and
 * load scenes when their collider is clicked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class levelsec4bolum : MonoBehaviour {

	public Material mat1;
	public Material mat2;

    
    int seviyeMAX;
    int oynananlevel;
    /// <summary>
    /// Stage of the new-level animation run by Update: 0 idle, 1 reset the timer, 2 pan the camera,
    /// 3 count frames before revealing the level.
    /// </summary>
    int yeniLeveleGecildi;
    int bolum;
    string yon;
    int bolumtamamlandimi; // 0,1,2,3,4
    /// <summary>
    /// This map covers level numbers 49 through 64 inclusive; other stored values are clamped into
    /// this range before "L" + number lookups.
    /// </summary>
    int sonlevel = 64;
    int ilklevel = 49;
    
    /// <summary>
    /// Chapter number of this map; a stored chapter above it means this chapter is already
    /// finished.
    /// </summary>
    int secilibolum = 4;
    Vector3 basla;
    Vector3 bitis;
    /// <summary>
    /// Interpolation parameter for Vector3.Lerp; it grows by Time.deltaTime each frame, and Lerp
    /// clamps it at 1.
    /// </summary>
    float hiz = 4;
    /// <summary>
    /// Frame counter used for the waits in Update; it counts frames, not seconds.
    /// </summary>
    int sayac;

    void Awake()
    {				

        // The exit trigger stays off until the chapter counts as finished, either here in Start or
        // in stage 3 of the completion machine.
        GameObject.Find("bolumsonugiris").GetComponent<SphereCollider>().enabled = false;

    }


    void Start()
    {


        if (PlayerPrefs.HasKey("levelbolumu"))
        {
            bolum = PlayerPrefs.GetInt("levelbolumu");
        }
        else
        {
            bolum = 1;
            PlayerPrefs.SetInt("levelbolumu", 1);
        }


        yon = PlayerPrefs.GetString("levelyonu");


        if (PlayerPrefs.HasKey("levelseviyemax"))
        {
            seviyeMAX = PlayerPrefs.GetInt("levelseviyemax");
        }
        else
        {
            seviyeMAX = 1;
            PlayerPrefs.SetInt("levelseviyemax", 1);
        }


        if (PlayerPrefs.HasKey("oynananlevel"))
        {
            oynananlevel = PlayerPrefs.GetInt("oynananlevel");
            // The key is deleted once read, so a played-level value is used for only one visit to
            // the map.
            PlayerPrefs.DeleteKey("oynananlevel");
        }
        else
        {
            oynananlevel = seviyeMAX; // hafıza boşalmış ise
        }


        if (PlayerPrefs.HasKey("levelbolumu"))
        {
            bolum = PlayerPrefs.GetInt("levelbolumu");
        }
        else
        {
            bolum = 1;
            PlayerPrefs.SetInt("levelbolumu", 1);
        }


        if (PlayerPrefs.HasKey("bolumtamamlandi"))
        {
            bolumtamamlandimi = PlayerPrefs.GetInt("bolumtamamlandi");
        }
        else
        {
            bolumtamamlandimi = 0;
        }


        if (PlayerPrefs.HasKey("levelyonu"))
        {
            yon = PlayerPrefs.GetString("levelyonu");
        }
        else
        {
            yon = "0";
        }


        // bolummemdan sil
        PlayerPrefs.DeleteKey("bolumtamamlandi");
        PlayerPrefs.DeleteKey("levelyonu");





        // Example: a stored chapter of 5 means chapter 4 is done. The played level is clamped into
        // 49..64, the max becomes 64 so no level is hidden, the end effects play and the exit is
        // enabled at once.
        if (bolum > secilibolum)
        {


            if (oynananlevel > sonlevel)
            {
                oynananlevel = sonlevel;
            }

            if (oynananlevel < ilklevel)
            {
                oynananlevel = ilklevel;
            }

            seviyeMAX = sonlevel;

            
            GameObject.Find("bolumsonuefek").GetComponent<ParticleSystem>().Play();
            GameObject.Find("bolumsonuefek1").GetComponent<ParticleSystem>().Play();
            GameObject.Find("bolumsonuefek2").GetComponent<ParticleSystem>().Play();
            GameObject.Find("bolumsonuefek3").GetComponent<ParticleSystem>().Play();
            







            GameObject.Find("bolumsonugiris").GetComponent<SphereCollider>().enabled = true;


        }
    



        // Clamps again for the case where the chapter is 4 or lower but the stored values already
        // passed 64, such as a max of 65.
        if (oynananlevel > sonlevel)
        {
            oynananlevel = sonlevel;
            seviyeMAX = sonlevel;
        }
        if (seviyeMAX > sonlevel)
        {
            seviyeMAX = sonlevel;
        }






        float x, y, z;





        // kapanırken kamera neredeyse ordan acılır
        if (bolumtamamlandimi != 1)
        {


            

 
            x = GameObject.Find("L" + oynananlevel).transform.position.x;
            y = GameObject.Find("MainCamera").transform.position.y;
            z = GameObject.Find("MainCamera").transform.position.z; 
            GameObject.Find("MainCamera").transform.position = new Vector3(x, y, z);

        }



        else // bolum tamamlanmış degeri tespit edilmiş ise 
        {








            // son levelin oldugu degerlerden kameraya
            x = GameObject.Find("L" + sonlevel).transform.position.x;
            y = GameObject.Find("MainCamera").transform.position.y;
            z = GameObject.Find("MainCamera").transform.position.z;
            // Completion pan: it starts at level 64 and ends at the x of the exit object, at the
            // same height and depth. Update runs it from state 1.
            basla = new Vector3(x, y, z);
            GameObject.Find("MainCamera").transform.position = basla;



            x = GameObject.Find("bolumsonugiris").transform.position.x;

            bitis = new Vector3(x, y, z);
            sayac = 0;





        }







        // Only the presence of this key matters. It starts the new-level animation, and it is
        // deleted in both branches so the animation runs once.
        if (PlayerPrefs.HasKey("yeniLeveleGecildi"))
        {
             yeniLeveleGecildi = 1;


            // Example: the max is 49, the first level here. The pan starts at the object bolumgeri
            // and ends at L49. The max drops to 48, so the loop below also hides 49, and Update
            // raises it back to 49 when it shows the level. In this branch the camera is not moved
            // to basla here; stage 2 puts it there on its first frame.
            if( seviyeMAX == ilklevel )
            {



                // first levelin oldugu degerler ile bu olan degerlerden kameranın animasyonu

                x = GameObject.Find("bolumgeri").transform.position.x;
                y = GameObject.Find("MainCamera").transform.position.y;
                z = GameObject.Find("MainCamera").transform.position.z;
                basla = new Vector3(x, y, z);

                x = GameObject.Find("L" + ilklevel).transform.position.x;
                bitis = new Vector3(x, y, z);
     








               
                PlayerPrefs.DeleteKey("yeniLeveleGecildi");
                seviyeMAX--;


            }
            else
            {

                // eski levelin oldugu degerden kameraya animasyon   
                y = GameObject.Find("MainCamera").transform.position.y;
                z = GameObject.Find("MainCamera").transform.position.z;


                // Example: the max is 53. The pan ends at L53 and the particle moves onto L53. The
                // max drops to 52, and the camera starts at L52. The loop then hides 53..64, and
                // Update later brings the max back to 53 and reveals it.
                x = GameObject.Find("L" + seviyeMAX).transform.position.x;
                bitis = new Vector3(x, y, z);


               

                GameObject.Find("particleyenilevel").transform.position = GameObject.Find("L" + seviyeMAX).transform.position;
                
                



                seviyeMAX--;






                // yeni levelin oldugu degere gore basla degiskenini set ediyoruz
                x = GameObject.Find("L" + seviyeMAX).transform.position.x;
                basla = new Vector3(x, y, z);

                PlayerPrefs.DeleteKey("yeniLeveleGecildi");

                sayac = 0;

                GameObject.Find("MainCamera").transform.position = new Vector3(x, y, z);


            }
        }






        
        



        // Every level above the reached maximum is shown locked, up to 64; with the max at 64 the
        // loop does nothing.
        for (int i = seviyeMAX+1; i <= sonlevel; i++)
        {

            yapraklargozukmesin(i.ToString());
        }


         

        
        
        
        

    }









    /// <summary>
    /// Shows a level as locked. It is scaled to 1.6, its six y1..y6 meshes are hidden, the center
    /// gets mat1 and the label font is 150. It also turns off the level's collider so it cannot be
    /// clicked. The text object is named "L" + n + "r" + n.
    /// </summary>
    void yapraklargozukmesin(string str)
    {
    


        GameObject.Find("L" + str).transform.localScale = new Vector3(1.6f, 1.6f, 1);
        GameObject.Find("L" + str + "y1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("L" + str + "y2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("L" + str + "y3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("L" + str + "y4").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("L" + str + "y5").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("L" + str + "y6").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("L" + str + "merkez").GetComponent<Renderer>().material = mat1;
        GameObject.Find("L" + str + "r" + str).GetComponent<TextMesh>().fontSize = 150;



        GameObject.Find("L" + str).GetComponent<SphereCollider>().enabled = false;
      


    }









    /// <summary>
    /// Exact reverse of yapraklargozukmesin: unit scale, meshes shown, mat2, font 250 and the
    /// collider on again.
    /// </summary>
    void yapraklargozuksun(string str)
    {




        GameObject.Find("L" + str).transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("L" + str + "y1").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("L" + str + "y2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("L" + str + "y3").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("L" + str + "y4").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("L" + str + "y5").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("L" + str + "y6").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("L" + str + "merkez").GetComponent<Renderer>().material = mat2;
        GameObject.Find("L" + str + "r" + str).GetComponent<TextMesh>().fontSize = 250;




        GameObject.Find("L" + str).GetComponent<SphereCollider>().enabled = true;
     
    


    }











		void Update () {




        // Stage 1 runs for one frame and only resets hiz. Stage 2 pans the camera from basla to
        // bitis, which takes about one second because hiz reaches 1 after that much deltaTime.
        switch (yeniLeveleGecildi)
        {
            case 1:
                
                hiz = 0;

                yeniLeveleGecildi = 2;
                break;

            case 2:
             
                hiz += Time.deltaTime;

                GameObject.Find("MainCamera").transform.position = Vector3.Lerp(basla, bitis, hiz);
                
                // Once the camera sits at bitis, the max is raised back by one, undoing the
                // decrement made in Start, and the unlock particle plays.
                if (GameObject.Find("MainCamera").transform.position == bitis)
                {
                    seviyeMAX++;
                    
                      GameObject.Find("particleyenilevel").GetComponent<ParticleSystem>().Play();

                    yeniLeveleGecildi = 3;
                    sayac = 0;

                }



                break;


            case 3:



                sayac++;

                // The reveal waits 20 frames after the pan so the particle can play first.
                if (sayac == 20)
                {
                    yapraklargozuksun(seviyeMAX.ToString());
                    yeniLeveleGecildi = 0;

                }


                break;







        }






        // Completion sequence: 1 resets the timers, 2 pans to the exit, 3 plays the end effects
        // and enables the exit trigger, 4 waits and then changes scene. Setting the state to 0
        // stops it.
        switch (bolumtamamlandimi)
        {
            case 1:


                hiz = 0;
                sayac = 0;
                bolumtamamlandimi = 2;
                break;



            case 2:

                hiz += Time.deltaTime;

                GameObject.Find("MainCamera").transform.position = Vector3.Lerp(basla, bitis, hiz);

                if (GameObject.Find("MainCamera").transform.position == bitis)
                {
                    
                    bolumtamamlandimi = 3;

                }



                break;







            case 3:



                GameObject.Find("bolumsonuefek").GetComponent<ParticleSystem>().Play();
                GameObject.Find("bolumsonuefek1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("bolumsonuefek2").GetComponent<ParticleSystem>().Play();
                GameObject.Find("bolumsonuefek3").GetComponent<ParticleSystem>().Play();







                GameObject.Find("bolumsonugiris").GetComponent<SphereCollider>().enabled = true;
                bolumtamamlandimi = 4;

                break;


            // biraz beklet 	yen bölüme geç







            case 4:
                sayac++;

                // Waits over 300 frames, so the real delay depends on the frame rate.
                if (sayac > 300)
                {
                    yenibolum();
                    bolumtamamlandimi = 0;

                }
                break;








        }


    }







    /// <summary>
    /// Moves stored progress to chapter 5 with a max level of 65, but only when the stored chapter
    /// is exactly 4. Otherwise nothing is written. It loads scene m6 in both cases.
    /// </summary>
    void yenibolum()
    {


        if( PlayerPrefs.GetInt("levelbolumu") == 4 )
        {
            
            PlayerPrefs.SetInt("levelbolumu", 5);
            PlayerPrefs.SetInt("levelseviyemax", 65);

        }


        SceneManager.LoadScene("m6");


    }



 
}



/// <summary>
/// On click it does the same as yenibolum: chapter 4 moves to 5 with a max of 65, then m6 loads.
/// </summary>
public class m5paylas : MonoBehaviour
{

     void OnMouseUp()
    {

        
        if (PlayerPrefs.GetInt("levelbolumu") == 4)
        {
            
            PlayerPrefs.SetInt("levelbolumu", 5);
            PlayerPrefs.SetInt("levelseviyemax", 65);

        }


        SceneManager.LoadScene("m6");



    }



}




/// <summary>
/// Like m5paylas, but when the stored chapter is not 4 it writes 65 as oynananlevel instead. That
/// is the key Start reads once to decide the played level.
/// </summary>
public class m5paylasSahneAc : MonoBehaviour
{

    void OnMouseUp()
    {


        if (PlayerPrefs.GetInt("levelbolumu") == 4)
        {

            PlayerPrefs.SetInt("levelbolumu", 5);
            PlayerPrefs.SetInt("levelseviyemax", 65);


            SceneManager.LoadScene("m6");
        }
        else
        {
            PlayerPrefs.SetInt("oynananlevel", 65);
            SceneManager.LoadScene("m6");
        }



    }



}



/// <summary>
/// Clicking loads scene m5 without writing anything.
/// </summary>
public class bolum4ac : MonoBehaviour
{

     void OnMouseUp()
    {


        SceneManager.LoadScene("m5");

     
    }



 
}





/// <summary>
/// Each of these classes stores its own level number under levelbaslat and loads the yukleniyor
/// scene. They differ only in the number, from 65 to 80.
/// </summary>
public class level65yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 65);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level66yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 66);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level67yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 67);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level68yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 68);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level69yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 69);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level70yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 70);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level71yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 71);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level72yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 72);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level73yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 73);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level74yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 74);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level75yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 75);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level76yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 76);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level77yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 77);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level78yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 78);
        SceneManager.LoadScene("yukleniyor");
    }
}
public class level79yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 79);
        SceneManager.LoadScene("yukleniyor");
    }
}
/// <summary>
/// Highest level number among these loaders.
/// </summary>
public class level80yukle : MonoBehaviour
{
    void OnMouseUp()
    {
        PlayerPrefs.SetInt("levelbaslat", 80);
        SceneManager.LoadScene("yukleniyor");
    }
}
