// Stand-in for the game engine's physics types: bodies keep velocities that forces change, with
// no integration, gravity or collision detection; contacts come from the example's commands.
namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public float mass = 1;

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            switch (mode)
            {
                case ForceMode.Force: velocity += force * Time.deltaTime / mass; break;
                case ForceMode.Acceleration: velocity += force * Time.deltaTime; break;
                case ForceMode.Impulse: velocity += force / mass; break;
                default: velocity += force; break;
            }
        }

        /// <summary>A force in the body's own space, turned by its rotation.</summary>
        public void AddRelativeForce(Vector3 force, ForceMode mode = ForceMode.Force) => AddForce(transform.rotation * force, mode);
    }

    public class Collider : Component
    {
        public Rigidbody attachedRigidbody => GetComponent<Rigidbody>();
    }

    public class Collision
    {
        public GameObject gameObject;
    }
}
