using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands out instances of prefabs and takes recyclable ones back into a pool for each prefab, so
/// they are reused instead of destroyed and copied again.
/// </summary>
public static class ObjectManager
{
    #region Fields

    private static readonly Dictionary<GameObject, GameObject> mPrefabOf = new Dictionary<GameObject, GameObject>();
    private static readonly Dictionary<GameObject, Stack<GameObject>> mPools = new Dictionary<GameObject, Stack<GameObject>>();

    #endregion

    #region Methods

    /// <summary>
    /// A pooled instance of the prefab, placed, made active and sent OnRestart; else a new copy.
    /// </summary>
    public static GameObject Instantiate(GameObject prefab, Vector3 position, Quaternion rotation)
    {
        if (mPools.TryGetValue(prefab, out Stack<GameObject> pool) && pool.Count > 0)
        {
            GameObject obj = pool.Pop();
            obj.transform.position = position;
            obj.transform.rotation = rotation;
            obj.SetActive(true);
            obj.SendMessage("OnRestart");
            return obj;
        }
        GameObject copy = Object.Instantiate(prefab, position, rotation);
        mPrefabOf[copy] = prefab;
        return copy;
    }

    /// <summary>
    /// A recyclable object that was handed out here is sent OnRecycleSelf and goes back into its
    /// prefab's pool, inactive; anything else is destroyed.
    /// </summary>
    public static void Destroy(GameObject obj)
    {
        if (mPrefabOf.TryGetValue(obj, out GameObject prefab) && obj.GetComponent<BaseRecyclable>() != null)
        {
            obj.SendMessage("OnRecycleSelf");
            obj.SetActive(false);
            if (!mPools.ContainsKey(prefab))
                mPools[prefab] = new Stack<GameObject>();
            mPools[prefab].Push(obj);
        }
        else
        {
            Object.Destroy(obj);
        }
    }

    #endregion
}
