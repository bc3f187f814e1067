/*
 * Fills a scrolling list with slot prefabs for the crate chosen in Scenesave.tochances (1 to 12).
 * Start calls Startf, which sets the crate title, resets slotid to 1 and calls Createslots a
 * crate-specific number of times. Setsize then fits the content to the slot count. Each
 * Createslots call instantiates one slot, tags it "Slot", gives its Slotid an id from the running
 * counter plus a per-crate offset, and advances the counter.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rarity : MonoBehaviour
{
    public Text main;
    public GameObject scroll;
    public GameObject slot;
    public GameObject content;
    /// <summary>
    /// Running 1-based counter of slots created for the current crate; Startf resets it.
    /// </summary>
    public int slotid = 1;
    public int tochances;
    public ScrollRect ScrollRect;
    public RectTransform contentrt;

    public void Createslots()
    {
        GameObject slots = Instantiate(slot);
        // Passing false keeps the prefab's local layout values relative to content instead of its
        // world position.
        slots.transform.SetParent(content.transform, false);
        // Setsize counts slots by this tag.
        slots.tag = "Slot";
        if(tochances == 1)
        {
            // With 11 slots, crate 1 gets ids -11 to -1.
            slots.GetComponent<Slotid>().id = slotid-12;
        }
        if(tochances == 2)
        {
            // The offsets keep ids contiguous from crate 2 on: crate 2 uses 1..18, crate 3 uses
            // 19..44, crate 4 uses 45..70, and so on up to 221.
            slots.GetComponent<Slotid>().id = slotid - 0;
        }
        if (tochances == 3)
        {
            slots.GetComponent<Slotid>().id = slotid + 18;
        }
        if (tochances == 4)
        {
            slots.GetComponent<Slotid>().id = slotid + 44;
        }
        if (tochances == 5)
        {
            slots.GetComponent<Slotid>().id = slotid + 70;
        }
        if (tochances == 6)
        {
            slots.GetComponent<Slotid>().id = slotid + 96;
        }
        if (tochances == 7)
        {
            // Crate 7's 19 slots take ids 119..137.
            slots.GetComponent<Slotid>().id = slotid + 118;
        }
        if (tochances == 8)
        {
            slots.GetComponent<Slotid>().id = slotid + 137;
        }
        if (tochances == 9)
        {
            slots.GetComponent<Slotid>().id = slotid + 155;
        }
        if (tochances == 10)
        {
            slots.GetComponent<Slotid>().id = slotid + 174;
        }
        if (tochances == 11)
        {
            slots.GetComponent<Slotid>().id = slotid + 192;
        }
        if (tochances == 12)
        {
            // Crate 12's 15 slots end at id 221.
            slots.GetComponent<Slotid>().id = slotid + 206;
        }
        slotid += 1;
    }
    public void Startf()
    {
        tochances = GameObject.Find("GameObject").GetComponent<Scenesave>().tochances;
        //Main Text
        if (tochances == 1)
        {
            main.text = "RANDOM CRATE";
        }
        if (tochances == 2)
        {
            main.text = "GAMESCOM CRATE";
        }
        if (tochances == 3)
        {
            main.text = "SURVIVOR CRATE";
        }
        if (tochances == 4)
        {
            main.text = "WANDERER CRATE";
        }
        if (tochances == 5)
        {
            main.text = "BIKER CRATE";
        }
        if (tochances == 6)
        {
            main.text = "DESPERADO CRATE";
        }
        if (tochances == 7)
        {
            main.text = "MILITIA CRATE";
        }
        if (tochances == 8)
        {
            main.text = "FEVER CRATE";
        }
        if (tochances == 9)
        {
            main.text = "RAIDER CRATE";
        }
        if (tochances == 10)
        {
            main.text = "TRIUMPH CRATE";
        }
        if (tochances == 11)
        {
            main.text = "EQUINOX CRATE";
        }
        if (tochances == 12)
        {
            main.text = "AVIATOR CRATE";
        }

        // Reset so the ids for this crate begin at offset+1.
        slotid = 1;
        if (tochances == 1)
        {
            for (int i = 0; i < 11; i++)
            {
                Createslots();
            }
            Setsize();
        }
        // Each count here matches the span between consecutive offsets in Createslots; changing
        // one shifts the id ranges.
        if (tochances == 3 || tochances == 4 || tochances == 5)
        {
            for (int i = 0; i < 26; i++)
            {
                Createslots();
            }
            Setsize();
        }
        if (tochances == 6)
        {
            for (int i = 0; i < 22; i++)
            {
                Createslots();
            }
            Setsize();
        }
        if(tochances == 2 || tochances == 8 || tochances == 10)
        {
            for(int i = 0; i < 18;i++)
            {
                Createslots();
            }
            Setsize();
        }
        if(tochances == 7 || tochances == 9)
        {
            for(int i = 0; i < 19;i++)
            {
                Createslots();
            }
            Setsize();
        }
        if(tochances == 11)
        {
            for(int i = 0; i < 14;i++)
            {
                Createslots();
            }
            Setsize();
        }
        if(tochances == 12)
        {
            for(int i = 0; i < 15;i++)
            {
                Createslots();
            }
            Setsize();
        }
    }
    public void Setsize()
    {
        // Counts every object in the scene tagged "Slot", not just children of content.
        float childs = GameObject.FindGameObjectsWithTag("Slot").Length;
        // Up to 12 slots fit the base 888-unit height.
        if (childs <= 12f)
        {
            contentrt.sizeDelta = new Vector2(677f, 888f);
            content.transform.position = new Vector3(0.081f, 0f, -9f);
        }
        else
        {
            // Each further row of three adds 232 units of height and moves content down 0.90625
            // units. With 26 slots, (26-12)/3 = 4.67 rounds up to 5 rows, giving height 2048 and y
            // -4.53125.
            float rows = Mathf.Ceil((childs - 12f) / 3f);

            contentrt.sizeDelta = new Vector2(677f, 888f + rows * 232f);
            content.transform.position = new Vector3(0.081f, -rows * 0.90625f, -9f);
        }
    }
    void Start()
    {
        Startf();
    }
}
