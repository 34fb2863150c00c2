// Stand-in for the Unity engine (Unity can't run here): random numbers.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random sRandom = new System.Random();

        /// <summary>From min to max, both included.</summary>
        public static float Range(float min, float max) => min + (max - min) * sRandom.Next(0x1000001) / 0x1000000;

        /// <summary>From min up to, not including, max.</summary>
        public static int Range(int min, int max) => sRandom.Next(min, max);
    }
}
