/*
 * A clickable sprite that grows from scale 1.5 to 1.75 while hovered. On release it opens the
 * Twitter tweet-intent page in the browser, with the message text chosen by the language stored in
 * PlayerPrefs under dilsecimi.
 */
using UnityEngine;
using SimpleJSON;

public class twitterpaylass : MonoBehaviour
{

    
    string twitter_adres = "https://twitter.com/intent/tweet";
    string twitter_Language = "en";
    string textToDisplay = "https://play.google.com/store/apps/details?id=com.bees.daisies   Bee's Daisies,  Gather Flowers for Bees #beesdaisies";



    void OnMouseEnter()
    {

        transform.localScale = new Vector3(1.75f, 1.75f, 1f);
    }

    void OnMouseExit()
    {

        transform.localScale = new Vector3(1.5f, 1.5f, 1f);

    }


    void OnMouseUp()
    {
       

        // A value that matches no case leaves textToDisplay unchanged. On the first click that is
        // the field's initial text; on later clicks it is the last matched text, because the
        // assignment is kept in the field.
        switch (PlayerPrefs.GetString("dilsecimi"))
        {
            case "ingilizce":


                textToDisplay = "https://play.google.com/store/apps/details?id=com.bees.daisies   Bee's Daisies, Strategy Game, Gather Flowers for Bees #beesdaisies";

                break;

            case "isponyalca":


                textToDisplay = "https://play.google.com/store/apps/details?id=com.bees.daisies   Bee's Daisies, Juego de estrategia, Recoger flores para las abejas #beesdaisies";

                break;

            case "almanca":


                textToDisplay = "https://play.google.com/store/apps/details?id=com.bees.daisies   Bee's Daisies,  Strategie-Spiel #beesdaisies";

                break;

            case "cince":


                textToDisplay = "https://play.google.com/store/apps/details?id=com.bees.daisies   Bee's Daisies,  策略游戏, 为蜜蜂收集鲜花 #beesdaisies";

                break;

            case "rusca":


                textToDisplay = "https://play.google.com/store/apps/details?id=com.bees.daisies   Bee's Daisies, Стратегия игры, Собирают цветы для пчел #beesdaisies";

                break;

            case "turkce":


                textToDisplay = "https://play.google.com/store/apps/details?id=com.bees.daisies   Bee's Daisies, Strateji Oyunu,  Arılar için çiçek toplayın,   #beesdaisies";

                break;





        }



        Application.OpenURL(twitter_adres + "?text=" + WWW.EscapeURL(textToDisplay));
    }


}
