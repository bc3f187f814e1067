/*
 * Drives a slide-out side menu. The viewport object moves along x between the closed anchor
 * startpos and the open anchor endpos, either eased by the Open and Close coroutines or dragged
 * with the pointer and then snapped open or shut on release. Every movement step calls Change on
 * the Fade object's Fadecontrol, and finishing an open or close turns that component's button on
 * or off. fadepos and fadepos2 gate the drag handlers while an animation runs. The Go methods save
 * the current scene name, and the daily scroll position, before loading another scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class Sidebarcontrol : MonoBehaviour, IDragHandler, IEndDragHandler, IBeginDragHandler
{
    public Transform startpos;
    public Transform endpos;
    public Transform middlepos;
    public Transform viewportobj;
    /// <summary>
    /// Pointer-to-menu offset captured in OnBeginDrag; only x is used, and it is kept at or below
    /// zero.
    /// </summary>
    private Vector3 offset;
    public Vector3 viewport;
    /// <summary>
    /// True while an Open or Close coroutine is running; blocks Openmenu, Closemenu and all drag
    /// handling.
    /// </summary>
    public bool fadepos;
    /// <summary>
    /// Set together with fadepos, but cleared when an animation ends only if no drag moved during
    /// it; otherwise OnEndDrag clears it, so a drag started mid-animation is ignored until
    /// released.
    /// </summary>
    public bool fadepos2;
    private bool touching;
    /// <summary>
    /// Time an animation began; the Lerp factor is (Time.time - starttime) * 3.
    /// </summary>
    private float starttime;
    /// <summary>
    /// Extra x shift added while dragging from the closed state; set to 0 when dragging starts from
    /// the open state.
    /// </summary>
    private Vector3 offset2;
    /// <summary>
    /// True once the menu has finished opening, false once it has finished closing; selects the
    /// snap rule in OnEndDrag and the offset setup in OnBeginDrag.
    /// </summary>
    public bool fadestate;
    public RectTransform buttonrt;
    private Vector3 pos;

    private void Start()
    {
        // Sizes the button to the Fade rect's width minus 540 and its full height, then lines its
        // x up with the Fade object shifted by a fixed amount.
        buttonrt.sizeDelta = new Vector2(GameObject.Find("Fade").GetComponent<RectTransform>().rect.width - 540, GameObject.Find("Fade").GetComponent<RectTransform>().rect.height);
        buttonrt.position = new Vector3(GameObject.Find("Fade").GetComponent<RectTransform>().position.x - 2.109375f, buttonrt.position.y, buttonrt.position.z);
        // Seeds the drag state at the closed anchor, so the first drag measures from there.
        viewport.x = startpos.position.x;
    }

    public void Openmenu()
    {
        if (!fadepos)
        {
            starttime = Time.time;
            // Places the menu just past the closed anchor before easing toward endpos; the loop in
            // Open keeps running until x equals endpos exactly.
            viewport.x = startpos.position.x + 0.000001f;
            viewportobj.position = viewport;
            StartCoroutine(Open());
        }
    }

    IEnumerator Open()
    {
        while (true)
        {
            if (viewportobj.position.x != endpos.position.x)
            {
                fadepos = true;
                fadepos2 = true;
                // The factor grows with elapsed time rather than per frame: after 0.1 s it is 0.3,
                // so the menu covers 30% of the remaining gap that frame; from 1/3 s onward it is
                // at least 1, Lerp returns endpos exactly, and the else branch ends the loop.
                viewportobj.position = Vector3.Lerp(viewportobj.position, endpos.position, (Time.time - starttime) * 3f);
                viewport.x = viewportobj.position.x;
                GameObject.Find("Fade").GetComponent<Fadecontrol>().Change();
                // Waits one frame before the next step.
                yield return false;
            }
            else
            {
                GameObject.Find("Fade").GetComponent<Fadecontrol>().button.SetActive(true);
                fadepos = false;
                // If a drag moved the menu during the animation, fadepos2 stays set so that drag
                // keeps being ignored until OnEndDrag.
                if (!touching)
                {
                    fadepos2 = false;
                }
                fadestate = true;
                touching = false;
                GameObject.Find("Fade").GetComponent<Fadecontrol>().Change();
                // Snaps exactly onto the open anchor's x while keeping viewport's y and z.
                viewport.x = endpos.position.x;
                viewportobj.position = viewport;
                yield break;
            }
        }
    }

    public void Closemenu()
    {
        if (!fadepos)
        {
            starttime = Time.time;
            // Mirror of Openmenu: starts just inside the open anchor and eases toward startpos.
            viewport.x = endpos.position.x - 0.000001f;
            viewportobj.position = viewport;
            StartCoroutine(Close());
        }
    }

    IEnumerator Close()
    {
        while (true)
        {
            // Unlike Open, the whole vector is compared, so the loop ends only when y and z also
            // match startpos.
            if (viewportobj.position != startpos.position)
            {
                fadepos = true;
                fadepos2 = true;
                viewportobj.position = Vector3.Lerp(viewportobj.position, startpos.position, (Time.time - starttime) * 3f);
                viewport.x = viewportobj.position.x;
                GameObject.Find("Fade").GetComponent<Fadecontrol>().Change();
                yield return false;
            }
            else
            {
                fadepos = false;
                if (!touching)
                {
                    fadepos2 = false;
                }
                fadestate = false;
                touching = false;
                GameObject.Find("Fade").GetComponent<Fadecontrol>().Change();
                viewportobj.position = startpos.position;
                // The Fade button is hidden only after the close finishes; Open shows it when
                // opening completes.
                GameObject.Find("Fade").GetComponent<Fadecontrol>().button.SetActive(false);
                yield break;
            }
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (!fadepos)
        {
            if (!fadepos2)
            {
                // Pointer position in world space, read the same way OnDrag reads it.
                offset = GameObject.Find("Main Camera").GetComponent<Camera>().ScreenToWorldPoint(Input.mousePosition);
                if (!fadestate)
                {
                    // From the closed state, records how far the menu sits from the pointer,
                    // adding back the same 1.95 that is subtracted from offset below.
                    offset2 = viewportobj.position - GameObject.Find("Main Camera").GetComponent<Camera>().ScreenToWorldPoint(Input.mousePosition);
                    offset2.x += 1.95f;
                    offset2.y = 0;
                    offset2.z = 0;
                }
                else
                {
                    // From the open state there is no extra shift; offset2's y and z keep earlier
                    // values, but only x is read.
                    offset2.x = 0;
                }
                offset.x -= 1.95f;
                offset.x -= viewport.x;
                offset.y = 0;
                offset.z = 0;
                // Positive offsets are dropped, so the drag then follows the pointer directly,
                // less 1.95.
                if (offset.x > 0)
                {
                    offset.x = 0;
                }
            }
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        // Recorded even while an animation runs, which makes the coroutine leave fadepos2 set.
        touching = true;
        if (!fadepos)
        {
            if (!fadepos2)
            {
                viewport = GameObject.Find("Main Camera").GetComponent<Camera>().ScreenToWorldPoint(Input.mousePosition);
                viewport.x -= 1.95f;
                viewport.y = -0.390625f;
                viewport.z = -9f;
                // Menu x is pointer x minus 1.95, minus the begin-drag offset, plus offset2: with
                // pointer 3, offset -1 and offset2 0 it is 3 - 1.95 + 1 = 2.05, then clamped
                // between the two anchors.
                viewport.x = viewport.x - offset.x + offset2.x;
                if (viewport.x > endpos.position.x)
                {
                    viewport.x = endpos.position.x;
                }
                if (viewport.x < startpos.position.x)
                {
                    viewport.x = startpos.position.x;
                }
                viewportobj.position = viewport;
                // Fade is updated on every drag step, as in the coroutines.
                GameObject.Find("Fade").GetComponent<Fadecontrol>().Change();
            }
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        touching = false;
        if (!fadepos)
        {
            if (!fadepos2)
            {
                starttime = Time.time;
                // Both thresholds lean toward changing state: with middlepos at x 0, releasing a
                // closed menu at -0.5 opens it, and releasing an open menu at 0.5 closes it.
                if (!fadestate)
                {
                    if (viewportobj.position.x >= middlepos.position.x - 1f)
                    {
                        StartCoroutine(Open());
                    }
                    else
                    {
                        StartCoroutine(Close());
                    }
                }
                else
                {
                    if (viewportobj.position.x <= middlepos.position.x + 1f)
                    {
                        StartCoroutine(Close());
                    }
                    else
                    {
                        StartCoroutine(Open());
                    }
                }
            }
            else
            {
                // Release of a drag that began during an animation only lifts the block.
                fadepos2 = false;
            }
        }
    }

    public void Gogetcrate()
    {
        // Pos runs first so the daily scroll position is read from the current scene, and the
        // scene name is stored on Scenesave before the next scene loads.
        Pos();
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene("getcrate");
    }

    public void Goopencrate()
    {
        Pos();
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene("opencrate");
    }

    public void Goinventory()
    {
        Pos();
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene("inventory");
    }

    public void Gocasino()
    {
        Pos();
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene("casino");
    }

    public void Gotasks()
    {

    }

    public void Gochances()
    {
        Pos();
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene("chances");
    }

    public void Godaily()
    {
        Pos();
        GameObject.Find("GameObject").GetComponent<Scenesave>().lastscene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene("daily");
    }

    public void Gosettings()
    {

    }

    public void Pos()
    {
        // Only the daily scene has a scroll position to keep; in other scenes nothing is saved.
        if (SceneManager.GetActiveScene().name == "daily")
        {
            GameObject.Find("GameObject").GetComponent<Scenesave>().pos2 = GameObject.Find("Main Camera").GetComponent<Dailysc>().scroll.transform.position.y;
            // Also written to PlayerPrefs under pos2, so the value is kept outside the Scenesave
            // component as well.
            PlayerPrefs.SetFloat("pos2", GameObject.Find("GameObject").GetComponent<Scenesave>().pos2);
        }
    }

}
