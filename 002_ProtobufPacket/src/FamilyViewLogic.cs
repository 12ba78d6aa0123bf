/*
 * Drives the family panel: it shows the member slots, the notice board, the welfare grid and a
 * menu of actions for a chosen member, and it sends the player's family requests through
 * ObjManager.MainPlayer. UpdateFamilyMemberData does the full refresh. It rebuilds the welfare
 * grid from the FamilyFuli table, clears every member slot, closes the menu, and refills the
 * slots, the name, the notice and the friend point labels from
 * GameManager.PlayerDataPool.FamilyInfo. Member clicks share m_curSelectItem with OnDisable, so
 * one slot at a time is highlighted and has the menu open. The notice is edited in two clicks on
 * the same button: the first opens the input and the second sends the text.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mission;
using Games.Item;
using Games.Chat;
using Module.Log;

public class FamilyViewLogic : MonoBehaviour
{
    public GameObject m_CreatPanel;
    public UIInput m_FamilyNameInput;

    //右侧帮派成员列表
    public FamilyMemberItem[] m_FamilyMember;

    //右侧顶部帮派名称
    public UILabel m_FamilyName;

    //右侧帮派成员可操作的菜单显示
    public FamilyMemberMenu m_Menu;

    //右侧帮派成员列表点击管理
    private FamilyMemberItem m_curSelectItem;

    //公告板
    public GameObject m_NoticePanel;
    public GameObject m_EditBtn;
    public UIInput m_NoticeInput;
    public UILabel m_ScrollNoticLabel;
    public UILabel m_InputNoticLabel;

    //最低好友值的万分比
    public UILabel m_FamilyMinFriendPointValue;

    public UILabel m_FamilyMinFriendPointFactor;

    //福利显示
    public GameObject m_FuliPanel;
    public UIGrid m_ItemGrid;
    public FamilyFuliItem m_FamilyFuliItem;

    public UIToggle m_AutoAgreeCP;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null before this component
    /// wakes or after it is destroyed, and callers must check it.
    /// </summary>
    private static FamilyViewLogic m_Instance = null;

    public static FamilyViewLogic Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Runs on every opening. It hides the welfare and notice panels and drops any selection, so
    /// the panel always starts in its default view.
    /// </summary>
    void OnEnable()
    {
        m_AutoAgreeCP.value = PlayerPreferenceData.IsAutoAgreeCp;
        m_FuliPanel.SetActive(false);
        m_curSelectItem = null;
        m_NoticePanel.SetActive(false);
        // If the notice was left in edit mode, the input is turned off and the scrolling label
        // comes back, so the panel does not reopen half-edited.
        if (m_NoticeInput.enabled)
        {
            m_NoticeInput.enabled = false;
            m_NoticeInput.isSelected = false;
            m_InputNoticLabel.gameObject.SetActive(false);
            m_ScrollNoticLabel.gameObject.SetActive(true);

        }
    }

    /// <summary>
    /// Closes the menu and clears the highlight, so the next OnFamilyMemberClick does not compare
    /// against a slot from an earlier session.
    /// </summary>
    void OnDisable()
    {
        if (null != m_Menu && m_Menu.gameObject.activeSelf)
        {
            m_Menu.OnCancel();
        }

        if (null != m_curSelectItem)
        {
            m_curSelectItem.EnableHighlight(false);
            m_curSelectItem = null;
        }

    }

    /// <summary>
    /// The preference is saved only while the player has a family; otherwise the change is not kept
    /// and the next OnEnable restores the stored value.
    /// </summary>
    public void OnAutoAgreeCP()
    {
        if (GameManager.PlayerDataPool.IsHaveFamily())
        {
            PlayerPreferenceData.IsAutoAgreeCp = m_AutoAgreeCP.value;
        }
    }


    /// <summary>
    /// The member menu is cancelled first, so it and the notice panel are not open at the same
    /// time.
    /// </summary>
    public void OnShowNoticeClick()
    {
        if (null != m_Menu && m_Menu.gameObject.activeSelf)
        {
            m_Menu.OnCancel();
        }

        m_NoticePanel.SetActive(true);
    }


    public void OnHideNoticeClick()
    {
        m_NoticePanel.SetActive(false);
    }

    /// <summary>
    /// 发送帮派公告
    /// </summary>
    public void OnFamilyNoticeEditClick()
    {


        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // First click: switch from the read-only scrolling label to the editable input and give it
        // focus.
        if (!m_NoticeInput.enabled)
        {
            m_NoticeInput.enabled = true;
            m_NoticeInput.isSelected = true;
            m_InputNoticLabel.gameObject.SetActive(true);
            m_ScrollNoticLabel.gameObject.SetActive(false);
        }
        else
        {

            // Second click: a request is sent only if the text differs from the stored notice. The
            // scrolling label then shows the typed text at once, without waiting for a reply.
            if (m_NoticeInput.value != GameManager.PlayerDataPool.FamilyInfo.FamilyNotice)
            {
                ObjManager.MainPlayer.ReqChangeFamilyNotice(m_NoticeInput.value);

                m_NoticeInput.enabled = false;
                m_NoticeInput.isSelected = false;
                m_InputNoticLabel.gameObject.SetActive(false);
                m_ScrollNoticLabel.gameObject.SetActive(true);

                m_ScrollNoticLabel.text = m_NoticeInput.value;
                // Resizes the label's collider to the new text so that scrolling and clicks match
                // its new size.
                NGUITools.UpdateWidgetCollider(m_ScrollNoticLabel.gameObject);
            }

            //福利可能改变
            if (GameManager.PlayerDataPool.FamilyInfo != null && GlobeVar._GameConfig.m_bOpenFamilyFriendPointFactor)
            {
                m_FamilyMinFriendPointValue.text = StrDictionary.GetClientDictionaryString("#{5863}", new object[] { GameManager.PlayerDataPool.FamilyInfo.MinFriendPointValue });
                m_FamilyMinFriendPointFactor.text = StrDictionary.GetClientDictionaryString("#{5864}", new object[] { GameManager.PlayerDataPool.FamilyInfo.GetMinFriendPointFactor() });
            }
        }


    }

    /// <summary>
    /// 创建帮派
    /// </summary>
    public void OnCreatFamilyClick()
    {
        m_CreatPanel.SetActive(true);
    }

    /// <summary>
    /// 退出帮派
    /// </summary>
    public void OnExitFamilyClick()
    {
        if (ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqLeavFamily();
        }
    }

    /// <summary>
    /// 帮派一键组队
    /// </summary>
    public void OnFastJoinTeamClick()
    {
        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        // Sends one team invite to each member that passes IsValid, skipping the player's own
        // GUID.
        foreach (KeyValuePair<ulong, FamilyMember> entry in GameManager.PlayerDataPool.FamilyInfo.FamilyMemberList)
        {
            FamilyMember member = entry.Value;
            if (ObjManager.MainPlayer.GUID == member.Guid)
            {
                continue;
            }

            if (member.IsValid())
            {
                ObjManager.MainPlayer.ReqInviteTeam(member.Guid);
            }
        }
    }

    /// <summary>
    /// 发送创建帮派的名称
    /// </summary>
    public void OnSendCreatInfo()
    {
        // A name caught by the name filter shows a centre notice and sends nothing.
        if (ChatFilter.IsStrFilter_Name(m_FamilyNameInput.value))
        {
            Utils.CentreNotice(2254);
            return;
        }
        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.ReqCreateFamily(m_FamilyNameInput.value);
        }

    }

    /// <summary>
    /// 更新帮派成员显示
    /// </summary>
    public void UpdateFamilyMemberData()
    {
        // The grid is cleared before it is refilled, so repeated calls do not stack duplicate
        // welfare items.
        Utils.CleanGrid(m_ItemGrid.gameObject);
        // Rows are looked up by ID 0 up to the table count minus one, with sub-index 0. IDs
        // missing from that range are skipped, and each item is named by its index.
        for (int i = 0; i < TableManager.GetFamilyFuli().Count; i++)
        {
            Tab_FamilyFuli tabData = TableManager.GetFamilyFuliByID(i, 0);
            if (null != tabData)
            {
                GameObject item = AssetManager.InstantiateObjToParent(m_FamilyFuliItem.gameObject,
                    m_ItemGrid.gameObject.transform, string.Format("{0}", i));

                if (null != item && null != item.GetComponent<FamilyFuliItem>())
                {

                    //福利是否开启 比较创建帮派的天数是否符合要求
                    bool isOpen = false;

                    //当前创建帮派的第几天
                    int creatday = GameManager.PlayerDataPool.FamilyInfo.CreatDay;

                    //创建帮派的第几天开启福利
                    if (tabData.GetCreatDaybyIndex(0) <= creatday)
                    {
                        //创建帮派的第几天结束福利
                        if (creatday < (tabData.GetCreatDaybyIndex(1) > -1 ? tabData.GetCreatDaybyIndex(1) : 99999999))
                        {
                            isOpen = true;
                        }
                    }

                    item.GetComponent<FamilyFuliItem>().UpdateInfo(creatday,
                        tabData.GetCreatDaybyIndex(0), tabData.ReduceFactor, isOpen);
                }
            }
        }

        //排序
        m_ItemGrid.Reposition();

        // Every slot is cleaned first, so slots of members who are no longer listed do not keep
        // their old data.
        for (int i = 0; i < m_FamilyMember.Length; i++)
        {
            if (null != m_FamilyMember[i])
            {
                m_FamilyMember[i].CleanUp();
            }
        }


        if (null != m_Menu && m_Menu.gameObject.activeSelf)
        {
            m_Menu.OnCancel();
        }


        Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
        // Without a main player the refresh stops here; the welfare grid is already rebuilt, but
        // the slots stay empty.
        if (null == mainPlayer)
        {
            return;
        }

        m_FamilyName.text = StrDictionary.GetClientDictionaryString("#{2194}", GameManager.PlayerDataPool.FamilyInfo.FamilyName);

        // Only the chief gets the notice edit button.
        if (GameManager.PlayerDataPool.IsFamilyChief())
        {
            m_EditBtn.SetActive(true);
        }
        else
        {
            m_EditBtn.SetActive(false);
        }

        //更新公告数据
        if (GameManager.PlayerDataPool.FamilyInfo.FamilyNotice != null && GameManager.PlayerDataPool.FamilyInfo.FamilyNotice != string.Empty)
        {
            m_NoticeInput.value = GameManager.PlayerDataPool.FamilyInfo.FamilyNotice;
            m_ScrollNoticLabel.text = GameManager.PlayerDataPool.FamilyInfo.FamilyNotice;
            NGUITools.UpdateWidgetCollider(m_ScrollNoticLabel.gameObject);
        }
        else
        {
            m_ScrollNoticLabel.text = StrDictionary.GetDicByID(3547);
        }

        //福利
        if (GameManager.PlayerDataPool.FamilyInfo != null && GlobeVar._GameConfig.m_bOpenFamilyFriendPointFactor)
        {
            m_FamilyMinFriendPointValue.text = StrDictionary.GetClientDictionaryString("#{5863}", new object[] { GameManager.PlayerDataPool.FamilyInfo.MinFriendPointValue });
            m_FamilyMinFriendPointFactor.text = StrDictionary.GetClientDictionaryString("#{5864}", new object[] { GameManager.PlayerDataPool.FamilyInfo.GetMinFriendPointFactor() });
        }


        foreach (KeyValuePair<ulong, FamilyMember> entry in GameManager.PlayerDataPool.FamilyInfo.FamilyMemberList)
        {
            FamilyMember member = entry.Value;
            if (member.IsValid())
            {
                // The slot is picked by member.Job, not by list order, so the slot layout follows
                // each member's Job value.
                showFamilyMember(m_FamilyMember[member.Job], member, member.Job);
            }
        }

    }


    /// <summary>
    /// 设置帮派成员静态(没有每帧更新)数据显示
    /// </summary>
    public void showFamilyMember(FamilyMemberItem familyMemberItem, FamilyMember familyMember, int index)
    {
        // Calls with a null argument or an index of FAMILY_MAX_MEMBER or more are ignored.
        if (familyMemberItem == null || familyMember == null || index >= GlobeVar.FAMILY_MAX_MEMBER)
        {
            return;
        }

        familyMemberItem.UpdateInfo(familyMember, index);
    }

    /// <summary>
    /// 左键
    /// </summary>
    public void OnFamilyMemberClick(FamilyMemberItem item)
    {
        if (null == m_Menu)
        {
            return;
        }

        if (null == ObjManager.MainPlayer)
        {
            return;
        }

        if (null == item)
        {
            return;
        }


        // Any earlier selection is unhighlighted and its menu closed before the new click is
        // handled.
        if (null != m_curSelectItem)
        {
            m_curSelectItem.EnableHighlight(false);
            m_Menu.OnCancel();
        }

        // Clicking the selected slot again only deselects it, which makes the click a toggle.
        if (m_curSelectItem == item)
        {
            m_curSelectItem = null;
            return;
        }

        m_curSelectItem = item;
        m_curSelectItem.EnableHighlight(true);

        //自己不处理    
        if (item.Guid == ObjManager.MainPlayer.GUID || item.Guid == ulong.MaxValue)
        {
            return;
        }

        // The menu is placed over the neighbouring slot so it does not cover the clicked one.
        int nextIndex = GetNextIndex(m_curSelectItem.Index);

        UpdateMenuPos(nextIndex);

        m_Menu.m_Guid = item.Guid;

        m_Menu.m_PlayerName = item.PlayerName;

        m_Menu.m_Profession = item.Profession;

        m_Menu.m_IsTempMember = item.m_IsTemp;

        m_Menu.OnShowTeamMenu();

    }


    /// <summary>
    /// Returns the slot to the right, or the slot to the left for the last slot. With 5 slots: 1
    /// gives 2, and 4 gives 3.
    /// </summary>
    private int GetNextIndex(int curIndex)
    {
        if (curIndex == m_FamilyMember.Length - 1)
        {
            curIndex--;
        }
        else
        {
            curIndex++;
        }

        return curIndex;
    }

    /// <summary>
    /// Only x moves, by 186 units per slot, centred on slot 2. Index 2 gives 0, index 0 gives -372,
    /// and index 4 gives 372.
    /// </summary>
    private void UpdateMenuPos(int index)
    {
        Vector3 pos = m_Menu.transform.localPosition;
        pos.x = (index - 2) * 186;
        m_Menu.transform.localPosition = pos;

    }


    /// <summary>
    /// 点击取消
    /// </summary>
    public void OnCancel()
    {
        m_CreatPanel.SetActive(false);
    }

    /// <summary>
    /// 显示福利
    /// </summary>
    public void ShowFuli()
    {
        m_FuliPanel.SetActive(true);
    }

    public void CloseFuli()
    {
        m_FuliPanel.SetActive(false);
    }

    /// <summary>
    /// 关闭帮派界面，打开战场界面（临时逻辑）
    /// </summary>
    public void JionFamilyActivity()
    {
        //关闭帮派界面
        UIManager.CloseUI(UIInfo.FamilyRoot);
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }


    public void OnShowTipsClick()
    {
        HelpTipsController.ShowTips(StrDictionary.GetDicByID(5785), string.Empty);
    }

}
