// Stand-in for the Unity engine, not the engine: only the members that src/ calls.
using System;
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine
{
    public record struct Vector3(float x, float y);
    public enum KeyCode { W, A, S, D }
    public class MonoBehaviour { public Transform transform; }

    public class Transform
    {
        public N.Vector3 position;
        public N.Quaternion orientation = N.Quaternion.Identity;

        // Both on the object's own axes; Rotate turns z first, then x, then y.
        public void Rotate(float x, float y, float z) =>
            orientation *= N.Quaternion.CreateFromYawPitchRoll(y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad);
        public void Translate(float x, float y, float z) =>
            position += N.Vector3.Transform(new N.Vector3(x, y, z), orientation);
    }

    public static class Input
    {
        // The names held this frame and the last: keys (W) and mouse buttons (Mouse1).
        public static HashSet<string> keys = new(), last = new();
        public static Vector3 mousePosition;
        public static bool GetKey(KeyCode key) => keys.Contains(key.ToString());
        public static bool GetMouseButtonDown(int button) => keys.Contains("Mouse" + button) && !last.Contains("Mouse" + button);
        public static bool GetMouseButtonUp(int button) => last.Contains("Mouse" + button) && !keys.Contains("Mouse" + button);
    }

    public static class Time { public const float deltaTime = 0.02f; }

    public static class Mathf
    {
        public const float Deg2Rad = MathF.PI / 180;
        public static float Cos(float f) => MathF.Cos(f);
        public static float Sin(float f) => MathF.Sin(f);
    }
}
