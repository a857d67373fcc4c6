/*
 * Runs one level of a 29-cell tile puzzle as a state machine that advances once per frame. Each
 * Update moves drm one step through several stages: taking one from the stored cansayisi count,
 * waiting for a move set from outside, sliding a piece to a neighbour, merging it or sliding it
 * back, scoring completed pieces, chaining code-100 blasts, spawning a piece and counting moves
 * down. Side machines in drmbocek1, drmbocek2, drmh2, drm1 and drmbocek animate removals alongside
 * it, and drm waits for them to return to 0 or 100. Board state is parallel arrays indexed by cell
 * 1 to hs. Awake must run first to record cell positions and materials.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class level18kodgame : MonoBehaviour {
  /// <summary>
  /// Each call runs at most one case of drm, then one step of each side switch below. Work is
  /// therefore spread over frames: movement speeds scale with Time.deltaTime, while the sayac and
  /// sayac1 waits count frames and so last longer at low frame rates.
  /// </summary>
  void Update () {
    // drm starts at 0, and state 26 sets it back to 0. No case handles 0 or 52, so the machine
    // idles there until another script writes the public drm field. State 60 is also reached only
    // that way.
    switch (drm) {
        case 1:
        // cansayisinibirAzalt resets the board and interface only when a count was available to
        // spend. When the stored count is already 0 it writes nothing, and control goes to the
        // waiting screen at state 200.
        if (cansayisinibirAzalt ()) {
          drm = 2;
        } else {
        drm = 200;
        }
        break;

        case 2:
        GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
        GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
        // ciceklerinilkhali, called from state 1, sets bolum to 0, so after a reset this goes to
        // state 4 with the camera snapped to dizicamera[0]. Only bolum 1 runs the scripted camera
        // pan of state 3, which itself ends by stepping drm to 4.
        if (bolum == 1) {
        hiz = 0.0f;
        ky = 1;
        drm = 3;
        } else {
        drm = 4;
        GameObject.Find ("Main Camera").transform.position = dizicamera[0];
        }
        break;

        case 3:
        kamerayihareketettir ();
        break;

        case 4:
        // Clears the state fields of the extra-move button, the retry button and the reklam
        // script, so a panel left open from an earlier out-of-moves screen does not keep acting
        // during play.
        GameObject.Find ("arti1hamle").GetComponent<level18kodartihamlekazanbutonu> ().drm = 0;
        GameObject.Find ("arti1hamle").GetComponent<level18kodartihamlekazanbutonu> ().drm1 = 0;
        GameObject.Find ("Tekraroyna").GetComponent<level18kodtektaroyna> ().drm = 0;
        GameObject.Find ("Tekraroyna").GetComponent<level18kodtektaroyna> ().drm1 = 0;
        GameObject.Find ("script").GetComponent<level18kodReklam> ().reklam = 0;
        // dizitcy is re-read from the htc marker objects, because the camera and the markers may
        // have moved since Awake. Later animations fly scored pieces to these points.
        tamamlananciceklerinyerleri ();
        drm = 5;
        break;

        case 5:
        // hamlezamani is true only between states 5 and 6, which is the window in which a move may
        // be given. State 6 closes it again as soon as myonu turns positive.
        hamlezamani = true;
        drm = 6;
        break;

        case 6:
        // myonu and hareketlicicek are public and are written from outside: myonu holds a
        // direction from 1 to 4, and hareketlicicek names the c object being moved.
        if (myonu > 0) {
        hamlezamani = false;
        drm = 7;
        }
        break;

        case 7:
        hareketlicicekneredennereye ();
        // hc2 is 0 when the chosen direction leaves the grid. Such a move is thrown away without
        // spending one of hamlesayisi, and input reopens at state 5.
        if (hc2 == 0) {
        myonu = 0;
        drm = 5;
        } else {
        drm = 8;
        }
        break;

        case 8:
        // Particle colours are chosen from each cell's colour digit before the slide. hc2 may hold
        // an empty cell, in which case its code is 0 and the switch in cicekparticlerenkbelirle
        // sets no colour.
        cicekparticlerenkbelirle (hc1);
        if (hc2 > 0) {
        cicekparticlerenkbelirle (hc2);
        }
        hiz = 0.0f;
        drm = 9;
        // The piece at the destination is pushed one unit along +z, away from the camera that
        // Awake places at z -10, so the sliding piece is drawn over it. State 10 moves it back by
        // the same amount.
        GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, 1);
        break;

        case 9:
        cicegih1denh2hareketettir ();
        break;

        case 10:
        GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.Translate (0, 0, -1);
        // The order of tests matters: a cell flagged in hucrebocek always rejects the move, even
        // though its hucrekod is 0. Only after that can a code of 0 mean a free cell.
        if (hucrebocek [hc2] == 1) {
        drm = 35;
        } else if (hucrekod [hc2] == 0) {
        drm = 40;
        } else {
        drm = 15;
        }
        break;

        case 15:
        // hamleyikontrolet returns 2 for two code-100 pieces, 1 for a legal merge and 0 otherwise.
        // Result 0 sends the piece back through state 35 without spending a move.
        if (hamleyikontrolet () == 2) {
        drm = 300;
        } else if (hamleyikontrolet () == 1) {
        drm = 16;
        } else {
        drm = 35;
        }
        break;

        case 16:
        cicegibirlestir ();
        // Codes from 31 to 49 mark a completed piece. For example, colour 2 merged three times
        // goes 2, 12, 22, 32, and at 32 drm1 is set to 1 to start the scoring steps of
        // tamamlanancicekyerinegit.
        if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
        drm = 17;
        drm1 = 1;
        } else {
        drm = 41;
        }
        break;

        case 17:
        // hangihedef is 1 after ciceklerinilkhali; only when it is 2 is the hedef2 list checked.
        // The drmh2 machine then animates the hit while drm1 scores the piece.
        if (hangihedef == 2) {
        if (tamamlanancicekhedef2icindemi ()) {
        drmh2 = 1;
        }
        drm = 18;
        } else {
        drm = 18;
        }
        break;

        case 18:
        // tamamlanancicekyerinegit runs its own drm1 and drmbocek steps each frame, and it sets
        // drm to 19 itself once both have finished.
        tamamlanancicekyerinegit ();
        break;

        case 19:
        // bolum selects which check follows a score. For bolum 0 the goal test runs at once; for 1
        // and 2, a check of cells flagged in hucrebocek may first open the next part of the board.
        // When hangihedef is 2, each branch stays in state 19 until drmh2 is back to 0.
        switch (bolum) {
        case 0:
        if (hangihedef == 2) {
        if (drmh2 == 0) {
        drm = 24;
        }
        } else {
        drm = 24;
        }
        break;

        case 1:
        if (hangihedef == 2) {
        if (drmh2 == 0) {
        drm = 500;
        }
        } else {
        drm = 500;
        }
        break;

        case 2:
        if (hangihedef == 2) {
        if (drmh2 == 0) {
        drm = 502;
        }
        } else {
        drm = 502;
        }
        break;

        case 3:
        if (hangihedef == 2) {
        if (drmh2 == 0) {
        drm = 504;
        }
        } else {
        drm = 504;
        }
        break;

        case 4:
        if (hangihedef == 2) {
        if (drmh2 == 0) {
        drm = 506;
        }
        } else {
        drm = 506;
        }
        break;
        }
        break;

        case 500:
        // bolum1kontrolet passes only when none of cells 23, 25, 26 and 28 is flagged in
        // hucrebocek. bolum then becomes 2, which changes the spawn range used by
        // boshucreyeyenicicekata to cells 17 to 22.
        if (bolum1kontrolet ()) {
        bolum = 2;
        hiz = 0.0f;
        drm = 501;
        } else {
        drm = 24;
        }
        break;

        case 501:
        // kamerabolum1denbolum2ye sets drm to 24 itself once the camera reaches dizicamera[4].
        // Until then this case runs every frame.
        kamerabolum1denbolum2ye ();
        break;

        case 502:
        if (bolum2kontrolet ()) {
        bolum = 3;
        hiz = 0.0f;
        drm = 503;
        } else {
        drm = 24;
        }
        break;

        case 503:
        kamerabolum2denbolum3ye ();
        break;

        case 504:
        // bolum 3 has no further check and goes straight to the goal test. States 505 to 507 do
        // nothing, so reaching them would stop the machine.
        drm = 24;
        break;

        case 505:
        break;

        case 506:
        break;

        case 507:
        break;

        case 22:
        drm = 24;
        break;

        case 24:
        // hedeftamamlandimikontrolet also takes one from hamlesayisi when it returns true. If the
        // goal is not yet met, play continues from state 41.
        if (hedeftamamlandimikontrolet ()) {
        drm = 25;
        sayac = 0;
        } else {
        drm = 41;
        }
        break;

        case 25:
        sayac++;
        // Holds the board for 91 frames after the goal is met, before state 26 shows the end
        // screen.
        if (sayac > 90) {
        drm = drm + 1;
        }
        break;

        case 26:
            // hedeftamamlandi destroys the board objects, so drm goes to 0 afterwards and no later
            // state reads them.
            hedeftamamlandi();
        drm = 0;
        break;

        case 35:
        // Bounce-back path: hiz is zeroed so that cicegih2denh1hareketettir lerps from the start.
        // When the piece is back at hc1, that method steps drm to 37.
        hiz = 0.0f;
        drm = 36;
        break;

        case 36:
        cicegih2denh1hareketettir ();
        break;

        case 37:
        // A rejected move returns to input without touching hamlesayisi or spawning a piece.
        drm = 5;
        break;

        case 40:
        // A slide into an empty cell swaps the object suffixes as well as moving the code. The
        // object that slid is then recorded at hc2, and hc1 keeps the parked object that was
        // listed at hc2.
        haraketlicicekbilgileriniboshucreyetasi ();
        sayac = 0;
        drm = 41;
        break;

        case 41:
        // With cells flagged in hucrebocek present, state 400 may first advance or move them, then
        // joins the normal path at state 42.
        if (bocekvar) {
        drm = 400;
        } else {
        drm = 42;
        }
        break;

        case 42:
        // Every completed move places one new piece before the move is counted, so the board
        // refills by one piece per move.
        boshucreyeyenicicekata ();
        drm = 43;
        break;

        case 43:
        // The counter is shown as text after each move. At 0 or below, a 46-frame pause runs
        // through states 50 and 51 before the out-of-moves panel.
        hamlesayisi--;
        GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi + "";
        if (hamlesayisi <= 0) {
        sayac = 0;
        drm = 50;
        } else {
        drm = 5;
        }
        break;

        case 50:
        sayac = 0;
        drm = 51;
        break;

        case 51:
        sayac = sayac + 1;
        // hamlesifirlandipenceresi moves the camera to the panel and arms the retry and extra-move
        // scripts. drm 52 has no case, so the machine waits for those scripts to set drm.
        if (sayac > 45) {
        hamlesifirlandipenceresi ();
        drm = 52;
        }
        break;

        case 60:
        // Entered only from outside after extra moves are granted. The camera returns to the
        // position saved in kameranokta, and hamlesayisi is taken from the button's artipuan.
        GameObject.Find ("Main Camera").transform.position = kameranokta;
        hamlesayisi = GameObject.Find ("arti1hamle").GetComponent<level18kodartihamlekazanbutonu> ().artipuan;
        oyunundevamiicinayar ();
        drm = 5;
        break;

        case 200:
        // Reached when no stored count was available. The board interface is hidden and the
        // waiting panel with its countdown is shown.
        ilkAcilisCanSayisiSifir ();
        drm = 201;
        break;

        case 201:
        // sure is the refill period in seconds from PlayerPrefs cansure, and state 202 counts it
        // down against the stored canzaman time.
        GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f,-200, -10);
        GameObject.Find ("script").GetComponent<level18kodReklam> ().reklam = 1;
        sure = PlayerPrefs.GetInt ("cansure");
        drm = 202;
        break;

        case 202:

        string s1 = "a";
        string s2 = "b";
        // Both times go through DateTime.Parse of a ToString result. The default format has no
        // fractional seconds, so the difference is a whole number of seconds, and the mm:ss pieces
        // below stay integral.
        fark1 = (DateTime.Parse (System.DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
        fark1 = sure - fark1;
        // Once the period has fully passed, cansayisinihesapla adds the refilled count to
        // PlayerPrefs, and drm 1 retries taking one for a new game.
        if (fark1 < 0) {
        cansayisinihesapla ();
        GameObject.Find ("script").GetComponent<level18kodReklam> ().reklam = 0;
        drm = 1;
        } else {
        // Worked example: 125 seconds left gives s1 "0" + (125 - 5) / 60, which is "02", and s2
        // "05", so the display shows 02:05. With 600 or more seconds left, no leading zero is
        // added, so 600 shows as 10:00.
        if (fark1 >= 600) {
        s1 = "" + ((fark1 - (fark1 % 60)) / 60);
        } else if (fark1 >= 60) {
        s1 = "0" + ((fark1 - (fark1 % 60)) / 60);
        } else {
        s1 = "00";
        }

        if ((fark1 % 60) < 10) {
        s2 = "0" + (fark1 % 60);        
        } else {
        s2 = "" + (fark1 % 60);        
        }

        GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = s1 + ":" + s2;
        }
        break;

        case 300:
        // Two code-100 pieces met. The chain queue jokercevjoker is cleared first, so only blasts
        // found from this one are queued. ikijokerbirlesti fills jokercevresi with hc2's
        // neighbours before both codes are zeroed.
        for (int i = 1; i <= 15; i++) {
        jokercevjoker [i] = 0;
        }
        ikijokerbirlesti(hc2,true);
        hucrekod [hc1] = 0;
        hucrekod [hc2] = 0;
        hiz = 0.0f;
        sayac = 0;
        drm = 301;
        break;

        case 301:
        // jokerincevresineefekgonder sends one jokerefek object from hc2 to each neighbour and
        // steps drm to 302 when they arrive.
        jokerincevresineefekgonder (hc2);
        break;

        case 302:
        // Every neighbour coded from 1 to 49 gains 10, that is one merge level. This can complete
        // pieces that are then found by state 303. drmbocek1 meanwhile removes bocek objects next
        // to the blast.
        ikijokerbirlesticevredekiyapraksayisiniartir ();
        if (bocekvar) {
        drmbocek1 = 1;
        }
        drm = 303;
        break;

        case 303:
        hiz = 0.0f;
        buyukluk = cicekbuyuklugu;

        // buyukluk restarts at the base scale for the grow step. The check fills
        // jokercevresitamamlanancicek and tamamlananciceksayisi, which states 304 to 308 then use.
        if (jokerincevresindetamamlanancicekvarmi ()) {
        drm = 304;
        } else {
        drm = 315;
        }
        break;

        case 304:
        if (hangihedef == 2) {
        if (tamamlananciceklerhedef2icindemi ()) {
        drmh2 = 1;
        }
        }
        // jokercevresindekicicekleriyerinegoturayar moves the i-th completed piece i units toward
        // the camera, so the pieces overlap in a fixed order while they fly.
        jokercevresindekicicekleriyerinegoturayar ();
        drm = 3040;
        break;

        case 3040:
        // With bocek objects on the board, this waits until drmbocek1 has finished the blast
        // removals. Only then does it look for bocek objects next to the completed pieces, so the
        // two removals do not work on the same cells at once.
        if (bocekvar) {
        if (drmbocek1 == 0) {
        if (jokercevresindetamamlanancicekcevresindebocekvarmi()) {
        drmbocek2 = 1;
        }
        drm = 305;
        }
        } else {
        drm = 305;
        }
        break;

        case 305:
        jokercevresindekicicekleriyerinegoturbuyut ();
        // Growth runs at 11 per second from 1.4, so it passes 6 after about 0.42 s.
        if (buyukluk > 6) {
        hiz = 0.0f;
        drm = 306;
        }
        break;

        case 306:
        // When hedef1yerinegotur is set, jokercevresindekicicekleriyerinegoturhareket advances drm
        // itself on arrival. Otherwise the pieces shrink where they are.
        if (hedef1yerinegotur) {
        jokercevresindekicicekleriyerinegoturhareket ();
        } else {
        drm = 307;
        }
        break;

        case 307:
        jokercevresindekicicekleriyerinegoturkucut ();
        // jokercevresindekicicekleriyerinegoturkucut parks each piece at 1000 once buyukluk
        // reaches 0, so crossing below 0 here means all of them are hidden.
        if (buyukluk < 0) {
        drm = 308;
        }
        break;

        case 308:
        // Scoring reads hucrekod before zeroing it, so it must come after the animation and before
        // any new scan of the board. Both branches clear the completed codes.
        if (hedef1yerinegotur) {
        jokercevresindekitamamlanancicekleriyaz ();
        } else {
        jokercevresinihucrekodsifirla ();
        }
        sayac1 = 0;
        drm = 3090;
        break;

        case 3090:
        sayac1 = sayac1 + 1;
        // Lets the scoring particles play for 56 frames before efekleri1000gotur parks and stops
        // them.
        if (sayac1 > 55) {
        efekleri1000gotur ();
        drm = 309;
        }
        break;

        case 309:
        // Waits for the drmh2 animation, started in state 304, to finish before checking for
        // chained blasts.
        if (drmh2 == 0) {
        drm = 315;
        }
        break;

        case 315:
        // Waits until both bocek side machines are idle. jokercevresindejokervarmi then adds any
        // code-100 neighbours to the queue; if there are none, scoring continues at state 19.
        if (drmbocek1 == 0 && drmbocek2 == 0) {
        if (jokercevresindejokervarmi ()) {
        drm = 320;
        } else {
        drm = 19;
        }
        }
        break;

        case 320:
        // Clears the per-blast scratch data. hc1 and hc2 are zeroed because chained blasts are
        // centred on queued cells, not on the moved pieces.
        tamamlananciceksayisi = 0;
        hc1 = 0;
        hc2 = 0;
        for (int i = 1; i < 9; i++) {
        jokercevresitamamlanancicek[i] = 0;
        jokercevresi[i] = 0;
        }

        drm = 321;
        break;

        case 321:
        // Pops the first queued cell. Its code is zeroed before ikijokerbirlesti, so later
        // neighbour scans in state 350 no longer see it as code 100, and a cell cannot be queued
        // again once it has blown.
        for (int i = 1; i <= 15; i++) {
        if (jokercevjoker [i] > 0) {
        jhucresi = jokercevjoker [i];
        jokercevjoker [i] = 0;
        hucrekod [jhucresi] = 0;
        ikijokerbirlesti(jhucresi,false);
        hiz = 0.0f;
        drm = 322;
        break;
        }
        if (i == 15) {
        sayac1 = 0;
        drm = 3210;
        }
        }
        break;

        case 3210:
        sayac1 = sayac1 + 1;
        if (sayac1 > 55) {
        efekleri1000gotur ();
        drm = 19;
        }
        break;

        case 322:
        // Same effect as state 301, but centred on the popped cell jhucresi. The method steps drm
        // to 323 when it ends.
        jokerincevresineefekgonder (jhucresi);
        break;

        case 323:
        // Raises the neighbours of the chained blast by one level. When bocek objects exist, state
        // 3230 waits for drmbocek1 to finish removing the ones next to this blast.
        ikijokerbirlesticevredekiyapraksayisiniartir ();
        if (bocekvar) {
        drmbocek1 = 1;
        drm = 3230;
        } else {
        drm = 324;
        }
        break;

        case 3230:
        if (drmbocek1 == 0) {
        drm = 324;
        }
        break;

        case 324:
        // Same as state 303, but for the chained blast.
        hiz = 0.0f;
        buyukluk = cicekbuyuklugu;
        if (jokerincevresindetamamlanancicekvarmi ()) {
        drm = 3250;
        } else {
        drm = 350;
        }
        break;

        case 3250:
        // Same wait as state 3040: bocek objects next to completed pieces are looked for only
        // after drmbocek1 is idle.
        if (bocekvar) {
        if (drmbocek1 == 0) {
        if (jokercevresindetamamlanancicekcevresindebocekvarmi()) {
        drmbocek2 = 1;
        }
        drm = 325;
        }
        } else {
        drm = 325;
        }
        break;

        case 325:
        if (hangihedef == 2) {
        if (tamamlananciceklerhedef2icindemi ()) {
        drmh2 = 1;
        }
        }
        jokercevresindekicicekleriyerinegoturayar ();
        drm = 326;
        break;

        case 326:
        jokercevresindekicicekleriyerinegoturbuyut ();
        if (buyukluk > 6) {
        hiz = 0.0f;
        drm = 327;
        }
        break;

        case 327:
        if (hedef1yerinegotur) {
        jokercevresindekicicekleriyerinegoturhareket ();
        } else {
        drm = 328;
        }
        break;

        case 328:
        jokercevresindekicicekleriyerinegoturkucut ();
        // Unlike state 307, this shrinks on until buyukluk drops below -2. At 9 per second that
        // takes about 0.22 s longer, and the pieces are already parked once it reaches 0.
        if (buyukluk < -2) {
        drm = 329;
        }
        break;

        case 329:
        if (hedef1yerinegotur) {
        jokercevresindekitamamlanancicekleriyaz ();
        } else {
        jokercevresinihucrekodsifirla ();
        }
        drm = 330;
        break;

        case 330:
        // Before the next queued blast, this waits for all three side machines, so their shared
        // arrays are not changed under them.
        if (drmh2 == 0 && drmbocek2 == 0 && drmbocek1 == 0) {
        drm = 350;
        }
        break;

        case 350:
        // Each code-100 neighbour of the blast just finished goes into the first free queue slot.
        // The second loop then clears later duplicates: if cell 9 was already in slot 1 and is
        // added again in slot 2, slot 2 becomes 0.
        for (int i = 1; i <= jokerchs; i++) {
        if (hucrekod [jokercevresi [i]] == 100) {
        for (int j = 1; j < 15; j++) {
        if (jokercevjoker [j] == 0) {
        jokercevjoker [j] = jokercevresi [i];
        break;
        }
        }
        }
        }
        for (int i = 1; i < 15; i++) {
        for (int j = i + 1; j < 15; j++) {
        if (jokercevjoker [i] == jokercevjoker [j]) {
        jokercevjoker [j] = 0;
        }
        }   
        }

        drm = 320;
        break;

        case 400:
        // Recounts the cells flagged in hucrebocek. If the count did not drop during this move,
        // bocekseviye rises by 1; on reaching 5, one bocek object moves onto a neighbour in states
        // 401 to 408.
        int kontrolea = boceksayisi;
        boceksayisi = 0;
        for (int i = 1; i <= hs; i++) {
        if (hucrebocek [i] == 1) {
        boceksayisi++;
        }
        }
        if (kontrolea == boceksayisi) {
        bocekseviye++;
        bocekseviyeRengi ();
        }
        // Below 5, play goes straight to spawning at state 42.
        if (bocekseviye == 5) {
        sayac = 0;
        drm = 401;
        } else {
        drm = 42;
        }
        break;

        case 401:
        sayac = sayac + 1;
        if (sayac > 12) {
        drm = 402;
        }
        break;

        case 402:
        // bocekbaskabirhucreyegitayar steps drm only when the randomly chosen neighbour holds no
        // bocek object. Otherwise this case repeats next frame with a fresh random choice.
        bocekbaskabirhucreyegitayar ();
        break;

        case 403:
        bocekbaskabirhucreyegit ();
        break;

        case 404:
        // The piece at the target cell is brought one unit toward the camera, and hiz takes its
        // base scale of 1.4 as the starting size for the shrink in state 405, which lasts about
        // 0.28 s at 5 per second.
        GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.Translate (0, 0, -1);
        hiz = cicekbuyuklugu;
        drm = drm + 1;
        break;

        case 405:
        bocekcicegiyesin ();
        break;

        case 406:
        // The eaten piece is parked at its base scale so it can be reused. The object suffix in
        // hucrebocekisimleri moves to the new cell only now, because states 403 to 405 still read
        // it at bocekhucre1.
        GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.position = new Vector3 (1000, 1000, 1000);
        GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
        hucrebocekisimleri [bocekhucre2] = hucrebocekisimleri [bocekhucre1];
        hucrebocekisimleri [bocekhucre1] = 0;
        sayac = 0;
        drm = 407;
        break;

        case 407:
        sayac = sayac + 1;
        if (sayac > 12) {
        drm = 408;
        }
        break;

        case 408:
        // After a move by a bocek object, the counter starts again at 1, so another four moves in
        // which the count does not drop are needed before the next one.
        bocekseviye = 1;
        bocekseviyeRengi ();
        drm = 42;
        break;
    }

    // Started by states 302 and 323. It removes every bocek object in the eight jokercevresi
    // slots: a check, a 1-second scale-down, parking, then clearing the flags and recounting
    // bocekvar.
    switch (drmbocek1) {
        case 1:
        bool drmbb = false;
        // Unused jokercevresi slots hold 0, which reads hucrebocek[0]. No shown code ever sets
        // that slot to 1.
        for (int i = 1; i < 9; i++) {
        if (hucrebocek [jokercevresi [i]] == 1) {
        drmbb = true;
        }
        }
        if (drmbb) {
        drmbocek1 = 2;
        } else {
        drmbocek1 = 0;
        }
        break;

        case 2:
        hizbocek = 1.0f;
        drmbocek1 = 3;
        break;

        case 3:
        // The scale falls from 1 at 1.5 per second and reaches 0 after about 0.67 s. All affected
        // bocek objects share the same hizbocek value.
        hizbocek = hizbocek - Time.deltaTime * 1.5f;
        for (int i = 1; i < 9; i++) {
        if (hucrebocek [jokercevresi [i]] == 1) {
        GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
        }
        }
        if (hizbocek <= 0) {
        drmbocek1 = 4;
        }
        break;

        case 4:
        for (int i = 1; i < 9; i++) {
        if (hucrebocek [jokercevresi [i]] == 1) {
        GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.position = new Vector3 (1000, 1000, 1000);
        }
        }
        drmbocek1 = 5;
        break;

        case 5:
        for (int i = 1; i < 9; i++) {
        if (hucrebocek [jokercevresi [i]] == 1) {
        hucrebocek [jokercevresi [i]] = 0;
        hucrebocekisimleri [jokercevresi [i]] = 0;
        }
        }
        bocekvar = false;
        // bocekvar is recomputed from the whole board, because other bocek objects may remain
        // outside the blast.
        for (int i = 1; i <= hs; i++) {
        if (hucrebocek [i] == 1) {
        bocekvar = true;
        }
        }
        drmbocek1 = 0;
        break;
    }
    // Started when completed pieces sit next to bocek objects. Balls fly from each completed piece
    // to each such bocek object, after which those objects shrink, are parked and are cleared.
    switch (drmbocek2) {
        case 1:
        int sayac1 = 0;
        // Pairs are numbered in order, so the k-th pair uses the object bocektopgonder k.
        // jokercevresindetamamlanancicekcevresindebocekvarmi fills at most 16 pairs.
        for (int i = 1; i < 17; i++) {
        if (bocektopnereden [i] > 0) {
        sayac1++;
        GameObject.Find ("bocektopgonder" + sayac1).transform.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
        GameObject.Find ("bocektopgonder" + sayac1).transform.position = dizihucrenokta [bocektopnereden [i]];
        }
        }
        hizbocek2 = 0.0f;
        drmbocek2 = drmbocek2 + 1;
        break;

        case 2:
        sayac1 = 0;
        hizbocek2 = hizbocek2 + Time.deltaTime * 1.0f;
        for (int i = 1; i < 17; i++) {
        if (bocektopnereden [i] > 0) {
        sayac1++;
        GameObject.Find ("bocektopgonder" + sayac1).transform.position = Vector3.Lerp (dizihucrenokta [bocektopnereden [i]], dizihucrenokta [bocektopnereye [i]], hizbocek2);
        }
        }
        // Every ball shares hizbocek2, so they all arrive on the same frame. Only the first ball's
        // arrival is tested, and Lerp returns its end point exactly once t reaches 1.
        if (GameObject.Find ("bocektopgonder1").transform.position == dizihucrenokta [bocektopnereye [1]]) {
        drmbocek2 = drmbocek2 + 1;
        }
        break;

        case 3:
        for (int i = 1; i < 17; i++) {
        GameObject.Find ("bocektopgonder" + i).transform.position = new Vector3 (1000, 1000, 1000);
        }
        hizbocek2 = 1.0f;
        drmbocek2 = drmbocek2 + 1;
        break;

        case 4:
        hizbocek2 = hizbocek2 - Time.deltaTime * 1.5f;
        for (int i = 1; i < 17; i++) {
        if (bocektopnereye [i] > 0) {
        GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [i]]).transform.localScale = new Vector3 (hizbocek2, hizbocek2, hizbocek2);
        }
        }
        if (hizbocek2 <= 0) {
        drmbocek2 = drmbocek2 + 1;
        }
        break;

        case 5:
        for (int i = 1; i < 17; i++) {
        // A bocek object may be the target of several pairs. The check that its suffix is non-zero
        // stops the second visit from looking up an object named with suffix 0.
        if (bocektopnereye [i] > 0 && hucrebocekisimleri [bocektopnereye [i]] != 0) {
        GameObject.Find ("bocek" + hucrebocekisimleri [bocektopnereye [i]]).transform.position = new Vector3 (1000, 1000, 1000);
        hucrebocek [bocektopnereye [i]] = 0;
        hucrebocekisimleri [bocektopnereye [i]] = 0;
        }
        }
        drmbocek2 = 6;
        break;

        case 6:
        bocekvar = false;
        for (int i = 1; i <= hs; i++) {
        if (hucrebocek [i] == 1) {
        bocekvar = true;
        }
        }
        drmbocek2 = 0;
        break;
    }

    // Animates pieces that hit entries of the hedef2 list. hedef2kontrol is 0 while pending, 2 for
    // a hit that is still animating, and 1 once done; hedef2kontrol1 holds the colour digit each
    // entry needs.
    switch (drmh2) {
        case 1:
        // Only entries 1 to hedef2sayi are read. hedef2sayi is 2, so the other six entries set in
        // ciceklerinilkhali are not used here.
        for (int i = 1; i <= hedef2sayi; i++) {
        if (hedef2kontrol [i] == 2) {
        GameObject.Find ("c" + hucrecicekisimleri [hedef2 [i]]).transform.position = new Vector3 (1000, 1000, 1000);
        GameObject.Find ("c" + hucrecicekisimleri [hedef2 [i]]).GetComponent<MeshRenderer> ().enabled = false;
        GameObject.Find ("hedef2cicek" + i).transform.Translate (0, 0, 10);
        GameObject.Find ("hedef2zemincicek" + i).transform.position = new Vector3 (1000, 1000, 1000);
        }
        }
        h2buyukluk = 1.0f;
        h2hiz = 0.0f;
        drmh2 = 2;
        break;

        case 2:
        // Scale grows from 1 at 9 per second and passes 5 after about 0.44 s.
        h2buyukluk = h2buyukluk + Time.deltaTime * 9;
        for (int i = 1; i <= hedef2sayi; i++) {
        if (hedef2kontrol [i] == 2) {
        GameObject.Find ("hedef2cicek" + i).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);
        }
        }
        if (h2buyukluk > 5) {
        h2hiz = 0.0f;
        drmh2 = 3;
        }
        break;

        case 3:
        h2hiz = h2hiz + Time.deltaTime * 5;
        h2buyukluk = h2buyukluk - Time.deltaTime * 4;
        for (int i = 1; i <= hedef2sayi; i++) {
        if (hedef2kontrol [i] == 2) {
        GameObject.Find ("hedef2cicek" + i).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);       
        // Flies from gecicibaslangicnokta, the cell point moved 10 units toward the camera, to the
        // dizitcy point of the entry's colour, shrinking as it goes.
        GameObject.Find ("hedef2cicek" + i).transform.position = Vector3.Lerp (gecicibaslangicnokta [i], dizitcy [hedef2kontrol1 [i]], h2hiz);
        if (GameObject.Find ("hedef2cicek" + i).transform.position == dizitcy [hedef2kontrol1 [i]]) {
        drmh2 = 4;
        }
        }
        }
        break;

        case 4:
        h2buyukluk = h2buyukluk - Time.deltaTime * 10;
        for (int i = 1; i <= hedef2sayi; i++) {
        if (hedef2kontrol [i] == 2) {
        GameObject.Find ("hedef2cicek" + i).transform.localScale = new Vector3 (h2buyukluk, h2buyukluk, h2buyukluk);       
        }
        }
        if (h2buyukluk < 0) {
        h2hiz = 0.0f;
        drmh2 = 5;
        }
        break;

        case 5:
        bool drmh2a = false;
        bool drmh2b = false;
        bool drmh2c = false;
        bool drmh2d = false;
        // Marks each animated entry as done and, unless hedef1yerinegotur is set, counts it in
        // hedeftcs. The flags then light the matching score particles.
        for (int i = 1; i <= hedef2sayi; i++) {
        if (hedef2kontrol [i] == 2) {
        hedef2kontrol [i] = 1;
        GameObject.Find ("hedef2cicek" + i).transform.position = new Vector3 (1000, 1000, 1000);
        if (!hedef1yerinegotur) {
        hedeftcs [hedef2kontrol1 [i]]++;
        }
        if (hedef2kontrol1 [i] == 1) {
        drmh2a = true;
        }
        if (hedef2kontrol1 [i] == 2) {
        drmh2b = true;
        }
        if (hedef2kontrol1 [i] == 3) {
        drmh2c = true;
        }
        if (hedef2kontrol1 [i] == 4) {
        drmh2d = true;
        }
        }
        }
        efekpuantablosunda (drmh2a, drmh2b, drmh2c, drmh2d);
        sayac = 0;    
        drmh2 = 6;
        break;

        case 6:
        // Keeps the particles for 56 frames, then parks them. drmh2 returns to 0, which states 19,
        // 309 and 330 wait for.
        sayac = sayac + 1;
        if (sayac > 55) {
        efekleri1000gotur ();
        drmh2 = 0;
        }
        break;
    }
  }

  /// <summary>
  /// Counts the flagged cells and shows the total in htext1, the same text that efekpuantablosunda
  /// uses for the goal counter.
  /// </summary>
  void kalanboceksayisiniyazdir () {
    boceksayisi = 0;
    for (int i = 1; i <= hs; i++) {
    if (hucrebocek [i] == 1) {
    boceksayisi++;
    }
    }
    GameObject.Find ("htext1").GetComponent<TextMesh> ().text = boceksayisi + "";
  }

  /// <summary>
  /// Builds the ball pairs for drmbocek2: for each completed piece, every neighbour flagged in
  /// hucrebocek becomes one pair of source cell and target cell. jokercevresinibul1 writes into
  /// jokercevresi2a, so jokercevresi keeps the blast's neighbours. It returns true when at least
  /// one pair exists.
  /// </summary>
  bool jokercevresindetamamlanancicekcevresindebocekvarmi () {
    bool drm = false;
    int hucre2 = 0;
    for (int i = 1; i < 17; i++) {
    bocektopnereden [i] = 0;
    bocektopnereye [i] = 0;
    }
    for (int i = 1; i <= tamamlananciceksayisi; i++) {
    for (int j = 1; j < 9; j++) {
    jokercevresi2a [j] = 0;
    }
    jokercevresinibul1 (jokercevresitamamlanancicek [i]);
    for (int j = 1; j < 9; j++) {
    if (hucrebocek [jokercevresi2a [j]] == 1) {
    hucre2 = hucre2 + 1;
    bocektopnereden [hucre2] = jokercevresitamamlanancicek [i];
    bocektopnereye [hucre2] = jokercevresi2a [j];
    drm = true;
    }
    }
    }
    return drm;
  }

  void bocekseviyeRengi () {
	}
	/// <summary>
	/// Called every frame from state 405. hiz starts at 1.4 from state 404 and drm steps to 406
	/// once the scale reaches 0.
	/// </summary>
	void bocekcicegiyesin (){
    hiz = hiz - Time.deltaTime * 5;
    GameObject.Find ("c" + hucrecicekisimleri [bocekhucre2]).transform.localScale = new Vector3 (hiz, hiz, hiz);
    if (hiz <= 0) {
      drm = drm + 1;
      }
    }

  /// <summary>
  /// Picks a flagged cell uniformly at random, then a random neighbour of it. On success the flag
  /// and the cleared code move at once and hiz resets for the slide; the suffix moves later, in
  /// state 406.
  /// </summary>
  void bocekbaskabirhucreyegitayar () {
    int say = 0;
    int secilen;
    for (int i = 1; i <= hs; i++) {
      if (hucrebocek [i] == 1) {
        say++;
        }
      }
    // Random.Range with int arguments excludes the upper bound, so this yields 1 to say. With 3
    // flagged cells, secilen is 1, 2 or 3.
    secilen = Random.Range (1, say + 1);
    say = 0;
    for (int i = 1; i <= hs; i++) {
      if (hucrebocek [i] == 1) {
        say = say + 1;
        if (say == secilen) {
          bocekhucre1 = i;
          break;
          }
        }
      }

    bocegincevresinibul (bocekhucre1);
    if (hucrebocek [bocekhucre2] == 0) {
      hucrebocek [bocekhucre2] = 1;
      hucrekod [bocekhucre2] = 0;
      hucrebocek [bocekhucre1] = 0;
      hiz = 0.0f;
      drm = drm + 1;
      }
    }

  /// <summary>
  /// Lerps the bocek object from bocekhucre1 to bocekhucre2 at 5 per second, which takes 0.2 s, and
  /// steps drm when it arrives.
  /// </summary>
  void bocekbaskabirhucreyegit () {
    hiz = hiz + Time.deltaTime * 5;
    GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position = Vector3.Lerp (dizihucrenokta [bocekhucre1], dizihucrenokta [bocekhucre2], hiz);
    if (GameObject.Find ("bocek" + hucrebocekisimleri [bocekhucre1]).transform.position == dizihucrenokta [bocekhucre2]) {
      drm = drm + 1;
      }
    }

  /// <summary>
  /// Reuses the shared jokercevresi and jokerchs, so this overwrites any blast neighbour data. Here
  /// it runs in state 402, when no blast is in progress.
  /// </summary>
  void bocegincevresinibul (int s1) {
    jokerchs = 0;
    jokercevresinisifirla ();
    jokercevresinibul (s1);
    jokerchs = 0;
    for (int i = 1; i < 9; i++) {
      if (jokercevresi [i] > 0) {
        jokerchs = jokerchs + 1;
        }
      }
    bocekhucre2 = jokercevresi [Random.Range (1, jokerchs + 1)];
    }
  /// <summary>
  /// Pans at 2 per second from dizicamera[3] to [4], taking 0.5 s. It then refreshes dizitcy,
  /// because the marker objects now sit at new screen positions, and goes to the goal check.
  /// </summary>
  void kamerabolum1denbolum2ye () {
    hiz = hiz + Time.deltaTime * 2;
    GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [3], dizicamera [4], hiz);
    if (GameObject.Find ("Main Camera").transform.position == dizicamera [4]) {
      tamamlananciceklerinyerleri ();
      drm = 24;
      }
    }

  /// <summary>
  /// The same pan from dizicamera[4] to [5], run when bolum becomes 3.
  /// </summary>
  void kamerabolum2denbolum3ye () {
    hiz = hiz + Time.deltaTime * 2;
    GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [4], dizicamera [5], hiz);
    if (GameObject.Find ("Main Camera").transform.position == dizicamera [5]) {
      tamamlananciceklerinyerleri ();
      drm = 24;
      }
    }

  /// <summary>
  /// True when hc2 holds a completed piece on a pending hedef2 cell of the same colour digit. For
  /// example, cell 8 with code 32 matches entry 2, whose colour is 2, and that entry is set to 2.
  /// </summary>
  bool tamamlanancicekhedef2icindemi () {
    bool drm = false;
    if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
    for (int i = 1; i <= hedef2sayi; i++) {
    if ((hc2 == hedef2 [i]) && hedef2kontrol [i] == 0 && hucrekod [hc2] % 10 == hedef2kontrol1 [i]) {
    hedef2kontrol [i] = 2;
    drm = true;
    }
    }
    }
    return drm;
  }

  /// <summary>
  /// Fixed score target points for bolum 1 and 2, written into the same dizitcy slots that
  /// tamamlananciceklerinyerleri fills from the htc markers.
  /// </summary>
  void tamamlanancicekyerinibelirle () {
    if (bolum == 1) {
      dizitcy [1] = new Vector3 (-5.87f, -0.11f, -8);
      dizitcy [2] = new Vector3 (-5.87f, -1.81f, -8);
      dizitcy [3] = new Vector3 (-5.87f, -3.3f, -8);
      } else if (bolum == 2) {
      dizitcy [1] = new Vector3 (-5.87f, 10.4f, -8);
      dizitcy [2] = new Vector3 (-5.87f, 8.74f, -8);
      dizitcy [3] = new Vector3 (-5.87f, 7.16f, -8);
      }
    }

  /// <summary>
  /// Hides the board counters, the extra-move button and the random-piece texts, and shows the
  /// retry panel together with the cansayisi display. Particles are parked first so none stays on
  /// screen.
  /// </summary>
  void ilkAcilisCanSayisiSifir () {
    GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
    efekleri1000gotur ();
    GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";
    GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = false;
    GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
    GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
  }

  /// <summary>
  /// Reverses hamlesifirlandipenceresi after extra moves: the counters come back and every panel
  /// part, including the colliders of the close and retry buttons, is turned off.
  /// </summary>
  void oyunundevamiicinayar () {
    GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = "" + hamlesayisi;
    GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
    GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = false;
    GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = false;
    GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
  }

  /// <summary>
  /// The camera position is saved in kameranokta before the jump to the panel, so that state 60 can
  /// put it back.
  /// </summary>
  void hamlesifirlandipenceresi () {
    GameObject.Find ("rasgele1").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("rasgele2").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("rasgele3").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("rasgele4").GetComponent<MeshRenderer> ().enabled = false;
    kameranokta = GameObject.Find ("Main Camera").transform.position;
    GameObject.Find ("Main Camera").transform.position = new Vector3 (-202.5f, -200, -10);
    GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
    GameObject.Find ("hamlekalansure").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("hamlekalansurebox").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<BoxCollider> ().enabled = true;
    GameObject.Find ("hamlesifirlandikapatbutonu").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Planehamlesifirlandi").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Planehamlesifirlandi1").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Tekraroyna").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Tekraroynatext").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Tekrar Oyna";
    string dil = PlayerPrefs.GetString ("dilsecimi");
    // The retry label depends on the stored dilsecimi value. An unknown value keeps the text set
    // just above.
    switch (dil) {
    case "ingilizce":
    GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Retry";
    break;
    case "isponyalca":
    GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Rever";
    break;

    case "almanca":
    GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "Wiederholen";
    break;

    case "cince":
    GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "??";
    break;

    case "rusca":
    GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "????????? ???????";
    break;
    }

    GameObject.Find ("Tekraroyna").GetComponent<BoxCollider> ().enabled = true;
    GameObject.Find ("can1").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("cantext1").GetComponent<TextMesh> ().text = "" + PlayerPrefs.GetInt ("cansayisi");
    GameObject.Find ("cantext1").GetComponent<MeshRenderer> ().enabled = true;
    // reklam15saniye is true only from ciceklerinilkhali until the first time this panel opens.
    // Only that first panel enables the extra-move button and sets its drm1 to 1; later panels set
    // drm1 on the retry script instead.
    if (reklam15saniye) {

    GameObject.Find ("arti1hamle").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("arti1hamle").GetComponent<BoxCollider> ().enabled = true;
    GameObject.Find ("artibirhamletext").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("artibirhamletextzaman").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("arti1hamle").GetComponent<level18kodartihamlekazanbutonu> ().drm1 = 1;
    GameObject.Find ("Tekraroyna").GetComponent<level18kodtektaroyna> ().drm1 = 0;

    } else {
    GameObject.Find ("Tekraroyna").GetComponent<level18kodtektaroyna> ().drm1 = 1;
    }
    reklam15saniye = false;
    GameObject.Find ("Tekraroynatext").GetComponent<TextMesh> ().text = "";
    // The stored count is refreshed first, so the retry script's drm gets 1 when no count is left
    // and 50 otherwise.
    cansayisinihesapla ();
    if (PlayerPrefs.GetInt ("cansayisi") <= 0) {
    GameObject.Find ("Tekraroyna").GetComponent<level18kodtektaroyna> ().drm = 1;
    } else {
    GameObject.Find ("Tekraroyna").GetComponent<level18kodtektaroyna> ().drm = 50;
    }
  }

  /// <summary>
  /// Adds one to the stored cansayisi for every full sure seconds since canzaman, capped at
  /// maxcansayisi. Example: sure 600, 1500 s elapsed, stored 2 and max 5 gives gecen 300 and two
  /// periods, so the count becomes 4; stored 4 would be capped at 5.
  /// </summary>
  void cansayisinihesapla () {
    double tur, tur1; 
    int maxcansayisi = PlayerPrefs.GetInt ("maxcansayisi");
    int sure = PlayerPrefs.GetInt ("cansure");
    double gecen = 0; 
    if (PlayerPrefs.GetInt ("cansayisi") < maxcansayisi) {
    tur1 = (DateTime.Parse (System.DateTime.Now.ToString ()) - DateTime.Parse (PlayerPrefs.GetString ("canzaman"))).TotalSeconds;
    gecen = tur1 % sure;
    tur1 = tur1 - gecen;
    tur1 = tur1 / sure;
    if (tur1 >= 1) {
    // canzaman is set back by the leftover gecen seconds, so a partly run period is kept rather
    // than lost.
    PlayerPrefs.SetString ("canzaman", System.DateTime.Now.AddSeconds (-(int)gecen).ToString ());
    tur1 = tur1 + PlayerPrefs.GetInt ("cansayisi");
    if (tur1 > maxcansayisi) {
    tur1 = maxcansayisi;
    }
    PlayerPrefs.SetInt ("cansayisi", (int)tur1);
    }
    }
    }

  /// <summary>
  /// Shows the goal-complete screen. The board, score table and particle objects are destroyed
  /// rather than hidden, so states that read them must not run again afterwards.
  /// </summary>
  void hedeftamamlandi () {
    GameObject.Find ("Main Camera").transform.position = new Vector3 (-231f, 3.8f, -10);
    Destroy (GameObject.Find ("cicekler"));
    Destroy (GameObject.Find ("hedefiyaz"));
    Destroy (GameObject.Find ("hedefyazilari"));
    Destroy (GameObject.Find ("puantablosu"));
    Destroy (GameObject.Find ("particlecicektamamlandi"));
    Destroy (GameObject.Find ("particlecicektamamlandi1"));
    Destroy (GameObject.Find ("particlecicektamamlandi2"));
    Destroy (GameObject.Find ("particlecicektamamlandi3"));
    GameObject.Find ("hedeftamamlandi").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Planehedeftamam").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Planehedeftamam1").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("Planehedeftamam2").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("ileributonu").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("ileributonu").GetComponent<BoxCollider> ().enabled = true;
    GameObject.Find ("starileri").GetComponent<ParticleSystem> ().Play ();
  }

  /// <summary>
  /// Opens the next board part only when none of its four cells is flagged in hucrebocek.
  /// </summary>
  bool bolum1kontrolet () {
    bool drm = false;
    if (hucrebocek [28] == 0 && hucrebocek [26] == 0 && hucrebocek [25] == 0 && hucrebocek [23] == 0) {
    drm = true;
    }
    return drm;
  }

  /// <summary>
  /// The same check for cells 17, 19, 20 and 22, which guard the move from bolum 2 to bolum 3.
  /// </summary>
  bool bolum2kontrolet () {
    bool drm = false;
    if (hucrebocek [17] == 0 && hucrebocek [19] == 0 && hucrebocek [20] == 0 && hucrebocek [22] == 0) {
    drm = true;
    }
    return drm;
  }

  /// <summary>
  /// Only the first goal counts: it is met when hedeftcs[1] reaches hedefcs[1], which is 20 after a
  /// reset. On success one more is taken from hamlesayisi and shown.
  /// </summary>
  bool hedeftamamlandimikontrolet () {
    bool drm = false;
    if (hedefcs [1] <= hedeftcs [1]) {
    drm = true;
    }
    if (drm) {
    hamlesayisi--;
    GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi + "" ; 
    }
    return drm;
  }

  /// <summary>
  /// Scores the single completed piece at hc2. drm1 grows it, flies it to its target, shrinks it
  /// and counts it, while drmbocek checks for bocek objects around hc2 in the same frames. Case 8
  /// waits for both before drm goes to 19.
  /// </summary>
  void tamamlanancicekyerinegit () {
    switch (drm1) {
    case 1:
    // tckodu is the colour digit of the completed code, for example 33 gives 3. With
    // hedefyeriaynimi set, every piece is sent to target 1 instead.
    tckodu = hucrekod [hc2] % 10;
    hucrekod [hc2] = 0;
    buyukluk = cicekbuyuklugu;
    if (hedefyeriaynimi) {
    tckodu = 1;
    }
    // Moves the piece 8 units toward the camera so it draws over the board while it grows and
    // flies.
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (
      GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position.x,
      GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position.y,
      GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position.z - 8);
    // Starts the drmbocek steps below in parallel; they end by setting drmbocek to 100.
    drmbocek = 1;
    
    drm1 = drm1 + 1;

    break;

    case 2:
    buyukluk = buyukluk + Time.deltaTime * 11;
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);
    // Grows from 1.4 at 11 per second, passing 4 after about 0.24 s. hiz is reset here for the
    // flight in case 4.
    if (buyukluk > 4) {
    drm1 = drm1 + 1;
    hiz = 0.0f;
    }

    break;

    case 3:
    drm1 = drm1 + 1;
    break;

    case 4:
    // The flight Lerps at 5 per second, taking 0.2 s, from the cell point to dizitcy[tckodu].
    // Without hedef1yerinegotur the piece skips the flight and just shrinks in place.
    if (hedef1yerinegotur) {
    hiz = hiz + Time.deltaTime * 5;
    buyukluk = buyukluk - Time.deltaTime * 4;
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);       
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizitcy [tckodu], hiz);
    if (GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position == dizitcy [tckodu]) {
    drm1 = 5;
    }
    } else {
    drm1 = 5; 
    }
    break;

    case 5:
    // The piece is parked and restored to base scale so the object can be reused. Only with
    // hedef1yerinegotur is it counted in case 6; otherwise it goes straight to the wait in case 8.
    buyukluk = buyukluk - Time.deltaTime * 8;
    if (buyukluk <= 0) {
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);       
    if (hedef1yerinegotur) {
    drm1 = drm1 + 1;
    } else {
    drm1 = 8;
    }
    } else {
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);       
    }
    break;

    case 6:
    // Counts the piece against its colour's goal and lights the matching particle. With tckodu 2,
    // only the second flag is set.
    hedeftcs [tckodu]++;
    bool drm2a = false;
    bool drm2b = false;
    bool drm2c = false;
    bool drm2d = false;

    GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);
    if (tckodu == 1) {
    drm2a = true;
    } else if (tckodu == 2) {
    drm2b = true;
    }
    if (tckodu == 3) {
    drm2c = true;
    }
    if (tckodu == 4) {
    drm2d = true;
    }
    efekpuantablosunda (drm2a, drm2b, drm2c, drm2d);
    sayac = 0;
    drm1 = drm1 + 1;
    break;

    case 7:
    sayac = sayac + 1;
    if (sayac > 55) {
    efekleri1000gotur ();
    drm1 = drm1 + 1;
    }
    break;

    case 8:
    // 100 is the handshake from the drmbocek switch. drmbocek is reset to 0 here so the next
    // completed piece starts that switch again.
    if (drmbocek == 100) {
    drm = 19;
    drm1 = drm1 + 1;
    drmbocek = 0;
    }
    break;
    }
    // Steps 1 to 3 gather hc2's neighbours. Steps 4 to 41 fly bocektop balls from hc2 to each
    // flagged neighbour, steps 5 and 6 shrink and clear them, step 8 recounts, and step 20 hands
    // back 100. With no flagged neighbour it jumps from 3 to 20.
    switch (drmbocek) {
    case 1:
    jokercevresinisifirla ();
    drmbocek = 2;

    break;
    case 2:
    jokercevresinibul (hc2);
    drmbocek = 3;

    break;

    case 3:
    // jokerchs counts the filled neighbour slots. jokercevresinibul fills them from slot 1 without
    // gaps, so slots 1 to jokerchs are exactly the neighbours.
    jokerchs = 0;
    bool hbk = false;
    for (int i = 1; i < 9; i++) {
    if (hucrebocek [jokercevresi [i]] == 1) {
    hbk = true;
    }
    if (jokercevresi [i] > 0) {
    jokerchs = jokerchs + 1;
    }
    }
    if (hbk) {
    drmbocek = 4;
    } else {
    drmbocek = 20;
    }
    break;

    case 4:
    int boceksayac = 0;
    for (int i = 1; i <= jokerchs; i++) {
    if (hucrebocek [jokercevresi [i]] == 1) {
    boceksayac = boceksayac + 1;
    // Balls are numbered by flagged neighbour, so bocektop k goes to the k-th flagged neighbour in
    // jokercevresi order.
    GameObject.Find ("bocektop" + boceksayac).transform.position = dizihucrenokta [hc2];
    }
    }
    hizbocek = 0.0f;
    drmbocek = 40;
    break;

    case 40:
    hizbocek = hizbocek + Time.deltaTime * 1.0f;
    int boceksayac1 = 0;
    int bocekn = 0;
    int bocekn1 = 1;
    for (int i = 1; i <= jokerchs; i++) {
    if (hucrebocek [jokercevresi [i]] == 1) {
    boceksayac1 = boceksayac1 + 1;
    GameObject.Find ("bocektop" + boceksayac1).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [jokercevresi [i]], hizbocek);
    // Remembers the first flagged neighbour and its ball number. Every ball shares hizbocek, so
    // that ball's arrival marks the end for all of them.
    if (bocekn == 0) {
    bocekn = jokercevresi [i];
    bocekn1 = boceksayac1;
    }
    }
    }
    if (GameObject.Find ("bocektop" + bocekn1).transform.position == dizihucrenokta [bocekn]) {
    drmbocek = 41;
    }
    break;

    case 41:
    for (int i = 1; i <= jokerchs; i++) {
    GameObject.Find ("bocektop" + i).transform.position = new Vector3 (1000, 1000, 1000);
    }
    hizbocek = 1.0f;
    drmbocek = 5;
    break;

    case 5:
    hizbocek = hizbocek - Time.deltaTime * 1.5f;
    // Shrinks every bocek object among the eight neighbour slots at 1.5 per second, about 0.67 s
    // from scale 1.
    for (int i = 1; i < 9; i++) {
    if (hucrebocekisimleri [jokercevresi [i]] > 0) {
    GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (hizbocek, hizbocek, hizbocek);
    }
    }
    if (hizbocek <= 0) {
    drmbocek = 6;
    }
    break;

    case 6:
    for (int i = 1; i < 9; i++) {
    if (hucrebocekisimleri [jokercevresi [i]] > 0) {
    GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.position = new Vector3 (1000, 1000, 1000);
    GameObject.Find ("bocek" + hucrebocekisimleri [jokercevresi [i]]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, cicekbuyuklugu);
    }
    }
    // Clearing the flags after the objects are parked keeps the recount in case 8 from counting
    // them.
    for (int i = 1; i < 9; i++) {
    if (hucrebocek [jokercevresi [i]] == 1) {
    hucrebocek [jokercevresi [i]] = 0;
    }
    }
    drmbocek = 8;
    break;

    case 8:
    bocekvar = false;
    // This recount goes up to hs, like the other bug recounts.
    for (int i = 1; i <= hs; i++) {
    if (hucrebocek [i] == 1) {
    bocekvar = true;

    }
    }
    drmbocek = 20;
    break;

    // Hands 100 back to drm1 case 8 one frame after the recount.
    case 20:
    drmbocek = 100;
    break;

    }
    }

  /// <summary>
  /// Clears slots 1 to 8. It is needed before jokercevresinibul, which writes only as many slots as
  /// the cell has neighbours and would otherwise leave stale entries.
  /// </summary>
  void jokercevresinisifirla () {
    for (int i = 1; i < 9; i++) {
    jokercevresi [i] = 0;
    }
    }

  /// <summary>
  /// Neighbour table, including diagonals, for the five rows 1-5, 6-12, 13-17, 18-24 and 25-29. For
  /// example, cell 8 gets 1, 2, 3, 9, 15, 14, 13 and 7, while a corner such as 6 gets only 1, 7 and
  /// 13. Values outside 1 to 29 write nothing.
  /// </summary>
  void jokercevresinibul (int s1) {
    switch (s1) {
    case 1:
    jokercevresi [1] = 2;
    jokercevresi [2] = 8;
    jokercevresi [3] = 7;
    jokercevresi [4] = 6;
    break;

    case 2:
    jokercevresi [1] = 3;
    jokercevresi [2] = 9;
    jokercevresi [3] = 8;
    jokercevresi [4] = 7;
    jokercevresi [5] = 1;
    break;

    case 3:
    jokercevresi [1] = 4;
    jokercevresi [2] = 10;
    jokercevresi [3] = 9;
    jokercevresi [4] = 8;
    jokercevresi [5] = 2;

    break;

    case 4:
    jokercevresi [1] = 5;
    jokercevresi [2] = 11;
    jokercevresi [3] = 10;
    jokercevresi [4] = 9;
    jokercevresi [5] = 3;

    break;

    case 5:
    jokercevresi [1] = 12;
    jokercevresi [2] = 11;
    jokercevresi [3] = 10;
    jokercevresi [4] = 4;

    break;

    case 6:
    jokercevresi [1] = 1;
    jokercevresi [2] = 7;
    jokercevresi [3] = 13;

    break;

    case 7:
    jokercevresi [1] = 1;
    jokercevresi [2] = 2;
    jokercevresi [3] = 8;
    jokercevresi [4] = 14;
    jokercevresi [5] = 13;
    jokercevresi [6] = 6;

    break;

    case 8:
    jokercevresi [1] = 1;
    jokercevresi [2] = 2;
    jokercevresi [3] = 3;
    jokercevresi [4] = 9;
    jokercevresi [5] = 15;
    jokercevresi [6] = 14;
    jokercevresi [7] = 13;
    jokercevresi [8] = 7;
    break;

    case 9:
    jokercevresi [1] = 2;
    jokercevresi [2] = 3;
    jokercevresi [3] = 4;
    jokercevresi [4] = 10;
    jokercevresi [5] = 16;
    jokercevresi [6] = 15;
    jokercevresi [7] = 14;
    jokercevresi [8] = 8;

    break;

    case 10:
    jokercevresi [1] = 3;
    jokercevresi [2] = 4;
    jokercevresi [3] = 5;
    jokercevresi [4] = 11;
    jokercevresi [5] = 17;
    jokercevresi [6] = 16;
    jokercevresi [7] = 15;
    jokercevresi [8] = 9;
    break;

    case 11:
    jokercevresi [1] = 4;
    jokercevresi [2] = 5;
    jokercevresi [3] = 12;
    jokercevresi [4] = 17;
    jokercevresi [5] = 16;
    jokercevresi [6] = 10;
    break;

    case 12:
    jokercevresi [1] = 5;
    jokercevresi [2] = 17;
    jokercevresi [3] = 11;
    break;

    case 13:
    jokercevresi [1] = 6;
    jokercevresi [2] = 7;
    jokercevresi [3] = 8;
    jokercevresi [4] = 14;
    jokercevresi [5] = 20;
    jokercevresi [6] = 19;
    jokercevresi [7] = 18;
    break;

    case 14:
    jokercevresi [1] = 7;
    jokercevresi [2] = 8;
    jokercevresi [3] = 9;
    jokercevresi [4] = 15;
    jokercevresi [5] = 21;
    jokercevresi [6] = 20;
    jokercevresi [7] = 19;
    jokercevresi [8] = 13;

    break;

    case 15:
    jokercevresi [1] = 8;
    jokercevresi [2] = 9;
    jokercevresi [3] = 10;
    jokercevresi [4] = 16;
    jokercevresi [5] = 22;
    jokercevresi [6] = 21;
    jokercevresi [7] = 20;
    jokercevresi [8] = 14;
    break;

    case 16:
    jokercevresi [1] = 9;
    jokercevresi [2] = 10;
    jokercevresi [3] = 11;
    jokercevresi [4] = 17;
    jokercevresi [5] = 23;
    jokercevresi [6] = 22;
    jokercevresi [7] = 21;
    jokercevresi [8] = 15;
    break;

    case 17:
    jokercevresi [1] = 10;
    jokercevresi [2] = 11;
    jokercevresi [3] = 12;
    jokercevresi [4] = 24;
    jokercevresi [5] = 23;
    jokercevresi [6] = 22;
    jokercevresi [7] = 16;
    break;

    case 18:
    jokercevresi [1] = 13;
    jokercevresi [2] = 19;
    jokercevresi [3] = 25;
    break;

    case 19:
    jokercevresi [1] = 13;
    jokercevresi [2] = 14;
    jokercevresi [3] = 20;
    jokercevresi [4] = 26;
    jokercevresi [5] = 25;
    jokercevresi [6] = 18;
    break;

    case 20:
    jokercevresi [1] = 13;
    jokercevresi [2] = 14;
    jokercevresi [3] = 15;
    jokercevresi [4] = 21;
    jokercevresi [5] = 27;
    jokercevresi [6] = 26;
    jokercevresi [7] = 25;
    jokercevresi [8] = 19;

    break;

    case 21:
    jokercevresi [1] = 14;
    jokercevresi [2] = 15;
    jokercevresi [3] = 16;
    jokercevresi [4] = 22;
    jokercevresi [5] = 28;
    jokercevresi [6] = 27;
    jokercevresi [7] = 26;
    jokercevresi [8] = 20;

    break;

    case 22:
    jokercevresi [1] = 15;
    jokercevresi [2] = 16;
    jokercevresi [3] = 17;
    jokercevresi [4] = 23;
    jokercevresi [5] = 29;
    jokercevresi [6] = 28;
    jokercevresi [7] = 27;
    jokercevresi [8] = 21;

    break;

    case 23:
    jokercevresi [1] = 16;
    jokercevresi [2] = 17;
    jokercevresi [3] = 24;
    jokercevresi [4] = 29;
    jokercevresi [5] = 28;
    jokercevresi [6] = 22;
    break;

    case 24:
    jokercevresi [1] = 17;
    jokercevresi [2] = 29;
    jokercevresi [3] = 23;
    break;

    case 25:
    jokercevresi [1] = 18;
    jokercevresi [2] = 19;
    jokercevresi [3] = 20;
    jokercevresi [4] = 26;
    break;

    case 26:
    jokercevresi [1] = 19;
    jokercevresi [2] = 20;
    jokercevresi [3] = 21;
    jokercevresi [4] = 27;
    jokercevresi [5] = 25;
    break;

    case 27:
    jokercevresi [1] = 20;
    jokercevresi [2] = 21;
    jokercevresi [3] = 22;
    jokercevresi [4] = 28;
    jokercevresi [5] = 26;
    break;

    case 28:
    jokercevresi [1] = 21;
    jokercevresi [2] = 22;
    jokercevresi [3] = 23;
    jokercevresi [4] = 29;
    jokercevresi [5] = 27;
    break;

    case 29:
    jokercevresi [1] = 22;
    jokercevresi [2] = 23;
    jokercevresi [3] = 24;
    jokercevresi [4] = 28;
    break;

    }
    }

  /// <summary>
  /// The same table written into jokercevresi2a, so neighbours of a second cell can be read while
  /// jokercevresi still holds the blast's neighbours. Callers clear jokercevresi2a first.
  /// </summary>
  void jokercevresinibul1 (int s1) {
    switch (s1) {
    case 1:
    jokercevresi2a [1] = 2;
    jokercevresi2a [2] = 8;
    jokercevresi2a [3] = 7;
    jokercevresi2a [4] = 6;
    break;

    case 2:
    jokercevresi2a [1] = 3;
    jokercevresi2a [2] = 9;
    jokercevresi2a [3] = 8;
    jokercevresi2a [4] = 7;
    jokercevresi2a [5] = 1;
    break;

    case 3:
    jokercevresi2a [1] = 4;
    jokercevresi2a [2] = 10;
    jokercevresi2a [3] = 9;
    jokercevresi2a [4] = 8;
    jokercevresi2a [5] = 2;

    break;

    case 4:
    jokercevresi2a [1] = 5;
    jokercevresi2a [2] = 11;
    jokercevresi2a [3] = 10;
    jokercevresi2a [4] = 9;
    jokercevresi2a [5] = 3;

    break;

    case 5:
    jokercevresi2a [1] = 12;
    jokercevresi2a [2] = 11;
    jokercevresi2a [3] = 10;
    jokercevresi2a [4] = 4;

    break;

    case 6:
    jokercevresi2a [1] = 1;
    jokercevresi2a [2] = 7;
    jokercevresi2a [3] = 13;

    break;

    case 7:
    jokercevresi2a [1] = 1;
    jokercevresi2a [2] = 2;
    jokercevresi2a [3] = 8;
    jokercevresi2a [4] = 14;
    jokercevresi2a [5] = 13;
    jokercevresi2a [6] = 6;

    break;

    case 8:
    jokercevresi2a [1] = 1;
    jokercevresi2a [2] = 2;
    jokercevresi2a [3] = 3;
    jokercevresi2a [4] = 9;
    jokercevresi2a [5] = 15;
    jokercevresi2a [6] = 14;
    jokercevresi2a [7] = 13;
    jokercevresi2a [8] = 7;
    break;

    case 9:
    jokercevresi2a [1] = 2;
    jokercevresi2a [2] = 3;
    jokercevresi2a [3] = 4;
    jokercevresi2a [4] = 10;
    jokercevresi2a [5] = 16;
    jokercevresi2a [6] = 15;
    jokercevresi2a [7] = 14;
    jokercevresi2a [8] = 8;

    break;

    case 10:
    jokercevresi2a [1] = 3;
    jokercevresi2a [2] = 4;
    jokercevresi2a [3] = 5;
    jokercevresi2a [4] = 11;
    jokercevresi2a [5] = 17;
    jokercevresi2a [6] = 16;
    jokercevresi2a [7] = 15;
    jokercevresi2a [8] = 9;
    break;

    case 11:
    jokercevresi2a [1] = 4;
    jokercevresi2a [2] = 5;
    jokercevresi2a [3] = 12;
    jokercevresi2a [4] = 17;
    jokercevresi2a [5] = 16;
    jokercevresi2a [6] = 10;
    break;

    case 12:
    jokercevresi2a [1] = 5;
    jokercevresi2a [2] = 17;
    jokercevresi2a [3] = 11;
    break;

    case 13:
    jokercevresi2a [1] = 6;
    jokercevresi2a [2] = 7;
    jokercevresi2a [3] = 8;
    jokercevresi2a [4] = 14;
    jokercevresi2a [5] = 20;
    jokercevresi2a [6] = 19;
    jokercevresi2a [7] = 18;
    break;

    case 14:
    jokercevresi2a [1] = 7;
    jokercevresi2a [2] = 8;
    jokercevresi2a [3] = 9;
    jokercevresi2a [4] = 15;
    jokercevresi2a [5] = 21;
    jokercevresi2a [6] = 20;
    jokercevresi2a [7] = 19;
    jokercevresi2a [8] = 13;

    break;

    case 15:
    jokercevresi2a [1] = 8;
    jokercevresi2a [2] = 9;
    jokercevresi2a [3] = 10;
    jokercevresi2a [4] = 16;
    jokercevresi2a [5] = 22;
    jokercevresi2a [6] = 21;
    jokercevresi2a [7] = 20;
    jokercevresi2a [8] = 14;
    break;

    case 16:
    jokercevresi2a [1] = 9;
    jokercevresi2a [2] = 10;
    jokercevresi2a [3] = 11;
    jokercevresi2a [4] = 17;
    jokercevresi2a [5] = 23;
    jokercevresi2a [6] = 22;
    jokercevresi2a [7] = 21;
    jokercevresi2a [8] = 15;
    break;

    case 17:
    jokercevresi2a [1] = 10;
    jokercevresi2a [2] = 11;
    jokercevresi2a [3] = 12;
    jokercevresi2a [4] = 24;
    jokercevresi2a [5] = 23;
    jokercevresi2a [6] = 22;
    jokercevresi2a [7] = 16;
    break;

    case 18:
    jokercevresi2a [1] = 13;
    jokercevresi2a [2] = 19;
    jokercevresi2a [3] = 25;
    break;

    case 19:
    jokercevresi2a [1] = 13;
    jokercevresi2a [2] = 14;
    jokercevresi2a [3] = 20;
    jokercevresi2a [4] = 26;
    jokercevresi2a [5] = 25;
    jokercevresi2a [6] = 18;
    break;

    case 20:
    jokercevresi2a [1] = 13;
    jokercevresi2a [2] = 14;
    jokercevresi2a [3] = 15;
    jokercevresi2a [4] = 21;
    jokercevresi2a [5] = 27;
    jokercevresi2a [6] = 26;
    jokercevresi2a [7] = 25;
    jokercevresi2a [8] = 19;

    break;

    case 21:
    jokercevresi2a [1] = 14;
    jokercevresi2a [2] = 15;
    jokercevresi2a [3] = 16;
    jokercevresi2a [4] = 22;
    jokercevresi2a [5] = 28;
    jokercevresi2a [6] = 27;
    jokercevresi2a [7] = 26;
    jokercevresi2a [8] = 20;

    break;

    case 22:
    jokercevresi2a [1] = 15;
    jokercevresi2a [2] = 16;
    jokercevresi2a [3] = 17;
    jokercevresi2a [4] = 23;
    jokercevresi2a [5] = 29;
    jokercevresi2a [6] = 28;
    jokercevresi2a [7] = 27;
    jokercevresi2a [8] = 21;

    break;

    case 23:
    jokercevresi2a [1] = 16;
    jokercevresi2a [2] = 17;
    jokercevresi2a [3] = 24;
    jokercevresi2a [4] = 29;
    jokercevresi2a [5] = 28;
    jokercevresi2a [6] = 22;
    break;

    case 24:
    jokercevresi2a [1] = 17;
    jokercevresi2a [2] = 29;
    jokercevresi2a [3] = 23;
    break;

    case 25:
    jokercevresi2a [1] = 18;
    jokercevresi2a [2] = 19;
    jokercevresi2a [3] = 20;
    jokercevresi2a [4] = 26;
    break;

    case 26:
    jokercevresi2a [1] = 19;
    jokercevresi2a [2] = 20;
    jokercevresi2a [3] = 21;
    jokercevresi2a [4] = 27;
    jokercevresi2a [5] = 25;
    break;

    case 27:
    jokercevresi2a [1] = 20;
    jokercevresi2a [2] = 21;
    jokercevresi2a [3] = 22;
    jokercevresi2a [4] = 28;
    jokercevresi2a [5] = 26;
    break;

    case 28:
    jokercevresi2a [1] = 21;
    jokercevresi2a [2] = 22;
    jokercevresi2a [3] = 23;
    jokercevresi2a [4] = 29;
    jokercevresi2a [5] = 27;
    break;

    case 29:
    jokercevresi2a [1] = 22;
    jokercevresi2a [2] = 23;
    jokercevresi2a [3] = 24;
    jokercevresi2a [4] = 28;
    break;

    }
    }

  /// <summary>
  /// True when the piece at hc2 has a completed code, 31 to 49.
  /// </summary>
  bool tamamlanancicekvarmi () {
    bool drm = false;
    if (hucrekod [hc2] > 30 && hucrekod [hc2] < 50) {
    drm = true;
    }
    return drm;        
    }

  /// <summary>
  /// Parks the piece that moved in and adds one level to the piece at hc2. The material index
  /// follows the tens digit: 12 uses mat[8], 22 uses mat[14] and 32 uses mat[20].
  /// </summary>
  void cicegibirlestir () {
    GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3 (1000, 1000, 1000);
    hucrekod [hc1] = 0;
    hucrekod [hc2] = hucrekod [hc2] + 10;
    if (hucrekod [hc2] < 20) {
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 6];
    } else if (hucrekod [hc2] < 30) {
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 12];
    } else if (hucrekod [hc2] < 40) {
    GameObject.Find ("c" + hucrecicekisimleri [hc2]).GetComponent<Renderer> ().material = mat [hucrekod [hc2] % 10 + 18];
    }
    }

  /// <summary>
  /// Example: moving code 2 onto code 100 copies 2 into hc2 and swaps the object suffixes, so state
  /// 16 parks the code-100 object and shows 12 at hc2. Moving code 100 onto 2 leaves hc2 at 2, so
  /// state 16 parks the code-100 object that moved in and again shows 12. Equal codes such as 12
  /// and 12 also return 1.
  /// </summary>
  int hamleyikontrolet () {
    int h = 0;
    if (hucrekod [hc1] == 100 && hucrekod [hc2] == 100) {
    h = 2;
    } else if (hucrekod [hc1] == 100 || hucrekod [hc2] == 100) {
    if (hucrekod [hc2] == 100) {
    hucrekod [hc2] = hucrekod [hc1];
    int s = hucrecicekisimleri [hc1];
    hucrecicekisimleri [hc1] = hucrecicekisimleri [hc2];
    hucrecicekisimleri [hc2] = s;
    }
      h = 1;
    } else if (hucrekod [hc1] == hucrekod [hc2]) {
    h = 1;
    }
      return h;
    }

  /// <summary>
  /// The same hedef2 match as tamamlanancicekhedef2icindemi, but for every completed piece around a
  /// blast. Empty slots hold 0, which never equals the cell numbers stored in hedef2.
  /// </summary>
  bool tamamlananciceklerhedef2icindemi () {
    bool drm = false;
    for (int i = 1; i < 9; i++) {
    for (int j = 1; j <= hedef2sayi; j++) {
    if (jokercevresitamamlanancicek [i] == hedef2 [j] && hucrekod [jokercevresitamamlanancicek [i]] % 10 == hedef2kontrol1 [j] && hedef2kontrol [j] == 0) {
    hedef2kontrol [j] = 2;
    drm = true;
    }
    }
    }
    return drm;
    }

  /// <summary>
  /// Collects the completed neighbours into slots 1 to tamamlananciceksayisi and gives each one a
  /// target point from its colour digit. For example, neighbours 31 and 33 get dizitcy[1] and
  /// dizitcy[3].
  /// </summary>
  bool jokerincevresindetamamlanancicekvarmi () {
    bool drm = false;
    int sayac = 1;
    for (int i = 1; i < 9; i++) {
    jokercevresitamamlanancicek [i] = 0;
    }
    for (int i = 1; i <= jokerchs; i++) {
    if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
    drm = true;
    jokercevresitamamlanancicek [sayac] = jokercevresi [i];
    tamamlananciceksayisi = sayac;
    sayac++;
    }
    }
    if (drm) {
    for (int i = 1; i <= tamamlananciceksayisi; i++) {
    // dizijokertcy keeps one target per completed piece in the same order, which
    // jokercevresindekicicekleriyerinegoturhareket relies on.
    dizijokertcy [i] = dizitcy [hucrekod [jokercevresitamamlanancicek [i]] % 10];
    }
    }
      return drm;    
      }

  /// <summary>
  /// Used when pieces are not flown to a target: completed codes are cleared without being counted.
  /// </summary>
  void jokercevresinihucrekodsifirla () {
    for (int i = 1; i <= jokerchs; i++) {
    if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
    hucrekod [jokercevresi [i]] = 0;
    }
    }
    }

  /// <summary>
  /// With hedefyeriaynimi set, every completed piece counts toward hedeftcs[1] and lights only the
  /// first particle. Otherwise each is counted by its colour digit, so neighbours with codes 31 and
  /// 33 add to goals 1 and 3. The codes are zeroed afterwards.
  /// </summary>
  void jokercevresindekitamamlanancicekleriyaz () {
    bool drma = false;
    bool drmb = false;
    bool drmc = false;
    bool drmd = false;
    for (int i = 1; i <= jokerchs; i++) {
    if (hucrekod [jokercevresi [i]] > 30 && hucrekod [jokercevresi [i]] < 50) {
    if (hedefyeriaynimi) {
    drma = true;
    hedeftcs [1]++;
    } else {
    hedeftcs [hucrekod [jokercevresi [i]] % 10]++;

    if (hucrekod [jokercevresi [i]] % 10 == 1) {
    drma = true;
    }
    if (hucrekod [jokercevresi [i]] % 10 == 2) {
    drmb = true;
    }
    if (hucrekod [jokercevresi [i]] % 10 == 3) {
    drmc = true;
    }
    if (hucrekod [jokercevresi [i]] % 10 == 4) {
    drmd = true;
    }
    }
    hucrekod [jokercevresi [i]] = 0;
    }
    }
    efekpuantablosunda (drma, drmb, drmc, drmd);
  }

  /// <summary>
  /// Moves the three particle objects onto the target points and plays the ones flagged, then shows
  /// goal and count in htext1, for example 20/3.
  /// </summary>
  void efekpuantablosunda (bool efek1, bool efek2, bool efek3, bool efek4) {
    GameObject.Find ("particlecicektamamlandi").transform.position = dizitcy [1];
    GameObject.Find ("particlecicektamamlandi1").transform.position = dizitcy [2];
    GameObject.Find ("particlecicektamamlandi2").transform.position = dizitcy [3];
    if (efek1) {
    GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
    }
    if (efek2) {
    GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
    }
    if (efek3) {
    GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();
    }
    GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1] + "/" + hedeftcs [1];
    }

  /// <summary>
  /// First shifts the positive queue entries toward the front and counts them. Any neighbour of the
  /// current blast coded 100 is then appended after the count, and it returns true when at least
  /// one was added.
  /// </summary>
  bool jokercevresindejokervarmi () {
    bool drm = false;
    int sayac = 0;
    for (int i = 1; i <= 15; i++) {
    if (jokercevjoker [i] > 0) {
    sayac++;
    jokercevjoker [sayac] = jokercevjoker [i];
    }
    }
    sayac = 0;
    for (int i = 1; i < 15; i++) {
    if (jokercevjoker [i] > 0) {
    sayac++;
    }
    }
    for (int i = 1; i < 9; i++) {
    if (hucrekod [jokercevresi [i]] == 100) {
    sayac++;
    jokercevjoker [sayac] = jokercevresi [i];
    drm = true;
    }
    }
    return drm;
    }

  /// <summary>
  /// Every piece shares hiz, which grows at 7 per second. Each frame it lerps from its current
  /// position toward its target, and at hiz 1 Lerp returns the target exactly, so testing only the
  /// first piece is enough to step drm.
  /// </summary>
  void jokercevresindekicicekleriyerinegoturhareket () {
    hiz = hiz + Time.deltaTime * 7;
    buyukluk = buyukluk - Time.deltaTime * 7;
    for (int i = 1; i <= tamamlananciceksayisi; i++) {
    GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);       
    if (!hedefyeriaynimi) {
    GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizijokertcy [i], hiz);
    } else {
    GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = Vector3.Lerp (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position, dizitcy [1], hiz);
    }
    }
    if (!hedefyeriaynimi) {
    if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizijokertcy [1]) {
    drm = drm + 1;
    }
    } else {
    if (GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [1]]).transform.position == dizitcy [1]) {
    drm = drm + 1;
    }
    }

  }

  /// <summary>
  /// Resets the shared size and speed before the grow step. Each piece is moved toward the camera
  /// by its index, so the pieces overlap in a fixed order.
  /// </summary>
  void jokercevresindekicicekleriyerinegoturayar () {
    buyukluk = cicekbuyuklugu;
    hiz = 0.0f;
    for (int i = 1; i <= tamamlananciceksayisi; i++) {
    GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.Translate (0, 0, -i);
    }
  }

  /// <summary>
  /// Applies the shared buyukluk to every completed piece around the blast; the caller stops once
  /// it passes 6.
  /// </summary>
  void jokercevresindekicicekleriyerinegoturbuyut () {
    buyukluk = buyukluk + Time.deltaTime * 11;
    for (int i = 1; i <= tamamlananciceksayisi; i++) {
    GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);       
    }
  }

  /// <summary>
  /// Once buyukluk reaches 0, each piece is parked at 1000 on every later frame of the shrink.
  /// </summary>
  void jokercevresindekicicekleriyerinegoturkucut () {
    buyukluk = buyukluk - Time.deltaTime * 9;
    for (int i = 1; i <= tamamlananciceksayisi; i++) {
    GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.localScale = new Vector3 (buyukluk, buyukluk, buyukluk);       
    if (buyukluk <= 0) {
    GameObject.Find ("c" + hucrecicekisimleri [jokercevresitamamlanancicek [i]]).transform.position = new Vector3 (1000, 1000, 1000);
    } 
    }
    }

  /// <summary>
  /// All jokerefek objects share hiz at 1 per second, so the spread takes 1 second. Arrival of the
  /// first one, at jokercevresi[1], parks them all and steps drm.
  /// </summary>
  void jokerincevresineefekgonder (int s1) {
    hiz = hiz + Time.deltaTime * 1;
    for (int i = 1; i <= jokerchs; i++) {
    GameObject.Find ("jokerefek" + i).transform.position = Vector3.Lerp (dizihucrenokta [s1], dizihucrenokta [jokercevresi [i]], hiz);
    }
    if (GameObject.Find ("jokerefek1").transform.position == dizihucrenokta [jokercevresi [1]]) {
    for (int i = 1; i <= jokerchs; i++) {
    GameObject.Find ("jokerefek" + i).transform.position = new Vector3 (1000, 1000, 1000);
    }
    drm = drm + 1;
    }
    }

  /// <summary>
  /// Fills jokercevresi and jokerchs for cell s1 and stacks one effect per neighbour on it, parking
  /// the rest up to 8. When s1a is set, both swiped pieces are parked; otherwise only the piece at
  /// s1.
  /// </summary>
  void ikijokerbirlesti (int s1, bool s1a) {
    jokerchs = 0;
    jokercevresinisifirla ();
      jokercevresinibul(s1);
    jokerchs = 0;
      for (int i = 1; i < 9; i++) {
      if (jokercevresi [i] > 0) {
        jokerchs = jokerchs + 1;
        }
      }
      for (int i = 1; i <= jokerchs; i++) {
      GameObject.Find ("jokerefek" + i).transform.position = dizihucrenokta [s1];
      }
      for (int i = jokerchs + 1; i <= 8; i++) {
      GameObject.Find ("jokerefek" + i).transform.position = new Vector3 (1000, 1000, 1000);
      }

    if (s1a) {
      GameObject.Find ("c" + hucrecicekisimleri [hc1]).transform.position = new Vector3 (1000, 1000, 1000);
      GameObject.Find ("c" + hucrecicekisimleri [hc2]).transform.position = new Vector3 (1000, 1000, 1000);

    } else {
      GameObject.Find ("c" + hucrecicekisimleri [s1]).transform.position = new Vector3 (1000, 1000, 1000);
    }
    GameObject.Find ("particlejokerbirlesmesi").transform.position = dizihucrenokta [s1];
    GameObject.Find ("particlejokerbirlesmesi").GetComponent<ParticleSystem> ().Play ();

  }

  /// <summary>
  /// Only neighbours coded 1 to 49 are raised, so empty cells and code-100 pieces stay as they are.
  /// </summary>
  void ikijokerbirlesticevredekiyapraksayisiniartir () {
    for (int i = 1; i <= jokerchs; i++) {
    if (jokercevresi [i] > 0 && hucrekod [jokercevresi [i]] < 50 && hucrekod [jokercevresi [i]] > 0) {
    ikijokerbirlesticevredekiyapraksayisiniartir1 (jokercevresi [i]);
    }
    }

  }

  /// <summary>
  /// Adds one level and picks the material by tens digit, as cicegibirlestir does. Codes of 40 and
  /// above keep their current material.
  /// </summary>
  void ikijokerbirlesticevredekiyapraksayisiniartir1 (int s1) {
    hucrekod [s1] = hucrekod [s1] + 10;
    if (hucrekod [s1] < 20) {
    GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 6];
    } else if (hucrekod [s1] < 30) {
    GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 12];
    } else if (hucrekod [s1] < 40) {
    GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<Renderer> ().material = mat [hucrekod [s1] % 10 + 18];
    }
  }

  /// <summary>
  /// The spawn range depends on bolum: cells 1 to hs for 0, 23 to hs for 1, 17 to 22 for 2, and 1
  /// to 16 for 3. Candidates are empty cells, and when bocekvar is set they must also carry no flag
  /// in hucrebocek.
  /// </summary>
  void boshucreyeyenicicekata () {
    int sayac;
    int sayac1 = 5;
    sayac = 0;
    int bskbasla = 0;
    int bsksona = 0;
    if (bolum == 0) {
      bskbasla = 1;
      bsksona = hs;
      } else if (bolum == 1) {
      bskbasla = 23;
      bsksona = hs;
      } else if (bolum == 2) {
      bskbasla = 17;
      bsksona = 22;
      } else if (bolum == 3) {
      bskbasla = 1;
      bsksona = 16;
      }

    // Clears the candidate list up to hs, so entries from an earlier, longer list cannot be
    // picked.
    for (int i = 0; i <= hs; i++) {
    boshucrelerisec [i] = 0;
    }

    for (int i = bskbasla; i <= bsksona; i++) {
    if (!bocekvar) {
    if (hucrekod [i] == 0) {
    sayac = sayac + 1;
    boshucrelerisec [sayac] = i;
    }
    } else {
    if (hucrekod [i] == 0 && hucrebocek [i] == 0) {
    sayac = sayac + 1;
    boshucrelerisec [sayac] = i;
    }
    }
    }

    // A piece is placed only when at least two candidates exist. Random.Range excludes its upper
    // bound, so the colour is 1 to renksayisi, which Awake sets to 3.
    if (sayac > 1) {
      sayac = Random.Range (1, sayac + 1); 
      sayac = boshucrelerisec [sayac];
      hucrekod [sayac] = Random.Range (1, renksayisi + 1);
      // The roll is 1 or 2. On a roll of 2, jokersirasi rises, and every fourth such rise turns
      // the new piece into code 100, for example on its 4th, 8th and 12th rise.
      switch (Random.Range (1, 3)) {
      case 1:
      break;

      case 2:
      jokersirasi = jokersirasi + 1;
      if (jokersirasi % 4 == 0) {
      hucrekod [sayac] = 100;
      }
      break;
      }
      if (hucrekod [sayac] == 100) {
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).GetComponent<Renderer> ().material = mat [0];

      } else {
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).GetComponent<Renderer> ().material = mat [hucrekod [sayac]];
      }
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
      // The switch sets the piece's particle colour from its colour code; code 100 matches none of
      // these cases.
      switch (hucrekod [sayac]) {
      case 1:
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);
      break;
      case 2:
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);
      break;
      case 3:
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);
      break;
      case 4:
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);
      break;
      case 5:
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);
      break;
      case 6:
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
      break;
      }

      GameObject.Find ("c" + hucrecicekisimleri [sayac]).GetComponent<MeshRenderer> ().enabled = true;
      GameObject.Find ("c" + hucrecicekisimleri [sayac]).transform.position = dizihucrenokta [sayac];
      }
    }
  /// <summary>
  /// Moves the code from hc1 to hc2 and swaps the object suffixes. The suffix of the parked object
  /// that was listed at hc2 goes to hc1, so every cell keeps a distinct object suffix.
  /// </summary>
  void haraketlicicekbilgileriniboshucreyetasi () {
    int i2;
    i2 = hucrecicekisimleri [hc2];
    hucrekod [hc2] = hucrekod [hc1];
    hucrecicekisimleri [hc2] = hucrecicekisimleri [hc1];
    hucrekod [hc1] = 0;
    hucrecicekisimleri [hc1] = i2;
    }

  /// <summary>
  /// hareketlicicek is looked up by name on every call. Speed 11 per second makes the slide take
  /// about 0.09 s, and drm steps when Lerp reaches the hc2 point exactly.
  /// </summary>
  void cicegih1denh2hareketettir () {
    hiz = hiz + Time.deltaTime * 11;
    GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc1], dizihucrenokta [hc2], hiz);
    if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc2]) {
    drm = drm + 1;
    }
    }

  /// <summary>
  /// The reverse slide used by the bounce-back in state 36.
  /// </summary>
  void cicegih2denh1hareketettir () {
    hiz = hiz + Time.deltaTime * 11;
    GameObject.Find (hareketlicicek).transform.position = Vector3.Lerp (dizihucrenokta [hc2], dizihucrenokta [hc1], hiz);
    if (GameObject.Find (hareketlicicek).transform.position == dizihucrenokta [hc1]) {
    drm = drm + 1;
    }
    }

  /// <summary>
  /// Colours follow the last digit, so 2, 12 and 22 share a colour. The burst plays only for codes
  /// below 20.
  /// </summary>
  void cicekparticlerenkbelirle (int s1) {
    switch (hucrekod [s1] % 10) {
    case 1:
    GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 0, 0.6f);
    break;
    case 2:
    GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255, 255, 0, 0.6f);
    break;
    case 3:
    GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 0, 0.6f);
    break;
    case 4:
    GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0, 255, 255, 0.6f);
    break;
    case 5:
    GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (0, 0, 255, 0.6f);
    break;
    case 6:
    GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().startColor = new Color (255, 0, 255, 0.6f);
    break;
    }
      if (hucrekod [s1] < 20) {
      GameObject.Find ("c" + hucrecicekisimleri [s1]).GetComponent<ParticleSystem> ().Play ();
      }
    }

  /// <summary>
  /// hc1 is found by matching hareketlicicek against each cell's c object name.
  /// </summary>
  void hareketlicicekneredennereye () {
    for (int i = 1; i <= hs; i++) {
    if (hareketlicicek == "c" + hucrecicekisimleri [i]) {
    hc1 = i;
    }
    }
    // myonu 1 moves six cells back, 2 six cells on, 3 one cell on and 4 one cell back, within the
    // rows 1-5, 6-12, 13-17, 18-24 and 25-29. A result of 0 means no neighbour: for example, cell
    // 8 with myonu 2 gives 14, but cell 5 with myonu 3 gives 0.
    switch (hc1) {
    case 1:
    switch (myonu) {
    case 1:
    hc2 = 0;
    break;

    case 2:
    hc2 = 7;
    break;

    case 3:
    hc2 = 2;
    break;

    case 4:
    hc2 = 0;
    break;
    } break;

    case 2:
    switch (myonu) {
    case 1:
    hc2 = 0;
    break;

    case 2:
    hc2 = 8;
    break;

    case 3:
    hc2 = 3;
    break;

    case 4:
    hc2 = 1;
    break;
    } break;

    case 3:
    switch (myonu) {
    case 1:
    hc2 = 0;
    break;

    case 2:
    hc2 = 9;
    break;

    case 3:
    hc2 = 4;
    break;

    case 4:
    hc2 = 2;
    break;
    } break;

    case 4:
    switch (myonu) {
    case 1:
    hc2 = 0;
    break;

    case 2:
    hc2 = 10;
    break;

    case 3:
    hc2 = 5;
    break;

    case 4:
    hc2 = 3;
    break;
    } break;

    case 5:
    switch (myonu) {
    case 1:
    hc2 = 0;
    break;

    case 2:
    hc2 = 11;
    break;

    case 3:
    hc2 = 0;
    break;

    case 4:
    hc2 = 4;
    break;
    } break;

    case 6:
    switch (myonu) {
    case 1:
    hc2 = 0;
    break;

    case 2:
    hc2 = 0;
    break;

    case 3:
    hc2 = 7;
    break;

    case 4:
    hc2 = 0;
    break;
    } break;

    case 7:
    switch (myonu) {
    case 1:
    hc2 = 1;
    break;

    case 2:
    hc2 = 13;
    break;

    case 3:
    hc2 = 8;
    break;

    case 4:
    hc2 = 6;
    break;
    } break;

    case 8:
    switch (myonu) {
    case 1:
    hc2 = 2;
    break;

    case 2:
    hc2 = 14;
    break;

    case 3:
    hc2 = 9;
    break;

    case 4:
    hc2 = 7;
    break;
    } break;

    case 9:
    switch (myonu) {
    case 1:
    hc2 = 3;
    break;

    case 2:
    hc2 = 15;
    break;

    case 3:
    hc2 = 10;
    break;

    case 4:
    hc2 = 8;
    break;
    } break;

    case 10:
    switch (myonu) {
    case 1:
    hc2 = 4;
    break;

    case 2:
    hc2 = 16;
    break;

    case 3:
    hc2 = 11;
    break;

    case 4:
    hc2 = 9;
    break;
    } break;

    case 11:
    switch (myonu) {
    case 1:
    hc2 = 5;
    break;

    case 2:
    hc2 = 17;
    break;

    case 3:
    hc2 = 12;
    break;

    case 4:
    hc2 = 10;
    break;
    } break;

    case 12:
    switch (myonu) {
    case 1:
    hc2 = 0;
    break;

    case 2:
    hc2 = 0;
    break;

    case 3:
    hc2 = 0;
    break;

    case 4:
    hc2 = 11;
    break;
    } break;

    case 13:
    switch (myonu) {
    case 1:
    hc2 = 7;
    break;

    case 2:
    hc2 = 19;
    break;

    case 3:
    hc2 = 14;
    break;

    case 4:
    hc2 = 0;
    break;
    } break;

    case 14:
    switch (myonu) {
    case 1:
    hc2 = 8;
    break;

    case 2:
    hc2 = 20;
    break;

    case 3:
    hc2 = 15;
    break;

    case 4:
    hc2 = 13;
    break;
    } break;

    case 15:
    switch (myonu) {
    case 1:
    hc2 = 9;
    break;

    case 2:
    hc2 = 21;
    break;

    case 3:
    hc2 = 16;
    break;

    case 4:
    hc2 = 14;
    break;
    } break;

    case 16:
    switch (myonu) {
    case 1:
    hc2 = 10;
    break;

    case 2:
    hc2 = 22;
    break;

    case 3:
    hc2 = 17;
    break;

    case 4:
    hc2 = 15;
    break;
    } break;

    case 17:
    switch (myonu) {
    case 1:
    hc2 = 11;
    break;

    case 2:
    hc2 = 23;
    break;

    case 3:
    hc2 = 0;
    break;

    case 4:
    hc2 = 16;
    break;
    } break;

    case 18:
    switch (myonu) {
    case 1:
    hc2 = 0;
    break;

    case 2:
    hc2 = 0;
    break;

    case 3:
    hc2 = 19;
    break;

    case 4:
    hc2 = 0;
    break;
    } break;

    case 19:
    switch (myonu) {
    case 1:
    hc2 = 13;
    break;

    case 2:
    hc2 = 25;
    break;

    case 3:
    hc2 = 20;
    break;

    case 4:
    hc2 = 18;
    break;
    } break;

    case 20:
    switch (myonu) {
    case 1:
    hc2 = 14;
    break;

    case 2:
    hc2 = 26;
    break;

    case 3:
    hc2 = 21;
    break;

    case 4:
    hc2 = 19;
    break;
    } break;

    case 21:
    switch (myonu) {
    case 1:
    hc2 = 15;
    break;

    case 2:
    hc2 = 27;
    break;

    case 3:
    hc2 = 22;
    break;

    case 4:
    hc2 = 20;
    break;
    } break;

    case 22:
    switch (myonu) {
    case 1:
    hc2 = 16;
    break;

    case 2:
    hc2 = 28;
    break;

    case 3:
    hc2 = 23;
    break;

    case 4:
    hc2 = 21;
    break;
    } break;

    case 23:
    switch (myonu) {
    case 1:
    hc2 = 17;
    break;

    case 2:
    hc2 = 29;
    break;

    case 3:
    hc2 = 24;
    break;

    case 4:
    hc2 = 22;
    break;
    } break;

    case 24:
    switch (myonu) {
    case 1:
    hc2 = 0;
    break;

    case 2:
    hc2 = 0;
    break;

    case 3:
    hc2 = 0;
    break;

    case 4:
    hc2 = 23;
    break;
    } break;

    case 25:
    switch (myonu) {
    case 1:
    hc2 = 19;
    break;

    case 2:
    hc2 = 0;
    break;

    case 3:
    hc2 = 26;
    break;

    case 4:
    hc2 = 0;
    break;
    } break;

    case 26:
    switch (myonu) {
    case 1:
    hc2 = 20;
    break;

    case 2:
    hc2 = 0;
    break;

    case 3:
    hc2 = 27;
    break;

    case 4:
    hc2 = 25;
    break;
    } break;

    case 27:
    switch (myonu) {
    case 1:
    hc2 = 21;
    break;

    case 2:
    hc2 = 0;
    break;

    case 3:
    hc2 = 28;
    break;

    case 4:
    hc2 = 26;
    break;
    } break;

    case 28:
    switch (myonu) {
    case 1:
    hc2 = 22;
    break;

    case 2:
    hc2 = 0;
    break;

    case 3:
    hc2 = 29;
    break;

    case 4:
    hc2 = 27;
    break;
    } break;

    case 29:
    switch (myonu) {
    case 1:
    hc2 = 23;
    break;

    case 2:
    hc2 = 0;
    break;

    case 3:
    hc2 = 0;
    break;

    case 4:
    hc2 = 28;
    break;
    } break;

    }
    // Clearing myonu here stops the same move from being read again at state 6.
    myonu = 0;
    }

  /// <summary>
  /// Takes one from the stored cansayisi. When the count drops from the maximum to one below it,
  /// canzaman is stamped so that the refill clock starts: with a maximum of 5, going from 5 to 4
  /// stamps the time, while going from 3 to 2 does not.
  /// </summary>
  bool cansayisinibirAzalt () {
    bool kd;
    kd = true;
    can = PlayerPrefs.GetInt ("cansayisi");
    can = can - 1;
    if (can >= 0) {
    PlayerPrefs.SetInt ("cansayisi", can);
    if (can == (PlayerPrefs.GetInt ("maxcansayisi") - 1)) {
    PlayerPrefs.SetString ("canzaman", System.DateTime.Now.ToString ());
    }
      ciceklerinilkhali ();
      oyununoynanmasiniayarla ();
      } else {
      kd = false;
      }
    return kd;
    }

  /// <summary>
  /// Resets the button and reklam scripts and shows the counters. It must run after
  /// ciceklerinilkhali, which sets the hamlesayisi and goal values written to the text here.
  /// </summary>
  void oyununoynanmasiniayarla () {

    GameObject.Find ("arti1hamle").GetComponent<level18kodartihamlekazanbutonu> ().drm = 0;
    GameObject.Find ("arti1hamle").GetComponent<level18kodartihamlekazanbutonu> ().drm1 = 0;
    GameObject.Find ("Tekraroyna").GetComponent<level18kodtektaroyna> ().drm = 0;
    GameObject.Find ("Tekraroyna").GetComponent<level18kodtektaroyna> ().drm1 = 0;
    GameObject.Find ("script").GetComponent<level18kodReklam> ().reklam = 0;
    GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = true;
    GameObject.Find ("hamletext").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("hamletext").GetComponent<TextMesh> ().text = hamlesayisi + "";
    GameObject.Find ("htext1").GetComponent<TextMesh> ().text = hedefcs [1] + "/" + hedeftcs [1];
    }

  /// <summary>
  /// Parks the three score particles at 1000 and leaves them stopped; the short Play then Stop
  /// restarts each system before it is halted.
  /// </summary>
  void efekleri1000gotur () {
    GameObject.Find ("particlecicektamamlandi").transform.position = new Vector3 (1000, 1000, 1000);
    GameObject.Find ("particlecicektamamlandi1").transform.position = new Vector3 (1000, 1000, 1000);
    GameObject.Find ("particlecicektamamlandi2").transform.position = new Vector3 (1000, 1000, 1000);

    GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
    GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
    GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();

    GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Play ();
    GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Play ();
    GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Play ();

    GameObject.Find ("particlecicektamamlandi").GetComponent<ParticleSystem> ().Stop ();
    GameObject.Find ("particlecicektamamlandi1").GetComponent<ParticleSystem> ().Stop ();
    GameObject.Find ("particlecicektamamlandi2").GetComponent<ParticleSystem> ().Stop ();
    }
  /// <summary>
  /// Resets a game: 80 moves, a first goal of 20, the flags for target behaviour and the hedef2
  /// list. Every cell is cleared and given a random colour code from 1 to renksayisi, and fixed
  /// cells are then set to code 100.
  /// </summary>
  void ciceklerinilkhali () {
    hamlesayisi = 80;
    hedef1yerinegotur = true;
    hedefyeriaynimi = true;
    bocekvar = false;
    bolum = 0;
    hangihedef = 1;
    hedefcs [1] = 20;
    hedefcs [2] = 3;
    hedefcs [3] = 3;
    hedefcs [4] = 4;
    hedeftcs [1] = 0;
    hedeftcs [2] = 0;
    hedeftcs [3] = 0;
    hedeftcs [4] = 0;
    reklam15saniye = true;
    hedef2 [1] = 1;
    hedef2 [2] = 8;
    hedef2 [3] = 11;
    hedef2 [4] = 14;
    hedef2 [5] = 27;
    hedef2 [6] = 30;
    hedef2 [7] = 33;
    hedef2 [8] = 40;
    hedef2kontrol [1] = 0;
    hedef2kontrol [2] = 0;
    hedef2kontrol [3] = 0;
    hedef2kontrol [4] = 0;
    hedef2kontrol [5] = 0;
    hedef2kontrol [6] = 0;
    hedef2kontrol [7] = 0;
    hedef2kontrol [8] = 0;
    hedef2kontrol1 [1] = 1;
    hedef2kontrol1 [2] = 2;
    hedef2kontrol1 [3] = 3;
    hedef2kontrol1 [4] = 3;
    hedef2kontrol1 [5] = 1;
    hedef2kontrol1 [6] = 1;
    hedef2kontrol1 [7] = 3;
    hedef2kontrol1 [8] = 2;
    // hangihedef was set to 1 just above, so the hedef2 markers are placed only if that value is
    // changed.
    if (hangihedef == 2) {
    for (int i = 1; i <= hedef2sayi; i++) {
    GameObject.Find ("hedef2cicek" + i).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
    GameObject.Find ("hedef2zemincicek" + i).transform.localScale = new Vector3 (0.8f, 0.8f, 1);
    GameObject.Find ("hedef2cicek" + i).transform.position = dizihucrenokta [hedef2 [i]];
    GameObject.Find ("hedef2zemincicek" + i).transform.position = dizihucrenokta [hedef2 [i]];
    GameObject.Find ("hedef2cicek" + i).transform.Translate (0, 0, -1);
    GameObject.Find ("hedef2zemincicek" + i).transform.Translate (0, 0, 0.5f);
    }
    }

    jokersirasi = 0;
    bocekseviye = 1;
    bocekseviyeRengi ();
    for (int i = 1; i <= hs; i++) {
    GameObject.Find ("c" + i).transform.localScale = new Vector3 (cicekbuyuklugu, cicekbuyuklugu, 1);
    }

    drmbocek = 0;
    drmbocek1 = 0;
    drmbocek2 = 0;
    for (int i = 1; i <= hs; i++) {
    GameObject.Find ("c" + i).GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("c" + i).transform.position = new Vector3 (1000, 1000, 1000);
    hucrekod [i] = 0;
    hucrecicekisimleri [i] = i;
    hucrebocek [i] = 0;
    }
    hucrekod [0] = 0;
    // Random codes are drawn for every cell before the fixed code-100 cells and any bocek cells
    // overwrite them.
    for (int i = 1; i <= hs; i++) {
    hucrekod [i] = Random.Range (1, renksayisi + 1);
    }
    hucrekod [1] = 100;
    hucrekod [3] = 100;
    hucrekod [5] = 100;
    hucrekod [14] = 100;
    hucrekod [16] = 100;
    hucrekod [25] = 100;    

    hucrekod [27] = 100;
    hucrekod [29] = 100;

    // Each flagged cell has its code cleared and gets a bocek object suffix counted up from 1 in
    // cell order, which matches the object placement loop below.
    if (bocekvar) {
    for (int i = 1; i <= hs; i++) {
    hucrebocekisimleri [i] = 0;
    }
    hucrebocek [1] = 1;
    hucrebocek [8] = 1;
    hucrebocek [12] = 1;
    hucrebocek [13] = 1;
    hucrebocek [18] = 1;
    hucrebocek [19] = 1;
    hucrebocek [22] = 1;
    hucrebocek [23] = 1;
    hucrebocek [28] = 1;
    hucrebocek [29] = 1;

    hucrebocek [33] = 1;
    hucrebocek [40] = 1;

    int boseklersayisi = 0;
    for (int i = 1; i <= hs; i++) {
    if (hucrebocek [i] == 1) {
    hucrekod [i] = 0;
    boseklersayisi = boseklersayisi + 1;
    hucrebocekisimleri [i] = boseklersayisi;
    }
    }
    }

    // Chooses a material by code, using the same index layout as cicegibirlestir. Cells with code
    // 0 stay parked and hidden.
    for (int i = 1; i <= hs; i++) {
    if (hucrekod [i] == 100) {
    GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [0];
    } else if (hucrekod [i] > 20) {
    GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i] % 10 + 12];
    } else if (hucrekod [i] > 10) {
    GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i] % 10 + 6];
    } else {
    GameObject.Find ("c" + i).GetComponent<Renderer> ().material = mat [hucrekod [i]];
    }
    if (hucrekod [i] > 0 && hucrekod [i] != 9) {
    GameObject.Find ("c" + i).GetComponent<MeshRenderer> ().enabled = true;
    GameObject.Find ("c" + i).transform.position = dizihucrenokta [i];
    }
    }

    // Places bocek objects in cell order, so bocek k sits on the k-th flagged cell.
    int snbocekhcreni = 1;       
    for (int i = 1; i <= hs; i++) {
    if (hucrebocek [i] == 1) {
    GameObject.Find ("bocek" + snbocekhcreni).transform.position = dizihucrenokta [i];
    snbocekhcreni = snbocekhcreni + 1;
    }
    }
    // gecicibaslangicnokta is each hedef2 cell point moved 10 units toward the camera, the start
    // point of the flight in drmh2 case 3.
    for (int i = 1; i <= hedef2sayi; i++) {
    gecicibaslangicnokta [i] = dizihucrenokta [hedef2 [i]];
    gecicibaslangicnokta [i].z = gecicibaslangicnokta [i].z - 10;
    }
    efekleri1000gotur ();
  }

  /// <summary>
  /// Base scale shared by every piece; grow, shrink and parking steps return to it.
  /// </summary>
  private float cicekbuyuklugu = 1.4f;
  private Vector3[] dizitcy = new Vector3[5];
  /// <summary>
  /// Cell centres for cells 1 to 29, read in Awake; slot 0 is not filled.
  /// </summary>
  private Vector3[] dizihucrenokta = new Vector3[30];
  private Vector3[] dizijokertcy = new Vector3[9];
  private Vector3[] dizicamera = new Vector3[7];
  private Vector3 kameranokta;
  private bool bocekvar;
  private int drmbocek;
  private int drmbocek1;
  private int drmbocek2;
  private int ky = 1;
  /// <summary>
  /// Number of cells. Every board loop runs from 1 to hs, and the 30-slot arrays leave slot 0
  /// spare.
  /// </summary>
  private int hs = 29;
  private float h2buyukluk;
  private float h2hiz;
  private float hizbocek;
  private float hizbocek2;
  private int bolum;
  private int jokerchs;
  private int tamamlananciceksayisi;
  private int jhucresi;
  private int jokersirasi;
  /// <summary>
  /// Main state. It is public so that button and panel scripts can set it, for example to 60 after
  /// extra moves.
  /// </summary>
  public int drm;
  private bool hedefyeriaynimi;
  private int drm1;
  public int drmh2;
  private int hamlesayisi;
  public bool hamlezamani;
  /// <summary>
  /// Number of hedef2 entries that are read, although eight are filled.
  /// </summary>
  private int hedef2sayi = 2;
  /// <summary>
  /// Move direction from 1 to 4, written from outside and cleared after use.
  /// </summary>
  public int myonu;
  /// <summary>
  /// Name of the c object being moved; hareketlicicekneredennereye finds its cell from this name.
  /// </summary>
  public string hareketlicicek;
  private int can;
  private float buyukluk;
  private int tckodu;
  private int hangihedef;
  private int bocekseviye;
  private Material matx;
  private int[] hedefcs = new int[5];
  private int[] hedeftcs = new int[5];
  private int renksayisi;
  private int hc1;
  private int hc2;
  private float hiz;
  private int sayac;
  private int sayac1;
  private bool reklam15saniye;
  private double fark;
  private double fark1;
  private int sure;
  private int[] hedef2 = new int[9];
  private int[] hedef2kontrol = new int[9];
  private int[] hedef2kontrol1 = new int[9];
  /// <summary>
  /// Cell to suffix of the c object shown there. The suffixes are swapped as pieces move, so
  /// objects change cells instead of being renamed.
  /// </summary>
  private int[] hucrecicekisimleri = new int[30];
  /// <summary>
  /// Cell code: 0 empty, 1 to 3 a base colour, plus 10 per merge, 31 to 49 completed, and 100 for
  /// the pieces that blast.
  /// </summary>
  private int[] hucrekod = new int[30];
  private int[] hucrebocek = new int[30];
  private int[] hucrebocekisimleri = new int[30];
  private int[] boshucrelerisec = new int[30];
  /// <summary>
  /// Queue of code-100 cells waiting to blast. States 321 and 350 use slots 1 to 15.
  /// </summary>
  private int[] jokercevjoker = new int[30];
  /// <summary>
  /// Neighbours of the current blast or checked cell in slots 1 to 8, with jokerchs giving how many
  /// are filled.
  /// </summary>
  private int[] jokercevresi = new int[9];
  private int[] jokercevresitamamlanancicek = new int[9];
  private Material[] mat = new Material[25];
  private Material[] matbocek = new Material[6];
  private bool hedef1yerinegotur;
  private int boceksayisi;
  private int bocekhucre1;
  private int bocekhucre2;
  private int[,] jokercevresi2 = new int[9, 9];
  /// <summary>
  /// Source and target cells for the drmbocek2 balls, paired by index from 1 to 16.
  /// </summary>
  private int[] bocektopnereden = new int[17];
  private int[] bocektopnereye = new int[17];
  private int[] jokercevresi2a = new int[9];
  private Vector3[] hedef2cicekyerleri = new Vector3[9];
  private Vector3[] gecicibaslangicnokta = new Vector3[10];

  /// <summary>
  /// Sets the camera stops, loads materials from the mc template objects into mat, and records
  /// every cell centre from the scene before parking the c objects at 1000. Later steps read these
  /// arrays, so this must run before any Update.
  /// </summary>
  void Awake () {
    drmbocek = 0;
    drmbocek1 = 0;
    drmbocek2 = 0;

    dizicamera [0] = new Vector3 (0.33f, -5.1f, -10);
    dizicamera [1] = new Vector3 (0.3f, -11, -10);
    dizicamera [2] = new Vector3 (0.3f, 15, -10);
    dizicamera [3] = new Vector3 (0.3f, -5, -10);
    dizicamera [4] = new Vector3 (0.3f, 2.22f, -10);
    dizicamera [5] = new Vector3 (0.3f, 11.5f, -10);
    dizicamera [6] = new Vector3 (0.3f, 15, -10);

    GameObject.Find ("Main Camera").transform.position = new Vector3 (-194.9f, 200.5f, -10);
    hamlezamani = false;
    renksayisi = 3;
    hiz = 0.0f;
    sayac = 0;
    drmh2 = 0;
    // mat[0] is used for code 100, slots 1 to 6 for base codes, and the higher slots for merge
    // levels, indexed by code % 10 plus 6, 12 or 18.
    mat [0] = GameObject.Find ("mcjoker").GetComponent<Renderer> ().material;
    mat [1] = GameObject.Find ("mc1").GetComponent<Renderer> ().material;
    mat [2] = GameObject.Find ("mc5").GetComponent<Renderer> ().material;
    mat [3] = GameObject.Find ("mc21").GetComponent<Renderer> ().material;
    mat [4] = GameObject.Find ("mc9").GetComponent<Renderer> ().material;
    mat [5] = GameObject.Find ("mc17").GetComponent<Renderer> ().material;
    mat [6] = GameObject.Find ("mc13").GetComponent<Renderer> ().material;
    mat [7] = GameObject.Find ("mc2").GetComponent<Renderer> ().material;
    mat [8] = GameObject.Find ("mc6").GetComponent<Renderer> ().material;
    mat [9] = GameObject.Find ("mc22").GetComponent<Renderer> ().material;
    mat [10] = GameObject.Find ("mc10").GetComponent<Renderer> ().material;
    mat [11] = GameObject.Find ("mc18").GetComponent<Renderer> ().material;
    mat [12] = GameObject.Find ("mc14").GetComponent<Renderer> ().material;
    mat [13] = GameObject.Find ("mc3").GetComponent<Renderer> ().material;
    mat [14] = GameObject.Find ("mc7").GetComponent<Renderer> ().material;
    mat [15] = GameObject.Find ("mc23").GetComponent<Renderer> ().material;
    mat [16] = GameObject.Find ("mc11").GetComponent<Renderer> ().material;
    mat [17] = GameObject.Find ("mc19").GetComponent<Renderer> ().material;
    mat [18] = GameObject.Find ("mc15").GetComponent<Renderer> ().material;
    mat [19] = GameObject.Find ("mc4").GetComponent<Renderer> ().material;
    mat [20] = GameObject.Find ("mc8").GetComponent<Renderer> ().material;
    mat [21] = GameObject.Find ("mc24").GetComponent<Renderer> ().material;
    mat [22] = GameObject.Find ("mc12").GetComponent<Renderer> ().material;
    mat [23] = GameObject.Find ("mc20").GetComponent<Renderer> ().material;
    mat [24] = GameObject.Find ("mc16").GetComponent<Renderer> ().material;

    tamamlananciceklerinyerleri ();
    // The c objects start at their cell centres in the scene, so their positions must be read here
    // before they are parked.
    for (int i = 1; i <= hs; i++) {
    dizihucrenokta [i] = GameObject.Find ("c" + i).transform.position;
    GameObject.Find ("c" + i).transform.position = new Vector3 (1000, 1000, 1000);
    }
    GameObject.Find ("puantablosu").GetComponent<SpriteRenderer> ().enabled = false;
    GameObject.Find ("htext1").GetComponent<MeshRenderer> ().enabled = false;
    GameObject.Find ("htc1").GetComponent<MeshRenderer> ().enabled = false;
  }

  /// <summary>
  /// Reads the three score targets from the htc markers. It is called again after each camera
  /// change, because the markers sit at new points then.
  /// </summary>
  void tamamlananciceklerinyerleri () {
    dizitcy [1] = GameObject.Find ("htc1").transform.position;
    dizitcy [2] = GameObject.Find ("htc2").transform.position;
    dizitcy [3] = GameObject.Find ("htc3").transform.position;

    }
  /// <summary>
  /// Start runs after Awake, so mat has already been filled from the template objects by the time
  /// materyaller is destroyed.
  /// </summary>
  void Start() {
    Destroy (GameObject.Find ("materyaller"));
    }

  /// <summary>
  /// ky 1 pans from dizicamera[1] to [2] at 0.5 per second, which takes 2 s. ky 2 waits 11 frames,
  /// and ky 3 pans to [3] in 0.5 s and then moves drm from 3 to 4.
  /// </summary>
  void kamerayihareketettir () {
    switch (ky) {
      case 1:
      hiz = hiz + Time.deltaTime * 0.5f;
      GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [1], dizicamera [2], hiz);
      if (GameObject.Find ("Main Camera").transform.position == dizicamera [2]) {
        sayac = 0;
        ky = 2;
        hiz = 0.0f;
      }
      break;

      case 2:
      sayac++;
      if (sayac > 10) {
      ky = 3;
      hiz = 0.0f;
      }
      break;

      case 3:
      hiz = hiz + Time.deltaTime * 2;
      GameObject.Find ("Main Camera").transform.position = Vector3.Lerp (dizicamera [2], dizicamera [3], hiz);
      if (GameObject.Find ("Main Camera").transform.position == dizicamera [3]) {
      drm++;
      }
      break;
    }
    }
  }
