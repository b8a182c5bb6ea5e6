// Stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public string name;
    public Transform transform = new();
    internal List<Component> components;

    public GameObject(string name, params Type[] components)
    {
        this.name = name;
        this.components = components.Select(type => (Component)Activator.CreateInstance(type)).ToList();
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, params object[] args) =>
        components.ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, args));
}

public class Transform
{
    public Vector2 position;
}

public class Component
{
    /// <summary>
    /// Found by searching PlayerLoop.objects, so a component whose object is not in that list gets
    /// null here, unlike Unity, where gameObject always gives the owning object.
    /// </summary>
    public GameObject gameObject => PlayerLoop.objects.Find(o => o.components.Contains(this));
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    internal Component Clone() => (Component)MemberwiseClone();
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) => PlayerLoop.invokes.Add((Time.time + time - Time.deltaTime / 2, gameObject, methodName));

    public static GameObject Instantiate(GameObject original, Vector2 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name) { transform = { position = position }, components = original.components.Select(c => c.Clone()).ToList() };
        PlayerLoop.objects.Add(copy);
        return copy;
    }

    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it after the current frame.
    /// </summary>
    public static void Destroy(GameObject obj) => PlayerLoop.objects.Remove(obj);
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;

    void FixedUpdate()
    {
        transform.position += velocity * Time.deltaTime;
        // Sends OnTriggerEnter2D on every step while the objects stay within distance 1, unlike
        // Unity, which sends it once on entering.
        PlayerLoop.objects.Where(o => o.GetComponent<Collider2D>() != null && (o.transform.position - transform.position).magnitude < 1)
            .ToList().ForEach(o => o.SendMessage("OnTriggerEnter2D", GetComponent<Collider2D>()));
    }
}

public class Collider2D : Component
{
}

public class Camera : Component
{
    public static Camera main;

    public Camera() => main = this;

    public Vector2 ScreenToWorldPoint(Vector2 position) => (position - new Vector2(400, 300)) * (1f / 60);
}

public static class PlayerLoop
{
    public static List<GameObject> objects = new();
    internal static List<(float due, GameObject obj, string methodName)> invokes = new();
    static HashSet<GameObject> started = new();

    public static void Run(float seconds)
    {
        for (float end = Time.time + seconds - Time.deltaTime / 2; Time.time < end; Time.time += Time.deltaTime)
        {
            objects.Where(started.Add).ToList().ForEach(o => o.SendMessage("Start"));
            objects.ToList().ForEach(o => o.SendMessage("Update"));
            Input.mouseDown = false;
            invokes.FindAll(i => i.due < Time.time).ForEach(i => i.obj.SendMessage(i.methodName));
            invokes.RemoveAll(i => i.due < Time.time);
            objects.ToList().ForEach(o => o.SendMessage("FixedUpdate"));
        }
    }
}

public record struct Vector2(float x, float y)
{
    public static Vector2 zero;
    public float magnitude => MathF.Sqrt(x * x + y * y);
    public Vector2 normalized => magnitude > 0 ? this * (1 / magnitude) : zero;

    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => a + b * -1;
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);

    public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta) =>
        (target - current).magnitude <= maxDistanceDelta ? target : current + (target - current).normalized * maxDistanceDelta;

    public override string ToString() => $"({x:F2}, {y:F2})";
}

public enum Quaternion
{
    identity
}

public class SerializeField : Attribute
{
}

public static class Time
{
    public static float time, deltaTime = 0.02f;
}

public static class Input
{
    public static Vector2 axes, mousePosition;
    public static bool mouseDown;

    public static float GetAxisRaw(string axisName) => axisName == "Horizontal" ? axes.x : axes.y;

    /// <summary>
    /// The button argument is ignored here, unlike Unity.
    /// </summary>
    public static bool GetMouseButtonDown(int button) => mouseDown;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}
