// Stand-in for the Unity engine's GameObject: its own active flag (Unity 3 meaning: children keep
// theirs), its components, GetComponent, AddComponent, SendMessage, Find and the shortcuts.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool asset;

        public bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Host.objects.Add(this);
            AddComponent(typeof(Transform));
        }

        public GameObject gameObject { get { return this; } }
        public Transform transform { get { return (Transform)components[0]; } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
            {
                if (c is T t && !c.destroyed) return t;
            }
            return null;
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            T found = GetComponent<T>();
            if (found != null) return found;
            foreach (Transform child in transform.children)
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return null;
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        /// <summary>
        /// Unity runs Awake on a new script before AddComponent returns if its object is active.
        /// Here the script is only registered and waits for the next Host.Frame, and on an asset it
        /// is not even registered.
        /// </summary>
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour m && !asset) Host.behaviours.Add(m);
            return c;
        }

        // Calls the named method, public or not, on every script of this object.
        public void SendMessage(string methodName) { SendMessage(methodName, null); }

        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour m && !m.destroyed) m.Call(methodName, value);
            }
        }

        /// <summary>
        /// A name containing '/' is compared whole here, while Unity's Find reads it as a path
        /// through the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Host.objects)
            {
                if (go.active && !go.destroyed && go.name == name) return go;
            }
            return null;
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            foreach (Transform child in transform.children.ToArray()) child.gameObject.DestroyNow();
            foreach (Component c in components) c.destroyed = true;
            destroyed = true;
            if (transform.parentTransform != null) transform.parentTransform.children.Remove(transform);
            Host.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public Transform transform { get { return gameObject.transform; } }
        public Animation animation { get { return gameObject.animation; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Collider collider { get { return gameObject.collider; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        internal override void DestroyNow()
        {
            destroyed = true;
            gameObject.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>
        /// Writes to System.Diagnostics.Trace, whereas Unity's print goes to its console log.
        /// </summary>
        public static void print(object message) { System.Diagnostics.Trace.WriteLine(message); }

        public void Invoke(string methodName, float time) { Host.AddInvoke(this, methodName, time, -1f); }

        public void InvokeRepeating(string methodName, float time, float repeatRate) { Host.AddInvoke(this, methodName, time, repeatRate); }

        public void CancelInvoke() { Host.invokes.RemoveAll(i => i.owner == this); }

        public void CancelInvoke(string methodName) { Host.invokes.RemoveAll(i => i.owner == this && i.method == methodName); }

        public Coroutine StartCoroutine(System.Collections.IEnumerator routine) { return Host.StartCoroutine(this, routine, null); }

        public Coroutine StartCoroutine(string methodName)
        {
            return Host.StartCoroutine(this, (System.Collections.IEnumerator)Call(methodName, null), methodName);
        }

        // As in Unity, only coroutines started by name are stopped by name.
        public void StopCoroutine(string methodName) { Host.coroutines.RemoveAll(c => c.owner == this && c.method == methodName); }

        internal object Call(string methodName, object value)
        {
            for (Type t = GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != methodName) continue;
                    ParameterInfo[] p = m.GetParameters();
                    if (p.Length > 1) continue;
                    try
                    {
                        // An exception from the called method is rethrown to the caller with its
                        // own stack, so it stops the frame, whereas Unity logs exceptions thrown
                        // by scripts and carries on.
                        return m.Invoke(this, p.Length == 0 ? null : new[] { value });
                    }
                    catch (TargetInvocationException e)
                    {
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
            }
            return null;
        }
    }
}
