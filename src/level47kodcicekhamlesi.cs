/*
 * Reads a swipe on a flower tile. It records the pointer position at press and at release and
 * turns the longer axis into a direction code. It then writes this tile's name and that code into
 * the game component's hareketlicicek and myonu. Moves count only while the game's hamlezamani is
 * true; Update copies that value every frame.
 */
using UnityEngine;

public class level47kodcicekhamlesi : MonoBehaviour {
    float mx1;
    float mx2;
    float my1;
    float my2;
    float mxfark;
    float myfark;
    float mxmutlakfark;
    float mymutlakfark;
    int myonu;
    bool hamlezamani;
    bool basildi;
    string hareketlicicek;

    void Update () {
        hamlezamani = GameObject.Find("script").GetComponent<level47kodgame>().hamlezamani;
    }

    void OnMouseEnter() {
        this.transform.localScale = new Vector3(1.5f, 1.5f, 1);
        // The name is stored on hover, so the name sent is that of the last tile the pointer
        // entered.
        hareketlicicek = this.transform.name;
    }

    void OnMouseExit() {
        this.transform.localScale = new Vector3(1.3f, 1.3f, 1);
    }

    void OnMouseDown () {
        // basildi records whether the press happened during move time. Release needs both it and
        // the current flag, so a press made before move time opened does not count.
        basildi = hamlezamani;
        if (hamlezamani) {
            mx1 = Input.mousePosition.x;
            my1 = Input.mousePosition.y;
        }
    }

    void OnMouseUp() {
        if(hamlezamani && basildi) {
            mx2 = Input.mousePosition.x;
            my2 = Input.mousePosition.y;

            mxfark = mx2 - mx1;
            myfark = my2 - my1;
            if (mxfark == 0 && myfark == 0) {
                return;
            }

            // Absolute values for the two deltas, used to decide which axis is longer.
            if (mxfark > 0) {
                mxmutlakfark = mxfark;
            }
            else {
                mxmutlakfark = -mxfark;
            }

            if (myfark > 0) {
                mymutlakfark = myfark;
            }
            else {
                mymutlakfark = -myfark;
            }

            // The larger axis wins. A tie counts as horizontal, and a zero-length tap sends
            // no move. Codes: 1 up, 2 down, 3 right, 4 left, with screen y growing
            // upward.
            if (mymutlakfark > mxmutlakfark) {
                if (myfark > 0) {
                    myonu = 1;
                }
                else {
                    myonu = 2;
                }
            }
            else {
                if (mxfark > 0) {
                    myonu = 3;
                }
                else {
                    myonu = 4;
                }
            }

            // Unity sends OnMouseUp to the collider where the press began, so the release is
            // handled by the pressed tile even if it ends elsewhere.
            GameObject.Find("script").GetComponent<level47kodgame>().hareketlicicek = hareketlicicek;
            GameObject.Find("script").GetComponent<level47kodgame>().myonu = myonu;
        }
    }
}
