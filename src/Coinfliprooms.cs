/*
 * Builds the casino room list and starts new coin-flip rooms. Start shows the bank, restores the
 * last typed bet and assigns this component's bet array to Scenesave.bet. It then spawns eight
 * Block-tagged entries with ids 1 to 8 and sizes the scroll content. Createroom picks a random bot
 * gender, avatar and nickname, stores the stake in bet[3], and hands off to the Sure component on
 * Main Camera with id 4.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Coinfliprooms : MonoBehaviour
{
    public GameObject block;
    public GameObject content;
    public int[] bet;
    public RectTransform contentrt;
    public InputField input;
    public Button btn1;
    public Button btn2;
    public Button btn3;
    public Text btn3text;
    public Text banktext;
    // Use this for initialization
    void Start()
    {
        banktext.text = "BANK: <color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp;
        input.text = GameObject.Find("GameObject").GetComponent<Scenesave>().bettext;
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = "casino";
        GameObject.Find("GameObject").GetComponent<Scenesave>().bet = bet;
        for (int i = 1; i < 9; i++)
        {
            GameObject blocks = Instantiate(block);
            blocks.tag = "Block";
            blocks.transform.SetParent(content.transform, false);
            blocks.GetComponent<Blockid>().id = i;
            // Setsize runs only after the eighth block is tagged, so its tag count includes every
            // spawned entry.
            if (i == 8)
            {
                Setsize();
            }
        }
    }

    public void Setsize()
    {
        // The count covers every active Block-tagged object, not only those spawned here.
        float allrooms = GameObject.FindGameObjectsWithTag("Block").Length;
        // Each room past three adds 232 units of height: with 8 blocks, extrarooms is 5 and the
        // content grows to 888 + 5 * 232 = 2048; Ceil changes nothing on this whole number.
        float extrarooms = Mathf.Ceil(allrooms - 3);

        if (allrooms <= 4)
        {
            contentrt.sizeDelta = new Vector2(677, 888);
            content.transform.position = new Vector3(0.081f, 0, -9);
        }
        else
        {
            contentrt.sizeDelta = new Vector2(677, 888 + extrarooms * 232);
            content.transform.position = new Vector3(0.081f, GameObject.Find("GameObject").GetComponent<Scenesave>().pos1, -9);
        }
    }

    public void Createroom()
    {
        // Integer Range excludes its max, so this gives 1 or 2. The lists below must hold at least
        // 30 avatars and 41 or 31 nicks for the indices drawn.
        if (UnityEngine.Random.Range(1, 3) == 1)
        {
            bet[0] = UnityEngine.Random.Range(0, 30);
            GameObject.Find("GameObject").GetComponent<Scenesave>().botavatar = GameObject.Find("GameObject").GetComponent<Avatars>().manavatars[bet[0]];
            bet[1] = UnityEngine.Random.Range(0, 41);
            GameObject.Find("GameObject").GetComponent<Scenesave>().botname = GameObject.Find("GameObject").GetComponent<Avatars>().mannicks[bet[1]];
        }
        else
        {
            bet[0] = UnityEngine.Random.Range(0, 30);
            GameObject.Find("GameObject").GetComponent<Scenesave>().botavatar = GameObject.Find("GameObject").GetComponent<Avatars>().womanavatars[bet[0]];
            bet[1] = UnityEngine.Random.Range(0, 31);
            GameObject.Find("GameObject").GetComponent<Scenesave>().botname = GameObject.Find("GameObject").GetComponent<Avatars>().womannicks[bet[1]];
        }

        // Convert.ToInt32 throws on text that is not a whole number or is outside int range; empty
        // text stakes 0 instead.
        if (GameObject.Find("GameObject").GetComponent<Scenesave>().bettext != string.Empty)
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().bet[3] = Convert.ToInt32(GameObject.Find("GameObject").GetComponent<Scenesave>().bettext);
            GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text = GameObject.Find("GameObject").GetComponent<Scenesave>().bettext;
        }
        else
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().bet[3] = 0;
            GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text = string.Empty;
        }
        GameObject.Find("Main Camera").GetComponent<Sure>().id = 4;
        GameObject.Find("Main Camera").GetComponent<Sure>().Startf();
    }
}
