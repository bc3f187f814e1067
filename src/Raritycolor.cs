/*
 * Tints a UI Image once at start from the id held by the Slotid component on its parent object.
 * The id is checked against fixed lists and ranges, and each list maps to one Color32.
 */
using UnityEngine;
using UnityEngine.UI;

public class Raritycolor : MonoBehaviour
{
    public int id;
    public Color color;

    void Start()
    {
        // The Image's current color is the fallback, so an id that is in none of the lists, such
        // as 0, keeps the color the Image already had.
        color = GetComponent<Image>().color;
        id = transform.parent.gameObject.GetComponent<Slotid>().id;
        // These checks are separate ifs, not else-ifs, so every matching block runs and the last
        // match decides the color; reordering them would change the result for any id that appears
        // in more than one list.
        if (id == 193)
        {
            color = new Color32(212, 159, 40, 255);
        }
        if (id == -11 || id == -10 || id == 1 || id == 19 || id == 45 || id == 71 || id == 97 || id == 119 || id == 138 || id == 156 || id == 175 || id == 194 || id == 207)
        {
            color = new Color32(178, 44, 36, 255);
        }
        if ((id >= -9 && id <= -7) || id == 2 || id == 3 || id == 20 || id == 21 || id == 46 || id == 47 || id == 72 || id == 73 || id == 98 || id == 99 || id == 120 || id == 121 || id == 139 || id == 140 || id == 157 || id == 158 || id == 176 || id == 177 || id == 195 || id == 196 || id == 208 || id == 209)
        {
            color = new Color32(173, 39, 175, 255);
        }
        // Example: id 50 falls in the range 48 to 50 here and in no later list, so it ends as (90,
        // 76, 144).
        if (id == -6 || (id >= 4 && id <= 6) || (id >= 22 && id <= 24) || (id >= 48 && id <= 50) || (id >= 74 && id <= 76) || (id >= 100 && id <= 102) || (id >= 122 && id <= 124) || (id >= 141 && id <= 143) || (id >= 159 && id <= 161) || (id >= 178 && id <= 180) || (id >= 197 && id <= 199) || (id >= 210 && id <= 212))
        {
            color = new Color32(90, 76, 144, 255);
        }
        if ((id >= -5 && id <= -3) || (id >= 7 && id <= 10) || (id >= 25 && id <= 28) || (id >= 51 && id <= 54) || (id >= 77 && id <= 80) || (id >= 103 && id <= 107) || (id >= 125 && id <= 127) || (id >= 144 && id <= 147) || (id >= 162 && id <= 164) || (id >= 181 && id <= 184) || (id >= 200 && id <= 202) || (id >= 213 && id <= 216))
        {
            color = new Color32(56, 119, 171, 255);
        }
        if (id == -2 || id == -1 || (id >= 11 && id <= 18) || (id >= 29 && id <= 32) || (id >= 55 && id <= 58) || (id >= 81 && id <= 84) || (id >= 108 && id <= 118) || (id >= 128 && id <= 130) || (id >= 148 && id <= 155) || (id >= 165 && id <= 167) || (id >= 185 && id <= 192) || (id >= 203 && id <= 206) || (id >= 217 && id <= 221))
        {
            color = new Color32(26, 138, 107, 255);
        }
        if ((id >= 33 && id <= 36) || (id >= 59 && id <= 62) || (id >= 85 && id <= 88) || (id >= 131 && id <= 133) || (id >= 168 && id <= 174))
        {
            color = new Color32(170, 170, 170, 255);
        }
        if ((id >= 37 && id <= 44) || (id >= 63 && id <= 70) || (id >= 89 && id <= 96) || (id >= 134 && id <= 137))
        {
            color = new Color32(119, 119, 119, 255);
        }
        // The chosen color is written back only here, once per Start.
        GetComponent<Image>().color = color;
    }
}
