// Stand-in for Unity: the engine's loop, driven by a host program (the example or a test). It keeps
// the scene's objects, sends them their messages frame by frame, runs invokes and coroutines,
// picks the object under a tap, clones prefabs, loads scenes that the host registered by name and
// reports what a player would hear or see as lines of text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>
        /// Every frame lasts exactly 1/30 second, unlike Unity, where frame times vary. Run(0.1)
        /// steps at t = 1/60, 1/20 and 1/12, so it gives three frames.
        /// </summary>
        public const float Frame = 1f / 30;
        public static readonly List<string> Lines = new List<string>();
        public static readonly List<string> Errors = new List<string>();
        public static string Scene { get; private set; }

        class Call { public MonoBehaviour target; public string method; public float due; }
        class Routine { public MonoBehaviour owner; public IEnumerator body; public object wait; public int frame; public float due; }

        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Call> invokes = new List<Call>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<GameObject, float> destroys = new Dictionary<GameObject, float>(ReferenceEqualityComparer.Instance);
        static readonly List<SpriteRenderer> shown = new List<SpriteRenderer>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static AsyncOperation loading;
        static bool building;
        static int frame;
        static Vector2? tapAt;
        internal static bool pressing;

        public static IEnumerable<GameObject> Objects { get { return objects.Where(go => go.activeInHierarchy); } }

        public static void Say(string line)
        {
            Lines.Add(line);
            Console.WriteLine(line);
        }

        public static void AddScene(string name, Action build) { scenes[name] = build; }

        // An asset outside the scene: never updated, hit or shown, only instantiated.
        public static GameObject Prefab(string name) { return new GameObject(name) { prefab = true }; }

        // Starts afresh for a test: empty preferences, the clock at 0 running at normal speed, no
        // lines, a fixed random sequence.
        public static void Reset()
        {
            PlayerPrefs.DeleteAll();
            Time.time = Time.realtimeSinceStartup = 0;
            Time.timeScale = 1;
            Lines.Clear();
            Errors.Clear();
            Random.InitState(1);
        }

        public static void LoadScene(string name)
        {
            if (!scenes.ContainsKey(name))
            {
                Say("Scene '" + name + "' couldn't be loaded: no such scene.");
                return;
            }
            foreach (GameObject go in objects.ToList())
                if (go.transform.parent is null) DestroyNow(go);
            objects.Clear();
            invokes.Clear();
            routines.Clear();
            destroys.Clear();
            shown.Clear();
            loading = null;
            Scene = name;
            building = true;
            try { scenes[name](); }
            finally { building = false; }
            foreach (GameObject go in objects.ToList()) Awaken(go);
            Say("scene " + name);
        }

        public static void Run(float seconds)
        {
            for (float t = Frame / 2; t < seconds; t += Frame) Step(Frame);
        }

        public static void Tap(Vector2 point)
        {
            tapAt = point;
            Step(Frame);
        }

        public static void Tap(GameObject target) { Tap(target.transform.position); }

        // A UI control calls a public method of one of its components, with the slider value where
        // NUMBER is given; the pointer is over the UI for that frame. False when no such method.
        public static bool Press(GameObject control, string method, float? number = null)
        {
            foreach (Component c in control.components.ToList())
            {
                MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance);
                if (m == null || m.GetParameters().Length != (number.HasValue ? 1 : 0)) continue;
                StartPending();
                pressing = true;
                object[] args = number.HasValue ? new[] { Convert.ChangeType(number.Value, m.GetParameters()[0].ParameterType) } : null;
                try { m.Invoke(c, args); }
                catch (TargetInvocationException e) { Error(e.InnerException, c.GetType().Name + "." + method); }
                Step(Frame);
                return true;
            }
            return false;
        }

        // An active scene object by name, or by a path "parent/child" where names repeat.
        public static GameObject Find(string path, bool includeInactive = false)
        {
            string[] names = path.Split('/');
            foreach (GameObject go in objects)
                if (!go.destroyed && !Root(go).prefab && (includeInactive || go.activeInHierarchy) && Matches(go.transform, names, names.Length - 1))
                    return go;
            return null;
        }

        public static void LoadPrefs(string path)
        {
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] f = line.Split('\t');
                PlayerPrefs.values[f[1]] = f[0] == "int" ? int.Parse(f[2]) : f[0] == "float" ? float.Parse(f[2], CultureInfo.InvariantCulture) : (object)f[2];
            }
        }

        public static void SavePrefs(string path)
        {
            File.WriteAllLines(path, PlayerPrefs.values.Select(p => (p.Value is int ? "int" : p.Value is float ? "float" : "string")
                + "\t" + p.Key + "\t" + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
        }

        // One frame: Starts, the tap, Updates, due invokes and coroutines, pending destroys, the
        // visibility pass, then a pending scene load.
        public static void Step(float seconds)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += seconds;
            StartPending();
            Input.down = tapAt.HasValue;
            if (tapAt.HasValue)
            {
                Input.mousePosition = tapAt.Value;
                tapAt = null;
                RaycastHit2D hit = Physics2D.Raycast(Input.mousePosition, Vector2.zero);
                if (hit) SendAll(hit.collider.gameObject, "OnMouseDown");
            }
            foreach (MonoBehaviour b in ActiveComponents<MonoBehaviour>().ToList())
                if (b.started && Runs(b)) Send(b, "Update");
            RunInvokes();
            RunRoutines();
            while (destroys.Any(d => d.Value <= Time.time))
                foreach (KeyValuePair<GameObject, float> d in destroys.Where(d => d.Value <= Time.time).ToList())
                {
                    destroys.Remove(d.Key);
                    DestroyNow(d.Key);
                }
            Visibility();
            Input.down = false;
            pressing = false;
            // Here progress grows by a fixed 0.25 each frame, unlike Unity, where it follows the
            // real load. A load started from 0 therefore completes on the fourth Step, when the
            // next scene replaces this one.
            if (loading != null && (loading.progress = Math.Min(1, loading.progress + 0.25f)) >= 1)
            {
                loading.isDone = true;
                string next = loading.scene;
                loading = null;
                LoadScene(next);
            }
        }

        // Start runs before a behaviour's first Update, and before any input reaches it.
        static void StartPending()
        {
            foreach (MonoBehaviour b in ActiveComponents<MonoBehaviour>().ToList())
                if (!b.started && Runs(b)) { b.started = true; Send(b, "Start"); }
        }

        internal static AsyncOperation LoadAsync(string name, float progress)
        {
            return loading = new AsyncOperation { scene = name, progress = progress };
        }

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static T FindComponent<T>() where T : Component { return ActiveComponents<T>().FirstOrDefault(); }

        internal static IEnumerable<T> ActiveComponents<T>() where T : Component
        {
            foreach (GameObject go in objects.ToList())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components.ToList())
                        if (!c.destroyed && c is T found) yield return found;
        }

        // Awake for the behaviours of an object and its children that are now active in the scene.
        internal static void Awaken(GameObject go)
        {
            if (building || !go.activeInHierarchy) return;
            foreach (Component c in go.components.ToList())
                if (c is MonoBehaviour b && !b.awoken && !b.destroyed) { b.awoken = true; Send(b, "Awake"); }
            foreach (Transform child in go.transform.children.ToList()) Awaken(child.gameObject);
        }

        internal static void Destroy(Object obj, float t)
        {
            if (obj is GameObject go && !go.destroyed && !go.prefab)
                destroys[go] = destroys.TryGetValue(go, out float due) ? Math.Min(due, Time.time + t) : Time.time + t;
            else if (obj is Component c && !(c is Transform)) c.destroyed = true;
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float delay)
        {
            invokes.Add(new Call { target = target, method = method, due = Time.time + delay });
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine { owner = owner, body = body };
            if (Advance(r)) routines.Add(r);
            return new Coroutine();
        }

        internal static GameObject Clone(GameObject original, Vector3 position, Quaternion rotation)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CloneTree(original, null, map);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (KeyValuePair<Object, Object> pair in map.ToList())
                if (pair.Key is Component c && !(c is Transform)) CopyFields(c, pair.Value, map);
            Awaken(copy);
            return copy;
        }

        static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(source.name) { tag = source.tag, active = source.active };
            go.transform.parent = parent;
            go.transform.local = source.transform.local;
            go.transform.rotation = source.transform.rotation;
            map[source] = go;
            map[source.transform] = go.transform;
            foreach (Component c in source.components)
                if (!(c is Transform) && !c.destroyed)
                {
                    Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                    go.Attach(copy);
                    map[c] = copy;
                }
            foreach (Transform child in source.transform.children) CloneTree(child.gameObject, go.transform, map);
            return go;
        }

        // Copies the fields Unity would serialize: public or [SerializeField], of serializable kinds,
        // with references into the cloned hierarchy pointed at their copies.
        static void CopyFields(object source, object target, Dictionary<Object, Object> map)
        {
            for (Type t = source.GetType(); t != typeof(Component) && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly && Serializable(f.FieldType))
                        f.SetValue(target, CopyValue(f.GetValue(source), map));
        }

        static bool Serializable(Type t)
        {
            if (t.IsArray) return Serializable(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
            // Serializable classes declared in a namespace are not copied here, unlike Unity,
            // which serializes them as well.
            return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || (t.IsDefined(typeof(SerializableAttribute)) && t.Namespace == null);
        }

        static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o) return map.TryGetValue(o, out Object mapped) ? mapped : o;
            if (value is Array a)
            {
                Array copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map), i);
                return copy;
            }
            if (value is IList list)
            {
                IList copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in list) copy.Add(CopyValue(item, map));
                return copy;
            }
            if (value == null || value is string || value.GetType().IsValueType) return value;
            object plain = Activator.CreateInstance(value.GetType(), true);
            CopyFields(value, plain, map);
            return plain;
        }

        static void DestroyNow(GameObject go)
        {
            if (go.destroyed) return;
            foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
            foreach (Component c in go.components.ToList())
                if (c is MonoBehaviour b && b.awoken && !b.destroyed) Send(b, "OnDestroy");
            go.transform.parent = null;
            objects.RemoveAll(x => ReferenceEquals(x, go));
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
        }

        static void Visibility()
        {
            foreach (SpriteRenderer r in shown.ToList())
                if (r.destroyed || !r.enabled || !r.gameObject.activeInHierarchy)
                {
                    shown.Remove(r);
                    r.shown = false;
                    SendAll(r.gameObject, "OnBecameInvisible");
                }
            // Here a SpriteRenderer counts as visible as soon as it is enabled and active, with or
            // without a sprite, unlike Unity, which sends OnBecameVisible only when a camera
            // actually sees the renderer.
            foreach (SpriteRenderer r in ActiveComponents<SpriteRenderer>())
                if (r.enabled && !r.shown)
                {
                    shown.Add(r);
                    r.shown = true;
                    SendAll(r.gameObject, "OnBecameVisible");
                }
        }

        static void RunInvokes()
        {
            foreach (Call c in invokes.ToList())
            {
                if (c.target.destroyed) { invokes.Remove(c); continue; }
                if (c.due > Time.time) continue;
                invokes.Remove(c);
                if (!Send(c.target, c.method))
                    Say("Trying to Invoke method: " + c.target.GetType().Name + "." + c.method + " couldn't be called.");
            }
        }

        static void RunRoutines()
        {
            foreach (Routine r in routines.ToList())
            {
                if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy) { routines.Remove(r); continue; }
                bool ready = r.wait is WaitForSeconds ? Time.time >= r.due : r.wait is AsyncOperation op ? op.isDone : frame > r.frame;
                if (ready && !Advance(r)) routines.Remove(r);
            }
        }

        static bool Advance(Routine r)
        {
            try
            {
                if (!r.body.MoveNext()) return false;
            }
            catch (Exception e)
            {
                Error(e, r.owner.GetType().Name + " coroutine");
                return false;
            }
            r.wait = r.body.Current;
            r.frame = frame;
            if (r.wait is WaitForSeconds w) r.due = Time.time + w.seconds;
            return true;
        }

        static bool Runs(MonoBehaviour b)
        {
            return !b.destroyed && b.enabled && b.awoken && b.gameObject.activeInHierarchy;
        }

        static void SendAll(GameObject go, string message)
        {
            foreach (Component c in go.components.ToList())
                if (c is MonoBehaviour b) Send(b, message);
        }

        // Calls a message method by name, private or public, as Unity does; false when there is none.
        static bool Send(MonoBehaviour b, string message)
        {
            Type type = b.GetType();
            if (!methods.TryGetValue((type, message), out MethodInfo m))
                methods[(type, message)] = m = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null) return false;
            try { m.Invoke(b, null); }
            catch (TargetInvocationException e) { Error(e.InnerException, type.Name + "." + message); }
            return true;
        }

        static void Error(Exception e, string where)
        {
            string line = e.GetType().Name + " in " + where + ": " + e.Message;
            Errors.Add(line);
            Say(line);
        }

        static GameObject Root(GameObject go) { return go.transform.parent is null ? go : Root(go.transform.parent.gameObject); }

        static bool Matches(Transform t, string[] names, int i)
        {
            return i < 0 || (!(t is null) && t.name == names[i] && Matches(t.parent, names, i - 1));
        }
    }
}
