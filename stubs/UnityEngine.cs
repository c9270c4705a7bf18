// Stand-in for the Unity engine: only what the scripts and the host call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public struct Quaternion { }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public static class Mathf { public static float Sin(float f) => System.MathF.Sin(f); }
public static class Time { public static float time; }

public static class Input
{
    public static Vector3 mousePosition;
    public static string buttonDown;
    public static bool GetButtonDown(string buttonName) => buttonName == buttonDown;
}

public class Component
{
    public static List<GameObject> instances = new();
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Throws when no component of type T exists, unlike Unity, which returns null.
    /// </summary>
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();
    public static void Destroy(GameObject obj) => instances.Remove(obj);
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        instances.Add(new GameObject(original.components.Select(c => (Component)c.MemberwiseClone()).ToArray()) { transform = new Transform { position = position } });
}

public class GameObject
{
    public Component[] components;
    public Transform transform = new();
    public GameObject(params Component[] components) { this.components = components; foreach (var c in components) c.gameObject = this; }
}

public class Transform { public Vector3 position; public Quaternion rotation; }
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class GUIText : Component { public string text; }
public class Rigidbody : Component { public Vector3 position; public void MovePosition(Vector3 position) => this.position = position; }

public class Camera
{
    public static Camera main = new();
    /// <summary>
    /// Divides screen x and y by a fixed 100 and ignores the camera, unlike Unity, which projects
    /// through the camera's view.
    /// </summary>
    public Vector3 ScreenToWorldPoint(Vector3 position) => new(position.x / 100, position.y / 100, position.z);
}
