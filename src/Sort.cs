/*
 * Builds the scrollable grid of slot objects for the active scene and keeps the count, price and
 * bank texts and the buttons in step with it. Startf destroys the old slots, St waits until they
 * are gone, and then Startf2 walks a fixed table of rows. It passes each row with a rarity to
 * Createslot(rarity,row), which maps it to an id, adds it to one of six rarity buckets in
 * itemscount, and creates a slot through Createslot(id) when that bucket's sort flag is set. The
 * scene name picks the data source: Scenesave.i, Scenesave.c or Massiveopen.drop. Setsize then
 * resizes and places the content rect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Sortitems and Price1 reach this component through GameObject.Find("Main Camera"), so they act on
/// whichever Sort sits on that object.
/// </summary>
public class Sort : MonoBehaviour
{
    /// <summary>
    /// Six rarity-group totals: index 0 collects rarities 0–2, and rarities 3–7 go to index
    /// rarity−2. The Sortitems with id n shows index n−1.
    /// </summary>
    public int[] itemscount;
    /// <summary>
    /// Per-bucket filter with the same indexing as itemscount. A bucket whose flag is false is
    /// still counted, but gets no slots. Sortitems.Start replaces this array with Scenesave.sort.
    /// </summary>
    public bool[] sort;
    /// <summary>
    /// Outside massiveopen and opencrate, btn[0] and btn[1] are enabled only when at least one slot
    /// exists. Btns3 sets whether btn[2] is interactable, and Btns1/Btns2 swap btn[1] with btn[2]
    /// and btn[3].
    /// </summary>
    public GameObject[] btn;
    public GameObject content;
    public RectTransform contentrt;
    public GameObject slot;
    public Text pricetext;
    public Text banktext;
    /// <summary>
    /// Price0 sets this to zero on each rebuild. Btns3 and Price1 read it.
    /// </summary>
    public int price = 0;
    /// <summary>
    /// Setsize lays out the content only when the slot count differs from d; this file never
    /// assigns d beyond its initializer.
    /// </summary>
    public float d = 1f;
    /// <summary>
    /// Number of extra three-slot rows that Setsize computed last.
    /// </summary>
    public float b;
    /// <summary>
    /// c and pos are only read, in Setsize when start is false, to shift the content; this file
    /// never assigns them.
    /// </summary>
    public float c;
    /// <summary>
    /// Gate for Startf: cleared when a rebuild begins and set again by Sortitems.Set to ask for the
    /// next one.
    /// </summary>
    public bool updinv = true;
    public bool btnselected;
    public float pos;
    /// <summary>
    /// Cursor into Massiveopen.drop; Startf resets it to 0 and Createslot advances it.
    /// </summary>
    public int count = 0;
    /// <summary>
    /// While true, the next Setsize places the content at its computed top position instead of
    /// offsetting it from pos.
    /// </summary>
    public bool start = true;
    private void Start()
    {
        Startf();
    }
    /// <summary>
    /// A call does nothing unless updinv is set. Otherwise it clears updinv at once, so repeated
    /// calls before the rebuild finishes do not start a second coroutine.
    /// </summary>
    public void Startf()
    {
        if (updinv)
        {
            updinv = false;
            count = 0;
            // Btns3 runs before Price0 zeroes the price in Startf2, so it judges the price left
            // over from the previous build.
            if (SceneManager.GetActiveScene().name != "massiveopen")
            {
                if (SceneManager.GetActiveScene().name != "opencrate")
                {
                    Btns3();
                }
            }
            // Destroy only takes effect at the end of the frame, so these objects still exist when
            // St starts.
            foreach (GameObject x in GameObject.FindGameObjectsWithTag("Slot"))
            {
                Destroy(x);
            }
            StartCoroutine(St());
        }
    }
    /// <summary>
    /// Polls once per frame until Find no longer sees an object named "Slot(Clone)", which is the
    /// name Unity gives clones of an object named Slot. Then it builds the new grid, so Setsize
    /// never counts the destroyed slots.
    /// </summary>
    IEnumerator St()
    {
        while (true)
        {
            if (GameObject.Find("Slot(Clone)") == null)
            {
                Startf2();
                yield break;
            }
            yield return false;
        }
    }
    public void Startf2()
    {
        // In massiveopen the counts are not reset, and that scene does not add to them either.
        if (SceneManager.GetActiveScene().name != "massiveopen")
        {
            for (int i = 0; i < 6; i++)
            {
                itemscount[i] = 0;
            }
        }
        // Crate layout, used when Scenesave.noti is 34 or the scene is opencrate. Rows −1 to −11
        // go to Createslot, which maps them to crate ids −11 up to −1; for example row −1 with
        // rarity 6 gives id −11.
        if (GameObject.Find("GameObject").GetComponent<Scenesave>().noti == 34 || SceneManager.GetActiveScene().name == "opencrate")
        {
            for (int y = -1; y > -12; y--)
            {
                if (y == -1)
                {
                    Createslot(6, y);
                }
                if (y == -2)
                {
                    Createslot(6, y);
                }
                if (y == -3)
                {
                    Createslot(5, y);
                }
                if (y == -4)
                {
                    Createslot(5, y);
                }
                if (y == -5)
                {
                    Createslot(5, y);
                }
                if (y == -6)
                {
                    Createslot(4, y);
                }
                if (y == -7)
                {
                    Createslot(3, y);
                }
                if (y == -8)
                {
                    Createslot(3, y);
                }
                if (y == -9)
                {
                    Createslot(3, y);
                }
                if (y == -10)
                {
                    Createslot(2, y);
                }
                if (y == -11)
                {
                    Createslot(2, y);
                }
            }
        }
        else
        {
            // Item layout: each row from 1 to 221 is passed with the rarity of its band. Rows
            // 172–221 (rarities 1 and 0) produce ids only in inventory and massiveopen.
            for (int y = 1; y < 222; y++)
            {
                if (y == 1)
                {
                    Createslot(7, y);
                }
                if (y >= 2 && y <= 12)
                {
                    Createslot(6, y);
                }
                if (y >= 13 && y <= 34)
                {
                    Createslot(5, y);
                }
                if (y >= 35 && y <= 67)
                {
                    Createslot(4, y);
                }
                if (y >= 68 && y <= 109)
                {
                    Createslot(3, y);
                }
                if (y >= 110 && y <= 171)
                {
                    Createslot(2, y);
                }
                if (y >= 172 && y <= 193)
                {
                    Createslot(1, y);
                }
                if (y >= 194 && y <= 221)
                {
                    Createslot(0, y);
                }
            }
        }
        // Refreshes the bucket count labels only after every row has been tallied, so they show
        // full totals.
        foreach (GameObject x in GameObject.FindGameObjectsWithTag("Slot2"))
        {
            x.GetComponent<Sortitems>().Text();
        }
        Price0();
        if (SceneManager.GetActiveScene().name != "massiveopen" && SceneManager.GetActiveScene().name != "opencrate")
        {
            // Every checkbox is reset to unchecked in withdraw, deposit and inventory.
            foreach (GameObject x in GameObject.FindGameObjectsWithTag("Checkbox"))
            {
                x.GetComponent<Checkboxinv>().check = false;
                x.GetComponent<Checkboxinv>().Change();
            }
            Bank();
            // Find returns a slot if any was created above, so the two buttons stay disabled on an
            // empty or fully filtered grid.
            if (GameObject.Find("Slot(Clone)") != null)
            {
                btn[0].GetComponent<Button>().interactable = true;
                btn[1].GetComponent<Button>().interactable = true;
            }
            else
            {
                btn[0].GetComponent<Button>().interactable = false;
                btn[1].GetComponent<Button>().interactable = false;
            }
        }
        else
        {
            // In massiveopen and opencrate, each slot runs its own Price instead of resetting
            // checkboxes.
            foreach (GameObject x in GameObject.FindGameObjectsWithTag("Slot"))
            {
                x.GetComponent<Slotid>().Price();
            }
        }
        // Refreshes the price text after the checkbox and slot updates above; opencrate never
        // writes it.
        if (SceneManager.GetActiveScene().name != "opencrate")
        {
            Price1();
        }
        Setsize();
    }
    /// <summary>
    /// Maps a (rarity, row) pair to an id through the tables below, where id 0 means "no slot". Row
    /// 35 with rarity 4 gives id 4. A pair that is not in the tables leaves id at 0 and nothing
    /// happens.
    /// </summary>
    public void Createslot(int rarity, int row)
    {
        int id = 0;
        if (rarity == 7)
        {
            if (row == 1)
            {
                id = 193;
            }
        }
        if (rarity == 6)
        {
            if (row == -1) id = -11;
            if (row == -2) id = -10;
            if (row == 2) id = 1;
            if (row == 3) id = 19;
            if (row == 4) id = 45;
            if (row == 5) id = 71;
            if (row == 6) id = 97;
            if (row == 7) id = 119;
            if (row == 8) id = 138;
            if (row == 9) id = 156;
            if (row == 10) id = 175;
            if (row == 11) id = 194;
            if (row == 12) id = 207;
        }
        if (rarity == 5)
        {
            if (row == -3) id = -9;
            if (row == -4) id = -8;
            if (row == -5) id = -7;
            if (row == 13) id = 2;
            if (row == 13) id = 2;
            if (row == 14) id = 3;
            if (row == 15) id = 20;
            if (row == 16) id = 21;
            if (row == 17) id = 46;
            if (row == 18) id = 47;
            if (row == 19) id = 72;
            if (row == 20) id = 73;
            if (row == 21) id = 98;
            if (row == 22) id = 99;
            if (row == 23) id = 120;
            if (row == 24) id = 121;
            if (row == 25) id = 139;
            if (row == 26) id = 140;
            if (row == 27) id = 157;
            if (row == 28) id = 158;
            if (row == 29) id = 176;
            if (row == 30) id = 177;
            if (row == 31) id = 195;
            if (row == 32) id = 196;
            if (row == 33) id = 208;
            if (row == 34) id = 209;
        }
        if (rarity == 4)
        {
            if (row == -6) id = -6;
            if (row == 35) id = 4;
            if (row == 36) id = 5;
            if (row == 37) id = 6;
            if (row == 38) id = 22;
            if (row == 39) id = 23;
            if (row == 40) id = 24;
            if (row == 41) id = 48;
            if (row == 42) id = 49;
            if (row == 43) id = 50;
            if (row == 44) id = 74;
            if (row == 45) id = 75;
            if (row == 46) id = 76;
            if (row == 47) id = 100;
            if (row == 48) id = 101;
            if (row == 49) id = 102;
            if (row == 50) id = 122;
            if (row == 51) id = 123;
            if (row == 52) id = 124;
            if (row == 53) id = 141;
            if (row == 54) id = 142;
            if (row == 55) id = 143;
            if (row == 56) id = 159;
            if (row == 57) id = 160;
            if (row == 58) id = 161;
            if (row == 59) id = 178;
            if (row == 60) id = 179;
            if (row == 61) id = 180;
            if (row == 62) id = 197;
            if (row == 63) id = 198;
            if (row == 64) id = 199;
            if (row == 65) id = 210;
            if (row == 66) id = 211;
            if (row == 67) id = 212;
        }
        if (rarity == 3)
        {
            if (row == -7) id = -5;
            if (row == -8) id = -4;
            if (row == -9) id = -3;
            if (row == 68) id = 7;
            if (row == 69) id = 8;
            if (row == 70) id = 9;
            if (row == 71) id = 10;
            if (row == 72) id = 25;
            if (row == 73) id = 26;
            if (row == 74) id = 27;
            if (row == 75) id = 28;
            if (row == 76) id = 51;
            if (row == 77) id = 52;
            if (row == 78) id = 53;
            if (row == 79) id = 54;
            if (row == 80) id = 77;
            if (row == 81) id = 78;
            if (row == 82) id = 79;
            if (row == 83) id = 80;
            if (row == 84) id = 103;
            if (row == 85) id = 104;
            if (row == 86) id = 105;
            if (row == 87) id = 106;
            if (row == 88) id = 107;
            if (row == 89) id = 125;
            if (row == 90) id = 126;
            if (row == 91) id = 127;
            if (row == 92) id = 144;
            if (row == 93) id = 145;
            if (row == 94) id = 146;
            if (row == 95) id = 147;
            if (row == 96) id = 162;
            if (row == 97) id = 163;
            if (row == 98) id = 164;
            if (row == 99) id = 181;
            if (row == 100) id = 182;
            if (row == 101) id = 183;
            if (row == 102) id = 184;
            if (row == 103) id = 200;
            if (row == 104) id = 201;
            if (row == 105) id = 202;
            if (row == 106) id = 213;
            if (row == 107) id = 214;
            if (row == 108) id = 215;
            if (row == 109) id = 216;
        }
        if (rarity == 2)
        {
            if (row == -10) id = -2;
            if (row == -11) id = -1;
            if (row == 110) id = 11;
            if (row == 111) id = 12;
            if (row == 112) id = 13;
            if (row == 113) id = 14;
            if (row == 114) id = 15;
            if (row == 115) id = 16;
            if (row == 116) id = 17;
            if (row == 117) id = 18;
            if (row == 118) id = 29;
            if (row == 119) id = 30;
            if (row == 120) id = 31;
            if (row == 121) id = 32;
            if (row == 122) id = 55;
            if (row == 123) id = 56;
            if (row == 124) id = 57;
            if (row == 125) id = 58;
            if (row == 126) id = 81;
            if (row == 127) id = 82;
            if (row == 128) id = 83;
            if (row == 129) id = 84;
            if (row == 130) id = 108;
            if (row == 131) id = 109;
            if (row == 132) id = 110;
            if (row == 133) id = 111;
            if (row == 134) id = 112;
            if (row == 135) id = 113;
            if (row == 136) id = 114;
            if (row == 137) id = 115;
            if (row == 138) id = 116;
            if (row == 139) id = 117;
            if (row == 140) id = 118;
            if (row == 141) id = 128;
            if (row == 142) id = 129;
            if (row == 143) id = 130;
            if (row == 144) id = 148;
            if (row == 145) id = 149;
            if (row == 146) id = 150;
            if (row == 147) id = 151;
            if (row == 148) id = 152;
            if (row == 149) id = 153;
            if (row == 150) id = 154;
            if (row == 151) id = 155;
            if (row == 152) id = 165;
            if (row == 153) id = 166;
            if (row == 154) id = 167;
            if (row == 155) id = 185;
            if (row == 156) id = 186;
            if (row == 157) id = 187;
            if (row == 158) id = 188;
            if (row == 159) id = 189;
            if (row == 160) id = 190;
            if (row == 161) id = 191;
            if (row == 162) id = 192;
            if (row == 163) id = 203;
            if (row == 164) id = 204;
            if (row == 165) id = 205;
            if (row == 166) id = 206;
            if (row == 167) id = 217;
            if (row == 168) id = 218;
            if (row == 169) id = 219;
            if (row == 170) id = 220;
            if (row == 171) id = 221;
        }
        // The rarity 1 and 0 tables apply only in inventory and massiveopen, so in other scenes
        // rows 172–221 are skipped.
        if (SceneManager.GetActiveScene().name == "inventory" || SceneManager.GetActiveScene().name == "massiveopen")
        {
            if (rarity == 1)
            {
                if (row == 172) id = 33;
                if (row == 173) id = 34;
                if (row == 174) id = 35;
                if (row == 175) id = 36;
                if (row == 176) id = 59;
                if (row == 177) id = 60;
                if (row == 178) id = 61;
                if (row == 179) id = 62;
                if (row == 180) id = 85;
                if (row == 181) id = 86;
                if (row == 182) id = 87;
                if (row == 183) id = 88;
                if (row == 184) id = 131;
                if (row == 185) id = 132;
                if (row == 186) id = 133;
                if (row == 187) id = 168;
                if (row == 188) id = 169;
                if (row == 189) id = 170;
                if (row == 190) id = 171;
                if (row == 191) id = 172;
                if (row == 192) id = 173;
                if (row == 193) id = 174;
            }
            if (rarity == 0)
            {
                if (row == 194) id = 37;
                if (row == 195) id = 38;
                if (row == 196) id = 39;
                if (row == 197) id = 40;
                if (row == 198) id = 41;
                if (row == 199) id = 42;
                if (row == 200) id = 43;
                if (row == 201) id = 44;
                if (row == 202) id = 63;
                if (row == 203) id = 64;
                if (row == 204) id = 65;
                if (row == 205) id = 66;
                if (row == 206) id = 67;
                if (row == 207) id = 68;
                if (row == 208) id = 69;
                if (row == 209) id = 70;
                if (row == 210) id = 89;
                if (row == 211) id = 90;
                if (row == 212) id = 91;
                if (row == 213) id = 92;
                if (row == 214) id = 93;
                if (row == 215) id = 94;
                if (row == 216) id = 95;
                if (row == 217) id = 96;
                if (row == 218) id = 134;
                if (row == 219) id = 135;
                if (row == 220) id = 136;
                if (row == 221) id = 137;
            }
        }
        if (id != 0)
        {
            // For crate ids, crate is the index into Scenesave.c: id -1 reads c[5] and
            // id -7 reads c[0]. For item ids crate stays 0 and is not used.
            int crate = 0;
            if (id == -1)
            {
                crate = 5;
            }
            if (id == -2)
            {
                crate = 7;
            }
            if (id == -3)
            {
                crate = 1;
            }
            if (id == -4)
            {
                crate = 2;
            }
            if (id == -5)
            {
                crate = 3;
            }
            if (id == -6)
            {
                crate = 4;
            }
            if (id == -7)
            {
                crate = 0;
            }
            if (id == -8)
            {
                crate = 6;
            }
            if (id == -9)
            {
                crate = 8;
            }
            if (id == -10)
            {
                crate = 9;
            }
            if (id == -11)
            {
                crate = 10;
            }
            // Withdraw counts one per id whose stored quantity i[id−1] is below 99, not the
            // quantity itself; id 1 reads i[0].
            if (SceneManager.GetActiveScene().name == "withdraw")
            {
                if (GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] < 99)
                {
                    // Bucket choice: rarity 7 goes to itemscount[5], rarity 3 to itemscount[1],
                    // and rarities 0–2 all go to itemscount[0].
                    if (rarity >= 0 && rarity <= 2)
                    {
                        itemscount[0]++;
                    }
                    else
                    {
                        itemscount[rarity - 2]++;
                    }
                    if (rarity >= 0 && rarity <= 2)
                    {
                        if (sort[0])
                        {
                            Createslot(id);
                        }
                    }
                    else if (sort[rarity - 2])
                    {
                        Createslot(id);
                    }
                }
            }
            // Adds the stored quantity, so id 4 (rarity 4) with i[3] = 4 adds 4 to itemscount[2].
            // A slot is created only when at least one is held and the bucket's filter is on.
            if (SceneManager.GetActiveScene().name == "deposit" || SceneManager.GetActiveScene().name == "inventory")
            {
                if (rarity >= 0 && rarity <= 2)
                {
                    itemscount[0] += GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
                }
                else
                {
                    itemscount[rarity - 2] += GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
                }
                if (GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] > 0)
                {
                    if (rarity >= 0 && rarity <= 2)
                    {
                        if (sort[0])
                        {
                            Createslot(id);
                        }
                    }
                    else if (sort[rarity - 2])
                    {
                        Createslot(id);
                    }
                }
            }
            // The id here only triggers a slot; the slot's content is taken from drop[count]. Each
            // call takes at most one entry, and count advances only when a slot is made. With
            // amount 3, the first three mapped rows make slots for drop[0], drop[1] and drop[2].
            if (SceneManager.GetActiveScene().name == "massiveopen")
            {
                if (count < GameObject.Find("Main Camera").GetComponent<Massiveopen>().amount)
                {
                    if (GameObject.Find("Main Camera").GetComponent<Massiveopen>().drop[count] != 0)
                    {
                        Createslot(GameObject.Find("Main Camera").GetComponent<Massiveopen>().drop[count]);
                        count++;
                    }
                }
            }
            // Opencrate tallies the stored crate quantity c[crate] into the bucket, in the same
            // way deposit uses i.
            if (SceneManager.GetActiveScene().name == "opencrate")
            {
                if (rarity >= 0 && rarity <= 2)
                {
                    itemscount[0] += GameObject.Find("GameObject").GetComponent<Scenesave>().c[crate];
                }
                else
                {
                    itemscount[rarity - 2] += GameObject.Find("GameObject").GetComponent<Scenesave>().c[crate];
                }
                if (GameObject.Find("GameObject").GetComponent<Scenesave>().c[crate] > 0)
                {
                    if (rarity >= 0 && rarity <= 2)
                    {
                        if (sort[0])
                        {
                            Createslot(id);
                        }
                    }
                    else if (sort[rarity - 2])
                    {
                        Createslot(id);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Each call makes exactly one slot and hands it its id; Slotid then uses that id.
    /// </summary>
    public void Createslot(int id)
    {
        GameObject slotx = Instantiate(slot);
        // Passing false keeps the prefab's local layout values under the content parent.
        slotx.transform.SetParent(content.transform, false);
        // The Slot tag lets Startf destroy these slots and Setsize count them.
        slotx.tag = "Slot";
        slotx.GetComponent<Slotid>().id = id;
    }
    /// <summary>
    /// Sizes the content for three slots per row above a base that holds nine slots, then places it
    /// vertically.
    /// </summary>
    public void Setsize()
    {
        float slots = GameObject.FindGameObjectsWithTag("Slot").Length;
        if (SceneManager.GetActiveScene().name != "opencrate")
        {
            // Nine slots or fewer always use the base size and starting position, whatever d
            // holds.
            if (slots <= 9)
            {
                contentrt.sizeDelta = new Vector2(677, 656);
                content.transform.position = new Vector3(0.081f, 0f, -9f);
            }
            else if(d != slots)
            {
                // Slots is a float, so the division is not truncated: 14 slots give ceil(5/3) = 2
                // extra rows and a height of 656 + 2·232 = 1120.
                b = Mathf.Ceil(((slots - 9) / 3));
                contentrt.sizeDelta = new Vector2(677, (656 + (b * 232)));
                if(start)
                {
                    // The first layout after a rebuild request puts the top in view: 2 extra rows
                    // give y = −1.8125.
                    content.transform.position = new Vector3(0.081f, (-b * 0.90625f), -9f);
                    start = false;
                }
                else
                {
                    // Later layouts shift from pos by the difference between c and the new row
                    // count, at 0.90625 units per row.
                    content.transform.position = new Vector3(0.081f, (pos + ((c - b) * 0.90625f)), -9f);
                }
            }
        }
        else
        {
            // Opencrate always uses one fixed size and position, whatever the slot count.
            contentrt.sizeDelta = new Vector2(677f, 888f);
            content.transform.position = new Vector3(0.081f, -0.78125f, -9f);
        }
    }
    public void Bank()
    {
        // Inventory never writes the bank text; other scenes show Scenesave.casinobp.
        if (SceneManager.GetActiveScene().name != "inventory")
        {
            banktext.text = "BANK: <color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp;
        }
    }
    public void Price1()
    {
        // Reads price from the Sort on "Main Camera", not from this instance's field.
        pricetext.text = "PRICE: <color=#FCA124>BP </color>" + GameObject.Find("Main Camera").GetComponent<Sort>().price;
    }
    public void Price0()
    {
        price = 0;
    }
    /// <summary>
    /// Enters the selected state: hides btn[1] and shows btn[2] and btn[3]. Btns2 undoes it.
    /// </summary>
    public void Btns1()
    {
        btnselected = true;
        btn[1].SetActive(false);
        btn[2].SetActive(true);
        btn[3].SetActive(true);
    }
    public void Btns2()
    {
        btnselected = false;
        btn[1].SetActive(true);
        btn[2].SetActive(false);
        btn[3].SetActive(false);
    }
    /// <summary>
    /// btn[2] is enabled only for a positive price, and in withdraw only when casinobp covers it.
    /// With price 50 and casinobp 40 it is disabled in withdraw but enabled in deposit.
    /// </summary>
    public void Btns3()
    {
        if(price > 0)
        {
            if (SceneManager.GetActiveScene().name == "withdraw")
            {
                if(GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp >= price)
                {
                    btn[2].GetComponent<Button>().interactable = true;
                }
                else
                {
                    btn[2].GetComponent<Button>().interactable = false;
                }
            }
            else
            {
                btn[2].GetComponent<Button>().interactable = true;
            }
        }
        else
        {
            btn[2].GetComponent<Button>().interactable = false;
        }
    }
}
