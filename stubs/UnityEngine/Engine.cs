// Stand-in for Unity's engine (UnityEngine), which does not run on these machines: the scene
// objects, maths types, screen, input and resources that the game's scripts call. The host
// (stubs/Player) builds the scene, feeds the input and reads what was drawn through the
// internal members.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum HideFlags { HideAndDontSave }

    public enum KeyCode { LeftShift }

    public class Object
    {
        public  string          name;
        public  HideFlags       hideFlags;
    }

    public class GameObject : Object
    {
        internal List<Component> m_Components = new List<Component>();

        public GameObject(string name) { this.name = name; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.m_GameObject = this;
            m_Components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public Renderer renderer { get { return m_GameObject.m_Components.Find(c => c is Renderer) as Renderer; } }
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component { }

    public class Renderer : Component
    {
        public  Material        material;
    }

    public class Shader : Object { }

    public class Font : Object { }

    public class Material : Object
    {
        internal SortedDictionary<string, float> m_Floats = new SortedDictionary<string, float>();

        public  Shader          shader;

        /// <summary>Makes a material whose shader is built from the given shader source text.</summary>
        public Material(string contents) { shader = new Shader(); }

        public void SetFloat(string propertyName, float value) { m_Floats[propertyName] = value; }

        public float GetFloat(string propertyName)
        {
            float value;
            return m_Floats.TryGetValue(propertyName, out value) ? value : 0f;
        }
    }

    public struct Touch { }

    public struct Vector2
    {
        public  float           x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
    }

    public struct Vector3
    {
        public  float           x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Rect
    {
        public  float           x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x; this.y = y; this.width = width; this.height = height;
        }

        public Vector2 position { get { return new Vector2(x, y); } }

        public bool Contains(Vector2 point)
        {
            return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
        }
    }

    public struct Color
    {
        public  float           r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
    }

    public static class Mathf
    {
        /// <summary>Where value lies between a and b, clamped to 0..1.</summary>
        public static float InverseLerp(float a, float b, float value)
        {
            if (a == b) return 0f;
            return System.Math.Clamp((value - a) / (b - a), 0f, 1f);
        }
    }

    public static class Screen
    {
        public static int width  { get { return 1024; } }
        public static int height { get { return 768; } }
    }

    public static class Input
    {
        /// <summary>The mouse in GUI coordinates (origin top left), as the host feeds it.</summary>
        internal static Vector2 s_GUIMouse;

        /// <summary>The mouse in screen coordinates: origin bottom left, y up.</summary>
        public static Vector3 mousePosition { get { return new Vector3(s_GUIMouse.x, Screen.height - s_GUIMouse.y, 0f); } }

        public static string inputString { get; internal set; } = string.Empty;
    }

    public static class Resources
    {
        /// <summary>This stand-in ships no assets, so every path is missing and gives null.</summary>
        public static Object Load(string path) { return null; }
    }
}
