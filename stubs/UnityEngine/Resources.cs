// Stand-in for the Unity engine (not the engine): Resources.Load from the host's resources folder (prefabs
// from their plain text form, Prefab.cs), and TextAsset.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        string m_Text;

        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Text = text ?? ""; m_Bytes = Encoding.UTF8.GetBytes(m_Text); }
        internal TextAsset(string name, byte[] bytes) { this.name = name; m_Bytes = bytes; }

        public string text
        {
            get
            {
                if (m_Text == null)
                {
                    int skip = m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF ? 3 : 0;
                    m_Text = Encoding.UTF8.GetString(m_Bytes, skip, m_Bytes.Length - skip);
                }
                return m_Text;
            }
        }
        public byte[] bytes { get { return m_Bytes; } }
        public override string ToString() { return text; }
    }

    public static class Resources
    {
        internal static string s_Root = "";
        static readonly string[] s_TextExtensions = { ".txt", ".bytes", ".json", ".xml", ".csv", ".html", ".htm", ".yaml", ".fnt" };

        // The file for a resource path: "a/b" is a/b.<ext> under the root (text files first). Resource
        // paths are not case-sensitive in the engine, so folders and names are matched ignoring case.
        static string FindFile(string path, bool textOnly)
        {
            // Files are looked up on disk under s_Root, unlike Unity, which loads from Resources
            // folders packed into the build, so with no root set, or no such folder, every Load
            // returns null.
            if (string.IsNullOrEmpty(s_Root) || string.IsNullOrEmpty(path) || !Directory.Exists(s_Root)) return null;
            string[] parts = path.Replace('\\', '/').Trim('/').Split('/');
            string dir = s_Root;
            for (int i = 0; i < parts.Length - 1; i++)
            {
                string next = Path.Combine(dir, parts[i]);
                if (!Directory.Exists(next))
                {
                    next = null;
                    foreach (string d in Directory.GetDirectories(dir))
                        if (string.Equals(Path.GetFileName(d), parts[i], StringComparison.OrdinalIgnoreCase)) { next = d; break; }
                    if (next == null) return null;
                }
                dir = next;
            }
            string leaf = parts[parts.Length - 1];
            string found = null;
            string[] files = Directory.GetFiles(dir);
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string f in files)
            {
                if (!string.Equals(Path.GetFileNameWithoutExtension(f), leaf, StringComparison.OrdinalIgnoreCase)) continue;
                if (f.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) continue;
                if (IsText(f))
                {
                    if (found == null || !IsText(found) || Path.GetFileNameWithoutExtension(f) == leaf) found = f;
                }
                else if (!textOnly && found == null) found = f;
            }
            return found;
        }

        static bool IsText(string file)
        {
            return Array.IndexOf(s_TextExtensions, Path.GetExtension(file).ToLowerInvariant()) >= 0;
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Type type = systemTypeInstance ?? typeof(Object);
            bool wantsText = type == typeof(TextAsset);
            string file = FindFile(path, wantsText);
            if (file == null) return null;
            string name = Path.GetFileNameWithoutExtension(file);
            if (IsText(file) && type.IsAssignableFrom(typeof(TextAsset)))
                return new TextAsset(name, File.ReadAllBytes(file));
            if (file.EndsWith(".prefab", StringComparison.OrdinalIgnoreCase))
            {
                GameObject prefab = Prefab.Load(file);
                return type.IsAssignableFrom(typeof(GameObject)) ? prefab : typeof(Component).IsAssignableFrom(type) ? prefab.GetComponent(type) : null;
            }
            // Non-text, non-prefab files are not decoded. The result is a blank object of the
            // asked type with only its name set, or null where none can be built, whereas Unity
            // loads the asset's content.
            if (type == typeof(Object)) type = PlaceholderType(file);
            return Placeholder(type, name);
        }

        // What a non-text asset file stands for when no type is asked.
        static Type PlaceholderType(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".png": case ".jpg": case ".jpeg": case ".tga": case ".psd": return typeof(Texture2D);
                case ".mat": return typeof(Material);
                case ".ogg": case ".wav": case ".mp3": return typeof(AudioClip);
                case ".shader": return typeof(Shader);
                default: return typeof(GameObject);
            }
        }

        // A blank asset of the asked type (art is not shipped).
        static Object Placeholder(Type type, string name)
        {
            if (type == typeof(GameObject)) return new GameObject(name, true);
            if (typeof(Component).IsAssignableFrom(type))
            {
                if (type.IsAbstract) return null;
                GameObject prefab = new GameObject(name, true);
                return prefab.AddComponent(type);
            }
            if (type.IsAbstract || !typeof(Object).IsAssignableFrom(type)) return null;
            Object o;
            try { o = (Object)Activator.CreateInstance(type, true); }
            catch (MissingMethodException) { return null; }
            o.name = name;
            return o;
        }

        /// <summary>
        /// Nothing is freed here: UnloadUnusedAssets returns an operation that is already complete
        /// and UnloadAsset has an empty body, whereas Unity releases the memory of unloaded assets.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }
        public static void UnloadAsset(Object assetToUnload) { }
    }
}
