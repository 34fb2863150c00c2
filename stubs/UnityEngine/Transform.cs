// Stand-in for the Unity engine (Unity can't run here): position and hierarchy. A child keeps its
// offset from its parent; rotations are held but not applied.
using System.Collections.Generic;
using Numerics = System.Numerics;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Vector3 mLocalPosition;
        private readonly List<Transform> mChildren = new List<Transform>();

        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Transform parent { get; private set; }
        public int childCount => mChildren.Count;

        public Vector3 position
        {
            get { return parent == null ? mLocalPosition : parent.position + mLocalPosition; }
            set { mLocalPosition = parent == null ? value : value - parent.position; }
        }

        public Transform GetChild(int index) => mChildren[index];

        public void SetParent(Transform newParent)
        {
            Vector3 world = position;
            parent?.mChildren.Remove(this);
            parent = newParent;
            newParent?.mChildren.Add(this);
            position = world;
        }

        /// <summary>Turns the position by angle degrees about the axis through point.</summary>
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Numerics.Quaternion turn = Numerics.Quaternion.CreateFromAxisAngle(
                Numerics.Vector3.Normalize(new Numerics.Vector3(axis.x, axis.y, axis.z)), angle * (float)System.Math.PI / 180f);
            Vector3 offset = position - point;
            Numerics.Vector3 turned = Numerics.Vector3.Transform(new Numerics.Vector3(offset.x, offset.y, offset.z), turn);
            position = point + new Vector3(turned.X, turned.Y, turned.Z);
        }
    }
}
