/*
 * Runs one coin flip against a bot when the scene starts. It reads the shared bet array from the
 * Scenesave component on "GameObject" and shows the stake and the chosen side. It then loads the
 * bot's avatar and name, draws a near-even random result, and adds or subtracts the stake from
 * casinobp, saving the total to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


public class Coinflip2 : MonoBehaviour {

    public Text text;
    public Text youbettext;
    public Text bettext;
    public Text nick;
    public GameObject avatar;
    /// <summary>
    /// Index 2 holds the chosen side (1 or 2) and index 3 the stake.
    /// </summary>
    public int[] bet;
    public GameObject betitems1;
    public GameObject betitems2;
    public GameObject color1;
    public GameObject color2;
    public GameObject coin;
    public Sprite coinimg;
    // Use this for initialization
    void Start()
    {
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = "coinflip";
        bet = GameObject.Find("GameObject").GetComponent<Scenesave>().bet;
        bettext.text = "<color=#FCA124>BP </color>" + bet[3];
        youbettext.text = "<color=#FCA124>BP </color>" + bet[3];
        if(bet[2] == 1)
        {
            color2.GetComponent<Image>().color = new Color32(252, 161, 36, 255);
        }
        else 
        {
            color1.GetComponent<Image>().color = new Color32(252, 161, 36, 255);
        }
        avatar.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Scenesave>().botavatar;
        nick.text = GameObject.Find("GameObject").GetComponent<Scenesave>().botname;
        // Float Random.Range includes both ends, so values from 0 through 50 win, a chance just
        // over half.
        if (UnityEngine.Random.Range(0f, 100f) <= 50f)
        {
            // coinimg shows when the coin lands on side 1, which is a win with side 1 here or a
            // loss with side 2 below; otherwise the sprite set in the scene stays.
            if (bet[2] == 1)
            {
                coin.GetComponent<SpriteRenderer>().sprite = coinimg;
            }
            GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp += bet[3];
            PlayerPrefs.SetInt("casinobp", GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp);
            text.text = "YOU WIN!";
        }
        else
        {
            if (bet[2] == 2)
            {
                coin.GetComponent<SpriteRenderer>().sprite = coinimg;
            }
            GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp -= bet[3];
            PlayerPrefs.SetInt("casinobp", GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp);
            text.text = "NEXT TIME...";
        }
    }
}
