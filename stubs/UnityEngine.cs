// Stand-in for the Unity engine: only the members that src/ and the example use.
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class HeaderAttribute(string header) : Attribute { }

    public class HideInInspector : Attribute { }

    public record struct Color(float r, float g, float b, float a);

    public class MonoBehaviour { }

    public class GameObject
    {
        public bool activeSelf = true;
        /// <summary>
        /// Holds just one component, so a second AddComponent replaces the first; Unity keeps them
        /// all.
        /// </summary>
        private MonoBehaviour component;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            component = new T();
            SendMessage("Awake");
            return (T)component;
        }

        public T GetComponent<T>() where T : class
        {
            return component as T;
        }

        public void SetActive(bool value)
        {
            if (value == true && activeSelf == false)
            {
                activeSelf = true;
                SendMessage("OnEnable");
            }
            activeSelf = value;
        }

        /// <summary>
        /// Does nothing when no method matches, where Unity's SendMessage logs an error by default.
        /// </summary>
        public void SendMessage(string methodName)
        {
            component?.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class AudioClip { public string name; }

    public class AudioSource
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine("[sound] " + clip.name);
        }
    }

    public static class Application
    {
        public static string persistentDataPath = Path.GetTempPath();
    }

    public static class JsonUtility
    {
        private static JsonSerializerOptions options = new() { IncludeFields = true };

        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, options);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image { public Color color; }

    public class Button { public bool interactable; }

    public class Text { public string text; }
}
