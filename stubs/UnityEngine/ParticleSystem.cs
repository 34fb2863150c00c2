// Stand-in for the Unity engine (Unity can't run here): a particle emitter's start colour, shown by
// Engine.Render. No particles are simulated.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public Color startColor { get; set; } = new Color(1f, 1f, 1f);

        /// <summary>Removes the live particles; the stand-in simulates none, so none are left.</summary>
        public void Clear()
        {
        }
    }
}
