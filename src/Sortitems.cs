/*
 * Acts as a filter toggle and count label for one rarity bucket of Sort. The id runs from 1 to 6
 * and indexes id−1 into Sort.itemscount, Sort.sort and Scenesave.sort. Start links Sort's flags to
 * Scenesave's and dims the toggle when its filter is on; Text prints the bucket count, and Set
 * flips the filter.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sortitems : MonoBehaviour
{
    public int id;
    public Text count;
    private void Start()
    {
        // Makes Sort.sort point to Scenesave's array, so both read the same flags.
        GameObject.Find("Main Camera").GetComponent<Sort>().sort = GameObject.Find("GameObject").GetComponent<Scenesave>().sort;
        if (GameObject.Find("GameObject").GetComponent<Scenesave>().sort[id - 1] == true)
        {
            GetComponent<Image>().color = new Color32(50, 50, 50, 85);
        }
    }
    public void Text()
    {
        // Each id gets a different prefix colour before its count; other ids leave the text
        // unchanged.
        if (id == 1)
        {
            count.text = "<color=#1A8A6BFF>x</color>" + GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[id - 1];
        }
        if (id == 2)
        {
            count.text = "<color=#3877ABFF>x</color>" + GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[id - 1];
        }
        if (id == 3)
        {
            count.text = "<color=#5A4C90FF>x</color>" + GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[id - 1];
        }
        if (id == 4)
        {
            count.text = "<color=#AD27AFFF>x</color>" + GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[id - 1];
        }
        if (id == 5)
        {
            count.text = "<color=#B22C24FF>x</color>" + GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[id - 1];
        }
        if (id == 6)
        {
            count.text = "<color=#D49F28FF>x</color>" + GameObject.Find("Main Camera").GetComponent<Sort>().itemscount[id - 1];
        }
    }
    public void Set()
    {
        // Only marks Sort for a rebuild; the grid changes on the next Startf call.
        GameObject.Find("Main Camera").GetComponent<Sort>().start = true;
        GameObject.Find("Main Camera").GetComponent<Sort>().updinv = true;
        if (GameObject.Find("GameObject").GetComponent<Scenesave>().sort[id - 1] == false)
        {
            GetComponent<Image>().color = new Color32(50, 50, 50, 85);
            GameObject.Find("GameObject").GetComponent<Scenesave>().sort[id - 1] = true;
            // The flag is stored as 1 or 0 under the key "sort" plus the bucket index, for example
            // "sort0" for id 1.
            PlayerPrefs.SetInt("sort" + (id - 1), 1);
            GameObject.Find("Main Camera").GetComponent<Sort>().sort[id - 1] = true;
        }
        else
        {
            GetComponent<Image>().color = new Color32(0, 0, 0, 85);
            GameObject.Find("GameObject").GetComponent<Scenesave>().sort[id - 1] = false;
            PlayerPrefs.SetInt("sort" + (id - 1), 0);
            GameObject.Find("Main Camera").GetComponent<Sort>().sort[id - 1] = false;
        }
    }
}
