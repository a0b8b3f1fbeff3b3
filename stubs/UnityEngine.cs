// Stands in for the Unity engine: only the members that are called.
global using Vector3 = System.Numerics.Vector3;
global using Mathf = System.MathF;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3 vector)
    {
        public float magnitude => vector.Length();
        public Vector3 normalized => Vector3.Normalize(vector);
        public static Vector3 forward => Vector3.UnitZ;
    }
}

public static class Time
{
    /// <summary>
    /// Fixed here; in Unity it varies from frame to frame.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public class GameObject
{
    private readonly MonoBehaviour[] components;

    public GameObject(params MonoBehaviour[] components)
    {
        this.components = components;
        foreach (var component in components)
        {
            component.gameObject = this;
        }
    }

    public Transform transform => GetComponent<Transform>();

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName)
    {
        foreach (var component in components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;

    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : MonoBehaviour
{
    public Vector3 position;
    public Vector3 up = Vector3.UnitY;

    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        var rotation = System.Numerics.Quaternion.CreateFromAxisAngle(axis, angle * Mathf.PI / 180);
        position = point + Vector3.Transform(position - point, rotation);
    }
}

public class Rigidbody : MonoBehaviour
{
    public float mass = 1;
    public Vector3 velocity;

    public void AddForce(Vector3 force)
    {
        // Unity applies the force at the next physics step and then moves the body itself, but
        // this stub changes velocity at once and never moves position.
        velocity += force * Time.deltaTime / mass;
    }
}
