// Stand-in for the Unity engine (Unity can't run here): an image asset; no art is drawn.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
