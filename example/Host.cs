using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part: starts the game, runs frames, takes typed commands in place of taps
/// and keys, and prints what a player would read.
/// </summary>
public class Host
{
    /// <summary>
    /// At the engine's fixed 1/60 s per frame, 120 frames is two seconds of game time.
    /// </summary>
    public const int SettleFrames = 120;
    /// <summary>
    /// Static, so it is shared by every Host; each button keeps its listeners in the order Wire
    /// added them, so one tap can run several methods.
    /// </summary>
    static readonly Dictionary<Selectable, List<KeyValuePair<Component, string>>> wired = new Dictionary<Selectable, List<KeyValuePair<Component, string>>>();

    public Host(string prefsFile)
    {
        Engine.Reset(prefsFile);
        Engine.Builder = Scenes.Build;
        // The table is static, so listeners left by an earlier Host must be dropped here.
        wired.Clear();
    }

    /// <summary>Adds a listener: a tap on this button calls that method of target, after the earlier ones.</summary>
    public static void Wire(Selectable button, Component target, string method)
    {
        // Duplicates are not checked: wiring the same target and method twice makes one tap call
        // it twice.
        if (!wired.ContainsKey(button))
        {
            wired[button] = new List<KeyValuePair<Component, string>>();
        }
        wired[button].Add(new KeyValuePair<Component, string>(target, method));
    }

    /// <summary>Forgets the buttons of the scene that is left.</summary>
    public static void Unwire()
    {
        wired.Clear();
    }

    public static Scenesave Save
    {
        // Reads the state component from the persistent object that the first build of "loading"
        // creates.
        get { return GameObject.Find("GameObject").GetComponent<Scenesave>(); }
    }

    public static string Scene
    {
        get { return SceneManager.GetActiveScene().name; }
    }

    /// <summary>Opens "loading" as the game does; progress shows the bar while it fills.</summary>
    public string Start(Action<string> progress = null)
    {
        Engine.Load("loading");
        string last = null;
        // Stops as soon as the scene is no longer "loading", or after 600 frames (ten seconds of
        // engine time) if it never moves on.
        for (int f = 0; f < 600 && Scene == "loading"; f++)
        {
            Engine.Frame();
            GameObject text = GameObject.Find("loadingtext");
            // Only changes are reported, so a bar that shows the same text for many frames prints
            // once.
            if (progress != null && text != null && text.GetComponent<Text>().text != last)
            {
                last = text.GetComponent<Text>().text;
                progress("loading: " + last);
            }
        }
        Settle();
        return Screen();
    }

    public void Settle(int frames = SettleFrames)
    {
        for (int f = 0; f < frames; f++)
        {
            Engine.Frame();
        }
    }

    /// <summary>Runs one command, lets the screen settle (or runs the frames given) and returns it.</summary>
    public string Run(string command, int frames = SettleFrames)
    {
        string note;
        // Only FormatException (a non-number given to float.Parse or int.Parse) and
        // IndexOutOfRangeException (a missing argument such as a bare "key") become "bad command";
        // other exceptions propagate.
        try
        {
            note = Do(command.Trim());
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
        {
            note = "bad command: " + command.Trim();
        }
        // Frames run even after a bad or refused command, so the returned screen is always the
        // settled one.
        Settle(frames);
        return (note == null ? string.Empty : note + "\n") + Screen();
    }

    string Do(string command)
    {
        // Runs of spaces collapse, so "mouse  3   4" splits into three words.
        string[] w = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0)
        {
            return null;
        }
        switch (w[0])
        {
            case "key":
                Engine.PressKey(w[1]);
                return null;
            case "mouse":
                Engine.Pointer = new Vector3(float.Parse(w[1]), float.Parse(w[2]), 0f);
                return null;
            case "offline":
                Engine.Offline = true;
                return null;
            case "online":
                Engine.Offline = false;
                return null;
            case "load":
                Engine.Load(w[1]);
                return null;
            case "type":
                return Type(w);
        }
        // Any first word that is not a keyword is read as a tap "Type.Method [n]".
        return Tap(w);
    }

