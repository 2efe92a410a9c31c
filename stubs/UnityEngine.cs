// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero => new();
    public static Vector3 up => new(0, 1, 0);
    internal float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public record struct Quaternion(Vector3 eulerAngles);

public struct Color
{
    public static Color blue => new();
}

public static class Mathf
{
    /// <summary>
    /// Angles exactly 180 degrees apart give -180 here, while Unity's DeltaAngle gives 180.
    /// </summary>
    public static float DeltaAngle(float current, float target) => ((target - current) % 360 + 540) % 360 - 180;
}

public static class Random
{
    public static Vector3 insideUnitSphere => new Vector3(Next(), Next(), Next()) is var point && point.magnitude <= 1 ? point : insideUnitSphere;

    private static float Next() => System.Random.Shared.NextSingle() * 2 - 1;
}

public static class Debug
{
    public static void DrawRay(Vector3 start, Vector3 direction, Color color, float duration)
    {
    }
}

public class GameObject
{
    internal static readonly List<GameObject> All = [];
    internal readonly List<Component> Components = [];
    public string name;
    public Transform transform;
    public bool activeSelf { get; private set; } = true;

    public GameObject(string name = "")
    {
        (this.name, transform) = (name, AddComponent<Transform>());
        All.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        Components.Add(component);
        component.Send("Awake");
        return component;
    }

    public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Only sets the flag, while Unity also calls OnEnable or OnDisable and hides children.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;
}

public class Component
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();

    /// <summary>
    /// Includes inactive objects, which Unity's FindObjectOfType skips by default.
    /// </summary>
    public static T FindObjectOfType<T>() => GameObject.All.SelectMany(o => o.Components).OfType<T>().FirstOrDefault();

    /// <summary>
    /// Only non-public methods are found, while Unity also calls public Awake, Start and Update.
    /// </summary>
    internal void Send(string message) => GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public class MonoBehaviour : Component
{
    private bool started;

    public static void RunFrame()
    {
        foreach (var behaviour in GameObject.All.Where(o => o.activeSelf).SelectMany(o => o.Components).OfType<MonoBehaviour>())
        {
            if (!behaviour.started)
                behaviour.Send("Start");
            behaviour.started = true;
            behaviour.Send("Update");
        }
    }
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;

    public Vector3 localEulerAngles { get => rotation.eulerAngles; set => rotation = new(value); }

    // Finds by name in the whole scene.
    public Transform Find(string name) => GameObject.All.FirstOrDefault(o => o.name == name)?.transform;
}
