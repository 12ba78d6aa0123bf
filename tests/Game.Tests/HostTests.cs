/*
 * Tests for the host and its prefab files. A level loaded through Application.LoadLevel is built
 * by Host.Scenes, and its vegetation wind then sets the shader globals. Typed command lines open,
 * inspect and close a window that a prefab text file built. Prefab.Build turns prefab lines into
 * objects, components and field links. Every test starts from a reset EnginePlayer whose scene
 * loader is the host's.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The start's joins: a level that the game loads reaches the host, which builds that scene.
    public class HostTests : IDisposable
    {
        public HostTests()
        {
            // The reset comes before the loader is set, so the loader installed here is the one in
            // place when the test starts.
            EnginePlayer.Reset();
            // With this loader, Application.LoadLevel calls build the host's scenes.
            EnginePlayer.SceneLoader = Host.Scenes.Build;
        }

        public void Dispose()
        {
            EnginePlayer.Reset();
            // Removing the loader keeps later tests from building host scenes when they load a
            // level.
            EnginePlayer.SceneLoader = null;
        }

        [Fact]
        public void GameSceneFromLoadLevelDrivesTheVegetationWind()
        {
            Application.LoadLevel(6);
            // Five frames of 0.1 s each give the loaded scene's components time to wake and update
            // before the shader globals are read.
            for (int i = 0; i < 5; i++)
                EnginePlayer.Frame(0.1f);

            Assert.Equal(6, Application.loadedLevel);
            setupAtsMobileVegetationShaders wind = (setupAtsMobileVegetationShaders)UnityEngine.Object.FindObjectOfType(typeof(setupAtsMobileVegetationShaders));
            // The expected wind reads the same realtimeSinceStartup as the component. For example,
            // with s = 1 the expected colour is (0.85, 0.075, 0.4, 0.5).
            float s = Mathf.Sin(Time.realtimeSinceStartup * wind.WindFrequency);
            Color expected = new Color(0.85f * s, 0.075f * s, 0.4f * s, 0.5f);
            Color got = Shader.GetGlobalColor("_Wind");
            // Red and blue are compared to four decimal places. Green is not checked.
            Assert.Equal(expected.r, got.r, 4);
            Assert.Equal(expected.b, got.b, 4);
            Assert.Equal(0.5f, got.a, 4);
            // Grass wind uses its own frequency, and only its red channel is checked, against 0.85
            // times that sine.
            float g = Mathf.Sin(Time.realtimeSinceStartup * wind.GrassWindFrequency);
            Assert.Equal(0.85f * g, Shader.GetGlobalColor("_GrassWind").r, 4);
        }

        // The typed commands as a person types them: a static call with an argument, a look at the
        // window that a prefab file built, a call on its active component, an unknown class.
        [Fact]
        public void TypedCommandsOpenLookAndCloseAWindowFromItsPrefabFile()
        {
            // A fresh folder for each run keeps prefab files from other runs out of the lookup.
            string root = Path.Combine(Path.GetTempPath(), "host-cmd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Prefab/UI"));
            // Each line gives an object path with its components. Indented lines link a component
            // field to an object path, to a file after '@', or to a list of paths in brackets.
            File.WriteAllLines(Path.Combine(root, "Prefab/UI/NoticeRoot.prefab"), new[] {
                "NoticeRoot: NoticWindow", "Tabs: TabController", "Tabs/Tab0: TabButton UILabel", "Info: UILabel",
                "  NoticWindow.m_tabBtnController = Tabs", "  NoticWindow.m_LocalNotic = @Prefab/UI/NoticeText",
                "  NoticWindow.m_tabBtn = [Tabs/Tab0]", "  NoticWindow.m_tabLable = [Tabs/Tab0]", "  NoticWindow.m_UpdateInfo = Info" });
            // The text file holds two parts joined by '#'. The assertions expect "News" on the tab
            // label and "Welcome" in the info label.
            File.WriteAllText(Path.Combine(root, "Prefab/UI/NoticeText.txt"), "News#Welcome");
            // All four engine paths point at the temporary folder, so prefab and text lookups
            // resolve inside it.
            EnginePlayer.SetPaths(root, root, root, root);
            StringWriter output = new StringWriter();
            Host.Commands commands = new Host.Commands(output);
            // Each command is queued, stepped once, and followed by a frame, so a command's
            // effects are in place before the next one runs.
            foreach (string line in new[] { "call NoticWindow.OpenUI false", "look", "call NoticWindow.OnCloseInfo", "look", "call Nowhere.Nothing" })
            {
                commands.Add(line);
                commands.Step();
                EnginePlayer.Frame(0.1f);
            }
            // Splitting on "[look]" makes each piece hold one look's output plus whatever the
            // following commands printed. After a close, looks[2] holds both "no window" and the
            // error line for the unknown class.
            string[] looks = output.ToString().Split("[look]");
            Assert.Contains("Tabs/Tab0: \"News\"", looks[1]);
            Assert.Contains("Info: \"Welcome\"", looks[1]);
            Assert.Contains("no window", looks[2]);
            Assert.Contains("[cmd] unknown class: Nowhere", looks[2]);
            Directory.Delete(root, true);
        }

        // A prefab file: objects by path, inactive ones, components, fields set by path and by length,
        // and the filler's blank widgets for the null fields left (but not for one set to null).
        [Fact]
        public void PrefabFileBuildsObjectsComponentsAndFilledFields()
        {
            // In these lines, '#' starts a comment, and a leading '-' makes that object inactive.
            // "[3]" gives an array of length 3, and "null" sets the field to null on purpose.
            GameObject prefab = Prefab.Build(new[] {
                "# a window", "NoticeRoot: NoticWindow", "Tabs: TabController", "-Tabs/Hidden/Deep: UILabel",
                "  NoticWindow.m_tabBtnController = Tabs", "  NoticWindow.m_tabBtn = [3]", "  NoticWindow.m_UpdateInfo = Tabs/Hidden/Deep",
                "  NoticWindow.m_ScrollView = null" }, "test", true);
            NoticWindow window = prefab.GetComponent<NoticWindow>();
            Assert.Same(prefab.transform.Find("Tabs").GetComponent<TabController>(), window.m_tabBtnController);
            Assert.False(prefab.transform.Find("Tabs/Hidden/Deep").gameObject.activeSelf);
            // The intermediate "Hidden" object, created only because a deeper path named it, stays
            // active. Only the '-' object is inactive.
            Assert.True(prefab.transform.Find("Tabs/Hidden").gameObject.activeSelf);
            Assert.Same(prefab.transform.Find("Tabs/Hidden/Deep").GetComponent<UILabel>(), window.m_UpdateInfo);
            Assert.Equal(3, window.m_tabBtn.Length);
            // Element 2 was left null by the "[3]" line, and the filler gave it a blank widget.
            Assert.NotNull(window.m_tabBtn[2]);
            // A field set to null explicitly is not filled.
            Assert.Null(window.m_ScrollView);
            Assert.Null(window.m_tabLable[0]);
            GameObject copy = UnityEngine.Object.Instantiate(prefab);
            // The blank widget is named after the field and its index: field m_tabBtn at index 2
            // gives "m_tabBtn2".
            Assert.Equal("m_tabBtn2", copy.GetComponent<NoticWindow>().m_tabBtn[2].name);
            // A component name that matches no type makes the build throw FormatException.
            Assert.Throws<FormatException>(() => Prefab.Build(new[] { "Root: NoSuchComponent" }, "bad", true));
        }
    }
}
