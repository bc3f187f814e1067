/*
 * Builds a scrollable list of slot objects for one selected crate. Start reads a crate number from
 * the Scenesave component on the object named "GameObject", folds a few numbers onto others and
 * calls Startf. Startf sets the title text and calls Createslots once per row of that crate's
 * table. Createslots clones the slot prefab under content and writes the next table value into the
 * clone's Slotid component. The field id is the cursor the two share: Startf resets it to 1, and
 * each Createslots call reads it and then advances it. Once every slot exists, Setsize counts
 * objects tagged "Slot" and resizes the content RectTransform so the list can scroll.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rarity2 : MonoBehaviour
{
    /// <summary>
    /// Title label. Startf changes its text only when tochances matches one of its branches, so a
    /// number with no branch leaves whatever text the label already had.
    /// </summary>
    public Text main;
    public GameObject scroll;
    /// <summary>
    /// Prefab cloned by Createslots. It must carry a Slotid component, because every table branch
    /// writes to the result of GetComponent&lt;Slotid&gt;() without checking for null.
    /// </summary>
    public GameObject slot;
    /// <summary>
    /// Parent of every created slot. Setsize also moves this object's world position when there are
    /// more than 12 slots.
    /// </summary>
    public GameObject content;
    public ScrollRect ScrollRect;
    /// <summary>
    /// Setsize sets this RectTransform's sizeDelta. The width stays 677 and the height grows with
    /// the slot count.
    /// </summary>
    public RectTransform contentrt;
    /// <summary>
    /// Crate selector. Start loads it from Scenesave.tochances2 and remaps 8, 11, 18, 22 and 25
    /// before Startf runs. Startf and Createslots both branch on it, so it must not change between
    /// those calls, or a slot would be filled from a different table than the one the title and
    /// loop count belong to.
    /// </summary>
    public int tochances;
    /// <summary>
    /// 1-based row cursor into the current crate's table in Createslots. Startf resets it to 1, and
    /// Createslots reads it and increments it after writing, so the nth call fills row n.
    /// </summary>
    public int id = 1;
    
    /// <summary>
    /// Resets the cursor, sets the title and calls Createslots as many times as that crate's table
    /// has rows. The branches are separate ifs, but only one can match, because nothing inside them
    /// changes tochances. Slots from an earlier call are not destroyed here, so calling Startf
    /// again appends a second set and Setsize then counts both.
    /// </summary>
    public void Startf()
    {
        // Must run before any Createslots call. Without the reset, a second Startf would start
        // reading after the last row of the table, and every new slot would keep the Slotid value
        // copied from the prefab.
        id = 1;
        // Each branch's loop count equals the row count of the matching table in Createslots (33
        // here). A larger count makes extra slots that keep the prefab's Slotid value; a smaller
        // one drops the last rows. Start also sends 8 here.
        if (tochances == 1)
        {
            main.text = "PURPLE CRATE";
            for (int i = 0; i < 33; i++)
            {
                Createslots();
            }
        }
        // 70 calls, one for each value from 1 to 70 in the tochances 2 table. Setsize then
        // computes ceil(58 / 3) = 20 extra rows.
        if (tochances == 2)
        {
            main.text = "OLD MIX";
            for (int i = 0; i < 70; i++)
            {
                Createslots();
            }
        }
        // 21 calls for the 21-row tochances 3 table. Setsize then adds ceil(9 / 3) = 3 rows.
        if (tochances == 3)
        {
            main.text = "SHOE CRATE";
            for (int i = 0; i < 21; i++)
            {
                Createslots();
            }
        }
        // 12 calls, which is exactly the most that still fits the base size in Setsize. Start
        // folds 11, 18 and 25 into this branch.
        if (tochances == 4)
        {
            main.text = "ALL OR NOTHING";
            for (int i = 0; i < 12; i++)
            {
                Createslots();
            }
        }
        // Five calls for the five-row tochances 5 table. The list stays within the base size.
        if (tochances == 5)
        {
            main.text = "SPORT CRATE";
            for (int i = 0; i < 5; i++)
            {
                Createslots();
            }
        }
        // 55 calls. The tochances 6 table is the 22 rows of tochances 15 followed by the 33 rows
        // of tochances 1, so Setsize adds ceil(43 / 3) = 15 rows.
        if (tochances == 6)
        {
            main.text = "LILAC CRATE";
            for (int i = 0; i < 55; i++)
            {
                Createslots();
            }
        }
        // Four calls, one for each row of the tochances 7 table.
        if (tochances == 7)
        {
            main.text = "COAT CRATE";
            for (int i = 0; i < 4; i++)
            {
                Createslots();
            }
        }
      
        // No branch for 8 is needed because Start has already turned 8 into 1. This branch makes
        // 41 calls for the tochances 9 table, and Setsize adds ceil(29 / 3) = 10 rows.
        if (tochances == 9)
        {
            main.text = "BROTHER CRATE";
            for (int i = 0; i < 41; i++)
            {
                Createslots();
            }
        }
        // 14 calls, two more than 12, so Setsize adds ceil(2 / 3) = 1 row of 232 units.
        if (tochances == 10)
        {
            main.text = "CAP CRATE";
            for (int i = 0; i < 14; i++)
            {
                Createslots();
            }
        }
       
        // Eight calls for the tochances 12 table. There is no branch for 11 because Start remaps
        // it to 4.
        if (tochances == 12)
        {
            main.text = "GLASSES CRATE";
            for (int i = 0; i < 8; i++)
            {
                Createslots();
            }
        }
        // Four calls for the four-row tochances 13 table.
        if (tochances == 13)
        {
            main.text = "COWBOY CRATE";
            for (int i = 0; i < 4; i++)
            {
                Createslots();
            }
        }
        // Six calls for the six-row tochances 14 table.
        if (tochances == 14)
        {
            main.text = "SKIRT CRATE";
            for (int i = 0; i < 6; i++)
            {
                Createslots();
            }
        }
        // 22 calls. Start also routes 22 here, so both numbers show this crate. Setsize adds
        // ceil(10 / 3) = 4 rows.
        if (tochances == 15)
        {
            main.text = "PINK CRATE";
            for (int i = 0; i < 22; i++)
            {
                Createslots();
            }
        }
        // 11 calls, one for each value from 97 to 107.
        if (tochances == 16)
        {
            main.text = "DE SPE RADO";
            for (int i = 0; i < 11; i++)
            {
                Createslots();
            }
        }
        // 24 calls for the tochances 17 table. Setsize adds ceil(12 / 3) = 4 rows.
        if (tochances == 17)
        {
            main.text = "OUTREWEAR CRATE";
            for (int i = 0; i < 24; i++)
            {
                Createslots();
            }
        }
       
        // Three calls. There is no branch for 18 because Start remaps it to 4.
        if (tochances == 19)
        {
            main.text = "THUG CRATE";
            for (int i = 0; i < 3; i++)
            {
                Createslots();
            }
        }
        // Four calls for the tochances 20 table.
        if (tochances == 20)
        {
            main.text = "AKM VS M16A4";
            for (int i = 0; i < 4; i++)
            {
                Createslots();
            }
        }
        // Four calls for the tochances 21 table. There is no branch for 22 because Start sends it
        // to 15.
        if (tochances == 21)
        {
            main.text = "RIFLE CRATE";
            for (int i = 0; i < 4; i++)
            {
                Createslots();
            }
        }
        
        // Ten calls for the tochances 23 table.
        if (tochances == 23)
        {
            main.text = "WEAPON CRATE";
            for (int i = 0; i < 10; i++)
            {
                Createslots();
            }
        }
        // 11 calls for the tochances 24 table. Start remaps 25 to 4, so 25 needs no branch.
        if (tochances == 24)
        {
            main.text = "UNDERWEAR CRATE";
            for (int i = 0; i < 11; i++)
            {
                Createslots();
            }
        }
        // 11 calls for the tochances 26 table.
        if (tochances == 26)
        {

            main.text = "GIRL CRATE";
            for (int i = 0; i < 11; i++)
            {
                Createslots();
            }
        }
        // Three calls for the three-row tochances 27 table.
        if (tochances == 27)
        {
            main.text = "RGB CRATE";
            for (int i = 0; i < 3; i++)
            {
                Createslots();
            }
        }
        // Two calls, the smallest crate.
        if (tochances == 28)
        {
            main.text = "FIFTY FIFTY";
            for (int i = 0; i < 2; i++)
            {
                Createslots();
            }
        }
        // 11 calls. This table repeats the first 11 rows of the tochances 4 table in the same
        // order.
        if (tochances == 29)
        {
            main.text = "RED CRATE";
            for (int i = 0; i < 11; i++)
            {
                Createslots();
            }
        }
        // Seven calls for the tochances 30 table. 30 is the highest number with a branch; any
        // higher value produces no slots.
        if (tochances == 30)
        {
            main.text = "GOLD RUSH";
            for (int i = 0; i < 7; i++)
            {
                Createslots();
            }
        }
       
        // Runs after the branches even when none matched. In that case it still sizes the content
        // from whatever Slot-tagged objects already exist.
        Setsize();
    }
    /// <summary>
    /// Creates one slot, gives it the table value at row id for the current tochances, then
    /// advances id. At most one tochances branch, and one id check inside it, can match per call.
    /// If none match (tochances outside the tables, or id past the last row), the slot is still
    /// created and tagged, but its Slotid keeps the value copied from the prefab.
    /// </summary>
    public void Createslots()
    {
        // Instantiate with no parent places the clone at the scene root. It is reparented on the
        // next line.
        var obj = Instantiate(slot);
        // Passing false for worldPositionStays makes the clone's local position, rotation and
        // scale under content equal the values it had at the root. It is therefore placed relative
        // to content rather than kept where Instantiate put it in world space.
        obj.transform.SetParent(content.transform, false);
        // Setsize counts slots by this tag, so every clone must be tagged before Setsize runs. The
        // tag must exist in the project's tag list, or Unity raises an exception on assignment.
        obj.tag = "Slot";
        // 33 rows in runs of three consecutive values (4-6, 22-24, 48-50, ... 210-212). The same
        // 33 values, in the same order, form rows 23 to 55 of the tochances 6 table. For example,
        // the eighth call sees id 8 and writes 49.
        if (tochances == 1)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 4;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 5;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 6;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 22;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 23;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 24;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 48;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 49;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 50;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 74;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 75;
            }
            if (id == 12)
            {
                obj.GetComponent<Slotid>().id = 76;
            }
            if (id == 13)
            {
                obj.GetComponent<Slotid>().id = 100;
            }
            if (id == 14)
            {
                obj.GetComponent<Slotid>().id = 101;
            }
            if (id == 15)
            {
                obj.GetComponent<Slotid>().id = 102;
            }
            if (id == 16)
            {
                obj.GetComponent<Slotid>().id = 122;
            }
            if (id == 17)
            {
                obj.GetComponent<Slotid>().id = 123;
            }
            if (id == 18)
            {
                obj.GetComponent<Slotid>().id = 124;
            }
            if (id == 19)
            {
                obj.GetComponent<Slotid>().id = 141;
            }
            if (id == 20)
            {
                obj.GetComponent<Slotid>().id = 142;
            }
            if (id == 21)
            {
                obj.GetComponent<Slotid>().id = 143;
            }
            if (id == 22)
            {
                obj.GetComponent<Slotid>().id = 159;
            }
            if (id == 23)
            {
                obj.GetComponent<Slotid>().id = 160;
            }
            if (id == 24)
            {
                obj.GetComponent<Slotid>().id = 161;
            }
            if (id == 25)
            {
                obj.GetComponent<Slotid>().id = 178;
            }
            if (id == 26)
            {
                obj.GetComponent<Slotid>().id = 179;
            }
            if (id == 27)
            {
                obj.GetComponent<Slotid>().id = 180;
            }
            if (id == 28)
            {
                obj.GetComponent<Slotid>().id = 197;
            }
            if (id == 29)
            {
                obj.GetComponent<Slotid>().id = 198;
            }
            if (id == 30)
            {
                obj.GetComponent<Slotid>().id = 199;
            }
            if (id == 31)
            {
                obj.GetComponent<Slotid>().id = 210;
            }
            if (id == 32)
            {
                obj.GetComponent<Slotid>().id = 211;
            }
            if (id == 33)
            {
                obj.GetComponent<Slotid>().id = 212;
            }
        }
        // 70 rows, covering every value from 1 to 70 exactly once. Rows 1-42 step through triples
        // (1, 19, 45), (2, 20, 46) ... (14, 32, 58); rows 43-46 are 15 to 18; rows 47-70 alternate
        // 33-44 with 59-70. For example, id 44 writes 16 and id 70 writes 70.
        if (tochances == 2)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 1;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 19;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 45;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 2;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 20;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 46;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 3;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 21;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 47;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 4;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 22;
            }
            if (id == 12)
            {
                obj.GetComponent<Slotid>().id = 48;
            }
            if (id == 13)
            {
                obj.GetComponent<Slotid>().id = 5;
            }
            if (id == 14)
            {
                obj.GetComponent<Slotid>().id = 23;
            }
            if (id == 15)
            {
                obj.GetComponent<Slotid>().id = 49;
            }
            if (id == 16)
            {
                obj.GetComponent<Slotid>().id = 6;
            }
            if (id == 17)
            {
                obj.GetComponent<Slotid>().id = 24;
            }
            if (id == 18)
            {
                obj.GetComponent<Slotid>().id = 50;
            }
            if (id == 19)
            {
                obj.GetComponent<Slotid>().id = 7;
            }
            if (id == 20)
            {
                obj.GetComponent<Slotid>().id = 25;
            }
            if (id == 21)
            {
                obj.GetComponent<Slotid>().id = 51;
            }
            if (id == 22)
            {
                obj.GetComponent<Slotid>().id = 8;
            }
            if (id == 23)
            {
                obj.GetComponent<Slotid>().id = 26;
            }
            if (id == 24)
            {
                obj.GetComponent<Slotid>().id = 52;
            }
            if (id == 25)
            {
                obj.GetComponent<Slotid>().id = 9;
            }
            if (id == 26)
            {
                obj.GetComponent<Slotid>().id = 27;
            }
            if (id == 27)
            {
                obj.GetComponent<Slotid>().id = 53;
            }
            if (id == 28)
            {
                obj.GetComponent<Slotid>().id = 10;
            }
            if (id == 29)
            {
                obj.GetComponent<Slotid>().id = 28;
            }
            if (id == 30)
            {
                obj.GetComponent<Slotid>().id = 54;
            }
            if (id == 31)
            {
                obj.GetComponent<Slotid>().id = 11;
            }
            if (id == 32)
            {
                obj.GetComponent<Slotid>().id = 29;
            }
            if (id == 33)
            {
                obj.GetComponent<Slotid>().id = 55;
            }
            if (id == 34)
            {
                obj.GetComponent<Slotid>().id = 12;
            }
            if (id == 35)
            {
                obj.GetComponent<Slotid>().id = 30;
            }
            if (id == 36)
            {
                obj.GetComponent<Slotid>().id = 56;
            }
            if (id == 37)
            {
                obj.GetComponent<Slotid>().id = 13;
            }
            if (id == 38)
            {
                obj.GetComponent<Slotid>().id = 31;
            }
            if (id == 39)
            {
                obj.GetComponent<Slotid>().id = 57;
            }
            if (id == 40)
            {
                obj.GetComponent<Slotid>().id = 14;
            }
            if (id == 41)
            {
                obj.GetComponent<Slotid>().id = 32;
            }
            if (id == 42)
            {
                obj.GetComponent<Slotid>().id = 58;
            }
            if (id == 43)
            {
                obj.GetComponent<Slotid>().id = 15;
            }
            if (id == 44)
            {
                obj.GetComponent<Slotid>().id = 16;
            }
            if (id == 45)
            {
                obj.GetComponent<Slotid>().id = 17;
            }
            if (id == 46)
            {
                obj.GetComponent<Slotid>().id = 18;
            }
            if (id == 47)
            {
                obj.GetComponent<Slotid>().id = 33;
            }
            if (id == 48)
            {
                obj.GetComponent<Slotid>().id = 59;
            }
            if (id == 49)
            {
                obj.GetComponent<Slotid>().id = 34;
            }
            if (id == 50)
            {
                obj.GetComponent<Slotid>().id = 60;
            }
            if (id == 51)
            {
                obj.GetComponent<Slotid>().id = 35;
            }
            if (id == 52)
            {
                obj.GetComponent<Slotid>().id = 61;
            }
            if (id == 53)
            {
                obj.GetComponent<Slotid>().id = 36;
            }
            if (id == 54)
            {
                obj.GetComponent<Slotid>().id = 62;
            }
            if (id == 55)
            {
                obj.GetComponent<Slotid>().id = 37;
            }
            if (id == 56)
            {
                obj.GetComponent<Slotid>().id = 63;
            }
            if (id == 57)
            {
                obj.GetComponent<Slotid>().id = 38;
            }
            if (id == 58)
            {
                obj.GetComponent<Slotid>().id = 64;
            }
            if (id == 59)
            {
                obj.GetComponent<Slotid>().id = 39;
            }
            if (id == 60)
            {
                obj.GetComponent<Slotid>().id = 65;
            }
            if (id == 61)
            {
                obj.GetComponent<Slotid>().id = 40;
            }
            if (id == 62)
            {
                obj.GetComponent<Slotid>().id = 66;
            }
            if (id == 63)
            {
                obj.GetComponent<Slotid>().id = 41;
            }
            if (id == 64)
            {
                obj.GetComponent<Slotid>().id = 67;
            }
            if (id == 65)
            {
                obj.GetComponent<Slotid>().id = 42;
            }
            if (id == 66)
            {
                obj.GetComponent<Slotid>().id = 68;
            }
            if (id == 67)
            {
                obj.GetComponent<Slotid>().id = 43;
            }
            if (id == 68)
            {
                obj.GetComponent<Slotid>().id = 69;
            }
            if (id == 69)
            {
                obj.GetComponent<Slotid>().id = 44;
            }
            if (id == 70)
            {
                obj.GetComponent<Slotid>().id = 70;
            }
        }
        // 21 rows with no run pattern. Several values also appear in other crates' tables; for
        // example, row 1 here and row 1 of tochances 1 both write 4.
        if (tochances == 3)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 4;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 51;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 80;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 106;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 146;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 14;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 15;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 56;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 57;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 113;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 118;
            }
            if (id == 12)
            {
                obj.GetComponent<Slotid>().id = 128;
            }
            if (id == 13)
            {
                obj.GetComponent<Slotid>().id = 150;
            }
            if (id == 14)
            {
                obj.GetComponent<Slotid>().id = 154;
            }
            if (id == 15)
            {
                obj.GetComponent<Slotid>().id = 217;
            }
            if (id == 16)
            {
                obj.GetComponent<Slotid>().id = 218;
            }
            if (id == 17)
            {
                obj.GetComponent<Slotid>().id = 37;
            }
            if (id == 18)
            {
                obj.GetComponent<Slotid>().id = 38;
            }
            if (id == 19)
            {
                obj.GetComponent<Slotid>().id = 70;
            }
            if (id == 20)
            {
                obj.GetComponent<Slotid>().id = 89;
            }
            if (id == 21)
            {
                obj.GetComponent<Slotid>().id = 96;
            }
        }

        // Matches four crate numbers, but Start rewrites 11, 18 and 25 to 4 before this runs, and
        // Startf has no loop for those three. So through Start, only 4 reaches this branch. Its
        // first 11 rows are the same values, in the same order, as the tochances 29 table, and row
        // 12 adds 9.
        if (tochances == 4 || tochances == 11 || tochances == 18 || tochances == 25)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 1;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 19;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 45;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 71;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 97;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 119;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 138;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 156;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 175;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 194;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 207;
            }
            if (id == 12)
            {
                obj.GetComponent<Slotid>().id = 9;
            }
        }
        // Five rows, matching the five calls from Startf's SPORT CRATE branch.
        if (tochances == 5)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 5;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 8;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 10;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 105;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 16;
            }
        }
        // 55 rows built from two other tables: rows 1-22 repeat the tochances 15 table and rows
        // 23-55 repeat the tochances 1 table, both in the same order. Editing either of those
        // tables does not update this one. For example, id 23 writes 4, the value of row 1 of
        // tochances 1.
        if (tochances == 6)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 2;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 3;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 20;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 21;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 46;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 47;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 72;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 73;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 98;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 99;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 120;
            }
            if (id == 12)
            {
                obj.GetComponent<Slotid>().id = 121;
            }
            if (id == 13)
            {
                obj.GetComponent<Slotid>().id = 139;
            }
            if (id == 14)
            {
                obj.GetComponent<Slotid>().id = 140;
            }
            if (id == 15)
            {
                obj.GetComponent<Slotid>().id = 157;
            }
            if (id == 16)
            {
                obj.GetComponent<Slotid>().id = 158;
            }
            if (id == 17)
            {
                obj.GetComponent<Slotid>().id = 176;
            }
            if (id == 18)
            {
                obj.GetComponent<Slotid>().id = 177;
            }
            if (id == 19)
            {
                obj.GetComponent<Slotid>().id = 195;
            }
            if (id == 20)
            {
                obj.GetComponent<Slotid>().id = 196;
            }
            if (id == 21)
            {
                obj.GetComponent<Slotid>().id = 208;
            }
            if (id == 22)
            {
                obj.GetComponent<Slotid>().id = 209;
            }
            if (id == 23)
            {
                obj.GetComponent<Slotid>().id = 4;
            }
            if (id == 24)
            {
                obj.GetComponent<Slotid>().id = 5;
            }
            if (id == 25)
            {
                obj.GetComponent<Slotid>().id = 6;
            }
            if (id == 26)
            {
                obj.GetComponent<Slotid>().id = 22;
            }
            if (id == 27)
            {
                obj.GetComponent<Slotid>().id = 23;
            }
            if (id == 28)
            {
                obj.GetComponent<Slotid>().id = 24;
            }
            if (id == 29)
            {
                obj.GetComponent<Slotid>().id = 48;
            }
            if (id == 30)
            {
                obj.GetComponent<Slotid>().id = 49;
            }
            if (id == 31)
            {
                obj.GetComponent<Slotid>().id = 50;
            }
            if (id == 32)
            {
                obj.GetComponent<Slotid>().id = 74;
            }
            if (id == 33)
            {
                obj.GetComponent<Slotid>().id = 75;
            }
            if (id == 34)
            {
                obj.GetComponent<Slotid>().id = 76;
            }
            if (id == 35)
            {
                obj.GetComponent<Slotid>().id = 100;
            }
            if (id == 36)
            {
                obj.GetComponent<Slotid>().id = 101;
            }
            if (id == 37)
            {
                obj.GetComponent<Slotid>().id = 102;
            }
            if (id == 38)
            {
                obj.GetComponent<Slotid>().id = 122;
            }
            if (id == 39)
            {
                obj.GetComponent<Slotid>().id = 123;
            }
            if (id == 40)
            {
                obj.GetComponent<Slotid>().id = 124;
            }
            if (id == 41)
            {
                obj.GetComponent<Slotid>().id = 141;
            }
            if (id == 42)
            {
                obj.GetComponent<Slotid>().id = 142;
            }
            if (id == 43)
            {
                obj.GetComponent<Slotid>().id = 143;
            }
            if (id == 44)
            {
                obj.GetComponent<Slotid>().id = 159;
            }
            if (id == 45)
            {
                obj.GetComponent<Slotid>().id = 160;
            }
            if (id == 46)
            {
                obj.GetComponent<Slotid>().id = 161;
            }
            if (id == 47)
            {
                obj.GetComponent<Slotid>().id = 178;
            }
            if (id == 48)
            {
                obj.GetComponent<Slotid>().id = 179;
            }
            if (id == 49)
            {
                obj.GetComponent<Slotid>().id = 180;
            }
            if (id == 50)
            {
                obj.GetComponent<Slotid>().id = 197;
            }
            if (id == 51)
            {
                obj.GetComponent<Slotid>().id = 198;
            }
            if (id == 52)
            {
                obj.GetComponent<Slotid>().id = 199;
            }
            if (id == 53)
            {
                obj.GetComponent<Slotid>().id = 210;
            }
            if (id == 54)
            {
                obj.GetComponent<Slotid>().id = 211;
            }
            if (id == 55)
            {
                obj.GetComponent<Slotid>().id = 212;
            }
        }
        // Four rows made of two pairs of consecutive values (20-21 and 23-24). All four values
        // also appear in the tochances 17 table.
        if (tochances == 7)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 20;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 21;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 23;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 24;
            }
        }
        // 41 rows. Rows 1-28 alternate 71..84 with 207..220, row 29 is 221, and rows 30-41 run
        // from 85 to 96. For example, id 5 writes 73 and id 6 writes 209.
        if (tochances == 9)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 71;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 207;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 72;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 208;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 73;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 209;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 74;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 210;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 75;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 211;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 76;
            }
            if (id == 12)
            {
                obj.GetComponent<Slotid>().id = 212;
            }
            if (id == 13)
            {
                obj.GetComponent<Slotid>().id = 77;
            }
            if (id == 14)
            {
                obj.GetComponent<Slotid>().id = 213;
            }
            if (id == 15)
            {
                obj.GetComponent<Slotid>().id = 78;
            }
            if (id == 16)
            {
                obj.GetComponent<Slotid>().id = 214;
            }
            if (id == 17)
            {
                obj.GetComponent<Slotid>().id = 79;
            }
            if (id == 18)
            {
                obj.GetComponent<Slotid>().id = 215;
            }
            if (id == 19)
            {
                obj.GetComponent<Slotid>().id = 80;
            }
            if (id == 20)
            {
                obj.GetComponent<Slotid>().id = 216;
            }
            if (id == 21)
            {
                obj.GetComponent<Slotid>().id = 81;
            }
            if (id == 22)
            {
                obj.GetComponent<Slotid>().id = 217;
            }
            if (id == 23)
            {
                obj.GetComponent<Slotid>().id = 82;
            }
            if (id == 24)
            {
                obj.GetComponent<Slotid>().id = 218;
            }
            if (id == 25)
            {
                obj.GetComponent<Slotid>().id = 83;
            }
            if (id == 26)
            {
                obj.GetComponent<Slotid>().id = 219;
            }
            if (id == 27)
            {
                obj.GetComponent<Slotid>().id = 84;
            }
            if (id == 28)
            {
                obj.GetComponent<Slotid>().id = 220;
            }
            if (id == 29)
            {
                obj.GetComponent<Slotid>().id = 221;
            }
            if (id == 30)
            {
                obj.GetComponent<Slotid>().id = 85;
            }
            if (id == 31)
            {
                obj.GetComponent<Slotid>().id = 86;
            }
            if (id == 32)
            {
                obj.GetComponent<Slotid>().id = 87;
            }
            if (id == 33)
            {
                obj.GetComponent<Slotid>().id = 88;
            }
            if (id == 34)
            {
                obj.GetComponent<Slotid>().id = 89;
            }
            if (id == 35)
            {
                obj.GetComponent<Slotid>().id = 90;
            }
            if (id == 36)
            {
                obj.GetComponent<Slotid>().id = 91;
            }
            if (id == 37)
            {
                obj.GetComponent<Slotid>().id = 92;
            }
            if (id == 38)
            {
                obj.GetComponent<Slotid>().id = 93;
            }
            if (id == 39)
            {
                obj.GetComponent<Slotid>().id = 94;
            }
            if (id == 40)
            {
                obj.GetComponent<Slotid>().id = 95;
            }
            if (id == 41)
            {
                obj.GetComponent<Slotid>().id = 96;
            }
            
        }
        // 14 rows, unsorted. Its first two values, 120 and 123, are also the first two rows of the
        // tochances 13 table.
        if (tochances == 10)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 120;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 123;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 124;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 7;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 81;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 83;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 115;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 220;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 221;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 35;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 36;
            }
            if (id == 12)
            {
                obj.GetComponent<Slotid>().id = 87;
            }
            if (id == 13)
            {
                obj.GetComponent<Slotid>().id = 39;
            }
            if (id == 14)
            {
                obj.GetComponent<Slotid>().id = 40;
            }
        }
        // Eight rows, unsorted. Values 46, 74 and 100 also appear in the tochances 6 table.
        if (tochances == 12)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 46;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 74;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 100;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 211;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 103;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 104;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 147;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 55;
            }
        }
        // Four rows. The first two match the first two rows of tochances 10.
        if (tochances == 13)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 120;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 123;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 127;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 130;
            }
        }
        // Six rows. Rows 1-5 match rows 1-5 of the tochances 24 and 26 tables, and row 6 is 3.
        if (tochances == 14)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 1;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 19;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 45;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 119;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 138;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 3;
            }
        }
        // 22 rows in consecutive pairs (2-3, 20-21, 46-47, ... 208-209). Start routes 22 here as
        // well. The same sequence is repeated as rows 1-22 of tochances 6.
        if (tochances == 15)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 2;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 3;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 20;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 21;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 46;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 47;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 72;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 73;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 98;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 99;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 120;
            }
            if (id == 12)
            {
                obj.GetComponent<Slotid>().id = 121;
            }
            if (id == 13)
            {
                obj.GetComponent<Slotid>().id = 139;
            }
            if (id == 14)
            {
                obj.GetComponent<Slotid>().id = 140;
            }
            if (id == 15)
            {
                obj.GetComponent<Slotid>().id = 157;
            }
            if (id == 16)
            {
                obj.GetComponent<Slotid>().id = 158;
            }
            if (id == 17)
            {
                obj.GetComponent<Slotid>().id = 176;
            }
            if (id == 18)
            {
                obj.GetComponent<Slotid>().id = 177;
            }
            if (id == 19)
            {
                obj.GetComponent<Slotid>().id = 195;
            }
            if (id == 20)
            {
                obj.GetComponent<Slotid>().id = 196;
            }
            if (id == 21)
            {
                obj.GetComponent<Slotid>().id = 208;
            }
            if (id == 22)
            {
                obj.GetComponent<Slotid>().id = 209;
            }
        }
        // 11 rows of consecutive values: row n writes 96 + n, so id 1 gives 97 and id 11 gives
        // 107.
        if (tochances == 16)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 97;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 98;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 99;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 100;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 101;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 102;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 103;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 104;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 105;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 106;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 107;
            }
        }
        // 24 rows in two ascending runs. Rows 1-11 climb from 20 to 209, and rows 12-24 restart at
        // 5 and climb to 142.
        if (tochances == 17)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 20;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 21;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 72;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 73;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 98;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 99;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 121;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 139;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 140;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 208;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 209;
            }
            if (id == 12)
            {
                obj.GetComponent<Slotid>().id = 5;
            }
            if (id == 13)
            {
                obj.GetComponent<Slotid>().id = 6;
            }
            if (id == 14)
            {
                obj.GetComponent<Slotid>().id = 22;
            }
            if (id == 15)
            {
                obj.GetComponent<Slotid>().id = 23;
            }
            if (id == 16)
            {
                obj.GetComponent<Slotid>().id = 24;
            }
            if (id == 17)
            {
                obj.GetComponent<Slotid>().id = 48;
            }
            if (id == 18)
            {
                obj.GetComponent<Slotid>().id = 49;
            }
            if (id == 19)
            {
                obj.GetComponent<Slotid>().id = 75;
            }
            if (id == 20)
            {
                obj.GetComponent<Slotid>().id = 101;
            }
            if (id == 21)
            {
                obj.GetComponent<Slotid>().id = 102;
            }
            if (id == 22)
            {
                obj.GetComponent<Slotid>().id = 122;
            }
            if (id == 23)
            {
                obj.GetComponent<Slotid>().id = 141;
            }
            if (id == 24)
            {
                obj.GetComponent<Slotid>().id = 142;
            }
        }
        // Three rows. 71 and 97 are also rows 4 and 5 of the tochances 4 and 29 tables.
        if (tochances == 19)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 71;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 97;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 202;
            }
        }
        // Four rows, all of which also appear in the tochances 23 table.
        if (tochances == 20)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 175;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 158;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 195;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 196;
            }
        }
        // Four rows. 194 and 157 also appear in tochances 23, and 161 and 197 appear in tochances
        // 1.
        if (tochances == 21)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 194;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 157;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 161;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 197;
            }
        }
        // Ten rows drawn from 156-158, 175-177 and 193-196. The tochances 20 table is a subset of
        // these values.
        if (tochances == 23)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 193;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 156;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 175;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 194;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 157;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 158;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 176;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 177;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 195;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 196;
            }
        }
        // 11 rows. The first eight are identical to the first eight rows of the tochances 26
        // table; rows 9-11 differ.
        if (tochances == 24)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 1;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 19;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 45;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 119;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 138;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 207;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 2;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 3;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 47;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 76;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 212;
            }
        }
        // 11 rows. It shares rows 1-8 with tochances 24 and ends with 46, 47 and 139.
        if (tochances == 26)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 1;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 19;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 45;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 119;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 138;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 207;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 2;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 3;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 46;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 47;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 139;
            }
        }
        // Three rows, so the list stays within the base size in Setsize.
        if (tochances == 27)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 19;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 105;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 153;
            }
        }
        // Two rows, the smallest table. Startf calls Createslots twice for it, so Setsize keeps
        // the 677 x 888 size.
        if (tochances == 28)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 175;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 196;
            }
        }
        // 11 rows, identical to rows 1-11 of the tochances 4 table.
        if (tochances == 29)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 1;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 19;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 45;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 71;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 97;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 119;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 138;
            }
            if (id == 8)
            {
                obj.GetComponent<Slotid>().id = 156;
            }
            if (id == 9)
            {
                obj.GetComponent<Slotid>().id = 175;
            }
            if (id == 10)
            {
                obj.GetComponent<Slotid>().id = 194;
            }
            if (id == 11)
            {
                obj.GetComponent<Slotid>().id = 207;
            }
        }
        // Seven rows. 176 and 196 also appear in tochances 23, and 178, 197 and 199 appear in
        // tochances 1.
        if (tochances == 30)
        {
            if (id == 1)
            {
                obj.GetComponent<Slotid>().id = 193;
            }
            if (id == 2)
            {
                obj.GetComponent<Slotid>().id = 156;
            }
            if (id == 3)
            {
                obj.GetComponent<Slotid>().id = 176;
            }
            if (id == 4)
            {
                obj.GetComponent<Slotid>().id = 196;
            }
            if (id == 5)
            {
                obj.GetComponent<Slotid>().id = 178;
            }
            if (id == 6)
            {
                obj.GetComponent<Slotid>().id = 197;
            }
            if (id == 7)
            {
                obj.GetComponent<Slotid>().id = 199;
            }
        }
      
        // Advanced on every call, even when nothing matched, so the next slot reads the following
        // row. This is what lets Startf's loop walk a table without passing an index.
        id++;
    }
    /// <summary>
    /// Sizes the scroll content from the number of Slot-tagged objects. Up to 12 slots use the base
    /// 677 x 888 area. Beyond that, each started group of three extra slots adds 232 units of
    /// height and moves content down.
    /// </summary>
    public void Setsize()
    {
        // FindGameObjectsWithTag returns only active objects and includes every Slot-tagged object
        // in the scene, not just children of content. The count can therefore differ from the
        // number Startf just created. The length is stored as a float so the division below is not
        // integer division.
        float number = GameObject.FindGameObjectsWithTag("Slot").Length;
        // Also covers zero slots: an empty or small crate gets the base size, and content's
        // position is left unchanged.
        if(number <= 12)
        {
            contentrt.sizeDelta = new Vector2(677, 888);
            
        }
        else
        {
         
            // Extra rows beyond the first 12 slots, rounded up. Examples: 14 slots give ceil(2 /
            // 3) = 1, 21 give 3, 33 give 7, and 70 give ceil(19.33) = 20. With integer division,
            // 14 slots would give 0 and the last two slots would get no added height.
            float size = Mathf.Ceil((number - 12) / 3);

            // Height grows by 232 per extra row. For example, 21 slots give 888 + 3 * 232 = 1584,
            // and 70 slots give 888 + 20 * 232 = 5528.
            contentrt.sizeDelta = new Vector2(677, 888 + (size * 232));
          
            // Sets the world position, not the anchored position. Y drops by 0.90625 per extra row
            // (7 rows give -6.34375, 20 give -18.125), while x and z stay fixed.
            content.transform.position = new Vector3(0.081f, -(size * 0.90625f), -9f);
        }
    }
    /// <summary>
    /// Loads the crate number and folds alias numbers onto ones Startf handles. It writes the
    /// folded value back so later readers of Scenesave see it, then builds the slots. Each lookup
    /// uses GameObject.Find by name, which returns null when no active object of that name exists,
    /// and the following GetComponent call would then throw.
    /// </summary>
    void Start()
    {
        // Copies tochances2 from the Scenesave component. A value with no Startf branch, such as 0
        // or 31, produces no slots and no title change.
        tochances = GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2;
        // 8 is shown as the tochances 1 crate, and the write-back leaves Scenesave holding 1
        // afterwards.
        if (tochances == 8)
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 = 1;
            tochances = 1;
        }
        // 11, 18 and 25 become 4, the only one of the four numbers with a Startf branch, although
        // Createslots accepts all four.
        if (tochances == 11 || tochances == 18 || tochances == 25)
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 = 4;
            tochances = 4;
        }
        // 22 becomes 15 and reuses that 22-row table.
        if (tochances == 22)
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 = 15;
            tochances = 15;
        }

        // Called last so that tochances already holds the remapped value when Startf and
        // Createslots branch on it.
        Startf();
    }
}
