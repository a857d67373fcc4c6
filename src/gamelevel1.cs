/*
 * Runs one level of a merge puzzle on 16 cells, numbered 1 to 16 in rows of four, through the drm
 * state machine that Update steps once per frame. The chosen object's name (hareketlicicek) and a
 * direction (myonu) become a source cell hc1 and a neighbour hc2. The piece then slides and either
 * moves into an empty cell, merges with an equal code or slides back. Board state is hucrekod (0
 * empty, +10 per merge) plus hucrecicekisimleri, which maps each cell to the scene object it
 * shows. Each accepted move lowers hamlesayisi, and reaching the goal or running out of moves
 * opens the matching panel. States 1, 52 and 60 and the fields myonu and hareketlicicek are never
 * set from this class, so they must be written from outside.
 */
using UnityEngine;

public class gamelevel1 : MonoBehaviour {
		
	/// <summary>
	/// Current state; the value picks the step run this frame, and values with no case (0, 47, 101,
	/// 151, 200) leave the script idle.
	/// </summary>
	public int drm;
	/// <summary>
	/// Sub-state of tamamlanancicekyerinegit, set to 1 by state 18 and stepped up to 8.
	/// </summary>
	private int drm1;
	/// <summary>
	/// Moves left; set to 30 by oyununoynanmasiniayarla and lowered once per accepted move in state
	/// 42.
	/// </summary>
	public int hamlesayisi;
	/// <summary>
	/// True only between hamlevarmikontrolet finding a move and state 3 receiving a direction.
	/// </summary>
	public bool hamlezamani;
	/// <summary>
	/// Only index 1 is used: the goal marker position read from htc1 in Start, where finished
	/// pieces fly.
	/// </summary>
	private Vector3[] dizitcy=new Vector3[2];
	/// <summary>
	/// Stored position of each cell 1..16, read in Start before the objects are parked off-board;
	/// index 0 is unused.
	/// </summary>
	private Vector3[] dizihucrenokta=new Vector3[17];
	/// <summary>
	/// Cell count; every loop runs 1..hs, so the arrays are sized hs+1.
	/// </summary>
	private int hs=16;
	/// <summary>
	/// hedefcs[1] is how many finished pieces the goal needs, set to 1 in Start.
	/// </summary>
	private int[] hedefcs=new int[2];
	/// <summary>
	/// hedeftcs[1] counts finished pieces; the goal is met when it equals hedefcs[1].
	/// </summary>
	private int[] hedeftcs=new int[2];
	/// <summary>
	/// Code per cell: 0 empty, 1 for a fresh piece, and each merge adds 10, giving stages 1, 11, 21
	/// and 31.
	/// </summary>
	public int[] hucrekod=new int[17];
	/// <summary>
	/// Number of the cN object the cell currently shows; starts as the identity and is swapped when
	/// a piece moves into an empty cell.
	/// </summary>
	public int[] hucrecicekisimleri=new int[17];
	/// <summary>
	/// Scratch list for boshucreyeyenicicekata: empty cell indices packed from position 1.
	/// </summary>
	public int[] boshucrelerisec=new int[17];
	/// <summary>
	/// Requested direction, 0 meaning none: 1 is cell-4, 2 cell+4, 3 cell+1, 4 cell-1.
	/// </summary>
	public int myonu;
	/// <summary>
	/// Name of the chosen object, e.g. "c7", matched against "c"+hucrecicekisimleri[x] to find the
	/// source cell.
	/// </summary>
	public string hareketlicicek;
	private int hc1;
	/// <summary>
	/// Destination cell, 0 when the direction leads off the grid.
	/// </summary>
	private int hc2;
	/// <summary>
	/// Lerp progress of the current slide, reset to 0 before each animation.
	/// </summary>
	private float hiz;
	private float buyukluk;
	
	/// <summary>
	/// Frame counter for the delays in states 45 and 50.
	/// </summary>
	private int sayac;
	
	/// <summary>
	/// Local copy of the PlayerPrefs value cansayisi.
	/// </summary>
	private int can=0;
	
