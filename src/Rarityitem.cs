/*
 * Sets this object's SpriteRenderer sprite at start from the id of the Slotid on its parent. Ids
 * from -1 to -11 select entries of the c array on the Items component of the object named
 * GameObject, and positive ids select entries of its i array.
 */
using UnityEngine;

public class Rarityitem : MonoBehaviour
{
    public int id;

    void Start()
    {
        id = transform.parent.gameObject.GetComponent<Slotid>().id;
        // Negative ids follow a fixed table rather than a formula, so -1 uses c[6] and -7 uses
        // c[1]; ids below -11 match no branch and leave the sprite unchanged.
        if (id <= -1)
        {
            if (id == -1)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[6];
            }
            if (id == -2)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[8];
            }
            if (id == -3)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[2];
            }
            if (id == -4)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[3];
            }
            if (id == -5)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[4];
            }
            if (id == -6)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[5];
            }
            if (id == -7)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[1];
            }
            if (id == -8)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[7];
            }
            if (id == -9)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[9];
            }
            if (id == -10)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[10];
            }
            if (id == -11)
            {
                gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().c[11];
            }
        }
        // Positive ids are one-based into i, so id 5 shows i[4]; an id of 0 falls through both
        // branches and keeps the current sprite. Each branch looks the object up by name, so it
        // must exist in the scene when Start runs.
        if (id >= 1)
        {
            gameObject.GetComponent<SpriteRenderer>().sprite = GameObject.Find("GameObject").GetComponent<Items>().i[id - 1];
        }
    }
}
