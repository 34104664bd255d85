// Stand-in of Unity's physics types: colliders, contacts and rigidbodies keep their values; no
// simulation runs. Contacts are delivered by the host (UnityStub.Host.Contact).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
    }

    public class BoxCollider : Collider { }
    public class CapsuleCollider : Collider { }

    public class Collision
    {
        internal Collision(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; }
        public Transform transform { get { return gameObject.transform; } }
    }

    public enum ForceMode { Acceleration = 5, VelocityChange = 2 }

    [System.Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64,
        FreezeRotation = 112, FreezeAll = 126
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public RigidbodyConstraints constraints { get; set; }
        public float drag { get; set; }
        public bool isKinematic { get; set; }
        public float mass { get; set; } = 1f;
        public float maxAngularVelocity { get; set; } = 7f;

        static Vector3 Change(Vector3 amount, ForceMode mode)
        {
            return mode == ForceMode.VelocityChange ? amount : amount * Time.deltaTime;
        }

        /// <summary>
        /// Changes velocity at once and ignores isKinematic and constraints, whereas Unity applies
        /// added force in its next physics step and a kinematic body takes none.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode) { velocity = velocity + Change(force, mode); }

        public void AddRelativeTorque(Vector3 torque, ForceMode mode)
        {
            Vector3 w = angularVelocity + Change(transform.rotation * torque, mode);
            float m = w.magnitude;
            angularVelocity = m > maxAngularVelocity ? w * (maxAngularVelocity / m) : w;
        }

        /// <summary>A velocity change away from the centre, falling off to nothing at the radius.</summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
        {
            Vector3 away = transform.position - explosionPosition;
            float distance = away.magnitude;
            if (distance >= explosionRadius || distance == 0f) return;
            velocity = velocity + away * (explosionForce * (1f - distance / explosionRadius) / (distance * mass));
        }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
    }

    public static class Physics
    {
        /// <summary>The enabled colliders of active objects whose position lies within radius.</summary>
        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            List<Collider> found = new List<Collider>();
            // Tests only each object's transform position against the sphere, while Unity tests
            // the collider's shape, so a large collider whose centre lies outside is missed here.
            foreach (GameObject go in Engine.SceneObjects())
                foreach (Component c in go.components)
                    if (c is Collider col && col.enabled && (go.transform.position - position).magnitude <= radius)
                        found.Add(col);
            return found.ToArray();
        }
    }
}
