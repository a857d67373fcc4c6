/*
 * Runs the same looping joker-to-flower animation on objects c1 to c3 and cjoker1 to cjoker3, but
 * marks each arrival by swapping the flower's material. Awake stores the start positions and six
 * materials, and Update steps the drm state machine. ciceklerinilkhali restores positions, the 1.8
 * scale and the first three materials. The final states grow c3 to 5.4, with frame-counted pauses
 * before and after the growth.
 */
using UnityEngine;

public class jokerkullanilmasi1 : MonoBehaviour
{
    int drm=1;//boyutlarin ayarlanmasi
    /// <summary>
    /// matc11, matc22 and matc33 keep each flower's starting material for resets. matc12, matc23
    /// and matc34 come from objects c12, c23 and c34 and become the flowers' materials once their
    /// jokers arrive.
    /// </summary>
    Material matc11, matc12,matc22,matc23,matc33,matc34;
    
    float hiz;
    int sayac;
    Vector3[] dizihucrenokta = new Vector3[6];
    void Awake()
    {
        dizihucrenokta[0] = GameObject.Find("c1").transform.position;
        dizihucrenokta[1] = GameObject.Find("c2").transform.position;
        dizihucrenokta[2] = GameObject.Find("c3").transform.position;
        dizihucrenokta[3] = GameObject.Find("cjoker1").transform.position;
        dizihucrenokta[4] = GameObject.Find("cjoker2").transform.position;
        dizihucrenokta[5] = GameObject.Find("cjoker3").transform.position;

      
        matc11 = GameObject.Find("c1").GetComponent<Renderer>().material;
        matc22 = GameObject.Find("c2").GetComponent<Renderer>().material;
        matc33 = GameObject.Find("c3").GetComponent<Renderer>().material;
        matc12 = GameObject.Find("c12").GetComponent<Renderer>().material;
        matc23 = GameObject.Find("c23").GetComponent<Renderer>().material;
        matc34 = GameObject.Find("c34").GetComponent<Renderer>().material;
    }
    void Update()
    {
        switch (drm)
        {
            case 1:
                ciceklerinilkhali();
                hiz = 0;
                drm = 2;
                break;
            case 2:
                joker1haheket();
                break;
            case 3:
                hiz = 0;

                drm = 4;
                break;
            case 4:
                joker2haheket();
                break;
            case 5:
                hiz = 0;

                drm = 6;
                break;
            case 6:
                joker3haheket();
                break;
            case 7:
                // 1.8 matches the scale the reset gives c3, so the growth in state 8 starts from
                // its current size.
                hiz = 1.8f;
                GameObject.Find("particlecicektamamlandi1").transform.position = GameObject.Find("ptc3").transform.position;
                GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                sayac = 0;
                drm = 88;
                break;
            // Waits by counting frames, not time: sayac climbs to 16 and the state moves on, so
            // the pause length depends on frame rate.
            case 88:
                sayac++;
                if (sayac > 15)
                {
                    drm = 8;
                    sayac = 0;
                }
                break;
            case 8:
                // At 5 units per second the scale goes from 1.8 to 5.4 in about 0.72 seconds. The
                // frame that would pass 5.4 is clamped to exactly 5.4 before the state ends.
                hiz = hiz + Time.deltaTime * 5f;
                if (hiz < 5.4f)
                {
                    GameObject.Find("c3").transform.localScale = new Vector3(hiz, hiz, hiz);
                }
                else
                {
                    hiz = 5.4f;
                    GameObject.Find("c3").transform.localScale = new Vector3(hiz, hiz, hiz);
                    drm = 9;
                    sayac = 0;
                }
                break;
            // A second 16-frame pause with c3 at full size, then state 1 resets everything. States
            // 7 and 8 zero sayac before its next use.
            case 9:
                sayac++;
                if (sayac > 15)
                {
                    drm = 1;
                }
                break;
        }
    }
    /// <summary>
    /// The factor 1.5 makes each slide take about 0.67 seconds before Lerp clamps at the flower's
    /// recorded position and the equality test passes. The flower then takes c12's material and drm
    /// goes from 2 to 3.
    /// </summary>
    void joker1haheket()
    {
        hiz = hiz + Time.deltaTime *1.5f;

        GameObject.Find("cjoker1").transform.position = Vector3.Lerp(dizihucrenokta[3], dizihucrenokta[0], hiz);

        if (GameObject.Find("cjoker1").transform.position == dizihucrenokta[0])
        {
            GameObject.Find("cjoker1").transform.position = new Vector3(100, 100, 100);
            GameObject.Find("c1").GetComponent<Renderer>().material = matc12;
            drm++;
        }
    }
    /// <summary>
    /// Same slide for cjoker2 onto c2, ending with c23's material and drm at 5.
    /// </summary>
    void joker2haheket()
    {
        hiz = hiz + Time.deltaTime * 1.5f; ;

        GameObject.Find("cjoker2").transform.position = Vector3.Lerp(dizihucrenokta[4], dizihucrenokta[1], hiz);

        if (GameObject.Find("cjoker2").transform.position == dizihucrenokta[1])
        {
            GameObject.Find("cjoker2").transform.position = new Vector3(100, 100, 100);
            GameObject.Find("c2").GetComponent<Renderer>().material = matc23;
            drm++;
        }
    }
    /// <summary>
    /// On arrival c3 takes c34's material and moves to 2 units below its recorded z; the reset had
    /// placed it 0.5 above.
    /// </summary>
    void joker3haheket()
    {
        hiz = hiz + Time.deltaTime * 1.5f; ;

        GameObject.Find("cjoker3").transform.position = Vector3.Lerp(dizihucrenokta[5], dizihucrenokta[2], hiz);

        if (GameObject.Find("cjoker3").transform.position == dizihucrenokta[2])
        {
            GameObject.Find("cjoker3").transform.position = new Vector3(100, 100, 100);
            GameObject.Find("c3").GetComponent<Renderer>().material = matc34;
            GameObject.Find("c3").transform.position = new Vector3(dizihucrenokta[2].x,dizihucrenokta[2].y,dizihucrenokta[2].z-2);

        
            drm++;

        }
    }

