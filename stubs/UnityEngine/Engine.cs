// Stand-in for the Unity engine, not Unity's code. Engine is the stand-in's own entry for the host
// program (no such class is in Unity): it builds scenes through the host's builder, runs frames
// (Start, Update, coroutines, end-of-frame destroys and scene switches), and takes keys, the pointer
// and reachability from the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<MonoBehaviour> starting = new List<MonoBehaviour>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        internal static List<Object> destroying = new List<Object>();
        internal static List<AsyncOperation> loads = new List<AsyncOperation>();
        internal static HashSet<string> keys = new HashSet<string>();
        internal static HashSet<string> pressed = new HashSet<string>();
        internal static string scene = string.Empty;
        internal static string nextScene;
        internal static int frame;
        internal static float time;

        /// <summary>Builds the objects of the named scene; set by the host.</summary>
        public static Action<string> Builder;
        public static Vector3 Pointer;
        public static bool Offline;

        /// <summary>Drops every object and all timing; PlayerPrefs go to the given file.</summary>
        public static void Reset(string prefsFile)
        {
            objects.Clear();
            starting.Clear();
            coroutines.Clear();
            destroying.Clear();
            loads.Clear();
            keys.Clear();
            pressed.Clear();
            scene = string.Empty;
            nextScene = null;
            frame = 0;
            time = 0;
            Pointer = Vector3.zero;
            Offline = false;
            Log.Clear();
            PlayerPrefs.Open(prefsFile);
        }

        /// <summary>Opens a scene at once, as the editor does.</summary>
        public static void Load(string name)
        {
            nextScene = name;
            Switch();
        }

        public static void PressKey(string name)
        {
            keys.Add(name);
        }

        /// <summary>What scripts threw, as Unity's console logs it; the host reads and clears it.</summary>
        public static List<string> Log = new List<string>();

        public static List<Component> Components(GameObject go)
        {
            return new List<Component>(go.components);
        }

        /// <summary>All objects, in creation order.</summary>
        public static List<GameObject> Objects
        {
            get { return objects; }
        }

        /// <summary>Takes a prefab out of the scene: it is neither found, updated nor destroyed.</summary>
        public static GameObject Asset(GameObject go)
        {
            foreach (GameObject g in Tree(go))
            {
                objects.Remove(g);
                starting.RemoveAll(mb => mb.gameObject == g);
            }
            return go;
        }

        public static void Frame()
        {
            frame++;
            // Time advances by exactly 1/60 s per frame, whatever the wall clock does, unlike
            // Unity, whose time follows real frame lengths.
            time += 1f / 60f;
            pressed = keys;
            keys = new HashSet<string>();
            foreach (MonoBehaviour mb in starting.ToArray())
            {
                if (!mb.gameObject.destroyed && mb.enabled && mb.gameObject.activeInHierarchy && !mb.started)
                {
                    starting.Remove(mb);
                    mb.started = true;
                    Call(mb, "Start");
                }
            }
            foreach (GameObject go in objects.ToArray())
            {
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour mb && mb.started && mb.enabled && !go.destroyed && go.activeInHierarchy)
                    {
                        Call(mb, "Update");
                    }
                }
            }
            foreach (Coroutine co in coroutines.ToArray())
            {
                // A coroutine stops here only when its owner is destroyed. Unity also stops
                // coroutines when the owner's object is deactivated; this stub keeps stepping
                // them.
                if (co.owner.gameObject.destroyed)
                {
                    coroutines.Remove(co);
                }
                else if (co.frame < frame && time >= co.until)
                {
                    Step(co);
                }
            }
            foreach (AsyncOperation op in loads.ToArray())
            {
                op.progress = Math.Min(0.9f, op.progress + 0.05f);
                if (op.progress >= 0.9f && op.allowSceneActivation)
                {
                    loads.Remove(op);
                    nextScene = op.scene;
                    op.isDone = true;
                }
            }
            foreach (Object o in destroying.ToArray())
            {
                if (o is GameObject go)
                {
                    Remove(go);
                }
                else if (o is Component c)
                {
                    c.gameObject.components.Remove(c);
                }
            }
            destroying.Clear();
            Switch();
        }

        static void Switch()
        {
            if (nextScene == null)
            {
                return;
            }
            string name = nextScene;
            nextScene = null;
            foreach (GameObject go in objects.ToArray())
            {
                if (go.transform.parent == null && !go.kept)
                {
                    Remove(go);
                }
            }
            scene = name;
            if (Builder != null)
            {
                Builder(name);
            }
        }

        static void Remove(GameObject go)
        {
            foreach (GameObject g in Tree(go))
            {
                g.destroyed = true;
                objects.Remove(g);
            }
            if (go.transform.parent != null)
            {
                go.transform.parent.children.Remove(go.transform);
            }
        }

        static List<GameObject> Tree(GameObject go)
        {
            List<GameObject> all = new List<GameObject> { go };
            foreach (Transform t in go.transform.children)
            {
                all.AddRange(Tree(t.gameObject));
            }
            return all;
        }

        internal static void Call(MonoBehaviour mb, string method)
        {
            MethodInfo m = mb.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null)
            {
                return;
            }
            try
            {
                m.Invoke(mb, null);
            }
            catch (TargetInvocationException e)
            {
                Log.Add(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " (" + mb.GetType().Name + "." + method + ")");
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            bool more;
            try
            {
                more = co.routine.MoveNext();
            }
            catch (Exception e)
            {
                Log.Add(e.GetType().Name + ": " + e.Message + " (" + co.owner.GetType().Name + " coroutine)");
                more = false;
            }
            if (!more)
            {
                coroutines.Remove(co);
                return;
            }
            co.frame = frame;
            co.until = co.routine.Current is WaitForSeconds w ? time + w.seconds : 0f;
        }

        /// <summary>Deep copy of a hierarchy; references into the original point into the copy.</summary>
        internal static GameObject Clone(GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            List<Component[]> pairs = new List<Component[]>();
            GameObject copy = Copy(original, null, map, pairs);
            copy.name = original.name + "(Clone)";
            foreach (Component[] pair in pairs)
            {
                for (Type t = pair[0].GetType(); t != typeof(Component) && t != typeof(Transform); t = t.BaseType)
                {
                    if (t == typeof(MonoBehaviour))
                    {
                        continue;
                    }
                    // Every field is copied, private and unserialized ones included, unlike
                    // Unity's Instantiate, which gives non-serialized fields their fresh defaults.
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        f.SetValue(pair[1], Remap(f.GetValue(pair[0]), map));
                    }
                }
            }
            foreach (Component[] pair in pairs)
            {
                if (pair[1] is MonoBehaviour mb)
                {
                    // Awake is called on every copy at once, even on inactive objects, unlike
                    // Unity, which delays Awake until the object becomes active.
                    Call(mb, "Awake");
                    starting.Add(mb);
                }
            }
            return copy;
        }

        static GameObject Copy(GameObject src, Transform parent, Dictionary<Object, Object> map, List<Component[]> pairs)
        {
            GameObject dst = new GameObject(src.name);
            dst.tag = src.tag;
            dst.active = src.active;
            map[src] = dst;
            map[src.transform] = dst.transform;
            dst.transform.SetParent(parent, false);
            dst.transform.local = src.transform.local;
            ((RectTransform)dst.transform).sizeDelta = ((RectTransform)src.transform).sizeDelta;
            foreach (Component c in src.components)
            {
                if (c is Transform)
                {
                    continue;
                }
                Component n = (Component)Activator.CreateInstance(c.GetType());
                n.gameObject = dst;
                dst.components.Add(n);
                map[c] = n;
                pairs.Add(new[] { c, n });
            }
            foreach (Transform child in src.transform.children)
            {
                Copy(child.gameObject, dst.transform, map, pairs);
            }
            return dst;
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o && map.ContainsKey(o))
            {
                return map[o];
            }
            if (value is Array a)
            {
                Array b = (Array)a.Clone();
                for (int i = 0; i < b.Length; i++)
                {
                    b.SetValue(Remap(b.GetValue(i), map), i);
                }
                return b;
            }
            return value;
        }
    }
}
