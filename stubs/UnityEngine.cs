// Stand-in for the Unity engine: what the scripts and Game use.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y)
{
    public static readonly Vector2 zero = new(0, 0), up = new(0, 1);
    public static Vector2 operator *(Vector2 v, float f) => new(v.x * f, v.y * f);
}
public record struct Vector3(float x, float y, float z) { public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z); }
public record struct Quaternion;
public enum KeyCode { Space }
public enum ForceMode2D { Impulse }
/// <summary>
/// A fixed tenth of a second in this stub, while Unity reports each frame's real duration.
/// </summary>
public static class Time { public static float deltaTime => 0.1f; }
public static class Input { public static KeyCode? down; public static bool GetKeyDown(KeyCode key) => down == key; }
public static class Random { public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min); }
public class Object
{
    public static List<GameObject> scene = new();
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name) { transform = new() { position = position } };
        foreach (var c in original.components) copy.Add((Component)c.MemberwiseClone());
        return copy;
    }
    /// <summary>
    /// Removes the object at once in this stub; Unity delays destruction until the end of the
    /// current frame.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);
    public static T FindObjectOfType<T>() => scene.SelectMany(g => g.components).OfType<T>().FirstOrDefault();
}
public class GameObject : Object
{
    public string name, tag;
    public Transform transform = new();
    internal List<Component> components = new();
    public GameObject(string name) { this.name = name; scene.Add(this); }
    public static GameObject Find(string name) => scene.Find(g => g.name == name);
    public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
    internal Component Add(Component component) { component.gameObject = this; components.Add(component); return component; }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}
public class Transform { public Vector3 position; public Quaternion rotation; }
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    /// <summary>
    /// Calls only this component's method and skips a missing one; Unity calls it on every script
    /// of the game object.
    /// </summary>
    public void SendMessage(string methodName, params object[] value) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, value);
}
public class MonoBehaviour : Component
{
    bool started;
    string invoked;
    decimal wait, rate;
    public void InvokeRepeating(string methodName, float time, float repeatRate) => (invoked, wait, rate) = (methodName, (decimal)time, (decimal)repeatRate);
    internal void Frame() // a frame, as Unity runs it
    {
        if (!started) { started = true; SendMessage("Start"); }
        SendMessage("Update");
        if (invoked != null && (wait -= (decimal)Time.deltaTime) < 0) { wait += rate; SendMessage(invoked); }
    }
}
public class Rigidbody2D : MonoBehaviour // moves itself, as in Unity's physics
{
    public Vector2 velocity;
    public void AddForce(Vector2 force, ForceMode2D mode) => velocity = new(velocity.x + force.x, velocity.y + force.y);
    void Update()
    {
        velocity.y -= 9.81f * Time.deltaTime;
        transform.position += new Vector3(velocity.x * Time.deltaTime, velocity.y * Time.deltaTime, 0);
    }
}
public class Collider2D : Component { }
public class Collision2D { public GameObject gameObject; }
public class AudioClip : Object { }
public class AudioSource : Component { public AudioClip clip; public void PlayOneShot(AudioClip clip) => System.Console.Write("sound "); }