	void Start () 
	{
		hedefcs[1]=1; hedeftcs[1]=0;
		
		GameObject.Find("hedefiyaz").transform.position=new Vector3(-5.1f,-0.6f,-2.2f);
		GameObject.Find("Hamlesifirlandi").transform.position=new Vector3(2.2f,0,0);
		GameObject.Find("hedeftamamlandip").transform.position=new Vector3(-1.4f,-3.75f,-1.6f);
		
		// This shows the counters, but the two lines after it hide them again, so they stay hidden
		// until a later call from state 52 or 60.
		oyununoynanmasiniayarla();
		
		GameObject.Find("hamletext").GetComponent<Renderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<Renderer>().enabled=false;
		
		GameObject.Find("puantablosu").GetComponent<Renderer>().enabled=false;
		
		
		GameObject.Find("can").GetComponent<Renderer>().enabled=false; GameObject.Find("can").GetComponent<Collider>().enabled=false;
		GameObject.Find("cantext").GetComponent<Renderer>().enabled=false;
		GameObject.Find("can1").GetComponent<Renderer>().enabled=false; GameObject.Find("can1").GetComponent<Collider>().enabled=false;
		GameObject.Find("cantext1").GetComponent<Renderer>().enabled=false;
		
		
		GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled=false;
		
		// Read once; the completion animation flies finished pieces to this point.
		dizitcy[1]=GameObject.Find("htc1").transform.position;
		
		Destroy(GameObject.Find("hedeftamamlanancicekyerleri"));
		
		// Each cell's position must be read before its object goes to (100,100,100), the off-board
		// parking spot used throughout.
		for(int x=1;x<=hs;x++)
		{
			dizihucrenokta[x]=GameObject.Find("c"+x).transform.position;
			GameObject.Find("c"+x).transform.position=new Vector3(100,100,100);
			hucrekod[x]=0; hucrecicekisimleri[x]=x;
			GameObject.Find("cm"+x).GetComponent<Renderer>().enabled=false;
			
			// "cy"+x+y concatenates left to right, so cell 5 and y 3 give "cy53"; all six stage
			// sprites of each cell start hidden.
			for(int y=1;y<=6;y++){GameObject.Find("cy"+x+y).GetComponent<Renderer>().enabled=false;}
		}

	}
	
