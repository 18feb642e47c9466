// Stand-in for the Unity engine's Object: names, Instantiate (a copy of the whole hierarchy, with
// the references inside it pointed at the copies), Destroy at the end of the frame, and the
// "destroyed object equals null" rule that the scripts depend on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName = string.Empty;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object o) { return o is Object other ? this == other : o == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (original is Component c) return Copy(c.gameObject, position, rotation, c);
            return Copy((GameObject)original, position, rotation, null);
        }

        // Removes the object (and, for a GameObject, its children) at the end of this frame.
        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            Host.ScheduleDestroy(obj, Time.time + t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (!IsNull(obj)) obj.DestroyNow();
        }

        internal virtual void DestroyNow() { destroyed = true; }

        static Object Copy(GameObject original, Vector3 position, Quaternion rotation, Component wanted)
        {
            var map = new Dictionary<Object, Object>();
            GameObject root = CopyTree(original, map);
            root.name = original.name + "(Clone)";
            root.transform.position = position;
            root.transform.rotation = rotation;
            foreach (var pair in map)
            {
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            }
            return wanted == null ? root : map[wanted];
        }

        static GameObject CopyTree(GameObject original, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(original.name);
            copy.active = original.active;
            map[original] = copy;
            map[original.transform] = copy.transform;
            copy.transform.CopyLocal(original.transform);
            foreach (Component c in original.components)
            {
                if (c is Transform || c.destroyed) continue;
                map[c] = copy.AddComponent(c.GetType());
            }
            foreach (Transform child in original.transform.children)
            {
                GameObject childCopy = CopyTree(child.gameObject, map);
                childCopy.transform.SetParentLocal(copy.transform);
            }
            return copy;
        }

        // Copies the fields that Unity serializes from a scene: the public ones.
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
            for (Type t = from.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // This stub copies only public fields that are not readonly; Unity also copies
                    // private fields marked SerializeField.
                    if (!f.IsPublic || f.IsInitOnly || f.GetCustomAttribute<NonSerializedAttribute>() != null) continue;
                    f.SetValue(to, CopyValue(f.GetValue(from), map));
                }
            }
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object copy) ? copy : o;
            if (value is Array a)
            {
                Array arr = (Array)a.Clone();
                for (int i = 0; i < arr.Length; i++) arr.SetValue(CopyValue(a.GetValue(i), map), i);
                return arr;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                var copyList = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copyList.Add(CopyValue(item, map));
                return copyList;
            }
            // Other reference values, such as instances of a Serializable class, stay shared with
            // the original in this stub. Unity gives the copy its own instances.
            return value;
        }
    }
}
