// Stand-in for the Unity engine (Unity can't run here): a part of a game object.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();

        /// <summary>A copy with the same field values, not yet woken or started.</summary>
        internal Component Clone()
        {
            Component copy = (Component)MemberwiseClone();
            if (copy is MonoBehaviour behaviour)
                behaviour.mAwoken = behaviour.mStarted = false;
            return copy;
        }
    }
}