	void Update () 
	{
		// A move unfolds over several frames: 2 check, 3 wait for input, 4 find target, 6–7 slide,
		// 8 decide, then 40 (plain move), 15–16 (merge) or 35–37 (slide back), and 42–43 charge
		// the move and test goal and limit.
		switch(drm)
		{
		case 1:
			GameObject.Find("puantablosu").GetComponent<Renderer>().enabled=true;
		
			ciceklerinilkhali();
			drm=2;
		break;
		
		case 2:
			hamlevarmikontrolet();
		break;
		
		case 3:
			
			// Waits for myonu to be written; clearing hamlezamani marks that no new input is
			// awaited during the move.
			if(myonu>0) {hamlezamani=false; drm=4;}
		break;
		
		case 4:
			
			hareketlicicekneredennereye();
			
			// hc2 is 0 when the direction leaves the grid, e.g. cell 4 with myonu 3; the move is
			// dropped at no cost.
			if(hc2==0) {drm=5;}
			else {drm=6;}
		break;
		
		case 5:
			
			myonu=0;
			drm=2;
						
		break;
		
		case 6:
			
			hiz=0;
			drm=7;
			// Flashes both cells' particle systems while the slide starts.
			GameObject.Find("c"+hucrecicekisimleri[hc1]).GetComponent<ParticleSystem>().startColor=new Color(255,0,0,0.6f);
			GameObject.Find("c"+hucrecicekisimleri[hc1]).GetComponent<ParticleSystem>().Play();
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<ParticleSystem>().startColor=new Color(255,255,0,0.6f);
			GameObject.Find("c"+hucrecicekisimleri[hc2]).GetComponent<ParticleSystem>().Play();
		break;
		
		case 7:
			cicegih1denh2hareketettir();
		break;
		
		case 8:
			
			// Empty target: the piece moves there; occupied: test whether it can merge.
			if(hucrekod[hc2]==0) {drm=40;}
			else{drm=15;}
			
		break;
		
		case 15:
			hamleyikontrolet();
		break;
		
		case 16:
			
			cicegibirlestir();
		break;
		
		case 17:
			// Merge that did not finish a piece goes straight to charging the move.
			drm=42;
		break;
		
		
		case 18:
			
			drm1=1;
			
			drm=19;
		break;
		
		case 19:
			
			tamamlanancicekyerinegit();
		break;
		
		case 20:
			drm=42;
		break;
		
		
		case 35:
			
			// Rejected merge: slide the piece back; state 37 returns to 2 without lowering
			// hamlesayisi.
			hiz=0;
			drm=36;
		break;
		
		case 36:
			
			cicegih2denh1hareketettir();
		break;
		
		case 37:
			drm=2;
		break;
		
		
		
		case 40:
			
			haraketlicicekbilgileriniboshucreyetasi();
			drm=41;
		break;
		
		case 41:
			drm=42;
		break;
		
		case 42:
			
			// Every accepted move, plain or merge, costs one here.
			hamlesayisi-=1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
			
			// Below zero skips the goal test and goes straight to the out-of-moves delay.
			if(hamlesayisi<0)
			{
				drm=50;
				
				sayac=0;
				
			}
			
			else {drm++;}
			
		break;
		
		
		case 43:
			
			// The goal is tested before the limit, so a last move that meets the goal wins even
			// when it leaves 0 moves.
			if(hedeftamamlandimikontrolet()){drm=44;}
			else if(hamlesayisi==0)
			{
				drm=50;
				
				sayac=0;
				
			}
			else{drm=2;}
		break;
		
		case 44:
			
			sayac=0;
			drm++;
		break;
		
		case 45:
			
			sayac++;
			// About 91 frames of delay before the goal panel; frame-based, so the time depends on
			// frame rate.
			if(sayac>90){drm++;}
		break;
		
		case 46:
			
			hedeftamamlandi();
			
			
			drm++;
		break;
		
		
		
		case 50:
			
			sayac++;
			// After 60 frames the out-of-moves window opens; state 200 has no case, so the script
			// then idles.
			if(sayac==60){drm++;}
		break;
		
		case 51:
			
			hamlesifirlandipenceresi();
			drm=200;
		break;
		
		case 52:
			oyununoynanmasiniayarla();
			
			// Overrides the 30 just set with a single move; the board is kept as it is.
			hamlesayisi=1;
			GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
			
			drm=2;
		break;
		
		
		
		
		case 60:
							// Flags the +1 move button for hamlesifirlandipenceresi; this happens
							// before the count check, so it is set even when the stored count is
							// used up.
							GameObject.Find("arti1hamle").GetComponent<level1artihamlekazanbutonu>().drm=1;
							
							can=PlayerPrefs.GetInt("cansayisi");
							can--;
							// When the stored count was 0 the result is negative, nothing is saved
							// and drm stays 60, so this runs again next frame.
							if(can>=0)
							{
				    		PlayerPrefs.SetInt("cansayisi",can);
							
							ciceklerinilkhali();
				 			oyununoynanmasiniayarla();
							
							
							// Only the drop from the maximum to one below stores the time under
							// canzaman; later drops leave it.
							if(can==PlayerPrefs.GetInt("maxcansayisi")-1)
							  {
							    PlayerPrefs.SetString("canzaman",System.DateTime.Now.ToString());
							   }
							
							// State 1 calls ciceklerinilkhali once more before play resumes.
							drm=1;
							}
		break;
		
		
		case 61: 
		break;
		
		
		
		case 100:
			// Reached when no move exists; 101 has no case, so play stops here.
			drm=101;
		break;
		
		case 150:
			hamlesifirlandipenceresi();
			
			// Same window as the out-of-moves state, but the +1 move button is hidden again even
			// if hamlesifirlandipenceresi just showed it.
			GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled=false;
			GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled=false;
			GameObject.Find("arti1hamle").GetComponent<Collider>().enabled=false;

			GameObject.Find("Hamlesifirlandi").GetComponent<level1cansayisi>().reklam=2;
			
			drm++;
		break;
		
		
		
		
		}//case sonu
	}
	//ana döngü sonu
	
	//---------------------------------------
	//---------------------------------------
	void oyununoynanmasiniayarla()
	     {
		// Prepares a round: 30 moves, cell colliders on so pieces can be picked, counters shown
		// with the goal text as "needed/done", e.g. "1/0", and every element of both end windows
		// hidden; board contents are not touched.
		hamlesayisi=30;
		
		for(int x=1;x<=hs;x++){GameObject.Find("c"+x).GetComponent<Collider>().enabled=true;}
		
        GameObject.Find("hamletext").GetComponent<Renderer>().enabled=true;
		GameObject.Find("htext1").GetComponent<Renderer>().enabled=true;
		
		GameObject.Find("hamletext").GetComponent<TextMesh>().text=hamlesayisi.ToString();
		
		GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
		
		
		GameObject.Find("hedeftamamlandi").GetComponent<Renderer>().enabled=false;
		
		GameObject.Find("Planehedeftamam").GetComponent<Renderer>().enabled=false;
		GameObject.Find("Planehedeftamam1").GetComponent<Renderer>().enabled=false;
		GameObject.Find("Planehedeftamam2").GetComponent<Renderer>().enabled=false;
		GameObject.Find("ileributonu").GetComponent<Renderer>().enabled=false;
		GameObject.Find("ileritext").GetComponent<Renderer>().enabled=false;
		GameObject.Find("ileributonu").GetComponent<Collider>().enabled=false;
		
		GameObject.Find("Planehamlesifirlandi").GetComponent<Renderer>().enabled=false;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<Renderer>().enabled=false;
		GameObject.Find("Tekraroyna").GetComponent<Renderer>().enabled=false;
		GameObject.Find("Tekraroynatext").GetComponent<Renderer>().enabled=false;
		
		GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled=false;
		GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled=false;
		GameObject.Find("arti1hamle").GetComponent<Collider>().enabled=false;
		
		GameObject.Find("Tekraroyna").GetComponent<Collider>().enabled=false;
		
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<Collider>().enabled=false;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<Renderer>().enabled=false;
		
		GameObject.Find("can1").GetComponent<Renderer>().enabled=false;
		GameObject.Find("cantext1").GetComponent<Renderer>().enabled=false;
		
		GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled=false;
	     
	     }
	
