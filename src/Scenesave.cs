using UnityEngine;

/// <summary>
/// Keeps the game's state through scene loads on the object named "GameObject". Counts, balances
/// and flags are loaded from PlayerPrefs by Loading; the names and sprites are scene data.
/// </summary>
public class Scenesave : MonoBehaviour
{
    public int tochances, tochances2, noti, gift, giftday, bp, casinobp, quantity = 1, quantityall, price, cratenum;
    public float pos1, pos2;
    public string lastscene = string.Empty, amount = string.Empty, amount2 = string.Empty, bettext = string.Empty;
    public int[] c = new int[11];
    public int[] i = new int[221];
    public int[] state = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
    public int[] drop = new int[30];
    public int[] bet = new int[4];
    public bool[] sort = { true, true, true, true, true, true };
    public string[] iname = new string[221];
    public Sprite[] checkbox = new Sprite[2];
    public Sprite botavatar;
    public string botname;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }
}
