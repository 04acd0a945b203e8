// Stands in for Unity's engine: objects, game objects and their components.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        public static void Destroy(Object obj)
        {
            Player.destroyed.Add(obj);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool active = true;
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
            Player.scene.Add(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        internal Component AddComponent(Type type)
        {
            foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(required.type) == null)
                    AddComponent(required.type);
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        internal Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }

        public static GameObject Find(string name)
        {
            return Player.scene.Find(o => o.active && o.name == name);
        }

        /// <summary>
        /// A message that no script here handles is dropped silently in this stub, whereas Unity's
        /// SendMessage by default logs an error when it finds no receiver.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var component in components.ToArray())
                if (component is MonoBehaviour)
                    Player.Call((MonoBehaviour)component, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public bool active { get { return gameObject.active; } set { gameObject.active = value; } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        /// <summary>
        /// The setter is private in this stub, unlike Unity, where eulerAngles can be assigned.
        /// </summary>
        public Vector3 eulerAngles { get; private set; }

        /// <summary>
        /// Here each axis is added and wrapped on its own, unlike Unity, which applies the turn as
        /// a rotation in local space, so results can differ once more than one axis is non-zero.
        /// </summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles = new Vector3(Wrap(eulerAngles.x + xAngle), Wrap(eulerAngles.y + yAngle), Wrap(eulerAngles.z + zAngle));
        }

        public void Rotate(Vector3 eulers)
        {
            Rotate(eulers.x, eulers.y, eulers.z);
        }

        // Unity turns about z, then x, then y.
        public Vector3 TransformDirection(Vector3 direction)
        {
            double z = eulerAngles.z * Math.PI / 180, x = eulerAngles.x * Math.PI / 180, y = eulerAngles.y * Math.PI / 180;
            double dx = direction.x * Math.Cos(z) - direction.y * Math.Sin(z);
            double dy = direction.x * Math.Sin(z) + direction.y * Math.Cos(z);
            double dz = direction.z;
            double ty = dy * Math.Cos(x) - dz * Math.Sin(x);
            dz = dy * Math.Sin(x) + dz * Math.Cos(x);
            double tx = dx * Math.Cos(y) + dz * Math.Sin(y);
            dz = -dx * Math.Sin(y) + dz * Math.Cos(y);
            return new Vector3((float)tx, (float)ty, (float)dz);
        }

        static float Wrap(float angle)
        {
            angle %= 360;
            return angle < 0 ? angle + 360 : angle;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Player.StartCoroutine(this, routine);
        }

        public void StopAllCoroutines()
        {
            Player.StopCoroutines(this);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        internal readonly Type type;

        public RequireComponent(Type requiredComponent)
        {
            type = requiredComponent;
        }
    }
}
