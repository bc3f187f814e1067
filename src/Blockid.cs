/*
 * Builds a random bot bet card in Start: an avatar and nickname from the shared Avatars lists, one
 * of two colors, and per-id random counts that are weighted into a BP total shown in bettext.
 * Acceptbet copies the card into Scenesave and starts Sure with id 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class Blockid : MonoBehaviour
{
	public int id;
	public int[] bet;
	public GameObject avatar;
	public GameObject color;
	public GameObject betitems;
	public Text nick;
	public Text bettext;
	void Start()
	{
		// Random.Range with ints excludes the upper bound, so this yields 1 or 2. bet[0] holds the
		// avatar index and bet[1] the nickname index. The man branch needs at least 30 sprites and
		// 41 nicknames, and the woman branch at least 30 sprites and 31 nicknames.
		if (Random.Range(1, 3) == 1)
		{
			bet[0] = Random.Range(0, 30);
			avatar.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Avatars>().manavatars[bet[0]];
			bet[1] = Random.Range(0, 41);
			nick.text = GameObject.Find("GameObject").GetComponent<Avatars>().mannicks[bet[1]];
		}
		else
		{
			bet[0] = Random.Range(0, 30);
			avatar.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Avatars>().womanavatars[bet[0]];
			bet[1] = Random.Range(0, 31);
			nick.text = GameObject.Find("GameObject").GetComponent<Avatars>().womannicks[bet[1]];
		}
		bet[2] = Random.Range(1, 3);
		if (bet[2] == 1)
		{
			color.GetComponent<Image>().color = new Color32(27, 163, 142, 255);
		}
		else
		{
			color.GetComponent<Image>().color = new Color32(252, 161, 36, 255);
		}
		// Each id fills up to three of the count slots bet[4] to bet[11]. Slots an id leaves alone
		// keep their serialized values, so bet needs at least 12 entries.
		if (id == 1)
		{
			bet[4] = Random.Range(20, 41);
		}
		if (id == 2)
		{
			bet[4] = Random.Range(0, 21);
			bet[5] = Random.Range(20, 41);
		}
		if (id == 3)
		{
			bet[4] = Random.Range(0, 5);
			bet[5] = Random.Range(0, 9);
			bet[6] = Random.Range(25, 46);
		}
		if (id == 4)
		{
			bet[5] = Random.Range(0, 21);
			bet[6] = Random.Range(0, 16);
			bet[7] = Random.Range(10, 16);
		}
		if (id == 5)
		{
			bet[6] = Random.Range(0, 21);
			bet[7] = Random.Range(0, 7);
			bet[8] = Random.Range(4, 8);
		}
		if (id == 6)
		{
			bet[7] = Random.Range(5, 21);
			bet[8] = Random.Range(1, 6);
			bet[9] = Random.Range(2, 9);
		}
		if (id == 7)
		{
			bet[8] = Random.Range(0, 21);
			bet[9] = Random.Range(0, 6);
			bet[10] = Random.Range(2, 9);
		}
		if (id == 8)
		{
			bet[9] = Random.Range(5, 51);
			bet[10] = Random.Range(9, 11);
			bet[11] = Random.Range(0, 2);
		}
		// Example: id 1 with bet[4] = 30 and every other count zero gives bet[3] = 750.
		bet[3] = bet[4] * 25 + bet[5] * 50 + bet[6] * 100 + bet[7] * 500 + bet[8] * 2500 + bet[9] * 10000 + bet[10] * 50000 + bet[11] * 1000000;
		bettext.text = "<color=#FCA124>BP </color>" + bet[3];
	}
	/// <summary>
	/// Copies only bet[0] to bet[3], the two indices, the color pick and the total, so
	/// Scenesave.bet needs at least four entries. Sure.id is set before Startf so that Startf runs
	/// with id 5.
	/// </summary>
	public void Acceptbet()
	{
		for (int a = 0; a < 4; a++)
		{
			GameObject.Find("GameObject").GetComponent<Scenesave>().bet[a] = bet[a];
		}
		GameObject.Find("GameObject").GetComponent<Scenesave>().botavatar = avatar.GetComponent<SpriteRenderer>().sprite;
		GameObject.Find("GameObject").GetComponent<Scenesave>().botname = nick.text;
		GameObject.Find("Main Camera").GetComponent<Sure>().id = 5;
		GameObject.Find("Main Camera").GetComponent<Sure>().Startf();
	}
}
