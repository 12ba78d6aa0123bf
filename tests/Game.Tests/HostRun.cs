using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    /// <summary>
    /// A run from the start as a person makes it: the server stand-in with a shipped script on ports
    /// of its own, then the program (both built beside the tests) in a process of its own, with the
    /// shipped server list pointed at those ports and a shipped run file typed on its standard input.
    /// Client is what the program printed, Server what the stand-in printed.
    /// </summary>
    sealed class HostRun : IDisposable
    {
        public readonly string Folder;
        public readonly string Streaming;
        public readonly string Persistent;
        readonly StringBuilder m_ServerOutput = new StringBuilder();
        readonly StringBuilder m_ClientOutput = new StringBuilder();
        Process m_Server;
        Process m_Client;

        public HostRun()
        {
            Folder = Path.Combine(Path.GetTempPath(), "hostrun-" + Guid.NewGuid().ToString("N"));
            Streaming = Path.Combine(Folder, "streaming");
            Persistent = Path.Combine(Folder, "persistent");
            Directory.CreateDirectory(Streaming);
            Directory.CreateDirectory(Persistent);
        }

        public void Dispose()
        {
            Stop(m_Client);
            Stop(m_Server);
            Directory.Delete(Folder, true);
        }

        static void Stop(Process process)
        {
            if (process != null && !process.HasExited)
            {
                process.Kill(true);
                process.WaitForExit(5000);
            }
        }

        public string Client
        {
            get { lock (m_ClientOutput) return m_ClientOutput.ToString(); }
        }

        public string Server
        {
            get { lock (m_ServerOutput) return m_ServerOutput.ToString(); }
        }

        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // A program built beside the tests: <project>/bin/<configuration>/<framework>/<name>.dll, as
        // the tests are tests/Game.Tests/bin/<configuration>/<framework>/.
        static Process Launch(string project, string name, StringBuilder output, params string[] args)
        {
            DirectoryInfo framework = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            ProcessStartInfo start = new ProcessStartInfo("dotnet");
            start.ArgumentList.Add(Path.Combine(RepoRoot(), project, "bin", framework.Parent.Name, framework.Name, name + ".dll"));
            foreach (string arg in args) start.ArgumentList.Add(arg);
            start.RedirectStandardOutput = true;
            start.RedirectStandardInput = true;
            start.UseShellExecute = false;
            Process process = Process.Start(start);
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            return process;
        }

        public void StartServer(string scriptName)
        {
            int port = FreePort(), httpPort = FreePort();
            File.WriteAllText(Path.Combine(Streaming, "ServerList.txt"),
                File.ReadAllText(Path.Combine(RepoRoot(), "data", "StreamingAssets", "ServerList.txt"))
                    .Replace("\t12345\t", "\t" + port + "\t").Replace("127.0.0.1:12346/", "127.0.0.1:" + httpPort + "/"));
            m_Server = Launch(Path.Combine("stubs", "GameServer"), "GameServer", m_ServerOutput, "--port", port.ToString(),
                "--http", httpPort.ToString(), "--script", Path.Combine(RepoRoot(), "stubs", "GameServer", scriptName));
            Until(() => Server.Contains("listening on 127.0.0.1:" + port), "the server stand-in did not start");
        }

        // The program with this run's folders, the lines of a shipped run file typed on its input.
        public void Start(string runFile)
        {
            Stop(m_Client);
            lock (m_ClientOutput) m_ClientOutput.Clear();
            m_Client = Launch("", "Game", m_ClientOutput, "--persistent", Persistent, "--streaming", Streaming);
            m_Client.StandardInput.Write(File.ReadAllText(Path.Combine(RepoRoot(), "stubs", "GameServer", runFile)));
            m_Client.StandardInput.Close();
        }

        // Waits until the condition holds (two minutes at most).
        public void Until(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 120000, what + "\n" + Client + Server);
                Thread.Sleep(20);
            }
        }

        // Waits until every line of the run file has been typed and its last wait is over.
        public void ToEnd()
        {
            Until(() => Client.Contains("[host] typed commands done"), "the run did not end");
        }

        public static int Count(string text, string part)
        {
            return text.Split(part).Length - 1;
        }

        // The places (x, z) of the CG_MOVE requests that the server printed, in their order.
        public static System.Collections.Generic.List<float[]> Moves(string server)
        {
            System.Collections.Generic.List<float[]> moves = new System.Collections.Generic.List<float[]>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(server, @"CG_MOVE \{posx=(\S+) posz=(\S+) "))
            {
                moves.Add(new float[] { float.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), float.Parse(m.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture) });
            }
            return moves;
        }

        // Whether a place (x, z) lies within range of (x0, z0).
        public static bool Near(float[] place, float x0, float z0, float range)
        {
            return Math.Sqrt((place[0] - x0) * (place[0] - x0) + (place[1] - z0) * (place[1] - z0)) <= range;
        }
    }
}
