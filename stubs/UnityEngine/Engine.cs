// Stand-in for the rest of the Unity engine API that the game's scripts call: maths, settings,
// the platform, the log, input, animation, physics bodies, IMGUI, Resources and scenes.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Vector3(float x, float y) : this(x, y, 0f)
        {
        }

        public static Vector3 zero
        {
            get { return new Vector3(0f, 0f, 0f); }
        }

        public static Vector3 up
        {
            get { return new Vector3(0f, 1f, 0f); }
        }

        public float magnitude
        {
            get { return (float)Math.Sqrt(x * x + y * y + z * z); }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public override string ToString()
        {
            return string.Format("({0:0.0}, {1:0.0}, {2:0.0})", x, y, z);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white
        {
            get { return new Color(1f, 1f, 1f, 1f); }
        }
    }

    public class Sprite : Object
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    /// <summary>
    /// Saved settings, kept in memory; a missing key reads 0 or "".
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out object value) && value is int number ? number : 0;
        }

        public static float GetFloat(string key)
        {
            return values.TryGetValue(key, out object value) && value is float number ? number : 0f;
        }

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out object value) && value is string text ? text : "";
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public enum RuntimePlatform
    {
        OSXPlayer,
        WindowsPlayer,
        LinuxPlayer,
        IPhonePlayer,
        Android
    }

    public static class Application
    {
        /// <summary>
        /// This machine's platform.
        /// </summary>
        public static RuntimePlatform platform
        {
            get
            {
                return OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer
                    : OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : RuntimePlatform.LinuxPlayer;
            }
        }

        public static void OpenURL(string url)
        {
            // Only logged here; no browser opens.
            Host.Write("open: " + url);
        }

        public static void Quit()
        {
            Host.QuitRequested = true;
            Host.Write("quit");
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Host.Write(message == null ? "Null" : message.ToString());
        }
    }

    public static class Time
    {
        public static float deltaTime
        {
            get { return Host.Step; }
        }
    }

    /// <summary>
    /// Mouse button 0 and the mouse position, set by the host before a frame.
    /// </summary>
    public static class Input
    {
        static bool held;
        static bool down;
        static bool up;

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && down;
        }

        /// <summary>
        /// Only button 0 is ever reported; Unity also reports the right and middle buttons.
        /// </summary>
        public static bool GetMouseButton(int button)
        {
            return button == 0 && held;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && up;
        }

        internal static void Set(Vector3 position, bool press)
        {
            down = press && !held;
            up = !press && held;
            held = press;
            mousePosition = position;
        }

        internal static void EndFrame()
        {
            down = false;
            up = false;
        }
    }

    public enum WrapMode
    {
        Default,
        Once,
        Loop,
        PingPong,
        ClampForever
    }

    public class Animation : Behaviour
    {
        public WrapMode wrapMode;

        public void Play()
        {
            Host.Write("animation: " + gameObject.name + " plays, " + wrapMode);
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public bool isKinematic;
        public float mass = 1f;
        public float drag;

        /// <summary>
        /// A force over one physics step: the velocity changes by force / mass * step; a kinematic
        /// body takes none.
        /// </summary>
        public void AddForce(Vector3 force)
        {
            if (!isKinematic)
            {
                velocity = velocity + force * (Host.Step / mass);
            }
        }

        internal void Integrate(float step)
        {
            velocity = (velocity + Vector3.up * (-9.81f * step)) * Math.Max(0f, 1f - drag * step);
            Vector3 next = transform.position + velocity * step;
            // Positions below y 0 are held at 0 with no vertical speed, a floor that Unity does
            // not add.
            if (next.y < 0f)
            {
                next.y = 0f;
                velocity.y = 0f;
            }
            transform.position = next;
        }
    }

    /// <summary>
    /// A box around its object's position.
    /// </summary>
    public class Collider : Component
    {
        public bool isTrigger;
        /// <summary>
        /// Every collider here is a box of this size; in Unity, only a BoxCollider has a size.
        /// </summary>
        public Vector3 size = new Vector3(1f, 1f, 1f);

        internal bool Contains(Vector3 point)
        {
            Vector3 offset = point - transform.position;
            return Math.Abs(offset.x) <= size.x / 2 && Math.Abs(offset.y) <= size.y / 2 && Math.Abs(offset.z) <= size.z / 2;
        }
    }

    /// <summary>
    /// Immediate-mode GUI: what was drawn in the last OnGUI pass, and the host's pending tap or
    /// typing.
    /// </summary>
    public static class GUILayout
    {
        public static readonly List<string> Drawn = new List<string>();
        public static string PendingTap;
        public static string PendingText;

        public static void Space(float pixels)
        {
        }

        public static void Label(string text)
        {
            Drawn.Add(text);
        }

        public static bool Button(string text)
        {
            Drawn.Add("[" + text + "]");
            if (PendingTap != text)
            {
                return false;
            }
            PendingTap = null;
            return true;
        }

        public static string TextField(string text)
        {
            if (PendingText != null)
            {
                text = PendingText;
                PendingText = null;
            }
            Drawn.Add("<" + text + ">");
            return text;
        }

        internal static void Reset()
        {
            Drawn.Clear();
        }
    }

    public static class Resources
    {
        /// <summary>
        /// The prefab the host registered under that name, else null.
        /// </summary>
        public static Object Load(string path)
        {
            return Host.Resource(path);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    /// <summary>
    /// Both loads happen at the end of the frame.
    /// </summary>
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Host.RequestScene(sceneName);
        }

        public static void LoadSceneAsync(string sceneName)
        {
            Host.RequestScene(sceneName);
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = Host.SceneName };
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        UnityAction<T0> listeners;

        public void AddListener(UnityAction<T0> call)
        {
            listeners += call;
        }

        public void Invoke(T0 arg0)
        {
            listeners?.Invoke(arg0);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;

        /// <summary>
        /// The fade ends at once here.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            // This writes color.a, which Unity's fade leaves as it is.
            color.a = alpha;
        }
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class Button : Behaviour
    {
        public bool interactable = true;
    }

    public class Slider : Behaviour
    {
        float current;
        public Events.UnityEvent<float> onValueChanged = new Events.UnityEvent<float>();

        /// <summary>
        /// Setting a different value fires onValueChanged, as in Unity.
        /// </summary>
        public float value
        {
            get { return current; }
            set
            {
                // There is no clamp here; Unity keeps the value between the slider's min and max,
                // 0 and 1 by default.
                if (current != value)
                {
                    current = value;
                    onValueChanged.Invoke(value);
                }
            }
        }
    }
}
