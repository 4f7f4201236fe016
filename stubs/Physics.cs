// Stand-in for the Unity engine: bodies and colliders, moved by the plain physics in Engine.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public float mass { get; set; } = 1;
        public float drag { get; set; }
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        internal Vector3 velocity;
    }

    public class Collider : Component { }

    public class BoxCollider : Collider { }

    public class SphereCollider : Collider { }

    /// <summary>Only a convex mesh can move with a non-kinematic body (see Engine.Physics).</summary>
    public class MeshCollider : Collider
    {
        public bool convex { get; set; }
    }
}
