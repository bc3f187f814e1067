/*
 * Detects a later date than the one stored in PlayerPrefs. Change then saves today's date,
 * increments and saves Scenesave.giftday, and resets quantity to 1 in Scenesave and PlayerPrefs.
 */
using System;
using UnityEngine;

public class Checkdate : MonoBehaviour
{
	public void Check()
	{
		// Missing keys read as 0, so the first Check ever made always calls Change. Each field is
		// compared on its own, so a stored 31/1 against today 1/2 fails on the day but passes on
		// the month.
		if (DateTime.Now.Day > PlayerPrefs.GetInt("day"))
		{
			Change();
		}
		else if (DateTime.Now.Month > PlayerPrefs.GetInt("month"))
		{
			Change();
		}
		else if (DateTime.Now.Year > PlayerPrefs.GetInt("year"))
		{
			Change();
		}
	}
	public void Change()
	{
		PlayerPrefs.SetInt("day", DateTime.Now.Day);
		PlayerPrefs.SetInt("month", DateTime.Now.Month);
		PlayerPrefs.SetInt("year", DateTime.Now.Year);
		GameObject.Find("GameObject").GetComponent<Scenesave>().giftday++;
		PlayerPrefs.SetInt("giftday", GameObject.Find("GameObject").GetComponent<Scenesave>().giftday);
		GameObject.Find("GameObject").GetComponent<Scenesave>().quantity = 1;
		PlayerPrefs.SetInt("quantity", 1);
	}
}
