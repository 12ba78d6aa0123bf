/*
 * Checks the launch scene's path to the login level and the save-and-read round trips of the
 * account, auto-play and kill-record documents. Each test gets its own empty persistent folder
 * under the temp path, next to the repository's data folders, and Dispose deletes that folder and
 * drops the scene-loader hook. The launch tests wire the scene by hand and step the player loop in
 * 0.1 s frames, recording level loads instead of performing them. The document tests save,
 * overwrite the copy in memory, then read back, so every value checked must come from the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;
using static Game.Tests.TestWorld;

namespace Game.Tests
{
    /// <summary>
    /// The start path of LaunchSceneLogic and the config documents that GameManager.InitGame
    /// prepares, saved and read back through their own code.
    /// </summary>
    public class StartTests : IDisposable
    {
        readonly string m_Persistent;


        public StartTests()
        {
            EnginePlayer.Reset();
            string data = Path.Combine(RepoRoot(), "data");
            m_Persistent = Path.Combine(Path.GetTempPath(), "starttests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Persistent);
            // The arguments are the data, streaming-assets, persistent and resources paths.
            // MissingServerListStopsTheLaunchWithItsTip calls this again with only the
            // streaming-assets path changed.
            EnginePlayer.SetPaths(data, Path.Combine(data, "StreamingAssets"), m_Persistent, Path.Combine(data, "Resources"));
        }

        public void Dispose()
        {
            EnginePlayer.Reset();
            // The loader lambdas capture a test's local list, so clearing the hook keeps later
            // loads out of a finished test's list.
            EnginePlayer.SceneLoader = null;
            Directory.Delete(m_Persistent, true);
        }

        static T Child<T>(GameObject parent, string name) where T : Component
        {
            GameObject go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go.AddComponent<T>();
        }

        // The launch scene as the host builds it: the logic and the widgets its fields name.
        static LaunchSceneLogic BuildLaunchScene()
        {
            GameObject root = new GameObject("LaunchSceneLogic");
            // The root stays inactive while the logic is added and its fields are set, and is
            // activated last, so the logic never starts with unset widgets.
            root.SetActive(false);
            LaunchSceneLogic launch = root.AddComponent<LaunchSceneLogic>();
            launch.loadingSlider = Child<ClipSlider>(root, "LoadingSlider");
            launch.loadingTip = Child<UILabel>(root, "LoadingTip");
            // The loading window and the pillar are separate top-level objects, both inactive, so
            // the test can tell which one the launch turns on.
            launch.objLoadingWindow = new GameObject("LoadingWindow");
            launch.objZhuzi = new GameObject("Zhuzi");
            launch.objLoadingWindow.SetActive(false);
            launch.objZhuzi.SetActive(false);
            root.SetActive(true);
            return launch;
        }

        [Fact]
        public void LaunchSceneGoesFromServerListToTheLoginScene()
        {
            List<int> loaded = new List<int>();
            EnginePlayer.SceneLoader = (level) => loaded.Add(level);
            PlayerPreferenceData.IsAppFirstRun = true;

            LaunchSceneLogic launch = BuildLaunchScene();

            // The launch scene's objects go with the level load, so what they show is read while they live.
            List<string> tips = new List<string>();
            bool zhuziShown = false, loadingShown = false;
            // At most 300 frames of 0.1 s, 30 s of game time, and the loop stops as soon as the
            // hooked loader records a level.
            for (int i = 0; i < 300 && loaded.Count == 0; i++)
            {
                string tip = launch.loadingTip.text;
                // A tip is added only when it differs from the last one kept, so a tip held over
                // many frames counts once: frames showing 20, 20, 21, 21 give [20, 21].
                if (!string.IsNullOrEmpty(tip) && (tips.Count == 0 || tips[tips.Count - 1] != tip))
                    tips.Add(tip);
                // These are overwritten every frame, so after the loop they hold the states from
                // the last frame before the load.
                zhuziShown = launch.objZhuzi.activeSelf;
                loadingShown = launch.objLoadingWindow.activeSelf;
                EnginePlayer.Frame(0.1f);
            }

            Assert.Equal(new List<int> { 1 }, loaded);
            // Getting the server list (20), then loading resources (21); no failure tip on the way.
            Assert.Equal(UpdateTips.GetTipByID(21), tips[tips.Count - 1]);
            Assert.All(tips, tip => Assert.Contains(tip, new[] { UpdateTips.GetTipByID(20), UpdateTips.GetTipByID(21) }));
            // The server list shipped in StreamingAssets was read.
            Assert.Equal("127.0.0.1", LoginData.dicServerList[1].ip);
            // First run: the movie is played once, and the pillar is shown only on later runs.
            Assert.False(PlayerPreferenceData.IsAppFirstRun);
            Assert.False(zhuziShown);
            Assert.True(loadingShown);
        }

        [Fact]
        public void MissingServerListStopsTheLaunchWithItsTip()
        {
            string data = Path.Combine(RepoRoot(), "data");
            // The streaming-assets path names a folder that is never created, so no server list
            // can be read; the other paths match the constructor's.
            EnginePlayer.SetPaths(data, Path.Combine(m_Persistent, "NoStreamingAssets"), m_Persistent, Path.Combine(data, "Resources"));
            List<int> loaded = new List<int>();
            EnginePlayer.SceneLoader = (level) => loaded.Add(level);
            PlayerPreferenceData.IsAppFirstRun = false;

            LaunchSceneLogic launch = BuildLaunchScene();
            for (int i = 0; i < 100; i++)
                EnginePlayer.Frame(0.1f);

            Assert.Empty(loaded);
            Assert.Equal(UpdateTips.GetTipByID(22), launch.loadingTip.text);
            // Later runs show the pillar instead of the movie.
            Assert.True(launch.objZhuzi.activeSelf);
        }

        [Fact]
        public void AccountRolesSaveAndLoadBack()
        {
            UserConfigData.InitDoc();
            UserConfigData.userAccountInfo.lastSyncTime = 1234;
            UserConfigData.userAccountInfo.accountList.Add(new UserConfigData.AccountRoleData { serverID = 3, name = "Lin", level = 40, roleGuid = 99 });
            Assert.True(UserConfigData.SaveUserAccountInfo("acc"));

            // A new empty object replaces the one that was saved, so the values checked next can
            // only come from the file.
            UserConfigData.userAccountInfo = new UserConfigData.UserAccountInfo();
            Assert.True(UserConfigData.ReadUserAccountInfo("acc"));
            Assert.Equal(1234, UserConfigData.userAccountInfo.lastSyncTime);
            Assert.Equal("Lin", UserConfigData.userAccountInfo.GetDataByServerID(3).name);
            Assert.Null(UserConfigData.userAccountInfo.GetDataByServerID(4));

            // No file for another account: nothing is kept from the one read before.
            Assert.False(UserConfigData.ReadUserAccountInfo("other"));
            Assert.Empty(UserConfigData.userAccountInfo.accountList);
        }

        [Fact]
        public void AutoPlaySettingsSaveAndLoadBackPerRole()
        {
            // The role GUID is set before InitDoc and the save. The file name used for the read
            // depends on it, as the switch to 78 below shows.
            PlayerPreferenceData.LastRoleGUID = 77;
            AutoPlayerData.InitDoc();
            AutoPlayerData.PlayerAutoData.m_AutoHpPercent = 35;
            AutoPlayerData.SaveClientAutoData();

            // This is changed after saving, so reading back 35 shows that the file's value
            // replaced it.
            AutoPlayerData.PlayerAutoData.m_AutoHpPercent = 80;
            Assert.True(AutoPlayerData.ReadClientAutoData(AutoPlayerData.GetAutoPlayerDataFileName()));
            Assert.Equal(35, AutoPlayerData.PlayerAutoData.m_AutoHpPercent);

            // Another role has no file yet and starts from the defaults.
            PlayerPreferenceData.LastRoleGUID = 78;
            Assert.False(AutoPlayerData.ReadClientAutoData(AutoPlayerData.GetAutoPlayerDataFileName()));
            Assert.Equal(60, AutoPlayerData.PlayerAutoData.m_AutoHpPercent);
        }

        [Fact]
        public void KillRecordsAreKeptNewestFirstAndSaved()
        {
            PlayerPreferenceData.LastRoleGUID = 5;
            KillInfoData.InitDoc();
            KillInfoData.KillInfoList.Clear();
            // The kill times arrive out of order (100, 300, 200), so the newest-first order
            // checked at the end comes from the code, not from arrival order.
            foreach (long t in new long[] { 100, 300, 200 })
            {
                ProtobufPacket.GC_RET_PK_KILLINFO packet = new ProtobufPacket.GC_RET_PK_KILLINFO();
                packet.isBeKilled = false;
                packet.targetGuid = 9;
                packet.targetName = "Foe" + t;
                packet.killTime = t;
                GC_RET_PK_KILLINFO_Handler.ReceivePacket(packet);
            }

            // The list is emptied before reading, so the order checked below is the one stored in
            // the file.
            KillInfoData.KillInfoList.Clear();
            Assert.True(KillInfoData.ReadKillInfoData(KillInfoData.GetKillInfoDataFileName()));
            Assert.Equal(new[] { "Foe300", "Foe200", "Foe100" }, KillInfoData.KillInfoList.ConvertAll(k => k.TargetName).ToArray());
        }
    }
}
