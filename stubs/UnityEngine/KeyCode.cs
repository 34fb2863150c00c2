// Stand-in for the Unity engine (Unity can't run here): the keys the game reads.
namespace UnityEngine
{
    public enum KeyCode
    {
        B,
        R,
        T,
    }
}
