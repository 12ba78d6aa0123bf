/*
 * Checks UIManager's window handling and three hand-built windows driven through the player loop
 * and UICamera clicks. Each test gets a temp root used for all four engine paths. Window prefabs
 * are written as files under Resources/Prefab/UI, and shown windows are then looked up with
 * GameObject.Find by their UIPathData path. The constructor and Dispose both clear the static
 * UIManager.m_delAfterStart, so a callback left by one test cannot run in another. Windows are
 * built inactive, wired, then activated, so their start-up sees every field set.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The window framework (UIManager with UIInfo's entries) and first-commit windows driven
    /// through their NGUI widgets in the player loop.
    /// </summary>
    public class UiTests : IDisposable
    {
        readonly string m_Root;

        public UiTests()
        {
            EnginePlayer.Reset();
            UIManager.m_delAfterStart = null;
            m_Root = Path.Combine(Path.GetTempPath(), "uitests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(m_Root, "Resources", "Prefab", "UI"));
            // One root serves as the data, streaming-assets, persistent and resources path; only
            // the Prefab/UI folder under Resources is filled.
            EnginePlayer.SetPaths(m_Root, m_Root, m_Root, Path.Combine(m_Root, "Resources"));
        }

        public void Dispose()
        {
            EnginePlayer.Reset();
            UIManager.m_delAfterStart = null;
            Directory.Delete(m_Root, true);
        }

        // A window prefab that Resources finds (its root only: art is not shipped).
        void AddPrefab(UIPathData data)
        {
            // The file is named after data.path with .prefab added and holds only that path as its
            // text.
            File.WriteAllText(Path.Combine(m_Root, "Resources", "Prefab", "UI", data.path + ".prefab"), data.path);
        }

        static T Child<T>(GameObject parent, string name) where T : Component
        {
            GameObject go = new GameObject(name);
            go.transform.parent = parent.transform;
            return go.AddComponent<T>();
        }

        [Fact]
        public void ShowUIWithoutItsPrefabReportsFailureToTheCallback()
        {
            bool called = false, success = true;
            object got = null;
            // No prefab was written for RoleView, so ShowUI returns false and still calls back,
            // passing false and the parameter given here.
            bool shown = UIManager.ShowUI(UIInfo.RoleView, delegate(bool bSuccess, object param)
            {
                called = true;
                success = bSuccess;
                got = param;
            }, "Tab5-PeiYuan");

            Assert.False(shown);
            Assert.True(called);
            Assert.False(success);
            Assert.Equal("Tab5-PeiYuan", got);
            // The failed window is not counted as a shown pop window.
            Assert.False(UIManager.IsPopUIShow());
        }

        [Fact]
        public void PopWindowHidesTheMenuBarWhichComesBackWhenItCloses()
        {
            AddPrefab(UIInfo.MenuBar);
            AddPrefab(UIInfo.RoleView);

            Assert.True(UIManager.ShowUI(UIInfo.MenuBar));
            GameObject menu = GameObject.Find(UIInfo.MenuBar.path);
            Assert.NotNull(menu);

            bool opened = false;
            // Opening RoleView hides the menu bar and sets HideMenuBar, which the checks below
            // rely on.
            UIManager.ShowUI(UIInfo.RoleView, delegate(bool bSuccess, object param) { opened = bSuccess; });
            Assert.True(opened);
            Assert.False(menu.activeSelf);
            Assert.True(UIManager.Instance().HideMenuBar);
            Assert.True(UIManager.IsPopUIShow());

            UIManager.CloseUI(UIInfo.RoleView);
            // The menu bar's return is checked after one frame, by which time the closed window is
            // gone by name.
            EnginePlayer.Frame(0.02f);

            Assert.False(UIManager.Instance().HideMenuBar);
            GameObject again = GameObject.Find(UIInfo.MenuBar.path);
            Assert.NotNull(again);
            Assert.True(again.activeInHierarchy);
            Assert.Null(GameObject.Find(UIInfo.RoleView.path));
        }

        [Fact]
        public void AfterStartRunsOnceWhenThePopWindowCloses()
        {
            AddPrefab(UIInfo.Knapsack);
            AddPrefab(UIInfo.WareHouse);
            // KnapsackWindow's way of opening the warehouse: the bag comes back after it.
            UIManager.m_delAfterStart = () => { UIManager.ShowUI(UIInfo.Knapsack); };
            UIManager.ShowUI(UIInfo.WareHouse);
            Assert.Null(GameObject.Find(UIInfo.Knapsack.path));

            // Closing runs the hook at once, with no frame stepped, and clears it so it runs only
            // once.
            UIManager.CloseUI(UIInfo.WareHouse);

            Assert.NotNull(GameObject.Find(UIInfo.Knapsack.path));
            Assert.Null(UIManager.m_delAfterStart);
        }

        [Fact]
        public void DeathNoticeSlidesInWithItsTweenAndCountsDown()
        {
            GameObject root = new GameObject("DeathNotice");
            root.SetActive(false);
            DeathNoticeController notice = root.AddComponent<DeathNoticeController>();
            TweenPosition tween = Child<TweenPosition>(root, "Panel");
            tween.from = new Vector3(-300f, 0f, 0f);
            tween.to = new Vector3(0f, 0f, 0f);
            tween.duration = 0.5f;
            // Scaled time, so the 0.25 s frames drive the 0.5 s tween.
            tween.ignoreTimeScale = false;
            notice.m_Tween = tween;

            root.SetActive(true);
            Assert.Same(notice, DeathNoticeController.Instance());
            // On activation the panel sits at from, x = -300.
            Assert.Equal(-300f, tween.transform.localPosition.x, 3);

            EnginePlayer.Frame(0.25f);
            float half = tween.transform.localPosition.x;
            // 0.25 s is half the duration; only a point strictly between the two ends is required.
            Assert.True(half > -300f && half < 0f, "half way: " + half);

            // Four more 0.25 s frames bring the total to 1.25 s, past the 0.5 s duration, so the
            // tween has reached to and switched itself off.
            for (int i = 0; i < 4; i++)
            {
                EnginePlayer.Frame(0.25f);
            }
            Assert.Equal(0f, tween.transform.localPosition.x, 3);
            Assert.False(tween.enabled);
            // After 1.25 s of frames, the count-down stands between 0.9 and m_StandardTime.
            Assert.True(notice.m_LefTime > 0.9f && notice.m_LefTime < DeathNoticeController.m_StandardTime);
        }

        [Fact]
        public void AwardTabsBuildEachTabsGridOnceAndLayItOut()
        {
            GameObject root = new GameObject("TeamPKRewards");
            root.SetActive(false);
            BigWorldPvPAwardLogic award = root.AddComponent<BigWorldPvPAwardLogic>();
            award.tabController = Child<TabController>(root, "Tabs");
            award.tabController.startSelectTab = -1;
            TabButton finalTab = Child<TabButton>(award.tabController.gameObject, "FinalReward");
            TabButton levelTab = Child<TabButton>(award.tabController.gameObject, "LevelReward");
            Child<TabButton>(award.tabController.gameObject, "AssistReward");
            award.scrollViewRoot = Child<UIScrollView>(root, "ScrollView");
            award.scrollViewRoot.gameObject.AddComponent<UIPanel>();

            // The grid "prefabs": a table of three reward rows 80 apart.
            GameObject templates = new GameObject("Templates");
            // The templates sit under an inactive parent; the lists the logic builds appear as
            // children of the scroll view.
            templates.SetActive(false);
            award.objBWPFAwardGrid = new GameObject("FinalGrid");
            award.objBWPFAwardGrid.transform.parent = templates.transform;
            award.objBWPHAwardGrid = new GameObject("AssistGrid");
            award.objBWPHAwardGrid.transform.parent = templates.transform;
            award.objBWPPAwardGrid = new GameObject("LevelGrid");
            award.objBWPPAwardGrid.transform.parent = templates.transform;
            UIGrid grid = Child<UIGrid>(award.objBWPPAwardGrid, "Rows");
            grid.arrangement = UIGrid.Arrangement.Vertical;
            // With Vertical arrangement and cellHeight 80, the three rows are laid out at y = 0,
            // -80 and -160.
            grid.cellHeight = 80f;
            for (int i = 0; i < 3; i++)
            {
                // Every row starts at (5, 5), so the positions checked later can only come from
                // the grid's layout.
                Child<UISprite>(grid.gameObject, "Row" + i).transform.localPosition = new Vector3(5f, 5f, 0f);
            }

            root.SetActive(true);
            EnginePlayer.Frame(0.02f);
            // After the first frame, only the final-reward tab's list exists.
            Assert.Equal(1, award.scrollViewRoot.transform.childCount);
            GameObject finalList = award.scrollViewRoot.transform.GetChild(0).gameObject;
            Assert.True(finalList.activeSelf);

            UICamera.Notify(levelTab.gameObject, "OnClick", null);
            // The level tab's list is built on this frame, and the final list is hidden.
            EnginePlayer.Frame(0.02f);

            Assert.Same(levelTab, award.tabController.GetHighlightTab());
            Assert.False(finalList.activeSelf);
            Assert.Equal(2, award.scrollViewRoot.transform.childCount);
            Transform levelList = award.scrollViewRoot.transform.GetChild(1);
            Assert.Equal(169f, levelList.localPosition.y, 3);
            UIGrid built = levelList.GetComponentInChildren<UIGrid>();
            for (int i = 0; i < 3; i++)
            {
                Vector3 p = built.transform.GetChild(i).localPosition;
                Assert.Equal(0f, p.x, 3);
                Assert.Equal(-80f * i, p.y, 3);
            }

            // Back on the final tab, no frame is needed and nothing new is built: there are still
            // two lists, each built once.
            UICamera.Notify(finalTab.gameObject, "OnClick", null);
            Assert.True(finalList.activeSelf);
            Assert.False(levelList.gameObject.activeSelf);
            Assert.Equal(2, award.scrollViewRoot.transform.childCount);
        }

        [Fact]
        public void RewardPanelOpensOnThePlayerTabAndTabsSwitchTheirContent()
        {
            GameObject root = new GameObject("HongBaoReward");
            root.SetActive(false);
            HongBaoRewardLogic reward = root.AddComponent<HongBaoRewardLogic>();
            reward.m_TabController = Child<TabController>(root, "Tabs");
            TabButton player = Child<TabButton>(reward.m_TabController.gameObject, "PlayerRich");
            TabButton guild = Child<TabButton>(reward.m_TabController.gameObject, "GuildRich");
            reward.m_PlayerRichAward = new GameObject("PlayerRichAward");
            reward.m_GuildRichAward = new GameObject("GuildRichAward");
            player.m_TargetObject = reward.m_PlayerRichAward;
            guild.m_TargetObject = reward.m_GuildRichAward;

            root.SetActive(true);
            // On activation the PlayerRich tab is highlighted and only its target object is shown.
            Assert.Same(player, reward.m_TabController.GetHighlightTab());
            Assert.True(reward.m_PlayerRichAward.activeSelf);
            Assert.False(reward.m_GuildRichAward.activeSelf);

            // With clicks disabled, the click on the guild tab changes nothing.
            reward.m_TabController.EnableClick(false);
            UICamera.Notify(guild.gameObject, "OnClick", null);
            Assert.Same(player, reward.m_TabController.GetHighlightTab());

            reward.m_TabController.EnableClick(true);
            // With clicks enabled again, the click moves the highlight and swaps which target
            // object is shown.
            UICamera.Notify(guild.gameObject, "OnClick", null);
            Assert.Same(guild, reward.m_TabController.GetHighlightTab());
            Assert.False(reward.m_PlayerRichAward.activeSelf);
            Assert.True(reward.m_GuildRichAward.activeSelf);
        }
    }
}
