/*
 * Handles taps on one inventory slot identified by id. In normal mode a tap opens the main
 * camera's Show panel for that id. When Sort reports btnselected, the tap instead toggles the
 * slot's checkbox, updates the price through that checkbox and refreshes Sort's buttons. Price
 * adds a fixed amount to Sort.price, chosen by which id band the slot falls in.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Slotid : MonoBehaviour
{
    /// <summary>
    /// Item id handed to Show and used by Price to pick an amount.
    /// </summary>
    public int id;
    public GameObject checkbox;

    public void Show()
    {
        // All three calls go through the single Show component on Main Camera, which is given this
        // slot's id before its noti object is shown and Startf runs.
        GameObject.Find("Main Camera").GetComponent<Show>().id = id;
        GameObject.Find("Main Camera").GetComponent<Show>().noti.SetActive(true);
        GameObject.Find("Main Camera").GetComponent<Show>().Startf();
    }

    public void Check()
    {
        // Flips the checkbox flag and calls Change in both branches, so Change always runs after
        // the new value is set.
        if (!checkbox.GetComponent<Checkboxinv>().check)
        {
            checkbox.GetComponent<Checkboxinv>().check = true;
            checkbox.GetComponent<Checkboxinv>().Change();
        }
        else
        {
            checkbox.GetComponent<Checkboxinv>().check = false;
            checkbox.GetComponent<Checkboxinv>().Change();
        }
    }

    public void Sellcheck()
    {
        if (GameObject.Find("Main Camera").GetComponent<Sort>().btnselected)
        {
            Check();
            // The withdraw scene uses the checkbox's Price2; every other scene uses Price.
            if (SceneManager.GetActiveScene().name == "withdraw")
            {
                checkbox.GetComponent<Checkboxinv>().Price2();
            }
            else
            {
                checkbox.GetComponent<Checkboxinv>().Price();
            }
            // Buttons are refreshed only after the check and the price update.
            GameObject.Find("Main Camera").GetComponent<Sort>().Btns3();
        }
        else
        {
            // Outside selection mode a tap opens the detail panel instead.
            Show();
        }
    }

    public void Price()
    {
        // Each band is a separate if rather than else-if, so an id matched by several bands adds
        // every amount, and an id matched by none, such as 0 or 222, adds nothing. For example id
        // 5 lies in 4–6 and adds 2500, while id 193 adds 1000000.
        if (id == 193)
        {
            GameObject.Find("Main Camera").GetComponent<Sort>().price += 1000000;
        }
        if (id == 1 || id == 19 || id == 45 || id == 71 || id == 97 || id == 119 || id == 138 || id == 156 || id == 175 || id == 194 || id == 207)
        {
            GameObject.Find("Main Camera").GetComponent<Sort>().price += 50000;
        }
        if (id == 2 || id == 3 || id == 20 || id == 21 || id == 46 || id == 47 || id == 72 || id == 73 || id == 98 || id == 99 || id == 120 || id == 121 || id == 139 || id == 140 || id == 157 || id == 158 || id == 176 || id == 177 || id == 195 || id == 196 || id == 208 || id == 209)
        {
            GameObject.Find("Main Camera").GetComponent<Sort>().price += 10000;
        }
        if (id >= 4 && id <= 6 || id >= 22 && id <= 24 || id >= 48 && id <= 50 || id >= 74 && id <= 76 || id >= 100 && id <= 102 || id >= 122 && id <= 124 || id >= 141 && id <= 143 || id >= 159 && id <= 161 || id >= 178 && id <= 180 || id >= 197 && id <= 199 || id >= 210 && id <= 212)
        {
            GameObject.Find("Main Camera").GetComponent<Sort>().price += 2500;
        }
        if (id >= 7 && id <= 10 || id >= 25 && id <= 28 || id >= 51 && id <= 54 || id >= 77 && id <= 80 || id >= 103 && id <= 107 || id >= 125 && id <= 127 || id >= 144 && id <= 147 || id >= 162 && id <= 164 || id >= 181 && id <= 184 || id >= 200 && id <= 202 || id >= 213 && id <= 216)
        {
            GameObject.Find("Main Camera").GetComponent<Sort>().price += 500;
        }
        if (id >= 11 && id <= 18 || id >= 29 && id <= 32 || id >= 55 && id <= 58 || id >= 81 && id <= 84 || id >= 108 && id <= 118 || id >= 128 && id <= 130 || id >= 148 && id <= 155 || id >= 165 && id <= 167 || id >= 185 && id <= 192 || id >= 203 && id <= 206 || id >= 217 && id <= 221)
        {
            GameObject.Find("Main Camera").GetComponent<Sort>().price += 100;
        }
        if (id >= 33 && id <= 36 || id >= 59 && id <= 62 || id >= 85 && id <= 88 || id >= 131 && id <= 133 || id >= 168 && id <= 174)
        {
            GameObject.Find("Main Camera").GetComponent<Sort>().price += 50;
        }
        if (id >= 37 && id <= 44 || id >= 63 && id <= 70 || id >= 89 && id <= 96 || id >= 134 && id <= 137)
        {
            GameObject.Find("Main Camera").GetComponent<Sort>().price += 25;
        }
        
    }
}