	//---------------------
	void hamlesifirlandipenceresi()
		{
			// Out-of-moves window: hides the counters, shows the panels and the Tekrar Oyna
			// button, and locks the board.
			GameObject.Find("de123").transform.position=new Vector3(100,100,100);
			GameObject.Find("de123").GetComponent<ParticleSystem>().Play();
			
		GameObject.Find("hamletext").GetComponent<Renderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<Renderer>().enabled=false;
		
		GameObject.Find("Planehamlesifirlandi").GetComponent<Renderer>().enabled=true;
		GameObject.Find("Planehamlesifirlandi1").GetComponent<Renderer>().enabled=true;
		GameObject.Find("Tekraroyna").GetComponent<Renderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<Renderer>().enabled=true;
		GameObject.Find("Tekraroynatext").GetComponent<TextMesh>().text="Tekrar Oyna";
		
		
		//reklam göster 1
		if(GameObject.Find("arti1hamle").GetComponent<level1artihamlekazanbutonu>().drm==1)
		  {
			// Shown only while level1artihamlekazanbutonu.drm is 1, which state 60 sets.
			GameObject.Find("arti1hamle").GetComponent<Renderer>().enabled=true;
			GameObject.Find("artibirhamletext").GetComponent<Renderer>().enabled=true;
			GameObject.Find("arti1hamle").GetComponent<Collider>().enabled=true;
		  }
		
		GameObject.Find("Tekraroyna").GetComponent<Collider>().enabled=true;
		
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<Collider>().enabled=true;
		GameObject.Find("hamlesifirlandikapatbutonu").GetComponent<Renderer>().enabled=true;
		
		GameObject.Find("hamlekalansure").GetComponent<Renderer>().enabled=false;
		GameObject.Find("hamlekalansurebox").GetComponent<Renderer>().enabled=false;
		
		
		// With every cell collider off, no piece can be picked while the window is open.
		for(int z=1;z<=hs;z++){GameObject.Find("c"+z).GetComponent<Collider>().enabled=false;}
		
		
		// A stored count of 0 also shows can1 and cantext1 and sets reklam to 1 on
		// level1cansayisi.
		if(PlayerPrefs.GetInt("cansayisi")==0) 
		 {
			GameObject.Find("can1").GetComponent<Renderer>().enabled=true;
			GameObject.Find("cantext1").GetComponent<Renderer>().enabled=true;
			
			GameObject.Find("Hamlesifirlandi").GetComponent<level1cansayisi>().reklam=1;
		 }
		 
		}
		
	//-----------------------------
	
