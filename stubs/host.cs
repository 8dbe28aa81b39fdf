// Stand-in for Unity's player loop: runs the scripts' messages (Awake, OnEnable, Start, Update,
// OnMouseDown/Enter/Exit), Invoke and coroutines on the game clock, and loads scenes through
// scene_builder, which the host program sets. It prints what a player would see or hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class host
    {
        internal class invoke_call { public MonoBehaviour owner; public string method; public float time; }
        internal class routine { public MonoBehaviour owner; public IEnumerator steps; public float wake; public bool end_of_frame; }

        public static Func<int, string> scene_builder;
        public static Action<string> output = Console.WriteLine;
        public static List<string> errors = new List<string>();
        public static int scene_index = -1;
        public static string scene_name = "";

        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<invoke_call> invokes = new List<invoke_call>();
        static List<routine> routines = new List<routine>();
        static List<GameObject> doomed = new List<GameObject>();
        static int pending_scene = -1;
        static AsyncOperation pending_operation;
        static bool building;

        public static void reset(int seed)
        {
            objects = new List<GameObject>();
            invokes = new List<invoke_call>();
            routines = new List<routine>();
            doomed = new List<GameObject>();
            errors = new List<string>();
            pending_scene = -1;
            scene_index = -1;
            Time.time = 0;
            Time.deltaTime = 0;
            Random.source = new System.Random(seed);
            Input.held.Clear();
            Input.mouse_held.Clear();
            Input.end_frame();
            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;
            Screen.SetResolution(1920, 1080, true);
            QualitySettings.SetQualityLevel(5);
            Application.quit = false;
            RenderSettings.skybox = new Material();
        }

        public static void say(string line) => output(line);

        /// <summary>
        /// Unlike Unity's GameObject.Find, which returns only active objects, this falls back to an
        /// inactive object of that name when no active one matches.
        /// </summary>
        public static GameObject find(string name) =>
            objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy) ?? objects.FirstOrDefault(g => g.name == name);

        // A prefab is kept out of the scene: only its copies run.
        public static GameObject prefab(GameObject original)
        {
            foreach (GameObject g in tree(original)) objects.Remove(g);
            return original;
        }

        internal static AsyncOperation load(int index)
        {
            pending_scene = index;
            pending_operation = new AsyncOperation();
            return pending_operation;
        }

        public static void load_now(int index)
        {
            foreach (GameObject g in objects)
            {
                g.destroyed = true;
                g.components.ForEach(c => c.destroyed = true);
            }
            objects = new List<GameObject>();
            invokes.Clear();
            routines.Clear();
            doomed.Clear();
            scene_index = index;
            building = true;
            try { scene_name = scene_builder(index); }
            finally { building = false; }
            say($"[scene] {index} {scene_name}");
            wake(objects.ToList());
        }

        public static void frame(float delta)
        {
            Time.deltaTime = delta;
            Time.time += delta;
            foreach (MonoBehaviour b in behaviours().Where(b => !b.started).ToList())
            {
                b.started = true;
                object result = send(b, "Start");
                if (result is IEnumerator steps) start_coroutine(b, steps);
            }
            foreach (MonoBehaviour b in behaviours().ToList())
                if (b.started && running(b)) send(b, "Update");
            List<invoke_call> due;
            while ((due = invokes.Where(i => i.time <= Time.time).OrderBy(i => i.time).Take(1).ToList()).Count > 0)
            {
                invokes.Remove(due[0]);
                if (!due[0].owner.destroyed) call(due[0].owner, due[0].method, true);
            }
            resume(r => !r.end_of_frame && r.wake <= Time.time);
            resume(r => r.end_of_frame);
            Input.end_frame();
            foreach (GameObject g in doomed.SelectMany(tree).ToList())
            {
                g.destroyed = true;
                g.components.ForEach(c => c.destroyed = true);
                objects.Remove(g);
                g.transform.parent = null;
            }
            doomed.Clear();
            if (pending_scene >= 0)
            {
                int index = pending_scene;
                AsyncOperation operation = pending_operation;
                pending_scene = -1;
                load_now(index);
                operation.progress = 1;
            }
        }

        public static void run(float seconds, float delta)
        {
            for (float t = 0; t < seconds - delta / 2; t += delta) frame(delta);
        }

        // What a click or a hover sends to an object's scripts.
        public static void send(GameObject target, string message)
        {
            foreach (MonoBehaviour b in target.components.OfType<MonoBehaviour>().ToList())
                if (running(b)) send(b, message);
        }

        internal static void activate(GameObject root)
        {
            if (!building) wake(tree(root).ToList());
        }

        static void wake(List<GameObject> list)
        {
            foreach (SpriteRenderer r in list.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<SpriteRenderer>()))
                if (r.sprite != null) r.show();
            List<MonoBehaviour> active = list.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour b in active.Where(b => !b.awoken))
            {
                b.awoken = true;
                send(b, "Awake");
            }
            foreach (MonoBehaviour b in active.Where(b => b.enabled)) send(b, "OnEnable");
        }

        internal static GameObject instantiate(GameObject original)
        {
            bool was = building;
            building = true;
            GameObject copy = clone(original, null);
            copy.name = original.name + "(Clone)";
            building = was;
            activate(copy);
            return copy;
        }

        static GameObject clone(GameObject original, Transform parent)
        {
            GameObject g = new GameObject(original.name) { tag = original.tag };
            g.transform.parent = parent;
            g.transform.localPosition = original.transform.localPosition;
            g.transform.localRotation = original.transform.localRotation;
            g.transform.localScale = original.transform.localScale;
            foreach (Component c in original.components.Skip(1))
            {
                Component c2 = c.copy();
                c2.gameObject = g;
                if (c2 is MonoBehaviour b) b.awoken = b.started = false;
                g.components.Add(c2);
            }
            foreach (Transform child in original.transform.children.ToList()) clone(child.gameObject, g.transform);
            g.SetActive(original.activeSelf);
            return g;
        }

        internal static void destroy(GameObject g)
        {
            if (g != null) doomed.Add(g);
        }

        internal static void invoke(MonoBehaviour owner, string method, float time) =>
            invokes.Add(new invoke_call { owner = owner, method = method, time = Time.time + time });

        internal static Coroutine start_coroutine(MonoBehaviour owner, IEnumerator steps)
        {
            routine r = new routine { owner = owner, steps = steps };
            routines.Add(r);
            step(r);
            return new Coroutine();
        }

        static void resume(Func<routine, bool> ready)
        {
            foreach (routine r in routines.Where(ready).ToList())
                if (routines.Contains(r)) step(r);
        }

        static void step(routine r)
        {
            if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy) { routines.Remove(r); return; }
            bool more;
            try { more = r.steps.MoveNext(); }
            catch (Exception e) { report(r.owner, "coroutine", e); more = false; }
            if (!more) { routines.Remove(r); return; }
            r.end_of_frame = r.steps.Current is WaitForEndOfFrame;
            // Any yielded value other than WaitForSeconds or WaitForEndOfFrame, such as a nested
            // IEnumerator or a Coroutine, resumes on a later frame here, whereas Unity waits for a
            // yielded coroutine to finish.
            r.wake = Time.time + (r.steps.Current is WaitForSeconds w ? w.seconds : 0.0001f);
        }

        static IEnumerable<MonoBehaviour> behaviours() =>
            objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled);

        static bool running(MonoBehaviour b) => !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;

        static IEnumerable<GameObject> tree(GameObject root) =>
            new[] { root }.Concat(root.transform.children.ToList().SelectMany(c => tree(c.gameObject)));

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static MethodInfo method(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            return methods[(type, name)] = found;
        }

        static object send(MonoBehaviour b, string message) => call(b, message, false);

        static object call(MonoBehaviour b, string name, bool required)
        {
            MethodInfo m = method(b.GetType(), name);
            if (m == null)
            {
                if (required) report(b, name, new MissingMethodException($"Trying to Invoke method: {b.GetType().Name}.{name} couldn't be called."));
                return null;
            }
            try { return m.Invoke(b, null); }
            catch (TargetInvocationException e) { report(b, name, e.InnerException); }
            return null;
        }

        static void report(MonoBehaviour b, string where, Exception e)
        {
            string line = $"[error] {b.GetType().Name}.{where} on {b.name}: {e.GetType().Name}: {e.Message}";
            errors.Add(line + "\n" + e.StackTrace);
            say(line);
        }
    }
}
