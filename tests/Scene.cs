using UnityEngine;
using Xunit;

// The engine's scene is shared, so the tests run one at a time, each on its own objects.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds test objects as a scene file would, and runs frames at 60 a second.
/// </summary>
public static class Scene
{
    public static GameObject Make(string name, float x = 0f, float y = 0f, GameObject parent = null)
    {
        GameObject obj = new GameObject(name);
        obj.transform.SetParent(parent?.transform);
        obj.transform.position = new Vector3(x, y, 0f);
        return obj;
    }

    public static GameObject Prefab(string name)
    {
        GameObject prefab = Make(name);
        prefab.SetActive(false);
        return prefab;
    }

    /// <summary>A gradient of one colour, so any time gives that colour.</summary>
    public static Gradient Plain(Color color)
    {
        return new Gradient { colorKeys = new[] { new GradientColorKey(color, 0f) } };
    }

    public static void Run(float seconds)
    {
        for (int i = 0; i < Mathf.RoundToInt(seconds * 60f); i++)
            Engine.Frame(1f / 60f);
    }
}
