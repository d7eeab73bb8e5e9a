// A stand-in for the Unity engine, with only what the scripts use.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { None, A, S }

public class Sprite { }

public class Collider2D { }

public class GameObject { }

public class SpriteRenderer
{
    public Sprite sprite;
}

public class Transform
{
    public Vector3 position;
    public int childCount;
}

public static class Time
{
    public static float deltaTime;
}

public static class Input
{
    public static KeyCode keyDown;

    public static bool GetKeyDown(KeyCode key)
    {
        return key == keyDown;
    }
}

public class MonoBehaviour
{
    public Transform transform = new();
    private object component;

    public T GetComponent<T>() where T : new()
    {
        return (T)(component ??= new T());
    }

    /// <summary>
    /// Unlike Unity, which clones original under parent, this stub ignores original, returns a new
    /// T and only increments childCount.
    /// </summary>
    public static T Instantiate<T>(T original, Transform parent) where T : new()
    {
        parent.childCount++;
        return new T();
    }

    public void SendMessage(string name, params object[] value)
    {
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, value);
    }
}
