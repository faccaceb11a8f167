// Stands in for the Unity engine: only the members that are called.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Space, W, S, A, D, UpArrow, DownArrow, LeftArrow, RightArrow }

public record struct Vector2(float x, float y)
{
    public static implicit operator Vector2(Vector3 v) => new(v.x, v.y);
    public override string ToString() => $"({x}, {y})";
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator *(float f, Vector3 v) => new(f * v.x, f * v.y, f * v.z);
    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Quaternion
{
    public Vector3 eulerAngles;
    public static Quaternion Euler(float x, float y, float z) => new() { eulerAngles = new(x, y, z) };
}

public static class Random
{
    public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
    public static Quaternion rotationUniform => Quaternion.Euler(Range(0, 360), Range(0, 360), Range(0, 360));
}

public static class Input
{
    public static HashSet<KeyCode> held = [];
    public static bool GetKey(KeyCode key) => held.Contains(key);
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.02 seconds here, where Unity reports the measured frame time.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public static class Screen
{
    public static int width = 800, height = 600;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public class GameObject
{
    public string name, tag;
    public Transform transform = new();
    Component[] components;

    public GameObject(string name, params Component[] components)
    {
        this.name = name;
        this.components = [transform, .. components];
        foreach (var component in this.components) component.gameObject = this;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Only non-public instance methods are found, whereas Unity also calls public ones.
    /// </summary>
    public void SendMessage(string method, object value = null)
    {
        foreach (var component in components)
            component.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, value == null ? null : [value]);
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
    public string name => gameObject.name;
    public Vector3 up => new(-MathF.Sin(rotation.eulerAngles.z / 180 * MathF.PI), MathF.Cos(rotation.eulerAngles.z / 180 * MathF.PI), 0);
    /// <summary>
    /// Only the z angle is added, where Unity rotates about all three axes.
    /// </summary>
    public void Rotate(Vector3 eulers) => rotation.eulerAngles.z += eulers.z;
}

public class MonoBehaviour : Component { }

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class Collider2D : Component
{
    public bool isTrigger;
}

public class BoxCollider2D : Collider2D
{
    public Vector2 size, offset;
}

public record Collision2D(Collider2D collider);

public record AudioClip(string name);

public class AudioSource : Component
{
    public float pitch = 1;
    /// <summary>
    /// Prints instead of playing and ignores volumeScale.
    /// </summary>
    public void PlayOneShot(AudioClip clip, float volumeScale) => Console.WriteLine($"sound {clip.name}, pitch {pitch}");
}

public class Camera : Component
{
    public Vector3 ScreenToWorldPoint(Vector3 position) =>
        new((position.x - Screen.width / 2) * 10 / Screen.height, (position.y - Screen.height / 2) * 10 / Screen.height, 0);
}
