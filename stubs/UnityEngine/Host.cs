// Stand-in for the Unity engine's player loop: the host of the game. One call to Frame runs a
// frame as Unity does: Awake and Start once for new scripts on active objects, Update, the due
// Invokes and coroutines, OnGUI for each GUI event, then the frame's Destroys. The scenes are not
// in the project, so whoever hosts the game (the example, the tests) creates their objects in
// code first.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Host
    {
        internal sealed class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float due, repeat;
        }

        internal sealed class Routine
        {
            public MonoBehaviour owner;
            public string method;
            public IEnumerator body;
            public float resumeAt;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Routine> coroutines = new List<Routine>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();

        // Puts the world back to an empty scene: no objects, time 0, no input, no saved keys kept
        // apart from PlayerPrefs (which, as in Unity, outlive scenes).
        public static void Reset()
        {
            objects.Clear();
            behaviours.Clear();
            invokes.Clear();
            coroutines.Clear();
            destroys.Clear();
            Time.Reset();
            Input.Reset();
            GUI.Reset();
            Application.Reset();
            Screen.Reset();
        }

        // Takes an object and its children out of the scene and makes them an asset (a prefab):
        // their scripts do not run and neither Find nor a ray reaches them; Instantiate copies them
        // into the scene.
        public static GameObject MakePrefab(GameObject root)
        {
            root.asset = true;
            objects.Remove(root);
            behaviours.RemoveAll(m => m.gameObject == root);
            foreach (Transform child in root.transform.children) MakePrefab(child.gameObject);
            return root;
        }

        public static void Frame(float deltaTime)
        {
            // What the host destroyed between frames (a click's work) is gone before scripts run.
            RunDestroys();
            Time.Advance(deltaTime);
            foreach (MonoBehaviour m in Live())
            {
                if (!m.awoken && m.gameObject.active) { m.awoken = true; m.Call("Awake", null); }
            }
            foreach (MonoBehaviour m in Live())
            {
                if (m.awoken && !m.started && m.enabled && m.gameObject.active) { m.started = true; m.Call("Start", null); }
            }
            foreach (MonoBehaviour m in Live())
            {
                if (m.started && m.enabled && m.gameObject.active && !m.destroyed) m.Call("Update", null);
            }
            RunInvokes();
            RunCoroutines();
            foreach (AudioSource a in Components<AudioSource>()) a.Advance(Time.deltaTime);
            GUI.Reset();
            foreach (EventType e in Input.leftPressedThisFrame ? new[] { EventType.Layout, EventType.MouseDown, EventType.Repaint } : new[] { EventType.Layout, EventType.Repaint })
            {
                Event.current.type = e;
                foreach (MonoBehaviour m in Live())
                {
                    if (m.started && m.enabled && m.gameObject.active && !m.destroyed) m.Call("OnGUI", null);
                }
            }
            RunDestroys();
            Input.EndFrame();
        }

        // Runs frames of deltaTime until the given seconds of unscaled time have passed.
        public static void Run(float seconds, float deltaTime = 1f / 60f)
        {
            for (float t = 0f; t < seconds - 1e-6f; t += deltaTime) Frame(deltaTime);
        }

        static List<MonoBehaviour> Live()
        {
            behaviours.RemoveAll(m => m.destroyed);
            return new List<MonoBehaviour>(behaviours);
        }

        static List<T> Components<T>() where T : Component
        {
            var found = new List<T>();
            foreach (GameObject go in objects.ToArray())
            {
                foreach (Component c in go.components) if (c is T t) found.Add(t);
            }
            return found;
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invokes.Add(new Invocation { owner = owner, method = method, due = Time.time + time, repeat = repeat });
        }

        static void RunInvokes()
        {
            while (true)
            {
                Invocation next = null;
                foreach (Invocation i in invokes)
                {
                    if (i.due <= Time.time && (next == null || i.due < next.due)) next = i;
                }
                if (next == null) return;
                if (next.repeat > 0f) next.due += next.repeat;
                else invokes.Remove(next);
                if (next.owner.destroyed) { invokes.Remove(next); continue; }
                next.owner.Call(next.method, null);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body, string method)
        {
            var routine = new Routine { owner = owner, method = method, body = body };
            coroutines.Add(routine);
            Step(routine);
            return new Coroutine();
        }

        static void RunCoroutines()
        {
            foreach (Routine r in coroutines.ToArray())
            {
                if (!coroutines.Contains(r)) continue;
                if (r.owner.destroyed || !r.owner.gameObject.active) { coroutines.Remove(r); continue; }
                if (r.resumeAt > Time.time) continue;
                Step(r);
            }
        }

        static void Step(Routine r)
        {
            r.resumeAt = 0f;
            if (!r.body.MoveNext())
            {
                coroutines.Remove(r);
                return;
            }
            if (r.body.Current is WaitForSeconds w) r.resumeAt = Time.time + w.seconds;
        }

        internal static void ScheduleDestroy(Object obj, float at)
        {
            destroys.Add(new KeyValuePair<Object, float>(obj, at));
        }

        static void RunDestroys()
        {
            foreach (var d in destroys.ToArray())
            {
                if (d.Value > Time.time) continue;
                destroys.Remove(d);
                d.Key.DestroyNow();
            }
        }
    }

    // The handle StartCoroutine gives back; the scripts only start and stop by name.
    public sealed class Coroutine
    {
        internal Coroutine() { }
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static float timeScale = 1f;

        internal static void Advance(float unscaled)
        {
            deltaTime = unscaled * timeScale;
            time += deltaTime;
        }

        internal static void Reset()
        {
            deltaTime = 0f;
            time = 0f;
            timeScale = 1f;
        }
    }
}
