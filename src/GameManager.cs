/*
 * Holds the crate list that Getcrate indexes by crate number.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public List<Crate> Crates;
}