	void hedeftamamlandi()
	    {
			
			// Goal panel: removes the board objects with Destroy, which completes at the end of
			// the frame, then shows the complete panel and its button and plays starileri; state
			// 47 follows, so nothing here looks these objects up again.
			Destroy(GameObject.Find("Hamlesifirlandi"));
			Destroy(GameObject.Find("cicekler"));
			Destroy(GameObject.Find("hedefiyaz"));
			Destroy(GameObject.Find("hedefyazilari"));
			
			Destroy(GameObject.Find("de123"));
			Destroy(GameObject.Find("ab123"));
			
			Destroy(GameObject.Find("Particlehamle"));
			Destroy(GameObject.Find("Plane"));
			
		GameObject.Find("hamletext").GetComponent<Renderer>().enabled=false;
		GameObject.Find("htext1").GetComponent<Renderer>().enabled=false;
		
		
		GameObject.Find("hedeftamamlandi").GetComponent<Renderer>().enabled=true;
		
		GameObject.Find("Planehedeftamam").GetComponent<Renderer>().enabled=true;
		GameObject.Find("Planehedeftamam1").GetComponent<Renderer>().enabled=true;
		GameObject.Find("Planehedeftamam2").GetComponent<Renderer>().enabled=true;
		GameObject.Find("ileributonu").GetComponent<Renderer>().enabled=true;
		GameObject.Find("ileritext").GetComponent<Renderer>().enabled=true;
		
		GameObject.Find("ileributonu").GetComponent<Collider>().enabled=true;
		
		GameObject.Find("starileri").GetComponent<ParticleSystem>().Play();
		
		
		
		}
	//---------------------
	bool hedeftamamlandimikontrolet()
	    {
			// With hedefcs[1] set to 1, the first finished piece meets the goal.
			bool dr=false;
			
			if(hedefcs[1]==hedeftcs[1]){dr=true;}
					
			return dr;
		}
	//---------------------
	void tamamlanancicekyerinegit()
	   {
			// Animation for a piece that reached stage 31, one step per frame: empty the cell,
			// grow the object to scale 3, fly and shrink it toward dizitcy[1], shrink it to 0 and
			// park it, then count it and hand back to Update.
			switch(drm1)
			{
		case 1:
			
			// The cell is emptied at once and the object is shifted 8 units along z.
			hucrekod[hc2]=0;
			buyukluk=1;
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position.x,GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position.y,GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position.z-8);
			
			
			drm1++;
		break;
		
		case 2:
			
			// Grows 3 a second, so 1 to above 3 takes about 0.67 s.
			buyukluk+=Time.deltaTime*3;
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			
			if(buyukluk>3){drm1++; hiz=0;}
			
		break;
		
		case 3:
			drm1++;
		break;
		
		case 4:
			
			// hiz grows 2 a second, so the flight lasts about 0.5 s while the scale falls from
			// about 3 to about 1.5.
			hiz+=Time.deltaTime*2;
			
			buyukluk-=Time.deltaTime*3;
			
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);
			
