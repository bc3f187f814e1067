/*
 * Sprite tables; slot is indexed by crate rarity when a crate opens.
 */
using UnityEngine;

public class Items : MonoBehaviour
{
    public Sprite[] slot;
    public Sprite[] c;
    public Sprite[] i;
}
