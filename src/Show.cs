/*
 * Fills and runs a detail popup for one item or crate, reading and writing shared state on the
 * objects named "GameObject" and "Main Camera". Startf sets the sprite, rarity frame, name, chance
 * text and unit price pricee for id: positive ids index the item arrays at id − 1, and negative
 * ids are mapped to the crate index c. Sell, Deposit and Withdraw move the amount typed in
 * sellinput between Scenesave.i, Scenesave.bp and Scenesave.casinobp, save to PlayerPrefs, then
 * call Changesell and Changeamount. Open rolls one item from crate c, and Cancel hides the popup
 * and has Sort redraw. Startf must run first, because later calls read pricee and c.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Show : MonoBehaviour
{
    /// <summary>
    /// Selects what the popup shows. Values 1 to 221 are items and index the item arrays at id − 1.
    /// Values −1 to −11 are crates, which Startf turns into c. With 0, Startf fills neither branch
    /// and runs only its scene tail. The tier lists in Sell, Deposit and Withdraw test these same
    /// numbers, and 193 is the only id whose Startf block calls Slot7.
    /// </summary>
    public int id = 1;
    /// <summary>
    /// Index into GameManager.Crates and Scenesave.c. Only the negative-id branch of Startf assigns
    /// it. Open, Changesell2, Changeamount2 and Chances all read it, so for a crate popup Startf
    /// has to run before any of them. Otherwise they use the value left by an earlier Startf, or
    /// the int default 0 if Startf never set it.
    /// </summary>
    private int c;
    public float b;
    /// <summary>
    /// Root object of the popup. In this class only Cancel touches it, deactivating it as the last
    /// step on every path.
    /// </summary>
    public GameObject noti;
    /// <summary>
    /// Carries the SpriteRenderer for the rarity frame. Each SlotN method replaces its sprite with
    /// Items.slot[N], and the crate branch of Startf uses the crate's rarity as the index instead.
    /// </summary>
    public GameObject slot;
    /// <summary>
    /// Carries the SpriteRenderer for the item or crate picture. Startf sets it when the popup is
    /// filled, and Open sets it again to the rolled item after each single roll.
    /// </summary>
    public GameObject item;
    /// <summary>
    /// Name label. For items it comes from Scenesave.iname at the zero-based index, for crates from
    /// the crate record, and after Open from the rolled index.
    /// </summary>
    public Text namee;
    /// <summary>
    /// Shows a percentage string. For items it is a literal chosen per id in Startf, or per band in
    /// Open. For crates it is Crates[c].chance with a percent sign appended.
    /// </summary>
    public Text chance;
    /// <summary>
    /// Price label. Changesell writes pricee × amount, or pricee alone when the amount is empty or
    /// not positive. The crate branch of Startf blanks it, and Changesell2 never writes it.
    /// </summary>
    public Text price;
    /// <summary>
    /// Unit price of the current item. SlotN sets it to 25, 50, 100, 500, 2,500, 10,000, 50,000 or
    /// 1,000,000 for N = 0 to 7. In the withdraw scene Startf then adds 5%. Deposit, Withdraw,
    /// Changesell and the overflow step in Open multiply it by an amount, while Sell pays from its
    /// own tables.
    /// </summary>
    public int pricee;
    /// <summary>
    /// Action button. Changesell and Changesell2 set its interactable flag after comparing the
    /// typed amount with the Scenesave entries, or with casinobp when withdrawing.
    /// </summary>
    public Button sell;
    /// <summary>
    /// Amount typed by the player, parsed with Convert.ToInt32 wherever it is used. Changesell and
    /// Changesell2 copy it into Scenesave.amount, and Startf copies it back, so the last amount
    /// carries over to the next popup.
    /// </summary>
    public InputField sellinput;
    /// <summary>
    /// Input field used as a label. Changeamount and Changeamount2 overwrite its text with "AMOUNT:
    /// x" followed by a value from Scenesave.i or Scenesave.c.
    /// </summary>
    public InputField amountinput;

    /// <summary>
    /// Closes the popup, and what it redraws depends on the active scene. In withdraw it refreshes
    /// the bank label and the Quantity objects, and rebuilds the Sort list only at the 99 ceiling.
    /// In chances and chances2 it redraws nothing through Sort. Every other scene calls
    /// Sort.Startf. In all cases the popup is hidden last.
    /// </summary>
    public void Cancel()
    {
        // Clears the flag that Startf sets when it fills the popup. Each Startf sets back[1] to
        // true and each Cancel resets it, so the two calls stay paired.
        GameObject.Find("Main Camera").GetComponent<Script>().back[1] = false;
        // Deposit and Withdraw change casinobp and per-item entries without redrawing the bank
        // label or the quantity objects. In this scene that work is left until the popup closes.
        if(SceneManager.GetActiveScene().name == "withdraw")
        {
            // Rebuilds the bank label from the current casinobp, which a Withdraw made while the
            // popup was open may have lowered. The text uses the same rich-text colour tag around
            // "BP " that Changesell puts in front of prices.
            GameObject.Find("Main Camera").GetComponent<Sort>().banktext.text = "BANK: <color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp;
            // Runs Invquantity.Startf on every object tagged Quantity, so those objects run again
            // against the updated Scenesave values before the popup disappears.
            foreach(GameObject obj in GameObject.FindGameObjectsWithTag("Quantity"))
            {
                obj.GetComponent<Invquantity>().Startf();
            }
            // Rebuilds the whole list only when this item's Scenesave.i entry is above 98, which
            // means 99. That is the ceiling Changesell keeps withdrawals under and the value Open
            // clamps to. The four Sort assignments, the same ones Sell and Open make, come first,
            // so the rebuild starts with updinv raised and the current scroll y stored in pos.
            if (GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] > 98)
            {
                GameObject.Find("Main Camera").GetComponent<Sort>().d = GameObject.FindGameObjectsWithTag("Slot").Length;
                GameObject.Find("Main Camera").GetComponent<Sort>().c = GameObject.Find("Main Camera").GetComponent<Sort>().b;
                GameObject.Find("Main Camera").GetComponent<Sort>().pos = GameObject.Find("Main Camera").GetComponent<Sort>().content.transform.position.y;
                GameObject.Find("Main Camera").GetComponent<Sort>().updinv = true;
                GameObject.Find("Main Camera").GetComponent<Sort>().Startf();
            }
        }
        else if(SceneManager.GetActiveScene().name != "chances" && SceneManager.GetActiveScene().name != "chances2")
        {
            GameObject.Find("Main Camera").GetComponent<Sort>().Startf();
        }
        // Reached on every path, after whichever redraw the scene called for.
        noti.SetActive(false);
    }

    /// <summary>
    /// Sells the amount in sellinput for Scenesave.bp. Only an entry of at least 1 is checked here.
    /// The comparison with the typed amount happens in Changesell, which sets the button's
    /// interactable flag. The payout comes from hard-coded id lists rather than pricee, at 25 up to
    /// 1,000,000 per unit. For ids 1 to 221 the list an id falls in always gives the same price
    /// that Startf's SlotN call gives that id.
    /// </summary>
    public void Sell()
    {
        // These four assignments appear in Sell, Deposit, Open and Cancel before Sort redraws. d
        // gets the number of Slot-tagged objects, c gets Sort.b, pos gets the y position of
        // Sort.content, and updinv is raised. Here they run before the guard, so they happen even
        // when nothing is sold.
        GameObject.Find("Main Camera").GetComponent<Sort>().d = GameObject.FindGameObjectsWithTag("Slot").Length;
        GameObject.Find("Main Camera").GetComponent<Sort>().c = GameObject.Find("Main Camera").GetComponent<Sort>().b;
        GameObject.Find("Main Camera").GetComponent<Sort>().pos = GameObject.Find("Main Camera").GetComponent<Sort>().content.transform.position.y;
        GameObject.Find("Main Camera").GetComponent<Sort>().updinv = true;
        // Tests the stored entry, not the typed amount. With an entry of 0, neither the entry, bp
        // nor any label changes.
        if(GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] >= 1)
        {
            // Subtracts first, so the value saved on the next line is already reduced. Example:
            // entry 5 and amount 3 leave 2.
            GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] -= Convert.ToInt32(sellinput.text);
            // The key is "items" plus the zero-based index. Open, Deposit and Withdraw write the
            // same key, so every path that changes an entry also saves it.
            PlayerPrefs.SetInt("items" + (id - 1), GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1]);
            // Each tier below multiplies the same typed amount by a fixed price. The tests are
            // separate ifs, but their id lists are disjoint, so an id collects from at most one
            // tier. This tier is id 193 alone, the only item Startf gives a Slot7 frame; selling 2
            // adds 2,000,000.
            if(id == 193)
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().bp += 1000000 * Convert.ToInt32(sellinput.text);
            }
            // 50,000 per unit. This covers the one Slot6 item of each crate (ids 1, 19, 45, 71,
            // 97, 119, 138, 156, 175, 194 and 207) plus the negative ids −11 and −10. Each
            // positive id listed here calls Slot6 in Startf, which also sets pricee to 50,000.
            if(id == -11 || id == -10 || id == 1 || id == 19 || id == 45 || id == 71 || id == 97 || id == 119 || id == 138 || id == 156 || id == 175 || id == 194 || id == 207)
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().bp += 50000 * Convert.ToInt32(sellinput.text);
            }
            // 10,000 per unit: the two Slot5 items of each crate plus negative ids −9 to −7.
            // Example: selling 4 of id 20 adds 40,000 to Scenesave.bp.
            if((id >= -9 && id <= -7) || id == 2 || id == 3 || id == 20 || id == 21 || id == 46 || id == 47 || id == 72 || id == 73 || id == 98 || id == 99 || id == 120 || id == 121 || id == 139 || id == 140 || id == 157 || id == 158 || id == 176 || id == 177 || id == 195 || id == 196 || id == 208 || id == 209)
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().bp += 10000 * Convert.ToInt32(sellinput.text);
            }
            // 2,500 per unit: the three Slot4 items of each crate plus −6. Example: selling 2 of
            // id 100 adds 5,000.
            if(id == -6 || (id >= 4 && id <= 6) || (id >= 22 && id <= 24) || (id >= 48 && id <= 50) || (id >= 74 && id <= 76) || (id >= 100 && id <= 102) || (id >= 122 && id <= 124) || (id >= 141 && id <= 143) || (id >= 159 && id <= 161) || (id >= 178 && id <= 180) || (id >= 197 && id <= 199) || (id >= 210 && id <= 212))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().bp += 2500 * Convert.ToInt32(sellinput.text);
            }
            // 500 per unit: the Slot3 items, three to five per crate (ids 103 to 107 are the group
            // of five), plus −5 to −3.
            if((id >= -5 && id <= -3) || (id >= 7 && id <= 10) || (id >= 25 && id <= 28) || (id >= 51 && id <= 54) || (id >= 77 && id <= 80) || (id >= 103 && id <= 107) || (id >= 125 && id <= 127) || (id >= 144 && id <= 147) || (id >= 162 && id <= 164) || (id >= 181 && id <= 184) || (id >= 200 && id <= 202) || (id >= 213 && id <= 216))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().bp += 500 * Convert.ToInt32(sellinput.text);
            }
            // 100 per unit: the Slot2 items, from three per crate up to the eleven ids 108 to 118,
            // plus −2 and −1. This is the last tier that lists any negative id.
            if(id == -2 || id == -1 || (id >= 11 && id <= 18) || (id >= 29 && id <= 32) || (id >= 55 && id <= 58) || (id >= 81 && id <= 84) || (id >= 108 && id <= 118) || (id >= 128 && id <= 130) || (id >= 148 && id <= 155) || (id >= 165 && id <= 167) || (id >= 185 && id <= 192) || (id >= 203 && id <= 206) || (id >= 217 && id <= 221))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().bp += 100 * Convert.ToInt32(sellinput.text);
            }
            // 50 per unit: the Slot1 items, which occur only among ids 33–36, 59–62, 85–88,
            // 131–133 and 168–174. Example: selling 6 of id 170 adds 300.
            if((id >= 33 && id <= 36) || (id >= 59 && id <= 62) || (id >= 85 && id <= 88) || (id >= 131 && id <= 133) || (id >= 168 && id <= 174))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().bp += 50 * Convert.ToInt32(sellinput.text);
            }
            // 25 per unit: the Slot0 items, ids 37–44, 63–70, 89–96 and 134–137. An id outside
            // every list, such as 0, reduces its entry without adding any bp.
            if((id >= 37 && id <= 44) || (id >= 63 && id <= 70) || (id >= 89 && id <= 96) || (id >= 134 && id <= 137))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().bp += 25 * Convert.ToInt32(sellinput.text);
            }
            // Bpchange runs after bp has grown. Changesell then re-tests the same typed amount
            // against the reduced entry. Example: with entry 3 and all 3 sold, the entry becomes
            // 0, and since 0 is less than 3 the button is disabled until a smaller amount is
            // typed.
            GameObject.Find("Main Camera").GetComponent<Script>().Bpchange();
            Changesell();
            Changeamount();
        }
    }

    /// <summary>
    /// Moves items into casinobp at pricee per unit. Unlike Sell, it has no fixed price tables.
    /// Every branch adds the same pricee × amount, and the id lists only decide which ids are
    /// credited. The lists are Sell's tiers from 100 upward plus 193, with no negative ids. pricee
    /// keeps whatever Startf's SlotN call set, raised by 5% only if Startf ran in the withdraw
    /// scene.
    /// </summary>
    public void Deposit()
    {
        // Same Sort preparation as in Sell, done before the guard so it happens even when nothing
        // is deposited.
        GameObject.Find("Main Camera").GetComponent<Sort>().d = GameObject.FindGameObjectsWithTag("Slot").Length;
        GameObject.Find("Main Camera").GetComponent<Sort>().c = GameObject.Find("Main Camera").GetComponent<Sort>().b;
        GameObject.Find("Main Camera").GetComponent<Sort>().pos = GameObject.Find("Main Camera").GetComponent<Sort>().content.transform.position.y;
        GameObject.Find("Main Camera").GetComponent<Sort>().updinv = true;
        // As in Sell, only an entry of at least 1 is required here. Outside withdraw, Changesell
        // enables the button only when the entry is at least the typed amount.
        if(GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] >= 1)
        {
            // Example: id 193 has pricee 1,000,000 from Slot7, so depositing 1 adds 1,000,000 to
            // casinobp.
            if(id == 193)
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp += pricee * Convert.ToInt32(sellinput.text);
            }
            // Slot6 ids. With pricee 50,000, depositing 2 adds 100,000.
            if(id == 1 || id == 19 || id == 45 || id == 71 || id == 97 || id == 119 || id == 138 || id == 156 || id == 175 || id == 194 || id == 207)
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp += pricee * Convert.ToInt32(sellinput.text);
            }
            // Slot5 ids, credited at pricee 10,000 per unit.
            if(id == 2 || id == 3 || id == 20 || id == 21 || id == 46 || id == 47 || id == 72 || id == 73 || id == 98 || id == 99 || id == 120 || id == 121 || id == 139 || id == 140 || id == 157 || id == 158 || id == 176 || id == 177 || id == 195 || id == 196 || id == 208 || id == 209)
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp += pricee * Convert.ToInt32(sellinput.text);
            }
            // Slot4 ids, credited at 2,500 per unit, so 3 units add 7,500.
            if((id >= 4 && id <= 6) || (id >= 22 && id <= 24) || (id >= 48 && id <= 50) || (id >= 74 && id <= 76) || (id >= 100 && id <= 102) || (id >= 122 && id <= 124) || (id >= 141 && id <= 143) || (id >= 159 && id <= 161) || (id >= 178 && id <= 180) || (id >= 197 && id <= 199) || (id >= 210 && id <= 212))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp += pricee * Convert.ToInt32(sellinput.text);
            }
            // Slot3 ids, credited at 500 per unit.
            if((id >= 7 && id <= 10) || (id >= 25 && id <= 28) || (id >= 51 && id <= 54) || (id >= 77 && id <= 80) || (id >= 103 && id <= 107) || (id >= 125 && id <= 127) || (id >= 144 && id <= 147) || (id >= 162 && id <= 164) || (id >= 181 && id <= 184) || (id >= 200 && id <= 202) || (id >= 213 && id <= 216))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp += pricee * Convert.ToInt32(sellinput.text);
            }
            // Slot2 ids, credited at 100 per unit. No list here names a Slot1 or Slot0 id.
            if((id >= 11 && id <= 18) || (id >= 29 && id <= 32) || (id >= 55 && id <= 58) || (id >= 81 && id <= 84) || (id >= 108 && id <= 118) || (id >= 128 && id <= 130) || (id >= 148 && id <= 155) || (id >= 165 && id <= 167) || (id >= 185 && id <= 192) || (id >= 203 && id <= 206) || (id >= 217 && id <= 221))
            {
                GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp += pricee * Convert.ToInt32(sellinput.text);
            }
            // The entry is reduced after casinobp is credited. Both new values are written to
            // PlayerPrefs, so they persist across sessions.
            GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] -= Convert.ToInt32(sellinput.text);
            PlayerPrefs.SetInt("items" + (id - 1), GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1]);
            // casinobp is saved under its own key, separate from the per-item "items" keys.
            PlayerPrefs.SetInt("casinobp", GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp);
            // Sort.Bank runs after both values are stored. Changesell and Changeamount then
            // recompute the button and label from the lowered entry with the same typed amount.
            GameObject.Find("Main Camera").GetComponent<Sort>().Bank();
            Changesell();
            Changeamount();
        }
    }

    /// <summary>
    /// Buys items back out of casinobp at pricee per unit. This method makes no checks at all. The
    /// limits are in Changesell, which in the withdraw scene enables the button only when casinobp
    /// covers the cost and the entry plus the amount stays below 100. The id lists are the same as
    /// Deposit's.
    /// </summary>
    public void Withdraw()
    {
        // In the withdraw scene Startf has already added 5% to pricee, so the debit here is higher
        // than what Deposit credits for the same item.
        if(id == 193)
        {
            // Example: Slot7 pricee 1,000,000 becomes 1,000,000 + 1,000,000/100 × 5 = 1,050,000,
            // so withdrawing 1 of id 193 takes 1,050,000 from casinobp.
            GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp -= pricee * Convert.ToInt32(sellinput.text);
        }
        if(id == 1 || id == 19 || id == 45 || id == 71 || id == 97 || id == 119 || id == 138 || id == 156 || id == 175 || id == 194 || id == 207)
        {
            // Slot6 ids: 50,000 becomes 52,500, so withdrawing 2 costs 105,000.
            GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp -= pricee * Convert.ToInt32(sellinput.text);
        }
        if(id == 2 || id == 3 || id == 20 || id == 21 || id == 46 || id == 47 || id == 72 || id == 73 || id == 98 || id == 99 || id == 120 || id == 121 || id == 139 || id == 140 || id == 157 || id == 158 || id == 176 || id == 177 || id == 195 || id == 196 || id == 208 || id == 209)
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp -= pricee * Convert.ToInt32(sellinput.text);
        }
        if((id >= 4 && id <= 6) || (id >= 22 && id <= 24) || (id >= 48 && id <= 50) || (id >= 74 && id <= 76) || (id >= 100 && id <= 102) || (id >= 122 && id <= 124) || (id >= 141 && id <= 143) || (id >= 159 && id <= 161) || (id >= 178 && id <= 180) || (id >= 197 && id <= 199) || (id >= 210 && id <= 212))
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp -= pricee * Convert.ToInt32(sellinput.text);
        }
        if((id >= 7 && id <= 10) || (id >= 25 && id <= 28) || (id >= 51 && id <= 54) || (id >= 77 && id <= 80) || (id >= 103 && id <= 107) || (id >= 125 && id <= 127) || (id >= 144 && id <= 147) || (id >= 162 && id <= 164) || (id >= 181 && id <= 184) || (id >= 200 && id <= 202) || (id >= 213 && id <= 216))
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp -= pricee * Convert.ToInt32(sellinput.text);
        }
        if((id >= 11 && id <= 18) || (id >= 29 && id <= 32) || (id >= 55 && id <= 58) || (id >= 81 && id <= 84) || (id >= 108 && id <= 118) || (id >= 128 && id <= 130) || (id >= 148 && id <= 155) || (id >= 165 && id <= 167) || (id >= 185 && id <= 192) || (id >= 203 && id <= 206) || (id >= 217 && id <= 221))
        {
            // Slot2 ids: 100 becomes 105, the smallest price the integer 5% step changes.
            GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp -= pricee * Convert.ToInt32(sellinput.text);
        }
        // The entry rises only after casinobp has been debited. When the button was enabled,
        // Changesell's below-100 test keeps the result at 99 or less.
        GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] += Convert.ToInt32(sellinput.text);
        // Both values are saved, mirroring the end of Deposit.
        PlayerPrefs.SetInt("items" + (id - 1), GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1]);
        PlayerPrefs.SetInt("casinobp", GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp);
        // Changesell then re-tests the same amount against the lower casinobp and the higher
        // entry, which can switch the button off. Example: entry 97 plus amount 2 gives 99.
        // Another 2 would make 101, which is not below 100, so the button is disabled.
        GameObject.Find("Main Camera").GetComponent<Sort>().Bank();
        Changesell();
        Changeamount();
    }

    /// <summary>
    /// Fills the popup for id, then prepares the amount field for the active scene. Crates take
    /// their picture, frame, name and chance from GameManager.Crates[c]. Items take their sprite
    /// and name from the arrays at id − 1, then a per-id block calls a SlotN method for the frame
    /// and pricee and writes a chance literal. The tail applies the withdraw markup and restores
    /// and validates the last typed amount.
    /// </summary>
    public void Startf()
    {
        // Set on every fill and cleared again by Cancel.
        GameObject.Find("Main Camera").GetComponent<Script>().back[1] = true;
        // Negative ids are crates. Open's roll tables show which item ids each c yields: c 0 gives
        // 1–18, 1 gives 19–44, 2 gives 45–70, 3 gives 71–96, 4 gives 97–118, 5 gives 119–137, 6
        // gives 138–155, 7 gives 156–174, 8 gives 175–192, 9 gives 193–206 and 10 gives 207–221.
        if(id < 0)
        {
            // The eleven ids map to eleven distinct values of c: −7→0, −3→1, −4→2, −5→3, −6→4,
            // −1→5, −8→6, −2→7, −9→8, −10→9, −11→10. An id below −11 matches none of them, so c
            // keeps its previous value.
            if(id == -1)
            {
                c = 5;
            }
            if(id == -2)
            {
                c = 7;
            }
            if(id == -3)
            {
                c = 1;
            }
            if(id == -4)
            {
                c = 2;
            }
            if(id == -5)
            {
                c = 3;
            }
            if(id == -6)
            {
                c = 4;
            }
            if(id == -7)
            {
                c = 0;
            }
            if(id == -8)
            {
                c = 6;
            }
            if(id == -9)
            {
                c = 8;
            }
            if(id == -10)
            {
                c = 9;
            }
            if(id == -11)
            {
                c = 10;
            }
            // All four displayed values come from the crate's own record. pricee is not touched on
            // this path, so it keeps whatever an earlier Startf or Open left.
            item.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<GameManager>().Crates[c].image;
            // The crate's rarity is used directly as the index into Items.slot, the same array the
            // SlotN methods use with fixed indexes 0 to 7.
            slot.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[GameObject.Find("GameObject").GetComponent<GameManager>().Crates[c].rarity];
            namee.text = GameObject.Find("GameObject").GetComponent<GameManager>().Crates[c].name;
            // The chance value is concatenated as is, with a percent sign and no number
            // formatting.
            chance.text = GameObject.Find("GameObject").GetComponent<GameManager>().Crates[c].chance + "%";
            // Crate popups show no price. Changesell2, used for crates in the opencrate scene,
            // never writes this label either.
            price.text = string.Empty;
        }
        else if(id != 0)
        {
            // Items.i and Scenesave.iname are zero-based, hence id − 1. Open indexes the same
            // arrays directly with its zero-based roll result i.
            item.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().i[id - 1];
            // The name is set here for every positive id, even one that no block below matches.
            namee.text = GameObject.Find("GameObject").GetComponent<Scenesave>().iname[id - 1];
            // Ids 18 down to 1 are the items of c 0. Each default chance equals the width of that
            // item's band in Open's roll for c 0. For id 18 that is the first band, 0 to 15, and
            // Slot2 sets pricee 100.
            if(id == 18)
            {
                Slot2();
                chance.text = "15%";
                // With tochances2 2, every c 0 block shows one figure per frame: 2% for Slot2, 1%
                // for Slot3 and Slot4, and 0.16% for Slot5 and Slot6.
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            if(id == 17)
            {
                Slot2();
                chance.text = "15%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            // Ids 16 to 13 share the 10% default, matching four consecutive 10-wide bands in Open
            // from 30 to 70. Only 16 and 15 add a second override besides 2.
            if(id == 16)
            {
                Slot2();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "2%";
                    }
                    // Value 5 is overridden only for ids 16, 10, 8, 5 and 105, with 7.45%, 5.85%
                    // or 75%.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 5)
                    {
                        chance.text = "7.45%";
                    }
                }
            }
            if(id == 15)
            {
                Slot2();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "2%";
                    }
                    // For tochances2 3 the figure follows the frame. Slot0 ids 38, 37, 70, 96 and
                    // 89 show 1.03%. Slot2 ids such as this one show 1.35%. Slot3 ids 51, 80, 106
                    // and 146 show 7.5%, and id 4 shows 50%.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.35%";
                    }
                }
            }
            if(id == 14)
            {
                Slot2();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "2%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.35%";
                    }
                }
            }
            if(id == 13)
            {
                Slot2();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            if(id == 12)
            {
                Slot2();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            if(id == 11)
            {
                Slot2();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            // Ids 10 to 7 are the Slot3 items of c 0 at pricee 500. In Open they take 80 to 96,
            // with id 7 the narrower 2.5% band from 93.5 to 96.
            if(id == 10)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 5)
                    {
                        chance.text = "5.85%";
                    }
                }
            }
            if(id == 9)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    // The 74.7% for id 9 is the only tochances2 4 override outside the Slot6
                    // blocks, all of which use 2.3% for that value.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "74.7%";
                    }
                }
            }
            if(id == 8)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 5)
                    {
                        chance.text = "5.85%";
                    }
                }
            }
            if(id == 7)
            {
                Slot3();
                chance.text = "2.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    // For tochances2 10 the figure depends on the frame. Slot0 and Slot1 ids show
                    // 1%, Slot2 ids 1.5%, id 7 and Slot4 ids 124 and 123 12.5%, and Slot5 id 120
                    // 50%.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "12.5%";
                    }
                }
            }
            // Ids 6 to 4 are the Slot4 items of c 0 at pricee 2,500. Every Slot4 block in Startf
            // overrides tochances2 1 and 6. Except for id 4, it uses 3.03% and 1.51% for them.
            if(id == 6)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 5)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 5)
                    {
                        // Within this block, 75% for tochances2 5 sits beside 1% for value 2 and
                        // 2% for value 17.
                        chance.text = "75%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    // For tochances2 17, Slot4 ids show 1.5% and Slot5 ids 7%. Only id 5 (2%) and
                    // id 20 (10%) use other figures.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "2%";
                    }
                }
            }
            if(id == 4)
            {
                Slot4();
                chance.text = "0.6%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    // Id 4 is the one Slot4 item whose overrides for 1 and 6, 3.04% and 1.68%,
                    // differ from the 3.03% and 1.51% used everywhere else.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.04%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "50%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.68%";
                    }
                }
            }
            // Ids 3 and 2 are the Slot5 items of c 0 at pricee 10,000. Each has a 0.32% band in
            // Open: 99.2 to 99.52 for id 3 and 99.52 to 99.84 for id 2.
            if(id == 3)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.16%";
                    }
                    // Every Slot5 block in Startf overrides tochances2 6 and 15, nearly always
                    // with 2.26% and 4.5%.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    // For tochances2 14, id 3 shows 65%, and the Slot6 ids 1, 19, 45, 119 and 138
                    // show 7%. No other block tests 14.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 14)
                    {
                        chance.text = "65%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "15%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "11%";
                    }
                }
            }
            if(id == 2)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.16%";
                    }
                    // Id 2 is the only Slot5 item whose overrides for 6 and 15 are not 2.26% and
                    // 4.5%; it uses 2.54% and 5.5%.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.54%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "5.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "15%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "11%";
                    }
                }
            }
            // Id 1 is the Slot6 item of c 0 at pricee 50,000. Open draws it only when the roll
            // lands above 99.84, a 0.16% band.
            if(id == 1)
            {
                Slot6();
                chance.text = "0.16%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.16%";
                    }
                    // Every Slot6 block overrides tochances2 4 with 2.3%. Most also give 9% for
                    // 29.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 14)
                    {
                        chance.text = "7%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "7.5%";
                    }
                    // 10% here against 9% for the same value in each other Slot6 block.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "10%";
                    }
                }
            }
            // Ids 44 down to 19 are the items of c 1: eight Slot0, four Slot1, four Slot2, four
            // Slot3, three Slot4, two Slot5 and one Slot6. Its commonest items use Slot0 at pricee
            // 25, while c 0's start at Slot2.
            if(id == 44)
            {
                Slot0();
                chance.text = "15%";
                // With tochances2 2, the c 1 items show 1.34% for Slot0, 3% for Slot1, 2% for
                // Slot2, 1% for Slot3 and Slot4, and 0.16% for Slot5 and Slot6.
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 43)
            {
                Slot0();
                chance.text = "15%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 42)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 41)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 40)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1.34%";
                    }
                    // Ids 40, 39, 36 and 35 also show 1% for tochances2 10, the only value besides
                    // 2 overridden in c 1's lower frames.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "1%";
                    }
                }
            }
            if(id == 39)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1.34%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "1%";
                    }
                }
            }
            if(id == 38)
            {
                Slot0();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1.34%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.03%";
                    }
                }
            }
            if(id == 37)
            {
                Slot0();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1.34%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.03%";
                    }
                }
            }
            // Ids 36 to 33 are Slot1 at pricee 50. In Open they cover 80 to 96, and id 33 takes
            // the narrower 2.5% band.
            if(id == 36)
            {
                Slot1();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "1%";
                    }
                }
            }
            if(id == 35)
            {
                Slot1();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "1%";
                    }
                }
            }
            if(id == 34)
            {
                Slot1();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "3%";
                }
            }
            if(id == 33)
            {
                Slot1();
                chance.text = "2.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "3%";
                }
            }
            // Ids 32 to 29 switch to Slot2 and pricee 100. Their bands in Open run from 96 to
            // 99.2, at 1.2% each for 32 and 31 and 0.4% each for 30 and 29.
            if(id == 32)
            {
                Slot2();
                chance.text = "1.2%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            if(id == 31)
            {
                Slot2();
                chance.text = "1.2%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            if(id == 30)
            {
                Slot2();
                chance.text = "0.4%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            if(id == 29)
            {
                Slot2();
                chance.text = "0.4%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            // Ids 28 to 25 are Slot3 at pricee 500 and cover 99.2 to 99.84 in Open, at 0.26% for
            // 28 and 27 and 0.06% for 26 and 25.
            if(id == 28)
            {
                Slot3();
                chance.text = "0.26%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1%";
                }
            }
            if(id == 27)
            {
                Slot3();
                chance.text = "0.26%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1%";
                }
            }
            if(id == 26)
            {
                Slot3();
                chance.text = "0.06%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1%";
                }
            }
            if(id == 25)
            {
                Slot3();
                chance.text = "0.06%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1%";
                }
            }
            // Ids 24 to 22 are Slot4 and cover 99.84 to 99.97. Ids 24 and 23 also show 12.5% for
            // tochances2 7, a value overridden elsewhere only for ids 21 and 20.
            if(id == 24)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 7)
                    {
                        chance.text = "12.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 23)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 7)
                    {
                        chance.text = "12.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 22)
            {
                Slot4();
                chance.text = "0.03%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            // Ids 21 and 20 are Slot5, each with a 0.01% band in Open. Both show 37.5% for
            // tochances2 7, and they differ for 17 (7% and 10%).
            if(id == 21)
            {
                Slot5();
                chance.text = "0.01%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.16%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 7)
                    {
                        chance.text = "37.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                }
            }
            if(id == 20)
            {
                Slot5();
                chance.text = "0.01%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.16%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 7)
                    {
                        chance.text = "37.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "10%";
                    }
                }
            }
            // Id 19 is the Slot6 item of c 1, drawn only when the roll exceeds 99.99.
            if(id == 19)
            {
                Slot6();
                chance.text = "0.01%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.16%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 14)
                    {
                        chance.text = "7%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "7.5%";
                    }
                    // 47.5% for tochances2 27. The only other ids overridden for 27 are 105 (50%)
                    // and 153 (2.5%).
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 27)
                    {
                        chance.text = "47.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                }
            }
            // Ids 70 down to 45 are the items of c 2, with the same frame layout and default
            // chances as c 1. For id 70 that means Slot0, pricee 25 and the first 15% band.
            if(id == 70)
            {
                Slot0();
                chance.text = "15%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    // With tochances2 2, id 70 shows 0.46% while ids 69 to 63 show 1.34%. The rest
                    // of c 2 follows c 1's per-frame figures for that value.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.46%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.03%";
                    }
                }
            }
            if(id == 69)
            {
                Slot0();
                chance.text = "15%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 68)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 67)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 66)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 65)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 64)
            {
                Slot0();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            if(id == 63)
            {
                Slot0();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1.34%";
                }
            }
            // Ids 62 to 59 are the Slot1 items of c 2. Each shows 3% for tochances2 2, like the
            // Slot1 items of c 1.
            if(id == 62)
            {
                Slot1();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "3%";
                }
            }
            if(id == 61)
            {
                Slot1();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "3%";
                }
            }
            if(id == 60)
            {
                Slot1();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "3%";
                }
            }
            if(id == 59)
            {
                Slot1();
                chance.text = "2.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "3%";
                }
            }
            if(id == 58)
            {
                Slot2();
                chance.text = "1.2%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "2%";
                }
            }
            if(id == 57)
            {
                Slot2();
                chance.text = "1.2%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "2%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.35%";
                    }
                }
            }
            if(id == 56)
            {
                Slot2();
                chance.text = "0.4%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "2%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.35%";
                    }
                }
            }
            if(id == 55)
            {
                Slot2();
                chance.text = "0.4%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "2%";
                    }
                    // Value 12 gives id 55 1%, id 46 75%, and ids 104, 103, 147, 74, 100 and 211
                    // 3% or 5%.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 12)
                    {
                        chance.text = "1%";
                    }
                }
            }
            if(id == 54)
            {
                Slot3();
                chance.text = "0.26%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1%";
                }
            }
            if(id == 53)
            {
                Slot3();
                chance.text = "0.26%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1%";
                }
            }
            if(id == 52)
            {
                Slot3();
                chance.text = "0.06%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                {
                    chance.text = "1%";
                }
            }
            if(id == 51)
            {
                Slot3();
                chance.text = "0.06%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "7.5%";
                    }
                }
            }
            // Ids 50 to 48 are the Slot4 items of c 2. Unlike ids 24 and 23, none of them has a
            // tochances2 7 override.
            if(id == 50)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                }
            }
            if(id == 49)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 48)
            {
                Slot4();
                chance.text = "0.03%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            // Ids 47 and 46 are the Slot5 items of c 2 at pricee 10,000. Each takes a 0.01% band
            // in Open at 99.97 to 99.98 and 99.98 to 99.99.
            if(id == 47)
            {
                Slot5();
                chance.text = "0.01%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.16%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "15%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "11%";
                    }
                }
            }
            if(id == 46)
            {
                Slot5();
                chance.text = "0.01%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.16%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    // 75% for tochances2 12 is the largest of the eight overrides for that value.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 12)
                    {
                        chance.text = "75%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "11%";
                    }
                }
            }
            // Id 45 is the Slot6 item of c 2. Its overrides and their figures equal id 19's,
            // except that it has none for 27.
            if(id == 45)
            {
                Slot6();
                chance.text = "0.01%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 2)
                    {
                        chance.text = "0.16%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 14)
                    {
                        chance.text = "7%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                }
            }
            // Ids 96 down to 71 are the items of c 3, laid out like c 1. In chances2 they are
            // overridden for tochances2 9 rather than 2: 0.6% for Slot0, 1% for Slot1, 2% for
            // Slot2, 3% for Slot3, 4% for Slot4, 5% for Slot5 and 2.6% for Slot6.
            if(id == 96)
            {
                Slot0();
                chance.text = "15%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    // Ids 96 and 89, the first and last Slot0 items of c 3, also show 1.03% for
                    // tochances2 3.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "0.6%";
                    }
                }
            }
            if(id == 95)
            {
                Slot0();
                chance.text = "15%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "0.6%";
                }
            }
            if(id == 94)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "0.6%";
                }
            }
            if(id == 93)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "0.6%";
                }
            }
            if(id == 92)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "0.6%";
                }
            }
            if(id == 91)
            {
                Slot0();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "0.6%";
                }
            }
            if(id == 90)
            {
                Slot0();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "0.6%";
                }
            }
            if(id == 89)
            {
                Slot0();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "0.6%";
                    }
                }
            }
            if(id == 88)
            {
                Slot1();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "1%";
                }
            }
            if(id == 87)
            {
                Slot1();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "1%";
                    }
                }
            }
            if(id == 86)
            {
                Slot1();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "1%";
                }
            }
            if(id == 85)
            {
                Slot1();
                chance.text = "2.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "1%";
                }
            }
            if(id == 84)
            {
                Slot2();
                chance.text = "1.2%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "2%";
                }
            }
            if(id == 83)
            {
                Slot2();
                chance.text = "1.2%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "2%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 82)
            {
                Slot2();
                chance.text = "0.4%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "2%";
                }
            }
            if(id == 81)
            {
                Slot2();
                chance.text = "0.4%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "2%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            // Id 80 also shows 7.5% for tochances2 3, as ids 51, 106 and 146 do.
            if(id == 80)
            {
                Slot3();
                chance.text = "0.26%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "3%";
                    }
                }
            }
            if(id == 79)
            {
                Slot3();
                chance.text = "0.26%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "3%";
                }
            }
            if(id == 78)
            {
                Slot3();
                chance.text = "0.06%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "3%";
                }
            }
            if(id == 77)
            {
                Slot3();
                chance.text = "0.06%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "3%";
                }
            }
            // Ids 76 to 74 are the Slot4 items of c 3. Each adds one override beyond 1, 6 and 9:
            // 76 shows 5% for 24, 75 1.5% for 17 and 74 5% for 12.
            if(id == 76)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "4%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "5%";
                    }
                }
            }
            if(id == 75)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "4%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 74)
            {
                Slot4();
                chance.text = "0.03%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "4%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 12)
                    {
                        chance.text = "5%";
                    }
                }
            }
            if(id == 73)
            {
                Slot5();
                chance.text = "0.01%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                }
            }
            if(id == 72)
            {
                Slot5();
                chance.text = "0.01%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                }
            }
            // Id 71 is the Slot6 item of c 3. Its 20% for tochances2 19 is shared with id 97, and
            // value 19 is overridden otherwise only for id 202.
            if(id == 71)
            {
                Slot6();
                chance.text = "0.01%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "2.6%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 19)
                    {
                        chance.text = "20%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                }
            }
            // Ids 118 down to 97 are the items of c 4. Its eleven Slot2 and five Slot3 items have
            // uneven bands in Open, from 4.5% to 8%. Ids 117, 116, 114 and 112 to 108 have no
            // chances2 override, so they always show their default.
            if(id == 118)
            {
                Slot2();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                {
                    chance.text = "1.35%";
                }
            }
            if(id == 117)
            {
                Slot2();
                chance.text = "7.5%";
            }
            if(id == 116)
            {
                Slot2();
                chance.text = "7.5%";
            }
            if(id == 115)
            {
                Slot2();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                {
                    chance.text = "1.5%";
                }
            }
            if(id == 114)
            {
                Slot2();
                chance.text = "5%";
            }
            if(id == 113)
            {
                Slot2();
                chance.text = "8%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                {
                    chance.text = "1.35%";
                }
            }
            if(id == 112)
            {
                Slot2();
                chance.text = "7%";
            }
            if(id == 111)
            {
                Slot2();
                chance.text = "7%";
            }
            if(id == 110)
            {
                Slot2();
                chance.text = "5%";
            }
            if(id == 109)
            {
                Slot2();
                chance.text = "7.5%";
            }
            if(id == 108)
            {
                Slot2();
                chance.text = "7.5%";
            }
            // Ids 107 to 103 are the Slot3 items of c 4 at pricee 500, and all show 3% for
            // tochances2 16. Value 16 appears only in c 4, where it also gives Slot4 ids 10%,
            // Slot5 ids 25% and id 97 5%.
            if(id == 107)
            {
                Slot3();
                chance.text = "8%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                {
                    chance.text = "3%";
                }
            }
            if(id == 106)
            {
                Slot3();
                chance.text = "5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "3%";
                    }
                }
            }
            if(id == 105)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 5)
                    {
                        chance.text = "5.85%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 27)
                    {
                        chance.text = "50%";
                    }
                }
            }
            if(id == 104)
            {
                Slot3();
                chance.text = "2.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 12)
                    {
                        chance.text = "3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "3%";
                    }
                }
            }
            if(id == 103)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 12)
                    {
                        chance.text = "3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "3%";
                    }
                }
            }
            // Ids 102 to 100 are Slot4 at pricee 2,500. Id 101 has the 0.6% default, matching its
            // band from 97.3 to 97.9 in Open, which lies between the two 1.3% bands.
            if(id == 102)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "10%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 101)
            {
                Slot4();
                chance.text = "0.6%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "10%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 100)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 12)
                    {
                        chance.text = "5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "10%";
                    }
                }
            }
            if(id == 99)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "25%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                }
            }
            if(id == 98)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "25%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                }
            }
            // Id 97 is the Slot6 item of c 4, drawn only above 99.84.
            if(id == 97)
            {
                Slot6();
                chance.text = "0.16%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 16)
                    {
                        chance.text = "5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 19)
                    {
                        chance.text = "20%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                }
            }
            // Ids 137 down to 119 are the items of c 5: four Slot0 at 20% each, three Slot1, three
            // Slot2, three Slot3, three Slot4, two Slot5 at 0.0128% and one Slot6 at 0.0064%. Ids
            // 137 to 131 have no chances2 overrides.
            if(id == 137)
            {
                Slot0();
                chance.text = "20%";
            }
            if(id == 136)
            {
                Slot0();
                chance.text = "20%";
            }
            if(id == 135)
            {
                Slot0();
                chance.text = "20%";
            }
            if(id == 134)
            {
                Slot0();
                chance.text = "20%";
            }
            if(id == 133)
            {
                Slot1();
                chance.text = "6.5%";
            }
            if(id == 132)
            {
                Slot1();
                chance.text = "6.5%";
            }
            if(id == 131)
            {
                Slot1();
                chance.text = "3%";
            }
            // tochances2 13 is overridden only in c 5 blocks: 2% for id 130, 3% for 127, 15% for
            // 123 and 80% for 120.
            if(id == 130)
            {
                Slot2();
                chance.text = "1.4%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 13)
                {
                    chance.text = "2%";
                }
            }
            if(id == 129)
            {
                Slot2();
                chance.text = "1.4%";
            }
            if(id == 128)
            {
                Slot2();
                chance.text = "0.4%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                {
                    chance.text = "1.35%";
                }
            }
            if(id == 127)
            {
                Slot3();
                chance.text = "0.28%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 13)
                {
                    chance.text = "3%";
                }
            }
            if(id == 126)
            {
                Slot3();
                chance.text = "0.28%";
            }
            if(id == 125)
            {
                Slot3();
                chance.text = "0.08%";
            }
            // Ids 124 to 122 are the Slot4 items of c 5. Ids 124 and 123 also show 12.5% for
            // tochances2 10, as id 7 does.
            if(id == 124)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "12.5%";
                    }
                }
            }
            if(id == 123)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "12.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 13)
                    {
                        chance.text = "15%";
                    }
                }
            }
            if(id == 122)
            {
                Slot4();
                // 0.028% is the band from 99.94 to 99.968 that Open gives index 121 in c 5.
                chance.text = "0.028%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            // Ids 121 and 120 are the Slot5 items of c 5. Each default of 0.0128% is one of the
            // two bands Open places between 99.968 and 99.9936.
            if(id == 121)
            {
                Slot5();
                chance.text = "0.0128%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                }
            }
            if(id == 120)
            {
                Slot5();
                chance.text = "0.0128%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "50%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 13)
                    {
                        chance.text = "80%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                }
            }
            // Id 119 is the Slot6 item of c 5, drawn only above 99.9936, which is 0.0064% of the
            // range.
            if(id == 119)
            {
                Slot6();
                chance.text = "0.0064%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 14)
                    {
                        chance.text = "7%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                }
            }
            // Ids 155 down to 138 are the items of c 6: eight Slot2, four Slot3, three Slot4, two
            // Slot5 and one Slot6. The defaults match c 0's item for item, and ids 155, 152, 151,
            // 149 and 148 have no override.
            if(id == 155)
            {
                Slot2();
                chance.text = "15%";
            }
            if(id == 154)
            {
                Slot2();
                chance.text = "15%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                {
                    chance.text = "1.35%";
                }
            }
            if(id == 153)
            {
                Slot2();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 27)
                {
                    chance.text = "2.5%";
                }
            }
            if(id == 152)
            {
                Slot2();
                chance.text = "10%";
            }
            if(id == 151)
            {
                Slot2();
                chance.text = "10%";
            }
            if(id == 150)
            {
                Slot2();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                {
                    chance.text = "1.35%";
                }
            }
            if(id == 149)
            {
                Slot2();
                chance.text = "5%";
            }
            if(id == 148)
            {
                Slot2();
                chance.text = "5%";
            }
            // Ids 147 to 144 are the Slot3 items of c 6. Only 147 (3% for 12) and 146 (7.5% for 3)
            // have overrides.
            if(id == 147)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 12)
                {
                    chance.text = "3%";
                }
            }
            if(id == 146)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                {
                    chance.text = "7.5%";
                }
            }
            if(id == 145)
            {
                Slot3();
                chance.text = "4.5%";
            }
            if(id == 144)
            {
                Slot3();
                chance.text = "2.5%";
            }
            // Ids 143 to 141 are Slot4. They carry the 1 and 6 overrides common to all Slot4
            // blocks, plus 1.5% for 17 on 142 and 141.
            if(id == 143)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                }
            }
            if(id == 142)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 141)
            {
                Slot4();
                chance.text = "0.6%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            // Ids 140 and 139 are Slot5 and override 6, 15 and 17 alike. Only 139 adds 11% for
            // tochances2 26, the figure every Slot5 override for 26 uses.
            if(id == 140)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                }
            }
            if(id == 139)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "11%";
                    }
                }
            }
            // Id 138 is the Slot6 item of c 6. Its five overrides and their figures equal id
            // 119's.
            if(id == 138)
            {
                Slot6();
                chance.text = "0.16%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 14)
                    {
                        chance.text = "7%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                }
            }
            // Ids 174 down to 156 are the items of c 7. Its seven Slot1 items, at pricee 50, fill
            // the whole range 0 to 96 in Open, and none of them has a chances2 override.
            if(id == 174)
            {
                Slot1();
                chance.text = "20%";
            }
            if(id == 173)
            {
                Slot1();
                chance.text = "20%";
            }
            if(id == 172)
            {
                Slot1();
                chance.text = "20%";
            }
            if(id == 171)
            {
                Slot1();
                chance.text = "20%";
            }
            // The defaults 6.5%, 3% and 6.5% for ids 170, 169 and 168 match Open's bands from 80
            // to 86.5, 86.5 to 89.5 and 89.5 to 96.
            if(id == 170)
            {
                Slot1();
                chance.text = "6.5%";
            }
            if(id == 169)
            {
                Slot1();
                chance.text = "3%";
            }
            if(id == 168)
            {
                Slot1();
                chance.text = "6.5%";
            }
            // Ids 167 to 165 (Slot2) and 164 to 162 (Slot3) have no overrides. Id 163 holds the
            // narrow 0.08% band from 99.48 to 99.56.
            if(id == 167)
            {
                Slot2();
                chance.text = "1.4%";
            }
            if(id == 166)
            {
                Slot2();
                chance.text = "1.4%";
            }
            if(id == 165)
            {
                Slot2();
                chance.text = "0.4%";
            }
            if(id == 164)
            {
                Slot3();
                chance.text = "0.28%";
            }
            if(id == 163)
            {
                Slot3();
                chance.text = "0.08%";
            }
            if(id == 162)
            {
                Slot3();
                chance.text = "0.28%";
            }
            // Ids 161 to 159 are Slot4. Id 161 shows 25% for tochances2 21, as 197 does; the other
            // ids overridden for 21 are 157 (5%) and 194 (45%).
            if(id == 161)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 21)
                    {
                        chance.text = "25%";
                    }
                }
            }
            if(id == 160)
            {
                Slot4();
                chance.text = "0.028%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                }
            }
            if(id == 159)
            {
                Slot4();
                chance.text = "0.05%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                }
            }
            // Ids 158 and 157 are the Slot5 items of c 7. Both show 15% for tochances2 23, which
            // every Slot5 override for 23 uses. 158 adds 20% for 20, and 157 adds 5% for 21.
            if(id == 158)
            {
                Slot5();
                chance.text = "0.0128%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 20)
                    {
                        chance.text = "20%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "15%";
                    }
                }
            }
            if(id == 157)
            {
                Slot5();
                chance.text = "0.0128%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 21)
                    {
                        chance.text = "5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "15%";
                    }
                }
            }
            // Id 156 is the Slot6 item of c 7, drawn only above 99.9936. Its 89% for tochances2 30
            // is the largest literal anywhere in Startf.
            if(id == 156)
            {
                Slot6();
                chance.text = "0.0064%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "3.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 30)
                    {
                        chance.text = "89%";
                    }
                }
            }
            // Ids 192 down to 175 are the items of c 8, in c 0's layout with c 0's default
            // chances. None of the Slot2 or Slot3 ids (192 to 181) has an override.
            if(id == 192)
            {
                Slot2();
                chance.text = "15%";
            }
            if(id == 191)
            {
                Slot2();
                chance.text = "15%";
            }
            if(id == 190)
            {
                Slot2();
                chance.text = "10%";
            }
            if(id == 189)
            {
                Slot2();
                chance.text = "10%";
            }
            if(id == 188)
            {
                Slot2();
                chance.text = "10%";
            }
            if(id == 187)
            {
                Slot2();
                chance.text = "10%";
            }
            if(id == 186)
            {
                Slot2();
                chance.text = "5%";
            }
            if(id == 185)
            {
                Slot2();
                chance.text = "5%";
            }
            if(id == 184)
            {
                Slot3();
                chance.text = "4.5%";
            }
            if(id == 183)
            {
                Slot3();
                chance.text = "4.5%";
            }
            if(id == 182)
            {
                Slot3();
                chance.text = "4.5%";
            }
            if(id == 181)
            {
                Slot3();
                chance.text = "2.5%";
            }
            // Ids 180 to 178 are Slot4. 178 adds 1% for tochances2 30, the same figure used for
            // 199, 197 and 193.
            if(id == 180)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                }
            }
            if(id == 179)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                }
            }
            if(id == 178)
            {
                Slot4();
                chance.text = "0.6%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 30)
                    {
                        chance.text = "1%";
                    }
                }
            }
            // Ids 177 and 176 are Slot5 and share 15% for 23. 176 also shows 3.5% for 30, like
            // 196.
            if(id == 177)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "15%";
                    }
                }
            }
            if(id == 176)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "15%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 30)
                    {
                        chance.text = "3.5%";
                    }
                }
            }
            // Id 175 is the Slot6 item of c 8. It is one of two ids overridden for tochances2 28,
            // both at 50%; the other is 196.
            if(id == 175)
            {
                Slot6();
                chance.text = "0.16%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 20)
                    {
                        chance.text = "40%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "3.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 28)
                    {
                        chance.text = "50%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                }
            }
            // Ids 206 down to 193 are the items of c 9: four Slot2 at 20% each, three Slot3, three
            // Slot4, two Slot5, id 194 as Slot6 and id 193, the only Slot7 item. Ids 206 to 203,
            // 201 and 200 have no overrides.
            if(id == 206)
            {
                Slot2();
                chance.text = "20%";
            }
            if(id == 205)
            {
                Slot2();
                chance.text = "20%";
            }
            if(id == 204)
            {
                Slot2();
                chance.text = "20%";
            }
            if(id == 203)
            {
                Slot2();
                chance.text = "20%";
            }
            // 60% for tochances2 19 is the largest figure for that value; ids 71 and 97 show 20%.
            if(id == 202)
            {
                Slot3();
                chance.text = "6.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 19)
                {
                    chance.text = "60%";
                }
            }
            if(id == 201)
            {
                Slot3();
                chance.text = "6.5%";
            }
            if(id == 200)
            {
                Slot3();
                chance.text = "3%";
            }
            if(id == 199)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 30)
                    {
                        chance.text = "1%";
                    }
                }
            }
            if(id == 198)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                }
            }
            if(id == 197)
            {
                Slot4();
                chance.text = "0.6%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 21)
                    {
                        chance.text = "25%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 30)
                    {
                        chance.text = "1%";
                    }
                }
            }
            if(id == 196)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 20)
                    {
                        chance.text = "20%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "15%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 28)
                    {
                        chance.text = "50%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 30)
                    {
                        chance.text = "3.5%";
                    }
                }
            }
            if(id == 195)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 20)
                    {
                        chance.text = "20%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "15%";
                    }
                }
            }
            // 0.1591% is Open's band from 99.84 to 99.9991. The remaining 0.0009% up to 100 goes
            // to id 193.
            if(id == 194)
            {
                Slot6();
                chance.text = "0.1591%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 21)
                    {
                        chance.text = "45%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "3.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                }
            }
            // Id 193 sets the Slot7 frame and pricee 1,000,000, the highest price any SlotN sets.
            // Sell's separate table also pays 1,000,000 per unit for this id.
            if(id == 193)
            {
                Slot7();
                chance.text = "0.0009%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    // Value 23 shows 15% for Slot5 ids, 3.3% for Slot6 ids and 0.1% here, the only
                    // Slot7 override besides the 1% for 30.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 23)
                    {
                        chance.text = "0.1%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 30)
                    {
                        chance.text = "1%";
                    }
                }
            }
            // Ids 221 down to 207 are the items of c 10: five Slot2, four Slot3, three Slot4, two
            // Slot5 and one Slot6. Like c 3's items, they are overridden for tochances2 9 with 2%,
            // 3%, 4%, 5% and 2.6% by frame.
            if(id == 221)
            {
                Slot2();
                chance.text = "20%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "2%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 220)
            {
                Slot2();
                chance.text = "20%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "2%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 10)
                    {
                        chance.text = "1.5%";
                    }
                }
            }
            if(id == 219)
            {
                Slot2();
                chance.text = "20%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "2%";
                }
            }
            if(id == 218)
            {
                Slot2();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.35%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "2%";
                    }
                }
            }
            if(id == 217)
            {
                Slot2();
                chance.text = "10%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 3)
                    {
                        chance.text = "1.35%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "2%";
                    }
                }
            }
            if(id == 216)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "3%";
                }
            }
            if(id == 215)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "3%";
                }
            }
            if(id == 214)
            {
                Slot3();
                chance.text = "4.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "3%";
                }
            }
            if(id == 213)
            {
                Slot3();
                chance.text = "2.5%";
                if(SceneManager.GetActiveScene().name == "chances2" && GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                {
                    chance.text = "3%";
                }
            }
            // Ids 212 to 210 are Slot4. 212 adds 5% for 24 and 211 adds 5% for 12; 210 has only
            // the overrides for 1, 6 and 9.
            if(id == 212)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "4%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "5%";
                    }
                }
            }
            if(id == 211)
            {
                Slot4();
                chance.text = "1.3%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "4%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 12)
                    {
                        chance.text = "5%";
                    }
                }
            }
            if(id == 210)
            {
                Slot4();
                chance.text = "0.6%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 1)
                    {
                        chance.text = "3.03%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "1.51%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "4%";
                    }
                }
            }
            if(id == 209)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                }
            }
            if(id == 208)
            {
                Slot5();
                chance.text = "0.32%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 6)
                    {
                        chance.text = "2.26%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 15)
                    {
                        chance.text = "4.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 17)
                    {
                        chance.text = "7%";
                    }
                }
            }
            // Id 207, the last item block, is the Slot6 item of c 10, drawn above 99.84 in Open.
            if(id == 207)
            {
                Slot6();
                chance.text = "0.16%";
                if(SceneManager.GetActiveScene().name == "chances2")
                {
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 4)
                    {
                        chance.text = "2.3%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 9)
                    {
                        chance.text = "2.6%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 24)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 26)
                    {
                        chance.text = "7.5%";
                    }
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 == 29)
                    {
                        chance.text = "9%";
                    }
                }
            }
        }
        // Runs for every id after the per-item block, so pricee has just been reset by the SlotN
        // call when id matched a block.
        if(SceneManager.GetActiveScene().name == "withdraw")
        {
            // Adds 5% using integer division, so small prices are unchanged. Example: 2,500/100 =
            // 25 and 25 × 5 = 125, giving 2,625. For 100 the result is 105. For 50, 50/100 = 0, so
            // Slot1 and Slot0 items keep 50 and 25. The step builds on the current value, so it
            // counts on the SlotN call above having just set pricee.
            pricee += pricee / 100 * 5;
        }
        // These three scenes use the item checks. Startf restores the last typed amount and
        // re-validates it against this item's entry, or against casinobp in withdraw.
        if(SceneManager.GetActiveScene().name == "inventory" || SceneManager.GetActiveScene().name == "deposit" || SceneManager.GetActiveScene().name == "withdraw")
        {
            // Restoring before Changesell means an amount carried over from the previous popup is
            // checked against the new item. If it is empty or not positive, it is cleared.
            sellinput.text = GameObject.Find("GameObject").GetComponent<Scenesave>().amount;
            Changesell();
            Changeamount();
        }
        // The opencrate scene validates against the crate entry Scenesave.c[c] through the second
        // pair of methods. In any other scene the amount field and button are left as they are.
        if(SceneManager.GetActiveScene().name == "opencrate")
        {
            sellinput.text = GameObject.Find("GameObject").GetComponent<Scenesave>().amount;
            Changesell2();
            Changeamount2();
        }
    }

    /// <summary>
    /// Validates sellinput for Sell, Deposit and Withdraw, updates the price label, sets the
    /// button's interactable flag and stores the text back into Scenesave.amount. An empty string
    /// and a lone "-" are caught first, because Convert.ToInt32 throws a FormatException on both.
    /// </summary>
    public void Changesell()
    {
        // "-" is tested separately because it is what the field holds after the first key of a
        // negative number.
        if(sellinput.text != string.Empty && sellinput.text != "-")
        {
            // A positive amount shows the total and tests availability. Zero or a negative number
            // goes to the else branch below, which clears the field.
            if(Convert.ToInt32(sellinput.text) >= 1)
            {
                // Example: pricee 500 and text "3" give "BP 1500" behind the colour tag.
                price.text = "<color=#FCA124>BP </color>" + (pricee * Convert.ToInt32(sellinput.text));
                // Withdrawals check funds and the cap, as explained just below. Every other scene
                // only needs the entry to cover the amount.
                if(SceneManager.GetActiveScene().name == "withdraw")
                {
                    // For a withdrawal the button needs two things. casinobp must cover amount ×
                    // pricee, which Startf has already raised by 5%. The held count plus the amount
                    // must stay below 100, so a withdrawal can never go past the 99 cap.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp >= pricee * Convert.ToInt32(sellinput.text) && GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] + Convert.ToInt32(sellinput.text) < 100)
                    {
                        sell.interactable = true;
                    }
                    else
                    {
                        sell.interactable = false;
                    }
                }
                else
                {
                    // Example: entry 2 and amount 3 disable the button; entry 5 and amount 3
                    // enable it.
                    if(GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] >= Convert.ToInt32(sellinput.text))
                    {
                        sell.interactable = true;
                    }
                    else
                    {
                        sell.interactable = false;
                    }
                }
            }
            else
            {
                // Zero or a negative number shows the unit price and empties the field.
                price.text = "<color=#FCA124>BP </color>" + pricee;
                sellinput.text = string.Empty;
            }
        }
        else
        {
            // Empty text or a lone "-" shows the unit price, disables the button and normalises
            // the field to empty.
            price.text = "<color=#FCA124>BP </color>" + pricee;
            sell.interactable = false;
            sellinput.text = string.Empty;
        }
        // Every path ends here, so Scenesave.amount always holds the text as left by the checks
        // above, and Startf restores it on the next popup.
        GameObject.Find("GameObject").GetComponent<Scenesave>().amount = sellinput.text;
    }

    /// <summary>
    /// Shows this item's Scenesave.i entry after "AMOUNT: x". Sell, Deposit, Withdraw and Startf
    /// call it after Changesell so the label follows each change.
    /// </summary>
    public void Changeamount()
    {
        amountinput.text = "AMOUNT: x" + GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
    }

    /// <summary>
    /// Opens crate c. With an amount of exactly 1 it rolls one item here. Any other amount is
    /// handed to the Sure component, and no entries change here. A single roll draws x in [0, 100]
    /// and walks c's bands to get a zero-based item index i, a chance text and a SlotN frame. It
    /// then takes one from the crate entry, adds one to the item entry and turns anything above 99
    /// into Scenesave.bp at pricee.
    /// </summary>
    public void Open()
    {
        // Same Sort preparation as in Sell and Deposit, done even when the crate entry is 0.
        GameObject.Find("Main Camera").GetComponent<Sort>().d = GameObject.FindGameObjectsWithTag("Slot").Length;
        GameObject.Find("Main Camera").GetComponent<Sort>().c = GameObject.Find("Main Camera").GetComponent<Sort>().b;
        GameObject.Find("Main Camera").GetComponent<Sort>().pos = GameObject.Find("Main Camera").GetComponent<Sort>().content.transform.position.y;
        GameObject.Find("Main Camera").GetComponent<Sort>().updinv = true;
        // When this crate's entry is below 1, nothing happens beyond the Sort assignments above.
        if(GameObject.Find("GameObject").GetComponent<Scenesave>().c[c] >= 1)
        {
            // An amount of 1 is rolled inline; every other value goes to the else branch at the
            // end.
            if(Convert.ToInt32(sellinput.text) == 1)
            {
                // Random.Range with float arguments includes both ends, so x can be exactly 0 or
                // 100. Each crate's first band uses >= 0 and its last <= 100 to catch them. Every
                // later band uses > low and <= high, and the bands meet end to end, so exactly one
                // band matches for c 0 to 10.
                float x = UnityEngine.Random.Range(0f, 100f);
                // Zero-based item index into Items.i, Scenesave.iname and Scenesave.i, so the
                // item's id is i + 1. It keeps its initial 0 if c is outside 0 to 10.
                int i = 0;
                // c 0 yields indices 17 down to 0 (ids 18 to 1). The band widths sum to 100: eight
                // Slot2 bands total 80, four Slot3 bands total 16, three Slot4 bands total 3.2,
                // two Slot5 bands are 0.32 each, and one Slot6 band is 0.16.
                if(c == 0)
                {
                    if(x >= 0 && x <= 15)
                    {
                        i = 17;
                        chance.text = "15%";
                        Slot2();
                    }
                    if(x > 15 && x <= 30)
                    {
                        i = 16;
                        chance.text = "15%";
                        Slot2();
                    }
                    if(x > 30 && x <= 40)
                    {
                        i = 15;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 40 && x <= 50)
                    {
                        i = 14;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 50 && x <= 60)
                    {
                        i = 13;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 60 && x <= 70)
                    {
                        i = 12;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 70 && x <= 75)
                    {
                        i = 11;
                        chance.text = "5%";
                        Slot2();
                    }
                    if(x > 75 && x <= 80)
                    {
                        i = 10;
                        chance.text = "5%";
                        Slot2();
                    }
                    if(x > 80 && x <= 84.5f)
                    {
                        i = 9;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 84.5f && x <= 89)
                    {
                        i = 8;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 89 && x <= 93.5f)
                    {
                        i = 7;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 93.5f && x <= 96)
                    {
                        i = 6;
                        chance.text = "2.5%";
                        Slot3();
                    }
                    // Example: x = 97.0 fails every test up to 96 and passes 96 < x <= 97.3. That
                    // gives i = 5 (id 6), the label reads 1.3%, and Slot4 sets pricee 2,500.
                    if(x > 96 && x <= 97.3f)
                    {
                        i = 5;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 97.3f && x <= 98.6f)
                    {
                        i = 4;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 98.6f && x <= 99.2f)
                    {
                        i = 3;
                        chance.text = "0.6%";
                        Slot4();
                    }
                    if(x > 99.2f && x <= 99.52f)
                    {
                        i = 2;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.52f && x <= 99.84f)
                    {
                        i = 1;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    // The last band ends at 100 inclusive, a value Random.Range can return.
                    if(x > 99.84f && x <= 100)
                    {
                        i = 0;
                        chance.text = "0.16%";
                        Slot6();
                    }
                }
                // c 1 yields indices 43 down to 18 (ids 44 to 19). Slot0 bands reach 80, Slot1 96,
                // Slot2 99.2, Slot3 99.84 and Slot4 99.97, and then come three 0.01 bands, the
                // last one Slot6.
                if(c == 1)
                {
                    if(x >= 0 && x <= 15)
                    {
                        i = 43;
                        chance.text = "15%";
                        Slot0();
                    }
                    if(x > 15 && x <= 30)
                    {
                        i = 42;
                        chance.text = "15%";
                        Slot0();
                    }
                    if(x > 30 && x <= 40)
                    {
                        i = 41;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 40 && x <= 50)
                    {
                        i = 40;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 50 && x <= 60)
                    {
                        i = 39;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 60 && x <= 70)
                    {
                        i = 38;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 70 && x <= 75)
                    {
                        i = 37;
                        chance.text = "5%";
                        Slot0();
                    }
                    if(x > 75 && x <= 80)
                    {
                        i = 36;
                        chance.text = "5%";
                        Slot0();
                    }
                    if(x > 80 && x <= 84.5f)
                    {
                        i = 35;
                        chance.text = "4.5%";
                        Slot1();
                    }
                    if(x > 84.5f && x <= 89)
                    {
                        i = 34;
                        chance.text = "4.5%";
                        Slot1();
                    }
                    if(x > 89 && x <= 93.5f)
                    {
                        i = 33;
                        chance.text = "4.5%";
                        Slot1();
                    }
                    if(x > 93.5f && x <= 96)
                    {
                        i = 32;
                        chance.text = "2.5%";
                        Slot1();
                    }
                    if(x > 96 && x <= 97.2f)
                    {
                        i = 31;
                        chance.text = "1.2%";
                        Slot2();
                    }
                    if(x > 97.2f && x <= 98.4f)
                    {
                        i = 30;
                        chance.text = "1.2%";
                        Slot2();
                    }
                    if(x > 98.4f && x <= 98.8f)
                    {
                        i = 29;
                        chance.text = "0.4%";
                        Slot2();
                    }
                    if(x > 98.8f && x <= 99.2f)
                    {
                        i = 28;
                        chance.text = "0.4%";
                        Slot2();
                    }
                    if(x > 99.2f && x <= 99.46f)
                    {
                        i = 27;
                        chance.text = "0.26%";
                        Slot3();
                    }
                    if(x > 99.46f && x <= 99.72f)
                    {
                        i = 26;
                        chance.text = "0.26%";
                        Slot3();
                    }
                    if(x > 99.72f && x <= 99.78f)
                    {
                        i = 25;
                        chance.text = "0.06%";
                        Slot3();
                    }
                    if(x > 99.78f && x <= 99.84f)
                    {
                        i = 24;
                        chance.text = "0.06%";
                        Slot3();
                    }
                    if(x > 99.84f && x <= 99.89f)
                    {
                        i = 23;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    if(x > 99.89f && x <= 99.94f)
                    {
                        i = 22;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    if(x > 99.94f && x <= 99.97f)
                    {
                        i = 21;
                        chance.text = "0.03%";
                        Slot4();
                    }
                    if(x > 99.97f && x <= 99.98f)
                    {
                        i = 20;
                        chance.text = "0.01%";
                        Slot5();
                    }
                    if(x > 99.98f && x <= 99.99f)
                    {
                        i = 19;
                        chance.text = "0.01%";
                        Slot5();
                    }
                    // The Slot6 item of c 1 is drawn only for x in (99.99, 100].
                    if(x > 99.99f && x <= 100)
                    {
                        i = 18;
                        chance.text = "0.01%";
                        Slot6();
                    }
                }
                // c 2 repeats c 1's band edges, labels and frames for indices 69 down to 44 (ids
                // 70 to 45).
                if(c == 2)
                {
                    if(x >= 0 && x <= 15)
                    {
                        i = 69;
                        chance.text = "15%";
                        Slot0();
                    }
                    if(x > 15 && x <= 30)
                    {
                        i = 68;
                        chance.text = "15%";
                        Slot0();
                    }
                    if(x > 30 && x <= 40)
                    {
                        i = 67;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 40 && x <= 50)
                    {
                        i = 66;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 50 && x <= 60)
                    {
                        i = 65;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 60 && x <= 70)
                    {
                        i = 64;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 70 && x <= 75)
                    {
                        i = 63;
                        chance.text = "5%";
                        Slot0();
                    }
                    if(x > 75 && x <= 80)
                    {
                        i = 62;
                        chance.text = "5%";
                        Slot0();
                    }
                    if(x > 80 && x <= 84.5f)
                    {
                        i = 61;
                        chance.text = "4.5%";
                        Slot1();
                    }
                    if(x > 84.5f && x <= 89)
                    {
                        i = 60;
                        chance.text = "4.5%";
                        Slot1();
                    }
                    if(x > 89 && x <= 93.5f)
                    {
                        i = 59;
                        chance.text = "4.5%";
                        Slot1();
                    }
                    if(x > 93.5f && x <= 96)
                    {
                        i = 58;
                        chance.text = "2.5%";
                        Slot1();
                    }
                    if(x > 96 && x <= 97.2f)
                    {
                        i = 57;
                        chance.text = "1.2%";
                        Slot2();
                    }
                    if(x > 97.2f && x <= 98.4f)
                    {
                        i = 56;
                        chance.text = "1.2%";
                        Slot2();
                    }
                    if(x > 98.4f && x <= 98.8f)
                    {
                        i = 55;
                        chance.text = "0.4%";
                        Slot2();
                    }
                    if(x > 98.8f && x <= 99.2f)
                    {
                        i = 54;
                        chance.text = "0.4%";
                        Slot2();
                    }
                    if(x > 99.2f && x <= 99.46f)
                    {
                        i = 53;
                        chance.text = "0.26%";
                        Slot3();
                    }
                    if(x > 99.46f && x <= 99.72f)
                    {
                        i = 52;
                        chance.text = "0.26%";
                        Slot3();
                    }
                    if(x > 99.72f && x <= 99.78f)
                    {
                        i = 51;
                        chance.text = "0.06%";
                        Slot3();
                    }
                    if(x > 99.78f && x <= 99.84f)
                    {
                        i = 50;
                        chance.text = "0.06%";
                        Slot3();
                    }
                    if(x > 99.84f && x <= 99.89f)
                    {
                        i = 49;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    if(x > 99.89f && x <= 99.94f)
                    {
                        i = 48;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    if(x > 99.94f && x <= 99.97f)
                    {
                        i = 47;
                        chance.text = "0.03%";
                        Slot4();
                    }
                    if(x > 99.97f && x <= 99.98f)
                    {
                        i = 46;
                        chance.text = "0.01%";
                        Slot5();
                    }
                    if(x > 99.98f && x <= 99.99f)
                    {
                        i = 45;
                        chance.text = "0.01%";
                        Slot5();
                    }
                    if(x > 99.99f && x <= 100)
                    {
                        i = 44;
                        chance.text = "0.01%";
                        Slot6();
                    }
                }
                // c 3 repeats the same edges for indices 95 down to 70 (ids 96 to 71).
                if(c == 3)
                {
                    if(x >= 0 && x <= 15)
                    {
                        i = 95;
                        chance.text = "15%";
                        Slot0();
                    }
                    if(x > 15 && x <= 30)
                    {
                        i = 94;
                        chance.text = "15%";
                        Slot0();
                    }
                    if(x > 30 && x <= 40)
                    {
                        i = 93;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 40 && x <= 50)
                    {
                        i = 92;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 50 && x <= 60)
                    {
                        i = 91;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 60 && x <= 70)
                    {
                        i = 90;
                        chance.text = "10%";
                        Slot0();
                    }
                    if(x > 70 && x <= 75)
                    {
                        i = 89;
                        chance.text = "5%";
                        Slot0();
                    }
                    if(x > 75 && x <= 80)
                    {
                        i = 88;
                        chance.text = "5%";
                        Slot0();
                    }
                    if(x > 80 && x <= 84.5f)
                    {
                        i = 87;
                        chance.text = "4.5%";
                        Slot1();
                    }
                    if(x > 84.5f && x <= 89)
                    {
                        i = 86;
                        chance.text = "4.5%";
                        Slot1();
                    }
                    if(x > 89 && x <= 93.5f)
                    {
                        i = 85;
                        chance.text = "4.5%";
                        Slot1();
                    }
                    if(x > 93.5f && x <= 96)
                    {
                        i = 84;
                        chance.text = "2.5%";
                        Slot1();
                    }
                    if(x > 96 && x <= 97.2f)
                    {
                        i = 83;
                        chance.text = "1.2%";
                        Slot2();
                    }
                    if(x > 97.2f && x <= 98.4f)
                    {
                        i = 82;
                        chance.text = "1.2%";
                        Slot2();
                    }
                    if(x > 98.4f && x <= 98.8f)
                    {
                        i = 81;
                        chance.text = "0.4%";
                        Slot2();
                    }
                    if(x > 98.8f && x <= 99.2f)
                    {
                        i = 80;
                        chance.text = "0.4%";
                        Slot2();
                    }
                    if(x > 99.2f && x <= 99.46f)
                    {
                        i = 79;
                        chance.text = "0.26%";
                        Slot3();
                    }
                    if(x > 99.46f && x <= 99.72f)
                    {
                        i = 78;
                        chance.text = "0.26%";
                        Slot3();
                    }
                    if(x > 99.72f && x <= 99.78f)
                    {
                        i = 77;
                        chance.text = "0.06%";
                        Slot3();
                    }
                    if(x > 99.78f && x <= 99.84f)
                    {
                        i = 76;
                        chance.text = "0.06%";
                        Slot3();
                    }
                    if(x > 99.84f && x <= 99.89f)
                    {
                        i = 75;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    if(x > 99.89f && x <= 99.94f)
                    {
                        i = 74;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    if(x > 99.94f && x <= 99.97f)
                    {
                        i = 73;
                        chance.text = "0.03%";
                        Slot4();
                    }
                    if(x > 99.97f && x <= 99.98f)
                    {
                        i = 72;
                        chance.text = "0.01%";
                        Slot5();
                    }
                    if(x > 99.98f && x <= 99.99f)
                    {
                        i = 71;
                        chance.text = "0.01%";
                        Slot5();
                    }
                    if(x > 99.99f && x <= 100)
                    {
                        i = 70;
                        chance.text = "0.01%";
                        Slot6();
                    }
                }
                // c 4 has uneven bands for indices 117 down to 96. Eleven Slot2 bands run up to
                // 71.5 and five Slot3 bands up to 96, then Slot4, Slot5 and Slot6 follow with c
                // 0's edges from 97.3 on. Band sizes are not ordered: index 100 gets 0.6% before
                // index 99 gets 1.3%.
                if(c == 4)
                {
                    if(x >= 0 && x <= 4.5f)
                    {
                        i = 117;
                        chance.text = "4.5%";
                        Slot2();
                    }
                    // This 4.5 is a double literal and the 4.5f above is a float. 4.5 is exact in
                    // both types, so the two bands still meet with no gap.
                    if(x > 4.5 && x <= 12)
                    {
                        i = 116;
                        chance.text = "7.5%";
                        Slot2();
                    }
                    if(x > 12 && x <= 19.5f)
                    {
                        i = 115;
                        chance.text = "7.5%";
                        Slot2();
                    }
                    if(x > 19.5f && x <= 24.5f)
                    {
                        i = 114;
                        chance.text = "5%";
                        Slot2();
                    }
                    if(x > 24.5f && x <= 29.5f)
                    {
                        i = 113;
                        chance.text = "5%";
                        Slot2();
                    }
                    if(x > 29.5f && x <= 37.5f)
                    {
                        i = 112;
                        chance.text = "8%";
                        Slot2();
                    }
                    if(x > 37.5f && x <= 44.5f)
                    {
                        i = 111;
                        chance.text = "7%";
                        Slot2();
                    }
                    if(x > 44.5f && x <= 51.5f)
                    {
                        i = 110;
                        chance.text = "7%";
                        Slot2();
                    }
                    if(x > 51.5f && x <= 56.5f)
                    {
                        i = 109;
                        chance.text = "5%";
                        Slot2();
                    }
                    if(x > 56.5 && x <= 64)
                    {
                        i = 108;
                        chance.text = "7.5%";
                        Slot2();
                    }
                    if(x > 64 && x <= 71.5f)
                    {
                        i = 107;
                        chance.text = "7.5%";
                        Slot2();
                    }
                    if(x > 71.5f && x <= 79.5f)
                    {
                        i = 106;
                        chance.text = "8%";
                        Slot3();
                    }
                    if(x > 79.5f && x <= 84.5f)
                    {
                        i = 105;
                        chance.text = "5%";
                        Slot3();
                    }
                    if(x > 84.5f && x <= 89)
                    {
                        i = 104;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 89 && x <= 91.5f)
                    {
                        i = 103;
                        chance.text = "2.5%";
                        Slot3();
                    }
                    if(x > 91.5f && x <= 96)
                    {
                        i = 102;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 96 && x <= 97.3f)
                    {
                        i = 101;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 97.3f && x <= 97.9f)
                    {
                        i = 100;
                        chance.text = "0.6%";
                        Slot4();
                    }
                    if(x > 97.9f && x <= 99.2f)
                    {
                        i = 99;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 99.2f && x <= 99.52f)
                    {
                        i = 98;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.52f && x <= 99.84f)
                    {
                        i = 97;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.84f && x <= 100)
                    {
                        i = 96;
                        chance.text = "0.16%";
                        Slot6();
                    }
                }
                // c 5 gives indices 136 down to 118 (ids 137 to 119). Four 20% Slot0 bands take 0
                // to 80, then three Slot1 bands run to 96. After 99.94 the tail splits into 0.028,
                // 0.0128, 0.0128 and 0.0064.
                if(c == 5)
                {
                    if(x >= 0 && x <= 20)
                    {
                        i = 136;
                        chance.text = "20%";
                        Slot0();
                    }
                    if(x > 20 && x <= 40)
                    {
                        i = 135;
                        chance.text = "20%";
                        Slot0();
                    }
                    if(x > 40 && x <= 60)
                    {
                        i = 134;
                        chance.text = "20%";
                        Slot0();
                    }
                    if(x > 60 && x <= 80)
                    {
                        i = 133;
                        chance.text = "20%";
                        Slot0();
                    }
                    if(x > 80 && x <= 86.5f)
                    {
                        i = 132;
                        chance.text = "6.5%";
                        Slot1();
                    }
                    if(x > 86.5f && x <= 93)
                    {
                        i = 131;
                        chance.text = "6.5%";
                        Slot1();
                    }
                    if(x > 93 && x <= 96)
                    {
                        i = 130;
                        chance.text = "3%";
                        Slot1();
                    }
                    if(x > 96 && x <= 97.4f)
                    {
                        i = 129;
                        chance.text = "1.4%";
                        Slot2();
                    }
                    if(x > 97.4f && x <= 98.8f)
                    {
                        i = 128;
                        chance.text = "1.4%";
                        Slot2();
                    }
                    if(x > 98.8f && x <= 99.2f)
                    {
                        i = 127;
                        chance.text = "0.4%";
                        Slot2();
                    }
                    if(x > 99.2f && x <= 99.48f)
                    {
                        i = 126;
                        chance.text = "0.28%";
                        Slot3();
                    }
                    if(x > 99.48f && x <= 99.76f)
                    {
                        i = 125;
                        chance.text = "0.28%";
                        Slot3();
                    }
                    if(x > 99.76f && x <= 99.84f)
                    {
                        i = 124;
                        chance.text = "0.08%";
                        Slot3();
                    }
                    if(x > 99.84f && x <= 99.89f)
                    {
                        i = 123;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    if(x > 99.89f && x <= 99.94f)
                    {
                        i = 122;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    // Example: x = 99.95 passes 99.94 < x <= 99.968, giving i = 121 (id 122) with
                    // Slot4 and pricee 2,500.
                    if(x > 99.94f && x <= 99.968f)
                    {
                        i = 121;
                        chance.text = "0.028%";
                        Slot4();
                    }
                    if(x > 99.968f && x <= 99.9808f)
                    {
                        i = 120;
                        chance.text = "0.0128%";
                        Slot5();
                    }
                    if(x > 99.9808f && x <= 99.9936f)
                    {
                        i = 119;
                        chance.text = "0.0128%";
                        Slot5();
                    }
                    if(x > 99.9936f && x <= 100)
                    {
                        i = 118;
                        chance.text = "0.0064%";
                        Slot6();
                    }
                }
                // c 6 uses c 0's band edges and labels for indices 154 down to 137 (ids 155 to
                // 138).
                if(c == 6)
                {
                    if(x >= 0 && x <= 15)
                    {
                        i = 154;
                        chance.text = "15%";
                        Slot2();
                    }
                    if(x > 15 && x <= 30)
                    {
                        i = 153;
                        chance.text = "15%";
                        Slot2();
                    }
                    if(x > 30 && x <= 40)
                    {
                        i = 152;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 40 && x <= 50)
                    {
                        i = 151;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 50 && x <= 60)
                    {
                        i = 150;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 60 && x <= 70)
                    {
                        i = 149;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 70 && x <= 75)
                    {
                        i = 148;
                        chance.text = "5%";
                        Slot2();
                    }
                    if(x > 75 && x <= 80)
                    {
                        i = 147;
                        chance.text = "5%";
                        Slot2();
                    }
                    if(x > 80 && x <= 84.5f)
                    {
                        i = 146;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 84.5f && x <= 89)
                    {
                        i = 145;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 89 && x <= 93.5f)
                    {
                        i = 144;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 93.5f && x <= 96)
                    {
                        i = 143;
                        chance.text = "2.5%";
                        Slot3();
                    }
                    if(x > 96 && x <= 97.3f)
                    {
                        i = 142;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 97.3f && x <= 98.6f)
                    {
                        i = 141;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 98.6f && x <= 99.2f)
                    {
                        i = 140;
                        chance.text = "0.6%";
                        Slot4();
                    }
                    if(x > 99.2f && x <= 99.52f)
                    {
                        i = 139;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.52f && x <= 99.84f)
                    {
                        i = 138;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.84f && x <= 100)
                    {
                        i = 137;
                        chance.text = "0.16%";
                        Slot6();
                    }
                }
                // c 7 gives indices 173 down to 155 (ids 174 to 156). All seven bands below 96 are
                // Slot1, and a 3% band sits between two 6.5% ones.
                if(c == 7)
                {
                    if(x >= 0 && x <= 20)
                    {
                        i = 173;
                        chance.text = "20%";
                        Slot1();
                    }
                    if(x > 20 && x <= 40)
                    {
                        i = 172;
                        chance.text = "20%";
                        Slot1();
                    }
                    if(x > 40 && x <= 60)
                    {
                        i = 171;
                        chance.text = "20%";
                        Slot1();
                    }
                    if(x > 60 && x <= 80)
                    {
                        i = 170;
                        chance.text = "20%";
                        Slot1();
                    }
                    if(x > 80 && x <= 86.5f)
                    {
                        i = 169;
                        chance.text = "6.5%";
                        Slot1();
                    }
                    if(x > 86.5f && x <= 89.5f)
                    {
                        i = 168;
                        chance.text = "3%";
                        Slot1();
                    }
                    if(x > 89.5f && x <= 96)
                    {
                        i = 167;
                        chance.text = "6.5%";
                        Slot1();
                    }
                    if(x > 96 && x <= 97.4f)
                    {
                        i = 166;
                        chance.text = "1.4%";
                        Slot2();
                    }
                    if(x > 97.4f && x <= 98.8f)
                    {
                        i = 165;
                        chance.text = "1.4%";
                        Slot2();
                    }
                    if(x > 98.8f && x <= 99.2f)
                    {
                        i = 164;
                        chance.text = "0.4%";
                        Slot2();
                    }
                    if(x > 99.2f && x <= 99.48f)
                    {
                        i = 163;
                        chance.text = "0.28%";
                        Slot3();
                    }
                    if(x > 99.48f && x <= 99.56f)
                    {
                        i = 162;
                        chance.text = "0.08%";
                        Slot3();
                    }
                    if(x > 99.56f && x <= 99.84f)
                    {
                        i = 161;
                        chance.text = "0.28%";
                        Slot3();
                    }
                    if(x > 99.84f && x <= 99.89f)
                    {
                        i = 160;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    // 0.028% here, from 99.89 to 99.918, comes before a 0.05% band. In c 5 the
                    // 0.028% band comes after both 0.05% bands.
                    if(x > 99.89f && x <= 99.918f)
                    {
                        i = 159;
                        chance.text = "0.028%";
                        Slot4();
                    }
                    if(x > 99.918f && x <= 99.968f)
                    {
                        i = 158;
                        chance.text = "0.05%";
                        Slot4();
                    }
                    if(x > 99.968f && x <= 99.9808f)
                    {
                        i = 157;
                        chance.text = "0.0128%";
                        Slot5();
                    }
                    if(x > 99.9808f && x <= 99.9936f)
                    {
                        i = 156;
                        chance.text = "0.0128%";
                        Slot5();
                    }
                    if(x > 99.9936f && x <= 100)
                    {
                        i = 155;
                        chance.text = "0.0064%";
                        Slot6();
                    }
                }
                // c 8 uses c 0's edges and labels for indices 191 down to 174 (ids 192 to 175).
                if(c == 8)
                {
                    if(x >= 0 && x <= 15)
                    {
                        i = 191;
                        chance.text = "15%";
                        Slot2();
                    }
                    if(x > 15 && x <= 30)
                    {
                        i = 190;
                        chance.text = "15%";
                        Slot2();
                    }
                    if(x > 30 && x <= 40)
                    {
                        i = 189;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 40 && x <= 50)
                    {
                        i = 188;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 50 && x <= 60)
                    {
                        i = 187;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 60 && x <= 70)
                    {
                        i = 186;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 70 && x <= 75)
                    {
                        i = 185;
                        chance.text = "5%";
                        Slot2();
                    }
                    if(x > 75 && x <= 80)
                    {
                        i = 184;
                        chance.text = "5%";
                        Slot2();
                    }
                    if(x > 80 && x <= 84.5f)
                    {
                        i = 183;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 84.5f && x <= 89)
                    {
                        i = 182;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 89 && x <= 93.5f)
                    {
                        i = 181;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 93.5f && x <= 96)
                    {
                        i = 180;
                        chance.text = "2.5%";
                        Slot3();
                    }
                    if(x > 96 && x <= 97.3f)
                    {
                        i = 179;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 97.3f && x <= 98.6f)
                    {
                        i = 178;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 98.6f && x <= 99.2f)
                    {
                        i = 177;
                        chance.text = "0.6%";
                        Slot4();
                    }
                    if(x > 99.2f && x <= 99.52f)
                    {
                        i = 176;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.52f && x <= 99.84f)
                    {
                        i = 175;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.84f && x <= 100)
                    {
                        i = 174;
                        chance.text = "0.16%";
                        Slot6();
                    }
                }
                // c 9 gives indices 205 down to 192 (ids 206 to 193). It has four 20% Slot2 bands,
                // and its top 0.16% is split between Slot6 and Slot7.
                if(c == 9)
                {
                    if(x >= 0 && x <= 20)
                    {
                        i = 205;
                        chance.text = "20%";
                        Slot2();
                    }
                    if(x > 20 && x <= 40)
                    {
                        i = 204;
                        chance.text = "20%";
                        Slot2();
                    }
                    if(x > 40 && x <= 60)
                    {
                        i = 203;
                        chance.text = "20%";
                        Slot2();
                    }
                    if(x > 60 && x <= 80)
                    {
                        i = 202;
                        chance.text = "20%";
                        Slot2();
                    }
                    if(x > 80 && x <= 86.5f)
                    {
                        i = 201;
                        chance.text = "6.5%";
                        Slot3();
                    }
                    if(x > 86.5f && x <= 93)
                    {
                        i = 200;
                        chance.text = "6.5%";
                        Slot3();
                    }
                    if(x > 93 && x <= 96)
                    {
                        i = 199;
                        chance.text = "3%";
                        Slot3();
                    }
                    if(x > 96 && x <= 97.3f)
                    {
                        i = 198;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 97.3f && x <= 98.6f)
                    {
                        i = 197;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 98.6f && x <= 99.2f)
                    {
                        i = 196;
                        chance.text = "0.6%";
                        Slot4();
                    }
                    if(x > 99.2f && x <= 99.52f)
                    {
                        i = 195;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.52f && x <= 99.84f)
                    {
                        i = 194;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    // 0.1591 + 0.0009 = 0.16, the same width the top band has in c 0, 4, 6, 8 and
                    // 10.
                    if(x > 99.84f && x <= 99.9991f)
                    {
                        i = 193;
                        chance.text = "0.1591%";
                        Slot6();
                    }
                    // Only this band yields index 192 (id 193) and calls Slot7, setting pricee
                    // 1,000,000 for the overflow step below.
                    if(x > 99.9991f && x <= 100)
                    {
                        i = 192;
                        chance.text = "0.0009%";
                        Slot7();
                    }
                }
                // c 10 gives indices 220 down to 206 (ids 221 to 207). Three 20% and two 10% Slot2
                // bands run up to 80, and from there it follows c 0's edges.
                if(c == 10)
                {
                    if(x >= 0 && x <= 20)
                    {
                        i = 220;
                        chance.text = "20%";
                        Slot2();
                    }
                    if(x > 20 && x <= 40)
                    {
                        i = 219;
                        chance.text = "20%";
                        Slot2();
                    }
                    if(x > 40 && x <= 60)
                    {
                        i = 218;
                        chance.text = "20%";
                        Slot2();
                    }
                    if(x > 60 && x <= 70)
                    {
                        i = 217;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 70 && x <= 80)
                    {
                        i = 216;
                        chance.text = "10%";
                        Slot2();
                    }
                    if(x > 80 && x <= 84.5f)
                    {
                        i = 215;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 84.5f && x <= 89)
                    {
                        i = 214;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 89 && x <= 93.5f)
                    {
                        i = 213;
                        chance.text = "4.5%";
                        Slot3();
                    }
                    if(x > 93.5f && x <= 96)
                    {
                        i = 212;
                        chance.text = "2.5%";
                        Slot3();
                    }
                    if(x > 96 && x <= 97.3f)
                    {
                        i = 211;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 97.3f && x <= 98.6f)
                    {
                        i = 210;
                        chance.text = "1.3%";
                        Slot4();
                    }
                    if(x > 98.6f && x <= 99.2f)
                    {
                        i = 209;
                        chance.text = "0.6%";
                        Slot4();
                    }
                    if(x > 99.2f && x <= 99.52f)
                    {
                        i = 208;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.52f && x <= 99.84f)
                    {
                        i = 207;
                        chance.text = "0.32%";
                        Slot5();
                    }
                    if(x > 99.84f && x <= 100)
                    {
                        i = 206;
                        chance.text = "0.16%";
                        Slot6();
                    }
                }
                // Name and sprite come from the rolled index. The chance label and frame were
                // already set inside the matching band.
                namee.text = GameObject.Find("GameObject").GetComponent<Scenesave>().iname[i];
                item.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().i[i];
                // The crate entry drops by one and is saved under "c" plus the crate index before
                // the item is credited.
                GameObject.Find("GameObject").GetComponent<Scenesave>().c[c]--;
                PlayerPrefs.SetInt("c" + c, GameObject.Find("GameObject").GetComponent<Scenesave>().c[c]);
                // The rolled item's entry rises by one and is clamped to 99 just below.
                GameObject.Find("GameObject").GetComponent<Scenesave>().i[i]++;
                // Anything above 99 is converted to Scenesave.bp at the pricee that the matching
                // band has just set. Example: an entry of 99 before the roll becomes 100, so (100
                // − 99) × 2,500 = 2,500 is added for a Slot4 item, and the entry goes back to 99.
                if(GameObject.Find("GameObject").GetComponent<Scenesave>().i[i] > 99)
                {
                    GameObject.Find("GameObject").GetComponent<Scenesave>().bp += ((GameObject.Find("GameObject").GetComponent<Scenesave>().i[i] - 99) * pricee);
                    GameObject.Find("Main Camera").GetComponent<Script>().Bpchange();
                    GameObject.Find("GameObject").GetComponent<Scenesave>().i[i] = 99;
                }
                // Saved after the clamp, so the value stored on this path is at most 99.
                PlayerPrefs.SetInt("items" + i, GameObject.Find("GameObject").GetComponent<Scenesave>().i[i]);
                // Changesell2 re-checks the same typed amount against the lowered crate entry.
                // When it reaches 0, 0 >= 1 fails and the button is disabled.
                Changesell2();
                Changeamount2();
            }
            else
            {
                // cratenum is c + 1, so c 0 is passed as 1, and Sure.id is set to 8 before
                // Sure.Startf runs.
                GameObject.Find("GameObject").GetComponent<Scenesave>().cratenum = c + 1;
                GameObject.Find("Main Camera").GetComponent<Sure>().id = 8;
                GameObject.Find("Main Camera").GetComponent<Sure>().Startf();
            }
        }
    }

    /// <summary>
    /// Crate counterpart of Changesell. It makes the same empty and "-" checks, but compares
    /// against Scenesave.c[c] and never writes the price label. The text is stored in
    /// Scenesave.amount just as in Changesell.
    /// </summary>
    public void Changesell2()
    {
        // Checked before any Convert.ToInt32 call, which would throw on either text.
        if(sellinput.text != string.Empty && sellinput.text != "-")
        {
            if(Convert.ToInt32(sellinput.text) >= 1)
            {
                // Example: crate entry 3 and amount 5 disable the button. Amount 3 enables it, and
                // Open then passes those 3 to Sure.
                if(GameObject.Find("GameObject").GetComponent<Scenesave>().c[c] >= Convert.ToInt32(sellinput.text))
                {
                    sell.interactable = true;
                }
                else
                {
                    sell.interactable = false;
                }
            }
            else
            {
                // Zero or a negative number empties the field, as in Changesell.
                sellinput.text = string.Empty;
            }
        }
        else
        {
            sell.interactable = false;
            sellinput.text = string.Empty;
        }
        // Every path stores the final text, so Startf in the opencrate scene restores it for the
        // next crate.
        GameObject.Find("GameObject").GetComponent<Scenesave>().amount = sellinput.text;
    }

    /// <summary>
    /// Shows crate c's Scenesave.c entry. Open calls it after each single roll, and Startf calls it
    /// in the opencrate scene.
    /// </summary>
    public void Changeamount2()
    {
        amountinput.text = "AMOUNT: x" + GameObject.Find("GameObject").GetComponent<Scenesave>().c[c];
    }

    /// <summary>
    /// Switches to the chances scene for crate c after writing two values into Scenesave: tochances
    /// = c + 2, so c 0 gives 2, and lastscene, the name of the scene being left. Both are written
    /// before the LoadScene call.
    /// </summary>
    public void Chances()
    {
        GameObject.Find("GameObject").GetComponent<Scenesave>().tochances = c + 2;
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene("chances");
    }

    /// <summary>
    /// Each SlotN sets frame N from Items.slot and the unit price for that frame: 25, 50, 100, 500,
    /// 2,500, 10,000, 50,000 and 1,000,000 for N = 0 to 7. Startf calls one per item id and Open
    /// one per band, so pricee follows the last frame chosen.
    /// </summary>
    public void Slot0()
    {
        slot.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[0];
        // 25 is unchanged by the withdraw 5% step, because 25 / 100 is 0 in integer division.
        pricee = 25;
    }

    /// <summary>
    /// 50 is also unchanged by the withdraw step, since 50 / 100 is 0.
    /// </summary>
    public void Slot1()
    {
        slot.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[1];
        pricee = 50;
    }

    /// <summary>
    /// 100 is the smallest price the withdraw step raises, to 105.
    /// </summary>
    public void Slot2()
    {
        slot.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[2];
        pricee = 100;
    }

    /// <summary>
    /// 500 becomes 525 in the withdraw scene.
    /// </summary>
    public void Slot3()
    {
        slot.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[3];
        pricee = 500;
    }

    /// <summary>
    /// 2,500 becomes 2,625 in the withdraw scene.
    /// </summary>
    public void Slot4()
    {
        slot.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[4];
        pricee = 2500;
    }

    /// <summary>
    /// 10,000 becomes 10,500 in the withdraw scene.
    /// </summary>
    public void Slot5()
    {
        slot.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[5];
        pricee = 10000;
    }

    /// <summary>
    /// 50,000 becomes 52,500 in the withdraw scene.
    /// </summary>
    public void Slot6()
    {
        slot.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[6];
        pricee = 50000;
    }

    /// <summary>
    /// Used only by id 193 in Startf and index 192 in Open. 1,000,000 becomes 1,050,000 in the
    /// withdraw scene.
    /// </summary>
    public void Slot7()
    {
        slot.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().slot[7];
        pricee = 1000000;
    }
}