			// The flight starts from the stored cell position, not the z-shifted one; Vector3.Lerp
			// clamps t to 1, so the object lands exactly on dizitcy[1] and the test below
			// succeeds.
			GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizitcy[1],hiz);
			
			if(GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position==dizitcy[1]){drm1++;}
		break;
		
		case 5:
			
			buyukluk-=Time.deltaTime*3;
			// Once scale reaches 0 the object is parked and restored to scale 1 so it can show a
			// piece again.
			if(buyukluk<=0)
			         {
						 GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.position=new Vector3(100,100,100);
			             GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(1,1,1);
						 drm1++;
					 }
			
			else
			  {GameObject.Find("c"+hucrecicekisimleri[hc2]).transform.localScale=new Vector3(buyukluk,buyukluk,buyukluk);}
		break;
		
		case 6:
			
			// Counts the finished piece and updates the text, e.g. to "1/1".
			hedeftcs[1]+=1;
			GameObject.Find("htext1").GetComponent<TextMesh>().text=hedefcs[1].ToString()+"/"+hedeftcs[1].ToString();
			
			GameObject.Find("Particlect").transform.position=dizitcy[1];
			GameObject.Find("de123").transform.position=dizitcy[1];
			GameObject.Find("de123").GetComponent<ParticleSystem>().Play();
			
			drm1++;
		break;
		
		case 7:
			
			// drm goes from 19 to 20, which charges the move; drm1 becomes 8, which has no case.
			drm++;
			drm1++;
		break;
			
			}//case sonu
			
		}
	//--------------------------------
	void hamleyikontrolet()
	{
		// Merges need equal whole codes: 11 with 11 goes on to 16, while 11 with 1 goes to 35 and
		// slides back.
		if(hucrekod[hc1]==hucrekod[hc2]){drm++;}
		
		else {drm=35;}
	}
	
	//----------------
	void cicegibirlestir()
	   {
		    // hc1's object is parked and its cell emptied, while hc2 gains 10 and its stage
		    // sprites change.
		    GameObject.Find("c"+hucrecicekisimleri[hc1]).transform.position=new Vector3(100,100,100);
			hucrekod[hc1]=0;
			hucrekod[hc2]+=10;
			
			if(hucrekod[hc2]<20)
				
			{
			// "cy"+n+1 is string concatenation, so object 6 gives "cy61", not "cy7"; stage 11
			// shows sprites 1 and 2.
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+1).GetComponent<Renderer>().enabled=true;
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+2).GetComponent<Renderer>().enabled=true;
			}
			
			else if(hucrekod[hc2]<30)
			
			{
			// Stage 21 swaps sprites 1–2 for 3–6.
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+3).GetComponent<Renderer>().enabled=true;
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+4).GetComponent<Renderer>().enabled=true;
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+5).GetComponent<Renderer>().enabled=true;
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+6).GetComponent<Renderer>().enabled=true;
			
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+1).GetComponent<Renderer>().enabled=false;
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+2).GetComponent<Renderer>().enabled=false;
			}
			
			else if(hucrekod[hc2]<40)
			
			{
			// Stage 31 shows sprites 1 and 2 again alongside 3–6.
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+1).GetComponent<Renderer>().enabled=true;
			GameObject.Find("cy"+hucrecicekisimleri[hc2]+2).GetComponent<Renderer>().enabled=true;
			}
						
			// Above 30 the piece is finished and drm jumps from 16 to 18 for the completion
			// animation; otherwise 17 charges the move.
			if(hucrekod[hc2]>30 && hucrekod[hc2]<1000){drm+=2;} else{drm++;}
		}
	//--------------------------------
	void haraketlicicekbilgileriniboshucreyetasi()
	   {
		   // Moves the data into the empty hc2 and gives hc2's parked object to hc1, e.g. moving
		   // cell 5 (c5) into empty cell 6 leaves cell 6 showing c5 and cell 5 owning c6 with code
		   // 0.
		   int ga=hucrecicekisimleri[hc2];
		   
		   hucrekod[hc2]=hucrekod[hc1];
		   hucrecicekisimleri[hc2]=hucrecicekisimleri[hc1];
		   
		   hucrekod[hc1]=0;
		   hucrecicekisimleri[hc1]=ga;
		}
	//-------------------------
	void boshucreyeyenicicekata()
	    {
		
		     // Places a code 1 piece on a random empty cell, resets its sprites and moves its
		     // object there; at least one cell must be empty, since with none fr is 0,
		     // Random.Range(1,1) returns 1 and boshucrelerisec[1] holds 0.
		     int fr=0;
			 
		     for(int z=1;z<=hs;z++)
			 {
				 // Slot z is cleared before slot fr is written; fr never exceeds z, so a fresh
				 // entry is never cleared later.
				 boshucrelerisec[z]=0;
				 
				 if(hucrekod[z]==0)
				 {
					 fr++;
					 boshucrelerisec[fr]=z;
				 }//if sonu
				 
			 }//for sonu
			 
			 // Integer Random.Range excludes its upper bound, so this picks 1..fr.
			 fr=Random.Range(1,fr+1);
			 
			 fr=boshucrelerisec[fr];
			 
			 hucrekod[fr]=1;
			 
			 GameObject.Find("cm"+hucrecicekisimleri[fr]).GetComponent<Renderer>().enabled=true;
			 
			for(int x=1;x<=6;x++){GameObject.Find("cy"+hucrecicekisimleri[fr]+x).GetComponent<Renderer>().enabled=false;}

			GameObject.Find("c"+hucrecicekisimleri[fr]).transform.position=dizihucrenokta[fr];
	    }
	//-------------------------
	void hamlevarmikontrolet()
	    {
			bool dr=false;
			
			// Any empty cell means a move exists, so the neighbour checks are skipped.
			for(int x=1;x<=hs;x++) 
			   {if(hucrekod[x]==0){dr=true; break;}}
			 
			//------
			if(!dr){dr=hamlevarmikontrolet1(1,0,5,2,0);}
			
			// Arguments are the cell, then its neighbours at -4, +4, +1 and -1, with 0 at an edge;
			// cell 2 has no -4 neighbour, hence the first 0.
			if(!dr){dr=hamlevarmikontrolet1(2,0,6,3,1);}
			
			if(!dr){dr=hamlevarmikontrolet1(3,0,7,4,2);}
			
			if(!dr){dr=hamlevarmikontrolet1(4,0,8,0,3);}
			//--
			
			if(!dr){dr=hamlevarmikontrolet1(5,1,9,6,0);}
			
			if(!dr){dr=hamlevarmikontrolet1(6,2,10,7,5);}
			
			if(!dr){dr=hamlevarmikontrolet1(7,3,11,8,6);}
			
			if(!dr){dr=hamlevarmikontrolet1(8,4,12,0,7);}
			
			//--
			if(!dr){dr=hamlevarmikontrolet1(9,5,13,10,0);}
			
			if(!dr){dr=hamlevarmikontrolet1(10,6,14,11,9);}
			
			if(!dr){dr=hamlevarmikontrolet1(11,7,15,12,10);}
			
			if(!dr){dr=hamlevarmikontrolet1(12,8,16,0,11);}
			
			//--
			if(!dr){dr=hamlevarmikontrolet1(13,9,0,14,0);}
			
			if(!dr){dr=hamlevarmikontrolet1(14,10,0,15,13);}
			
			if(!dr){dr=hamlevarmikontrolet1(15,11,0,16,14);}
			
			if(!dr){dr=hamlevarmikontrolet1(16,12,0,0,15);}
			
			
			//-----
			 
			if(dr){drm++; hamlezamani=true;} else {drm=100;}
		}
	//--------------------------------
	bool hamlevarmikontrolet1(int s1,int s2,int s3,int s4,int s5)
	{
		// True when any given neighbour's code has the same last digit; 0 skips that side. Stages
		// 1, 11, 21 and 31 all end in 1, and this only runs when no cell is empty.
		bool dr=false;
		
			   if(s2>0)
			     {
					if(hucrekod[s1]%10==hucrekod[s2]%10)
					{dr=true;}
				 }
				 
				 
			   if(s3>0)
			     {
					if(hucrekod[s1]%10==hucrekod[s3]%10)
					{dr=true;}
				 }
			   
			   if(s4>0)
			     {
					if(hucrekod[s1]%10==hucrekod[s4]%10)
					{dr=true;}
				 }
			   
			   if(s5>0)
			     {
					if(hucrekod[s1]%10==hucrekod[s5]%10)
					{dr=true;}
				 }
				 
				 
				 return dr;
		
		}

	//----------
	void cicegih2denh1hareketettir()
	   {
			// Slides the object back from hc2 to hc1 at 5 a second, about 0.2 s; clamped Lerp
			// lands it exactly, moving drm from 36 to 37.
			hiz+=Time.deltaTime*5;
			
			GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc2],dizihucrenokta[hc1],hiz);
			
			if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc1]){drm++;}
	    }
	//----------
	
	void cicegih1denh2hareketettir()
	   {
			// Same slide from hc1 to hc2, moving drm from 7 to 8 on arrival.
			hiz+=Time.deltaTime*5;
			
			GameObject.Find(hareketlicicek).transform.position=Vector3.Lerp(dizihucrenokta[hc1],dizihucrenokta[hc2],hiz);
			
			if(GameObject.Find(hareketlicicek).transform.position==dizihucrenokta[hc2]){drm++;}
	    }
	//------------
	void hareketlicicekneredennereye()
	     {
			// If no cell's object matches hareketlicicek, hc1 keeps its previous value.
			for(int x=1;x<=hs;x++)
			    {
					if(hareketlicicek=="c"+hucrecicekisimleri[x]){hc1=x;}
				}

			// Neighbour table for rows of four, e.g. cell 6 with myonu 2 gives 10 and cell 8 with
			// myonu 3 gives 0; a myonu outside 1–4 leaves hc2 unchanged.
			switch(hc1)
			{
		case 1:
			switch(myonu)
			{
		case 1:
			hc2=0;
		break;
		
		case 2:
			hc2=5;
		break;
		
		case 3:
			hc2=2;
		break;
		
		case 4:
			hc2=0;
		break;
			}
		break;
		
		
		case 2:
			switch(myonu)
			{
		case 1:
			hc2=0;
		break;
		
		case 2:
			hc2=6;
		break;
		
		case 3:
			hc2=3;
		break;
		
		case 4:
			hc2=1;
		break;
			}
		break;
		
		case 3:
			switch(myonu)
			{
		case 1:
			hc2=0;
		break;
		
		case 2:
			hc2=7;
		break;
		
		case 3:
			hc2=4;
		break;
		
		case 4:
			hc2=2;
		break;
			}
		break;
		
		
		case 4:
			switch(myonu)
			{
		case 1:
			hc2=0;
		break;
		
		case 2:
			hc2=8;
		break;
		
		case 3:
			hc2=0;
		break;
		
		case 4:
			hc2=3;
		break;
			}
		break;
		
		
		
		
		
		
		
		case 5:
			switch(myonu)
			{
		case 1:
			hc2=1;
		break;
		
		case 2:
			hc2=9;
		break;
		
		case 3:
			hc2=6;
		break;
		
		case 4:
			hc2=0;
		break;
			}
		break;
		
		case 6:
			switch(myonu)
			{
		case 1:
			hc2=2;
		break;
		
		case 2:
			hc2=10;
		break;
		
		case 3:
			hc2=7;
		break;
		
		case 4:
			hc2=5;
		break;
			}
		break;
		
		case 7:
			switch(myonu)
			{
		case 1:
			hc2=3;
		break;
		
		case 2:
			hc2=11;
		break;
		
		case 3:
			hc2=8;
		break;
		
		case 4:
			hc2=6;
		break;
			}
		break;
		
		case 8:
			switch(myonu)
			{
		case 1:
			hc2=4;
		break;
		
		case 2:
			hc2=12;
		break;
		
		case 3:
			hc2=0;
		break;
		
		case 4:
			hc2=7;
		break;
			}
		break;
		
		
		
		
		
		
		
		case 9:
			switch(myonu)
			{
		case 1:
			hc2=5;
		break;
		
		case 2:
			hc2=13;
		break;
		
		case 3:
			hc2=10;
		break;
		
		case 4:
			hc2=0;
		break;
			}
		break;
		
		case 10:
			switch(myonu)
			{
		case 1:
			hc2=6;
		break;
		
		case 2:
			hc2=14;
		break;
		
		case 3:
			hc2=11;
		break;
		
		case 4:
			hc2=9;
		break;
			}
		break;
		
		case 11:
			switch(myonu)
			{
		case 1:
			hc2=7;
		break;
		
		case 2:
			hc2=15;
		break;
		
		case 3:
			hc2=12;
		break;
		
		case 4:
			hc2=10;
		break;
			}
		break;
		
		case 12:
			switch(myonu)
			{
		case 1:
			hc2=8;
		break;
		
		case 2:
			hc2=16;
		break;
		
		case 3:
			hc2=0;
		break;
		
		case 4:
			hc2=11;
		break;
			}
		break;
		
		
		
		
		
		
		case 13:
			switch(myonu)
			{
		case 1:
			hc2=9;
		break;
		
		case 2:
			hc2=0;
		break;
		
		case 3:
			hc2=14;
		break;
		
		case 4:
			hc2=0;
		break;
			}
		break;
		
		case 14:
			switch(myonu)
			{
		case 1:
			hc2=10;
		break;
		
		case 2:
			hc2=0;
		break;
		
		case 3:
			hc2=15;
		break;
		
		case 4:
			hc2=13;
		break;
			}
		break;
		
		case 15:
			switch(myonu)
			{
		case 1:
			hc2=11;
		break;
		
		case 2:
			hc2=0;
		break;
		
		case 3:
			hc2=16;
		break;
		
		case 4:
			hc2=14;
		break;
			}
		break;
		
		case 16:
			switch(myonu)
			{
		case 1:
			hc2=12;
		break;
		
		case 2:
			hc2=0;
		break;
		
		case 3:
			hc2=0;
		break;
		
		case 4:
			hc2=15;
		break;
			}
		break;
		
		
		
			}//switch sonu
			
			// Consumes the direction so state 3 waits for a new one.
			myonu=0;
	    }
	//--------------
	void ciceklerinilkhali()
	    {
			
  
			// Resets the board to the level start: shows the stored count, empties every cell with
			// the identity object mapping and hidden sprites, then puts stage 1 pieces on cells 6,
			// 11, 1, 3, 8, 9, 14 and 16.
			GameObject.Find("can").GetComponent<Renderer>().enabled=true;
		GameObject.Find("cantext").GetComponent<Renderer>().enabled=true;
		can=PlayerPrefs.GetInt("cansayisi");
		
			for(int x=1;x<=hs;x++)
			    {GameObject.Find("cm"+x).GetComponent<Renderer>().enabled=false; GameObject.Find("c"+x).transform.position=new Vector3(100,100,100); 
					hucrekod[x]=0;
					hucrecicekisimleri[x]=x;
					
					for(int y=1;y<=6;y++){GameObject.Find("cy"+x+y).GetComponent<Renderer>().enabled=false;}
				}
			
				GameObject.Find("cantext").GetComponent<TextMesh>().text=can.ToString();
			GameObject.Find("cm6").GetComponent<Renderer>().enabled=true;
			GameObject.Find("cm11").GetComponent<Renderer>().enabled=true;
			
			GameObject.Find("c6").transform.position=dizihucrenokta[6];
			GameObject.Find("c11").transform.position=dizihucrenokta[11];
			
			hucrekod[6]=1;
			hucrekod[11]=1;
			
			//bitki
			GameObject.Find("cm1").GetComponent<Renderer>().enabled=true;
			GameObject.Find("cm3").GetComponent<Renderer>().enabled=true;
			GameObject.Find("cm8").GetComponent<Renderer>().enabled=true;
			GameObject.Find("cm9").GetComponent<Renderer>().enabled=true;
			GameObject.Find("cm14").GetComponent<Renderer>().enabled=true;
			GameObject.Find("cm16").GetComponent<Renderer>().enabled=true;
			
			GameObject.Find("c1").transform.position=dizihucrenokta[1];
			GameObject.Find("c3").transform.position=dizihucrenokta[3];
			GameObject.Find("c8").transform.position=dizihucrenokta[8];
			GameObject.Find("c9").transform.position=dizihucrenokta[9];
			GameObject.Find("c14").transform.position=dizihucrenokta[14];
			GameObject.Find("c16").transform.position=dizihucrenokta[16];
			
			hucrekod[1]=1;
			hucrekod[3]=1;
			hucrekod[8]=1;
			hucrekod[9]=1;
			hucrekod[14]=1;
			hucrekod[16]=1;
		}
}
