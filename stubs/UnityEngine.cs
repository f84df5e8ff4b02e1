// A plain stand-in for the Unity engine: only what the scripts and example/ use.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public enum KeyCode { W, S, A, D, Space, LeftShift }

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 back => new(0, 0, -1);
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 down => new(0, -1, 0);

    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);

    public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
}

public class Transform
{
    public Vector3 position, eulerAngles;

    // In its own frame; the scripts turn it only about y.
    public void Translate(Vector3 v)
    {
        var r = eulerAngles.y * MathF.PI / 180;
        position.x += v.x * MathF.Cos(r) + v.z * MathF.Sin(r);
        position.y += v.y;
        position.z += v.z * MathF.Cos(r) - v.x * MathF.Sin(r);
    }

    /// <summary>
    /// Adds the angles straight to eulerAngles and never wraps them, whereas Unity reports each
    /// angle within 0 to 360.
    /// </summary>
    public void Rotate(float x, float y, float z) => eulerAngles = new(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
}

public class MonoBehaviour
{
    public Transform transform = new();
}

public class GameObject
{
    public bool activeSelf = true;

    public void SetActive(bool value) => activeSelf = value;
}

public class Camera
{
    public bool enabled = true;
}

public static class Input
{
    public static HashSet<string> keysHeld = new();

    public static bool GetKey(KeyCode key) => keysHeld.Contains(key.ToString());
}

public static class Time
{
    public static float timeScale = 1, unscaledDeltaTime;

    public static float deltaTime => unscaledDeltaTime * timeScale;
}

public static class Application
{
    public static event Action quitting;

    public static void Quit() => quitting?.Invoke();
}
