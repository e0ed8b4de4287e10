// A stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z) { public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z); }
public static class Time { public static float deltaTime; }
public class Component { public GameObject gameObject; public Transform transform => gameObject.transform; public T GetComponent<T>() => gameObject.GetComponent<T>(); }
public class MonoBehaviour : Component { }
public class AudioSource : Component { public float panStereo; }
/// <summary>
/// Searches all objects, not only this transform's children as in Unity.
/// </summary>
public class Transform { public Vector3 position, forward; public Transform Find(string name) => GameObject.Find(name).transform; }
public class GameObject
{
    static List<GameObject> all = new();
    public string name; public Transform transform = new(); List<Component> components = new();
    public GameObject(string name) { this.name = name; all.Add(this); }
    public static GameObject Find(string name) => all.Find(o => o.name == name);
    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
    /// <summary>
    /// A message with no receiver is silently ignored here, while Unity logs an error.
    /// </summary>
    public void SendMessage(string methodName) { foreach (var c in components) c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null); }
}
