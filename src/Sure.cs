/*
 * Drives a confirmation dialog whose behaviour is chosen by id. Startf opens it and sets its
 * message and the coin-flip controls, Change keeps the bet buttons enabled only for a valid
 * amount, and Yes, Yes2 or No close it. Shared state lives in the Scenesave component on the
 * object named "GameObject" and in components on "Main Camera", looked up by name on every call,
 * so both objects must exist in the active scene. Confirming either sells checked items into bp or
 * casinobp, or writes bet, scroll and scene data to Scenesave and loads the coinflip2 or
 * notifications scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Sure : MonoBehaviour
{
	/// <summary>
	/// Selects the dialog mode; Startf, Yes and Yes2 branch on the values 1, 2, 4, 5, 6, 7 and 8,
	/// and for any other value they only show or hide the panel.
	/// </summary>
	public int id;
	/// <summary>
	/// Dialog root, shown by Startf and hidden by Yes, Yes2 and No.
	/// </summary>
	public GameObject sure;
	/// <summary>
	/// Message text, set by Startf for the ids it handles.
	/// </summary>
	public UnityEngine.UI.Text main;

	/// <summary>
	/// Validates the amount typed into the Coinfliprooms input and enables btn1, btn2 and btn3
	/// together only when it is above zero and at most casinobp; whatever text remains afterwards
	/// is copied into Scenesave.bettext.
	/// </summary>
	public void Change() 
	{

		// A lone minus sign is handled like empty input and cleared, so it never reaches the
		// integer conversion below.
		if (GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text != string.Empty && GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text != "-") 
		{
			// Example: with casinobp 500, an input of 200 enables the buttons, while 0 or 600
			// disables them.
			if (GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp >= System.Convert.ToInt32(GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text) && System.Convert.ToInt32(GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text) > 0) 
			{
				GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn1.interactable = true;
				GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn2.interactable = true;

				GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn3.interactable = true;

			} else 
			{
				GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn1.interactable = false;
				GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn2.interactable = false;

				GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn3.interactable = false;

			}
		} 
		else 
		{
			// Because the text is cleared here, bettext below also receives an empty string.
			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text = string.Empty;
			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn1.interactable = false;
			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn2.interactable = false;

			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn3.interactable = false;

		}
		GameObject.Find("GameObject").GetComponent<Scenesave>().bettext = GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text;

	}
	/// <summary>
	/// Opens the dialog and sets back[0] on Script; only No clears it again.
	/// </summary>
	public void Startf() 
	{
		sure.SetActive(true);
		GameObject.Find("Main Camera").GetComponent<Script>().back[0] = true;

		if (id == 1) 
		{
			main.text = "ARE YOU SURE?";
		}

		if (id == 4) 
		{
			// Shows the current casinobp in the message.
			main.text = "BANK: <color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp;

			// Id 4 leaves the amount editable and shows btn1 and btn2 while hiding btn3.
			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.interactable = true;

			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn1.gameObject.SetActive(true);
			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn2.gameObject.SetActive(true);
			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn3.gameObject.SetActive(false);
		}

		if (id == 5) 
		{
			main.text = "BANK: <color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp;

			// Id 5 is the reverse of id 4: the amount is locked to the stored bet[3] and only btn3
			// is shown.
			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.interactable = false;

			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text = GameObject.Find("GameObject").GetComponent<Scenesave>().bet[3] + string.Empty;

			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn1.gameObject.SetActive(false);
			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn2.gameObject.SetActive(false);
			GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn3.gameObject.SetActive(true);

			// bet[2] is 2 after Yes confirms id 4 and 1 after Yes2, and it chooses btn3's colour
			// and label here.
			if (GameObject.Find("GameObject").GetComponent<Scenesave>().bet[2] == 2) 
			{
				GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn3.GetComponent<UnityEngine.UI.Image>().color = new Color32(27, 163, 142, 255);
				 GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn3text.text = "SELECT CT";
			} else 
			{
				GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn3.GetComponent<UnityEngine.UI.Image>().color = new Color32(252, 161, 36, 255);
				GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().btn3text.text = "SELECT T";
			}
		}

		if (id == 2 || id == 6 || id == 7 || id == 8) 
		{
			main.text = "WATCH AD?";
		}
	}

	/// <summary>
	/// Runs the confirmed action for the current id and then hides the dialog; in branches that
	/// load a scene the final SetActive still runs, because SceneManager.LoadScene finishes on the
	/// next frame rather than within the call.
	/// </summary>
	public void Yes() 
	{
		if (id == 1) 
		{
			// Each checkbox's Sale runs before any total changes, and every box is then unchecked
			// and its sprite hidden.
			foreach (GameObject itemSelected in GameObject.FindGameObjectsWithTag("Checkbox")) 
			{
				itemSelected.GetComponent<Checkboxinv>().Sale();
				itemSelected.GetComponent<Checkboxinv>().check = false;
				itemSelected.GetComponent<SpriteRenderer>().enabled = false;

			}
			// Sort.price is added to bp in the inventory scene and to casinobp elsewhere, and
			// saved under the same PlayerPrefs key; for example bp 1000 plus price 150 gives 1150.
			if (SceneManager.GetActiveScene().name == "inventory") 
			{
				GameObject.Find("GameObject").GetComponent<Scenesave>().bp = GameObject.Find("GameObject").GetComponent<Scenesave>().bp + GameObject.Find("Main Camera").GetComponent<Sort>().price;
				PlayerPrefs.SetInt("bp", GameObject.Find("GameObject").GetComponent<Scenesave>().bp);
				GameObject.Find("Main Camera").GetComponent<Script>().Bpchange();
			} 
			else 
			{
				GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp = GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp + GameObject.Find("Main Camera").GetComponent<Sort>().price;
				PlayerPrefs.SetInt("casinobp", GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp);
			}

			// Refreshes Sort: sets updinv, stores the current slot count in d, copies b into c and
			// the content's y position into pos, then calls Startf and Btns2.
			GameObject.Find("Main Camera").GetComponent<Sort>().updinv = true;
			GameObject.Find("Main Camera").GetComponent<Sort>().d = GameObject.FindGameObjectsWithTag("Slot").Length;
			GameObject.Find("Main Camera").GetComponent<Sort>().c = GameObject.Find("Main Camera").GetComponent<Sort>().b;
			GameObject.Find("Main Camera").GetComponent<Sort>().pos = GameObject.Find("Main Camera").GetComponent<Sort>().content.transform.position.y;
			GameObject.Find("Main Camera").GetComponent<Sort>().Startf();
			GameObject.Find("Main Camera").GetComponent<Sort>().Btns2();
		}

		if (id == 2) 
		{
			// Saves the Dailysc scroll position into pos2 and PlayerPrefs and records the current
			// scene name in lastscene before opening notifications.
			GameObject.Find("GameObject").GetComponent<Scenesave>().pos2 = GameObject.Find("Main Camera").GetComponent<Dailysc>().scroll.transform.position.y;
			PlayerPrefs.SetFloat("pos2", GameObject.Find("GameObject").GetComponent<Scenesave>().pos2);
			GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
			SceneManager.LoadScene("notifications");

		}

		if (id == 4) 
		{
			// Yes stores 2 in bet[2] where Yes2 stores 1; bet[3] takes the amount Change validated
			// and pos1 the list's y position.
			GameObject.Find("GameObject").GetComponent<Scenesave>().bet[2] = 2;
			GameObject.Find("GameObject").GetComponent<Scenesave>().bet[3] = System.Convert.ToInt32(GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text);
			GameObject.Find("GameObject").GetComponent<Scenesave>().pos1 = GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().content.transform.position.y;
			GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
			SceneManager.LoadScene("coinflip2");
		}

		if (id == 5) 
		{
			
			// Id 5 leaves bet[2] as it was and re-reads bet[3] from the locked input that Startf
			// filled.
			GameObject.Find("GameObject").GetComponent<Scenesave>().bet[3] = System.Convert.ToInt32(GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text);
			GameObject.Find("GameObject").GetComponent<Scenesave>().pos1 = GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().content.transform.position.y;
			GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
			SceneManager.LoadScene("coinflip2");
		}

		// Ids 6, 7 and 8 each pick a noti value from network reachability, all falling back to 2
		// when unreachable, and record lastscene before opening notifications.
		if (id == 6) 
		{ 
			if (Application.internetReachability != NetworkReachability.NotReachable) 
			{
				GameObject.Find("GameObject").GetComponent<Scenesave>().noti = 1;
			} 
			else 
			{
				GameObject.Find("GameObject").GetComponent<Scenesave>().noti = 2;
			}

			GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
			SceneManager.LoadScene("notifications");
		}

		if (id == 7) 
		{
			GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
			if ( Application.internetReachability != NetworkReachability.NotReachable) 
			{
				GameObject.Find("GameObject").GetComponent<Scenesave>().noti = 34;
			} 
			else 
			{
				GameObject.Find("GameObject").GetComponent<Scenesave>().noti = 2;
			}
			SceneManager.LoadScene("notifications");
		}

		if (id == 8) 
		{
			GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
			if ( Application.internetReachability != NetworkReachability.NotReachable) 
			{
				GameObject.Find("GameObject").GetComponent<Scenesave>().noti = 33;
			} 
			else 
			{
				GameObject.Find("GameObject").GetComponent<Scenesave>().noti = 2;
			}
			SceneManager.LoadScene("notifications");
		}
		sure.SetActive(false);
	}

	/// <summary>
	/// Second-side button. Only id 4 acts.
	/// </summary>
	public void Yes2() 
	{
		// Mirrors the id 4 branch of Yes but stores 1 in bet[2]; for any other id it only hides
		// the dialog.
		if (id == 4) 
		{
			GameObject.Find("GameObject").GetComponent<Scenesave>().bet[2] = 1;
			GameObject.Find("GameObject").GetComponent<Scenesave>().bet[3] = System.Convert.ToInt32(GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().input.text);
			GameObject.Find("GameObject").GetComponent<Scenesave>().pos1 = GameObject.Find("Main Camera").GetComponent<Coinfliprooms>().content.transform.position.y;
			GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
			SceneManager.LoadScene("coinflip2");
		}
		sure.SetActive(false);
	}

	/// <summary>
	/// Cancels by clearing back[0] and hiding the dialog, leaving Scenesave untouched.
	/// </summary>
	public void No() 
	{
		GameObject.Find("Main Camera").GetComponent<Script>().back[0] = false;
		sure.SetActive(false);
	}
}
