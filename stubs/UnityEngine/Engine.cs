// Stand-in of the Unity player loop: lifecycle calls by name, frames, Invoke, coroutines,
// Instantiate/Destroy and scene loads. UnityStub.Host is the host side that Unity's editor and
// player would be: it builds scenes, steps frames and delivers contacts and keys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Tuple<MonoBehaviour, string, double>> invokes = new List<Tuple<MonoBehaviour, string, double>>();
        static readonly List<Tuple<Object, double>> destroys = new List<Tuple<Object, double>>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        internal static double time;
        internal static int frame;
        internal static string pendingScene;

        internal static void Clear()
        {
            foreach (GameObject go in objects) go.destroyed = true;
            foreach (MonoBehaviour mb in behaviours) mb.destroyed = true;
            objects.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear();
            time = 0; frame = 0; pendingScene = null;
        }

        internal static IEnumerable<GameObject> SceneObjects()
        {
            foreach (GameObject go in objects.ToArray())
                if (!go.destroyed && !go.IsPrefab && go.activeInHierarchy) yield return go;
        }

        internal static Component Add(GameObject go, Type type, bool fresh)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.Attach(go);
            go.components.Add(c);
            if (c is MonoBehaviour mb)
            {
                mb.state = fresh ? MonoBehaviour.State.Fresh : MonoBehaviour.State.Loaded;
                behaviours.Add(mb);
            }
            return c;
        }

        // ---- calls by name ----

        static MethodInfo Method(Type type, string name, int argc)
        {
            string key = type.FullName + "." + name + "/" + argc;
            if (methods.TryGetValue(key, out MethodInfo found)) return found;
            for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == argc) { found = m; break; }
            methods[key] = found;
            return found;
        }

        /// <summary>Calls a script's method by name; an exception is logged, as Unity does, and play goes on.</summary>
        internal static object Call(MonoBehaviour mb, string name, params object[] args)
        {
            MethodInfo m = Method(mb.GetType(), name, args.Length);
            if (m == null) return null;
            try { return m.Invoke(mb, args); }
            catch (TargetInvocationException e) { UnityStub.Host.Error(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " in " + mb.GetType().Name + "." + name); }
            return null;
        }

        internal static bool Has(MonoBehaviour mb, string name, int argc) { return Method(mb.GetType(), name, argc) != null; }

        // ---- lifecycle ----

        static void Wake(MonoBehaviour mb)
        {
            mb.state = MonoBehaviour.State.Awake;
            Call(mb, "Awake");
            if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable");
        }

        internal static void Enabled(MonoBehaviour mb)
        {
            if (mb.state == MonoBehaviour.State.Awake && !mb.gameObject.IsPrefab) Call(mb, "OnEnable");
        }

        internal static void Activated(GameObject go)
        {
            if (go.IsPrefab || !go.activeInHierarchy) return;
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.destroyed || !go.activeInHierarchy) continue;
                if (mb.state == MonoBehaviour.State.Loaded) Wake(mb);
                else if (mb.state == MonoBehaviour.State.Awake && mb.enabled) Call(mb, "OnEnable");
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) Activated(child.gameObject);
        }

        internal static void Deactivated()
        {
            coroutines.RemoveAll(co => !co.owner.gameObject.activeInHierarchy);
        }

        static bool Live(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.state == MonoBehaviour.State.Awake && mb.enabled
                && mb.gameObject.activeInHierarchy && !mb.gameObject.IsPrefab;
        }

        /// <summary>Scene objects the host added since the last frame get Awake and OnEnable now, all wired.</summary>
        internal static void Flush()
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (mb.destroyed || mb.state != MonoBehaviour.State.Fresh) continue;
                if (!mb.gameObject.IsPrefab && mb.gameObject.activeInHierarchy) Wake(mb);
                else mb.state = MonoBehaviour.State.Loaded;
            }
        }

        internal static void Step(float dt)
        {
            if (pendingScene != null) LoadPending();
            frame++;
            Time.unscaledDeltaTime = dt;
            Time.deltaTime = dt * Time.timeScale;
            time += Time.deltaTime;
            Flush();
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (!Live(mb) || mb.started) continue;
                mb.started = true;
                if (Call(mb, "Start") is IEnumerator routine) StartCoroutine(mb, routine);
            }
            // Each step runs FixedUpdate once whatever dt or timeScale, then Update, and no
            // LateUpdate; Unity runs FixedUpdate as often as its fixed timestep fits the elapsed
            // time, not at all while timeScale is 0, and calls LateUpdate after Update.
            foreach (string pass in new[] { "FixedUpdate", "Update" })
                foreach (MonoBehaviour mb in behaviours.ToArray())
                    if (Live(mb) && mb.started) Call(mb, pass);
            RunInvokes();
            RunCoroutines();
            RunDestroys();
            Input.EndFrame();
        }

        // ---- Invoke and coroutines ----

        internal static void Invoke(MonoBehaviour mb, string name, float delay)
        {
            if (!Has(mb, name, 0))
            {
                UnityStub.Host.Error("Trying to Invoke method: " + mb.GetType().Name + "." + name + " couldn't be called.");
                return;
            }
            invokes.Add(Tuple.Create(mb, name, time + delay));
        }

        static void RunInvokes()
        {
            List<Tuple<MonoBehaviour, string, double>> due = invokes.FindAll(i => i.Item3 <= time);
            due.Sort((a, b) => a.Item3.CompareTo(b.Item3));
            foreach (var i in due)
            {
                invokes.Remove(i);
                if (!i.Item1.destroyed) Call(i.Item1, i.Item2);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = mb, routine = routine };
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        static void Advance(Coroutine co)
        {
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { UnityStub.Host.Error(e.GetType().Name + ": " + e.Message); more = false; }
            if (!more) { coroutines.Remove(co); return; }
            co.resumeFrame = frame + 1;
            // Any yielded value other than WaitForSeconds waits one frame here; Unity waits on a
            // yielded Coroutine or nested IEnumerator until it finishes.
            co.resumeAt = co.routine.Current is WaitForSeconds w ? time + w.seconds : 0;
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.owner.destroyed) { coroutines.Remove(co); continue; }
                if (frame >= co.resumeFrame && time >= co.resumeAt) Advance(co);
            }
        }

        // ---- Instantiate and Destroy ----

        internal static T Instantiate<T>(T original, Vector3? position, Quaternion? rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            List<Component> sources = new List<Component>();
            GameObject copy = Clone(source, null, map, sources);
            copy.name = source.name + "(Clone)";
            foreach (Component c in sources) CopyFields(c, (Component)map[c], map);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            if (copy.activeInHierarchy) Activated(copy);
            return (T)map[original];
        }

        static GameObject Clone(GameObject source, Transform parent, Dictionary<Object, Object> map, List<Component> sources)
        {
            GameObject go = new GameObject(source.name) { tag = source.tag };
            map[source] = go;
            map[source.transform] = go.transform;
            go.transform.position = source.transform.position;
            go.transform.rotation = source.transform.rotation;
            go.SetActive(source.activeSelf);
            go.transform.parent = parent;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                map[c] = Add(go, c.GetType(), false);
                sources.Add(c);
            }
            foreach (Transform child in source.transform.children.ToArray())
                Clone(child.gameObject, go.transform, map, sources);
            return go;
        }

        /// <summary>Engine components copy all their state; scripts copy their serialized fields, as Unity does.</summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                if (t == typeof(MonoBehaviour)) continue;
                bool engine = t.Assembly == typeof(Object).Assembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (engine || (f.IsPublic && !f.IsNotSerialized) || f.IsDefined(typeof(SerializeField)))
                        f.SetValue(to, Remap(f.GetValue(from), map));
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object m) ? m : o;
            if (value is Array a)
            {
                Array copy = (Array)a.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list && value.GetType().IsGenericType)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(Remap(item, map));
                return copy;
            }
            if (value is IDictionary) return Activator.CreateInstance(value.GetType(), value);
            // Any other object, such as a plain class instance, is shared between original and
            // copy; Unity deep-copies fields of Serializable classes and does not serialize
            // dictionaries, so a clone there has only what the new instance's initializers give.
            return value;
        }

        internal static void Destroy(Object obj, float delay)
        {
            if (!ReferenceEquals(obj, null)) destroys.Add(Tuple.Create(obj, time + delay));
        }

        static void RunDestroys()
        {
            foreach (var d in destroys.FindAll(d => d.Item2 <= time))
            {
                destroys.Remove(d);
                DestroyNow(d.Item1);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            // Destroying a Transform is silently ignored here; Unity logs an error instead.
            if (obj.destroyed || obj is Transform) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.components.ToArray()) DestroyNow(c);
                go.transform.destroyed = true;
                go.transform.parent?.children.Remove(go.transform);
                objects.Remove(go);
            }
            else if (obj is Component comp)
            {
                if (comp is MonoBehaviour mb)
                {
                    // Only OnDestroy is called; Unity calls OnDisable first on a script that is
                    // enabled on an active object.
                    if (mb.state == MonoBehaviour.State.Awake) Call(mb, "OnDestroy");
                    behaviours.Remove(mb);
                }
                comp.gameObject.components.Remove(comp);
            }
            obj.destroyed = true;
        }

        // ---- scenes ----

        static void LoadPending()
        {
            string name = pendingScene;
            pendingScene = null;
            foreach (GameObject go in objects.ToArray())
                if (!go.destroyed && go.transform.parent == null && !go.dontDestroyOnLoad && !go.prefab) DestroyNow(go);
            SceneManager.Loaded(name);
        }
    }
}

