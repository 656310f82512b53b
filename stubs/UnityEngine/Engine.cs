// Stand-in for Unity: time, input, 2D picking, saved preferences, scenes loading in the
// background, and the components without art that the scripts touch. What a player would hear or
// see happen is reported as one line through Host.Say.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1;
        public static float time;
        public static float realtimeSinceStartup;
    }

    public static class Input
    {
        internal static bool down;
        public static Vector3 mousePosition;
        /// <summary>
        /// Only button 0 can ever report a press here, and only on a tap frame, unlike Unity, which
        /// tracks every mouse button.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
    }

    public static class Debug
    {
        public static void Log(object message) { Host.Say(message.ToString()); }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key, int defaultValue = 0) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0) { return values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { return values.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetFloat(string key, float value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static void DeleteAll() { values.Clear(); }
    }

    public static class Application
    {
        /// <summary>
        /// This is always false here, so code meant for the editor only never runs.
        /// </summary>
        public static bool isEditor { get { return false; } }
        public static AsyncOperation LoadLevelAsync(string name) { return Host.LoadAsync(name, 0); }
    }

    public class AsyncOperation
    {
        internal string scene;
        public float progress;
        public bool isDone;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    // Screen and world coincide: the host taps in world units.
    public class Camera : Behaviour
    {
        public static Camera main { get { return Host.FindComponent<Camera>(); } }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public class Collider2D : Behaviour
    {
        internal virtual bool Contains(Vector2 point) { return false; }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);
        internal override bool Contains(Vector2 p)
        {
            Vector3 c = transform.position;
            return Math.Abs(p.x - c.x) <= size.x / 2 && Math.Abs(p.y - c.y) <= size.y / 2;
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
        public Vector2 point;
        public Transform transform { get { return collider?.transform; } }
        public static implicit operator bool(RaycastHit2D hit) { return hit.collider != null; }
    }

    public static class Physics2D
    {
        // A zero direction is a point test; where colliders overlap, the newest one is on top.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            RaycastHit2D hit = new RaycastHit2D { point = origin };
            foreach (Collider2D c in Host.ActiveComponents<Collider2D>())
                if (c.enabled && c.Contains(origin)) hit.collider = c;
            return hit;
        }
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public bool enabled = true;
        internal bool shown;
    }

    public class Animator : Behaviour
    {
        /// <summary>
        /// This only prints a line, unlike Unity, which sets the trigger parameter that drives the
        /// animator's state transitions.
        /// </summary>
        public void SetTrigger(string trigger) { Host.Say(gameObject.name + " animates " + trigger); }
    }

    public class AudioClip : Object
    {
        /// <summary>
        /// The length is settable here, unlike Unity's AudioClip.length, which is read-only.
        /// </summary>
        public float length { get; set; }
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
        public void PlayOneShot(AudioClip clip) { Host.Say(gameObject.name + " plays " + clip?.name); }
    }
}
