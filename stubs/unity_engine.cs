// Stand-in for Unity (UnityEngine): objects, components and engine services with only the members
// that the game's scripts call. It is not the engine: host.cs runs the scripts' messages over it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string own_name = "";
        internal bool destroyed;
        public virtual string name { get => own_name; set => own_name = value; }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject g in host.objects.ToList())
                if (g.activeInHierarchy)
                    foreach (Component c in g.components)
                        if (c is T found) return found;
            return null;
        }

        /// <summary>
        /// Only GameObjects are cloned or destroyed here: any other Object reaches the host as
        /// null, while Unity's Instantiate and Destroy also take a single component.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object => host.instantiate(original as GameObject) as T;
        public static void Destroy(Object obj) => host.destroy(obj as GameObject);
        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            host.objects.Add(this);
        }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            active = value;
            if (!was && activeInHierarchy) host.activate(this);
        }

        public T GetComponent<T>() => (T)(object)components.FirstOrDefault(c => c is T);

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T { gameObject = this };
            components.Add(c);
            if (activeInHierarchy) host.activate(this);
            return c;
        }

        /// <summary>
        /// A tag that is not defined gives null here, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) => host.objects.FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        internal Component copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field here: changing it calls no OnEnable or OnDisable, unlike Unity.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        public void Invoke(string methodName, float time) => host.invoke(this, methodName, time);
        public void CancelInvoke() => host.invokes.RemoveAll(i => i.owner == this);
        public void CancelInvoke(string methodName) => host.invokes.RemoveAll(i => i.owner == this && i.method == methodName);
        public bool IsInvoking(string methodName) => host.invokes.Exists(i => i.owner == this && i.method == methodName);
        public Coroutine StartCoroutine(IEnumerator routine) => host.start_coroutine(this, routine);
    }

    public class Transform : Component
    {
        Transform parent_transform;
        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Transform parent
        {
            get => parent_transform;
            set
            {
                Vector3 p = position;
                Quaternion r = rotation;
                parent_transform?.children.Remove(this);
                parent_transform = value;
                value?.children.Add(this);
                position = p;
                rotation = r;
            }
        }

        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position
        {
            // Parent scale is ignored here, unlike Unity, where a parent's scale also stretches
            // the child's world position; the parent setter likewise leaves localScale unchanged,
            // where Unity keeps the world scale.
            get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
            set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
        }

        public Quaternion rotation
        {
            get => parent == null ? localRotation : parent.rotation * localRotation;
            set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
        }

        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 right => rotation * Vector3.right;
        public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers);
        public void Rotate(Vector3 axis, float angle) => localRotation = localRotation * Quaternion.AngleAxis(angle, axis);
    }

    public class Sprite : Object { }
    public class AudioClip : Object { }

    public class Material : Object
    {
        public Color32 color = new Color32(255, 255, 255, 255);
        public readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        public void SetFloat(string name, float value) => floats[name] = value;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    // Prints the sprite that a shown object takes, and the sprite of an object when it is shown.
    public class SpriteRenderer : Renderer
    {
        Sprite held;

        public Sprite sprite
        {
            get => held;
            set
            {
                bool changed = value != held;
                held = value;
                if (changed && gameObject.activeInHierarchy) show();
            }
        }

        internal void show() => host.say($"[sprite] {name}: {held?.name ?? "none"}");
    }

    public class Animator : Behaviour
    {
        public string state = "";

        public void Play(string stateName)
        {
            state = stateName;
            host.say($"[animation] {name}: {stateName}");
        }
    }

    public class Light : Behaviour
    {
        float level = 1;

        public float intensity
        {
            get => level;
            set
            {
                if (value != level && gameObject.activeInHierarchy) host.say($"[light] {name}: {value:0.##}");
                level = value;
            }
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1, spatialBlend;

        public void Play()
        {
            host.say($"[sound] {clip?.name} (volume {volume:0.##})");
        }
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        /// <summary>
        /// Any shown Camera counts here, while Unity's Camera.main takes the first enabled camera
        /// tagged MainCamera.
        /// </summary>
        public static Camera main => FindObjectOfType<Camera>();
    }

    // No physics here: the controller moves freely over a flat floor at height 0.
    public class CharacterController : Component
    {
        public bool isGrounded = true;

        public void Move(Vector3 motion)
        {
            Vector3 p = transform.position + motion;
            isGrounded = p.y <= 0;
            if (isGrounded) p.y = 0;
            transform.position = p;
        }
    }

    public static class Time
    {
        public static float time, deltaTime;
    }

    /// <summary>
    /// Values count up from 0 here, while Unity's KeyCode numbers follow key codes, such as Space
    /// at 32.
    /// </summary>
    public enum KeyCode
    {
        None, Backspace, Return, Escape, Space,
        Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        UpArrow, DownArrow, RightArrow, LeftArrow, F1, LeftShift, LeftControl
    }

    public static class Input
    {
        internal static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        internal static HashSet<int> mouse_held = new HashSet<int>(), mouse_down = new HashSet<int>(), mouse_up = new HashSet<int>();
        internal static float mouse_x, mouse_y;

        public static bool anyKeyDown => down.Count > 0 || mouse_down.Count > 0;
        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
        public static bool GetMouseButtonDown(int button) => mouse_down.Contains(button);
        public static bool GetMouseButtonUp(int button) => mouse_up.Contains(button);

        /// <summary>
        /// No smoothing here: GetAxis equals GetAxisRaw, while Unity eases keyboard axes towards
        /// the raw value.
        /// </summary>
        public static float GetAxis(string axisName) => GetAxisRaw(axisName);

        public static float GetAxisRaw(string axisName)
        {
            switch (axisName)
            {
                case "Horizontal": return axis(KeyCode.D, KeyCode.RightArrow) - axis(KeyCode.A, KeyCode.LeftArrow);
                case "Vertical": return axis(KeyCode.W, KeyCode.UpArrow) - axis(KeyCode.S, KeyCode.DownArrow);
                case "Mouse X": return mouse_x;
                case "Mouse Y": return mouse_y;
                default: throw new ArgumentException("Input Axis " + axisName + " is not set up.");
            }
        }

        static float axis(KeyCode a, KeyCode b) => held.Contains(a) || held.Contains(b) ? 1 : 0;

        public static void press(KeyCode key) { if (held.Add(key)) down.Add(key); }
        public static void release(KeyCode key) { if (held.Remove(key)) up.Add(key); }
        public static void press_mouse(int button) { if (mouse_held.Add(button)) mouse_down.Add(button); }
        public static void release_mouse(int button) { if (mouse_held.Remove(button)) mouse_up.Add(button); }
        public static void move_mouse(float x, float y) { mouse_x = x; mouse_y = y; }

        internal static void end_frame()
        {
            down.Clear(); up.Clear(); mouse_down.Clear(); mouse_up.Clear();
            mouse_x = 0; mouse_y = 0;
        }
    }

    public enum CursorLockMode { None, Locked, Confined }

    public static class Cursor
    {
        public static CursorLockMode lockState;
        public static bool visible = true;
    }

    public static class Screen
    {
        public static int width = 1920, height = 1080;
        public static bool fullScreen = true;

        /// <summary>
        /// Takes effect at once here; Unity applies a resolution change when the frame ends.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class QualitySettings
    {
        static int level = 5;
        public static void SetQualityLevel(int index) => level = index;
        public static int GetQualityLevel() => level;
    }

    public static class Application
    {
        public static bool quit;
        /// <summary>
        /// Only sets the flag that Program's loop checks, while Unity closes the application.
        /// </summary>
        public static void Quit() => quit = true;
    }

    public static class RenderSettings
    {
        public static Material skybox = new Material();
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max) { }
    }

    public class YieldInstruction { }
    public class Coroutine : YieldInstruction { }
    public class WaitForEndOfFrame : YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AsyncOperation : YieldInstruction
    {
        public float progress;
    }
}

namespace UnityEngine.UI
{
    // A UI button: the host's click calls what the scene binds to it, and a hover what its event trigger binds.
    public class Button : Behaviour
    {
        /// <summary>
        /// Plain delegates here, null until a scene sets them, where Unity's onClick is a
        /// UnityEvent with listeners.
        /// </summary>
        public System.Action onClick, onPointerEnter, onPointerExit;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => host.load(sceneBuildIndex);
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) => host.load(sceneBuildIndex);
    }
}
