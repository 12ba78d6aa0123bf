// Game server stand-in (not the game's server): the packet script a user writes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GameServer
{
    /// <summary>One server message to send: its ID, class name and the field values to set.</summary>
    public class ScriptSend
    {
        public const short IDByName = -1;

        public short MessageID;
        public string ClassName;
        public List<KeyValuePair<string, string>> Fields = new List<KeyValuePair<string, string>>();
        public int Line;
    }

    /// <summary>
    /// A packet script. Lines:
    ///   on connect                 sends that follow go out when a client connects
    ///   on every &lt;seconds&gt;         sends that follow go out again and again while a client is connected
    ///   on &lt;ID&gt; | on &lt;CG_NAME&gt;     sends that follow go out when that client message arrives
    ///   on &lt;CG_NAME&gt; f=v ...      ... only when its fields have these values (as the server prints
    ///                              them); such a rule goes before the plain one of that message
    ///   send [&lt;ID&gt;] &lt;GC_CLASS&gt; f=v ...  one server message (without ID: its ESERVER_MSG number);
    ///                              more f=v may follow on indented lines
    ///   clock yyyy-MM-dd HH:mm     the server's time (UTC) when it starts; it runs on from there
    /// Values: 12, -3, 1.5, true, "text", [1,2,3], ["a","b"], now (the server's time as Unix seconds,
    /// for a number field), now+N (N seconds later), today
    /// (the server's date as the number yyyyMMdd); the last three need a clock line. Paths: a.b=1 (nested message),
    /// list[0].name="x" (entry of a repeated message field). # starts a comment.
    /// </summary>
    public class PacketScript
    {
        public const string ConnectTrigger = "connect";
        public const string EveryPrefix = "every ";

        /// <summary>The period of an "on every N" trigger, or 0 for other triggers.</summary>
        public static double EverySeconds(string trigger)
        {
            if (!trigger.StartsWith(EveryPrefix))
            {
                return 0;
            }
            return double.Parse(trigger.Substring(EveryPrefix.Length), System.Globalization.CultureInfo.InvariantCulture);
        }

        // Trigger ("connect", a number, or a CG_ name) -> sends in order.
        public readonly Dictionary<string, List<ScriptSend>> Rules = new Dictionary<string, List<ScriptSend>>();

        // The clock line's moment, or null where the script has none.
        public DateTime? Clock;

        public static PacketScript Load(string path)
        {
            return Parse(File.ReadAllLines(path), path);
        }

        public static PacketScript Parse(string[] lines, string source)
        {
            PacketScript script = new PacketScript();
            List<ScriptSend> current = null;
            ScriptSend lastSend = null;
            for (int i = 0; i < lines.Length; i++)
            {
                string raw = StripComment(lines[i]);
                if (raw.Trim().Length == 0)
                {
                    continue;
                }
                bool indented = char.IsWhiteSpace(raw[0]);
                List<string> tokens = Tokenize(raw, source, i + 1);
                string head = tokens[0];
                if (head == "on")
                {
                    string trigger;
                    double seconds;
                    if (tokens.Count == 3 && tokens[1] == "every" && double.TryParse(tokens[2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds) && seconds > 0)
                    {
                        trigger = EveryPrefix + tokens[2];
                    }
                    else if (tokens.Count == 2)
                    {
                        trigger = tokens[1];
                    }
                    else if (tokens.Count > 2 && tokens[1] != "every" && tokens.GetRange(2, tokens.Count - 2).TrueForAll(t => t.IndexOf('=') > 0))
                    {
                        trigger = string.Join(" ", tokens.GetRange(1, tokens.Count - 1));
                    }
                    else
                    {
                        throw Error(source, i + 1, "expected: on connect | on every <seconds> | on <client message ID or name> [field=value ...]");
                    }
                    if (!script.Rules.TryGetValue(trigger, out current))
                    {
                        current = new List<ScriptSend>();
                        script.Rules[trigger] = current;
                    }
                    lastSend = null;
                }
                else if (head == "clock")
                {
                    DateTime clock;
                    if (tokens.Count != 3 || !DateTime.TryParseExact(tokens[1] + " " + tokens[2], "yyyy-MM-dd HH:mm", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal, out clock))
                    {
                        throw Error(source, i + 1, "expected: clock yyyy-MM-dd HH:mm");
                    }
                    script.Clock = clock;
                }
                else if (head == "send")
                {
                    if (current == null)
                    {
                        throw Error(source, i + 1, "send before any 'on' line");
                    }
                    if (tokens.Count < 2)
                    {
                        throw Error(source, i + 1, "expected: send [<server message ID>] <class name> field=value ...");
                    }
                    lastSend = new ScriptSend();
                    lastSend.Line = i + 1;
                    short id;
                    if (short.TryParse(tokens[1], out id))
                    {
                        if (tokens.Count < 3)
                        {
                            throw Error(source, i + 1, "expected a class name after the message ID");
                        }
                        lastSend.MessageID = id;
                        lastSend.ClassName = tokens[2];
                        AddFields(lastSend, tokens, 3, source, i + 1);
                    }
                    else
                    {
                        // No ID: the server message ID list (ESERVER_MSG) gives it by name.
                        lastSend.MessageID = ScriptSend.IDByName;
                        lastSend.ClassName = tokens[1];
                        AddFields(lastSend, tokens, 2, source, i + 1);
                    }
                    current.Add(lastSend);
                }
                else if (indented && lastSend != null)
                {
                    AddFields(lastSend, tokens, 0, source, i + 1);
                }
                else
                {
                    throw Error(source, i + 1, "unknown line: " + raw.Trim());
                }
            }
            return script;
        }

        /// <summary>The client message of a trigger ("CG_X" or "CG_X f=v ..."), and its field conditions.</summary>
        public static string TriggerMessage(string trigger, List<KeyValuePair<string, string>> conditions)
        {
            string[] parts = trigger.Split(' ');
            for (int i = 1; i < parts.Length && conditions != null; i++)
            {
                int eq = parts[i].IndexOf('=');
                conditions.Add(new KeyValuePair<string, string>(parts[i].Substring(0, eq), parts[i].Substring(eq + 1).Trim('"')));
            }
            return parts[0];
        }

        public List<ScriptSend> SendsFor(string trigger)
        {
            List<ScriptSend> sends;
            return Rules.TryGetValue(trigger, out sends) ? sends : new List<ScriptSend>();
        }

        static void AddFields(ScriptSend send, List<string> tokens, int start, string source, int line)
        {
            for (int t = start; t < tokens.Count; t++)
            {
                int eq = tokens[t].IndexOf('=');
                if (eq <= 0)
                {
                    throw Error(source, line, "expected field=value, got " + tokens[t]);
                }
                send.Fields.Add(new KeyValuePair<string, string>(tokens[t].Substring(0, eq), tokens[t].Substring(eq + 1)));
            }
        }

        static string StripComment(string line)
        {
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                if (line[i] == '"' && (i == 0 || line[i - 1] != '\\'))
                {
                    quoted = !quoted;
                }
                else if (line[i] == '#' && !quoted)
                {
                    return line.Substring(0, i);
                }
            }
            return line;
        }

        // Splits on white space outside quotes and brackets.
        static List<string> Tokenize(string line, string source, int lineNo)
        {
            List<string> tokens = new List<string>();
            StringBuilder cur = new StringBuilder();
            bool quoted = false;
            int depth = 0;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (c == '\\' && quoted && i + 1 < line.Length)
                {
                    cur.Append(c).Append(line[++i]);
                    continue;
                }
                if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (!quoted && c == '[')
                {
                    depth++;
                }
                else if (!quoted && c == ']')
                {
                    depth--;
                }
                if (!quoted && depth == 0 && char.IsWhiteSpace(c))
                {
                    if (cur.Length > 0)
                    {
                        tokens.Add(cur.ToString());
                        cur.Clear();
                    }
                    continue;
                }
                cur.Append(c);
            }
            if (quoted || depth != 0)
            {
                throw Error(source, lineNo, "unclosed quote or bracket");
            }
            if (cur.Length > 0)
            {
                tokens.Add(cur.ToString());
            }
            return tokens;
        }

        static FormatException Error(string source, int line, string message)
        {
            return new FormatException(source + ":" + line + ": " + message);
        }
    }
}
