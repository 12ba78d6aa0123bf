using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Games.LogicObj;
using Network;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The login run as a person makes it: the server stand-in with login.script over loopback, the
    /// host's scenes and the typed commands of stubs/GameServer/login.txt, from the launch scene to
    /// the game scene's HUD.
    /// </summary>
    public class LoginRunTests : IDisposable
    {
        readonly string m_Folder;
        readonly StringBuilder m_ServerOutput = new StringBuilder();
        Process m_Server;

        static string RepoRoot([CallerFilePath] string self = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(self), "..", ".."));
        }

        public LoginRunTests()
        {
            EnginePlayer.Reset();
            NetworkLogic.Disconnect();
            m_Folder = Path.Combine(Path.GetTempPath(), "loginrun-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(m_Folder, "streaming"));
            Directory.CreateDirectory(Path.Combine(m_Folder, "persistent"));
        }

        public void Dispose()
        {
            NetworkLogic.Disconnect();
            if (m_Server != null && !m_Server.HasExited)
            {
                m_Server.Kill(true);
                m_Server.WaitForExit(5000);
            }
            EnginePlayer.Reset();
            EnginePlayer.SceneLoader = null;
            AndroidHelper.ReloadSettings();
            Directory.Delete(m_Folder, true);
        }

        static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        string ServerOutput()
        {
            lock (m_ServerOutput) return m_ServerOutput.ToString();
        }

        // The stand-in, built beside the tests, on its own port with the shipped script.
        void StartServer(int port, string script)
        {
            // tests/Game.Tests/bin/<configuration>/<framework>/ -> stubs/GameServer/bin/<configuration>/<framework>/
            DirectoryInfo framework = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            string dll = Path.Combine(RepoRoot(), "stubs", "GameServer", "bin", framework.Parent.Name, framework.Name, "GameServer.dll");
            ProcessStartInfo start = new ProcessStartInfo("dotnet");
            start.ArgumentList.Add(dll);
            start.ArgumentList.Add("--port");
            start.ArgumentList.Add(port.ToString());
            start.ArgumentList.Add("--script");
            start.ArgumentList.Add(script);
            start.RedirectStandardOutput = true;
            start.UseShellExecute = false;
            m_Server = Process.Start(start);
            m_Server.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (m_ServerOutput) m_ServerOutput.AppendLine(e.Data); };
            m_Server.BeginOutputReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            while (!ServerOutput().Contains("listening"))
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, "the server stand-in did not start: " + ServerOutput());
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void LoginRunChoosesTheSecondRoleAndEntersTheGameSceneWithItsHud()
        {
            string root = RepoRoot();
            string data = Path.Combine(root, "data");
            string streaming = Path.Combine(m_Folder, "streaming");
            int port = FreePort();
            // The shipped server list, pointed at this run's port; the debug login setting stands
            // in for the account that the platform's sign-in gives.
            File.WriteAllText(Path.Combine(streaming, "ServerList.txt"),
                File.ReadAllText(Path.Combine(data, "StreamingAssets", "ServerList.txt")).Replace("\t12345\t", "\t" + port + "\t"));
            File.WriteAllText(Path.Combine(streaming, "Platform.txt"), "isEnableDebugMode=1\n");
            StartServer(port, Path.Combine(root, "stubs", "GameServer", "login.script"));

            EnginePlayer.SetPaths(data, streaming, Path.Combine(m_Folder, "persistent"), Path.Combine(data, "Resources"));
            AndroidHelper.ReloadSettings();
            EnginePlayer.SceneLoader = Host.Scenes.Build;
            Host.Scenes.Build(0);
            StringWriter output = new StringWriter();
            Host.Commands commands = new Host.Commands(output);
            foreach (string line in File.ReadAllLines(Path.Combine(root, "stubs", "GameServer", "login.txt")))
                commands.Add(line);

            Stopwatch watch = Stopwatch.StartNew();
            while (!ServerOutput().Contains("XX_RESPONSE_HEARTBEAT"))
            {
                Assert.True(watch.ElapsedMilliseconds < 60000, "no heartbeat answered in the game scene\n" + output + ServerOutput());
                commands.Step();
                EnginePlayer.Frame(1f / 30f);
                Thread.Sleep(2);
            }

            string server = ServerOutput();
            string account = PlayerPreferenceData.LastAccount;
            Assert.False(string.IsNullOrEmpty(account));
            Assert.Contains("CG_LOGIN {", server);
            Assert.Contains("accountname=\"" + account + "\"", server);
            Assert.Contains("CG_SELECT_ROLE {roleguid=1002}", server);

            string[] looks = output.ToString().Split("[look] ");
            string roleChoice = Array.Find(looks, l => l.Contains("RoleChooseWindow/"));
            Assert.NotNull(roleChoice);
            Assert.Contains("Role0/labelName: \"Hero\"", roleChoice);
            Assert.Contains("Role0/labelLevel: \"Lv.12\"", roleChoice);
            Assert.Contains("Role1/labelName: \"Mira\"", roleChoice);
            Assert.Contains("Role1/labelLevel: \"Lv.25\"", roleChoice);
            string hud = Array.Find(looks, l => l.StartsWith("MainBaseUI"));
            Assert.NotNull(hud);
            Assert.Contains("PlayerFrameRoot/m_LevelLabel: \"Lv.25\"", hud);
            Assert.Contains(Array.FindAll(looks, l => l.StartsWith("PlayerHeadInfo")), l => l.Contains("Mira"));

            // In the game scene of the server's scene class, the main player at the server's place.
            Assert.Equal(5, Application.loadedLevel);
            Obj_MainPlayer player = ObjManager.MainPlayer;
            Assert.NotNull(player);
            Assert.Equal("Mira", player.RoleName);
            Assert.Equal(20f, player.transform.position.x, 3);
            Assert.Equal(30f, player.transform.position.z, 3);
            // The last account and server are kept for the next start.
            Assert.Equal(1, PlayerPreferenceData.LastServer);
            Assert.Contains("LastAccount\t" + account, File.ReadAllText(Path.Combine(m_Folder, "persistent", "PlayerPrefs.txt")));
        }
    }
}
