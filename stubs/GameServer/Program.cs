// Game server stand-in (not the game's server): listens on 127.0.0.1, answers client messages
// with the server messages a packet script names, and prints what each client sends; with --http it
// also answers the SDK account GET (SdkAccount.cs). No game rules.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Network;

namespace GameServer
{
    public static class Program
    {
        static readonly object s_consoleLock = new object();

        // Usage: GameServer --port N [--script FILE] [--http N]
        public static int Main(string[] args)
        {
            int port = -1;
            int httpPort = -1;
            string scriptPath = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                {
                    int.TryParse(args[++i], out port);
                }
                else if (args[i] == "--script" && i + 1 < args.Length)
                {
                    scriptPath = args[++i];
                }
                else if (args[i] == "--http" && i + 1 < args.Length)
                {
                    int.TryParse(args[++i], out httpPort);
                }
                else if (port < 0 && int.TryParse(args[i], out port))
                {
                }
                else
                {
                    return Usage("unknown argument " + args[i]);
                }
            }
            if (port <= 0 || port > 65535)
            {
                return Usage("a port is needed");
            }

            PacketScript script = new PacketScript();
            try
            {
                if (scriptPath != null)
                {
                    script = PacketScript.Load(scriptPath);
                    Messages.Clock = script.Clock;
                    Check(script);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("script: " + e.Message);
                return 2;
            }

            if (httpPort > 0)
            {
                SdkAccount.Start(httpPort, Log);
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("listening on 127.0.0.1:" + port + (scriptPath != null ? " with " + scriptPath : " (no script)"));
            int clientNo = 0;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                int no = ++clientNo;
                Thread thread = new Thread(() => Serve(client, no, script));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        static int Usage(string why)
        {
            Console.Error.WriteLine(why);
            Console.Error.WriteLine("usage: GameServer --port N [--script FILE] [--http N]");
            return 1;
        }

        // Every send is built once at start, so a wrong class or field shows before any client comes.
        static void Check(PacketScript script)
        {
            foreach (KeyValuePair<string, List<ScriptSend>> rule in script.Rules)
            {
                short id;
                if (rule.Key != PacketScript.ConnectTrigger && PacketScript.EverySeconds(rule.Key) == 0 && !Messages.TryClientID(PacketScript.TriggerMessage(rule.Key, null), out id))
                {
                    throw new FormatException("'on " + rule.Key + "': no client message with that ID or name");
                }
                foreach (ScriptSend send in rule.Value)
                {
                    Messages.ServerID(send);
                    object message = Messages.Build(send);
                    try
                    {
                        Messages.Serialize(message);
                    }
                    catch (Exception e)
                    {
                        throw new FormatException("line " + send.Line + ": " + send.ClassName + " does not serialize: " + e.Message);
                    }
                }
            }
        }

        static void Serve(TcpClient client, int no, PacketScript script)
        {
            string who = "client " + no;
            Log(who + " connected from " + client.Client.RemoteEndPoint);
            // Rules by client message ID, in script order: the first whose field conditions hold answers.
            Dictionary<short, List<string>> triggers = new Dictionary<short, List<string>>();
            foreach (string trigger in script.Rules.Keys)
            {
                short id;
                if (trigger != PacketScript.ConnectTrigger && Messages.TryClientID(PacketScript.TriggerMessage(trigger, null), out id))
                {
                    if (!triggers.ContainsKey(id))
                    {
                        triggers[id] = new List<string>();
                    }
                    triggers[id].Add(trigger);
                }
            }
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    SendAll(stream, who, script.SendsFor(PacketScript.ConnectTrigger));
                    foreach (string trigger in script.Rules.Keys)
                    {
                        double seconds = PacketScript.EverySeconds(trigger);
                        if (seconds > 0)
                        {
                            StartRepeating(client, stream, who, script.SendsFor(trigger), seconds);
                        }
                    }
                    short messageID;
                    byte[] body;
                    while (PacketFrame.Read(stream, out messageID, out body))
                    {
                        Type type;
                        string text;
                        object received = null;
                        if (Messages.ClientMessages.TryGetValue(messageID, out type))
                        {
                            try
                            {
                                received = Messages.Deserialize(type, body);
                                text = type.Name + " " + Messages.Describe(received);
                            }
                            catch (Exception e)
                            {
                                text = type.Name + " (" + body.Length + " bytes, not decodable: " + e.Message + ")";
                            }
                        }
                        else
                        {
                            text = "unknown message (" + body.Length + " bytes)";
                        }
                        Log(who + " <- " + messageID + " " + text);
                        List<string> rules;
                        if (triggers.TryGetValue(messageID, out rules))
                        {
                            foreach (string trigger in rules)
                            {
                                List<KeyValuePair<string, string>> conditions = new List<KeyValuePair<string, string>>();
                                PacketScript.TriggerMessage(trigger, conditions);
                                if (conditions.TrueForAll(c => Messages.FieldText(received, c.Key) == c.Value))
                                {
                                    SendAll(stream, who, script.SendsFor(trigger));
                                    break;
                                }
                            }
                        }
                    }
                }
                Log(who + " disconnected");
            }
            catch (Exception e)
            {
                Log(who + " dropped: " + e.Message);
            }
        }

        // Sends of an "on every N" rule, again every N seconds until the client is gone.
        static void StartRepeating(TcpClient client, NetworkStream stream, string who, List<ScriptSend> sends, double seconds)
        {
            Thread thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(seconds));
                        if (!client.Connected)
                        {
                            return;
                        }
                        SendAll(stream, who, sends);
                    }
                }
                catch (Exception)
                {
                    // The connection went away; the reader reports it.
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        static void SendAll(NetworkStream stream, string who, List<ScriptSend> sends)
        {
            // The reader's answers and the repeating sends share the stream: whole frames only.
            lock (stream)
            {
                SendAllLocked(stream, who, sends);
            }
        }

        static void SendAllLocked(NetworkStream stream, string who, List<ScriptSend> sends)
        {
            foreach (ScriptSend send in sends)
            {
                object message = Messages.Build(send);
                short id = Messages.ServerID(send);
                byte[] frame = PacketFrame.Build(id, Messages.Serialize(message));
                stream.Write(frame, 0, frame.Length);
                Log(who + " -> " + id + " " + send.ClassName + " " + Messages.Describe(message));
            }
        }

        static void Log(string line)
        {
            lock (s_consoleLock)
            {
                Console.WriteLine("[server] " + line);
            }
        }
    }
}