    /// <summary>
    /// Puts the flowers 0.5 above their recorded z, returns the jokers to their start, sets all six
    /// objects to scale 1.8 and gives the flowers back their cached materials. This undoes the
    /// slides, material swaps and growth.
    /// </summary>
    void ciceklerinilkhali()
    {
        GameObject.Find("c1").transform.position = new Vector3(dizihucrenokta[0].x, dizihucrenokta[0].y, dizihucrenokta[0].z + 0.5f);
        GameObject.Find("c2").transform.position = new Vector3(dizihucrenokta[1].x, dizihucrenokta[1].y, dizihucrenokta[1].z + 0.5f);
        GameObject.Find("c3").transform.position = new Vector3(dizihucrenokta[2].x, dizihucrenokta[2].y, dizihucrenokta[2].z + 0.5f);
        GameObject.Find("cjoker1").transform.position = dizihucrenokta[3];
        GameObject.Find("cjoker2").transform.position = dizihucrenokta[4];
        GameObject.Find("cjoker3").transform.position = dizihucrenokta[5];

        GameObject.Find("c1").transform.localScale = new Vector3(1.8f, 1.8f, 1.8f);
        GameObject.Find("c2").transform.localScale = new Vector3(1.8f, 1.8f, 1.8f);
        GameObject.Find("c3").transform.localScale = new Vector3(1.8f, 1.8f, 1.8f);
        GameObject.Find("cjoker1").transform.localScale = new Vector3(1.8f, 1.8f, 1.8f);
        GameObject.Find("cjoker2").transform.localScale = new Vector3(1.8f, 1.8f, 1.8f);
        GameObject.Find("cjoker3").transform.localScale = new Vector3(1.8f, 1.8f, 1.8f);
        GameObject.Find("c1").GetComponent<Renderer>().material = matc11;
        GameObject.Find("c2").GetComponent<Renderer>().material = matc22;
        GameObject.Find("c3").GetComponent<Renderer>().material = matc33;
       
    }
}
