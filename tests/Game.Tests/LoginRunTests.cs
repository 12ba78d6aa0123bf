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
    /// (again.txt) that reads the last account and server back and enters with the account's role there.
    /// </summary>
    public class LoginRunTests : IDisposable
    {
        readonly HostRun m_Run = new HostRun();

        public void Dispose()
        {
            m_Run.Dispose();
        }

        [Fact]
        public void LoginRunChoosesTheSecondRoleAndEntersTheGameSceneWithItsHud()
        {
            m_Run.StartServer("example.script");
            m_Run.Start("login.txt");
            m_Run.Until(() => m_Run.Client.Contains("[look] PlayerHeadInfo"), "the run did not reach the game scene");
            // In the game scene, the next heartbeat is answered and the connection stays.
            int answered = HostRun.Count(m_Run.Server, "XX_RESPONSE_HEARTBEAT");
            m_Run.Until(() => HostRun.Count(m_Run.Server, "XX_RESPONSE_HEARTBEAT") > answered, "no heartbeat answered in the game scene");
            Assert.DoesNotContain("disconnected", m_Run.Server);

            // The account that the sign-in stand-in gave (the desktop user) logs in.
            string server = m_Run.Server;
            string account = Environment.UserName;
            Assert.Contains("CG_LOGIN {logintype=1 ", server);
            Assert.Contains("accountname=\"" + account + "\"", server);
            Assert.Contains("CG_SELECT_ROLE {roleguid=1002}", server);

            string[] looks = m_Run.Client.Split("[look] ");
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

            // In the game scene of the server's scene class.
            Assert.Equal("[host] scene 5", LastScene());
            // The last account and server are kept for the next start.
            string prefs = File.ReadAllText(Path.Combine(m_Run.Persistent, "PlayerPrefs.txt"));
            Assert.Contains("LastAccount\t" + account, prefs);
            Assert.Contains("LastServer\t1", prefs);

            // A second start with the same folder: the server choice shows the last server, and its
            // list the account's role there.
            m_Run.Start("again.txt");
            m_Run.ToEnd();
            looks = m_Run.Client.Split("[look] ");
            Assert.Contains("FirstWindow/ServerName: \"Local\"", looks[1]);
            Assert.Contains("UserRecord/Grid/1/labelRoleName: \"Mira\"", looks[2]);
            Assert.Contains("UserRecord/Grid/1/labelRoleLevel: \"Lv.25\"", looks[2]);
            // A tap on that role's entry logs in and enters the game with the role, without the role choice.
            Assert.Equal(2, HostRun.Count(m_Run.Server, "CG_SELECT_ROLE {roleguid=1002}"));
            Assert.DoesNotContain("RoleChooseWindow/", m_Run.Client);
            Assert.Equal("[host] scene 5", LastScene());
        }

        // The scene the program loaded last.
        string LastScene()
        {
            return Array.FindLast(m_Run.Client.Split('\n'), l => l.StartsWith("[host] scene"));
        }

        [Fact]
        public void RefusedLoginShowsTheFailureBoxAndStaysInTheLoginScene()
        {
            m_Run.StartServer("refuse.script");
            m_Run.Start("refuse.txt");
            m_Run.Until(() => HostRun.Count(m_Run.Client, "[look] LoginRoot") >= 2, "the run did not end");

            Assert.Contains("GC_LOGIN_RET {result=99", m_Run.Server);
            Assert.DoesNotContain("CG_SELECT_ROLE", m_Run.Server);
            // The code's failure box (dictionary 1758 with the server's code), then the server choice.
            string[] looks = m_Run.Client.Split("[look] ");
            Assert.StartsWith("MessageBoxRoot", looks[2]);
            Assert.Contains("\"Failed (error code 99).\"", looks[2]);
            Assert.Equal("[host] scene 1", LastScene());
            Assert.Contains("ServerChooseWindow/", looks[3]);
            Assert.Contains("[button] EnterGame", looks[3]);
            Assert.DoesNotContain("RoleChooseWindow/", m_Run.Client);
        }
    }
}
