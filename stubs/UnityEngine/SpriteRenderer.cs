// Stand-in for the Unity engine (Unity can't run here): a sprite's colour, shown by Engine.Render.
namespace UnityEngine
{
    public class SpriteRenderer : Component
    {
        public Color color { get; set; } = new Color(1f, 1f, 1f);
    }
}
