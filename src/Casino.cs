/*
 * Shows the casino bank's BP from Scenesave and switches to the coinflip, deposit or withdraw
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Casino : MonoBehaviour
{
	public Text banktext;
	void Start()
	{
		banktext.text = "BANK: <color=#FCA124>BP </color>" + GameObject.Find("GameObject").GetComponent<Scenesave>().casinobp;
	}
	/// <summary>
	/// Each switch first stores the active scene's name in Scenesave.lastscene, then loads its
	/// target scene by name.
	/// </summary>
	public void Coinflip()
	{
		GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
		SceneManager.LoadScene("coinflip");
	}
	public void Deposit()
	{
		GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
		SceneManager.LoadScene("deposit");
	}
	public void Withdraw()
	{
		GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
		SceneManager.LoadScene("withdraw");
	}
}
