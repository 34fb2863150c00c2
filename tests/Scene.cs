using UnityEngine;
using Xunit;

// The engine's scene is shared, so the tests run one at a time, each on its own objects.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The gradients that the tests give their effects.
/// </summary>
public static class Scene
{
    /// <summary>A gradient of one colour, so any time gives that colour.</summary>
    public static Gradient Plain(Color color)
    {
        return new Gradient { colorKeys = new[] { new GradientColorKey(color, 0f) } };
    }
}
