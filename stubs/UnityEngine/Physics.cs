// Stands in for Unity's engine: boxes that the host places, rays, wheels, the character controller and the camera.
using System;
using System.Linq;

namespace UnityEngine
{
    public struct Bounds
    {
        public Vector3 center;
        public Vector3 size;

        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            this.size = size;
        }
    }

    public class Collider : Component
    {
        public Bounds bounds;

        internal bool Hit(Ray ray, out float distance)
        {
            float near = 0, far = float.MaxValue;
            distance = 0;
            for (int i = 0; i < 3; i++)
            {
                float origin = ray.origin[i], direction = ray.direction[i];
                float min = bounds.center[i] - bounds.size[i] / 2, max = bounds.center[i] + bounds.size[i] / 2;
                if (direction == 0)
                {
                    if (origin < min || origin > max)
                        return false;
                    continue;
                }
                float t1 = (min - origin) / direction, t2 = (max - origin) / direction;
                near = Math.Max(near, Math.Min(t1, t2));
                far = Math.Min(far, Math.Max(t1, t2));
            }
            // A ray starting inside the box hits at distance 0 here, where Unity's raycasts don't
            // report colliders they start inside.
            distance = near;
            return near <= far;
        }
    }

    public struct Ray
    {
        internal Vector3 origin;
        internal Vector3 direction;

        internal Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction;
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
        internal float distance;
    }

    public struct WheelHit
    {
        public Collider collider;
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    [Flags]
    public enum CollisionFlags
    {
        None = 0,
        CollidedBelow = 4
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            return Cast(ray, distance, null, out hitInfo);
        }

        // The nearest box of an active object that the ray meets within the distance; wheels are not hit.
        internal static bool Cast(Ray ray, float distance, Collider except, out RaycastHit hit)
        {
            hit = new RaycastHit { distance = distance };
            foreach (var gameObject in Player.scene)
                if (gameObject.active)
                    foreach (var collider in gameObject.components.OfType<Collider>())
                    {
                        float at;
                        if (collider != except && !(collider is WheelCollider) && collider.Hit(ray, out at) && at <= hit.distance)
                        {
                            hit.collider = collider;
                            hit.distance = at;
                        }
                    }
            return hit.collider != null;
        }
    }

    public class WheelCollider : Collider
    {
        internal float radius = 0.5f;

        // Casts down from the wheel, as far as its radius.
        public bool GetGroundHit(out WheelHit hit)
        {
            RaycastHit ground;
            bool grounded = Physics.Cast(new Ray(transform.position, new Vector3(0, -1, 0)), radius, this, out ground);
            hit = new WheelHit { collider = ground.collider };
            return grounded;
        }
    }

    // Its transform's position is its feet.
    public class CharacterController : Collider
    {
        /// <summary>
        /// Only downward motion is stopped, at the first box below; sideways and upward moves pass
        /// through boxes, which Unity's controller collides with.
        /// </summary>
        public CollisionFlags Move(Vector3 motion)
        {
            var flags = CollisionFlags.None;
            RaycastHit ground;
            if (motion.y < 0 && Physics.Cast(new Ray(transform.position, new Vector3(0, -1, 0)), -motion.y, this, out ground))
            {
                motion.y = -ground.distance;
                flags = CollisionFlags.CollidedBelow;
            }
            transform.position = transform.position + motion;
            return flags;
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            // Takes the first active object's camera, with no check of the MainCamera tag that
            // Unity requires.
            get { return Player.scene.Where(o => o.active).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
        }

        // From the screen point into the scene along +z.
        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(new Vector3(position.x, position.y, transform.position.z), new Vector3(0, 0, 1));
        }
    }
}
