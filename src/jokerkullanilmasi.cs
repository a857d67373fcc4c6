/*
 * Loops a scripted animation in which each of three joker objects slides onto one of three flower
 * objects in turn, with groups of MeshRenderers switched on and off between slides. After the last
 * slide a particle effect plays at the third flower, that flower grows, and everything resets
 * before the sequence starts again. Awake records the scene's start positions once, and Update
 * advances the drm state machine by one step per frame. The shared field hiz is the interpolation
 * factor for each slide and also the growth scale.
 */
using UnityEngine;

public class jokerkullanilmasi : MonoBehaviour
{
    int drm=1;//boyutlarin ayarlanmasi
  
    float hiz;
    int sayac;
    /// <summary>
    /// Indices 0 to 2 hold the flower start positions and 3 to 5 the matching joker start
    /// positions, so the joker at index n+3 always travels to the flower at index n.
    /// </summary>
    Vector3[] dizihucrenokta = new Vector3[6];
    /// <summary>
    /// Captured once so that every reset returns objects to where the scene placed them, even after
    /// slides and z offsets have moved them.
    /// </summary>
    void Awake()
    {
        dizihucrenokta[0] = GameObject.Find("cicekbaslangic1").transform.position;
        dizihucrenokta[1] = GameObject.Find("cicekbaslangic2").transform.position;
        dizihucrenokta[2] = GameObject.Find("cicekbaslangic3").transform.position;
        dizihucrenokta[3] = GameObject.Find("joker1").transform.position;
        dizihucrenokta[4] = GameObject.Find("joker2").transform.position;
        dizihucrenokta[5] = GameObject.Find("joker3").transform.position;

      

    }
    void Update()
    {
        // States 1, 3, 5 and 7 run for a single frame and set up the next step. States 2, 4, 6 and
        // 8 repeat every frame until their move or growth finishes.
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
                GameObject.Find("y1b1").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("y2b1").GetComponent<MeshRenderer>().enabled = true;
                hiz = 0;
                drm = 4;
                break;
            case 4:
                joker2haheket();
                break;
            case 5:
                GameObject.Find("y1b2").GetComponent<MeshRenderer>().enabled = false;
                GameObject.Find("y2b2").GetComponent<MeshRenderer>().enabled = false;

                GameObject.Find("y3b2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("y4b2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("y5b2").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("y6b2").GetComponent<MeshRenderer>().enabled = true;

                hiz = 0;
                drm = 6;
                break;
            case 6:
                joker3haheket();
                break;
            case 7:
                // Growth starts at scale 1, the size the reset gave the third flower, so there is
                // no visible jump.
                hiz = 1f;
                GameObject.Find("y1b3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("y2b3").GetComponent<MeshRenderer>().enabled = true;
                GameObject.Find("particlecicektamamlandi1").transform.position = GameObject.Find("cicekbaslangic3").transform.position;
                GameObject.Find("particlecicektamamlandi1").GetComponent<ParticleSystem>().Play();
                sayac = 0;
                drm = 8;
                break;
            case 8:
                // At 2.5 units per second the scale goes from 1 past 3 in about 0.8 seconds. State
                // 1 then sets it back to 1 and the loop repeats.
                hiz=hiz+Time.deltaTime*2.5f;
                GameObject.Find("cicekbaslangic3").transform.localScale = new Vector3(hiz, hiz, hiz);//hucrenin buyuklugunü arttir
                if (hiz > 3)
                {
                    drm = 1;
                    sayac = 0;
                }
                break;
        }
    }
    /// <summary>
    /// Vector3.Lerp clamps hiz to 1, so after about one second the joker sits exactly on the
    /// flower's recorded position and the equality check passes. The joker is then parked at
    /// (100,100,100) until the next reset, and drm moves from 2 to 3.
    /// </summary>
    void joker1haheket()
    {
        hiz = hiz + Time.deltaTime;

        GameObject.Find("joker1").transform.position = Vector3.Lerp(dizihucrenokta[3], dizihucrenokta[0], hiz);

        if (GameObject.Find("joker1").transform.position == dizihucrenokta[0])
        {
            GameObject.Find("joker1").transform.position = new Vector3(100, 100, 100);
            drm++;
        }
    }
    /// <summary>
    /// Same slide for joker2 onto the second flower; on arrival drm goes from 4 to 5.
    /// </summary>
    void joker2haheket()
    {
        hiz = hiz + Time.deltaTime;

        GameObject.Find("joker2").transform.position = Vector3.Lerp(dizihucrenokta[4], dizihucrenokta[1], hiz);

        if (GameObject.Find("joker2").transform.position == dizihucrenokta[1])
        {
            GameObject.Find("joker2").transform.position = new Vector3(100, 100, 100);
            drm++;
        }
    }
    /// <summary>
    /// Third slide; on arrival drm goes from 6 to 7, which starts the particle and growth step.
    /// </summary>
    void joker3haheket()
    {
        hiz = hiz + Time.deltaTime;

        GameObject.Find("joker3").transform.position = Vector3.Lerp(dizihucrenokta[5], dizihucrenokta[2], hiz);

        if (GameObject.Find("joker3").transform.position == dizihucrenokta[2])
        {
            GameObject.Find("joker3").transform.position = new Vector3(100, 100, 100);
            drm++;
        }
    }

    /// <summary>
    /// Restores the opening layout. The first two flowers sit 1 unit and the third 0.5 units
    /// further along z than their recorded positions, the jokers return to their recorded spots,
    /// and all six scales go back to 1.
    /// </summary>
    void ciceklerinilkhali()
    {
        GameObject.Find("cicekbaslangic1").transform.position = new Vector3(dizihucrenokta[0].x, dizihucrenokta[0].y,dizihucrenokta[0].z+1f);
        GameObject.Find("cicekbaslangic2").transform.position = new Vector3(dizihucrenokta[1].x, dizihucrenokta[1].y, dizihucrenokta[1].z + 1f);
        GameObject.Find("cicekbaslangic3").transform.position = new Vector3(dizihucrenokta[2].x, dizihucrenokta[2].y, dizihucrenokta[2].z + 0.5f);
        GameObject.Find("joker1").transform.position = dizihucrenokta[3];
        GameObject.Find("joker2").transform.position = dizihucrenokta[4];
        GameObject.Find("joker3").transform.position = dizihucrenokta[5];

        GameObject.Find("cicekbaslangic1").transform.localScale = new Vector3(1f, 1f, 1f);
        GameObject.Find("cicekbaslangic2").transform.localScale = new Vector3(1f, 1f, 1f);
        GameObject.Find("cicekbaslangic3").transform.localScale = new Vector3(1f, 1f, 1f);
        GameObject.Find("joker1").transform.localScale = new Vector3(1f, 1f, 1f);
        GameObject.Find("joker2").transform.localScale = new Vector3(1f, 1f, 1f);
        GameObject.Find("joker3").transform.localScale = new Vector3(1f, 1f, 1f);

        // Opening visibility: the whole b1 group is hidden, only y1b2 and y2b2 of the b2 group are
        // shown, and y3b3 to y6b3 of the b3 group are shown. States 3, 5 and 7 change these after
        // the first, second and third slide.
        GameObject.Find("y1b1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y2b1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y3b1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y4b1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y5b1").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y6b1").GetComponent<MeshRenderer>().enabled = false;

        GameObject.Find("y1b2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("y2b2").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("y3b2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y4b2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y5b2").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y6b2").GetComponent<MeshRenderer>().enabled = false;

        GameObject.Find("y1b3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y2b3").GetComponent<MeshRenderer>().enabled = false;
        GameObject.Find("y3b3").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("y4b3").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("y5b3").GetComponent<MeshRenderer>().enabled = true;
        GameObject.Find("y6b3").GetComponent<MeshRenderer>().enabled = true;
    }
}
