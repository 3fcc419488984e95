// Stand-in for the Unity engine, not the engine: game time, saved preferences, scene loading by build
// index and quitting, all in memory. No scene files exist; the host builds a scene's objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;

        public static float time => (float)now;
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static void SetString(string key, string value) => strings[key] = value;

        public static string GetString(string key) => strings.TryGetValue(key, out var value) ? value : "";

        public static void SetInt(string key, int value) => ints[key] = value;

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void DeleteAll()
        {
            strings.Clear();
            ints.Clear();
        }
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();

        internal static void Reset() => quitting = null;
    }

    /// <summary>
    /// Progress rises over frames to 0.9 and holds there while activation is not allowed; loads advance
    /// after coroutines in a frame, so a load allowed by a coroutine is done, its scene active, that frame.
    /// </summary>
    public class AsyncOperation
    {
        internal int scene;

        public float progress { get; private set; }
        public bool isDone { get; private set; }
        public bool allowSceneActivation { get; set; } = true;

        internal void Advance()
        {
            if (progress < 0.9f)
            {
                progress = Math.Min(0.9f, progress + 0.3f);
            }
            else if (allowSceneActivation)
            {
                progress = 1f;
                isDone = true;
                SceneManagement.SceneManager.active = scene;
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        internal static int active;

        public static Scene GetActiveScene() => new Scene { buildIndex = active };

        public static void LoadScene(int sceneBuildIndex) => active = sceneBuildIndex;

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            var load = new AsyncOperation { scene = sceneBuildIndex };
            Engine.loads.Add(load);
            return load;
        }
    }
}
