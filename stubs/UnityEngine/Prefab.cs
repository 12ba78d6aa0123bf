// Stand-in for the Unity engine (not the engine): prefabs in a plain text form (the engine's own
// prefab format is not read), built by Resources.Load from "<path>.prefab", and the filler that gives
// a component's null public GameObject/Component fields blank widgets.
//
//   # comment
//   NoticeRoot: NoticWindow UIPanel      the root: "<name>: <Component> ..."
//   Grid/Item: UISprite UIButton         other objects by their path under the root; parents not
//   -Page2: UIWidget                     listed are plain objects; '-' starts the object inactive
//     NoticWindow.m_Title = Title        indented: a field or property of a component on the object
//                                        above (else the first in the prefab); values: a path in the prefab ('.' the root) giving the
//                                        object, its Transform or its component of the field's type;
//                                        @Resource/Path (Resources.Load); [4] an array or List of 4
//                                        (blank widgets for objects); [a, b]; "text" (or a class
//                                        made from that text: an atlas's UISpriteData); 3; -1.5; true;
//                                        a Vector3 (x, y, z); Class.Method for a class made from a behaviour and
//                                        a method's name (a widget's event delegate), that class's component on
//                                        the object (else the first in the prefab);
//                                        an enum member; null (the filler leaves it null);
//                                        "GameObject.layer = 12" sets the object itself
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class Prefab
    {
        static readonly Dictionary<string, GameObject> s_Loaded = new Dictionary<string, GameObject>(StringComparer.OrdinalIgnoreCase);

        internal static GameObject Load(string file)
        {
            GameObject root;
            if (!s_Loaded.TryGetValue(file, out root))
            {
                root = Build(File.ReadAllLines(file), Path.GetFileNameWithoutExtension(file), true);
                s_Loaded[file] = root;
            }
            return root;
        }

        // Builds the objects of a prefab text; asset objects are not in the scene until instantiated.
        public static GameObject Build(string[] lines, string source, bool asset)
        {
            GameObject root = null;
            GameObject current = null;
            List<Component> named = new List<Component>();
            HashSet<string> explicitNull = new HashSet<string>();
            List<KeyValuePair<GameObject, string>> settings = new List<KeyValuePair<GameObject, string>>();
            List<GameObject> inactive = new List<GameObject>();
            for (int n = 0; n < lines.Length; n++)
            {
                string line = lines[n];
                string trimmed = line.Trim();
                if (trimmed.Length == 0 || trimmed[0] == '#') continue;
                if (char.IsWhiteSpace(line[0]))
                {
                    if (current == null) throw new FormatException(source + ":" + (n + 1) + ": a setting before any object");
                    settings.Add(new KeyValuePair<GameObject, string>(current, trimmed));
                    continue;
                }
                bool startsInactive = trimmed[0] == '-';
                if (startsInactive) trimmed = trimmed.Substring(1);
                int colon = trimmed.IndexOf(':');
                string path = (colon < 0 ? trimmed : trimmed.Substring(0, colon)).Trim();
                string[] types = colon < 0 ? new string[0] : trimmed.Substring(colon + 1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (root == null)
                {
                    root = new GameObject(path, asset);
                    current = root;
                }
                else current = path == "." ? root : MakePath(root, path, asset);
                if (startsInactive) inactive.Add(current);
                foreach (string typeName in types)
                {
                    Type type = FindType(typeName);
                    if (type == null) throw new FormatException(source + ":" + (n + 1) + ": no component " + typeName);
                    Component c = current.GetComponent(type);
                    if (c == null || c.GetType() != type) c = current.AddComponent(type);
                    named.Add(c);
                }
            }
            if (root == null) throw new FormatException(source + ": no objects");
            foreach (KeyValuePair<GameObject, string> s in settings)
                Set(root, s.Key, s.Value, source, explicitNull);
            foreach (Component c in named)
                Fill(c, explicitNull);
            foreach (GameObject go in inactive) go.SetActive(false);
            return root;
        }

        static GameObject MakePath(GameObject root, string path, bool asset)
        {
            Transform at = root.transform;
            foreach (string part in path.Split('/'))
            {
                Transform child = null;
                for (int i = 0; i < at.childCount; i++)
                    if (at.GetChild(i).name == part) { child = at.GetChild(i); break; }
                if (child == null)
                {
                    child = new GameObject(part, asset).transform;
                    child.SetParent(at, false);
                }
                at = child;
            }
            return at.gameObject;
        }

        static GameObject Find(GameObject root, string path)
        {
            if (path == ".") return root;
            Transform t = root.transform.Find(path);
            return t == null ? null : t.gameObject;
        }

        // A class of the program by its name, or of the engine by its short name.
        public static Type FindClass(string name)
        {
            Type t = typeof(Prefab).Assembly.GetType(name);
            return t ?? typeof(Prefab).Assembly.GetType("UnityEngine." + name);
        }

        public static Type FindType(string name)
        {
            Type t = FindClass(name);
            return t != null && typeof(Component).IsAssignableFrom(t) ? t : null;
        }

        // "Component.member = value"
        static void Set(GameObject root, GameObject on, string setting, string source, HashSet<string> explicitNull)
        {
            int eq = setting.IndexOf('=');
            int dot = setting.IndexOf('.');
            if (eq < 0 || dot < 0 || dot > eq) throw new FormatException(source + ": bad setting " + setting);
            string typeName = setting.Substring(0, dot).Trim();
            string member = setting.Substring(dot + 1, eq - dot - 1).Trim();
            string value = setting.Substring(eq + 1).Trim();
            // "GameObject.layer" sets the object itself.
            Type type = typeName == "GameObject" ? typeof(GameObject) : FindType(typeName);
            Object c = type == typeof(GameObject) ? on : type == null ? null : on.GetComponent(type) ?? root.GetComponentInChildren(type, true);
            if (c == null) throw new FormatException(source + ": no " + typeName + " for " + setting);
            FieldInfo f = type.GetField(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy);
            PropertyInfo p = f != null ? null : type.GetProperty(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (f == null && p == null) throw new FormatException(source + ": " + typeName + " has no " + member);
            Type memberType = f != null ? f.FieldType : p.PropertyType;
            if (value == "null") explicitNull.Add(Key(c, member));
            object v = Value(root, value, memberType, source, member, on);
            if (f != null) f.SetValue(c, v); else p.SetValue(c, v);
        }

        static string Key(Object c, string member) { return c.GetHashCode() + "." + member; }

        static object Value(GameObject root, string text, Type type, string source, string member, GameObject on)
        {
            if (text == "null") return null;
            if (text.StartsWith("[") && text.EndsWith("]"))
            {
                Type element = type.IsArray ? type.GetElementType() : type.IsGenericType ? type.GetGenericArguments()[0] : null;
                if (element == null) throw new FormatException(source + ": " + text + " for a " + type.Name);
                string inner = text.Substring(1, text.Length - 2).Trim();
                List<object> items = new List<object>();
                int count;
                if (int.TryParse(inner, NumberStyles.Integer, CultureInfo.InvariantCulture, out count) && !IsNumber(element))
                {
                    for (int i = 0; i < count; i++) items.Add(Blank(root, element, member + i));
                }
                else if (inner.Length > 0)
                {
                    foreach (string part in inner.Split(','))
                        items.Add(Value(root, part.Trim(), element, source, member, on));
                }
                if (type.IsArray)
                {
                    Array arr = Array.CreateInstance(element, items.Count);
                    for (int i = 0; i < items.Count; i++) arr.SetValue(items[i], i);
                    return arr;
                }
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object o in items) list.Add(o);
                return list;
            }
            if (text.StartsWith("\"") && text.EndsWith("\"") && text.Length >= 2)
            {
                string quoted = text.Substring(1, text.Length - 2).Replace("\\n", "\n");
                // A class made from a text (an atlas's sprite by its name) is made from the quoted text.
                return type == typeof(string) || type.GetConstructor(new[] { typeof(string) }) == null ? quoted : Activator.CreateInstance(type, quoted);
            }
            if (text.StartsWith("@")) return Resources.Load(text.Substring(1), typeof(Object).IsAssignableFrom(type) ? type : typeof(Object));
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = Find(root, text);
                if (go == null) throw new FormatException(source + ": no object " + text);
                if (type == typeof(GameObject)) return go;
                Component c = go.GetComponent(type);
                if (c == null) throw new FormatException(source + ": " + text + " holds no " + type.Name);
                return c;
            }
            ConstructorInfo call = type.GetConstructor(new[] { typeof(MonoBehaviour), typeof(string) });
            int dot = text.LastIndexOf('.');
            if (call != null && dot > 0)
            {
                Type cls = FindType(text.Substring(0, dot));
                Component target = cls == null ? null : on.GetComponent(cls) ?? root.GetComponentInChildren(cls, true);
                if (!(target is MonoBehaviour)) throw new FormatException(source + ": no behaviour for " + text);
                return call.Invoke(new object[] { target, text.Substring(dot + 1) });
            }
            if (type == typeof(Vector3) && text.StartsWith("(") && text.EndsWith(")"))
            {
                string[] xyz = text.Substring(1, text.Length - 2).Split(',');
                return new Vector3(float.Parse(xyz[0], CultureInfo.InvariantCulture), float.Parse(xyz[1], CultureInfo.InvariantCulture), float.Parse(xyz[2], CultureInfo.InvariantCulture));
            }
            if (type.IsEnum) return Enum.Parse(type, text);
            if (type == typeof(string)) return text;
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        static bool IsNumber(Type t) { return t.IsPrimitive || t == typeof(decimal); }

        // An element of an array given by its length: a blank widget under the root for object types,
        // its component's own fields filled.
        static object Blank(GameObject root, Type type, string name)
        {
            if (type == typeof(GameObject) || (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract))
            {
                object widget = BlankWidget(root, type, name);
                if (widget is MonoBehaviour) Fill((Component)widget, null);
                return widget;
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        static object BlankWidget(GameObject parent, Type type, string name)
        {
            GameObject child = new GameObject(name, parent.m_IsAsset);
            child.transform.SetParent(parent.transform, false);
            if (type == typeof(GameObject)) return child;
            return type == typeof(Transform) ? child.transform : child.AddComponent(type);
        }

        // Gives the component's null public GameObject and Component fields blank widgets: children
        // named after the field, holding a component of the field's type; null public arrays and
        // Lists are made empty, null public curves empty curves.
        public static void Fill(Component logic) { Fill(logic, null); }

        static void Fill(Component logic, HashSet<string> explicitNull)
        {
            foreach (FieldInfo field in logic.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = field.FieldType;
                // As the engine keeps them, a public array or List that the prefab leaves out is empty.
                bool list = t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>));
                if (list && !field.IsInitOnly && field.GetValue(logic) == null && (explicitNull == null || !explicitNull.Contains(Key(logic, field.Name))))
                {
                    field.SetValue(logic, t.IsArray ? Array.CreateInstance(t.GetElementType(), 0) : Activator.CreateInstance(t));
                    continue;
                }
                // As the engine keeps it, a public curve that the prefab leaves out is an empty curve.
                if (t == typeof(AnimationCurve) && field.GetValue(logic) == null)
                {
                    field.SetValue(logic, new AnimationCurve());
                    continue;
                }
                bool widget = t == typeof(GameObject) || (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract);
                if (!widget || field.IsInitOnly || field.GetValue(logic) as Object != null) continue;
                if (explicitNull != null && explicitNull.Contains(Key(logic, field.Name))) continue;
                field.SetValue(logic, BlankWidget(logic.gameObject, t, field.Name));
            }
        }
    }
}
