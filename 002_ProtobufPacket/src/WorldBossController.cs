/*
 * Fills the world boss entry panel when it is shown and handles its buttons. OnEnable builds the
 * remaining-entries text from daily join counts or, once those run out, from master point counts.
 * It then picks the boss scene for the player's fight level and lists the rewards for the chosen
 * mode. m_bShowMasterPoint, set at the top of OnEnable, decides both the label text and which
 * rewards appear. The go button checks the player's level and sends the fight request packet.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using UnityEngine;

public class WorldBossController : MonoBehaviour
{
    //界面按钮
    public UILabel m_NumberType;
    public UILabel m_Number;

    public UILabel m_SceneName;
    public UILabel m_NanDuLabel;

    public CopySceneBonusItem[] m_BonusItems;

    public GameObject m_RewardTitle;
    public GameObject m_RewardBG;
    public GameObject m_RewardEnd;

    /// <summary>
    /// True when the panel shows master point entries instead of normal daily entries. It is reset
    /// on every enable.
    /// </summary>
    bool m_bShowMasterPoint = false;

    void OnEnable()
    {
        m_bShowMasterPoint = false;
         int nLeftJoinCount = GameManager.PlayerDataPool.GetCopySceneJoinCount(28, false);

        int NLeftMasterPointCount = GameManager.PlayerDataPool.GetCopySceneMasterPointCount(28);

        int ncomporeVal = 0;
        Tab_CopyScene kTableCS = TableManager.GetCopySceneByID(39, 0);
        if (null == kTableCS)
        {
            return;
        }

        Tab_CopySceneReset pTableReset = TableManager.GetCopySceneResetByID(kTableCS.ResetID, 0);
        if (null == pTableReset)
        {
            return;
        }

        // The shown total defaults to ResetTeam; master point mode swaps it for ResetMasterPoint.
        ncomporeVal = pTableReset.ResetTeam;

        // Zero joins left switches to master point mode only when that feature is on and points
        // remain. A negative count shows the full total, so -1 with ResetTeam 3 reads 3/3.
        if (nLeftJoinCount == 0)
        {
            if (GlobeVar._GameConfig.m_bOpenCopySceneMasterPoint && NLeftMasterPointCount > 0)
            {
                m_bShowMasterPoint = true;
                nLeftJoinCount = NLeftMasterPointCount;
                ncomporeVal = pTableReset.ResetMasterPoint;
            }
        }
        else if (nLeftJoinCount < 0)
        {
            nLeftJoinCount = ncomporeVal;
        }

        if (m_bShowMasterPoint)
        {
            m_NumberType.text = StrDictionary.GetClientDictionaryString("#{7615}"); //师徒任务剩余次数
        }
        else
        {
            m_NumberType.text = StrDictionary.GetClientDictionaryString("#{1427}"); //今日可开启次数
        }
        m_Number.text = nLeftJoinCount.ToString() + "/" + ncomporeVal.ToString(); ;

        // The stored fight level is raised by one and kept within 1 to 20, so a stored 25 gives
        // 20.
        int nCurLevel = PlayerCommonData.GetCommonData(COMMONDATA.CD_WORLDBOSS_FIGHT_LEVEL) + 1;

        if (nCurLevel < 1)
        {
            nCurLevel = 1;
        }

        if (nCurLevel > 20)
        {
            nCurLevel = 20;
        }

        Tab_WorldBossNpc kTableWB = TableManager.GetWorldBossNpcByID(nCurLevel, 0);

        //没有副本则往数值小的探测
        if (null == kTableWB)
        {
            return;
        }

        // A level whose row has SceneClassId -1 is replaced by scanning downward to the nearest
        // level whose row has a scene, and the shown level follows that choice.
        if (kTableWB.SceneClassId == -1)
        {
            for (int i = nCurLevel; i >= 1; --i)
            {
                kTableWB = TableManager.GetWorldBossNpcByID(i, 0);
                if (null == kTableWB)
                {
                    continue;
                }

                if (kTableWB.SceneClassId != -1)
                {
                    nCurLevel = i;
                    break;
                }
            }
        }

        
        Tab_SceneClass TableSC = TableManager.GetSceneClassByID(kTableWB.SceneClassId, 0);
        if (null == TableSC)
        {
            return;
        }
        m_SceneName.text = TableSC.Name;
        m_NanDuLabel.text = StrDictionary.GetClientDictionaryString("#{6403}", nCurLevel);

        // All reward slots are hidden first, so slots not refilled below stay hidden.
        for (int i = 0; i < m_BonusItems.Length; i++)
        {
            if (m_BonusItems[i] != null)
            {
                m_BonusItems[i].gameObject.SetActive(false);
            }
        }
        if (!m_bShowMasterPoint)
        {
            Tab_CopySceneInfo copyInfo = TableManager.GetCopySceneInfoByID(kTableCS.GetTeamRulebyIndex(0), 0);
            if (copyInfo != null)
            {
                int nCount = 0;
                // Rewards are read from the first team rule's scene info, stopping at the end of
                // the shortest of the three lists. Entries with a non-positive ID or count are
                // skipped, and the rest fill slots in order without gaps until the slots run out.
                for (int i = 0; i < copyInfo.getItemIDCount() && i < copyInfo.getItemNumCount() && i < copyInfo.getItemBindCount(); i++)
                {
                    int id = copyInfo.GetItemIDbyIndex(i);
                    int count = copyInfo.GetItemNumbyIndex(i);
                    int bind = copyInfo.GetItemBindbyIndex(i);
                    if (id > 0 && count > 0 && nCount >= 0 && nCount < m_BonusItems.Length && m_BonusItems[nCount] != null)
                    {
                        m_BonusItems[nCount].gameObject.SetActive(true);
                        m_BonusItems[nCount].UpdateInfo(id, count, bind > 0 ? true : false);
                        nCount++;
                    }
                }
            }
        }
        else
        {
            // Master point mode shows just one bound reward in the first slot: item 710, in the
            // configured amount per run.
            if (m_BonusItems.Length > 0 && null != m_BonusItems[0])
            {
                m_BonusItems[0].gameObject.SetActive(true);
                m_BonusItems[0].UpdateInfo(710, GlobeVar._GameConfig.m_nMasterPointPerCopyScene, true);
            }
        }
    }

    //关闭界面
    public void OnCloseBtClick()
    {
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }

    //开始副本
    public void OnGoBtClick()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // Players under level 60 get a notice, and no request is sent.
        if (ObjManager.MainPlayer.Level < 60)
        {
            Utils.CentreNotice("#{4497}");
            return;
        }
        CG_WORLDBOSS_FIGHT_PAK pk = new CG_WORLDBOSS_FIGHT_PAK();

        // The packet is sent with ObjID -1, and the ShouShenZhiTan UI is closed afterwards.
        pk.data.ObjID = -1;

        pk.SendPacket();

        UIManager.CloseUI(UIInfo.ShouShenZhiTan);
    }


    public void OnClickInviteFriendTeam()
    {
        UIManager.ShowUI(UIInfo.InviteFriendTeam);
        // Copy scene 39 is set as the default for the invite panel after the panel is shown.
        InviteFriendTeamLogic.m_DeafultCopySceneId = 39;
    }
}
