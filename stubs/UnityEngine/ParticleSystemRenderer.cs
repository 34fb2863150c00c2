// Stand-in for the Unity engine (Unity can't run here): draws particles with a material.
namespace UnityEngine
{
    public class ParticleSystemRenderer : Component
    {
        private Material mMaterial;

        /// <summary>This renderer's own material.</summary>
        public Material material => mMaterial ??= new Material();
    }
}
