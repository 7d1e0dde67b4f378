// Stand-in for Unity's PlayerPrefs: the saved game, kept in memory. Keys are case-sensitive.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();

        /// <summary>
        /// For the host, to show the saved game.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, int>> all => values;

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out var value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }
}
