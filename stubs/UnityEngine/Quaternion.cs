// Stand-in for the Unity engine (Unity can't run here): a rotation. The stand-in does not turn
// objects, so only the identity is held.
namespace UnityEngine
{
    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }
}
