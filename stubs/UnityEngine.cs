// Stands in for the Unity engine with just what src/ and Program.cs use: no physics, no drawing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public enum KeyCode { Space, UpArrow, RightArrow }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 forward => new(0, 0, 1);
        public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    }

    public class Transform { public Vector3 position; }
    public class GameObject { public string tag; }
    public class Collision { public GameObject gameObject; }
    public class Rigidbody { public List<Vector3> forces = new(); public void AddForce(Vector3 force) => forces.Add(force); }

    public class MonoBehaviour
    {
        public Transform transform = new();
        public List<object> components = new();
        public T GetComponent<T>() => (T)components.Find(c => c is T);
    }

    public static class Input
    {
        public static HashSet<KeyCode> keys = new();
        public static bool GetKey(KeyCode key) => keys.Contains(key);
        /// <summary>
        /// In Unity, GetKeyDown is true only in the frame a key goes down, but in this stub it is
        /// true in every frame the key is held.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => GetKey(key);
    }

    public static class Mathf
    {
        public static float PingPong(float t, float length) => length - Math.Abs(t % (2 * length) - length);
    }

    public static class Time { public static float time; }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = new();
        public static void LoadScene(string name) => scenes[name]();
    }
}
