/*
 * Handles four buttons that act on every object tagged Checkbox together with the Sort component
 * on "Main Camera". Firstbtn checks the unchecked boxes, Secondbtn unchecks all while keeping them
 * visible, Thirdbtn withdraws each box and deducts Sort.price from casinobp, and Fourthbtn resets
 * prices and hides every box. Each ends by calling Sort's button methods so their state follows
 * the boxes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Withdraw : MonoBehaviour
{
	public void Firstbtn() 
	{
		// Only unchecked boxes run Price2 and Change, so boxes already checked are left untouched
		// when pressed again.
		foreach (GameObject itemSelected in GameObject.FindGameObjectsWithTag("Checkbox")) 
		{
			if (itemSelected.GetComponent<Checkboxinv>().check == false) 
			{
				itemSelected.GetComponent<SpriteRenderer>().enabled = true;
				itemSelected.GetComponent<Checkboxinv>().check = true;
				itemSelected.GetComponent<Checkboxinv>().Price2();
				itemSelected.GetComponent<Checkboxinv>().Change();
			}
		}
		GameObject.Find("Main Camera").GetComponent<Sort>().Price1();
		GameObject.Find("Main Camera").GetComponent<Sort>().Btns1();
		GameObject.Find("Main Camera").GetComponent<Sort>().Btns3();
	}

	public void Secondbtn() 
	{
		// Unlike Fourthbtn, this keeps each sprite enabled and calls Change after unchecking.
		foreach (GameObject itemSelected in GameObject.FindGameObjectsWithTag("Checkbox")) 
		{
			itemSelected.GetComponent<SpriteRenderer>().enabled = true;
			itemSelected.GetComponent<Checkboxinv>().check = false;
			itemSelected.GetComponent<Checkboxinv>().Change();
		}
		GameObject.Find("Main Camera").GetComponent<Sort>().Btns1();
		GameObject.Find("Main Camera").GetComponent<Sort>().Btns3();
	}

	public void Thirdbtn() 
	{
		// Withdraw runs on every box, checked or not; the deduction then uses Sort.price, for
		// example casinobp 800 minus price 300 leaves 500, which is saved to PlayerPrefs and shown
		// in banktext.
		foreach (GameObject itemSelected in GameObject.FindGameObjectsWithTag("Checkbox")) 
		{
			itemSelected.GetComponent<Checkboxinv>().Withdraw();
		}
		GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp = GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp - GameObject.Find("Main Camera").GetComponent<Sort>().price;
		PlayerPrefs.SetInt("casinobp", GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp);
		GameObject.Find("Main Camera").GetComponent<Sort>().Btns3();
		GameObject.Find("Main Camera").GetComponent<Sort>().banktext.text = "BANK: <color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp;
	}

	/// <summary>
	/// Calls Price0 then Price1 before unchecking and hiding every box, and finishes with Btns2.
	/// </summary>
	public void Fourthbtn() 
	{
		GameObject.Find("Main Camera").GetComponent<Sort>().Price0();
		GameObject.Find("Main Camera").GetComponent<Sort>().Price1();
		foreach (GameObject itemSelected in GameObject.FindGameObjectsWithTag("Checkbox")) 
		{
			itemSelected.GetComponent<Checkboxinv>().check = false;
			itemSelected.GetComponent<SpriteRenderer>().enabled = false;
		}
		GameObject.Find("Main Camera").GetComponent<Sort>().Btns2();
	}
}
