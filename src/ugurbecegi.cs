using UnityEngine;

public class ugurbecegi : MonoBehaviour
{
    private int drm;
    public int sayac;
    void Start()
    {
   
    }
    void Update()
    {
        // With sayac from 1 to 30 the wings turn apart by 1° a frame, and from 31 to 60 they turn
        // back; at 60 the count restarts.
        sayac += 1;
        if (sayac <= 30)
        {            
            GameObject.Find("kanat1").transform.Rotate(0, 0, 1, Space.World);
            GameObject.Find("kanat2").transform.Rotate(0, 0, -1, Space.World);
        }
        else
        {
            GameObject.Find("kanat1").transform.Rotate(0, 0, -1, Space.World);
            GameObject.Find("kanat2").transform.Rotate(0, 0, 1, Space.World);
            if (sayac >= 60)
            {
                sayac = 0;
            }
        }
    }
}
