// Stand-in for the Unity engine: prefabs from files, saved ints, scene loading and the device indicator.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>
        /// The file Resources/&lt;path&gt;.prefab beside the program, whatever its case, as a prefab that stays out of
        /// the scene; each line of the file names a component type it carries. Null when there is no such file.
        /// </summary>
        public static Object Load(string path)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            string file = Directory.Exists(folder)
                ? Directory.GetFiles(folder, "*.prefab").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), path, StringComparison.OrdinalIgnoreCase))
                : null;
            if (file == null)
                return null;
            var prefab = new GameObject(Path.GetFileNameWithoutExtension(file), false);
            foreach (string line in File.ReadAllLines(file).Select(l => l.Trim()).Where(l => l.Length > 0))
            {
                Type type = AppDomain.CurrentDomain.GetAssemblies()
                    .Select(a => a.GetType(line) ?? a.GetType("UnityEngine." + line))
                    .FirstOrDefault(t => t != null);
                prefab.AddComponent(type ?? throw new InvalidDataException(file + ": no component type " + line));
            }
            return prefab;
        }
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static bool HasKey(string key) => ints.ContainsKey(key);
        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
        public static void DeleteAll() => ints.Clear();
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        /// <summary>The scene is switched after the current frame.</summary>
        public static void LoadLevel(string name) => Engine.requestedScene = name;
    }

    /// <summary>There is no device: the indicator is only recorded.</summary>
    public static class Handheld
    {
        public static bool activityIndicatorStarted { get; internal set; }

        public static void StartActivityIndicator() => activityIndicatorStarted = true;
    }
}
