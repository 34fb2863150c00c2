// Stand-in for the Unity engine (Unity can't run here): a 2D body of mass 1 that Engine.Frame moves
// by its velocity.
namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        private const float kPhysicsStep = 0.02f;

        public Vector2 velocity { get; set; }

        /// <summary>A force acting over one physics step.</summary>
        public void AddForce(Vector2 force)
        {
            velocity += force * kPhysicsStep;
        }
    }
}
