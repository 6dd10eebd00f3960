// Stand-in for the Unity engine: only the members that the scripts call.
using System;
using System.Collections;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Runs the routine to its end before returning, sleeping on each WaitForSecondsRealtime
        /// and ignoring other yields, unlike Unity, which resumes it over later frames.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
                if (routine.Current is WaitForSecondsRealtime wait) Thread.Sleep((int)(wait.waitTime * 1000));
        }

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class WaitForSecondsRealtime
    {
        public float waitTime;
        public WaitForSecondsRealtime(float time) { waitTime = time; }
    }

    public class Texture2D { }

    public class AudioSource
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
    }

    public static class Application
    {
        public static event Action quitting;
        public static void Quit() { quitting?.Invoke(); }
    }

    public enum KeyCode { Space }

    public static class Input
    {
        public static KeyCode? held;
        public static bool GetKey(KeyCode key) { return held == key; }
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }

    public class Slider { public float value; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene active;
        public static void LoadScene(string sceneName) { active.name = sceneName; }
        public static Scene GetActiveScene() { return active; }
    }
}
