/*
 * Steps the Scenesave page index tochances through 1 to 12 with wraparound, destroys every "Slot"
 * object, and rebuilds the view once they are gone.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Invarrow : MonoBehaviour
{
    public void Destroyslots()
    {
        foreach (GameObject i in GameObject.FindGameObjectsWithTag("Slot"))
        {
            Destroy(i);
        }
    }
    public void Left()
    {
        // Left from 1 wraps to 12, and Right from 12 wraps to 1.
        if (GameObject.Find("GameObject").GetComponent<Scenesave>().tochances >= 2)
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().tochances -= 1;
        }
        else
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().tochances = 12;
        }
        this.Destroyslots();
        StartCoroutine(St());
    }
    public void Right()
    {
        if (GameObject.Find("GameObject").GetComponent<Scenesave>().tochances <= 11)
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().tochances += 1;
        }
        else
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().tochances = 1;
        }
        this.Destroyslots();
        StartCoroutine(St());
    }
    /// <summary>
    /// Destroy only removes objects at the end of the frame. This coroutine therefore polls each
    /// frame until no "Slot(Clone)" is found, and only then lets Rarity.Startf build the new slots.
    /// </summary>
    IEnumerator St()
    {
        while (true)
        {
            if (GameObject.Find("Slot(Clone)") == null)
            {
                GameObject.Find("Main Camera").GetComponent<Rarity>().Startf();
                yield break;
            }
            yield return null;
        }
    }
}
