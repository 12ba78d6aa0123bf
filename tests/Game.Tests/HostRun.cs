using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Network;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    /// <summary>
    /// A run from the start as a person makes it: the server stand-in, built beside the tests, with a
    /// shipped script on ports of its own (the shipped server list pointed at them), then the host's
    /// scenes and the typed commands of a shipped run file, one a frame.
    /// </summary>
    sealed class HostRun : IDisposable
    {
        public readonly string Folder;
        public readonly string Streaming;
        public readonly string Persistent;
        readonly StringBuilder m_ServerOutput = new StringBuilder();
        Process m_Server;
        Host.Commands m_Commands;
        StringWriter m_Output;

        public HostRun()
        {
            EnginePlayer.Reset();
            NetworkLogic.Disconnect();
            LoginData.listRoleData.Clear();
            ResetGame();
            Folder = Path.Combine(Path.GetTempPath(), "hostrun-" + Guid.NewGuid().ToString("N"));
            Streaming = Path.Combine(Folder, "streaming");
            Persistent = Path.Combine(Folder, "persistent");
            Directory.CreateDirectory(Streaming);
            Directory.CreateDirectory(Persistent);
        }

        // A run starts (and leaves the tests after it) as a new game does: the game's settings
        // before the server sends them, and no idle time counted towards the power-saving mode,
        // whose waking touch would take the first tap.
        static void ResetGame()
        {
            Games.GlobeDefine.GlobeVar._GameConfig = new Games.GlobeDefine.GameStruct_GameConfig();
            ProcessInput.m_fLastClickTime = 120f;
            Display.LeavePowerSafeMode();
        }

        public void Dispose()
        {
            ResetGame();
            NetworkLogic.Disconnect();
            if (m_Server != null && !m_Server.HasExited)
            {
                m_Server.Kill(true);
                m_Server.WaitForExit(5000);
            }
            EnginePlayer.Reset();
            EnginePlayer.SceneLoader = null;
            AndroidHelper.ReloadSettings();
            LoginData.SetAccountInfo(string.Empty, string.Empty);
            LoginData.listRoleData.Clear();
            Directory.Delete(Folder, true);
        }

        public string Client { get { return m_Output.ToString(); } }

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

        public void StartServer(string scriptName)
        {
            int port = FreePort(), httpPort = FreePort();
            string script = Path.Combine(RepoRoot(), "stubs", "GameServer", scriptName);
            File.WriteAllText(Path.Combine(Streaming, "ServerList.txt"),
                File.ReadAllText(Path.Combine(RepoRoot(), "data", "StreamingAssets", "ServerList.txt"))
                    .Replace("\t12345\t", "\t" + port + "\t").Replace("127.0.0.1:12346/", "127.0.0.1:" + httpPort + "/"));
            // tests/Game.Tests/bin/<configuration>/<framework>/ -> stubs/GameServer/bin/<configuration>/<framework>/
            DirectoryInfo framework = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            string dll = Path.Combine(RepoRoot(), "stubs", "GameServer", "bin", framework.Parent.Name, framework.Name, "GameServer.dll");
            ProcessStartInfo start = new ProcessStartInfo("dotnet");
            start.ArgumentList.Add(dll);
            start.ArgumentList.Add("--port");
            start.ArgumentList.Add(port.ToString());
            start.ArgumentList.Add("--http");
            start.ArgumentList.Add(httpPort.ToString());
            start.ArgumentList.Add("--script");
            start.ArgumentList.Add(script);
            start.RedirectStandardOutput = true;
            start.UseShellExecute = false;
            m_Server = Process.Start(start);
            m_Server.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (m_ServerOutput) m_ServerOutput.AppendLine(e.Data); };
            m_Server.BeginOutputReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            while (!Server.Contains("listening on 127.0.0.1:" + port))
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, "the server stand-in did not start: " + Server);
                Thread.Sleep(20);
            }
        }

        // The host's start with this run's folders, and the lines of a shipped run file to type.
        public void Start(string runFile)
        {
            string data = Path.Combine(RepoRoot(), "data");
            EnginePlayer.SetPaths(data, Streaming, Persistent, Path.Combine(data, "Resources"));
            AndroidHelper.ReloadSettings();
            EnginePlayer.SceneLoader = Host.Scenes.Build;
            Host.Scenes.Build(0);
            m_Output = new StringWriter();
            m_Commands = new Host.Commands(m_Output);
            foreach (string line in File.ReadAllLines(Path.Combine(RepoRoot(), "stubs", "GameServer", runFile)))
                m_Commands.Add(line);
        }

        public void Frame()
        {
            m_Commands.Step();
            EnginePlayer.Frame(1f / 30f);
            Thread.Sleep(5);
        }

        // Frames until the condition holds (a minute at most).
        public void Until(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 60000, what + "\n" + Client + Server);
                Frame();
            }
        }

        // Frames until every line of the run file has been typed and its last wait is over.
        public void ToEnd()
        {
            Until(() => m_Commands.Done, "the run did not end");
        }

        public static int Count(string text, string part)
        {
            return text.Split(part).Length - 1;
        }
    }
}
