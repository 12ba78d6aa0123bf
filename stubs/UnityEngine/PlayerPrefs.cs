// Stand-in for the Unity engine (not the engine): PlayerPrefs kept in a file under persistentDataPath.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, object> s_Values;

        static string FilePath { get { return string.IsNullOrEmpty(Application.persistentDataPath) ? null : Path.Combine(Application.persistentDataPath, FileName); } }

        internal static void Unload() { s_Values = null; }

        // Lines: type<TAB>escaped key<TAB>escaped value (i int, f float, s string).
        static Dictionary<string, object> Values
        {
            get
            {
                if (s_Values != null) return s_Values;
                s_Values = new Dictionary<string, object>();
                string path = FilePath;
                if (path == null || !File.Exists(path)) return s_Values;
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                {
                    string[] parts = line.Split('\t');
                    if (parts.Length != 3) continue;
                    string key = Unescape(parts[1]), value = Unescape(parts[2]);
                    if (parts[0] == "i") { int i; if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) s_Values[key] = i; }
                    else if (parts[0] == "f") { float f; if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) s_Values[key] = f; }
                    else s_Values[key] = value;
                }
                return s_Values;
            }
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            StringBuilder b = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    b.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n == 'r' ? '\r' : n);
                }
                else b.Append(c);
            }
            return b.ToString();
        }

        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { object v; return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); }
        public static void DeleteAll() { Values.Clear(); }

        public static void Save()
        {
            string path = FilePath;
            // With no persistentDataPath, this stub keeps the values only in memory and Save
            // writes nothing, whereas Unity stores them in its own per-platform store rather than
            // under persistentDataPath.
            if (path == null || s_Values == null) return;
            StringBuilder b = new StringBuilder();
            foreach (KeyValuePair<string, object> p in s_Values)
            {
                string type = p.Value is int ? "i" : p.Value is float ? "f" : "s";
                string value = p.Value is float ? ((float)p.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                b.Append(type).Append('\t').Append(Escape(p.Key)).Append('\t').Append(Escape(value)).Append('\n');
            }
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, b.ToString(), new UTF8Encoding(false));
        }
    }
}
