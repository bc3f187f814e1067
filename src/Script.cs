/*
 * Provides shared scene controls that show the BP balance and an ad reward text, send the Escape
 * key to one back action, and switch scenes. The scene switches use state kept on the Scenesave
 * component of the object named GameObject. Chances stores the current scene as lastscene before
 * loading chances, and Close later loads whatever lastscene holds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Script : MonoBehaviour
{
    public Text bptext, adbptext;
    public bool[] back;

    void Start()
    {
        Bpchange();
        Adbpchange();
        if (GameObject.Find("Back") != null)
        {
            back[2] = true;
        }
    }

    public void Close()
    {
        // Before leaving the coinflip scene, the vertical position of the room list content is
        // stored in pos1 on Scenesave.
        if (SceneManager.GetActiveScene().name == "coinflip")
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().pos1 = GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().content.transform.position.y;
        }
        if (SceneManager.GetActiveScene().name == "notifications")
        {
            // The interstitial is destroyed unless noti is 2; noti is then reset to 0 in every
            // scene before lastscene loads.
            if (GameObject.Find("GameObject").GetComponent<Scenesave>().noti != 2)
            {
                GameObject.Find("Main Camera").GetComponent<Notification>().interstitial.Destroy();
            }
        }
        GameObject.Find("GameObject").GetComponent<Scenesave>().noti = 0;
        SceneManager.LoadScene(GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene);
    }

    void Update()
    {
        if (Input.GetKeyDown("escape"))
        {
            // Only one action runs per press: back[0] takes priority over back[1], and back[1]
            // over back[2].
            if (back[0])
            {
                gameObject.GetComponent<Sure>().No();
            }
            else if (back[1])
            {
                GameObject.Find("Main Camera").GetComponent<Show>().Cancel();
            }
            else if (back[2])
            {
                Close();
            }
        }
    }

    public void Bpchange()
    {
        bptext.text = "<color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().bp;
        // Also saves the balance under the key bp in PlayerPrefs.
        PlayerPrefs.SetInt("bp", GameObject.Find("GameObject").GetComponent<Scenesave>().bp);
    }

    public void Adbpchange()
    {
        if (GameObject.Find("Viewport") != null)
        {
            // Quantity minus one is floored to a multiple of ten, then 100 is added and the sum is
            // multiplied by ten. For example, quantity 25 gives 2 * 10 + 100 = 120, shown as +BP
            // 1200. The text updates only when a Viewport object exists.
            adbptext.text = "<color=#FCA124>+BP </color>" + ((int)Mathf.Floor((GameObject.Find("GameObject").GetComponent<Scenesave>().quantity - 1) / 10) * 10 + 100) * 10;
        }
    }

    public void Ad()
    {
        // id is set before Startf, so Startf runs with id 6.
        GameObject.Find("Main Camera").GetComponent<Sure>().id = 6;
        GameObject.Find("Main Camera").GetComponent<Sure>().Startf();
    }

    public void Chances()
    {
        if (SceneManager.GetActiveScene().name == "getcrate")
        {
            // In the getcrate scene, cratenum plus one is handed to the chances scene through
            // tochances.
            GameObject.Find("GameObject").GetComponent<Scenesave>().tochances = GameObject.Find("Main Camera").GetComponent<Getcrate>().cratenum + 1;
        }
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene("chances");
    }
}
