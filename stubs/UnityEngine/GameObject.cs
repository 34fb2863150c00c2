// Stand-in for the Unity engine (Unity can't run here): an object of the one running scene.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        /// <summary>Every object of the scene, prefabs included; prefabs are inactive, so they are not live.</summary>
        internal static readonly List<GameObject> sScene = new List<GameObject>();
        internal readonly List<Component> mComponents = new List<Component>();
        private bool mActive = true;
        private bool mDestroyed;

        public GameObject(string name)
        {
            this.name = name;
            transform = Add(new Transform());
            sScene.Add(this);
        }

        public Transform transform { get; }
        public string tag { get; set; } = "Untagged";
        public bool activeSelf => mActive;
        public bool activeInHierarchy => mActive && !mDestroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>Activating wakes (Awake) the behaviours that have not woken yet.</summary>
        public void SetActive(bool value)
        {
            mActive = value;
            if (value)
                foreach (MonoBehaviour behaviour in GetComponentsInChildren<MonoBehaviour>())
                    behaviour.Wake();
        }

        public static GameObject Find(string name) => sScene.Find(g => g.name == name && g.activeInHierarchy);

        public static GameObject FindWithTag(string tag) => sScene.Find(g => g.tag == tag && g.activeInHierarchy);

        public T AddComponent<T>() where T : Component, new() => Add(new T());

        public T GetComponent<T>() => mComponents.OfType<T>().FirstOrDefault();

        /// <summary>The object's own components first, then its children's, in order.</summary>
        public T[] GetComponentsInChildren<T>()
        {
            IEnumerable<T> found = mComponents.OfType<T>();
            for (int i = 0; i < transform.childCount; i++)
                found = found.Concat(transform.GetChild(i).gameObject.GetComponentsInChildren<T>());
            return found.ToArray();
        }

        /// <summary>Calls the method of that name, public or not, on each behaviour of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (MonoBehaviour behaviour in mComponents.OfType<MonoBehaviour>().ToList())
                behaviour.Call(methodName, value);
        }

        private T Add<T>(T component) where T : Component
        {
            component.gameObject = this;
            mComponents.Add(component);
            return component;
        }

        internal GameObject Copy(string copyName)
        {
            GameObject copy = new GameObject(copyName) { tag = tag, mActive = mActive };
            foreach (Component component in mComponents.Where(c => !(c is Transform)))
                copy.Add(component.Clone());
            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);
                GameObject childCopy = child.gameObject.Copy(child.gameObject.name);
                childCopy.transform.SetParent(copy.transform);
                childCopy.transform.mLocalPosition = child.mLocalPosition;
            }
            return copy;
        }

        internal void Remove()
        {
            mDestroyed = true;
            sScene.Remove(this);
            for (int i = 0; i < transform.childCount; i++)
                transform.GetChild(i).gameObject.Remove();
        }
    }
}
