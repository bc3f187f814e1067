/*
 * Sets this Image's alpha from how far the sidebar viewport has moved along x between its start
 * and end markers, giving 0 at the start marker and 0.5 at the end marker.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Fadecontrol : MonoBehaviour
{
    public Color fadecolor;
    public GameObject button;
    public bool fadepos;
    public float endpos;
    public void Change()
    {
        fadecolor = GetComponent<Image>().color;
        // Example: start x 0, end x 200, viewport at 100 gives 100 / 200 * 0.5 = 0.25 alpha.
        fadecolor.a = (GameObject.Find("Viewport").GetComponent<Sidebarcontrol>().viewportobj.position.x - GameObject.Find("Viewport").GetComponent<Sidebarcontrol>().startpos.position.x) / (-GameObject.Find("Viewport").GetComponent<Sidebarcontrol>().startpos.position.x + GameObject.Find("Viewport").GetComponent<Sidebarcontrol>().endpos.position.x) * 0.5f;
        GetComponent<Image>().color = fadecolor;
    }
}
