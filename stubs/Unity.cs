// Plain stand-in for the Unity engine and its Input System, for the scripts and Program.cs.
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector2(float x, float y);

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 up => new(0, 1, 0);
        public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
    }

    public record struct Quaternion(Vector3 eulerAngles)
    {
        public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
    }

    public static class Time
    {
        /// <summary>
        /// This stub fixes it at 0.02, while Unity gives the length of the current frame.
        /// </summary>
        public const float deltaTime = 0.02f;
    }

    public enum CursorLockMode { Locked }

    public static class Cursor
    {
        public static CursorLockMode lockState;
        public static bool visible;
    }

    public class Transform
    {
        public Transform parent;
        public Vector3 position, eulerAngles;
        public Quaternion localRotation;

        /// <summary>
        /// This stub adds to the stored angles without wrapping them into 0 to 360, unlike Unity.
        /// </summary>
        public void Rotate(Vector3 v) => eulerAngles = new(eulerAngles.x + v.x, eulerAngles.y + v.y, eulerAngles.z + v.z);

        public void Translate(Vector3 v)
        {
            var (sin, cos) = MathF.SinCos(eulerAngles.y * MathF.PI / 180);
            // This stub turns the step by yaw alone, while Unity's Translate applies the full
            // rotation.
            position = new(position.x + v.x * cos + v.z * sin, position.y + v.y, position.z + v.z * cos - v.x * sin);
        }
    }

    public class GameObject
    {
        internal static List<GameObject> all = new();
        internal List<MonoBehaviour> components = new();
        internal bool destroyed;
        public Transform transform = new();

        public GameObject() => all.Add(this);

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            component.Send("Awake");
            component.Send("OnEnable");
            return component;
        }

        public static void SendAll(string message) => all.ForEach(o => o.components.ForEach(c => c.Send(message)));
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>() => GameObject.all.Where(o => o.transform.parent == transform).SelectMany(o => o.components)
            .OfType<T>().FirstOrDefault();

        public static void Destroy(GameObject o) => o.destroyed = true;

        internal void Send(string message)
        {
            if (!gameObject.destroyed)
                GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class Camera : MonoBehaviour
    {
        public float fieldOfView;
    }
}

namespace UnityEngine.InputSystem
{
    public class InputAction
    {
        private object value;
        public event Action<CallbackContext> performed;

        public T ReadValue<T>() => value is T t ? t : default;

        public void Set(object input)
        {
            value = input;
            if (input is float and not 0f)
                performed?.Invoke(new());
        }

        public struct CallbackContext { }
    }

    public class InputActionMap
    {
        /// <summary>
        /// Empty in this stub, while in Unity a map must be enabled before its actions report
        /// input.
        /// </summary>
        public void Enable() { }
        public void Disable() { }
    }
}
