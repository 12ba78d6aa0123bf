// The player's taps, typing and eyes as typed commands, since nothing is drawn: one line a frame,
// read from standard input by a reader thread and run on the main thread between frames.
//   call <Class>.<Method> [args...]   the method on the active component of the class (as the button
//                                     bound to it would), or the static method
//   set <Class>.<field> <text>        types the text into that UIInput, switches that UIToggle (true or
//                                     false), or sets that plain field
//   tap x y | drag x1 y1 x2 y2 seconds | key <KeyCode> down|up    through the Input stand-in
//   pinch x y gap1 gap2 seconds       two fingers about a point, their gap going from gap1 to gap2
//   wait <seconds>                    game time passes before the next line
//   look [<Class>]                    prints the active windows with their labels, toggles, inputs
//                                     and buttons (look Camera: where the cameras stand)
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public class Commands
    {
        readonly ConcurrentQueue<string> m_Lines = new ConcurrentQueue<string>();
        readonly TextWriter m_Out;
        float m_WaitUntil = -1f;
        IEnumerator<bool> m_Gesture;

        public Commands(TextWriter output) { m_Out = output; }

        // Reads lines from the reader on a background thread until its end.
        public void StartReading(TextReader input)
        {
            System.Threading.Thread reader = new System.Threading.Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null) m_Lines.Enqueue(line);
                InputEnded = true;
            });
            reader.IsBackground = true;
            reader.Start();
        }

        public void Add(string line) { m_Lines.Enqueue(line); }

        // The reader has come to the end of its input.
        public volatile bool InputEnded;

        // Every line typed, no touch in progress and the last wait over.
        public bool Done { get { return m_Lines.IsEmpty && m_Gesture == null && Time.time >= m_WaitUntil; } }

        // Called once a frame on the main thread: goes on with a touch in progress, else runs the next line.
        public void Step()
        {
            if (m_Gesture != null)
            {
                if (!m_Gesture.MoveNext()) m_Gesture = null;
                return;
            }
            if (Time.time < m_WaitUntil) return;
            string line;
            while (m_Lines.TryDequeue(out line))
            {
                line = line.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                Run(line);
                return;
            }
        }

        public void Run(string line)
        {
            List<string> words = Split(line);
            string verb = words[0];
            words.RemoveAt(0);
            try
            {
                switch (verb)
                {
                    case "call": Call(words); break;
                    case "set": SetField(words, line); break;
                    case "tap": m_Gesture = Touches(FloatArg(words, 0), FloatArg(words, 1), FloatArg(words, 0), FloatArg(words, 1), 0f); break;
                    case "drag": m_Gesture = Touches(FloatArg(words, 0), FloatArg(words, 1), FloatArg(words, 2), FloatArg(words, 3), FloatArg(words, 4)); break;
                    case "pinch": m_Gesture = Pinch(FloatArg(words, 0), FloatArg(words, 1), FloatArg(words, 2), FloatArg(words, 3), FloatArg(words, 4)); break;
                    case "key": Input.SetKey((KeyCode)Enum.Parse(typeof(KeyCode), words[0], true), words[1] == "down"); break;
                    case "wait": m_WaitUntil = Time.time + FloatArg(words, 0); break;
                    case "look": Look(words.Count > 0 ? words[0] : null); break;
                    default: m_Out.WriteLine("[cmd] unknown command: " + verb); break;
                }
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            catch (Exception e)
            {
                m_Out.WriteLine("[cmd] " + line + ": " + e.Message);
            }
        }

        static float FloatArg(List<string> words, int i) { return float.Parse(words[i], CultureInfo.InvariantCulture); }

        // Words split at spaces; "quoted text" is one word.
        static List<string> Split(string line)
        {
            List<string> words = new List<string>();
            StringBuilder word = new StringBuilder();
            bool quoted = false, any = false;
            foreach (char ch in line)
            {
                if (ch == '"') { quoted = !quoted; any = true; }
                else if (ch == ' ' && !quoted)
                {
                    if (any) words.Add(word.ToString());
                    word.Clear();
                    any = false;
                }
                else { word.Append(ch); any = true; }
            }
            if (any) words.Add(word.ToString());
            return words;
        }

        // "Class.member": the class and the member's name, or one line saying what is unknown.
        bool Target(string word, out Type type, out string member)
        {
            int dot = word.LastIndexOf('.');
            type = dot < 0 ? null : Prefab.FindClass(word.Substring(0, dot));
            member = dot < 0 ? word : word.Substring(dot + 1);
            if (type == null) m_Out.WriteLine("[cmd] unknown class: " + (dot < 0 ? word : word.Substring(0, dot)));
            return type != null;
        }

        Component Active(Type type)
        {
            Object[] found = typeof(Component).IsAssignableFrom(type) ? Object.FindObjectsOfType(type) : new Object[0];
            if (found.Length == 0) m_Out.WriteLine("[cmd] no active " + type.Name);
            return found.Length == 0 ? null : (Component)found[0];
        }

        void Call(List<string> words)
        {
            Type type;
            string name;
            if (!Target(words[0], out type, out name)) return;
            int argc = words.Count - 1;
            MethodInfo method = null;
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            foreach (MethodInfo m in type.GetMethods(all))
            {
                if (m.Name != name) continue;
                ParameterInfo[] ps = m.GetParameters();
                int required = 0;
                foreach (ParameterInfo p in ps) if (!p.IsOptional) required++;
                if (argc >= required && argc <= ps.Length) { method = m; break; }
            }
            if (method == null)
            {
                m_Out.WriteLine("[cmd] unknown method: " + type.Name + "." + name + " with " + argc + " argument(s)");
                return;
            }
            object target = null;
            if (!method.IsStatic && (target = Active(type)) == null) return;
            ParameterInfo[] pars = method.GetParameters();
            object[] args = new object[pars.Length];
            for (int i = 0; i < pars.Length; i++)
                args[i] = i < argc ? Convert(words[i + 1], pars[i].ParameterType) : pars[i].DefaultValue;
            object result = method.Invoke(target, args);
            if (method.ReturnType != typeof(void)) m_Out.WriteLine("[cmd] " + type.Name + "." + name + " -> " + result);
        }

        // A typed word as a value of the type: a number, true/false, an enum member, a static field
        // ("UIInfo.Knapsack"), or the name of an object (the object or its component of that type).
        object Convert(string word, Type type)
        {
            if (type == typeof(string)) return word;
            int dot = word.LastIndexOf('.');
            if (dot > 0 && !char.IsDigit(word[0]) && word[0] != '-')
            {
                Type owner = Prefab.FindClass(word.Substring(0, dot));
                FieldInfo f = owner == null ? null : owner.GetField(word.Substring(dot + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
                if (f != null) return f.GetValue(null);
            }
            if (type.IsEnum) return Enum.Parse(type, word, true);
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = GameObject.Find(word) ?? FindBelow(word);
                if (go == null) throw new ArgumentException("no object " + word);
                return type == typeof(GameObject) ? (object)go : go.GetComponent(type);
            }
            return System.Convert.ChangeType(word, type, CultureInfo.InvariantCulture);
        }

        // "Window/path/to/object": the object under an active one even while it is inactive (as
        // Transform.Find reaches it), such as the check mark that a button hands its handler.
        static GameObject FindBelow(string path)
        {
            int slash = path.IndexOf('/');
            GameObject top = slash > 0 ? GameObject.Find(path.Substring(0, slash)) : null;
            Transform t = top == null ? null : top.transform.Find(path.Substring(slash + 1));
            return t == null ? null : t.gameObject;
        }

        void SetField(List<string> words, string line)
        {
            Type type;
            string name;
            if (!Target(words[0], out type, out name)) return;
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
            FieldInfo field = type.GetField(name, all);
            if (field == null)
            {
                m_Out.WriteLine("[cmd] unknown field: " + type.Name + "." + name);
                return;
            }
            object target = null;
            if (!field.IsStatic && (target = Active(type)) == null) return;
            // The text is the rest of the line after the field, as typed.
            int at = line.IndexOf(words[0], StringComparison.Ordinal) + words[0].Length;
            string text = line.Substring(at).Trim();
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"') text = text.Substring(1, text.Length - 2);
            object widget = field.GetValue(target);
            if (widget is UIInput) ((UIInput)widget).value = text;
            else if (widget is UIToggle) ((UIToggle)widget).value = bool.Parse(text);
            else field.SetValue(target, Convert(text, field.FieldType));
        }

        // One touch (and the left mouse button) from one point to another over the given seconds.
        static IEnumerator<bool> Touches(float x1, float y1, float x2, float y2, float seconds)
        {
            Vector2 from = new Vector2(x1, y1), to = new Vector2(x2, y2), last = from;
            float start = Time.time;
            Input.SetMousePosition(new Vector3(x1, y1, 0f));
            Input.SetMouseButton(0, true);
            Input.SetTouches(new Touch { fingerId = 0, position = from, rawPosition = from, phase = TouchPhase.Began, tapCount = 1 });
            yield return true;
            while (Time.time - start < seconds)
            {
                // A finger speeds up and slows down along the way.
                Vector2 at = Vector2.Lerp(from, to, Mathf.SmoothStep(0f, 1f, (Time.time - start) / seconds));
                Input.SetMousePosition(new Vector3(at.x, at.y, 0f));
                Input.SetTouches(new Touch { fingerId = 0, position = at, rawPosition = from, deltaPosition = at - last, deltaTime = Time.deltaTime, phase = TouchPhase.Moved });
                last = at;
                yield return true;
            }
            Input.SetMousePosition(new Vector3(x2, y2, 0f));
            Input.SetTouches(new Touch { fingerId = 0, position = to, rawPosition = from, deltaPosition = to - last, phase = TouchPhase.Ended, tapCount = 1 });
            Input.SetMouseButton(0, false);
            yield return true;
            Input.SetTouches();
        }

        // Two fingers on a line through a point, moving apart (or together) over the given seconds.
        static IEnumerator<bool> Pinch(float x, float y, float gap1, float gap2, float seconds)
        {
            Vector2 centre = new Vector2(x, y), first = new Vector2(gap1 / 2f, 0f), last = first;
            float start = Time.time;
            for (TouchPhase phase = TouchPhase.Began; ; phase = Time.time - start < seconds ? TouchPhase.Moved : TouchPhase.Ended)
            {
                float t = phase == TouchPhase.Began ? 0f : seconds <= 0f ? 1f : Mathf.Clamp01((Time.time - start) / seconds);
                Vector2 half = new Vector2(Mathf.Lerp(gap1, gap2, Mathf.SmoothStep(0f, 1f, t)) / 2f, 0f);
                Input.SetTouches(
                    new Touch { fingerId = 0, position = centre - half, rawPosition = centre - first, deltaPosition = last - half, deltaTime = Time.deltaTime, phase = phase },
                    new Touch { fingerId = 1, position = centre + half, rawPosition = centre + first, deltaPosition = half - last, deltaTime = Time.deltaTime, phase = phase });
                last = half;
                yield return true;
                if (phase == TouchPhase.Ended) break;
            }
            Input.SetTouches();
        }

        // The active windows under "UI Root" (or the objects holding the class), each with the text of
        // its active labels and the state of its toggles, inputs and bars, in tree order.
        public void Look(string className)
        {
            List<GameObject> windows = new List<GameObject>();
            if (className != null)
            {
                Type type = Prefab.FindClass(className);
                if (type == null) { m_Out.WriteLine("[cmd] unknown class: " + className); return; }
                foreach (Object o in Object.FindObjectsOfType(type)) windows.Add(((Component)o).gameObject);
                if (windows.Count == 0) m_Out.WriteLine("[look] no active " + className);
            }
            else
            {
                GameObject root = GameObject.Find("UI Root");
                if (root != null) Windows(root.transform, windows);
                if (windows.Count == 0) m_Out.WriteLine("[look] no window");
            }
            foreach (GameObject w in windows)
            {
                m_Out.WriteLine("[look] " + w.name);
                Print(w.transform, "");
            }
        }

        // Windows are the active objects below the layer roots ("...UIRoot") and the root's other children.
        static void Windows(Transform root, List<GameObject> into)
        {
            for (int i = 0; i < root.childCount; i++)
            {
                Transform c = root.GetChild(i);
                if (!c.gameObject.activeInHierarchy) continue;
                if (c.name.EndsWith("UIRoot")) Windows(c, into);
                else into.Add(c.gameObject);
            }
        }

        void Print(Transform t, string path)
        {
            foreach (Component c in t.gameObject.GetComponents<Component>())
            {
                Behaviour b = c as Behaviour;
                if (b != null && !b.enabled) continue;
                string where = "  " + (path.Length == 0 ? "." : path) + ": ";
                if (c is UILabel && !string.IsNullOrEmpty(((UILabel)c).text)) m_Out.WriteLine(where + "\"" + ((UILabel)c).text.Replace("\n", "\\n") + "\"");
                else if (c is UIToggle) m_Out.WriteLine(where + (((UIToggle)c).value ? "[x]" : "[ ]"));
                else if (c is UIInput) m_Out.WriteLine(where + "input \"" + ((UIInput)c).value + "\"");
                else if (c is UIProgressBar) m_Out.WriteLine(where + "bar " + ((UIProgressBar)c).value.ToString("0.00", CultureInfo.InvariantCulture));
                else if (c is UIButton || c is UIImageButton) m_Out.WriteLine("  [button] " + t.name);
                else if (c is Camera) m_Out.WriteLine(where + "camera at " + c.transform.position);
            }
            for (int i = 0; i < t.childCount; i++)
            {
                Transform c = t.GetChild(i);
                if (c.gameObject.activeInHierarchy) Print(c, path.Length == 0 ? c.name : path + "/" + c.name);
            }
        }
    }
}
