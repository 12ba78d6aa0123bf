/*
 * Tests the SDK sign-in path against an account HTTP server that each test starts on a free
 * loopback port. The constructor resets the engine player, makes a temp folder, picks the port,
 * starts the server there and points LoginData's SDKLoginUrl at it with an empty account. Dispose
 * stops the server, blanks the URL and account, and resets the engine and settings, so later tests
 * in the process start clean. One test runs the whole SDKLogin path and waits on frames. The other
 * sends an empty bearer token straight to the server and passes the answer to PlatformListener.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Games.Table;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    /// <summary>
    /// The SDK sign-in: the platform's login answer reaches PlatformListener, which asks the SDK
    /// account server (the server stand-in's http side, over loopback) for the mobile id.
    /// </summary>
    public class SignInRunTests : IDisposable
    {
        /// <summary>
        /// Per-test folder that serves as the persistent data path; Dispose deletes it along with
        /// everything the tests write into it.
        /// </summary>
        readonly string m_Temp;
        readonly HttpListener m_Http;
        readonly int m_Port;


        public SignInRunTests()
        {
            EnginePlayer.Reset();
            m_Temp = Path.Combine(Path.GetTempPath(), "signintests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Temp);
            // Binding to port 0 lets the system choose a free loopback port; the probe is stopped
            // before the account server starts so that port is free for it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            m_Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The callback receives the server's log lines and discards them.
            m_Http = GameServer.SdkAccount.Start(m_Port, line => { });
            // The server list text holds an "[otherconfig]" section with one tab-separated
            // SDKLoginUrl row, which aims the login at /mobile on the chosen port.
            LoginData.InitServerList("[otherconfig]\nSDKLoginUrl\thttp://127.0.0.1:" + m_Port + "/mobile\n");
            // The account starts cleared, so IsAccountAvailabel is false until an answer sets it.
            LoginData.SetAccountInfo(string.Empty, string.Empty);
        }

        public void Dispose()
        {
            m_Http.Stop();
            // A blank URL and account restore the static login data, so no later test sees this
            // port.
            LoginData.InitServerList("[otherconfig]\nSDKLoginUrl\t\n");
            LoginData.SetAccountInfo(string.Empty, string.Empty);
            EnginePlayer.Reset();
            // Settings are reloaded after the reset so they no longer come from this test's paths.
            AndroidHelper.ReloadSettings();
            Directory.Delete(m_Temp, true);
        }


        [Fact]
        public void SdkLoginGetsTheMobileIdFromTheAccountServer()
        {
            string data = Path.Combine(RepoRoot(), "data");
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), m_Temp, Path.Combine(data, "Resources"));
            // Reloading after SetPaths makes AndroidHelper read its settings from the repository
            // data just set.
            AndroidHelper.ReloadSettings();
            PlatformHelper.GameStart();
            // as GameManager.InitGame makes it
            GameObject listener = new GameObject("PlatformListener");
            listener.AddComponent<PlatformListener>();
            Assert.NotNull(AndroidHelper.Instance());

            PlatformHelper.SDKLogin();
            Assert.Equal(string.Empty, LoginData.GetAccountName());   // the platform answers later

            // FrameUntil keeps stepping engine frames until the platform's answer and the account
            // server's reply have both been handled.
            FrameUntil(() => LoginData.IsAccountAvailabel());
            // the desktop user's token, and the id the account server gives for it
            Assert.Equal(Environment.UserName, LoginData.GetAccountName());
            Assert.Equal(Environment.UserName, LoginData.GetAccountToken());
        }

        [Fact]
        public void AnEmptyTokenIsAnsweredWithAnErrorThatTheClientShowsAndNoAccountIsSet()
        {
            // a message box window and the dictionary row of the failure text
            string resources = Path.Combine(m_Temp, "Resources");
            Directory.CreateDirectory(Path.Combine(resources, "Prefab", "UI"));
            Directory.CreateDirectory(Path.Combine(resources, "Bundle", "Table"));
            File.WriteAllText(Path.Combine(resources, "Prefab", "UI", "MessageBoxRoot.prefab"), "MessageBoxRoot: MessageBoxController\n");
            File.Copy(Path.Combine(RepoRoot(), "data", "Resources", "Bundle", "Table", "StrDictionary.txt"), Path.Combine(resources, "Bundle", "Table", "StrDictionary.txt"));
            // Every path points into the temp folder, so the table loader finds only the copied
            // StrDictionary.
            EnginePlayer.SetPaths(m_Temp, m_Temp, m_Temp, resources);
            Assert.True(TableManager.InitTable_StrDictionary());
            PlatformListener listener = new GameObject("PlatformListener").AddComponent<PlatformListener>();

            // "Bearer " with nothing after it is the empty token; the request goes to the account
            // server directly, without the platform.
            WWW www = new WWW(LoginData.SDKLoginUrl, null, new System.Collections.Generic.Dictionary<string, string>() { { "Authorization", "Bearer " } });
            FrameUntil(() => www.isDone);
            // No transport error: the failure is carried in the answer body, which the listener
            // has to read.
            Assert.Null(www.error);
            listener.LoadURGFMobileID(www.text, string.Empty);

            // The error answer leaves the account unset while the listener shows its message box.
            Assert.False(LoginData.IsAccountAvailabel());
            Assert.NotNull(MessageBoxController.Instance());
            Assert.Equal("Sign-in failed (21-5). no token", MessageBoxController.Instance().m_TextLabel.text);
        }
    }
}
