// Stand-in for the parts of the Unity engine (UnityEngine and its UI, EventSystems,
// SceneManagement and Networking namespaces) that the scripts in src/ call. Unity is not rebuilt
// here: this only lets the scripts build and run under a host, such as example/, that plays
// Unity's part. Coroutines wait on a clock that the host moves with Time.Advance; LoadScene and
// Quit are remembered for the host instead of being carried out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent)
        {
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = 1f;
        }

        public static Color red { get; } = new Color(1f, 0f, 0f);
        public static Color green { get; } = new Color(0f, 1f, 0f);
        public static Color white { get; } = new Color(1f, 1f, 1f);
        public static Color black { get; } = new Color(0f, 0f, 0f);
    }

    /// <summary>
    /// Base of assets and objects; the name tells a host which one was used.
    /// </summary>
    public class Object
    {
        public string name { get; set; }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Calls the named method, public or not, on each component that has it, as Unity calls
        /// a script's Start.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components)
            {
                component.GetType()
                    .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                    ?.Invoke(component, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        readonly List<IEnumerator> routines = new List<IEnumerator>();

        /// <summary>
        /// Runs the routine to its first yield and keeps it until its wait is over.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            routines.Add(routine);
            Time.Run(routine);
        }

        /// <summary>
        /// Drops every routine that this behaviour started, so none of them runs on.
        /// </summary>
        public void StopAllCoroutines()
        {
            Time.Stop(routines);
            routines.Clear();
        }
    }

    public class AudioSource : Component
    {
        /// <summary>
        /// The clip played last, so that a host can tell which sound a user heard.
        /// </summary>
        public AudioClip lastClipPlayed { get; private set; }

        public void PlayOneShot(AudioClip clip)
        {
            lastClipPlayed = clip;
        }
    }

    public class WaitForSeconds
    {
        internal float seconds { get; }

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// The stand-in's clock. It stands still until the host moves it with Advance.
    /// </summary>
    public static class Time
    {
        static readonly List<(float due, IEnumerator routine)> waiting = new List<(float due, IEnumerator routine)>();
        static float now;

        internal static void Run(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                float delay = routine.Current is WaitForSeconds wait ? wait.seconds : 0f;
                waiting.Add((now + delay, routine));
            }
        }

        internal static void Stop(List<IEnumerator> routines)
        {
            waiting.RemoveAll(entry => routines.Contains(entry.routine));
        }

        /// <summary>
        /// Moves the clock on and runs on each coroutine whose wait is over.
        /// </summary>
        public static void Advance(float seconds)
        {
            now += seconds;
            foreach (var entry in waiting.Where(entry => entry.due <= now).ToList())
            {
                waiting.Remove(entry);
                Run(entry.routine);
            }
        }
    }

    public static class Application
    {
        /// <summary>
        /// Set by Quit instead of ending the process; the host reads it and clears it.
        /// </summary>
        public static bool quitRequested { get; set; }

        public static void Quit()
        {
            quitRequested = true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
    }

    public class Text : MonoBehaviour
    {
        public string text { get; set; }
        public Color color { get; set; }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public class PointerEventData
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The scene asked for last, for the host to load; the host clears it.
        /// </summary>
        public static string sceneToLoad { get; set; }

        public static void LoadScene(string sceneName)
        {
            sceneToLoad = sceneName;
        }
    }
}

// Named only in a using line of src/.
namespace UnityEngine.Networking
{
}
