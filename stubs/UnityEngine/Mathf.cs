// Stand-in for the Unity engine (Unity can't run here): float maths.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        /// <summary>Halves round to the even number, as in Unity.</summary>
        public static int RoundToInt(float f) => (int)Math.Round(f);

        public static float Sin(float f) => (float)Math.Sin(f);
    }
}
