// Stand-in for the Unity engine (not the engine): Shader (found by name) and the global shader values, kept so they can be read back.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, object> s_Globals = new Dictionary<string, object>();
        static readonly List<string> s_Ids = new List<string>();

        public Shader() { }

        /// <summary>
        /// Every shader reports itself supported, whereas Unity returns false for one the device
        /// cannot run.
        /// </summary>
        public bool isSupported { get { return true; } }
        public int maximumLOD { get; set; }
        public static int globalMaximumLOD { get; set; }

        // The same shader object for the same name, as the engine's shader table gives.
        public static Shader Find(string name)
        {
            // Any non-null name yields a shader, made on first request, unlike Unity, where Find
            // returns null for a shader it does not have.
            if (name == null) return null;
            Shader s;
            if (!s_Shaders.TryGetValue(name, out s) || s == null)
            {
                s = new Shader();
                s.name = name;
                s_Shaders[name] = s;
            }
            return s;
        }

        public static int PropertyToID(string name)
        {
            int i = s_Ids.IndexOf(name);
            if (i < 0) { s_Ids.Add(name); i = s_Ids.Count - 1; }
            return i;
        }
        internal static string IdName(int id) { return id >= 0 && id < s_Ids.Count ? s_Ids[id] : id.ToString(); }

        public static void SetGlobalFloat(string propertyName, float value) { s_Globals[propertyName] = value; }
        public static void SetGlobalFloat(int nameID, float value) { SetGlobalFloat(IdName(nameID), value); }
        public static void SetGlobalInt(string propertyName, int value) { s_Globals[propertyName] = (float)value; }
        public static void SetGlobalVector(string propertyName, Vector4 value) { s_Globals[propertyName] = value; }
        public static void SetGlobalVector(int nameID, Vector4 value) { SetGlobalVector(IdName(nameID), value); }
        public static void SetGlobalColor(string propertyName, Color value) { s_Globals[propertyName] = (Vector4)value; }
        public static void SetGlobalColor(int nameID, Color value) { SetGlobalColor(IdName(nameID), value); }
        public static void SetGlobalTexture(string propertyName, Texture value) { s_Globals[propertyName] = value; }
        public static void SetGlobalTexture(int nameID, Texture value) { SetGlobalTexture(IdName(nameID), value); }

        public static float GetGlobalFloat(string propertyName) { object v; return s_Globals.TryGetValue(propertyName, out v) && v is float ? (float)v : 0f; }
        public static int GetGlobalInt(string propertyName) { return (int)GetGlobalFloat(propertyName); }
        public static Vector4 GetGlobalVector(string propertyName) { object v; return s_Globals.TryGetValue(propertyName, out v) && v is Vector4 ? (Vector4)v : Vector4.zero; }
        public static Color GetGlobalColor(string propertyName) { return GetGlobalVector(propertyName); }
        public static Texture GetGlobalTexture(string propertyName) { object v; return s_Globals.TryGetValue(propertyName, out v) ? v as Texture : null; }

        internal static void ClearGlobals() { s_Globals.Clear(); }
    }
}
