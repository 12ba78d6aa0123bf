/*
 * Shows a tabbed notice window whose content is one text, taken from the assigned TextAsset if
 * present or else downloaded from the platform's notice path. The text is split on '&' into tab
 * entries, each read as "title#body". Tab buttons show the titles, and choosing a tab shows its
 * body. Closing hands control to the login server chooser when OpenUI asked for it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;

public class NoticWindow : MonoBehaviour
{
    public static string m_UpdateInofText;
    public UILabel m_UpdateInfo = null;
    /// <summary>
    /// Static, so the last parsed notice is kept between openings of the window.
    /// </summary>
    private static string[] noticInfo;
    public static bool m_IsNeedOpenLogin;
    public TextAsset m_LocalNotic = null;
    public TabController m_tabBtnController = null;
    public UIScrollView m_ScrollView = null;
    public static string StartTabName = "Tab0";

    private string uil = PlatformHelper.GetNoticePath();

    const int MAXTABNUM = 10;
    public GameObject[] m_tabBtn = new GameObject[MAXTABNUM];
    public UILabel[] m_tabLable = new UILabel[MAXTABNUM];
    private void OnEnable()
    {
        uil = PlatformHelper.GetNoticePath();
        // A non-empty 3D-touch event closes the window at once; the notice is still requested
        // afterwards.
        if (!string.IsNullOrEmpty(GameManager.My3dTouchEnvent))
        {
            OnCloseInfo();
        }
        AskNoticInfo();
    }
    private void initView()
    {
        m_tabBtnController.delTabChanged = OnTabChange;        
        if(noticInfo != null && noticInfo.Length > 0)
        {
            for(int i =0;i< noticInfo.Length;++i)
            {
                if(noticInfo[i].Split('#').Length > 0)
                {
                    m_tabBtn[i].SetActive(true);
                    m_tabLable[i].text = noticInfo[i].Split('#')[0];
                }
            }
        }
        m_tabBtnController.ChangeTab(StartTabName);
    }

    private void AskNoticInfo()
    {
        if(null != m_LocalNotic)
        {
            noticInfo = m_LocalNotic.text.Split('&');
            initView();
        }
        else
        {
            StartCoroutine(RequestNotice());
        }       
    }

    public void OnTabChange(TabButton tab)
    {
        if(tab != null)
        {
            // The tab index comes from the button name: "Tab3".Split('b') gives "Ta" and "3", so
            // the index is 3.
            int tabOrder = int.Parse(tab.name.Split('b')[1]);
            if(noticInfo != null && noticInfo.Length > 0 && noticInfo[tabOrder].Split('#').Length > 1)
            {
                m_UpdateInofText = noticInfo[tabOrder].Split('#')[1];
                ShowInfo();
            }
        }
    }
    /// <summary>
    /// An empty body closes the window instead of showing a blank page.
    /// </summary>
    private void ShowInfo()
    {
        if (string.IsNullOrEmpty(m_UpdateInofText))
        {
            OnCloseInfo();
            return;
        }
        m_UpdateInfo.text = m_UpdateInofText;
        m_ScrollView.ResetPosition();
    }
    private IEnumerator RequestNotice()
    {
        WWW wwwNotice = null;
        yield return StartCoroutine(DownloadHelper.GetCDNWWW(uil, (value) =>
        {
            wwwNotice = value;
        }, 1, true));
        // A missing or failed download is logged and the window closes, which still runs the login
        // hand-off.
        if (wwwNotice == null || !string.IsNullOrEmpty(wwwNotice.error))
        {
            LogModule.ErrorLog("load Notice error");
            OnCloseInfo();
            yield break;
        }
        noticInfo = wwwNotice.text.Split('&');
        initView();
    }

    public static void OpenUI(bool isNeedOpenLogin)
    {
        m_IsNeedOpenLogin = isNeedOpenLogin;
        UIManager.ShowUI(UIInfo.NoticWindow);
    }
    public void OnCloseInfo()
    {
        UIManager.CloseUI(UIInfo.NoticWindow);
        if(m_IsNeedOpenLogin && null != UIControllerBase<LoginController>.Instance())
        {
            UIControllerBase<LoginController>.Instance().ShowServerChoose();
        }
    }
}
