/************************************************************************************
 *      file:       ChuanGong_RootLogic.cs
 *      brief:      传功界面
 ***********************************************************************************/
using UnityEngine;
using Games.Events;
using Games.Table;

/// <summary>
/// Transmission guide panel. It looks up the table row for the player's level, shows two target
/// NPCs with scene and coordinates, and draws a three-band progress bar of today's exp against the
/// total. It can also start pathfinding to either target.
/// </summary>
public class ChuanGongRootLogic : MonoBehaviour
{
    public UISprite m_ProgressBar;                      // 进度条
    public UILabel m_Name0;                             // 传功员
    public UILabel m_Scene0;                            // 场景名1
    public UILabel m_Point0;                            // 坐标1
    public UILabel m_Name1;                             // 传功员
    public UILabel m_Scene1;                            // 场景名1
    public UILabel m_Point1;                            // 坐标1
    public UILabel m_ChuanGongState;                    // 传功状态文字
    public GameObject m_HanHuaButton;
    /// <summary>
    /// Cached by UpdateInfo for StartAutoSearch; it stays null when the main player is missing or
    /// no row exists for the level.
    /// </summary>
    private Tab_ChuanGong line;
    private enum ChuanGongState
    {
        GOOD,       //完美
        NORMAR,     //一般
        DIRTY,      //糟糕
        
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void OnEnable()
    {
        UpdateInfo();
    }

    #region instance

    private static ChuanGongRootLogic m_Instance = null;
    public static ChuanGongRootLogic Instance()
    {
        return m_Instance;
    }

    #endregion

    #region opertator

    public void UpdateInfo()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // The table is keyed by player level, so the targets change as the player levels up.
        line = TableManager.GetChuanGongByID(ObjManager.MainPlayer.Level, 0);
        if (line == null)
        {
            return;
        }
        m_Name0.text = line.GetTargetNamebyIndex(0);
        m_Point0.text = "(" + line.GetXbyIndex(0) + "," + line.GetZbyIndex(0) + ")";
        m_Name1.text = line.GetTargetNamebyIndex(1);
        m_Point1.text = "(" + line.GetXbyIndex(1) + "," + line.GetZbyIndex(1) + ")";
        Tab_SceneClass scene0 = TableManager.GetSceneClassByID(line.GetDstSceneIDbyIndex(0), 0);
        if (scene0 != null)
        {
            m_Scene0.text = scene0.Name;
        }
        Tab_SceneClass scene1 = TableManager.GetSceneClassByID(line.GetDstSceneIDbyIndex(1), 0);
        if (scene1 != null)
        {
            m_Scene1.text = scene1.Name;
        }

        long currExp = GameManager.PlayerDataPool.ChuangongInfo.TodayWildExp;
        long toalExp = GameManager.PlayerDataPool.ChuangongInfo.TotalChuanGongWildExp;
        int chugongState;
        // The bar has three bands. Below the total (GOOD) it fills 0 to 0.56. A ratio of 1 to 1.5
        // (NORMAR) fills 0.56 to 0.87. From 1.5 (DIRTY) it starts at 0.87 and reaches 1.0 at ratio
        // 2. For example, 50/100 gives 0.28 and 120/100 gives 0.56 + 0.2*2*0.31 = 0.684.
        if (currExp < toalExp)
        {
            chugongState = (int)ChuanGongState.GOOD;
            m_ProgressBar.fillAmount = (float)currExp / (float)toalExp * 0.56f;
        }
        else
        {
            float expProcess = (float)currExp / toalExp;
            if (expProcess < 1.5)
            {
                chugongState = (int)ChuanGongState.NORMAR;
                m_ProgressBar.fillAmount = 0.56f + (expProcess - 1.0f) * 2.0f * 0.31f;
            }
            else
            {
                chugongState = (int)ChuanGongState.DIRTY;
                // For example, 175/100 gives 0.87 + 0.25*2*0.13 = 0.935.
                m_ProgressBar.fillAmount = 0.87f + (expProcess - 1.5f) * 2.0f * 0.13f;
            }
        }
        int tipid = -1;
        // Each band maps to its own dictionary string ID for the status text.
        switch (chugongState)
        {
            case (int)ChuanGongState.GOOD:
                tipid = 2802;
                break;
            case (int)ChuanGongState.NORMAR:
                tipid = 2803;
                break;
            case (int)ChuanGongState.DIRTY:
                tipid = 2804;
                break;
        }
        m_ChuanGongState.text = StrDictionary.GetDicByID(tipid);
    }

    public void AutoSearch1()
    {
        StartAutoSearch(0);
    }

    public void AutoSearch2() 
    {
        StartAutoSearch(1);
    }

    private void StartAutoSearch(int index)
    {
        // Pathfinding is refused while in the big world, and the player gets a notice.
        if (GameManager.IsInBigWorld)
        {
            Utils.CentreNotice((int)NoticeDefine.DECLINE_IN_BIGWORLD, false);
            return;
        }
        if (line == null)
        {
            return;
        }
        // BuildPath may leave Path null, so the target name and finish event are attached only
        // when a path exists.
        AutoSearchPoint point = new AutoSearchPoint(line.GetDstSceneIDbyIndex(index), line.GetXbyIndex(index), line.GetZbyIndex(index), false, 0.0f);
        GameManager.AutoSearch.BuildPath(point);
        if (GameManager.AutoSearch.Path != null)
        {
            GameManager.AutoSearch.Path.AutoSearchTargetName = line.GetTargetNamebyIndex(index);
        }
        // This event is attached as the path's finish callback, so auto-fight starts on arrival.
        GameEvent autoEvent = new GameEvent();
        autoEvent.Reset();
        autoEvent.EventID = Games.GlobeDefine.EVENT_DEFINE.EVENT_CHEYEBUMIAN_AUTOFIGHT;
        if (null != GameManager.AutoSearch && GameManager.AutoSearch.Path != null)
        {
            GameManager.AutoSearch.Path.FinishCallBackEvent = autoEvent;
        }

        // Closes the copy scene panel if it is open, then this panel, so that movement is not
        // hidden behind either.
        if (CopySceneRootLogic.Instance())
        {
            UIManager.CloseUI(UIInfo.CopySceneRoot);
        }
        UIManager.CloseUI(UIInfo.ChuanGongRoot);
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.ChuanGongRoot);
        // Closing this panel always returns to the copy scene panel.
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }

    public static void ShowChuanGongUI()
    {
        UIManager.ShowUI(UIInfo.ChuanGongRoot);
    }

    public void OnClickChuanGongHanHua()
    {
        if (null != ObjManager.MainPlayer)
        {
            // Sends a help request of the transmission reward type, and only when a main player
            // exists.
            CG_HELPHELPHELPHELP_PAK sendPacker = new CG_HELPHELPHELPHELP_PAK();
            sendPacker.data.helpType = (byte)GameSystemMsgType.HELP_CHUANGONG_REWARD;
            sendPacker.SendPacket();
        }
    }

    /// <summary>
    /// 附近队伍
    /// </summary>
    public void OnNearbyTeamClick()
    {
        TeamController.ShowDefaultTab(TeamController.TeamTab.TeamTab_NearTeam);
    }


    #endregion

}
