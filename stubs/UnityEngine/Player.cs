// Stands in for Unity's engine: the host's side, which runs the frames, takes the input and loads the levels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        // The levels of the build, in order: Application.loadedLevel is an index into it.
        public static string[] Levels = new string[0];
        public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
        public static readonly HashSet<string> Buttons = new HashSet<string>();

        // What the game asked for and the host can't give here.
        public static readonly List<string> Opened = new List<string>();
        public static readonly List<string> Sounds = new List<string>();
        public static readonly List<(Rect rect, object content, Matrix4x4 matrix)> Drawn = new List<(Rect, object, Matrix4x4)>();
        public static bool QuitAsked;

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> destroyed = new List<Object>();
        internal static string levelAsked;
        static readonly List<Routine> routines = new List<Routine>();
        static readonly HashSet<GameObject> underMouse = new HashSet<GameObject>();
        static int frameCount;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public float until;
            public WWW download;
            public int frame;
        }

        public static void Load(string level)
        {
            scene.Clear();
            destroyed.Clear();
            routines.Clear();
            underMouse.Clear();
            Application.loadedLevelName = level;
            Application.loadedLevel = Array.IndexOf(Levels, level);
            Time.timeSinceLevelLoad = 0;
            Console.WriteLine("level: " + level);
        }

        // Gives the script's unset public fields of engine types new objects named after the fields, as a scene does.
        public static T Fill<T>(T script) where T : Component
        {
            foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                var type = field.FieldType;
                if (field.GetValue(script) != null || !typeof(Object).IsAssignableFrom(type))
                    continue;
                if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
                {
                    var gameObject = new GameObject(field.Name);
                    field.SetValue(script, type == typeof(GameObject) ? gameObject : gameObject.GetComponent(type) ?? gameObject.AddComponent(type));
                }
                else
                {
                    var value = (Object)Activator.CreateInstance(type, true);
                    value.name = field.Name;
                    field.SetValue(script, value);
                }
            }
            return script;
        }

        public static void Press(int button)
        {
            Input.down[button] = true;
        }

        public static void Release(int button)
        {
            Input.up[button] = true;
        }

        public static void PressKey(KeyCode key)
        {
            Input.keysDown.Add(key);
        }

        // A left click at a screen point (origin bottom left), in a frame that takes no time.
        public static void Click(float x, float y)
        {
            Input.mousePosition = new Vector3(x, y, 0);
            Press(0);
            Frame(0);
            Release(0);
        }

        public static void Frame(float seconds)
        {
            frameCount++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.timeSinceLevelLoad += Time.deltaTime;
            foreach (var script in Scripts())
                if (!script.started && Live(script))
                {
                    script.started = true;
                    Call(script, "Main");
                    Call(script, "Start");
                }
            // FixedUpdate runs once per frame here, whatever the frame's length, whereas Unity
            // runs it zero or more times a frame on a fixed step.
            if (Time.timeScale != 0)
                Send(Scripts(), "FixedUpdate");
            // Mouse events come only from GUITextures here, whereas Unity also sends them to
            // objects with colliders.
            foreach (var gameObject in scene.ToArray())
            {
                var texture = gameObject.GetComponent<GUITexture>();
                bool over = gameObject.active && texture != null && texture.enabled && texture.HitTest(Input.mousePosition);
                var scripts = gameObject.components.OfType<MonoBehaviour>().ToList();
                if (over && underMouse.Add(gameObject))
                    Send(scripts, "OnMouseEnter");
                if (!over && underMouse.Remove(gameObject))
                    Send(scripts, "OnMouseExit");
                if (over && Input.GetMouseButtonDown(0))
                    Send(scripts, "OnMouseDown");
            }
            Send(Scripts(), "Update");
            // Here a routine whose object is inactive is held and resumes when the object is
            // active again, whereas Unity stops the coroutines of a deactivated object.
            foreach (var routine in routines.ToArray())
                if (routine.frame < frameCount && Time.time >= routine.until && (routine.download == null || routine.download.isDone) && routine.owner.gameObject.active)
                    Step(routine);
            GUI.matrix = Matrix4x4.identity;
            GUI.clickUsed = false;
            Drawn.Clear();
            Send(Scripts(), "OnGUI");

            Input.EndFrame();
            foreach (var obj in destroyed)
            {
                if (obj is Component)
                    ((Component)obj).gameObject.components.Remove((Component)obj);
                else
                    scene.Remove((GameObject)obj);
                routines.RemoveAll(r => r.owner == obj || r.owner.gameObject == obj);
            }
            destroyed.Clear();
            if (levelAsked != null)
            {
                Load(levelAsked);
                levelAsked = null;
            }
        }

        internal static void Call(MonoBehaviour script, string method, object value = null)
        {
            var types = value == null ? Type.EmptyTypes : new[] { value.GetType() };
            var found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, types, null);
            if (found == null)
                return;
            var result = found.Invoke(script, BindingFlags.DoNotWrapExceptions, null, value == null ? null : new[] { value }, null);
            if (result is IEnumerator)
                StartCoroutine(script, (IEnumerator)result);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            Step(routine);
        }

        internal static void StopCoroutines(MonoBehaviour owner)
        {
            routines.RemoveAll(r => r.owner == owner);
        }

        static void Step(Routine routine)
        {
            routine.frame = frameCount;
            if (!routine.body.MoveNext())
            {
                routines.Remove(routine);
                return;
            }
            var wait = routine.body.Current as WaitForSeconds;
            routine.until = Time.time + (wait == null ? 0 : wait.seconds);
            routine.download = routine.body.Current as WWW;
        }

        static List<MonoBehaviour> Scripts()
        {
            return scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        static bool Live(MonoBehaviour script)
        {
            return script.enabled && script.gameObject.active && scene.Contains(script.gameObject);
        }

        static void Send(List<MonoBehaviour> scripts, string method)
        {
            foreach (var script in scripts)
                if (script.started && Live(script))
                    Call(script, method);
        }
    }
}
