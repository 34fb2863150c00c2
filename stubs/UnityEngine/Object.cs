// Stand-in for the Unity engine (Unity can't run here): the base of everything the engine holds.
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; } = "";

        /// <summary>Copies a game object with its children and its components' field values, places the copy and makes it live.</summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = original.Copy(original.name + "(Clone)");
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.SetActive(true);
            return copy;
        }

        /// <summary>Takes a game object and its children out of the scene; the stand-in destroys game objects only.</summary>
        public static void Destroy(GameObject obj)
        {
            obj.Remove();
        }

        public static T[] FindObjectsOfType<T>() where T : Component
        {
            return GameObject.sScene.Where(g => g.activeInHierarchy).SelectMany(g => g.mComponents.OfType<T>()).ToArray();
        }
    }
}
