/*
 * Button handlers for a checkbox list. Each acts on every object tagged "Checkbox", then calls
 * Sort on the main camera to refresh prices and buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Deposit : MonoBehaviour
{
    /// <summary>
    /// Only boxes not yet checked are shown, checked, priced and redrawn, so boxes that are already
    /// checked are not processed again.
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
    /// Shows every box but clears its check, then refreshes the buttons without touching the price.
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
        // The id is set before Startf is called, so Startf runs with id 1.
        GameObject.Find("Main Camera").GetComponent<Sure>().id = 1;
        GameObject.Find("Main Camera").GetComponent<Sure>().Startf();
    }
    public void Fourthbtn()
    {
        // The price is reset through Price0 and Price1 first; then every box is unchecked and
        // hidden, leaving nothing selected.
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
