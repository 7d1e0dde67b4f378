// Stand-in for Unity's MonoBehaviour: print, and coroutines started by method name that wait
// for WaitForSeconds in game time (Time.time, which the host advances frame by frame).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Component
    {
        internal static readonly List<(IEnumerator routine, float until)> waiting = new List<(IEnumerator, float)>();

        public static void print(object message)
        {
            Console.WriteLine(message);
        }

        public void StartCoroutine(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Resume((IEnumerator)method.Invoke(this, null));
        }

        /// <summary>
        /// For the host, once a frame: resumes each coroutine whose wait has passed in game time.
        /// </summary>
        public static void RunCoroutines()
        {
            foreach (var due in waiting.Where(w => w.until <= Time.time).ToList())
            {
                waiting.Remove(due);
                Resume(due.routine);
            }
        }

        private static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                waiting.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
            }
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;

        /// <summary>
        /// Game time in seconds; the host adds each frame's time scaled by timeScale.
        /// </summary>
        public static float time;
    }
}
