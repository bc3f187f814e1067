/*
 * Each Escape press advances which entry of scenes is shown, stepping the index 0, 1, 2, 3, 4 and
 * then wrapping back to 0.
 */
using UnityEngine;

public class Screens : MonoBehaviour
{
    /// <summary>
    /// Starts at 0, but Change is first called only on an Escape press.
    /// </summary>
    private int screen;
    public GameObject[] scenes;

    void Update()
    {
        if (Input.GetKeyDown("escape"))
        {
            // The bound is the fixed value 4, not scenes.Length, so the cycle always has five
            // steps.
            if (screen < 4)
            {
                screen++;
            }
            else
            {
                screen = 0;
            }
            Change();
        }
    }

    /// <summary>
    /// Exactly one entry, the one at index screen, is left active.
    /// </summary>
    public void Change()
    {
        for (int i = 0; i < scenes.Length; i++)
        {
            if (i != screen)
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
