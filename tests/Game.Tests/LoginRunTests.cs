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
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    /// <summary>
    /// The login run as a person makes it: the server stand-in with example.script (and the sign-in's
    /// account server) over loopback, the host's scenes and the typed commands of
    /// stubs/GameServer/login.txt, from the launch scene to the game scene's HUD; then a second start
    /// (again.txt) that reads the last account and server back.
    /// </summary>
    public class LoginRunTests : IDisposable
    {
        readonly string m_Folder;
        readonly StringBuilder m_ServerOutput = new StringBuilder();
        Process m_Server;


        public LoginRunTests()
        {
            EnginePlayer.Reset();
            NetworkLogic.Disconnect();
            LoginData.listRoleData.Clear();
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
            LoginData.SetAccountInfo(string.Empty, string.Empty);
            LoginData.listRoleData.Clear();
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

        // The stand-in, built beside the tests, with a shipped script on ports of its own, and the
        // shipped server list pointed at them (the game server and the sign-in's account server).
        void StartServer(string scriptName)
        {
            int port = FreePort(), httpPort = FreePort();
            string script = Path.Combine(RepoRoot(), "stubs", "GameServer", scriptName);
            File.WriteAllText(Path.Combine(m_Folder, "streaming", "ServerList.txt"),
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
            while (!ServerOutput().Contains("listening on 127.0.0.1:" + port))
            {
                Assert.True(watch.ElapsedMilliseconds < 30000, "the server stand-in did not start: " + ServerOutput());
                Thread.Sleep(20);
            }
        }

        [Fact]
        public void LoginRunChoosesTheSecondRoleAndEntersTheGameSceneWithItsHud()
        {
            string data = Path.Combine(RepoRoot(), "data");
            string streaming = Path.Combine(m_Folder, "streaming");
            string persistent = Path.Combine(m_Folder, "persistent");
            StartServer("example.script");

            StringWriter output = Start(data, streaming, persistent, "login.txt");
            Stopwatch watch = Stopwatch.StartNew();
            while (!output.ToString().Contains("[look] PlayerHeadInfo"))
            {
                Assert.True(watch.ElapsedMilliseconds < 60000, "the run did not reach the game scene\n" + output + ServerOutput());
                Frame();
            }
            // In the game scene, the next heartbeat is answered and the connection stays.
            int answered = Count(ServerOutput(), "XX_RESPONSE_HEARTBEAT");
            while (Count(ServerOutput(), "XX_RESPONSE_HEARTBEAT") == answered)
            {
                Assert.True(watch.ElapsedMilliseconds < 60000, "no heartbeat answered in the game scene\n" + output + ServerOutput());
                Frame();
            }
            Assert.DoesNotContain("disconnected", ServerOutput());

            // The account that the sign-in stand-in gave (the desktop user) logs in.
            string server = ServerOutput();
            string account = Environment.UserName;
            Assert.Equal(account, PlayerPreferenceData.LastAccount);
            Assert.Contains("CG_LOGIN {logintype=1 ", server);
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
            Assert.Contains("LastAccount\t" + account, File.ReadAllText(Path.Combine(persistent, "PlayerPrefs.txt")));

            // A second start with the same folder: the server choice shows the last server, and its
            // list the account's role there.
            NetworkLogic.Disconnect();
            EnginePlayer.Reset();
            output = Start(data, streaming, persistent, "again.txt");
            for (int i = 0; i < 300; i++)
                Frame();
            looks = output.ToString().Split("[look] ");
            Assert.Contains("FirstWindow/ServerName: \"Local\"", looks[1]);
            Assert.Contains("UserRecord/Grid/1/labelRoleName: \"Mira\"", looks[2]);
            Assert.Contains("UserRecord/Grid/1/labelRoleLevel: \"Lv.25\"", looks[2]);
        }

        [Fact]
        public void RefusedLoginShowsTheFailureBoxAndStaysInTheLoginScene()
        {
            string data = Path.Combine(RepoRoot(), "data");
            StartServer("refuse.script");

            StringWriter output = Start(data, Path.Combine(m_Folder, "streaming"), Path.Combine(m_Folder, "persistent"), "refuse.txt");
            Stopwatch watch = Stopwatch.StartNew();
            while (Count(output.ToString(), "[look] LoginRoot") < 2)
            {
                Assert.True(watch.ElapsedMilliseconds < 60000, "the run did not end\n" + output + ServerOutput());
                Frame();
            }

            Assert.Contains("GC_LOGIN_RET {result=99", ServerOutput());
            Assert.DoesNotContain("CG_SELECT_ROLE", ServerOutput());
            // The code's failure box (dictionary 1758 with the server's code), then the server choice.
            string[] looks = output.ToString().Split("[look] ");
            Assert.StartsWith("MessageBoxRoot", looks[2]);
            Assert.Contains("\"Failed (error code 99).\"", looks[2]);
            Assert.Equal(1, Application.loadedLevel);
            Assert.True(LoginController.Instance().serverChooseWindow.gameObject.activeInHierarchy);
            Assert.True(LoginController.Instance().serverChooseWindow.btnEnterGame.isEnabled);
            Assert.Empty(LoginData.listRoleData);
        }

        Host.Commands m_Commands;

        // The host's start with these folders, and the lines of a shipped run file to type.
        StringWriter Start(string data, string streaming, string persistent, string runFile)
        {
            EnginePlayer.SetPaths(data, streaming, persistent, Path.Combine(data, "Resources"));
            AndroidHelper.ReloadSettings();
            EnginePlayer.SceneLoader = Host.Scenes.Build;
            Host.Scenes.Build(0);
            StringWriter output = new StringWriter();
            m_Commands = new Host.Commands(output);
            foreach (string line in File.ReadAllLines(Path.Combine(RepoRoot(), "stubs", "GameServer", runFile)))
                m_Commands.Add(line);
            return output;
        }

        static int Count(string text, string part)
        {
            return text.Split(part).Length - 1;
        }

        void Frame()
        {
            m_Commands.Step();
            EnginePlayer.Frame(1f / 30f);
            Thread.Sleep(5);
        }
    }
}