    string Tap(string[] w)
    {
        // "Sort.Firstbtn 2" gives tm = {"Sort", "Firstbtn"} and n = 2, the second active Sort
        // component; without a second word n is 1.
        string[] tm = w[0].Split('.');
        Component c = Find(tm[0], w.Length > 1 ? int.Parse(w[1]) : 1);
        MethodInfo m = c == null || tm.Length < 2 ? null : c.GetType().GetMethod(tm[1], BindingFlags.Public | BindingFlags.Instance);
        if (m == null)
        {
            return "no such tap: " + string.Join(" ", w);
        }
        List<Selectable> buttons = new List<Selectable>();
        // Collects every button that lists this component and method among its listeners, whether
        // or not it can be pressed now.
        foreach (KeyValuePair<Selectable, List<KeyValuePair<Component, string>>> b in wired)
        {
            if (b.Value.Exists(l => l.Key == c && l.Value == m.Name))
            {
                buttons.Add(b.Key);
            }
        }
        Selectable button = buttons.Find(b => b.interactable && b.gameObject.activeInHierarchy);
        // A method wired only to buttons that are off or hidden is refused. A method wired to no
        // button at all is still called directly, below.
        if (buttons.Count > 0 && button == null)
        {
            return "(that button is off or hidden)";
        }
        // When a button is found, all of its listeners run, not only the one named. A filter
        // button therefore runs Sortitems.Set and then Sort.Startf.
        List<KeyValuePair<Component, string>> calls = button == null ? new List<KeyValuePair<Component, string>> { new KeyValuePair<Component, string>(c, m.Name) } : wired[button];
        foreach (KeyValuePair<Component, string> call in calls)
        {
            MethodInfo method = call.Key.GetType().GetMethod(call.Value, BindingFlags.Public | BindingFlags.Instance);
            // Methods taking one parameter get a fresh PointerEventData, as an event-trigger
            // callback would; methods with none get no arguments.
            object[] args = method.GetParameters().Length == 1 ? new object[] { new PointerEventData() } : null;
            try
            {
                method.Invoke(call.Key, args);
            }
            catch (TargetInvocationException e)
            {
                // A throwing listener is logged like an engine error, and the remaining listeners
                // still run.
                Engine.Log.Add(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }
        return null;
    }

    /// <summary>type Type.field text [n]: "" types an empty field.</summary>
    string Type(string[] w)
    {
        // "type Getcrate.sellinput 5" gives tf = {"Getcrate", "sellinput"}, text "5" and n = 1. A
        // fourth word picks the nth component.
        string[] tf = w.Length > 1 ? w[1].Split('.') : new string[0];
        Component c = tf.Length == 2 ? Find(tf[0], w.Length > 3 ? int.Parse(w[3]) : 1) : null;
        // Only public instance fields are found, and the field must hold an InputField, else "no
        // such field".
        FieldInfo f = c == null ? null : c.GetType().GetField(tf[1]);
        InputField input = f == null ? null : f.GetValue(c) as InputField;
        if (input == null)
        {
            return "no such field: " + string.Join(" ", w);
        }
        if (!input.interactable || !input.gameObject.activeInHierarchy)
        {
            return "(that field is locked or hidden)";
        }
        // The text is a single word because the command was split on spaces. A missing word or a
        // literal "" clears the field.
        input.text = w.Length < 3 || w[2] == "\"\"" ? string.Empty : w[2];
        return null;
    }

    static Component Find(string type, int n)
    {
        // Counts matches over active objects in creation order, so n is 1-based. For n = 2 the
        // first match only takes n to 1, and the second returns.
        foreach (GameObject go in Engine.Objects.ToArray())
        {
            if (!go.activeInHierarchy)
            {
                continue;
            }
            foreach (Component c in Engine.Components(go))
            {
                // n of 0 or less never reaches zero here, so it yields null.
                if (c.GetType().Name == type && --n == 0)
                {
                    return c;
                }
            }
        }
        return null;
    }

    /// <summary>The active scene, each shown text and field, each button that is off, each sprite.</summary>
    public static string Screen()
    {
        // Output order: scene heading, then logged errors, then one line per shown component.
        StringBuilder sb = new StringBuilder("== " + Scene + " ==\n");
        foreach (string e in Engine.Log)
        {
            sb.Append("error: " + e + "\n");
        }
        foreach (GameObject go in Engine.Objects)
        {
            if (!go.activeInHierarchy)
            {
                continue;
            }
            foreach (Component c in Engine.Components(go))
            {
                if (c is Text t && t.enabled && t.text != string.Empty)
                {
                    // Rich-text tags are stripped, so "<b>50</b>" prints as "50".
                    sb.Append(go.name + ": " + Regex.Replace(t.text, "<[^>]*>", string.Empty) + "\n");
                }
                if (c is InputField i)
                {
                    // Fields print even when empty, as "[]", and are marked when locked.
                    sb.Append(go.name + ": [" + i.text + "]" + (i.interactable ? string.Empty : " (locked)") + "\n");
                }
                // Only buttons that are off are listed; working buttons print nothing of their
                // own.
                if (c is Button b && !b.interactable)
                {
                    sb.Append(go.name + ": (off)\n");
                }
                if (c is SpriteRenderer s && s.enabled && s.sprite != null)
                {
                    sb.Append(go.name + ": <" + s.sprite.name + ">\n");
                }
            }
        }
        // Clearing here means each error is printed only once.
        Engine.Log.Clear();
        return sb.ToString();
    }
}
