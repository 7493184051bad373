// Part of the stand-in of the Unity engine: preferences kept in the file PlayerPrefs.json under Application.persistentDataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>Read on first use (again when persistentDataPath changes); written by Save() and on quit.</summary>
    public static class PlayerPrefs
    {
        private const string FileName = "PlayerPrefs.json";

        // key -> [kind ("int" or "string"), value]
        private static Dictionary<string, string[]> s_Values;
        private static string s_LoadedFrom;

        private static string FilePath { get { return Path.Combine(Application.persistentDataPath, FileName); } }

        private static Dictionary<string, string[]> Values
        {
            get
            {
                string path = FilePath;
                if (s_Values == null || s_LoadedFrom != path)
                {
                    s_Values = File.Exists(path)
                        ? JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(path))
                        : new Dictionary<string, string[]>();
                    s_LoadedFrom = path;
                }
                return s_Values;
            }
        }

        private static string Get(string key, string kind)
        {
            string[] entry;
            return Values.TryGetValue(key, out entry) && entry[0] == kind ? entry[1] : null;
        }

        private static void Set(string key, string kind, string value) { Values[key] = new[] { kind, value }; }

        public static void SetInt(string key, int value) { Set(key, "int", value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, "string", value); }

        public static int GetInt(string key, int defaultValue)
        {
            string s = Get(key, "int");
            return s == null ? defaultValue : int.Parse(s, CultureInfo.InvariantCulture);
        }

        public static string GetString(string key) { return GetString(key, string.Empty); }
        public static string GetString(string key, string defaultValue) { return Get(key, "string") ?? defaultValue; }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); }

        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Values)); }
    }
}
