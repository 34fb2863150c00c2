// Stand-in for the Unity engine (Unity can't run here): colour keys along 0 to 1.
namespace UnityEngine
{
    public class Gradient
    {
        /// <summary>Keys in rising time order.</summary>
        public GradientColorKey[] colorKeys { get; set; } = new GradientColorKey[0];

        /// <summary>The colour at time, blended between the keys around it.</summary>
        public Color Evaluate(float time)
        {
            GradientColorKey[] keys = colorKeys;
            if (keys.Length == 0)
                return new Color(1f, 1f, 1f);
            if (time <= keys[0].time)
                return keys[0].color;
            for (int i = 1; i < keys.Length; i++)
            {
                if (time <= keys[i].time)
                {
                    Color from = keys[i - 1].color, to = keys[i].color;
                    float f = (time - keys[i - 1].time) / (keys[i].time - keys[i - 1].time);
                    return new Color(from.r + (to.r - from.r) * f, from.g + (to.g - from.g) * f, from.b + (to.b - from.b) * f, from.a + (to.a - from.a) * f);
                }
            }
            return keys[keys.Length - 1].color;
        }
    }
}
