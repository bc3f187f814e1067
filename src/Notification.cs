/*
 * Shows a waiting screen whose behaviour depends on the code Scenesave.noti held on the shared
 * "GameObject". Start reads that code and sets the headline. For every code except 2 it also
 * creates and loads a Google Mobile Ads interstitial and subscribes the two handlers. When the ad
 * loads it is shown; when it closes, HandleOnAdClosed grants a BP or daily-crate reward, or moves
 * to the "massiveopen" scene. Close, also reached with Escape, resets noti and returns to
 * Scenesave.lastscene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Notification : MonoBehaviour
{
     const string interstitialid = "ca-app-pub-0000000000000000/0000000000";
     public GoogleMobileAds.Api.InterstitialAd interstitial;
     public Sprite[] icon;
     public GameObject adicon;
     public Text loadtext;
     public Text main;
     public int noti;
    public void Close()
    {
        // Stores the coinflip rooms list's vertical scroll position in Scenesave.pos1 before the
        // scene is replaced.
        if(SceneManager.GetActiveScene().name == "coinflip")
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().pos1 = GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().content.transform.position.y;
        }
        // No ad is created in mode 2, so interstitial is only destroyed for the other codes.
        if (SceneManager.GetActiveScene().name == "notifications" && GameObject.Find("GameObject").GetComponent<Scenesave>().noti != 2)
        {
            GameObject.Find("Main Camera").GetComponent<Notification>().interstitial.Destroy();
        }
        // Clears the code before leaving, so the next visit starts from 0 unless a caller sets it
        // again.
        GameObject.Find("GameObject").GetComponent<Scenesave>().noti = 0;
        SceneManager.LoadScene(GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene);
    }
     void Update()
     {
         if (Input.GetKeyDown("escape"))
         {
             Close();
         }
     }
    void Start()
    {
        // Copies the code locally; HandleOnAdClosed reads this copy later to decide the reward.
        noti = GameObject.Find("GameObject").GetComponent<Scenesave>().noti;
        //Notification BP
        if (noti == 1)
        {
            // The BP amount rounds quantity-1 down to a multiple of ten, adds 100 and multiplies
            // by 10. For quantity 25: 24/10 floors to 2, giving 20, then 120, then 1200.
            main.text = "RECEIVING <color=#FCA124>BP " + ((int)Mathf.Floor((GameObject.Find("GameObject").GetComponent<Scenesave>().quantity - 1) / 10) * 10 + 100) * 10 + "</color>";
        }
        //Wifi Connection
        if(noti == 2)
        {
            main.text = "NOTIFICATION";
            adicon.gameObject.GetComponent<SpriteRenderer>().sprite = icon[1];
            loadtext.text = "PLEASE TURN ON WIFI";
        }
        //Daily
        if (noti >= 3 && noti <= 32)
        {
            main.text = "OPENING <color=#FCA124>DAILY CRATE</color>";
        }
        //Massive Open
        if(noti == 33)
        {
            main.text = "OPENING <color=#FCA124> CRATES</color>";
        }
        //Massive Open Quest
        if(noti == 34)
        {
            main.text = "RECEIVING <color=#FCA124> CRATES</color>";
        }
        if (noti != 2)
        {
            adicon.gameObject.GetComponent<SpriteRenderer>().sprite = icon[0];
            loadtext.text = "LOADING AD...";
            interstitial = new GoogleMobileAds.Api.InterstitialAd(interstitialid);
            GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().AddTestDevice("SIMULATOR").AddTestDevice("AE68FE55B08184F9").Build();
            if (!interstitial.IsLoaded())
            {
                interstitial.LoadAd(request);
            }
            interstitial.OnAdLoaded += HandleOnAdLoaded;
            interstitial.OnAdClosed += HandleOnAdClosed;
        }

    }
    public void HandleOnAdLoaded(object sender, System.EventArgs args)
    {
        // Shows the ad only while this scene is still active, since the user may have left before
        // loading finished.
        if(SceneManager.GetActiveScene().name == "notifications")
        {
            interstitial.Show();
        }
    }
    public void HandleOnAdClosed(object sender, System.EventArgs args)
    {
        if(noti == 1)
        {
            // Same formula as the headline, so the granted BP matches the text shown.
            GameObject.Find("GameObject").GetComponent<Scenesave>().bp += ((int)Mathf.Floor((GameObject.Find("GameObject").GetComponent<Scenesave>().quantity - 1) / 10) * 10 + 100) * 10;
            GameObject.Find("Main Camera").GetComponent<Script>().Close();
        }
        if(noti >= 3 && noti <= 32)
        {
            // Maps codes 3..32 to gift 1..30.
            GameObject.Find("GameObject").GetComponent<Scenesave>().gift = noti-2;
            GameObject.Find("Main Camera").GetComponent<Script>().Close();
        }
        if(noti == 33 || noti == 34)
        {
            interstitial.Destroy();
            SceneManager.LoadScene("massiveopen");
        }
    }
}