namespace UnityStub
{
    /// <summary>
    /// The host side of the Unity stand-in: what Unity's scene loader, player loop, physics contacts,
    /// input and UI event system do, for the example and the tests to drive.
    /// </summary>
    public static class Host
    {
        public static readonly List<string> Log = new List<string>();
        public static readonly List<string> Errors = new List<string>();
        /// <summary>Names of the clips played, in order.</summary>
        public static readonly List<string> SoundsPlayed = new List<string>();
        /// <summary>What Google Play sign-in answers (success by default).</summary>
        public static bool SignInSucceeds = true;
        internal static readonly HashSet<string> shaders = new HashSet<string>();

        /// <summary>A new run of the program: an empty scene named sceneName, time at 1, no keys, PlayerPrefs read again from its file.</summary>
        public static void Reset(string sceneName = "Game")
        {
            Engine.Clear();
            Log.Clear(); Errors.Clear(); SoundsPlayed.Clear(); shaders.Clear();
            SignInSucceeds = true;
            Time.timeScale = 1f;
            Time.deltaTime = Time.unscaledDeltaTime = 0f;
            Input.Clear();
            UnityStandardAssets.CrossPlatformInput.CrossPlatformInputManager.Clear();
            SceneManager.Reset(sceneName);
            UnityEngine.Social.Reset();
            UnityEngine.Monetization.Monetization.Reset();
            PlayerPrefs.Load();
        }

