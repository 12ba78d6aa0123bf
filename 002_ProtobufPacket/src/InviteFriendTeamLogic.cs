/*
 * Drives a Unity panel for inviting online friends into the player's team for a chosen copy scene.
 * OnEnable registers the static instance, tells the server the social UI is open, resets the level
 * range, builds the two level wheels and checks one copy-scene toggle. UpdateFriendSelectedPanel
 * filters the friend list by team membership, online state, level range and profession toggles,
 * then rebuilds the grid. Selections live in a static list that survives grid rebuilds and is
 * cleared on disable. OnClickSendInvite sends one request per selected, not-yet-invited friend and
 * marks those rows as invited.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

public class InviteFriendTeamLogic : MonoBehaviour
{
    public UIToggle m_ProGuiWangToggle;
    public UIToggle m_ProQingYunToggle;
    public UIToggle m_ProHeHuanToggle;
    public UIToggle m_ProTianYinToggle;
    public UIGrid m_InviteTeamItemRoot;
    public InviteFriendTeamItem m_InviteTeamItem;

    public CircleWheelController m_minLvWheelController;
    public CircleWheelController m_maxLvWheelController;

    public UIInput m_LeaveMessage;

    public UIToggle m_CopySceneForYaoShou;
    public UIToggle m_CopySceneForShouShen;
    public UIToggle m_CopySceneForZhenMo;
    public UIToggle m_CopySceneForShenWu;
    public UIToggle m_CopySceneForMoShen;
    /// <summary>
    /// Read by UpdateCopySceneToggle on every enable. Any value not matched by its switch,
    /// including the initial 0, checks the YaoShou toggle.
    /// </summary>
    public static int m_DeafultCopySceneId = 0;

    public GameObject m_NoneFriendLb;

    /// <summary>
    /// First level shown on both wheels, and the offset subtracted from a level to get its wheel
    /// index. With its default of 0, level L sits at index L.
    /// </summary>
    private int nStartLv;
    private int m_nMinLv;
    private int m_nMaxLv;
    private int m_curSelectedFriendCount;
    private List<int> m_MinLvTextList = new List<int>();
    private List<int> m_MaxLvTextList = new List<int>();
    /// <summary>
    /// Guids that have already been sent an invitation; their rows are drawn as already invited.
    /// OnClickSendInvite rebuilds it on each send, and it is not cleared on disable.
    /// </summary>
    private List<ulong> m_nAlreadyInvitedFriend = new List<ulong>();
    /// <summary>
    /// Static so that a friend's selection survives each grid rebuild. UpdateFriendSelectedPanel
    /// drops offline friends from it, and OnDisable empties it.
    /// </summary>
    private static List<ulong> m_nSelectedFilterFriend = new List<ulong>();
    /// <summary>
    /// While true, toggle and wheel callbacks return at once. This keeps values written during
    /// setup from re-filtering the grid or clearing toggles. It is cleared after a grid rebuild, or
    /// in UpdateCopySceneToggle when the friend list is empty.
    /// </summary>
    private bool m_ToggleProtect = true;

    /// <summary>
    /// singleton
    /// </summary>
    private static InviteFriendTeamLogic m_Instance = null;
    /// <summary>
    /// Returns null whenever the panel is disabled.
    /// </summary>
    public static InviteFriendTeamLogic Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// The level range is set before InitSelecter because the wheels take their starting index from
    /// m_nMinLv and m_nMaxLv. Protection is raised before the toggles are written, so callbacks
    /// raised by those writes do nothing.
    /// </summary>
    void OnEnable()
    {
        m_Instance = this;
        TellServerSocialUIOpen(true);
        m_nMinLv = 0;
        m_nMaxLv = Team.GetMaxLevel();
        InitSelecter();
        m_ToggleProtect = true;
        m_curSelectedFriendCount = 0;
        UpdateCopySceneToggle();
    }

    void OnDisable()
    {
        m_Instance = null;
        TellServerSocialUIOpen(false);
        m_nSelectedFilterFriend.Clear();
    }

    /// <summary>
    /// Sends 1 when the panel opens and 0 when it closes.
    /// </summary>
    private void TellServerSocialUIOpen(bool isOpen)
    {
        CG_SET_SOCIALUI_IS_NEEDTO_UPDATE_PAK packet = new CG_SET_SOCIALUI_IS_NEEDTO_UPDATE_PAK();
        packet.data.isOpen = isOpen ? (byte)1 : (byte)0;
        packet.SendPacket();
    }

    /// <summary>
    /// All five toggles are cleared first, so exactly one ends up checked.
    /// </summary>
    void UpdateCopySceneToggle()
    {
        m_CopySceneForYaoShou.value = false;
        m_CopySceneForShouShen.value = false;
        m_CopySceneForZhenMo.value = false;
        m_CopySceneForShenWu.value = false;
        m_CopySceneForMoShen.value = false;
        switch (m_DeafultCopySceneId)
        {
            case 43: 
                m_CopySceneForZhenMo.value = true; 
                break;
            case 39: 
                m_CopySceneForShouShen.value = true; 
                break;
            case 29: 
                m_CopySceneForYaoShou.value = true; 
                break;
            case 55: 
                m_CopySceneForShenWu.value = true; 
                break;
            case 77: 
                m_CopySceneForMoShen.value = true;
                break;
            default: 
                m_CopySceneForYaoShou.value = true; 
                break;
        }

        // With no friends, UpdateFriendSelectedPanel returns before it would clear protection, so
        // protection is lifted here instead.
        if (GameManager.PlayerDataPool.FriendList.SortedList.Count <= 0)
        {
            m_ToggleProtect = false;
            m_NoneFriendLb.SetActive(true);
        }
    }

    public int CurSelectedFriendCount
    {
        get { return m_curSelectedFriendCount; }
        set { m_curSelectedFriendCount = value; }
    }

    /// <summary>
    /// Keeps the static list free of duplicates: a guid is added only when selected and absent, and
    /// removed only when deselected and present.
    /// </summary>
    public void OnSelectedFilterFriendChanged(ulong guid, bool status)
    {
        if (m_nSelectedFilterFriend.Contains(guid))
        {
            if (false == status)
                m_nSelectedFilterFriend.Remove(guid);
        }
        else if (status)
        {
            m_nSelectedFilterFriend.Add(guid);
        }
    }

    /// <summary>
    /// Rebuilds the grid from scratch on each call. The level test is inclusive: with min 10 and
    /// max 20, a level-20 friend is shown and a level-21 friend is not. If min is set above max, no
    /// friend passes.
    /// </summary>
    public void UpdateFriendSelectedPanel()
    {
        if (GameManager.PlayerDataPool.FriendList.SortedList.Count <= 0)
        {
            Utils.CleanGrid(m_InviteTeamItemRoot.gameObject);
            m_NoneFriendLb.SetActive(true);
            return;
        }
        else
        {
            m_NoneFriendLb.SetActive(false);
        }

        List<Relation> FriendList = new List<Relation>();
        FriendList.Clear();

        foreach (Relation friend in GameManager.PlayerDataPool.FriendList.SortedList)
        {
            // Team members are never listed.
            if (GameManager.PlayerDataPool.IsTeamMem(friend.Guid))
                continue;

            // 离线不显示
            if (friend.State != (byte)eRELATION_STATE.RELATION_STATE_ON)
            {
                if (m_nSelectedFilterFriend.Contains(friend.Guid))
                    m_nSelectedFilterFriend.Remove(friend.Guid);

                continue;
            }

            // 等级不符合要求
            if (friend.Level > m_nMaxLv || friend.Level < m_nMinLv)
                continue;

            // Only the four professions below can pass, each gated by its own toggle. A friend of
            // any other profession is always dropped.
            bool valuableTCprof = false;
            switch (friend.Profession)
            {
                case (byte)Profession.SHAMAN:
                    if (m_ProQingYunToggle.value == true)
                        valuableTCprof = true;
                    break;

                case (byte)Profession.DAIYAN:
                    if (m_ProTianYinToggle.value == true)
                        valuableTCprof = true;
                    break;

                case (byte)Profession.BUDDHA:
                    if (m_ProGuiWangToggle.value == true)
                        valuableTCprof = true;
                    break;

                case (byte)Profession.SHANCAI:
                    if (m_ProHeHuanToggle.value == true)
                        valuableTCprof = true;
                    break;
            }

            if (!valuableTCprof)
                continue;

            FriendList.Add(friend);
        }

        // The empty label reflects the filtered result, not the raw friend count.
        if (FriendList.Count <= 0)
        {
            m_NoneFriendLb.SetActive(true);
        }
        else
        {
            m_NoneFriendLb.SetActive(false);
        }

        Utils.CleanGrid(m_InviteTeamItemRoot.gameObject);
        // The counter is reset with the grid; rows restored as selected below do not add to it
        // here.
        m_curSelectedFriendCount = 0;
        int pos = 0;
        foreach (Relation friend in FriendList)
        {
            // Names run 1000, 1001 and so on. They keep equal width for the first 9000 rows, so
            // name order matches list order.
            GameObject teamItemTemp = AssetManager.InstantiateObjToParent(m_InviteTeamItem.gameObject, m_InviteTeamItemRoot.gameObject.transform, (1000 + pos++).ToString()) as GameObject;
            if (teamItemTemp != null)
            {
                InviteFriendTeamItem inviteTeamItemTemp = teamItemTemp.GetComponent<InviteFriendTeamItem>();
                if (null != inviteTeamItemTemp)
                {
                    inviteTeamItemTemp.InitFriendInfo(friend, this);

                    // Restores each row's selection from the static list, because rows are
                    // recreated on every rebuild.
                    if (m_nSelectedFilterFriend.Contains(friend.Guid))
                        inviteTeamItemTemp.SetItemSelected(true);
                    else
                        inviteTeamItemTemp.SetItemSelected(false);

                    // 已邀请的设置状态
                    if(m_nAlreadyInvitedFriend.Contains(friend.Guid))
                        inviteTeamItemTemp.SetItemAlreadySelected(true);
                    else
                        inviteTeamItemTemp.SetItemAlreadySelected(false);
                }
            }
        }
        m_InviteTeamItemRoot.repositionNow = true;
        // The first completed rebuild is what enables the filter callbacks.
        m_ToggleProtect = false;
    }

    private void InitSelecter()
    {
        InitMinLvSelecter();
        InitMaxLvSelecter();
    }

    public void InitMinLvSelecter()
    {
        if (m_minLvWheelController == null)
            return;

        m_MinLvTextList.Clear();
        for (int i = nStartLv; i <= Team.GetMaxLevel(); i++)
            m_MinLvTextList.Add(i);

        // The wheel holds every level from nStartLv to the max inclusive. For example, a max of
        // 100 with nStartLv 0 gives 101 entries, opening at index m_nMinLv - nStartLv.
        m_minLvWheelController.InitWheel(Team.GetMaxLevel() - nStartLv + 1, m_nMinLv - nStartLv, new CircleWheelController.OnUpdateItem(OnUpdateMinLvItem), true);
        m_minLvWheelController.onCenter = new CircleWheelController.OnContenCenterCallback(OnMinLvItemSelected);
    }

    private void OnUpdateMinLvItem(GameObject item, int index)
    {
        if (item == null) return;
        // The wheel may ask for indices outside the list, and those are ignored.
        if (index < 0 || index >= m_MinLvTextList.Count)
            return;

        if (item.GetComponent<CircleWheelLevelItem>() != null)
            item.GetComponent<CircleWheelLevelItem>().Init(m_MinLvTextList[index]);
    }

    /// <summary>
    /// Re-filters only when the centred level actually changes, so re-centring on the same item
    /// costs nothing.
    /// </summary>
    public void OnMinLvItemSelected(GameObject obj)
    {
        if (m_ToggleProtect)
            return;

        if (obj != null)
        {
            CircleWheelLevelItem temp = obj.GetComponent<CircleWheelLevelItem>();
            if (temp != null)
            {
                int nLevel = temp.GetLevel();
                if (m_nMinLv != nLevel)
                {
                    m_nMinLv = nLevel;
                    UpdateFriendSelectedPanel();
                }
            }
        }
    }

    public void InitMaxLvSelecter()
    {
        if (m_maxLvWheelController == null)
            return;

        m_MaxLvTextList.Clear();
        for (int i = nStartLv; i <= Team.GetMaxLevel(); i++)
            m_MaxLvTextList.Add(i);

        // With m_nMaxLv set to the top level in OnEnable, this wheel opens on its last entry.
        m_maxLvWheelController.InitWheel(Team.GetMaxLevel() - nStartLv + 1, m_nMaxLv - nStartLv, new CircleWheelController.OnUpdateItem(OnUpdateMaxLvItem), true);
        m_maxLvWheelController.onCenter = new CircleWheelController.OnContenCenterCallback(OnMaxLvItemSelected);
    }

    private void OnUpdateMaxLvItem(GameObject item, int index)
    {
        if (item == null) return;
        if (index < 0 || index >= m_MaxLvTextList.Count)
            return;

        if (item.GetComponent<CircleWheelLevelItem>() != null)
            item.GetComponent<CircleWheelLevelItem>().Init(m_MaxLvTextList[index]);
    }

    /// <summary>
    /// Mirrors OnMinLvItemSelected for the upper bound.
    /// </summary>
    public void OnMaxLvItemSelected(GameObject obj)
    {
        if (m_ToggleProtect)
            return;

        if (obj != null)
        {
            CircleWheelLevelItem temp = obj.GetComponent<CircleWheelLevelItem>();
            if (temp != null)
            {
                int nLevel = temp.GetLevel();
                if (m_nMaxLv != nLevel)
                {
                    m_nMaxLv = nLevel;
                    UpdateFriendSelectedPanel();
                }
            }
        }
    }

    /// <summary>
    /// The scene index sent is 1 to 5, taken from the first checked toggle in this order, or 0 if
    /// none is checked.
    /// </summary>
    public void OnClickSendInvite()
    {
        if (ObjManager.MainPlayer == null)
            return;

        int nCopySceneId = 0;
        if (m_CopySceneForYaoShou.value)
            nCopySceneId = 1;
        else if (m_CopySceneForShouShen.value)
            nCopySceneId = 2;
        else if (m_CopySceneForZhenMo.value)
            nCopySceneId = 3;
        else if (m_CopySceneForShenWu.value)
            nCopySceneId = 4;
        else if (m_CopySceneForMoShen.value)
            nCopySceneId = 5;

        foreach (ulong guid in m_nSelectedFilterFriend)
        {
            // Entries equal to ulong.MaxValue are skipped and never invited.
            if (guid == ulong.MaxValue)
                continue;

            if (m_nAlreadyInvitedFriend.Contains(guid))
                continue;

            ObjManager.MainPlayer.ReqInviteTeam(guid, nCopySceneId);
        }

        // The invited set is rebuilt only from selected rows currently in the grid. A friend
        // invited earlier but now filtered out loses the mark and could be invited again.
        m_nAlreadyInvitedFriend.Clear();
        InviteFriendTeamItem[] childItem =  m_InviteTeamItemRoot.gameObject.GetComponentsInChildren<InviteFriendTeamItem>();
        foreach (InviteFriendTeamItem item in childItem)
        {
            if (item != null && m_nSelectedFilterFriend.Contains(item.ItemRelationInfo.Guid))
            {
                item.SetItemAlreadySelected(true);
                m_nAlreadyInvitedFriend.Add(item.ItemRelationInfo.Guid);
            }
        }
    }

    /// <summary>
    /// Each of the four profession handlers simply re-runs the filter once protection is off.
    /// </summary>
    public void OnQingYunChanged()
    {
        if (m_ToggleProtect)
            return;

        UpdateFriendSelectedPanel();
    }

    public void OnGuiWangChanged()
    {
        if (m_ToggleProtect)
            return;

        UpdateFriendSelectedPanel();
    }

    public void OnTianYinChanged()
    {
        if (m_ToggleProtect)
            return;

        UpdateFriendSelectedPanel();
    }

    public void OnHeHuanChanged()
    {
        if (m_ToggleProtect)
            return;

        UpdateFriendSelectedPanel();
    }

    /// <summary>
    /// Each scene handler acts only when its own toggle becomes checked, clearing the other four.
    /// Unchecking one leaves none checked, and the invite then carries scene index 0.
    /// </summary>
    public void OnYaoShouTuxiSelected()
    {
        if (m_ToggleProtect)
            return;

        if (m_CopySceneForYaoShou.value)
        {
            m_CopySceneForShouShen.value = false;
            m_CopySceneForZhenMo.value = false;
            m_CopySceneForShenWu.value = false;
            m_CopySceneForMoShen.value = false;
        }
    }

    public void OnYaoShouShenZhiTanSelected()
    {
        if (m_ToggleProtect)
            return;

        if (m_CopySceneForShouShen.value)
        {
            m_CopySceneForYaoShou.value = false;
            m_CopySceneForZhenMo.value = false;
            m_CopySceneForShenWu.value = false;
            m_CopySceneForMoShen.value = false;
        }
    }

    public void OnZhenMoGuDongSelected()
    {
        if (m_ToggleProtect)
            return;

        if (m_CopySceneForZhenMo.value)
        {
            m_CopySceneForShouShen.value = false;
            m_CopySceneForYaoShou.value = false;
            m_CopySceneForShenWu.value = false;
            m_CopySceneForMoShen.value = false;
        }
    }

    public void OnShenWuSelected()
    {
        if (m_ToggleProtect)
            return;

        if (m_CopySceneForShenWu.value)
        {
            m_CopySceneForShouShen.value = false;
            m_CopySceneForZhenMo.value = false;
            m_CopySceneForYaoShou.value = false;
            m_CopySceneForMoShen.value = false;
        }
    }

    public void OnMoShenSelected()
    {
        if (m_ToggleProtect)
            return;

        if (m_CopySceneForMoShen.value)
        {
            m_CopySceneForShouShen.value = false;
            m_CopySceneForZhenMo.value = false;
            m_CopySceneForYaoShou.value = false;
            m_CopySceneForShenWu.value = false;
        }
    }

    /// <summary>
    /// Closing this panel reopens the copy-scene root panel.
    /// </summary>
    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.InviteFriendTeam);
        UIManager.ShowUI(UIInfo.CopySceneRoot);
    }
}
