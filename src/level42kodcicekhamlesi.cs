/*
 * Turns a press and release on this object into a direction and passes it to level42kodgame.
 * Update copies hamlezamani from level42kodgame every frame. A press records the pointer position
 * when that flag is true. A release while it is still true writes this object's name and the
 * direction code myonu to the game component.
 */
using UnityEngine;

public class level42kodcicekhamlesi : MonoBehaviour
{
    /// <summary>
    /// Screen-space press and release positions, their signed offsets and the absolute values of
    /// those offsets.
    /// </summary>
    float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;
    int myonu;//1yukarı 2asagı 3.sagağa 4sola
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;
    void Update()
    {
        hamlezamani = GameObject.Find("script").GetComponent<level42kodgame>().hamlezamani;
    }
    void OnMouseEnter()
    {
        transform.localScale = new Vector3(1.5f, 1.5f, 1f);
        // The name is captured on hover, so the release reports the name stored for this object.
        hareketlicicek = transform.name;
    }

    void OnMouseExit()
    {
        transform.localScale = new Vector3(1.3f, 1.3f, 1f);
    }
    void OnMouseDown()
    {
        // If the press came outside move time, basildi stays false and the release is
        // ignored.
        basildi = hamlezamani;
        if (hamlezamani)
        {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
    }
    void OnMouseUp()
    {
        if (hamlezamani && basildi)
        {
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;
            // For example, a press at (100, 200) and release at (130, 150) give offsets 30 and
            // -50. The vertical axis is larger and negative, so myonu becomes 2.
            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            if (mxfark == 0 && myfark == 0)
            {
                return;
            }
            if (mxfark > 0)
            {
                mxmutlakfark = mxfark;
            }
            else
            {
                mxmutlakfark = -mxfark;
            }
            if (myfark > 0)
            {
                mymutlakfark = myfark;
            }
            else
            {
                mymutlakfark = -myfark;
            }
            // The larger axis wins. Equal offsets count as horizontal; a release with no
            // movement reports nothing.
            if (mymutlakfark > mxmutlakfark)
            {
                if (myfark > 0)
                {
                    myonu = 1;
                }
                else
                {
                    myonu = 2;
                }
            }
            else
            {
                if (mxfark > 0)
                {
                    myonu = 3;
                }
                else
                {
                    myonu = 4;
                }
            }
            // Both fields are written together on each qualifying release; hareketlicicek is left
            // untouched when the release is ignored.
            GameObject.Find("script").GetComponent<level42kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level42kodgame>().myonu = myonu;

        }
    }
}
