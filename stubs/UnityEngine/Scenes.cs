// Stand-in for Unity's scene loading: no scene is really loaded; the last one asked for is kept
// and named on the console.
using System;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// The scene asked for last, or null.
        /// </summary>
        public static string loadedLevelName { get; internal set; }

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("Scene loaded: " + name);
        }
    }

    public class AsyncOperation
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            Application.LoadLevel(sceneName);
            return new AsyncOperation();
        }

        /// <summary>
        /// For the host: an empty scene, with no objects, coroutines or scene asked for.
        /// </summary>
        public static void NewScene()
        {
            GameObject.scene.Clear();
            MonoBehaviour.waiting.Clear();
            Application.loadedLevelName = null;
        }
    }
}
