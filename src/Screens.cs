using UnityEngine;

/// <summary>
/// Each press of escape moves to the next screen, from 0 through 4 and then back to 0, so scenes
/// should hold at least five entries.
/// </summary>
public class Screens : MonoBehaviour
{
    private int x;
    public GameObject[] scenes;

    void Update()
    {
        if (Input.GetKeyDown("escape"))
        {
            if (x < 4)
            {
                x++;
            }
            else
            {
                x = 0;
            }
            Change();
        }
    }

    /// <summary>
    /// Exactly one entry, the one at index x, is left active.
    /// </summary>
    public void Change()
    {
        for (int i = 0; i < scenes.Length; i++)
        {
            if (i != x)
            {
                scenes[i].SetActive(false);
            }
            else
            {
                scenes[i].SetActive(true);
            }
        }
    }
}
