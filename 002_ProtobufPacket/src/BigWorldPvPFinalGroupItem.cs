/*
 * Renders one numbered match group of the PvP final bracket as two sides, A and B, from the group
 * result held by the shared BigWorldPvPFinalLogic controller. InitInfo stores the display mode and
 * group index; the next OnEnable clears every widget and then fills names, world names, help
 * buttons and win or loss markers for that index. The menu, team-info and help click handlers all
 * re-read the member guid from the controller through small getters, so they see the controller's
 * latest data. The help buttons stay clickable only while the controller's IsFight is false,
 * rechecked every fixed step.
 */
using System;
using System.Linq;
using UnityEngine;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class BigWorldPvPFinalGroupItem : MonoBehaviour
{
    /// <summary>
    /// TYPE_VIEW is the only mode in which the help buttons are shown and the two help click
    /// handlers act; TYPE_FIGHT leaves both inert.
    /// </summary>
    public enum SHOWTYPE
    {
        TYPE_VIEW = 0,
        TYPE_FIGHT,
    }

    //组号
    public UILabel m_IndexLabel;
    //A的名字
    public UILabel m_MemNameLabel_A;
    //A的大世界名字
    public UILabel m_MemWorldNameLabel_A;
    //A的雷鼓助筹按钮
    public UIButton m_LGHelpBt_A;
    //A的备战军师团按钮
    public UIButton m_YBHelpBt_A;
    //A的获胜胜利标志
    public GameObject m_WinGameObj_A;
    //A的下拉菜单
    public GameObject m_MenuGameObj_A;
    //A的失败标志
    public GameObject m_LostGameObj_A;
    //A的选择图标
    public GameObject m_Sele_A;


    //B的名字
    public UILabel m_MemNameLabel_B;
    //B的大世界名字
    public UILabel m_MemWorldNameLabel_B;
    //B的雷鼓助筹按钮
    public UIButton m_LGHelpBt_B;
    //B的备战军师团按钮
    public UIButton m_YBHelpBt_B;
    //B的获胜胜利标志
    public GameObject m_WinGameObj_B;
    //B的下拉菜单
    public GameObject m_MenuGameObj_B;
    //B的失败标志
    public GameObject m_LostGameObj_B;
    //B的选择图标
    public GameObject m_Sele_B;

    private SHOWTYPE m_ShowType = SHOWTYPE.TYPE_VIEW;
    /// <summary>
    /// -1 means InitInfo has not run, so every bounds check below fails: the row stays blank and
    /// the getters return their sentinels.
    /// </summary>
    private int m_nGroupIndex = -1;

    /// <summary>
    /// Reads m_nGroupIndex and m_ShowType, so InitInfo must run before the object is enabled, or
    /// before it is re-enabled, for the row to show that group.
    /// </summary>
    void OnEnable()
    {
        // The item is reused across enables, so every marker and label is cleared first; without
        // this, a winner flag or help button from an earlier group would remain visible.
        CleanUp();

        if (UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
        {
            ProtobufPacket.GC_BWPVPFINAL_RETGROUPINFO RetInfo = UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo;
            // The result is a set of parallel lists indexed by group, so the index must be valid
            // in every one of them; if any list is shorter, nothing is filled and the row stays
            // blank.
            if (RetInfo != null && m_nGroupIndex >= 0 && m_nGroupIndex < RetInfo.MemAGuid.Count
                && m_nGroupIndex < RetInfo.MemAName.Count && m_nGroupIndex < RetInfo.MemAWorldName.Count
                && m_nGroupIndex < RetInfo.MemAIsSameWorld.Count && m_nGroupIndex < RetInfo.MemBGuid.Count
                && m_nGroupIndex < RetInfo.MemBName.Count && m_nGroupIndex < RetInfo.MemBWorldName.Count
                && m_nGroupIndex < RetInfo.MemBIsSameWorld.Count && m_nGroupIndex < RetInfo.WinType.Count)
            {
                // Groups are stored 0-based and shown 1-based, so index 0 displays as "1".
                m_IndexLabel.text = (m_nGroupIndex + 1).ToString();
                // A guid of ulong.MaxValue marks an empty slot; that side keeps the blank labels
                // and hidden buttons left by CleanUp.
                if (RetInfo.MemAGuid[m_nGroupIndex] != ulong.MaxValue)
                {//有人
                    m_MemNameLabel_A.text = RetInfo.MemAName[m_nGroupIndex];
                    m_MemWorldNameLabel_A.text = RetInfo.MemAWorldName[m_nGroupIndex];
                    if (m_ShowType == SHOWTYPE.TYPE_VIEW && RetInfo.MemAIsSameWorld[m_nGroupIndex])
                    {//仅在观战中，当是本服本级玩家时，显示助筹军师团
                        m_LGHelpBt_A.gameObject.gameObject.SetActive(true);
                        m_YBHelpBt_A.gameObject.SetActive(true);     
                    }

                    // WinType 1 means A won, so A's win marker and B's loss marker are lit
                    // together; 2 is the mirror case handled in B's block; any other value shows
                    // neither marker.
                    if (RetInfo.WinType[m_nGroupIndex] == 1)
                    {//胜利
                        m_WinGameObj_A.SetActive(true);
                        m_LostGameObj_B.SetActive(true);
                    }
                }

                if (RetInfo.MemBGuid[m_nGroupIndex] != ulong.MaxValue)
                {//有人
                    m_MemNameLabel_B.text = RetInfo.MemBName[m_nGroupIndex];
                    m_MemWorldNameLabel_B.text = RetInfo.MemBWorldName[m_nGroupIndex];
                    if (m_ShowType == SHOWTYPE.TYPE_VIEW && RetInfo.MemBIsSameWorld[m_nGroupIndex])
                    {//仅在观战中，当是本服本级玩家时，显示助筹军师团
                        m_LGHelpBt_B.gameObject.SetActive(true);
                        m_YBHelpBt_B.gameObject.SetActive(true);
                    }
                    if (RetInfo.WinType[m_nGroupIndex] == 2)
                    {//胜利
                        m_WinGameObj_B.SetActive(true);
                        m_LostGameObj_A.SetActive(true);
                    }
                }
            }
        }

        // Runs even when no data was filled, so the enabled state of the buttons is right from the
        // first frame.
        UpdateBtState();
    }

    void FixedUpdate()
    {
        //会出现对战结束时还没来得及取消观战的情况
        UpdateBtState();
    }

    /// <summary>
    /// With no controller instance, isFight stays false and all four buttons are enabled. Only
    /// isEnabled is changed here; whether a button is visible at all is decided in OnEnable.
    /// </summary>
    void UpdateBtState()
    {
        bool isFight = false;
        if (UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
        {
            isFight = UIControllerBase<BigWorldPvPFinalLogic>.Instance().IsFight;
        }
        
        m_LGHelpBt_A.isEnabled = !isFight;
        m_LGHelpBt_B.isEnabled = !isFight;
        m_YBHelpBt_A.isEnabled = !isFight;
        m_YBHelpBt_B.isEnabled = !isFight;
    }

    /// <summary>
    /// Stores only; nothing is redrawn until the next OnEnable.
    /// </summary>
    public void InitInfo(SHOWTYPE nShowType, int nIndex)
    {
        m_ShowType = nShowType;
        m_nGroupIndex = nIndex;
    }

    void CleanUp()
    {
        // Resets both sides, including the drop-down menus and selection icons, which OnEnable
        // never turns on itself.
        m_IndexLabel.text = string.Empty;

        m_MemNameLabel_A.text = string.Empty;
        m_MemWorldNameLabel_A.text = string.Empty;
        m_LGHelpBt_A.gameObject.SetActive(false);
        m_YBHelpBt_A.gameObject.SetActive(false);
        m_WinGameObj_A.SetActive(false);
        m_LostGameObj_A.SetActive(false);
        m_MenuGameObj_A.SetActive(false);
        m_Sele_A.SetActive(false);

        m_MemNameLabel_B.text = string.Empty;
        m_MemWorldNameLabel_B.text = string.Empty;
        m_LGHelpBt_B.gameObject.SetActive(false);
        m_YBHelpBt_B.gameObject.SetActive(false);
        m_WinGameObj_B.SetActive(false);
        m_LostGameObj_B.SetActive(false);
        m_MenuGameObj_B.SetActive(false);
        m_Sele_B.SetActive(false);
    }

    /// <summary>
    /// The menu and selection icon open only for an occupied slot; a missing controller, missing
    /// data or a bad index also yields the sentinel, so no menu opens.
    /// </summary>
    public void ShowMemMenu_A()
    {
        ulong memId = GetMemAGuid();
        if (memId != ulong.MaxValue)
        {
            m_MenuGameObj_A.SetActive(true);
            m_Sele_A.SetActive(true);
        }
    }

    public void CancelMemMenu_A()
    {
        m_MenuGameObj_A.SetActive(false);
        m_Sele_A.SetActive(false);
    }

    /// <summary>
    /// The menu is closed only when the request is sent; with no main player it stays open.
    /// </summary>
    public void ClickTeamInfo_A()
    {
        ulong memId = GetMemAGuid();
        if (memId != ulong.MaxValue && ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.ReqOtherSwordTeamInfo(memId);
            m_MenuGameObj_A.SetActive(false);
            m_Sele_A.SetActive(false);
        }
    }

    /// <summary>
    /// Passes the name as well as the guid; GetMemAName returns an empty string if the name list is
    /// shorter than the guid list.
    /// </summary>
    public void ClickLeGuHelp_A()
    {
        ulong memId = GetMemAGuid();
        if (memId != ulong.MaxValue && m_ShowType == SHOWTYPE.TYPE_VIEW)
        {
            Obj_MainPlayer.ReqBigWorldPvPHelp_LeiGu(memId, GetMemAName());
        }
    }

    /// <summary>
    /// Sends the request for this member's help data, then sets the popup's open type before
    /// showing it, so the popup is opened with the final-view context already in place.
    /// </summary>
    public void ClickYBHelp_A()
    {
        ulong memId = GetMemAGuid();
        if (memId != ulong.MaxValue && m_ShowType == SHOWTYPE.TYPE_VIEW)
        {
            CG_BWPVPFINAL_ASKHELPMEMINFO_PAK PAK = new CG_BWPVPFINAL_ASKHELPMEMINFO_PAK();
            PAK.data.askguid = memId;
            PAK.SendPacket();

            BigWorldPvPFinalHelpViewLogic.SetOpenType(BigWorldPvPFinalHelpViewLogic.OPEN_TYPE.TYPE_FIANLVIEWUI);
            UIManager.ShowUI(UIInfo.BWPvPHelpPopInfo);
        }
    }

    /// <summary>
    /// Mirror of ShowMemMenu_A for side B.
    /// </summary>
    public void ShowMemMenu_B()
    {
        ulong memId = GetMemBGuid();
        if (memId != ulong.MaxValue)
        {
            m_MenuGameObj_B.SetActive(true);
            m_Sele_B.SetActive(true);
        }
    }

    public void CancelMemMenu_B()
    {
        m_MenuGameObj_B.SetActive(false);
        m_Sele_B.SetActive(false);
    }

    /// <summary>
    /// Mirror of ClickTeamInfo_A for side B.
    /// </summary>
    public void ClickTeamInfo_B()
    {
        ulong memId = GetMemBGuid();
        if (memId != ulong.MaxValue && ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.ReqOtherSwordTeamInfo(memId);
            m_MenuGameObj_B.SetActive(false);
            m_Sele_B.SetActive(false);
        }
    }

    /// <summary>
    /// Mirror of ClickLeGuHelp_A for side B.
    /// </summary>
    public void ClickLeGuHelp_B()
    {
        ulong memId = GetMemBGuid();
        if (memId != ulong.MaxValue && m_ShowType == SHOWTYPE.TYPE_VIEW)
        {
            Obj_MainPlayer.ReqBigWorldPvPHelp_LeiGu(memId, GetMemBName());
        }
    }

    /// <summary>
    /// Mirror of ClickYBHelp_A for side B, asking for B's guid.
    /// </summary>
    public void ClickYBHelp_B()
    {
        ulong memId = GetMemBGuid();
        if (memId != ulong.MaxValue && m_ShowType == SHOWTYPE.TYPE_VIEW)
        {
            CG_BWPVPFINAL_ASKHELPMEMINFO_PAK PAK = new CG_BWPVPFINAL_ASKHELPMEMINFO_PAK();
            PAK.data.askguid = memId;
            PAK.SendPacket();

            BigWorldPvPFinalHelpViewLogic.SetOpenType(BigWorldPvPFinalHelpViewLogic.OPEN_TYPE.TYPE_FIANLVIEWUI);
            UIManager.ShowUI(UIInfo.BWPvPHelpPopInfo);
        }
    }

    /// <summary>
    /// Reads the controller's current RetInfo on every call rather than a stored copy. A missing
    /// controller, missing data or an index out of range all return ulong.MaxValue, the same value
    /// as an empty slot, so callers handle every case with one check.
    /// </summary>
    private ulong GetMemAGuid()
    {
        if (UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
        {
            if (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null
                && m_nGroupIndex >= 0 && m_nGroupIndex < UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemAGuid.Count)
            {
                return UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemAGuid[m_nGroupIndex];
            }
        }
        return ulong.MaxValue;
    }

    /// <summary>
    /// Checks only the name list's length, not the guid list's, so it can return a name when the
    /// guid lookup fails, or an empty string when the guid lookup succeeds.
    /// </summary>
    private string GetMemAName()
    {
        if (UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
        {
            if (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null
                && m_nGroupIndex >= 0 && m_nGroupIndex < UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemAName.Count)
            {
                return UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemAName[m_nGroupIndex];
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Same lookup as GetMemAGuid, on side B's guid list.
    /// </summary>
    private ulong GetMemBGuid()
    {
        if (UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
        {
            if (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null
                && m_nGroupIndex >= 0 && m_nGroupIndex < UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemBGuid.Count)
            {
                return UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemBGuid[m_nGroupIndex];
            }
        }
        return ulong.MaxValue;
    }

    /// <summary>
    /// Same lookup as GetMemAName, on side B's name list.
    /// </summary>
    private string GetMemBName()
    {
        if (UIControllerBase<BigWorldPvPFinalLogic>.Instance() != null)
        {
            if (UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo != null
                && m_nGroupIndex >= 0 && m_nGroupIndex < UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemBName.Count)
            {
                return UIControllerBase<BigWorldPvPFinalLogic>.Instance().RetInfo.MemBName[m_nGroupIndex];
            }
        }
        return string.Empty;
    }
}
