/*
 * Prices and opens random crates. The price per crate rises with the saved crate counter.
 * Updateprice totals it for the amount typed into sellinput and stores it in Scenesave, and
 * Changesell checks that input and enables the buy button only when bp covers the total. Get opens
 * a crate only when the amount is 1, rolling a percentage against the cumulative chances copied in
 * Start, charging bp and saving the counters. Any other amount goes to the Sure dialog.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class Getcrate : MonoBehaviour
{
    public Button btn;
    public GameObject crateobject;
    public SpriteRenderer slot;
    public float chance;
    public int selltext;
    public int price2;
    public float[] chance2;
    public int cratenum;
    public Text[] text;
    public Text getcratetext;
    public InputField sellinput;
    /// <summary>
    /// Stays true until the first Get. While true, prices go to text[2]; afterward they go to
    /// text[3], because Crate reuses text[1] and text[2] for the opened crate's name and chance.
    /// </summary>
    public bool start = true;

    void Start()
    {
        for (int i = 0; i < chance2.Length; i++)
        {
            // chance2 must not be longer than the GameManager crate list, or this indexing fails.
            chance2[i] = GameObject.Find("GameObject").GetComponent<GameManager>().Crates[i].chance;
        }
        text[1].text = "RANDOM CRATE #" + GameObject.Find("GameObject").GetComponent<Scenesave>().quantity;
        // Restores the amount last kept by Changesell, then prices and checks it.
        sellinput.text = GameObject.Find("GameObject").GetComponent<Scenesave>().amount2;
        this.Updateprice();
        this.Changesell();
    }
    public void Updateprice()
    {
        price2 = 0;
        if (sellinput.text != string.Empty)
        {
            if (Convert.ToInt32(sellinput.text) > 0)
            {
                for (int i = 0; i < Convert.ToInt32(sellinput.text); i++)
                {
                    // Crate i of the batch costs floor((quantity - 1 + i) / 10) * 10 + 100, so the
                    // price rises by 10 every tenth crate. Example: quantity 9 and amount 3 give
                    // 100 + 100 + 110 = 310.
                    price2 += ((int)Mathf.Floor((GameObject.Find("GameObject").GetComponent<Scenesave>().quantity - 1 + i) / 10)) * 10 + 100;
                }
            }
            else
            {
                // Zero, negative or empty amounts price a single crate at the current counter.
                price2 += ((int)Mathf.Floor((GameObject.Find("GameObject").GetComponent<Scenesave>().quantity - 1) / 10)) * 10 + 100;
            }
        }
        else
        {
            price2 += ((int)Mathf.Floor((GameObject.Find("GameObject").GetComponent<Scenesave>().quantity - 1) / 10)) * 10 + 100;
        }
        GameObject.Find("GameObject").GetComponent<Scenesave>().price = price2;
        if (!start)
        {
            text[3].text = "<color=#FCA124>BP </color>" + price2;
        }
        else
        {
            text[2].text = "<color=#FCA124>BP </color>" + price2;
        }
        GameObject.Find("Main Camera").GetComponent<Script>().Adbpchange();
    }
    /// <summary>
    /// Shows the result for crate index x. It sets the crate's sprite, a frame sprite taken from
    /// Items.slot by the crate's rarity, and the crate's name and chance. It then adds one to c[x]
    /// and saves it under key "c" + x. cratenum is 1-based.
    /// </summary>
    public void Crate(int x)
    {
        crateobject.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<GameManager>().Crates[x].image;
        slot.sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[GameObject.Find("GameObject").GetComponent<GameManager>().Crates[x].rarity];
        text[1].text = GameObject.Find("GameObject").GetComponent<GameManager>().Crates[x].name;
        text[2].text = chance2[x] + "%";
        GameObject.Find("GameObject").GetComponent<Scenesave>().c[x]++;
        PlayerPrefs.SetInt("c" + x, GameObject.Find("GameObject").GetComponent<Scenesave>().c[x]);
        cratenum = x + 1;
    }
    public void Get()
    {
        start = false;
        // The field must hold a whole number here, since Convert.ToInt32 throws otherwise.
        selltext = Convert.ToInt32(sellinput.text);
        if (selltext == 1)
        {
            // Unity's float Random.Range includes both ends, so the roll lies in [0, 100].
            chance = UnityEngine.Random.Range(0f, 100f);
            // Charges the single-crate price from the counter before it is incremented below.
            GameObject.Find("GameObject").GetComponent<Scenesave>().bp -= ((int)Mathf.Floor((GameObject.Find("GameObject").GetComponent<Scenesave>().quantity - 1) / 10)) * 10 + 100;
            GameObject.Find("GameObject").GetComponent<Scenesave>().quantityall++;
            GameObject.Find("GameObject").GetComponent<Scenesave>().quantity++;
            GameObject.Find("Main Camera").GetComponent<Script>().Bpchange();
            GameObject.Find("Main Camera").GetComponent<Script>().Adbpchange();
            text[0].text = "RANDOM CRATE #" + GameObject.Find("GameObject").GetComponent<Scenesave>().quantity;
            PlayerPrefs.SetInt("price", GameObject.Find("GameObject").GetComponent<Scenesave>().price);
            PlayerPrefs.SetInt("quantityall", GameObject.Find("GameObject").GetComponent<Scenesave>().quantityall);
            PlayerPrefs.SetInt("quantity", GameObject.Find("GameObject").GetComponent<Scenesave>().quantity);
            this.Changesell();
            // Index i covers the range from the sum of chance2[0..i-1] up to that sum plus
            // chance2[i]. The ranges do not overlap, so at most one crate opens. Example: with
            // chances 40, 30, 20, … a roll of 55 gives 40 <= 55 < 70, which selects crate 1.
            for (int i = 0; i < chance2.Length; i++)
            {
                if(i == 0){
                    if(0 <= chance && chance < chance2[0]){
                        this.Crate(i);
                    }
                }

                if(i == 1){
                    if(chance2[0] <= chance && chance < chance2[0] + chance2[1]){
                        this.Crate(i);
                    }
                }

                if(i == 2){
                    if(chance2[0] + chance2[1] <= chance && chance < chance2[0] + chance2[1] + chance2[2]){
                        this.Crate(i);
                    }
                }

                if(i == 3){
                    if(chance2[0] + chance2[1] + chance2[2] <= chance && chance < chance2[0] + chance2[1] + chance2[2] + chance2[3]){
                        this.Crate(i);
                    }
                }

                if(i == 4){
                    if(chance2[0] + chance2[1] + chance2[2] + chance2[3] <= chance && chance < chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4]){
                        this.Crate(i);
                    }
                }

                if(i == 5){
                    if(chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] <= chance && chance < chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5]){
                        this.Crate(i);
                    }
                }

                if(i == 6){
                    if(chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5] <= chance && chance < chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5] + chance2[6]){
                        this.Crate(i);
                    }
                }

                if(i == 7){
                    if(chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5] + chance2[6] <= chance && chance < chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5] + chance2[6] + chance2[7]){
                        this.Crate(i);
                    }
                }

                if(i == 8){
                    if(chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5] + chance2[6] + chance2[7] <= chance && chance < chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5] + chance2[6] + chance2[7] + chance2[8]){
                        this.Crate(i);
                    }
                }

                if(i == 9){
                    if(chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5] + chance2[6] + chance2[7] + chance2[8] <= chance && chance < chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5] + chance2[6] + chance2[7] + chance2[8] + chance2[9]){
                        this.Crate(i);
                    }
                }

                if(i == 10){
                    // The last range is closed at 100, so a roll of exactly 100 can still land on
                    // crate 10.
                    if(chance2[0] + chance2[1] + chance2[2] + chance2[3] + chance2[4] + chance2[5] + chance2[6] + chance2[7] + chance2[8] + chance2[9] <= chance && chance <= 100){
                        this.Crate(i);
                    }
                }
            }
        }
        else
        {
            // Amounts other than 1 are passed to the Sure dialog with id 7 instead of opening
            // here.
            GameObject.Find("Main Camera").GetComponent<Sure>().id = 7;
            GameObject.Find("Main Camera").GetComponent<Sure>().Startf();
        }
    }
    public void Changesell()
    {
        // A lone "-" is skipped so that a minus sign typed on its own never reaches
        // Convert.ToInt32.
        if (sellinput.text != string.Empty && sellinput.text != "-")
        {
            this.Updateprice();
            if (Convert.ToInt32(sellinput.text) >= 1)
            {
                if (GameObject.Find("GameObject").GetComponent<Scenesave>().bp >= price2)
                {
                    btn.interactable = true;
                }
                else
                {
                    btn.interactable = false;
                }
            }
            else
            {
                // Zero or negative amounts are cleared from the field.
                sellinput.text = string.Empty;
            }
        }
        else
        {
            // With no usable amount, the single-crate price is shown and buying is disabled.
            GameObject.Find("GameObject").GetComponent<Scenesave>().price = ((int)Mathf.Floor((GameObject.Find("GameObject").GetComponent<Scenesave>().quantity - 1) / 10)) * 10 + 100;
            if (!start)
            {
                text[3].text = "<color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().price;
            }
            else
            {
                text[2].text = "<color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().price;
            }
            btn.interactable = false;
            sellinput.text = string.Empty;
        }
        // Keeps the field text in Scenesave so that Start can put it back.
        GameObject.Find("GameObject").GetComponent<Scenesave>().amount2 = sellinput.text;
    }
}
