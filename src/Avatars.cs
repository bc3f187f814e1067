/*
 * Holds inspector-assigned avatar sprites and nicknames in separate man and woman arrays.
 */
using UnityEngine;

public class Avatars : MonoBehaviour
{
	public Sprite[] manavatars;
	public Sprite[] womanavatars;
	public string[] mannicks;
	public string[] womannicks;
}
