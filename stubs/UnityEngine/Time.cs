// Stand-in for the Unity engine (Unity can't run here): game time, set by Engine.Frame.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }
}
