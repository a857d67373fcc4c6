using UnityEngine;

public class level53kodcicekhamlesi : MonoBehaviour {
	float mx1, mx2, my1, my2, mxfark, myfark, mxmutlakfark, mymutlakfark;
  int myonu;
  bool hamlezamani;//Hareket hakkına sahip misin?
  bool basildi;
  string hareketlicicek;
	
	// Update is called once per frame
	void Update () {
    // The turn flag is copied from the game script every frame; presses and releases are ignored
    // while it is false.
    hamlezamani = GameObject.Find("script").GetComponent<level53kodgame>().hamlezamani;
	}
  void OnMouseEnter()
  {
	transform.localScale =new Vector3( 1.5f, 1.5F, 1f);
	// The piece under the pointer is stored on enter and reported on release.
	hareketlicicek = transform.name;
  }
  void OnMouseExit()
  {
    transform.localScale =new Vector3( 1.3f, 1.3F, 1f);
  }
  void OnMouseDown()
  {
    basildi = hamlezamani;
    if(hamlezamani)
    {
    mx1 = Input.mousePosition.x;
    my1 = Input.mousePosition.y;
    }
  }
  void OnMouseUp()
  {
    if(hamlezamani && basildi)//Eğer hamle zamanı oyuncunun ise hareket ettirebilir.
    {
    mx2 = Input.mousePosition.x;
    my2 = Input.mousePosition.y;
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

    // The larger axis wins, and a tie counts as horizontal: 1 up, 2 down, 3 right, 4 left; a
    // zero-length tap sends no move.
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
	// Piece and direction are written to the game script together only at release, and only for a
	// press that also started within a turn.
	GameObject.Find("script").GetComponent<level53kodgame>().hareketlicicek = hareketlicicek;
    GameObject.Find("script").GetComponent<level53kodgame>().myonu = myonu;//Dışarıdaki scripte myonu yolluyoruz
    }
  }
}
