/*
 * Refreshes the 30-day gift calendar when the scene starts. Startf first runs Checkdate, then
 * copies the saved per-day state and drop values from PlayerPrefs into the shared Scenesave
 * component. It then either restarts the calendar or makes today's entry claimable, and restores
 * the scroll position. Start runs Startf before calling Daily.Startf on every "Block" object, so
 * those cells read the updated states.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Dailysc : MonoBehaviour
{
    public GameObject scroll;
    public int giftday;
    void Start()
    {
        this.Startf();
        foreach (GameObject i in GameObject.FindGameObjectsWithTag("Block"))
        {
            i.GetComponent<Daily>().Startf();
        }
    }
    public void Startf()
    {
        GameObject.Find("Main Camera").GetComponent<Checkdate>().Check();
        giftday = GameObject.Find("GameObject").GetComponent<Scenesave>().giftday;
        // Keys missing from PlayerPrefs leave the Scenesave values unchanged; indices 0 to 29
        // stand for gift days 1 to 30.
        for (int i = 0; i < 30; i++)
        {
            if (PlayerPrefs.HasKey("state" + i))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().state[i] = PlayerPrefs.GetInt("state" + i);
            }
            if (PlayerPrefs.HasKey("drop" + i))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().drop[i] = PlayerPrefs.GetInt("drop" + i, 0);
            }
        }
        // Past day 30 the calendar restarts only if every entry equals 1: check counts entries
        // that differ from 1, and by i == 29 all 30 have been counted.
        if (giftday >= 31)
        {
            int check = 0;
            for (int i = 0; i < 30; i++)
            {
                if (GameObject.Find("GameObject").GetComponent<Scenesave>().state[i] != 1)
                {
                    check++;
                }
                if (i == 29 && check == 0)
                {
                    giftday = 1;
                    GameObject.Find("GameObject").GetComponent<Scenesave>().giftday = giftday;
                    PlayerPrefs.SetInt("giftday", giftday);
                    for (int k = 0; k < 30; k++)
                    {
                        GameObject.Find("GameObject").GetComponent<Scenesave>().state[k] = 1;
                        PlayerPrefs.SetInt("state" + k, 1);
                        GameObject.Find("GameObject").GetComponent<Scenesave>().drop[k] = 0;
                        PlayerPrefs.SetInt("drop" + k, 0);
                    }
                }
            }
        }
        else
        {
            if (giftday != 0)
            {
                // Gift day n maps to index n - 1. An entry still at 1 moves to 2 and is saved; any
                // other state is left alone.
                if (GameObject.Find("GameObject").GetComponent<Scenesave>().state[giftday - 1] == 1)
                {
                    GameObject.Find("GameObject").GetComponent<Scenesave>().state[giftday - 1] = 2;
                    PlayerPrefs.SetInt("state" + (giftday - 1), 2);
                }
            }
        }
        // Only the vertical position is restored, from pos2.
        scroll.transform.position = new Vector3(scroll.transform.position.x, GameObject.Find("GameObject").GetComponent<Scenesave>().pos2, scroll.transform.position.z);
    }
}
