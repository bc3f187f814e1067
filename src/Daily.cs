/*
 * Each Daily component shows one numbered entry and, when the shared Scenesave component's gift
 * equals its id, turns a random roll into a drop. Startf draws chance in 0 to 100, picks id2 from
 * this id's band table and lets a Slot method set price. It then raises Scenesave.i at id2 - 1,
 * caps it at 99 with the surplus times price added to bp, records drop and state 3 in Scenesave
 * and PlayerPrefs, and clears gift. Either way, Startf then reloads state and drop from Scenesave
 * and repaints sprite, tint, button, label and name. Open sets noti and hands control to Sure on
 * Main Camera.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// All scene lookups go by name. Startf and Open expect an object named GameObject carrying
/// Scenesave, and Items for the sprite, and one named Main Camera carrying Sure and Script.
/// GameObject.Find returns null when no active object has the name, and the chained GetComponent
/// call then throws.
/// </summary>
public class Daily : MonoBehaviour
{
    /// <summary>
    /// One-based number of this entry. Startf indexes Scenesave's state and drop arrays and the
    /// PlayerPrefs keys with id - 1, compares id with gift and giftday, and picks the band table by
    /// it. Tables exist for every id from 1 to 30: 1 and 8 share one, as do 4, 11, 18 and 25, and
    /// 15 and 22. An id outside 1 to 30 matches no table and leaves id2 and price as they were.
    /// </summary>
    public int id;
    /// <summary>
    /// One-based index, chosen by the roll or loaded from Scenesave.drop. A value of 0 means
    /// nothing to show, and Names and the display part of Startf check for it before indexing with
    /// id2 - 1. The same value indexes Scenesave.i, Scenesave.iname and the Items component's i
    /// array.
    /// </summary>
    public int id2;
    /// <summary>
    /// Only 1, 2 and 3 have an effect in State. Startf reloads this field from Scenesave.state
    /// before calling State, so a value set directly here is replaced on the next Startf call.
    /// </summary>
    public int state;
    /// <summary>
    /// Set by the Slot method of whichever band the roll matched, and read only on the path where
    /// the capped value passes 99. It keeps its previous value across Startf calls that do not
    /// roll.
    /// </summary>
    public int price;
    /// <summary>
    /// Holds the last roll from Random.Range(0f, 100f), which for floats can return both ends. That
    /// is why the first band of each table tests &gt;= 0 and the last tests &lt;= 100, so an exact
    /// 0 or 100 still lands in a band.
    /// </summary>
    public float chance;
    /// <summary>
    /// Label that State fills with one of three fixed strings.
    /// </summary>
    public Text statet;
    /// <summary>
    /// Label that Names fills from Scenesave.iname. It keeps its previous text when id2 is 0.
    /// </summary>
    public Text namee;
    /// <summary>
    /// State enables it only for state 2.
    /// </summary>
    public Button btn;
    /// <summary>
    /// Its SpriteRenderer receives the sprite for id2 whenever id2 is not 0.
    /// </summary>
    public GameObject item;
    /// <summary>
    /// Its SpriteRenderer gets a translucent grey once id is not above Scenesave.giftday. Nothing
    /// in this class sets the color back.
    /// </summary>
    public GameObject color;
    /// <summary>
    /// Its Image color is picked from id2 by the membership lists in Startf. An id2 that appears in
    /// none of the lists leaves the previous color.
    /// </summary>
    public GameObject rarity;

    /// <summary>
    /// Maps state to button and label. States 1 and 3 both disable the button and differ only in
    /// text, while 2 enables it. The three tests compare for equality, so at most one applies. Any
    /// other value, such as the default 0, changes neither, and the button keeps whatever the scene
    /// gave it.
    /// </summary>
    public void State()
    {
        if (state == 1)
        {
            btn.interactable = false;
            statet.text = "CLOSED";
        }
        if (state == 2)
        {
            // Only state 2 turns interaction back on after a 1 or 3 turned it off.
            btn.interactable = true;
            statet.text = "OPEN";
        }
        if (state == 3)
        {
            // State 3 is what Startf writes after a roll, so an entry that has rolled can no
            // longer be pressed through this button.
            btn.interactable = false;
            statet.text = "OPENED";
        }
    }

    /// <summary>
    /// Copies the name at index id2 - 1 of Scenesave.iname. Startf calls this last, after id2 has
    /// been reloaded from Scenesave.drop, so the name matches the stored drop; for example, drop
    /// 123 shows iname[122].
    /// </summary>
    public void Names()
    {
        // An id2 of 0 would index -1, so the label is written only for a positive id2.
        if (id2 > 0)
        {
            namee.text = GameObject.Find("GameObject").GetComponent<Scenesave>().iname[id2 - 1];
        }
    }

    /// <summary>
    /// Sets Scenesave.noti from network reachability, then has the Sure component start with id 2.
    /// Open itself rolls nothing and changes no state on this component.
    /// </summary>
    public void Open()
    {
        // Application.internetReachability reports only whether a network path is available, not
        // whether any server answers. With any connection noti becomes id + 2, so entry 5 gives 7;
        // without one it is 2.
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().noti = id + 2;
        }
        else
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().noti = 2;
        }
        // Sure.id is assigned before Startf is called on the same component, so that call sees 2.
        GameObject.Find("Main Camera").GetComponent<Sure>().id = 2;
        GameObject.Find("Main Camera").GetComponent<Sure>().Startf();
    }

    /// <summary>
    /// Runs the roll only for the entry whose id equals Scenesave.gift, then refreshes the display
    /// from Scenesave for every caller. Gift is set to 0 at the end of the roll, so a second call,
    /// or a call on another Daily, skips straight to the refresh.
    /// </summary>
    public void Startf()
    {
        // A gift of 0 means no roll is pending. The id == gift test means only the Daily whose id
        // equals gift rolls for a given gift value.
        if (GameObject.Find("GameObject").GetComponent<Scenesave>().gift != 0 && id == GameObject.Find("GameObject").GetComponent<Scenesave>().gift)
        {
            // One draw serves the whole table, and each band is tested against the same value. The
            // ifs are independent rather than else-if, so every condition in the table is
            // evaluated even after one matches. chance is a float while most bounds are double
            // literals, so C# widens chance to double before comparing. A float draw of 3.04f
            // becomes 3.0399999618..., which still falls in the first band of the id 1 table.
            chance = Random.Range(0f, 100f);
            // Entries 1 and 8 share this table of 33 bands, each about 3.03 wide, with the first
            // 3.04 wide. All of them go through Slot4, so price is 2500 whatever lands here. For
            // example, chance 50.0 passes 48.49 < 50.0 <= 51.52 and yields id2 123.
            if (id == 1 || id == 8)
            {
                // The first band includes 0 itself. Each later band excludes its lower bound, so a
                // value exactly on 3.04 stays in this band rather than the next.
                if (chance >= 0f && chance <= 3.04)
                {
                    id2 = 4;
                    Slot4();
                }
                if (chance > 3.04 && chance <= 6.07)
                {
                    id2 = 5;
                    Slot4();
                }
                if (chance > 6.07 && chance <= 9.10)
                {
                    id2 = 6;
                    Slot4();
                }
                if (chance > 9.10 && chance <= 12.13)
                {
                    id2 = 22;
                    Slot4();
                }
                if (chance > 12.13 && chance <= 15.16)
                {
                    id2 = 23;
                    Slot4();
                }
                if (chance > 15.16 && chance <= 18.19)
                {
                    id2 = 24;
                    Slot4();
                }
                if (chance > 18.19 && chance <= 21.22)
                {
                    id2 = 48;
                    Slot4();
                }
                if (chance > 21.22 && chance <= 24.25)
                {
                    id2 = 49;
                    Slot4();
                }
                if (chance > 24.25 && chance <= 27.28)
                {
                    id2 = 50;
                    Slot4();
                }
                if (chance > 27.28 && chance <= 30.31)
                {
                    id2 = 74;
                    Slot4();
                }
                if (chance > 30.31 && chance <= 33.34)
                {
                    id2 = 75;
                    Slot4();
                }
                if (chance > 33.34 && chance <= 36.37)
                {
                    id2 = 76;
                    Slot4();
                }
                if (chance > 36.37 && chance <= 39.4)
                {
                    id2 = 100;
                    Slot4();
                }
                if (chance > 39.4 && chance <= 42.43)
                {
                    id2 = 101;
                    Slot4();
                }
                if (chance > 42.43 && chance <= 45.46)
                {
                    id2 = 102;
                    Slot4();
                }
                if (chance > 45.46 && chance <= 48.49)
                {
                    id2 = 122;
                    Slot4();
                }
                if (chance > 48.49 && chance <= 51.52)
                {
                    id2 = 123;
                    Slot4();
                }
                if (chance > 51.52 && chance <= 54.55)
                {
                    id2 = 124;
                    Slot4();
                }
                if (chance > 54.55 && chance <= 57.58)
                {
                    id2 = 141;
                    Slot4();
                }
                if (chance > 57.58 && chance <= 60.61)
                {
                    id2 = 142;
                    Slot4();
                }
                if (chance > 60.61 && chance <= 63.64)
                {
                    id2 = 143;
                    Slot4();
                }
                if (chance > 63.64 && chance <= 66.67)
                {
                    id2 = 159;
                    Slot4();
                }
                if (chance > 66.67 && chance <= 69.7)
                {
                    id2 = 160;
                    Slot4();
                }
                if (chance > 69.7 && chance <= 72.73)
                {
                    id2 = 161;
                    Slot4();
                }
                if (chance > 72.73 && chance <= 75.76)
                {
                    id2 = 178;
                    Slot4();
                }
                if (chance > 75.76 && chance <= 78.79)
                {
                    id2 = 179;
                    Slot4();
                }
                if (chance > 78.79 && chance <= 81.82)
                {
                    id2 = 180;
                    Slot4();
                }
                if (chance > 81.82 && chance <= 84.85)
                {
                    id2 = 197;
                    Slot4();
                }
                if (chance > 84.85 && chance <= 87.88)
                {
                    id2 = 198;
                    Slot4();
                }
                if (chance > 87.88 && chance <= 90.91)
                {
                    id2 = 199;
                    Slot4();
                }
                if (chance > 90.91 && chance <= 93.94)
                {
                    id2 = 210;
                    Slot4();
                }
                if (chance > 93.94 && chance <= 96.97)
                {
                    id2 = 211;
                    Slot4();
                }
                if (chance > 96.97 && chance <= 100)
                {
                    id2 = 212;
                    Slot4();
                }
            }
            // Seventy bands ordered from the Slot6 tier down to Slot0. Nine bands of 0.16 each
            // (three Slot6, six Slot5) end at 1.44, and the wider bands below fill the remaining
            // range.
            if (id == 2)
            {
                if (chance >= 0f && chance <= 0.16)
                {
                    id2 = 1;
                    Slot6();
                }
                if (chance > 0.16 && chance <= 0.32)
                {
                    id2 = 19;
                    Slot6();
                }
                if (chance > 0.32 && chance <= 0.48)
                {
                    id2 = 45;
                    Slot6();
                }
                if (chance > 0.48 && chance <= 0.64)
                {
                    id2 = 2;
                    Slot5();
                }
                if (chance > 0.64 && chance <= 0.8)
                {
                    id2 = 20;
                    Slot5();
                }
                if (chance > 0.8 && chance <= 0.96)
                {
                    id2 = 46;
                    Slot5();
                }
                if (chance > 0.96 && chance <= 1.12)
                {
                    id2 = 3;
                    Slot5();
                }
                if (chance > 1.12 && chance <= 1.28)
                {
                    id2 = 21;
                    Slot5();
                }
                if (chance > 1.28 && chance <= 1.44)
                {
                    id2 = 47;
                    Slot5();
                }
                // Bands widen to 1.0 here. The nine Slot4 ids come in groups of three taken from
                // the colour ranges: 4, 22, 48, then 5, 23, 49, then 6, 24, 50.
                if (chance > 1.44 && chance <= 2.44)
                {
                    id2 = 4;
                    Slot4();
                }
                if (chance > 2.44 && chance <= 3.44)
                {
                    id2 = 22;
                    Slot4();
                }
                if (chance > 3.44 && chance <= 4.44)
                {
                    id2 = 48;
                    Slot4();
                }
                if (chance > 4.44 && chance <= 5.44)
                {
                    id2 = 5;
                    Slot4();
                }
                if (chance > 5.44 && chance <= 6.44)
                {
                    id2 = 23;
                    Slot4();
                }
                if (chance > 6.44 && chance <= 7.44)
                {
                    id2 = 49;
                    Slot4();
                }
                if (chance > 7.44 && chance <= 8.44)
                {
                    id2 = 6;
                    Slot4();
                }
                if (chance > 8.44 && chance <= 9.44)
                {
                    id2 = 24;
                    Slot4();
                }
                if (chance > 9.44 && chance <= 10.44)
                {
                    id2 = 50;
                    Slot4();
                }
                // Twelve Slot3 bands of 1.0 each run from 10.44 to 22.44.
                if (chance > 10.44 && chance <= 11.44)
                {
                    id2 = 7;
                    Slot3();
                }
                if (chance > 11.44 && chance <= 12.44)
                {
                    id2 = 25;
                    Slot3();
                }
                if (chance > 12.44 && chance <= 13.44)
                {
                    id2 = 51;
                    Slot3();
                }
                if (chance > 13.44 && chance <= 14.44)
                {
                    id2 = 8;
                    Slot3();
                }
                if (chance > 14.44 && chance <= 15.44)
                {
                    id2 = 26;
                    Slot3();
                }
                if (chance > 15.44 && chance <= 16.44)
                {
                    id2 = 52;
                    Slot3();
                }
                if (chance > 16.44 && chance <= 17.44)
                {
                    id2 = 9;
                    Slot3();
                }
                if (chance > 17.44 && chance <= 18.44)
                {
                    id2 = 27;
                    Slot3();
                }
                if (chance > 18.44 && chance <= 19.44)
                {
                    id2 = 53;
                    Slot3();
                }
                if (chance > 19.44 && chance <= 20.44)
                {
                    id2 = 10;
                    Slot3();
                }
                if (chance > 20.44 && chance <= 21.44)
                {
                    id2 = 28;
                    Slot3();
                }
                if (chance > 21.44 && chance <= 22.44)
                {
                    id2 = 54;
                    Slot3();
                }
                // The Slot2 part runs from 22.44 to 55.44: fifteen bands of 2.0, then a final band
                // of 3.0 for id2 18.
                if (chance > 22.44 && chance <= 24.44)
                {
                    id2 = 11;
                    Slot2();
                }
                if (chance > 24.44 && chance <= 26.44)
                {
                    id2 = 29;
                    Slot2();
                }
                if (chance > 26.44 && chance <= 28.44)
                {
                    id2 = 55;
                    Slot2();
                }
                if (chance > 28.44 && chance <= 30.44)
                {
                    id2 = 12;
                    Slot2();
                }
                if (chance > 30.44 && chance <= 32.44)
                {
                    id2 = 30;
                    Slot2();
                }
                if (chance > 32.44 && chance <= 34.44)
                {
                    id2 = 56;
                    Slot2();
                }
                if (chance > 34.44 && chance <= 36.44)
                {
                    id2 = 13;
                    Slot2();
                }
                if (chance > 36.44 && chance <= 38.44)
                {
                    id2 = 31;
                    Slot2();
                }
                if (chance > 38.44 && chance <= 40.44)
                {
                    id2 = 57;
                    Slot2();
                }
                if (chance > 40.44 && chance <= 42.44)
                {
                    id2 = 14;
                    Slot2();
                }
                if (chance > 42.44 && chance <= 44.44)
                {
                    id2 = 32;
                    Slot2();
                }
                if (chance > 44.44 && chance <= 46.44)
                {
                    id2 = 58;
                    Slot2();
                }
                if (chance > 46.44 && chance <= 48.44)
                {
                    id2 = 15;
                    Slot2();
                }
                if (chance > 48.44 && chance <= 50.44)
                {
                    id2 = 16;
                    Slot2();
                }
                if (chance > 50.44 && chance <= 52.44)
                {
                    id2 = 17;
                    Slot2();
                }
                if (chance > 52.44 && chance <= 55.44)
                {
                    id2 = 18;
                    Slot2();
                }
                // Eight Slot1 bands of 3.0 each follow, up to 79.44.
                if (chance > 55.44 && chance <= 58.44)
                {
                    id2 = 33;
                    Slot1();
                }
                if (chance > 58.44 && chance <= 61.44)
                {
                    id2 = 59;
                    Slot1();
                }
                if (chance > 61.44 && chance <= 64.44)
                {
                    id2 = 34;
                    Slot1();
                }
                if (chance > 64.44 && chance <= 67.44)
                {
                    id2 = 60;
                    Slot1();
                }
                if (chance > 67.44 && chance <= 70.44)
                {
                    id2 = 35;
                    Slot1();
                }
                if (chance > 70.44 && chance <= 73.44)
                {
                    id2 = 61;
                    Slot1();
                }
                if (chance > 73.44 && chance <= 76.44)
                {
                    id2 = 36;
                    Slot1();
                }
                if (chance > 76.44 && chance <= 79.44)
                {
                    id2 = 62;
                    Slot1();
                }
                // Sixteen Slot0 bands of 1.34 fill the rest, except the last, which spans only
                // 99.54 to 100 (0.46). Example: chance 81.0 passes 80.78 < 81.0 <= 82.12 and gives
                // id2 63 with price 25.
                if (chance > 79.44 && chance <= 80.78)
                {
                    id2 = 37;
                    Slot0();
                }
                if (chance > 80.78 && chance <= 82.12)
                {
                    id2 = 63;
                    Slot0();
                }
                if (chance > 82.12 && chance <= 83.46)
                {
                    id2 = 38;
                    Slot0();
                }
                if (chance > 83.46 && chance <= 84.8)
                {
                    id2 = 64;
                    Slot0();
                }
                if (chance > 84.8 && chance <= 86.14)
                {
                    id2 = 39;
                    Slot0();
                }
                if (chance > 86.14 && chance <= 87.48)
                {
                    id2 = 65;
                    Slot0();
                }
                if (chance > 87.48 && chance <= 88.82)
                {
                    id2 = 40;
                    Slot0();
                }
                if (chance > 88.82 && chance <= 90.16)
                {
                    id2 = 66;
                    Slot0();
                }
                if (chance > 90.16 && chance <= 91.5)
                {
                    id2 = 41;
                    Slot0();
                }
                if (chance > 91.5 && chance <= 92.84)
                {
                    id2 = 67;
                    Slot0();
                }
                if (chance > 92.84 && chance <= 94.18)
                {
                    id2 = 42;
                    Slot0();
                }
                if (chance > 94.18 && chance <= 95.52)
                {
                    id2 = 68;
                    Slot0();
                }
                if (chance > 95.52 && chance <= 96.86)
                {
                    id2 = 43;
                    Slot0();
                }
                if (chance > 96.86 && chance <= 98.2)
                {
                    id2 = 69;
                    Slot0();
                }
                if (chance > 98.2 && chance <= 99.54)
                {
                    id2 = 44;
                    Slot0();
                }
                if (chance > 99.54 && chance <= 100)
                {
                    id2 = 70;
                    Slot0();
                }
            }
            // Half of all rolls (0 to 50) give id2 4 at the Slot4 price. Four Slot3 bands of 7.5
            // reach 80, eleven Slot2 bands of 1.35 reach 94.85, and five Slot0 bands of about 1.03
            // close the range. Example: chance 60.0 lies in 57.5 < 60.0 <= 65 and gives id2 80,
            // price 500.
            if (id == 3)
            {
                if (chance >= 0f && chance <= 50f)
                {
                    id2 = 4;
                    Slot4();
                }
                // The four Slot3 results split 50 to 80 evenly, 7.5 each.
                if (chance > 50f && chance <= 57.5)
                {
                    id2 = 51;
                    Slot3();
                }
                if (chance > 57.5 && chance <= 65)
                {
                    id2 = 80;
                    Slot3();
                }
                if (chance > 65 && chance <= 72.5)
                {
                    id2 = 106;
                    Slot3();
                }
                if (chance > 72.5 && chance <= 80)
                {
                    id2 = 146;
                    Slot3();
                }
                // Eleven Slot2 bands of 1.35 each, from 80 to 94.85.
                if (chance > 80 && chance <= 81.35)
                {
                    id2 = 14;
                    Slot2();
                }
                if (chance > 81.35 && chance <= 82.7)
                {
                    id2 = 15;
                    Slot2();
                }
                if (chance > 82.7 && chance <= 84.05)
                {
                    id2 = 56;
                    Slot2();
                }
                if (chance > 84.05 && chance <= 85.4)
                {
                    id2 = 57;
                    Slot2();
                }
                if (chance > 85.4 && chance <= 86.75)
                {
                    id2 = 113;
                    Slot2();
                }
                if (chance > 86.75 && chance <= 88.1)
                {
                    id2 = 118;
                    Slot2();
                }
                if (chance > 88.1 && chance <= 89.45)
                {
                    id2 = 128;
                    Slot2();
                }
                if (chance > 89.45 && chance <= 90.8)
                {
                    id2 = 150;
                    Slot2();
                }
                if (chance > 90.8 && chance <= 92.15)
                {
                    id2 = 154;
                    Slot2();
                }
                if (chance > 92.15 && chance <= 93.5)
                {
                    id2 = 217;
                    Slot2();
                }
                if (chance > 93.5 && chance <= 94.85)
                {
                    id2 = 218;
                    Slot2();
                }
                // Five Slot0 bands of 1.03 finish the range; 98.97 + 1.03 reaches exactly 100.
                if (chance > 94.85 && chance <= 95.88)
                {
                    id2 = 37;
                    Slot0();
                }
                if (chance > 95.88 && chance <= 96.91)
                {
                    id2 = 38;
                    Slot0();
                }
                if (chance > 96.91 && chance <= 97.94)
                {
                    id2 = 70;
                    Slot0();
                }
                if (chance > 97.94 && chance <= 98.97)
                {
                    id2 = 89;
                    Slot0();
                }
                if (chance > 98.97 && chance <= 100)
                {
                    id2 = 96;
                    Slot0();
                }
            }
            // Four entries share this table. Eleven Slot6 bands of 2.3 cover 0 to 25.3, and the
            // remaining 74.7 all go to id2 9 at the Slot3 price. Example: chance 30.0 misses every
            // narrow band and yields id2 9, price 500, while chance 10.0 lands in 9.2 < 10.0 <=
            // 11.5 and yields id2 119, price 50000.
            if (id == 4 || id == 11 || id == 18 || id == 25)
            {
                if (chance >= 0f && chance <= 2.3)
                {
                    id2 = 1;
                    Slot6();
                }
                if (chance > 2.3 && chance <= 4.6)
                {
                    id2 = 19;
                    Slot6();
                }
                if (chance > 4.6 && chance <= 6.9)
                {
                    id2 = 45;
                    Slot6();
                }
                if (chance > 6.9 && chance <= 9.2)
                {
                    id2 = 71;
                    Slot6();
                }
                if (chance > 9.2 && chance <= 11.5)
                {
                    id2 = 97;
                    Slot6();
                }
                if (chance > 11.5 && chance <= 13.8)
                {
                    id2 = 119;
                    Slot6();
                }
                if (chance > 13.8 && chance <= 16.1)
                {
                    id2 = 138;
                    Slot6();
                }
                if (chance > 16.1 && chance <= 18.4)
                {
                    id2 = 156;
                    Slot6();
                }
                if (chance > 18.4 && chance <= 20.7)
                {
                    id2 = 175;
                    Slot6();
                }
                if (chance > 20.7 && chance <= 23)
                {
                    id2 = 194;
                    Slot6();
                }
                if (chance > 23 && chance <= 25.3)
                {
                    id2 = 207;
                    Slot6();
                }
                // This one band covers 74.7 of the 100, nearly three quarters of rolls.
                if (chance > 25.3 && chance <= 100)
                {
                    id2 = 9;
                    Slot3();
                }
            }
            // Three quarters of rolls give id2 5 at the Slot4 price. Ids 8, 10 and 105 split 75 to
            // 92.55 in Slot3 bands of 5.85, and 92.55 to 100 (7.45 wide) gives id2 16 at Slot2.
            if (id == 5)
            {
                if (chance >= 0f && chance <= 75f)
                {
                    id2 = 5;
                    Slot4();
                }
                if (chance > 75f && chance <= 80.85)
                {
                    id2 = 8;
                    Slot3();
                }
                if (chance > 80.85 && chance <= 86.7)
                {
                    id2 = 10;
                    Slot3();
                }
                if (chance > 86.7 && chance <= 92.55)
                {
                    id2 = 105;
                    Slot3();
                }
                if (chance > 92.55 && chance <= 100)
                {
                    id2 = 16;
                    Slot2();
                }
            }
            // The lower half is 22 Slot5 bands, the first 2.54 wide and the rest 2.26, ending
            // exactly at 50. The upper half is 33 Slot4 bands, the first 1.68 wide and the rest
            // 1.51, ending at 100. Example: chance 55.0 lies in 54.7 < 55.0 <= 56.21 and gives id2
            // 22, price 2500.
            if (id == 6)
            {
                if (chance >= 0f && chance <= 2.54)
                {
                    id2 = 2;
                    Slot5();
                }
                if (chance > 2.54 && chance <= 4.8)
                {
                    id2 = 3;
                    Slot5();
                }
                if (chance > 4.8 && chance <= 7.06)
                {
                    id2 = 20;
                    Slot5();
                }
                if (chance > 7.06 && chance <= 9.32)
                {
                    id2 = 21;
                    Slot5();
                }
                if (chance > 9.32 && chance <= 11.58)
                {
                    id2 = 46;
                    Slot5();
                }
                if (chance > 11.58 && chance <= 13.84)
                {
                    id2 = 47;
                    Slot5();
                }
                if (chance > 13.84 && chance <= 16.1)
                {
                    id2 = 72;
                    Slot5();
                }
                if (chance > 16.1 && chance <= 18.36)
                {
                    id2 = 73;
                    Slot5();
                }
                if (chance > 18.36 && chance <= 20.62)
                {
                    id2 = 98;
                    Slot5();
                }
                if (chance > 20.62 && chance <= 22.88)
                {
                    id2 = 99;
                    Slot5();
                }
                if (chance > 22.88 && chance <= 25.14)
                {
                    id2 = 120;
                    Slot5();
                }
                if (chance > 25.14 && chance <= 27.4)
                {
                    id2 = 121;
                    Slot5();
                }
                if (chance > 27.4 && chance <= 29.66)
                {
                    id2 = 139;
                    Slot5();
                }
                if (chance > 29.66 && chance <= 31.92)
                {
                    id2 = 140;
                    Slot5();
                }
                if (chance > 31.92 && chance <= 34.18)
                {
                    id2 = 157;
                    Slot5();
                }
                if (chance > 34.18 && chance <= 36.44)
                {
                    id2 = 158;
                    Slot5();
                }
                if (chance > 36.44 && chance <= 38.7)
                {
                    id2 = 176;
                    Slot5();
                }
                if (chance > 38.7 && chance <= 40.96)
                {
                    id2 = 177;
                    Slot5();
                }
                if (chance > 40.96 && chance <= 43.22)
                {
                    id2 = 195;
                    Slot5();
                }
                if (chance > 43.22 && chance <= 45.48)
                {
                    id2 = 196;
                    Slot5();
                }
                if (chance > 45.48 && chance <= 47.74)
                {
                    id2 = 208;
                    Slot5();
                }
                if (chance > 47.74 && chance <= 50)
                {
                    id2 = 209;
                    Slot5();
                }
                // The upper half begins here, with the same 33 Slot4 ids, in the same order, as
                // the id 1 table; 51.68 + 32 × 1.51 = 100.
                if (chance > 50 && chance <= 51.68)
                {
                    id2 = 4;
                    Slot4();
                }
                if (chance > 51.68 && chance <= 53.19)
                {
                    id2 = 5;
                    Slot4();
                }
                if (chance > 53.19 && chance <= 54.7)
                {
                    id2 = 6;
                    Slot4();
                }
                if (chance > 54.7 && chance <= 56.21)
                {
                    id2 = 22;
                    Slot4();
                }
                if (chance > 56.21 && chance <= 57.72)
                {
                    id2 = 23;
                    Slot4();
                }
                if (chance > 57.72 && chance <= 59.23)
                {
                    id2 = 24;
                    Slot4();
                }
                if (chance > 59.23 && chance <= 60.74)
                {
                    id2 = 48;
                    Slot4();
                }
                if (chance > 60.74 && chance <= 62.25)
                {
                    id2 = 49;
                    Slot4();
                }
                if (chance > 62.25 && chance <= 63.76)
                {
                    id2 = 50;
                    Slot4();
                }
                if (chance > 63.76 && chance <= 65.27)
                {
                    id2 = 74;
                    Slot4();
                }
                if (chance > 65.27 && chance <= 66.78)
                {
                    id2 = 75;
                    Slot4();
                }
                if (chance > 66.78 && chance <= 68.29)
                {
                    id2 = 76;
                    Slot4();
                }
                if (chance > 68.29 && chance <= 69.8)
                {
                    id2 = 100;
                    Slot4();
                }
                if (chance > 69.8 && chance <= 71.31)
                {
                    id2 = 101;
                    Slot4();
                }
                if (chance > 71.31 && chance <= 72.82)
                {
                    id2 = 102;
                    Slot4();
                }
                if (chance > 72.82 && chance <= 74.33)
                {
                    id2 = 122;
                    Slot4();
                }
                if (chance > 74.33 && chance <= 75.84)
                {
                    id2 = 123;
                    Slot4();
                }
                if (chance > 75.84 && chance <= 77.35)
                {
                    id2 = 124;
                    Slot4();
                }
                if (chance > 77.35 && chance <= 78.86)
                {
                    id2 = 141;
                    Slot4();
                }
                if (chance > 78.86 && chance <= 80.37)
                {
                    id2 = 142;
                    Slot4();
                }
                if (chance > 80.37 && chance <= 81.88)
                {
                    id2 = 143;
                    Slot4();
                }
                if (chance > 81.88 && chance <= 83.39)
                {
                    id2 = 159;
                    Slot4();
                }
                if (chance > 83.39 && chance <= 84.90)
                {
                    id2 = 160;
                    Slot4();
                }
                if (chance > 84.90 && chance <= 86.41)
                {
                    id2 = 161;
                    Slot4();
                }
                if (chance > 86.41 && chance <= 87.92)
                {
                    id2 = 178;
                    Slot4();
                }
                if (chance > 87.92 && chance <= 89.43)
                {
                    id2 = 179;
                    Slot4();
                }
                if (chance > 89.43 && chance <= 90.94)
                {
                    id2 = 180;
                    Slot4();
                }
                if (chance > 90.94 && chance <= 92.45)
                {
                    id2 = 197;
                    Slot4();
                }
                if (chance > 92.45 && chance <= 93.96)
                {
                    id2 = 198;
                    Slot4();
                }
                if (chance > 93.96 && chance <= 95.47)
                {
                    id2 = 199;
                    Slot4();
                }
                if (chance > 95.47 && chance <= 96.98)
                {
                    id2 = 210;
                    Slot4();
                }
                if (chance > 96.98 && chance <= 98.49)
                {
                    id2 = 211;
                    Slot4();
                }
                if (chance > 98.49 && chance <= 100)
                {
                    id2 = 212;
                    Slot4();
                }
            }
            // Four bands: ids 20 and 21 each take 37.5 at the Slot5 price, and 23 and 24 each take
            // 12.5 at Slot4. The bounds here are float literals, so these comparisons stay in
            // float.
            if (id == 7)
            {
                if (chance >= 0f && chance <= 37.5f)
                {
                    id2 = 20;
                    Slot5();
                }
                if (chance > 37.5f && chance <= 75f)
                {
                    id2 = 21;
                    Slot5();
                }
                if (chance > 75f && chance <= 87.5f)
                {
                    id2 = 23;
                    Slot4();
                }
                if (chance > 87.5f && chance <= 100f)
                {
                    id2 = 24;
                    Slot4();
                }
            }
            // Two Slot6 bands of 2.6 reach 5.2, four Slot5 bands of 5 reach 25.2, and six Slot4
            // bands of 4 reach 49.2. Then eight Slot3 bands of 3 reach 73.2, nine Slot2 bands of 2
            // reach 91.2, four Slot1 bands of 1 reach 95.2, and eight Slot0 bands of 0.6 reach
            // 100. Example: chance 96.0 lies in 95.8 < 96.0 <= 96.4 and gives id2 90, price 25.
            if (id == 9)
            {
                if (chance >= 0f && chance <= 2.6)
                {
                    id2 = 71;
                    Slot6();
                }
                if (chance > 2.6 && chance <= 5.2)
                {
                    id2 = 207;
                    Slot6();
                }
                if (chance > 5.2 && chance <= 10.2)
                {
                    id2 = 72;
                    Slot5();
                }
                if (chance > 10.2 && chance <= 15.2)
                {
                    id2 = 208;
                    Slot5();
                }
                if (chance > 15.2 && chance <= 20.2)
                {
                    id2 = 73;
                    Slot5();
                }
                if (chance > 20.2 && chance <= 25.2)
                {
                    id2 = 209;
                    Slot5();
                }
                if (chance > 25.2 && chance <= 29.2)
                {
                    id2 = 74;
                    Slot4();
                }
                if (chance > 29.2 && chance <= 33.2)
                {
                    id2 = 210;
                    Slot4();
                }
                if (chance > 33.2 && chance <= 37.2)
                {
                    id2 = 75;
                    Slot4();
                }
                if (chance > 37.2 && chance <= 41.2)
                {
                    id2 = 211;
                    Slot4();
                }
                if (chance > 41.2 && chance <= 45.2)
                {
                    id2 = 76;
                    Slot4();
                }
                if (chance > 45.2 && chance <= 49.2)
                {
                    id2 = 212;
                    Slot4();
                }
                // Slot3 bands of 3.0 each from 49.2 to 73.2, alternating a low id with a high one
                // as the bands above do.
                if (chance > 49.2 && chance <= 52.2)
                {
                    id2 = 77;
                    Slot3();
                }
                if (chance > 52.2 && chance <= 55.2)
                {
                    id2 = 213;
                    Slot3();
                }
                if (chance > 55.2 && chance <= 58.2)
                {
                    id2 = 78;
                    Slot3();
                }
                if (chance > 58.2 && chance <= 61.2)
                {
                    id2 = 214;
                    Slot3();
                }
                if (chance > 61.2 && chance <= 64.2)
                {
                    id2 = 79;
                    Slot3();
                }
                if (chance > 64.2 && chance <= 67.2)
                {
                    id2 = 215;
                    Slot3();
                }
                if (chance > 67.2 && chance <= 70.2)
                {
                    id2 = 80;
                    Slot3();
                }
                if (chance > 70.2 && chance <= 73.2)
                {
                    id2 = 216;
                    Slot3();
                }
                if (chance > 73.2 && chance <= 75.2)
                {
                    id2 = 81;
                    Slot2();
                }
                if (chance > 75.2 && chance <= 77.2)
                {
                    id2 = 217;
                    Slot2();
                }
                if (chance > 77.2 && chance <= 79.2)
                {
                    id2 = 82;
                    Slot2();
                }
                if (chance > 79.2 && chance <= 81.2)
                {
                    id2 = 218;
                    Slot2();
                }
                if (chance > 81.2 && chance <= 83.2)
                {
                    id2 = 83;
                    Slot2();
                }
                if (chance > 83.2 && chance <= 85.2)
                {
                    id2 = 219;
                    Slot2();
                }
                if (chance > 85.2 && chance <= 87.2)
                {
                    id2 = 84;
                    Slot2();
                }
                if (chance > 87.2 && chance <= 89.2)
                {
                    id2 = 220;
                    Slot2();
                }
                if (chance > 89.2 && chance <= 91.2)
                {
                    id2 = 221;
                    Slot2();
                }
                if (chance > 91.2 && chance <= 92.2)
                {
                    id2 = 85;
                    Slot1();
                }
                if (chance > 92.2 && chance <= 93.2)
                {
                    id2 = 86;
                    Slot1();
                }
                if (chance > 93.2 && chance <= 94.2)
                {
                    id2 = 87;
                    Slot1();
                }
                if (chance > 94.2 && chance <= 95.2)
                {
                    id2 = 88;
                    Slot1();
                }
                // The eight Slot0 bands are 0.6 wide and run from 95.2 to 100.
                if (chance > 95.2 && chance <= 95.8)
                {
                    id2 = 89;
                    Slot0();
                }
                if (chance > 95.8 && chance <= 96.4)
                {
                    id2 = 90;
                    Slot0();
                }
                if (chance > 96.4 && chance <= 97)
                {
                    id2 = 91;
                    Slot0();
                }
                if (chance > 97 && chance <= 97.6)
                {
                    id2 = 92;
                    Slot0();
                }
                if (chance > 97.6 && chance <= 98.2)
                {
                    id2 = 93;
                    Slot0();
                }
                if (chance > 98.2 && chance <= 98.8)
                {
                    id2 = 94;
                    Slot0();
                }
                if (chance > 98.8 && chance <= 99.4)
                {
                    id2 = 95;
                    Slot0();
                }
                if (chance > 99.4 && chance <= 100)
                {
                    id2 = 96;
                    Slot0();
                }
            }
            // Half the range gives id2 120 at Slot5. Ids 123, 124 and 7 take 12.5 each, the first
            // two at Slot4 and 7 at Slot3. Five Slot2 bands of 1.5 run from 87.5 to 95, then three
            // Slot1 and two Slot0 bands of 1.0 each fill the rest.
            if (id == 10)
            {
                if (chance >= 0f && chance <= 50f)
                {
                    id2 = 120;
                    Slot5();
                }
                if (chance > 50f && chance <= 62.5f)
                {
                    id2 = 123;
                    Slot4();
                }
                if (chance > 62.5f && chance <= 75f)
                {
                    id2 = 124;
                    Slot4();
                }
                if (chance > 75f && chance <= 87.5f)
                {
                    id2 = 7;
                    Slot3();
                }
                if (chance > 87.5f && chance <= 89f)
                {
                    id2 = 81;
                    Slot2();
                }
                if (chance > 89f && chance <= 90.5f)
                {
                    id2 = 83;
                    Slot2();
                }
                if (chance > 90.5f && chance <= 92f)
                {
                    id2 = 115;
                    Slot2();
                }
                if (chance > 92f && chance <= 93.5f)
                {
                    id2 = 220;
                    Slot2();
                }
                if (chance > 93.5f && chance <= 95f)
                {
                    id2 = 221;
                    Slot2();
                }
                if (chance > 95f && chance <= 96f)
                {
                    id2 = 35;
                    Slot1();
                }
                if (chance > 96f && chance <= 97f)
                {
                    id2 = 36;
                    Slot1();
                }
                if (chance > 97f && chance <= 98f)
                {
                    id2 = 87;
                    Slot1();
                }
                if (chance > 98f && chance <= 99f)
                {
                    id2 = 39;
                    Slot0();
                }
                if (chance > 99f && chance <= 100f)
                {
                    id2 = 40;
                    Slot0();
                }
            }
            // 75 of every 100 go to id2 46 at Slot5. Three Slot4 bands of 5 reach 90, three Slot3
            // bands of 3 reach 99, and the last 1.0 gives id2 55 at Slot2.
            if (id == 12)
            {
                if (chance >= 0f && chance <= 75f)
                {
                    id2 = 46;
                    Slot5();
                }
                if (chance > 75f && chance <= 80f)
                {
                    id2 = 74;
                    Slot4();
                }
                if (chance > 80f && chance <= 85f)
                {
                    id2 = 100;
                    Slot4();
                }
                if (chance > 85f && chance <= 90f)
                {
                    id2 = 211;
                    Slot4();
                }
                if (chance > 90f && chance <= 93f)
                {
                    id2 = 103;
                    Slot3();
                }
                if (chance > 93f && chance <= 96f)
                {
                    id2 = 104;
                    Slot3();
                }
                if (chance > 96f && chance <= 99f)
                {
                    id2 = 147;
                    Slot3();
                }
                if (chance > 99f && chance <= 100f)
                {
                    id2 = 55;
                    Slot2();
                }
            }
            // Four bands of 80, 15, 3 and 2 give ids 120, 123, 127 and 130, each one Slot tier
            // below the last, from Slot5 down to Slot2.
            if (id == 13)
            {
                if (chance >= 0f && chance <= 80f)
                {
                    id2 = 120;
                    Slot5();
                }
                if (chance > 80f && chance <= 95f)
                {
                    id2 = 123;
                    Slot4();
                }
                if (chance > 95f && chance <= 98f)
                {
                    id2 = 127;
                    Slot3();
                }
                if (chance > 98f && chance <= 100f)
                {
                    id2 = 130;
                    Slot2();
                }
            }
            // Every band here uses Slot6, so price is 50000 whatever is rolled. Five bands of 7
            // reach 35, and the remaining 65 give id2 3.
            if (id == 14)
            {
                if (chance >= 0f && chance <= 7f)
                {
                    id2 = 1;
                    Slot6();
                }
                if (chance > 7f && chance <= 14f)
                {
                    id2 = 19;
                    Slot6();
                }
                if (chance > 14f && chance <= 21f)
                {
                    id2 = 45;
                    Slot6();
                }
                if (chance > 21f && chance <= 28f)
                {
                    id2 = 119;
                    Slot6();
                }
                if (chance > 28f && chance <= 35f)
                {
                    id2 = 138;
                    Slot6();
                }
                if (chance > 35f && chance <= 100f)
                {
                    id2 = 3;
                    Slot6();
                }
            }
            // Entries 15 and 22 share 22 Slot5 bands: the first is 5.5 wide and the other 21 are
            // 4.5 wide, ending at 100. Example: chance 60.0 lies in 59.5 < 60.0 <= 64 and gives
            // id2 140.
            if (id == 15 || id == 22)
            {
                if (chance >= 0f && chance <= 5.5)
                {
                    id2 = 2;
                    Slot5();
                }
                if (chance > 5.5 && chance <= 10)
                {
                    id2 = 3;
                    Slot5();
                }
                if (chance > 10 && chance <= 14.5)
                {
                    id2 = 20;
                    Slot5();
                }
                if (chance > 14.5 && chance <= 19)
                {
                    id2 = 21;
                    Slot5();
                }
                if (chance > 19 && chance <= 23.5)
                {
                    id2 = 46;
                    Slot5();
                }
                if (chance > 23.5 && chance <= 28)
                {
                    id2 = 47;
                    Slot5();
                }
                if (chance > 28 && chance <= 32.5)
                {
                    id2 = 72;
                    Slot5();
                }
                if (chance > 32.5 && chance <= 37)
                {
                    id2 = 73;
                    Slot5();
                }
                if (chance > 37 && chance <= 41.5)
                {
                    id2 = 98;
                    Slot5();
                }
                if (chance > 41.5 && chance <= 46)
                {
                    id2 = 99;
                    Slot5();
                }
                if (chance > 46 && chance <= 50.5)
                {
                    id2 = 120;
                    Slot5();
                }
                if (chance > 50.5 && chance <= 55)
                {
                    id2 = 121;
                    Slot5();
                }
                if (chance > 55 && chance <= 59.5)
                {
                    id2 = 139;
                    Slot5();
                }
                if (chance > 59.5 && chance <= 64)
                {
                    id2 = 140;
                    Slot5();
                }
                if (chance > 64 && chance <= 68.5)
                {
                    id2 = 157;
                    Slot5();
                }
                if (chance > 68.5 && chance <= 73)
                {
                    id2 = 158;
                    Slot5();
                }
                if (chance > 73 && chance <= 77.5)
                {
                    id2 = 176;
                    Slot5();
                }
                if (chance > 77.5 && chance <= 82)
                {
                    id2 = 177;
                    Slot5();
                }
                if (chance > 82 && chance <= 86.5)
                {
                    id2 = 195;
                    Slot5();
                }
                if (chance > 86.5 && chance <= 91)
                {
                    id2 = 196;
                    Slot5();
                }
                if (chance > 91 && chance <= 95.5)
                {
                    id2 = 208;
                    Slot5();
                }
                if (chance > 95.5 && chance <= 100)
                {
                    id2 = 209;
                    Slot5();
                }
            }
            // 5 goes to id2 97 at Slot6, two Slot5 bands of 25 run up to 55, three Slot4 bands of
            // 10 run up to 85, and five Slot3 bands of 3 cover ids 103 to 107.
            if (id == 16)
            {
                if (chance >= 0f && chance <= 5f)
                {
                    id2 = 97;
                    Slot6();
                }
                if (chance > 5f && chance <= 30f)
                {
                    id2 = 98;
                    Slot5();
                }
                if (chance > 30f && chance <= 55f)
                {
                    id2 = 99;
                    Slot5();
                }
                if (chance > 55f && chance <= 65f)
                {
                    id2 = 100;
                    Slot4();
                }
                if (chance > 65f && chance <= 75f)
                {
                    id2 = 101;
                    Slot4();
                }
                if (chance > 75f && chance <= 85f)
                {
                    id2 = 102;
                    Slot4();
                }
                if (chance > 85f && chance <= 88f)
                {
                    id2 = 103;
                    Slot3();
                }
                if (chance > 88f && chance <= 91f)
                {
                    id2 = 104;
                    Slot3();
                }
                if (chance > 91f && chance <= 94f)
                {
                    id2 = 105;
                    Slot3();
                }
                if (chance > 94f && chance <= 97f)
                {
                    id2 = 106;
                    Slot3();
                }
                if (chance > 97f && chance <= 100f)
                {
                    id2 = 107;
                    Slot3();
                }
            }
            // Eleven Slot5 bands fill 0 to 80, the first 10 wide and the rest 7. Twelve Slot4
            // bands fill 80 to 100, the first 2 wide and the rest 1.5. Float and double literals
            // are mixed, but each upper bound is repeated as the next lower bound, so neighbouring
            // bands meet without a gap.
            if (id == 17)
            {
                if (chance >= 0f && chance <= 10f)
                {
                    id2 = 20;
                    Slot5();
                }
                if (chance > 10f && chance <= 17f)
                {
                    id2 = 21;
                    Slot5();
                }
                if (chance > 17f && chance <= 24f)
                {
                    id2 = 72;
                    Slot5();
                }
                if (chance > 24f && chance <= 31f)
                {
                    id2 = 73;
                    Slot5();
                }
                if (chance > 31f && chance <= 38f)
                {
                    id2 = 98;
                    Slot5();
                }
                if (chance > 38f && chance <= 45f)
                {
                    id2 = 99;
                    Slot5();
                }
                if (chance > 45f && chance <= 52f)
                {
                    id2 = 121;
                    Slot5();
                }
                if (chance > 52f && chance <= 59f)
                {
                    id2 = 139;
                    Slot5();
                }
                if (chance > 59f && chance <= 66f)
                {
                    id2 = 140;
                    Slot5();
                }
                if (chance > 66f && chance <= 73f)
                {
                    id2 = 208;
                    Slot5();
                }
                if (chance > 73f && chance <= 80f)
                {
                    id2 = 209;
                    Slot5();
                }
                // The Slot4 part begins here; this first band is 2 wide and the following eleven
                // are 1.5.
                if (chance > 80f && chance <= 82f)
                {
                    id2 = 5;
                    Slot4();
                }
                if (chance > 82f && chance <= 83.5)
                {
                    id2 = 6;
                    Slot4();
                }
                if (chance > 83.5 && chance <= 85)
                {
                    id2 = 22;
                    Slot4();
                }
                if (chance > 85 && chance <= 86.5)
                {
                    id2 = 23;
                    Slot4();
                }
                if (chance > 86.5 && chance <= 88)
                {
                    id2 = 24;
                    Slot4();
                }
                if (chance > 88 && chance <= 89.5)
                {
                    id2 = 48;
                    Slot4();
                }
                if (chance > 89.5 && chance <= 91)
                {
                    id2 = 49;
                    Slot4();
                }
                if (chance > 91 && chance <= 92.5)
                {
                    id2 = 75;
                    Slot4();
                }
                if (chance > 92.5 && chance <= 94)
                {
                    id2 = 101;
                    Slot4();
                }
                if (chance > 94 && chance <= 95.5)
                {
                    id2 = 102;
                    Slot4();
                }
                if (chance > 95.5 && chance <= 97)
                {
                    id2 = 122;
                    Slot4();
                }
                if (chance > 97 && chance <= 98.5)
                {
                    id2 = 141;
                    Slot4();
                }
                if (chance > 98.5 && chance <= 100)
                {
                    id2 = 142;
                    Slot4();
                }
            }
            // 60 of every 100 go to id2 202 at Slot3, and the two Slot6 results, 71 and 97, take
            // 20 each.
            if (id == 19)
            {
                if (chance >= 0f && chance <= 20f)
                {
                    id2 = 71;
                    Slot6();
                }
                if (chance > 20f && chance <= 40f)
                {
                    id2 = 97;
                    Slot6();
                }
                if (chance > 40f && chance <= 100f)
                {
                    id2 = 202;
                    Slot3();
                }
            }
            // 40 goes to id2 175 at Slot6, and three Slot5 bands of 20 cover 158, 195 and 196.
            if (id == 20)
            {
                if (chance >= 0f && chance <= 40f)
                {
                    id2 = 175;
                    Slot6();
                }
                if (chance > 40f && chance <= 60f)
                {
                    id2 = 158;
                    Slot5();
                }
                if (chance > 60f && chance <= 80f)
                {
                    id2 = 195;
                    Slot5();
                }
                if (chance > 80f && chance <= 100f)
                {
                    id2 = 196;
                    Slot5();
                }
            }
            // 45 goes to id2 194 at Slot6, a narrow 5 to 157 at Slot5, and 25 each to 161 and 197
            // at Slot4. The later bounds are integers, which C# converts to float for the
            // comparison.
            if (id == 21)
            {
                if (chance >= 0f && chance <= 45f)
                {
                    id2 = 194;
                    Slot6();
                }
                if (chance > 45 && chance <= 50)
                {
                    id2 = 157;
                    Slot5();
                }
                if (chance > 50 && chance <= 75)
                {
                    id2 = 161;
                    Slot4();
                }
                if (chance > 75 && chance <= 100)
                {
                    id2 = 197;
                    Slot4();
                }
            }
            // This table and the id 30 table are the only ones that reach Slot7, giving id2 193
            // for 0 to 0.10. Three Slot6 bands of 3.3 follow up to 10, then six Slot5 bands of 15.
            // Example: chance 0.05 gives id2 193 and price 1000000.
            if (id == 23)
            {
                if (chance >= 0 && chance <= 0.10)
                {
                    id2 = 193;
                    Slot7();
                }
                if (chance > 0.10 && chance <= 3.40)
                {
                    id2 = 156;
                    Slot6();
                }
                if (chance > 3.40 && chance <= 6.70)
                {
                    id2 = 175;
                    Slot6();
                }
                if (chance > 6.70 && chance <= 10)
                {
                    id2 = 194;
                    Slot6();
                }
                if (chance > 10 && chance <= 25)
                {
                    id2 = 157;
                    Slot5();
                }
                if (chance > 25 && chance <= 40)
                {
                    id2 = 158;
                    Slot5();
                }
                if (chance > 40 && chance <= 55)
                {
                    id2 = 176;
                    Slot5();
                }
                if (chance > 55 && chance <= 70)
                {
                    id2 = 177;
                    Slot5();
                }
                if (chance > 70 && chance <= 85)
                {
                    id2 = 195;
                    Slot5();
                }
                if (chance > 85 && chance <= 100)
                {
                    id2 = 196;
                    Slot5();
                }
            }
            // Six Slot6 bands of 7.5 take 0 to 45, three Slot5 bands of 15 take 45 to 90, and two
            // Slot4 bands of 5 finish at 100.
            if (id == 24)
            {
                if (chance >= 0 && chance <= 7.5)
                {
                    id2 = 1;
                    Slot6();
                }
                if (chance > 7.5 && chance <= 15)
                {
                    id2 = 19;
                    Slot6();
                }
                if (chance > 15 && chance <= 22.5)
                {
                    id2 = 45;
                    Slot6();
                }
                if (chance > 22.5 && chance <= 30)
                {
                    id2 = 119;
                    Slot6();
                }
                if (chance > 30 && chance <= 37.5)
                {
                    id2 = 138;
                    Slot6();
                }
                if (chance > 37.5 && chance <= 45)
                {
                    id2 = 207;
                    Slot6();
                }
                if (chance > 45 && chance <= 60)
                {
                    id2 = 2;
                    Slot5();
                }
                if (chance > 60 && chance <= 75)
                {
                    id2 = 3;
                    Slot5();
                }
                if (chance > 75 && chance <= 90)
                {
                    id2 = 47;
                    Slot5();
                }
                if (chance > 90 && chance <= 95)
                {
                    id2 = 76;
                    Slot4();
                }
                if (chance > 95 && chance <= 100)
                {
                    id2 = 212;
                    Slot4();
                }
            }
            // The first 45 match the id 24 table, but the rest is five Slot5 bands of 11 and no
            // Slot4 result.
            if (id == 26)
            {
                if (chance >= 0 && chance <= 7.5)
                {
                    id2 = 1;
                    Slot6();
                }
                if (chance > 7.5 && chance <= 15)
                {
                    id2 = 19;
                    Slot6();
                }
                if (chance > 15 && chance <= 22.5)
                {
                    id2 = 45;
                    Slot6();
                }
                if (chance > 22.5 && chance <= 30)
                {
                    id2 = 119;
                    Slot6();
                }
                if (chance > 30 && chance <= 37.5)
                {
                    id2 = 138;
                    Slot6();
                }
                if (chance > 37.5 && chance <= 45)
                {
                    id2 = 207;
                    Slot6();
                }
                if (chance > 45 && chance <= 56)
                {
                    id2 = 2;
                    Slot5();
                }
                if (chance > 56 && chance <= 67)
                {
                    id2 = 3;
                    Slot5();
                }
                if (chance > 67 && chance <= 78)
                {
                    id2 = 46;
                    Slot5();
                }
                if (chance > 78 && chance <= 89)
                {
                    id2 = 47;
                    Slot5();
                }
                if (chance > 89 && chance <= 100)
                {
                    id2 = 139;
                    Slot5();
                }
            }
            // 47.5 goes to id2 19 at Slot6, 50 to 105 at Slot3, and the last 2.5 to 153 at Slot2.
            if (id == 27)
            {
                if (chance >= 0 && chance <= 47.5)
                {
                    id2 = 19;
                    Slot6();
                }
                if (chance > 47.5 && chance <= 97.5)
                {
                    id2 = 105;
                    Slot3();
                }
                if (chance > 97.5 && chance <= 100)
                {
                    id2 = 153;
                    Slot2();
                }
            }
            // An even split: id2 175 at Slot6 for 0 to 50, and 196 at Slot5 above that.
            if (id == 28)
            {
                if (chance >= 0 && chance <= 50)
                {
                    id2 = 175;
                    Slot6();
                }
                if (chance > 50 && chance <= 100)
                {
                    id2 = 196;
                    Slot5();
                }
            }
            // All eleven bands use Slot6. id2 1 takes the first 10, and the other ten ids take 9
            // each.
            if (id == 29)
            {
                if (chance >= 0 && chance <= 10)
                {
                    id2 = 1;
                    Slot6();
                }
                if (chance > 10 && chance <= 19)
                {
                    id2 = 19;
                    Slot6();
                }
                if (chance > 19 && chance <= 28)
                {
                    id2 = 45;
                    Slot6();
                }
                if (chance > 28 && chance <= 37)
                {
                    id2 = 71;
                    Slot6();
                }
                if (chance > 37 && chance <= 46)
                {
                    id2 = 97;
                    Slot6();
                }
                if (chance > 46 && chance <= 55)
                {
                    id2 = 119;
                    Slot6();
                }
                if (chance > 55 && chance <= 64)
                {
                    id2 = 138;
                    Slot6();
                }
                if (chance > 64 && chance <= 73)
                {
                    id2 = 156;
                    Slot6();
                }
                if (chance > 73 && chance <= 82)
                {
                    id2 = 175;
                    Slot6();
                }
                if (chance > 82 && chance <= 91)
                {
                    id2 = 194;
                    Slot6();
                }
                if (chance > 91 && chance <= 100)
                {
                    id2 = 207;
                    Slot6();
                }
            }
            // 1 goes to id2 193 at Slot7, then 89 to 156 at Slot6. Two Slot5 bands of 3.5 and
            // three Slot4 bands of 1 share the last 10.
            if (id == 30)
            {
                if (chance >= 0 && chance <= 1)
                {
                    id2 = 193;
                    Slot7();
                }
                // This single band holds 89 of every 100 rolls.
                if (chance > 1 && chance <= 90)
                {
                    id2 = 156;
                    Slot6();
                }
                if (chance > 90 && chance <= 93.5)
                {
                    id2 = 176;
                    Slot5();
                }
                if (chance > 93.5 && chance <= 97)
                {
                    id2 = 196;
                    Slot5();
                }
                if (chance > 97 && chance <= 98)
                {
                    id2 = 178;
                    Slot4();
                }
                if (chance > 98 && chance <= 99)
                {
                    id2 = 197;
                    Slot4();
                }
                if (chance > 99 && chance <= 100)
                {
                    id2 = 199;
                    Slot4();
                }
            }
            // The increment uses whatever id2 the table left. The same id2 - 1 index is then
            // reused for the cap, for the PlayerPrefs key and, through drop, for the display
            // below.
            GameObject.Find("GameObject").GetComponent<Scenesave>().i[id2 - 1]++;
            // Stored values are kept at most 99. Worked case: a stored 99 becomes 100, the excess
            // is 100 - 99 = 1, so bp grows by 1 × price (2500 after a Slot4 band), and the value
            // goes back to 99.
            if (GameObject.Find("GameObject").GetComponent<Scenesave>().i[id2 - 1] > 99)
            {
                // The excess is read before the clamp two lines down, because clamping first would
                // always add zero. If Scenesave.i already held 120, the increment gives 121 and bp
                // grows by 22 × price.
                GameObject.Find("GameObject").GetComponent<Scenesave>().bp += ((GameObject.Find("GameObject").GetComponent<Scenesave>().i[id2 - 1]) - 99) * price;
                // Bpchange runs only on this overflow path, and only after bp has been raised.
                GameObject.Find("Main Camera").GetComponent<Script>().Bpchange();
                // Clamped only after bp and Bpchange have used the unclamped value.
                GameObject.Find("GameObject").GetComponent<Scenesave>().i[id2 - 1] = 99;
            }
            // The key suffix is zero-based: id2 123 is saved under "items122". The value stored is
            // the one after the clamp.
            PlayerPrefs.SetInt("items" + (id2 - 1), GameObject.Find("GameObject").GetComponent<Scenesave>().i[id2 - 1]);
            // Scenesave.drop and Scenesave.state hold one element per entry, indexed by id - 1, so
            // entry 1 uses element 0.
            GameObject.Find("GameObject").GetComponent<Scenesave>().drop[id - 1] = id2;
            GameObject.Find("GameObject").GetComponent<Scenesave>().state[id - 1] = 3;
            // Set here and then read back as the same 3 from Scenesave a few lines below.
            state = 3;
            // PlayerPrefs keys also use id - 1, so entry 3 writes "state2" and "drop2".
            PlayerPrefs.SetInt("state" + (id - 1), 3);
            PlayerPrefs.SetInt("drop" + (id - 1), id2);
            // Clearing gift ends the pending roll, so later Startf calls skip the block above and
            // only refresh.
            GameObject.Find("GameObject").GetComponent<Scenesave>().gift = 0;
        }
        // From here on the display comes from Scenesave, not from the fields set during the roll,
        // so an entry that never rolled still shows whatever Scenesave holds for it.
        state = GameObject.Find("GameObject").GetComponent<Scenesave>().state[id - 1];
        id2 = GameObject.Find("GameObject").GetComponent<Scenesave>().drop[id - 1];
        // A drop of 0 leaves sprite and tint unchanged, and Names skips the label as well.
        if (id2 != 0)
        {
            // The sprite is element id2 - 1 of the i array on the Items component of the object
            // found by that name.
            item.gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().i[id2 - 1];
            // The tint tests are separate ifs on id2 alone and do not depend on price. An id2 in
            // several lists would end with the last matching color, and one in none keeps its
            // previous color.
            if (id2 == 193)
            {
                // 193 is the only id2 the Slot7 bands produce.
                rarity.GetComponent<Image>().color = new Color32(212, 159, 40, 255);
            }
            // Eleven ids listed one by one, exactly the set the id 29 table draws from.
            if (id2 == 1 || id2 == 19 || id2 == 45 || id2 == 71 || id2 == 97 || id2 == 119 || id2 == 138 || id2 == 156 || id2 == 175 || id2 == 194 || id2 == 207)
            {
                rarity.GetComponent<Image>().color = new Color32(178, 44, 36, 255);
            }
            // Twenty-two ids, exactly the set drawn from by the lower half of the id 6 table and
            // by the id 15 table.
            if (id2 == 2 || id2 == 3 || id2 == 20 || id2 == 21 || id2 == 46 || id2 == 47 || id2 == 72 || id2 == 73 || id2 == 98 || id2 == 99 || id2 == 120 || id2 == 121 || id2 == 139 || id2 == 140 || id2 == 157 || id2 == 158 || id2 == 176 || id2 == 177 || id2 == 195 || id2 == 196 || id2 == 208 || id2 == 209)
            {
                rarity.GetComponent<Image>().color = new Color32(173, 39, 175, 255);
            }
            // Eleven ranges of three ids each, 33 in total: the set the id 1 table and the upper
            // half of the id 6 table draw from. && binds tighter than ||, so each pair of
            // comparisons forms one range test.
            if (id2 >= 4 && id2 <= 6 || id2 >= 22 && id2 <= 24 || id2 >= 48 && id2 <= 50 || id2 >= 74 && id2 <= 76 || id2 >= 100 && id2 <= 102 || id2 >= 122 && id2 <= 124 || id2 >= 141 && id2 <= 143 || id2 >= 159 && id2 <= 161 || id2 >= 178 && id2 <= 180 || id2 >= 197 && id2 <= 199 || id2 >= 210 && id2 <= 212)
            {
                rarity.GetComponent<Image>().color = new Color32(90, 76, 144, 255);
            }
            // Range lists again, read the same way as above; the widths of the ranges differ.
            if (id2 >= 7 && id2 <= 10 || id2 >= 25 && id2 <= 28 || id2 >= 51 && id2 <= 54 || id2 >= 77 && id2 <= 80 || id2 >= 103 && id2 <= 107 || id2 >= 125 && id2 <= 127 || id2 >= 144 && id2 <= 147 || id2 >= 162 && id2 <= 164 || id2 >= 181 && id2 <= 184 || id2 >= 200 && id2 <= 202 || id2 >= 213 && id2 <= 216)
            {
                rarity.GetComponent<Image>().color = new Color32(56, 119, 171, 255);
            }
            // The widest set of ranges, including 108 to 118 and 185 to 192.
            if (id2 >= 11 && id2 <= 18 || id2 >= 29 && id2 <= 32 || id2 >= 55 && id2 <= 58 || id2 >= 81 && id2 <= 84 || id2 >= 108 && id2 <= 118 || id2 >= 128 && id2 <= 130 || id2 >= 148 && id2 <= 155 || id2 >= 165 && id2 <= 167 || id2 >= 185 && id2 <= 192 || id2 >= 203 && id2 <= 206 || id2 >= 217 && id2 <= 221)
            {
                rarity.GetComponent<Image>().color = new Color32(26, 138, 107, 255);
            }
            // Five ranges, covering among others the Slot1 ids of the id 2 and id 9 tables.
            if (id2 >= 33 && id2 <= 36 || id2 >= 59 && id2 <= 62 || id2 >= 85 && id2 <= 88 || id2 >= 131 && id2 <= 133 || id2 >= 168 && id2 <= 174)
            {
                rarity.GetComponent<Image>().color = new Color32(170, 170, 170, 255);
            }
            // Four ranges, covering among others the Slot0 ids 37 to 44 and 63 to 70 from the id 2
            // table.
            if (id2 >= 37 && id2 <= 44 || id2 >= 63 && id2 <= 70 || id2 >= 89 && id2 <= 96 || id2 >= 134 && id2 <= 137)
            {
                rarity.GetComponent<Image>().color = new Color32(119, 119, 119, 255);
            }
        }
        // giftday is compared with the one-based id, so with giftday 5, entries 1 through 5 are
        // dimmed to grey at alpha 50 out of 255. Entries above it keep whatever color they already
        // had.
        if (id <= GameObject.Find("GameObject").GetComponent<Scenesave>().giftday)
        {
            color.GetComponent<SpriteRenderer>().color = new Color32(150, 150, 150, 50);
        }
        // State and Names run last, so they use the state and id2 just reloaded from Scenesave.
        State();
        Names();
    }

    /// <summary>
    /// The Slot methods only set price. The eight tiers rise from 25 here through 50, 100, 500,
    /// 2500, 10000 and 50000 to 1000000 in Slot7. price matters only if the roll pushes Scenesave.i
    /// past 99. This tier appears only in the id 2, 3, 9 and 10 tables.
    /// </summary>
    public void Slot0()
    {
        price = 25;
    }

    /// <summary>
    /// This tier appears only in the id 2, 9 and 10 tables.
    /// </summary>
    public void Slot1()
    {
        price = 50;
    }

    /// <summary>
    /// A surplus of 1 at this tier adds 100 to bp.
    /// </summary>
    public void Slot2()
    {
        price = 100;
    }

    /// <summary>
    /// The most common result of the id 4 table, id2 9, comes through here, so each unit over 99
    /// adds 500.
    /// </summary>
    public void Slot3()
    {
        price = 500;
    }

    /// <summary>
    /// All 33 bands of the table shared by entries 1 and 8 end here.
    /// </summary>
    public void Slot4()
    {
        price = 2500;
    }

    /// <summary>
    /// Used for the largest band in the id 12 and id 13 tables, and for every band of the id 15
    /// table.
    /// </summary>
    public void Slot5()
    {
        price = 10000;
    }

    /// <summary>
    /// Every band of the id 14 and id 29 tables calls this.
    /// </summary>
    public void Slot6()
    {
        price = 50000;
    }

    /// <summary>
    /// Reached only from the id 23 and id 30 tables, and only for id2 193, so price 1000000 always
    /// goes with drop 193.
    /// </summary>
    public void Slot7()
    {
        price = 1000000;
    }
}
