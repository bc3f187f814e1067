/*
 * Opens the chances2 scene for the parent's Daily entry. It first saves that entry's id, the
 * current scene name and the scroll view's y position, and also writes the y position to
 * PlayerPrefs under pos2.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Chancesbutton : MonoBehaviour
{
	public void Button()
	{
		GameObject.Find("GameObject").GetComponent<Scenesave>().tochances2 = transform.parent.gameObject.GetComponent<Daily>().id;
		GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
		GameObject.Find("GameObject").GetComponent<Scenesave>().pos2 = GameObject.Find("Main Camera").GetComponent<Dailysc>().scroll.transform.position.y;
		PlayerPrefs.SetFloat("pos2", GameObject.Find("GameObject").GetComponent<Scenesave>().pos2);
		SceneManager.LoadScene("chances2");
	}
}
