// Game server stand-in (not the game's server): fills, serializes, decodes and prints the real
// ProtobufPacket message classes by reflection, through each class's own Serialize/Deserialize.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace GameServer
{
    /// <summary>
    /// Turns parsed script sends into message objects and back. Build finds the class by name, then
    /// SetPath walks each dotted field path, creating missing nested objects and padding a repeated
    /// field up to the given index, while ParseValue converts the text according to the target
    /// type. ClientMessages is built lazily on first read by creating each concrete ProtoPacket
    /// subclass that has a parameterless constructor and pairing its GetMessageID with the type of
    /// its data property; that same pass fills the name-to-ID map TryClientID reads, which is why
    /// TryClientID reads ClientMessages before its lookup. The values now, now+N and today come
    /// from Now, which adds the whole seconds counted by the class's stopwatch to Clock, so Clock
    /// must be set before such values are parsed. Serialize and Deserialize rethrow the inner
    /// exception of a failed reflective call. Describe and FieldText print decoded messages,
    /// skipping null values, empty lists and single fields whose has_ flag is false.
    /// </summary>
    public static class Messages
    {
        static readonly Assembly s_game = typeof(ProtoPacket).Assembly;
        static Dictionary<short, Type> s_clientByID;
        static Dictionary<string, short> s_clientIDByName;

        // The script's clock: its moment, and the time since the server started that runs on from it.
        public static DateTime? Clock;
        static readonly System.Diagnostics.Stopwatch s_sinceStart = System.Diagnostics.Stopwatch.StartNew();

        static DateTime Now()
        {
            if (Clock == null)
            {
                throw new FormatException("now and today need a clock line in the script");
            }
            return Clock.Value.AddSeconds(Math.Floor(s_sinceStart.Elapsed.TotalSeconds));
        }

        /// <summary>Client message ID -> message class, read from every CG_*_PAK wrapper.</summary>
        public static Dictionary<short, Type> ClientMessages
        {
            get
            {
                if (s_clientByID == null)
                {
                    Dictionary<short, Type> byID = new Dictionary<short, Type>();
                    Dictionary<string, short> byName = new Dictionary<string, short>();
                    foreach (Type t in GameTypes())
                    {
                        if (t.IsAbstract || !t.IsSubclassOf(typeof(ProtoPacket)) || t.GetConstructor(Type.EmptyTypes) == null)
                        {
                            continue;
                        }
                        ProtoPacket pak = (ProtoPacket)Activator.CreateInstance(t);
                        PropertyInfo data = t.GetProperty("data");
                        if (data == null)
                        {
                            continue;
                        }
                        short id = pak.GetMessageID();
                        byID[id] = data.PropertyType;
                        byName[data.PropertyType.Name] = id;
                    }
                    s_clientIDByName = byName;
                    s_clientByID = byID;
                }
                return s_clientByID;
            }
        }

        /// <summary>Resolves a script trigger (a number or a CG_ name) to a client message ID.</summary>
        public static bool TryClientID(string trigger, out short id)
        {
            if (short.TryParse(trigger, out id))
            {
                return true;
            }
            Dictionary<short, Type> unused = ClientMessages;
            return s_clientIDByName.TryGetValue(trigger, out id);
        }

        static IEnumerable<Type> GameTypes()
        {
            try
            {
                return s_game.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>The message ID of a send: its own, or the ESERVER_MSG number of its class.</summary>
        public static short ServerID(ScriptSend send)
        {
            if (send.MessageID != ScriptSend.IDByName)
            {
                return send.MessageID;
            }
            ESERVER_MSG id;
            if (!Enum.TryParse<ESERVER_MSG>(send.ClassName, out id) || id == ESERVER_MSG.maxmessagesvalue)
            {
                throw new ArgumentException("line " + send.Line + ": " + send.ClassName + " is not a server message the client routes; give its ID");
            }
            return (short)id;
        }

        public static Type FindMessageType(string className)
        {
            Type t = s_game.GetType("ProtobufPacket." + className);
            if (t == null)
            {
                t = GameTypes().FirstOrDefault(x => x.Name == className && x.GetMethod("Serialize", BindingFlags.Public | BindingFlags.Static) != null);
            }
            if (t == null)
            {
                throw new ArgumentException("no message class " + className + " in the game");
            }
            return t;
        }

        public static object Build(ScriptSend send)
        {
            Type type = FindMessageType(send.ClassName);
            object message = Activator.CreateInstance(type);
            foreach (KeyValuePair<string, string> field in send.Fields)
            {
                try
                {
                    SetPath(message, field.Key, field.Value);
                }
                catch (Exception e)
                {
                    throw new ArgumentException("line " + send.Line + ": " + send.ClassName + "." + field.Key + ": " + e.Message, e);
                }
            }
            return message;
        }

        /// <summary>Body bytes through the class's own static Serialize(Stream, T).</summary>
        public static byte[] Serialize(object message)
        {
            Type type = message.GetType();
            MethodInfo serialize = type.GetMethod("Serialize", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Stream), type }, null);
            if (serialize == null)
            {
                throw new ArgumentException(type.Name + " has no Serialize(Stream, " + type.Name + ")");
            }
            using (MemoryStream ms = new MemoryStream())
            {
                Invoke(serialize, new object[] { ms, message });
                return ms.ToArray();
            }
        }

        /// <summary>A body decoded through the class's own static Deserialize(Stream).</summary>
        public static object Deserialize(Type type, byte[] body)
        {
            MethodInfo deserialize = type.GetMethod("Deserialize", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(Stream) }, null);
            if (deserialize == null)
            {
                throw new ArgumentException(type.Name + " has no Deserialize(Stream)");
            }
            using (MemoryStream ms = new MemoryStream(body))
            {
                return Invoke(deserialize, new object[] { ms });
            }
        }

        static object Invoke(MethodInfo method, object[] args)
        {
            try
            {
                return method.Invoke(null, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        #region Filling

        static void SetPath(object target, string path, string text)
        {
            string[] segments = path.Split('.');
            object current = target;
            for (int i = 0; i < segments.Length; i++)
            {
                bool last = i == segments.Length - 1;
                string name = segments[i];
                int index = -1;
                int bracket = name.IndexOf('[');
                if (bracket >= 0)
                {
                    index = int.Parse(name.Substring(bracket + 1, name.IndexOf(']') - bracket - 1), CultureInfo.InvariantCulture);
                    name = name.Substring(0, bracket);
                }
                PropertyInfo prop = current.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (prop == null)
                {
                    throw new ArgumentException("no field " + name + " in " + current.GetType().Name);
                }
                if (index >= 0)
                {
                    IList list = (IList)prop.GetValue(current);
                    Type element = ListElement(prop.PropertyType);
                    if (list == null)
                    {
                        list = (IList)Activator.CreateInstance(prop.PropertyType);
                        prop.SetValue(current, list);
                    }
                    while (list.Count <= index)
                    {
                        list.Add(element.IsValueType ? Activator.CreateInstance(element) : (element == typeof(string) ? "" : Activator.CreateInstance(element)));
                    }
                    if (last)
                    {
                        list[index] = ParseValue(text, element);
                        return;
                    }
                    current = list[index];
                    continue;
                }
                if (last)
                {
                    prop.SetValue(current, ParseValue(text, prop.PropertyType));
                    return;
                }
                object next = prop.GetValue(current);
                if (next == null)
                {
                    next = Activator.CreateInstance(prop.PropertyType);
                    prop.SetValue(current, next);
                }
                current = next;
            }
        }

        static Type ListElement(Type listType)
        {
            if (listType.IsGenericType && listType.GetGenericArguments().Length == 1)
            {
                return listType.GetGenericArguments()[0];
            }
            throw new ArgumentException(listType.Name + " is not a repeated field");
        }

        static object ParseValue(string text, Type type)
        {
            if (type == typeof(byte[]))
            {
                return Encoding.UTF8.GetBytes(Unquote(text));
            }
            if (typeof(IList).IsAssignableFrom(type) && type.IsGenericType)
            {
                Type element = ListElement(type);
                IList list = (IList)Activator.CreateInstance(type);
                string inner = text.Trim();
                if (inner.StartsWith("[") && inner.EndsWith("]"))
                {
                    inner = inner.Substring(1, inner.Length - 2);
                    foreach (string item in SplitList(inner))
                    {
                        list.Add(ParseValue(item, element));
                    }
                }
                else
                {
                    list.Add(ParseValue(inner, element));
                }
                return list;
            }
            if (type == typeof(string))
            {
                return Unquote(text);
            }
            if (type == typeof(bool))
            {
                if (text == "1") return true;
                if (text == "0") return false;
                return bool.Parse(text);
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            if (text == "today")
            {
                DateTime day = Now();
                return Convert.ChangeType(day.Year * 10000 + day.Month * 100 + day.Day, type, CultureInfo.InvariantCulture);
            }
            if (text == "now" || text.StartsWith("now+"))
            {
                long later = text == "now" ? 0 : long.Parse(text.Substring(4), CultureInfo.InvariantCulture);
                return Convert.ChangeType(new DateTimeOffset(Now()).ToUnixTimeSeconds() + later, type, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        static IEnumerable<string> SplitList(string inner)
        {
            StringBuilder cur = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < inner.Length; i++)
            {
                char c = inner[i];
                if (c == '\\' && quoted && i + 1 < inner.Length)
                {
                    cur.Append(c).Append(inner[++i]);
                    continue;
                }
                if (c == '"')
                {
                    quoted = !quoted;
                }
                if (c == ',' && !quoted)
                {
                    yield return cur.ToString().Trim();
                    cur.Clear();
                    continue;
                }
                cur.Append(c);
            }
            if (cur.ToString().Trim().Length > 0)
            {
                yield return cur.ToString().Trim();
            }
        }

        static string Unquote(string text)
        {
            text = text.Trim();
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
            {
                text = text.Substring(1, text.Length - 2).Replace("\\\"", "\"").Replace("\\\\", "\\");
            }
            return text;
        }

        #endregion

        #region Printing

        /// <summary>The fields a message holds: set single fields, non-empty lists, nested messages.</summary>
        public static string Describe(object message)
        {
            if (message == null)
            {
                return "null";
            }
            StringBuilder sb = new StringBuilder("{");
            Type type = message.GetType();
            bool first = true;
            foreach (PropertyInfo prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (prop.Name.StartsWith("has_") || prop.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                PropertyInfo has = type.GetProperty("has_" + prop.Name);
                if (has != null && has.PropertyType == typeof(bool) && !(bool)has.GetValue(message) && !typeof(IList).IsAssignableFrom(prop.PropertyType))
                {
                    continue;
                }
                object value = prop.GetValue(message);
                if (value == null || (value is IList && ((IList)value).Count == 0 && !(value is byte[])))
                {
                    continue;
                }
                sb.Append(first ? "" : " ").Append(prop.Name).Append('=').Append(Format(value));
                first = false;
            }
            return sb.Append('}').ToString();
        }

        /// <summary>A field of a received message as the server prints it (strings without quotes), or null.</summary>
        public static string FieldText(object message, string field)
        {
            PropertyInfo prop = message == null ? null : message.GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance);
            object value = prop == null ? null : prop.GetValue(message);
            return value == null ? null : Format(value).Trim('"');
        }

        static string Format(object value)
        {
            if (value is string)
            {
                return "\"" + value + "\"";
            }
            if (value is byte[])
            {
                return "bytes(" + ((byte[])value).Length + ")";
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            if (value is IList)
            {
                List<string> items = new List<string>();
                foreach (object item in (IList)value)
                {
                    items.Add(Format(item));
                }
                return "[" + string.Join(",", items) + "]";
            }
            if (value is IFormattable || value.GetType().IsPrimitive || value.GetType().IsEnum)
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return Describe(value);
        }

        #endregion
    }
}
