// A plain stand-in for Unity, which can't run here: only what src/ and Program.cs call.
global using Vector3 = System.Numerics.Vector3;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class SerializeField : Attribute { }
public enum KeyCode { None, Space, LeftArrow, RightArrow }

public static class Input
{
    public static KeyCode held;
    public static bool GetKey(KeyCode key) => key == held;
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name, tag;
    public Transform transform = new();
    List<Component> components = new();
    public GameObject(string name) { this.name = name; scene.Add(this); }
    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Unlike Unity, which also calls public methods and by default logs an error when nothing
    /// receives the message, this stub finds only non-public methods and skips a missing receiver
    /// silently.
    /// </summary>
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, Instance | NonPublic)?.Invoke(component, value == null ? null : new[] { value });
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public static T FindAnyObjectByType<T>() => GameObject.scene.Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
    public void SetField(string field, object value) => GetType().GetField(field, Instance | NonPublic).SetValue(this, value);
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Unity calls the method only on this script, after the given seconds.
    /// </summary>
    public void Invoke(string methodName, float time) => gameObject.SendMessage(methodName); // no clock: sent at once
}

public class Transform { public Vector3 position; }
public class Collider2D : Component { }
public class Collision2D { public GameObject gameObject; }
public class SurfaceEffector2D : Component { public float speed; }

public class Rigidbody2D : Component
{
    public void AddTorque(float torque) => Console.WriteLine($"{gameObject.name} turns {torque}");
}

public class ParticleSystem : Component
{
    public void Play() => Console.WriteLine($"{gameObject.name} plays");
    public void Stop() => Console.WriteLine($"{gameObject.name} stops");
}

public class AudioSource : Component
{
    public void Play() => Console.WriteLine($"{gameObject.name} sounds");
}
