/*
 * Serializable crate entry: name, drop chance, rarity index and sprite.
 */
using UnityEngine;

[System.Serializable]
public class Crate
{
    public string name;
    public float chance;
    public int rarity;
    public Sprite image;
}