        /// <summary>An object outside the scene, as a prefab asset is: never found, never updated.</summary>
        public static GameObject Prefab(string name)
        {
            GameObject go = new GameObject(name);
            go.prefab = true;
            return go;
        }

        public static void Step(float dt = 0.02f) { Engine.Step(dt); }

        public static void Frames(int count, float dt = 0.02f)
        {
            for (int i = 0; i < count; i++) Engine.Step(dt);
        }

        /// <summary>Steps frames of dt until the given seconds of real time have passed.</summary>
        public static void Seconds(float seconds, float dt = 0.02f)
        {
            Frames((int)Math.Ceiling(seconds / dt - 0.001), dt);
        }

        /// <summary>
        /// A contact between two objects, once the objects the host has built are awake: OnTriggerEnter(Collider) on both sides when either
        /// collider is a trigger, else OnCollisionEnter(Collision). Sent to the scripts of active
        /// objects, disabled ones too, as Unity does; a disabled collider takes no contact.
        /// </summary>
        public static void Contact(GameObject a, GameObject b)
        {
            Engine.Flush();
            Collider ca = a.GetComponent<Collider>(), cb = b.GetComponent<Collider>();
            if ((ca != null && !ca.enabled) || (cb != null && !cb.enabled)) return;
            if (!a.activeInHierarchy || !b.activeInHierarchy) return;
            // No Rigidbody is needed here; in Unity these messages arise only when at least one of
            // the two objects has a Rigidbody.
            bool trigger = (ca != null && ca.isTrigger) || (cb != null && cb.isTrigger);
            Deliver(a, b, cb, trigger);
            Deliver(b, a, ca, trigger);
        }

        static void Deliver(GameObject to, GameObject other, Collider otherCollider, bool trigger)
        {
            if (!to.destroyed && to.activeInHierarchy)
                Send(to, trigger ? "OnTriggerEnter" : "OnCollisionEnter", trigger ? otherCollider : new Collision(other));
        }

        static void Send(GameObject to, string message, object arg)
        {
            foreach (Component c in to.components.ToArray())
                if (c is MonoBehaviour mb && mb.state == MonoBehaviour.State.Awake && !mb.destroyed)
                    Engine.Call(mb, message, arg);
        }

        /// <summary>A particle of other's system hits target: OnParticleCollision(other) on target's scripts.</summary>
        public static void ParticleHit(GameObject target, GameObject other)
        {
            Engine.Flush();
            Send(target, "OnParticleCollision", other);
        }

        /// <summary>How many active scene objects bear this name.</summary>
        public static int Count(string name)
        {
            int n = 0;
            foreach (GameObject go in Engine.SceneObjects()) if (go.name == name) n++;
            return n;
        }

        public static void Press(KeyCode key) { Input.Press(key); }
        public static void Release(KeyCode key) { Input.Release(key); }

        /// <summary>Makes a shader known to Shader.Find.</summary>
        public static void AddShader(string name) { shaders.Add(name); }

        /// <summary>The console: a line is printed and kept in Log.</summary>
        public static void Print(string line)
        {
            Log.Add(line);
            Console.WriteLine(line);
        }

        internal static void Error(string line)
        {
            Errors.Add(line);
            Print("Error: " + line);
        }
    }
}
