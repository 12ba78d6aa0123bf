/*
 * Character info window with tabs. On enable it shows the gene, psychic and PeiYuan tabs only when
 * the main player qualifies, opens the tab named in the static m_curTableName, and refreshes three
 * red-dot markers. OpenDefaultTab sets that name before showing the window, and OnDisable resets
 * it to "Tab1-RoleInfo". Selecting one of those tabs clears its red-dot state. The share button
 * captures the screen to a JPEG file and then opens the share UI.
 */
using UnityEngine;
using System.Collections;
using Games.GlobeDefine;
using Games.Table;
using System.IO;

public class RoleViewWindow : UIControllerBase<RoleViewWindow>
{
    public TabController m_RoleViewTabContronller;
    public GameObject m_GeneTab;
    public GameObject m_PsychicTab;
    public GameObject m_PeiyuanTab;
    public UIGrid m_TabGrid;
    public GameObject m_GeneRed;
    public GameObject m_PsychicRed;
    public GameObject m_PeiyuanRed;
    public GameObject m_ShareBtn;

    /// <summary>
    /// Allows one capture per enable; reset in OnEnable.
    /// </summary>
    private bool m_ShareFlag = true;
    void Awake()
    {
        UIControllerBase<RoleViewWindow>.SetInstance(this);
        m_RoleViewTabContronller.delTabChanged = OnTabChange;
    }
    private static string m_curTableName = "Tab1-RoleInfo";

    void OnEnable()
    {
        if (ObjManager.MainPlayer != null)
        {
            m_ShareFlag = true;
            m_ShareBtn.SetActive(true);
            // The gene tab needs level 90 and the psychic tab level 70; the grid is repositioned
            // so hidden tabs leave no gaps.
            m_GeneTab.SetActive(ObjManager.MainPlayer.Level >= 90);
            m_PsychicTab.SetActive(ObjManager.MainPlayer.Level >= 70);
            m_PeiyuanTab.SetActive(PeiYuanData.IsOpen());
            m_TabGrid.Reposition();

            m_RoleViewTabContronller.ChangeTab(m_curTableName);
            // Subscribed only when a main player exists; the removal in OnDisable is harmless
            // otherwise, since removing an unregistered handler does nothing in C#.
            PlayerData.delegateGeneLevelChanged += UpdateGeneRed;
            UpdateGeneRed();
            UpdatePsychicRed();
            UpdatePeiYuanRed();
        }
        else
        {
            m_GeneTab.SetActive(false);
            m_PsychicTab.SetActive(false);
            m_PeiyuanTab.SetActive(false);
        }
    }

    void OnDisable()
    {
        m_curTableName = "Tab1-RoleInfo";
        PlayerData.delegateGeneLevelChanged -= UpdateGeneRed;
    }

    public void OnTabChange(TabButton _tabBt)
    {
        if (_tabBt != null)
        {
            m_curTableName = _tabBt.name;
        }

        if (_tabBt.name == "Tab2-Gene")
        {
            // Marks the gene tip as seen for today, then refreshes the dot.
            GameManager.PlayerDataPool.SetGeneAlreadyTipToday();
            UpdateGeneRed();
        }

        if (_tabBt.name == "Tab3-XingHun")
        {
            GameManager.PlayerDataPool.ShowPsychicRed = false;
            UpdatePsychicRed();
        }

        if (_tabBt.name == "Tab5-PeiYuan")
        {
            GameManager.PlayerDataPool.ShowPeiYuanRed = false;
            UpdatePeiYuanRed();
        }
    }

    public void CloseWindow()
    {
        UIManager.CloseUI(UIInfo.RoleView);
    }

    public void OnClickMountButton()
    {
        UIManager.ShowUI(UIInfo.MountRoot);
    }
    public void OnClickCheckPower()
    {
        UIManager.ShowUI(UIInfo.CheckPowerRoot);
    }

    public void OnScreenShotClick()
    {
        if(m_ShareFlag)
        {
            // Hidden before the frame is captured, so the button does not appear in the
            // screenshot.
            m_ShareBtn.SetActive(false);
            StartCoroutine(OpenShareRoot());
            m_ShareFlag = false;
        }
    }

    IEnumerator OpenShareRoot()
    {
        // ReadPixels needs the frame to be fully rendered, hence the end-of-frame wait; the whole
        // screen is read into an RGB24 texture and encoded as JPEG.
        yield return new WaitForEndOfFrame();
        int width = Screen.width;
        int height = Screen.height;
        Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(0f, 0f, width, height), 0, 0);
        byte[] imagebytes= tex.EncodeToJPG();
        tex.Compress(false);
        File.WriteAllBytes(ShareRootLogic.ImagePath(), imagebytes);
        // A short delay after the file is written, before the share UI opens.
        yield return new WaitForSeconds(0.2f);
        UIManager.ShowUI(UIInfo.ShareRoot);
    }

    void UpdateGeneRed()
    {
        m_GeneRed.SetActive(GameManager.PlayerDataPool.IsShowGeneRed());
    }

    void UpdatePsychicRed()
    {
        m_PsychicRed.SetActive(GameManager.PlayerDataPool.IsShowPsychicRed());
    }

    void UpdatePeiYuanRed()
    {
        m_PeiyuanRed.SetActive(GameManager.PlayerDataPool.IsShowPeiYuanRed());
    }

    static public void OpenDefaultTab(string szTabName)
    {
        // Static entry point: the stored name is what OnEnable passes to ChangeTab.
        m_curTableName = szTabName;
        UIManager.ShowUI(UIInfo.RoleView);
    }

    static public void OpenPeiYuanTab()
    {
        OpenDefaultTab("Tab5-PeiYuan");
    }
}
