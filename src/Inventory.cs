/*
 * Button handlers for the inventory's checkbox list. Each one walks every "Checkbox" object and
 * then calls Sort on the main camera to refresh prices and buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Inventory : MonoBehaviour
{
    /// <summary>
    /// Selects everything: boxes that are still unchecked are shown, checked, priced and redrawn,
    /// while checked ones are skipped.
    /// </summary>
    public void Firstbtn()
    {
        foreach (GameObject i in GameObject.FindGameObjectsWithTag("Checkbox"))
        {
            if (!i.GetComponent<Checkboxinv>().check)
            {
                i.GetComponent<SpriteRenderer>().enabled = true;
                i.GetComponent<Checkboxinv>().check = true;
                i.GetComponent<Checkboxinv>().Price();
                i.GetComponent<Checkboxinv>().Change();
            }
        }
        GameObject.Find("Main Camera").GetComponent<Sort>().Price1();
        GameObject.Find("Main Camera").GetComponent<Sort>().Btns1();
        GameObject.Find("Main Camera").GetComponent<Sort>().Btns3();
    }
    /// <summary>
    /// Every box becomes visible but unchecked; only the buttons are refreshed, not the price.
    /// </summary>
    public void Secondbtn()
    {
        foreach (GameObject i in GameObject.FindGameObjectsWithTag("Checkbox"))
        {
            i.GetComponent<SpriteRenderer>().enabled = true;
            i.GetComponent<Checkboxinv>().check = false;
            i.GetComponent<Checkboxinv>().Change();
        }
        GameObject.Find("Main Camera").GetComponent<Sort>().Btns1();
        GameObject.Find("Main Camera").GetComponent<Sort>().Btns3();
    }
    public void Thirdbtn()
    {
        // id is assigned before Startf, so the dialog starts with id 1.
        GameObject.Find("Main Camera").GetComponent<Sure>().id = 1;
        GameObject.Find("Main Camera").GetComponent<Sure>().Startf();
    }
    public void Fourthbtn()
    {
        // Price0 and Price1 run before the boxes are unchecked and hidden, so the price reset
        // happens first.
        GameObject.Find("Main Camera").GetComponent<Sort>().Price0();
        GameObject.Find("Main Camera").GetComponent<Sort>().Price1();
        foreach (GameObject i in GameObject.FindGameObjectsWithTag("Checkbox"))
        {
            i.GetComponent<Checkboxinv>().check = false;
            i.GetComponent<SpriteRenderer>().enabled = false;
        }
        GameObject.Find("Main Camera").GetComponent<Sort>().Btns2();
    }
}
