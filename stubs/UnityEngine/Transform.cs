// Stand-in for the Unity engine's Transform: the hierarchy, and position, rotation and scale, local
// and in the world. Rotation is kept as the local Euler angles (0..360), as the scripts read them.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        internal Transform parentTransform;
        Vector3 euler;

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;

        public Vector3 localEulerAngles
        {
            get { return euler; }
            set { euler = new Vector3(Mathf.Repeat(value.x, 360f), Mathf.Repeat(value.y, 360f), Mathf.Repeat(value.z, 360f)); }
        }

        public Quaternion localRotation
        {
            get { return Quaternion.Euler(euler); }
            set { euler = value.eulerAngles; }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
            set { localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return parentTransform == null || parentTransform.rotation.isIdentity ? euler : rotation.eulerAngles; }
            set
            {
                if (parentTransform == null || parentTransform.rotation.isIdentity) localEulerAngles = value;
                else rotation = Quaternion.Euler(value);
            }
        }

        internal Vector3 lossyScale
        {
            get { return parentTransform == null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition); }
            set { localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        /// <summary>
        /// The point is scaled by lossyScale, rotated, then moved. A rotated child under a
        /// non-uniformly scaled parent therefore loses the shear that Unity's full matrix keeps.
        /// </summary>
        internal Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

        internal Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 s = lossyScale;
            Vector3 local = Quaternion.Inverse(rotation) * (p - position);
            return new Vector3(local.x / s.x, local.y / s.y, local.z / s.z);
        }

        // Setting the parent keeps the world position and rotation, as in Unity.
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 p = position;
                Quaternion r = rotation;
                SetParentLocal(value);
                position = p;
                rotation = r;
            }
        }

        internal void SetParentLocal(Transform value)
        {
            if (parentTransform != null) parentTransform.children.Remove(this);
            parentTransform = value;
            if (value != null) value.children.Add(this);
        }

        internal void CopyLocal(Transform other)
        {
            localPosition = other.localPosition;
            euler = other.euler;
            localScale = other.localScale;
        }

        public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
        public int childCount { get { return children.Count; } }
        public int GetChildCount() { return children.Count; }
        public Transform GetChild(int index) { return children[index]; }

        public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }
    }
}
