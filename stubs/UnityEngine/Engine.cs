// Stand-in for the game engine's player loop: the live objects, the messages sent to scripts by
// name, frames of 0.02 s, Invoke, coroutines and scene loads. The example (example/Program.cs)
// and the tests drive it through the public members below.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameSeconds = 0.02f;

        /// <summary>Builds scene n: creates its objects and fills their fields.</summary>
        public static Action<int> SceneBuilder;

        public static int SceneIndex { get; private set; } = -1;

        public static int FrameCount { get; private set; }

        // Only live objects: Destroy takes a GameObject out of this list.
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        static readonly List<Scheduled> invokes = new List<Scheduled>();
        static readonly List<Routine> routines = new List<Routine>();
        static int? pendingScene;
        static bool building;

        class Scheduled { public MonoBehaviour target; public string method; public float due; public int frame; }

        class Routine { public MonoBehaviour owner; public IEnumerator body; public float due; public int frame; }

        public static IEnumerable<GameObject> Objects => objects.ToList();

        /// <summary>Destroys everything and puts time back to zero.</summary>
        public static void Reset()
        {
            foreach (GameObject o in objects.ToList()) Destroy(o);
            objects.Clear();
            pendingAwake.Clear();
            invokes.Clear();
            routines.Clear();
            pendingScene = null;
            SceneIndex = -1;
            FrameCount = 0;
            Time.time = 0;
            Time.timeScale = 1;
            Input.Clear();
        }

        internal static void Register(GameObject o) => objects.Add(o);

        internal static void Added(Component c)
        {
            if (c is MonoBehaviour m)
            {
                pendingAwake.Add(m);
                if (!building) AwakePending();
            }
        }

        /// <summary>Sends Awake to the new scripts of active objects, in the order they were made.</summary>
        internal static void AwakePending()
        {
            if (building) return;
            foreach (MonoBehaviour m in pendingAwake.ToList())
            {
                if (m.destroyed || !m.gameObject.activeInHierarchy) continue;
                pendingAwake.Remove(m);
                m.awoken = true;
                Send(m, "Awake");
            }
        }

        internal static void RequestLoad(int index) => pendingScene = index;

        /// <summary>Runs one frame: Start for new scripts, FixedUpdate, Update, then due invokes and coroutines.</summary>
        public static void Frame()
        {
            ApplyLoad();
            FrameCount++;
            Input.NextFrame();
            Time.time += Time.deltaTime;
            // Start is skipped here only for destroyed or inactive scripts. Unity calls Start only
            // on enabled scripts, but here a disabled script still gets it.
            foreach (MonoBehaviour m in Scripts().Where(m => m.awoken && !m.started))
            {
                if (m.destroyed || !m.gameObject.activeInHierarchy) continue;
                m.started = true;
                Send(m, "Start");
            }
            // Each frame runs FixedUpdate exactly once, with the same step as Update. Unity
            // instead runs FixedUpdate zero or more times per frame on its own fixed timestep.
            foreach (MonoBehaviour m in Scripts()) if (Live(m)) Send(m, "FixedUpdate");
            foreach (MonoBehaviour m in Scripts()) if (Live(m)) Send(m, "Update");
            RunInvokes();
            RunRoutines();
            Input.EndFrame();
            ApplyLoad();
        }

        /// <summary>Runs frames for this many seconds of real time.</summary>
        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds / FrameSeconds); i++) Frame();
        }

        /// <summary>A trigger contact: OnTriggerEnter to the target's scripts with the other's collider.</summary>
        public static void Trigger(GameObject target, GameObject other)
        {
            Collider collider = other.GetComponent<Collider>() ?? other.AddComponent<Collider>();
            // No physics decides the contact here, and only the target's scripts get the message.
            // In Unity, the other object's scripts get OnTriggerEnter as well.
            foreach (MonoBehaviour m in target.components.OfType<MonoBehaviour>().ToList()) Send(m, "OnTriggerEnter", collider);
        }

        /// <summary>A collision: OnCollisionEnter, then OnCollisionStay, to the target's scripts.</summary>
        public static void Collide(GameObject target, GameObject other)
        {
            var collision = new Collision { gameObject = other };
            foreach (MonoBehaviour m in target.components.OfType<MonoBehaviour>().ToList()) Send(m, "OnCollisionEnter", collision);
            foreach (MonoBehaviour m in target.components.OfType<MonoBehaviour>().ToList()) Send(m, "OnCollisionStay", collision);
        }

        static bool Live(MonoBehaviour m) => !m.destroyed && m.started && m.enabled && m.gameObject.activeInHierarchy;

        static List<MonoBehaviour> Scripts() =>
            objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        /// <summary>Calls a script's message by name, public or private; an exception is printed and play goes on.</summary>
        public static void Send(MonoBehaviour target, string message, params object[] args)
        {
            MethodInfo method = Find(target.GetType(), message, args.Length);
            if (method == null) return;
            try
            {
                object result = method.Invoke(target, args);
                if (result is IEnumerator routine) StartCoroutine(target, routine);
            }
            catch (TargetInvocationException e)
            {
                Exception inner = e.InnerException ?? e;
                Console.WriteLine($"{inner.GetType().Name}: {inner.Message} ({target.GetType().Name}.{message})");
            }
        }

        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        static MethodInfo Find(Type type, string name, int parameters)
        {
            if (!methods.TryGetValue((type, name, parameters), out MethodInfo method))
                methods[(type, name, parameters)] = method = Lookup(type, name, parameters);
            return method;
        }

        static MethodInfo Lookup(Type type, string name, int parameters)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters);
                if (found != null) return found;
            }
            return null;
        }

        internal static void Schedule(MonoBehaviour target, string method, float delay) =>
            invokes.Add(new Scheduled { target = target, method = method, due = Time.time + delay, frame = FrameCount });

        static void RunInvokes()
        {
            while (true)
            {
                Scheduled next = invokes.Where(s => s.frame < FrameCount && s.due <= Time.time).OrderBy(s => s.due).FirstOrDefault();
                if (next == null) return;
                invokes.Remove(next);
                if (!next.target.destroyed) Send(next.target, next.method);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            Step(routine);
            return new Coroutine();
        }

        static void Step(Routine routine)
        {
            routines.Remove(routine);
            try
            {
                if (!routine.body.MoveNext()) return;
            }
            catch (Exception e)
            {
                Console.WriteLine($"{e.GetType().Name}: {e.Message} ({routine.owner.GetType().Name} coroutine)");
                return;
            }
            routine.frame = FrameCount;
            routine.due = Time.time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
            routines.Add(routine);
        }

        static void RunRoutines()
        {
            foreach (Routine routine in routines.ToList())
            {
                if (routine.owner.destroyed || !routine.owner.gameObject.activeInHierarchy)
                {
                    routines.Remove(routine);
                }
                else if (routine.frame < FrameCount && routine.due <= Time.time)
                {
                    Step(routine);
                }
            }
        }

        internal static void Destroy(Object target)
        {
            // Destruction takes effect at once here. Unity's Destroy waits until the end of the
            // current frame.
            if (target is null || target.destroyed) return;
            if (target is GameObject go)
            {
                foreach (GameObject child in objects.Where(o => o.transform.parent == go.transform).ToList()) Destroy(child);
                foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>()) if (m.awoken) Send(m, "OnDestroy");
                foreach (Component c in go.components) c.destroyed = true;
                go.destroyed = true;
                objects.Remove(go);
            }
            else
            {
                target.destroyed = true;
            }
        }

        static bool Persistent(GameObject o) => o.persistent || (o.transform.parent != null && Persistent(o.transform.parent.gameObject));

        static void ApplyLoad()
        {
            if (pendingScene == null) return;
            int index = pendingScene.Value;
            pendingScene = null;
            foreach (GameObject o in objects.ToList()) if (!Persistent(o)) Destroy(o);
            SceneIndex = index;
            building = true;
            try
            {
                SceneBuilder?.Invoke(index);
            }
            finally
            {
                building = false;
            }
            AwakePending();
        }

        /// <summary>Instantiate: a copy of the object with its components and their field values.</summary>
        internal static GameObject Copy(GameObject source, Vector3 position, Quaternion rotation)
        {
            // Only the object's own components are copied, and every field is copied, private ones
            // included. Unity's Instantiate also clones the children and copies only serialized
            // fields.
            bool wasBuilding = building;
            building = true;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.SetActive(source.activeSelf);
            var map = new Dictionary<object, object> { [source] = copy };
            foreach (Component c in source.components)
            {
                Component made = c is Transform && !(c is RectTransform) ? copy.transform : copy.AddComponent(c.GetType());
                map[c] = made;
            }
            foreach (Component c in source.components)
            {
                Component made = (Component)map[c];
                // The engine's own bookkeeping (Object, Component, MonoBehaviour) is not copied.
                for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                {
                    if (t == typeof(MonoBehaviour)) continue;
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = f.GetValue(c);
                        f.SetValue(made, value is Object && map.TryGetValue(value, out object mapped) ? mapped : value);
                    }
                }
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            building = wasBuilding;
            AwakePending();
            return copy;
        }
    }
}
