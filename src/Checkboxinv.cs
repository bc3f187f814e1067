/*
 * Drives a checkbox on an inventory slot, keyed by the parent's Slotid id. Change swaps its sprite
 * to match check. Price and Price2 add or subtract the item's value on the Main Camera's Sort
 * price and redraw its text. Sale and Withdraw write the item's Scenesave.i entry and persist it
 * to PlayerPrefs. Entries are indexed by id - 1, so id is one-based; id 0 is skipped by Sale and
 * Withdraw and matches no tier in Price or Price2.
 */
using UnityEngine;

public class Checkboxinv : MonoBehaviour
{
	/// <summary>
	/// Overwritten from the parent's Slotid in Start.
	/// </summary>
	public int id;
	/// <summary>
	/// Picks add or subtract in Price and Price2 and the sprite in Change. Nothing in this class
	/// assigns it.
	/// </summary>
	public bool check;
	void Start()
	{
		// The parent object must carry a Slotid. Any call made before Start has run still sees the
		// inspector value of id.
		id = transform.parent.gameObject.GetComponent<Slotid>().id;
	}
	/// <summary>
	/// Scenesave.checkbox needs at least two sprites: index 0 is unchecked and index 1 is checked.
	/// </summary>
	public void Change()
	{
		if (check == false)
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Scenesave>().checkbox[0];
		}
		else
		{
			gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Scenesave>().checkbox[1];
		}
	}
	/// <summary>
	/// Adds the item's tier value times Scenesave.i[id - 1] when check is true and subtracts it
	/// otherwise. By id, the tiers are 1000000, 50000, 10000, 2500, 500, 100, 50 and 25. Both
	/// branches use the same tiers and multiplier, so checking and then unchecking leaves price
	/// where it started, as long as i[id - 1] does not change in between.
	/// </summary>
	public void Price()
	{
		if (check == true)
		{
			// Example: id 193 with i[192] = 2 adds 2000000.
			if (id == 193)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 1000000 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			// Example: id 19 with i[18] = 1 adds 50000.
			if (id == 1 || id == 19 || id == 45 || id == 71 || id == 97 || id == 119 || id == 138 || id == 156 || id == 175 || id == 194 || id == 207)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 50000 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id == 2 || id == 3 || id == 20 || id == 21 || id == 46 || id == 47 || id == 72 || id == 73 || id == 98 || id == 99 || id == 120 || id == 121 || id == 139 || id == 140 || id == 157 || id == 158 || id == 176 || id == 177 || id == 195 || id == 196 || id == 208 || id == 209)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 10000 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			// Example: id 5 falls in 4..6, and with i[4] = 3 it adds 2500 × 3 = 7500.
			if (id >= 4 && id <= 6 || id >= 22 && id <= 24 || id >= 48 && id <= 50 || id >= 74 && id <= 76 || id >= 100 && id <= 102 || id >= 122 && id <= 124 || id >= 141 && id <= 143 || id >= 159 && id <= 161 || id >= 178 && id <= 180 || id >= 197 && id <= 199 || id >= 210 && id <= 212)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 2500 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id >= 7 && id <= 10 || id >= 25 && id <= 28 || id >= 51 && id <= 54 || id >= 77 && id <= 80 || id >= 103 && id <= 107 || id >= 125 && id <= 127 || id >= 144 && id <= 147 || id >= 162 && id <= 164 || id >= 181 && id <= 184 || id >= 200 && id <= 202 || id >= 213 && id <= 216)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 500 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			// Example: id 110 falls in 108..118, and with i[109] = 4 it adds 400.
			if (id >= 11 && id <= 18 || id >= 29 && id <= 32 || id >= 55 && id <= 58 || id >= 81 && id <= 84 || id >= 108 && id <= 118 || id >= 128 && id <= 130 || id >= 148 && id <= 155 || id >= 165 && id <= 167 || id >= 185 && id <= 192 || id >= 203 && id <= 206 || id >= 217 && id <= 221)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 100 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id >= 33 && id <= 36 || id >= 59 && id <= 62 || id >= 85 && id <= 88 || id >= 131 && id <= 133 || id >= 168 && id <= 174)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 50 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			// An id outside every listed set, such as 0 or anything above 221, adds nothing, but
			// the text below is still rewritten.
			if (id >= 37 && id <= 44 || id >= 63 && id <= 70 || id >= 89 && id <= 96 || id >= 134 && id <= 137)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 25 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			// The text is rebuilt from Sort.price after every call, so it always shows the latest
			// total.
			GameObject.Find("Main Camera").GetComponent<Sort>().pricetext.text = "PRICE: <color=#FCA124>BP </color>" + GameObject.Find("Main Camera").GetComponent<Sort>().price;
		}
		else
		{
			// This branch mirrors the one above with -=, so unchecking removes exactly what
			// checking added.
			if (id == 193)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 1000000 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id == 1 || id == 19 || id == 45 || id == 71 || id == 97 || id == 119 || id == 138 || id == 156 || id == 175 || id == 194 || id == 207)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 50000 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id == 2 || id == 3 || id == 20 || id == 21 || id == 46 || id == 47 || id == 72 || id == 73 || id == 98 || id == 99 || id == 120 || id == 121 || id == 139 || id == 140 || id == 157 || id == 158 || id == 176 || id == 177 || id == 195 || id == 196 || id == 208 || id == 209)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 10000 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id >= 4 && id <= 6 || id >= 22 && id <= 24 || id >= 48 && id <= 50 || id >= 74 && id <= 76 || id >= 100 && id <= 102 || id >= 122 && id <= 124 || id >= 141 && id <= 143 || id >= 159 && id <= 161 || id >= 178 && id <= 180 || id >= 197 && id <= 199 || id >= 210 && id <= 212)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 2500 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id >= 7 && id <= 10 || id >= 25 && id <= 28 || id >= 51 && id <= 54 || id >= 77 && id <= 80 || id >= 103 && id <= 107 || id >= 125 && id <= 127 || id >= 144 && id <= 147 || id >= 162 && id <= 164 || id >= 181 && id <= 184 || id >= 200 && id <= 202 || id >= 213 && id <= 216)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 500 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id >= 11 && id <= 18 || id >= 29 && id <= 32 || id >= 55 && id <= 58 || id >= 81 && id <= 84 || id >= 108 && id <= 118 || id >= 128 && id <= 130 || id >= 148 && id <= 155 || id >= 165 && id <= 167 || id >= 185 && id <= 192 || id >= 203 && id <= 206 || id >= 217 && id <= 221)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 100 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id >= 33 && id <= 36 || id >= 59 && id <= 62 || id >= 85 && id <= 88 || id >= 131 && id <= 133 || id >= 168 && id <= 174)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 50 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			if (id >= 37 && id <= 44 || id >= 63 && id <= 70 || id >= 89 && id <= 96 || id >= 134 && id <= 137)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 25 * GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1];
			}
			GameObject.Find("Main Camera").GetComponent<Sort>().pricetext.text = "PRICE: <color=#FCA124>BP </color>" + GameObject.Find("Main Camera").GetComponent<Sort>().price;
		}
	}
	/// <summary>
	/// Works like Price, but each tier adds one fixed amount with no multiplier. Each amount is a
	/// little above the matching Price unit value. The 50 and 25 tiers from Price have no case
	/// here, so those ids change nothing.
	/// </summary>
	public void Price2()
	{
		if (check == true)
		{
			// Example: checking id 193 adds 1050000 whatever i[192] holds.
			if (id == 193)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 1050000;
			}
			if (id == 1 || id == 19 || id == 45 || id == 71 || id == 97 || id == 119 || id == 138 || id == 156 || id == 175 || id == 194 || id == 207)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 52500;
			}
			if (id == 2 || id == 3 || id == 20 || id == 21 || id == 46 || id == 47 || id == 72 || id == 73 || id == 98 || id == 99 || id == 120 || id == 121 || id == 139 || id == 140 || id == 157 || id == 158 || id == 176 || id == 177 || id == 195 || id == 196 || id == 208 || id == 209)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 10500;
			}
			// Example: id 22 adds 2615 once, however large i[21] is.
			if (id >= 4 && id <= 6 || id >= 22 && id <= 24 || id >= 48 && id <= 50 || id >= 74 && id <= 76 || id >= 100 && id <= 102 || id >= 122 && id <= 124 || id >= 141 && id <= 143 || id >= 159 && id <= 161 || id >= 178 && id <= 180 || id >= 197 && id <= 199 || id >= 210 && id <= 212)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 2615;
			}
			if (id >= 7 && id <= 10 || id >= 25 && id <= 28 || id >= 51 && id <= 54 || id >= 77 && id <= 80 || id >= 103 && id <= 107 || id >= 125 && id <= 127 || id >= 144 && id <= 147 || id >= 162 && id <= 164 || id >= 181 && id <= 184 || id >= 200 && id <= 202 || id >= 213 && id <= 216)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 525;
			}
			if (id >= 11 && id <= 18 || id >= 29 && id <= 32 || id >= 55 && id <= 58 || id >= 81 && id <= 84 || id >= 108 && id <= 118 || id >= 128 && id <= 130 || id >= 148 && id <= 155 || id >= 165 && id <= 167 || id >= 185 && id <= 192 || id >= 203 && id <= 206 || id >= 217 && id <= 221)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price += 105;
			}
			GameObject.Find("Main Camera").GetComponent<Sort>().pricetext.text = "PRICE: <color=#FCA124>BP </color>" + GameObject.Find("Main Camera").GetComponent<Sort>().price;
		}
		else
		{
			// Subtracts the same fixed amounts, so a check followed by an uncheck cancels out.
			if (id == 193)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 1050000;
			}
			if (id == 1 || id == 19 || id == 45 || id == 71 || id == 97 || id == 119 || id == 138 || id == 156 || id == 175 || id == 194 || id == 207)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 52500;
			}
			if (id == 2 || id == 3 || id == 20 || id == 21 || id == 46 || id == 47 || id == 72 || id == 73 || id == 98 || id == 99 || id == 120 || id == 121 || id == 139 || id == 140 || id == 157 || id == 158 || id == 176 || id == 177 || id == 195 || id == 196 || id == 208 || id == 209)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 10500;
			}
			if (id >= 4 && id <= 6 || id >= 22 && id <= 24 || id >= 48 && id <= 50 || id >= 74 && id <= 76 || id >= 100 && id <= 102 || id >= 122 && id <= 124 || id >= 141 && id <= 143 || id >= 159 && id <= 161 || id >= 178 && id <= 180 || id >= 197 && id <= 199 || id >= 210 && id <= 212)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 2615;
			}
			if (id >= 7 && id <= 10 || id >= 25 && id <= 28 || id >= 51 && id <= 54 || id >= 77 && id <= 80 || id >= 103 && id <= 107 || id >= 125 && id <= 127 || id >= 144 && id <= 147 || id >= 162 && id <= 164 || id >= 181 && id <= 184 || id >= 200 && id <= 202 || id >= 213 && id <= 216)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 525;
			}
			if (id >= 11 && id <= 18 || id >= 29 && id <= 32 || id >= 55 && id <= 58 || id >= 81 && id <= 84 || id >= 108 && id <= 118 || id >= 128 && id <= 130 || id >= 148 && id <= 155 || id >= 165 && id <= 167 || id >= 185 && id <= 192 || id >= 203 && id <= 206 || id >= 217 && id <= 221)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().price -= 105;
			}
			GameObject.Find("Main Camera").GetComponent<Sort>().pricetext.text = "PRICE: <color=#FCA124>BP </color>" + GameObject.Find("Main Camera").GetComponent<Sort>().price;
		}
	}
	/// <summary>
	/// Sets the item's Scenesave.i entry to 0 and saves it under the key "items" plus the
	/// zero-based index. For example, id 5 writes items4.
	/// </summary>
	public void Sale()
	{
		// The id != 0 test keeps id - 1 from indexing -1.
		if (check == true && id != 0)
		{
			GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] = 0;
			PlayerPrefs.SetInt("items" + (id - 1), GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1]);
		}
	}
	/// <summary>
	/// Adds one to the item's Scenesave.i entry, saves it under "items" plus id - 1, and refreshes
	/// the parent's child at index 4 through its Invquantity.Startf.
	/// </summary>
	public void Withdraw()
	{
		if (check == true && id != 0)
		{
			// The increment happens before the comparison below, so reaching 99 triggers it on
			// this same call.
			GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1]++;
			PlayerPrefs.SetInt("items" + (id - 1), GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1]);
			transform.parent.GetChild(4).GetComponent<Invquantity>().Startf();
			// From 99 up, Sort is rerun. Its d gets the number of objects tagged Slot, c takes b's
			// value, pos keeps the content's current y position, and updinv is set before
			// Sort.Startf runs.
			if (GameObject.Find("GameObject").GetComponent<Scenesave>().i[id - 1] > 98)
			{
				GameObject.Find("Main Camera").GetComponent<Sort>().d = GameObject.FindGameObjectsWithTag("Slot").Length;
				GameObject.Find("Main Camera").GetComponent<Sort>().c = GameObject.Find("Main Camera").GetComponent<Sort>().b;
				GameObject.Find("Main Camera").GetComponent<Sort>().pos = GameObject.Find("Main Camera").GetComponent<Sort>().content.transform.position.y;
				GameObject.Find("Main Camera").GetComponent<Sort>().updinv = true;
				GameObject.Find("Main Camera").GetComponent<Sort>().Startf();
			}
		}
	}
}
