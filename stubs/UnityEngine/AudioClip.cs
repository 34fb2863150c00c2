// Stand-in for the Unity engine (Unity can't run here): a sound asset; no audio is held.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
