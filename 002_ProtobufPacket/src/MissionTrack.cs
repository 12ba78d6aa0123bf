/*
 * Keeps a scrollable mission-tracking list in step with MissionManager. Each tracked mission item
 * is a child of m_ListGrid and is also held in one of twelve lists, chosen by its mission type and
 * by whether its state counts as accepted or completed. InitMisTrace rebuilds everything from
 * MissionManager.GetAllMisID, while UpdataMisTrace applies single "add", "del" or "update" events.
 * Both end in SortMisItems, which renames the grid children in list order and repositions the
 * grid. The selected item is kept in m_ChoosedMisItem, and a separate call panel uses m_CallMisID
 * to open a mission's copy scene alone, in mode 1, or through auto-teaming.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Mission;
using Games.Table;

public class MissionTrack : MonoBehaviour
{
    public GameObject   m_resMisItem        = null;
    public UIGrid       m_ListGrid          = null;
    public UIScrollView m_UIScrollView      = null;
    /// <summary>
    /// Currently selected item; only UpdateChooseState sets it to an item, and CleanUp resets it to
    /// null.
    /// </summary>
    private MissionItem m_ChoosedMisItem    = null;
    public GameObject   m_resRecommandItem  = null;
    /// <summary>
    /// Call panel shown by ShowCallMisUI and hidden by CloseCallMisUI; it must be assigned, as both
    /// use it without a null check.
    /// </summary>
    public GameObject   m_MisCallUI         = null;
    public UILabel      m_TeamAutoLabel     = null;  
    /// <summary>
    /// Mission whose call panel is open; CloseCallMisUI sets it to -1 while the panel is hidden.
    /// </summary>
    private int         m_CallMisID;

    #region member
    /// <summary>
    /// There is one accepted and one completed list per mission type. New items go to index 0, so
    /// each list runs newest first. SortMisItems and GetMisItemByID walk all completed lists before
    /// all accepted ones.
    /// </summary>
    private List<MissionItem> m_MainAceptedList = new List<MissionItem>();
    private List<MissionItem> m_MainCompletedList = new List<MissionItem>();
    private List<MissionItem> m_BranchAceptedList = new List<MissionItem>();
    private List<MissionItem> m_BranchCompletedList = new List<MissionItem>();
    private List<MissionItem> m_SurpriseAceptedList = new List<MissionItem>();
    private List<MissionItem> m_SurpriseCompletedList = new List<MissionItem>();
    private List<MissionItem> m_CircleAceptedList = new List<MissionItem>();
    private List<MissionItem> m_CircleCompletedList = new List<MissionItem>();
    private List<MissionItem> m_GuildAceptedList = new List<MissionItem>();
    private List<MissionItem> m_GuildCompletedList = new List<MissionItem>();
    private List<MissionItem> m_ActivityAceptedList = new List<MissionItem>();
    private List<MissionItem> m_ActivityCompletedList = new List<MissionItem>();
    #endregion
    #region Instance
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null before the component wakes
    /// or after it is destroyed; with several live copies it returns the last one to wake.
    /// </summary>
    private static MissionTrack m_Instance = null;
    public static MissionTrack Instance()
    {
        return m_Instance;
    }
    #endregion
    #region MonoBehaviour
    void Awake()
    {
        m_Instance = this;
        // The list is built as soon as the component wakes, from whatever MissionManager holds at
        // that moment; with no main player yet, the recommend item is simply skipped.
        InitMisTrace();
    }
    void OnDestroy()
    {
        m_Instance = null;
    }
    void OnEnable()
    {
        if (m_ListGrid)
        {
            // Flags the grid to lay its children out again on its next update once the tracker is
            // shown again.
            m_ListGrid.repositionNow = true;   
        }
    }
    #endregion
    #region CleanUp
    /// <summary>
    /// Returns the tracker to an empty state before a full rebuild. All twelve lists are cleared,
    /// the grid is cleaned, and the recommend item is created again. The call panel is closed, and
    /// the selection is dropped so it cannot point at an item that is no longer in any list.
    /// </summary>
    private void CleanUp()
    {
        m_MainAceptedList.Clear();
        m_MainCompletedList.Clear();
        m_BranchAceptedList.Clear();
        m_BranchCompletedList.Clear();
        m_SurpriseAceptedList.Clear();
        m_SurpriseCompletedList.Clear();
        m_CircleAceptedList.Clear();
        m_CircleCompletedList.Clear();
        m_GuildAceptedList.Clear();
        m_GuildCompletedList.Clear();
        m_ActivityAceptedList.Clear();
        m_ActivityCompletedList.Clear();
        // m_ListGrid must be assigned, as it is used here without a null check.
        Utils.CleanGrid(m_ListGrid.gameObject);
        CreateRecommandItem();
        CloseCallMisUI();
        m_ChoosedMisItem = null;
    }
    #endregion
    #region RecommandItem
    /// <summary>
    /// Adds a daily recommend entry to the grid when the main player has a recommended activity. A
    /// RecommandActID of -1 means none, and any missing piece (player, prefab, grid or component)
    /// makes it return without adding anything.
    /// </summary>
    private void CreateRecommandItem()
    {
        Obj_MainPlayer main_player = ObjManager.MainPlayer;
        if (main_player == null) return;
        int nActID = main_player.RecommandActID;
        if (nActID == -1) return;
        if (m_resRecommandItem == null) return;
        if (m_ListGrid == null) return;
        // This instance is not in any mission list, so SortMisItems never renames it and it keeps
        // this fixed name.
        GameObject recommand_item = AssetManager.InstantiateObjToParent(m_resRecommandItem, m_ListGrid.gameObject.transform, "99999999");
        if (recommand_item == null) return;
        DailyRecommandItem csDailyRecommandItem = recommand_item.GetComponent<DailyRecommandItem>();
        if (csDailyRecommandItem == null) return;
        csDailyRecommandItem.InitUI(nActID);
    }
    #endregion
    #region InitMisTrace
    /// <summary>
    /// After CleanUp, one item is created per mission ID from MissionManager, then the whole grid
    /// is renamed and repositioned once. Example: IDs 12 (accepted main) and 40 (completed branch)
    /// end in m_MainAceptedList and m_BranchCompletedList. SortMisItems then names the branch item
    /// "0" and the main item "1".
    /// </summary>
    public void InitMisTrace()
    {
        CleanUp();
        List<int> list = MissionManager.GetAllMisID();
        for (int i = 0; i < list.Count; ++i )
        {
            AddMisItem(list[i], m_resMisItem);
        }
        SortMisItems();
    }
    #endregion
    #region UpdataMisTrace
    /// <summary>
    /// Entry point for single mission events: "add" creates an item, "del" destroys one, and
    /// "update" refreshes and possibly moves one. Any other string changes nothing but still
    /// re-sorts. Only deletion resets the scroll view position.
    /// </summary>
    public void UpdataMisTrace(int nMisID, string strOpt)
    {
        bool bIsResetPanelPos = false;
        switch (strOpt)
        {
            case "add":
                AddMisItem(nMisID, m_resMisItem);
                break;
            case "del":
                DelMisItem(nMisID);
                bIsResetPanelPos = true;
                break;
            case "update":
                UpdateMisItem(nMisID);
                break;
            default:
                break;
        }
        SortMisItems(bIsResetPanelPos);
    }
    #endregion
    #region AddMisItem
    /// <summary>
    /// Instantiates resItem under the grid, named after the mission ID, fills it through
    /// MissionItem.InitUI and files it under the mission's current type and state. Returns false at
    /// the first missing piece: prefab, instance, component or target list.
    /// </summary>
    private bool AddMisItem(int nMisID, GameObject resItem)
    {
        if (resItem == null) return false;
        GameObject gameObject = AssetManager.InstantiateObjToParent(resItem, m_ListGrid.gameObject.transform, nMisID.ToString());
        if (gameObject == null) return false;
        MissionItem missionItem = gameObject.GetComponent<MissionItem>();
        if (missionItem == null) return false;
        missionItem.InitUI(nMisID);
        MISSTATE misState = MissionManager.GetMisState(nMisID);
        List<MissionItem> misTypeList = GetTypeListByMisID(nMisID, misState);
        if (misTypeList == null) return false;
        // Inserted at the front, so within its list the newest item is walked first and gets the
        // lowest name of that list in SortMisItems.
        misTypeList.Insert(0, missionItem);
        // 如果是主线的，设置为选择状态
        if (MissionManager.GetMisType(nMisID) == MISTYPE.MISTYPE_MAIN)
        {
            // A newly added main mission takes the selection from whatever item was chosen before.
            UpdateChooseState(nMisID);
        }
        return true;
    }
    #endregion
    #region GetTypeListByMisID
    /// <summary>
    /// Maps a mission to its list: the type from MissionManager picks the pair, ACCEPTED or FAILED
    /// picks the accepted list, and COMPLETED picks the completed list. Any other state, or a type
    /// outside the six handled, returns null, which every caller here treats as not tracked.
    /// Example: a failed guild mission maps to m_GuildAceptedList.
    /// </summary>
    private List<MissionItem> GetTypeListByMisID(int nMisID, MISSTATE misState)
    {
        MISTYPE misType = MissionManager.GetMisType(nMisID);
        switch (misType)
        {
            case MISTYPE.MISTYPE_MAIN:
                {
                    if (misState == MISSTATE.MISSTATE_ACCEPTED ||
                        misState == MISSTATE.MISSTATE_FAILED)
                    {
                        return m_MainAceptedList;
                    }
                    else if (misState == MISSTATE.MISSTATE_COMPLETED)
                    {
                        return m_MainCompletedList;
                    }
                }
                break;
            case MISTYPE.MISTYPE_BRANCH:
                {
                    if (misState == MISSTATE.MISSTATE_ACCEPTED ||
                        misState == MISSTATE.MISSTATE_FAILED)
                    {
                        return m_BranchAceptedList;
                    }
                    else if (misState == MISSTATE.MISSTATE_COMPLETED)
                    {
                        return m_BranchCompletedList;
                    }
                }
                break;
            case MISTYPE.MISTYPE_SURPRISE:
                {
                    if (misState == MISSTATE.MISSTATE_ACCEPTED ||
                        misState == MISSTATE.MISSTATE_FAILED)
                    {
                        return m_SurpriseAceptedList;
                    }
                    else if (misState == MISSTATE.MISSTATE_COMPLETED)
                    {
                        return m_SurpriseCompletedList;
                    }
                }
                break;
            case MISTYPE.MISTYPE_CIRCLE:
                {
                    if (misState == MISSTATE.MISSTATE_ACCEPTED ||
                        misState == MISSTATE.MISSTATE_FAILED)
                    {
                        return m_CircleAceptedList;
                    }
                    else if (misState == MISSTATE.MISSTATE_COMPLETED)
                    {
                        return m_CircleCompletedList;
                    }
                }
                break;
            case MISTYPE.MISTYPE_GUILD:
                {
                    if (misState == MISSTATE.MISSTATE_ACCEPTED ||
                        misState == MISSTATE.MISSTATE_FAILED)
                    {
                        return m_GuildAceptedList;
                    }
                    else if (misState == MISSTATE.MISSTATE_COMPLETED)
                    {
                        return m_GuildCompletedList;
                    }
                }
                break;
            case MISTYPE.MISTYPE_ACTIVITY:
                {
                    if (misState == MISSTATE.MISSTATE_ACCEPTED ||
                        misState == MISSTATE.MISSTATE_FAILED)
                    {
                        return m_ActivityAceptedList;
                    }
                    else if (misState == MISSTATE.MISSTATE_COMPLETED)
                    {
                        return m_ActivityCompletedList;
                    }
                }
                break;
            default:
                break;
        }
        return null;
    }
    #endregion
    #region DelMisItem
    /// <summary>
    /// Picks the list from the state MissionManager reports now, so the item is found only if it is
    /// filed under that same state. A miss returns false and leaves the grid unchanged.
    /// </summary>
    private bool DelMisItem(int nMisID)
    {
        MISSTATE misState = MissionManager.GetMisState(nMisID);
        List<MissionItem> misTypeList = GetTypeListByMisID(nMisID, misState);
        if (misTypeList == null) return false;
        int nDelListItemIndex = -1;
        for (int i = 0; i < misTypeList.Count; ++i)
        {
            MissionItem item = misTypeList[i];
            int nMisItemID = item.MisID;
            if (nMisItemID == nMisID)
            {
                nDelListItemIndex = i;
                break;
            }
        }
        if (nDelListItemIndex >= 0 && nDelListItemIndex < misTypeList.Count)
        {
            GameObject gameObject = misTypeList[nDelListItemIndex].gameObject;
            if (gameObject)
            {
                // Removed from the list before destruction so later sorts and lookups never reach
                // the destroyed object; it is deactivated first so it stops showing at once.
                misTypeList.RemoveAt(nDelListItemIndex);
                gameObject.SetActive(false);
                AssetManager.DestroyObjImmediate(gameObject);
                return true;
            }
        }
        return false;
    }
    #endregion
    #region UpdateMisItem
    /// <summary>
    /// Refreshes an existing item and, if its state moved, refiles it. It first searches the
    /// accepted list for the mission's type, then the completed list, and compares the list it was
    /// found in with MissionManager's current state. Passing MISSTATE_ACCEPTED or
    /// MISSTATE_COMPLETED to GetTypeListByMisID only selects which of the two lists to search.
    /// </summary>
    private bool UpdateMisItem(int nMisID)
    {
        MissionItem upDateItem = null;
        int nUpdateListItemIndex = -1;
        bool bChangeMisState = false;
        List<MissionItem> missionItems = GetTypeListByMisID(nMisID, MISSTATE.MISSTATE_ACCEPTED);
        if (missionItems != null)
        {
            for (int i = 0; i < missionItems.Count; ++i)
            {
                if (nMisID == missionItems[i].MisID)
                {
                    nUpdateListItemIndex = i;
                    break;
                }
            }
            if (nUpdateListItemIndex > -1)
            {
                upDateItem = missionItems[nUpdateListItemIndex];
                MISSTATE misState = MissionManager.GetMisState(nMisID);
                // A FAILED mission also passes this test, so it is pulled out and later reinserted
                // at the front of the same accepted list.
                if (misState != MISSTATE.MISSTATE_ACCEPTED)
                {
                    bChangeMisState = true;
                    missionItems.RemoveAt(nUpdateListItemIndex);
                }
            }
        }
        // Reached with upDateItem null only when the accepted list had no match, so
        // nUpdateListItemIndex is still -1 here.
        if (upDateItem == null)
        {
            missionItems = GetTypeListByMisID(nMisID, MISSTATE.MISSTATE_COMPLETED);
            if (missionItems != null)
            {
                for (int i = 0; i < missionItems.Count; ++i)
                {
                    if (nMisID == missionItems[i].MisID)
                    {
                        nUpdateListItemIndex = i;
                        break;
                    }
                }
                if (nUpdateListItemIndex > -1)
                {
                    upDateItem = missionItems[nUpdateListItemIndex];
                    MISSTATE misState = MissionManager.GetMisState(nMisID);
                    if (misState != MISSTATE.MISSTATE_COMPLETED)
                    {
                        bChangeMisState = true;
                        missionItems.RemoveAt(nUpdateListItemIndex);
                    }
                }
            }
        }
        // An ID in neither list is not created here; new missions come in through "add".
        if (upDateItem == null) return false;
        // 更新
        upDateItem.InitUI(nMisID);
        // 迁移
        if (bChangeMisState)
        {
            // The item is reinserted at the front of the list for its new state. Example: a main
            // mission going from accepted to completed leaves m_MainAceptedList and becomes index
            // 0 of m_MainCompletedList. If the new state maps to no list, false is returned after
            // the removal.
            MISSTATE misState = MissionManager.GetMisState(nMisID);
            List<MissionItem> misTypeList = GetTypeListByMisID(nMisID, misState);
            if (misTypeList == null) return false;
            misTypeList.Insert(0, upDateItem);
        }
        return true;
    }
    #endregion
    #region SortMisItems
    /// <summary>
    /// Names every tracked item by its position in a fixed walk. All completed lists come first
    /// (main, branch, surprise, circle, guild, activity), then all accepted lists in the same type
    /// order, each list front to back. With two completed main items and one accepted branch item,
    /// the names are "0", "1" and "2". The grid is then repositioned and, when asked, the scroll
    /// view is moved back to its start.
    /// </summary>
    private void SortMisItems(bool bIsResetPanelPos = false)
    {
        int index = 0;
        for (int i = 0; i < m_MainCompletedList.Count; ++i)
        {
            m_MainCompletedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_BranchCompletedList.Count; ++i)
        {
            m_BranchCompletedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_SurpriseCompletedList.Count; ++i)
        {
            m_SurpriseCompletedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_CircleCompletedList.Count; ++i)
        {
            m_CircleCompletedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_GuildCompletedList.Count; ++i)
        {
            m_GuildCompletedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_ActivityCompletedList.Count; ++i)
        {
            m_ActivityCompletedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_MainAceptedList.Count; ++i)
        {
            m_MainAceptedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_BranchAceptedList.Count; ++i)
        {
            m_BranchAceptedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_SurpriseAceptedList.Count; ++i)
        {
            m_SurpriseAceptedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_CircleAceptedList.Count; ++i)
        {
            m_CircleAceptedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_GuildAceptedList.Count; ++i)
        {
            m_GuildAceptedList[i].gameObject.name = index.ToString();
            ++index;
        }
        for (int i = 0; i < m_ActivityAceptedList.Count; ++i)
        {
            m_ActivityAceptedList[i].gameObject.name = index.ToString();
            ++index;
        }
        if (m_ListGrid)
        {
            m_ListGrid.Reposition();
        }
        if (bIsResetPanelPos && m_UIScrollView)
        {
            if (m_UIScrollView.panel && m_UIScrollView.transform)
            {
                // Sets the scroll view to a fixed local position and a zero clip offset before
                // ResetPosition, so the panel starts from the same place after items were removed.
                m_UIScrollView.transform.localPosition = new Vector3(115f, 45f, 0f);
                m_UIScrollView.panel.clipOffset = new Vector2(0f, 0f);
            }
            m_UIScrollView.ResetPosition();
        }
    }
    #endregion
    #region ShowCallMisUI
    /// <summary>
    /// Opens the call panel for one mission; the ID stays in m_CallMisID, so the three button
    /// handlers and the label update all refer to it.
    /// </summary>
    public void ShowCallMisUI(int nMisID)
    {
        m_CallMisID = nMisID;
        m_MisCallUI.SetActive(true);
        UpdataCallMisButton();
    }
    #endregion
    #region CloseCallMisUI
    /// <summary>
    /// -1 marks that no mission is pending.
    /// </summary>
    public void CloseCallMisUI()
    {
        m_MisCallUI.SetActive(false);
        m_CallMisID = -1;
    }
    #endregion
    #region SingleButtonClick/TeamButtonClick/GuildButtonClick/UpdataCallMisButton
    /// <summary>
    /// Sends a request to open the mission's special copy scene in mode 0, but only after
    /// MissionManager accepts that scene for a click. A normal auto-team is ended only if it
    /// targets this same scene; a big-world auto-team is ended without that check.
    /// </summary>
    public void SingleButtonClick()
    {
        if (!MissionManager.IsSceneValidClick(MisConstVal.GetSpecialMisCopySceneID(m_CallMisID)))
        {
            return;
        }
        CG_OPEN_COPYSCENE_PAK cgOpenCopyScenePAK = new CG_OPEN_COPYSCENE_PAK();
        cgOpenCopyScenePAK.data.SceneID = MisConstVal.GetSpecialMisCopySceneID(m_CallMisID);
        cgOpenCopyScenePAK.data.Grade = 0;
        cgOpenCopyScenePAK.data.Mode = 0;
        cgOpenCopyScenePAK.SendPacket();
        if (GameManager.PlayerDataPool.AutoTeamState)
        {
            // An auto-team whose platform scene differs from this mission's scene keeps running.
            Tab_TeamPlatform tabTeamPl = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
            if (tabTeamPl != null)
            {
                int nSceneID = MisConstVal.GetSpecialMisCopySceneID(m_CallMisID);
                if (nSceneID == tabTeamPl.SceneID)
                {
                    AutoTeamData.EndAutoTeam();
                }
            }
        }
        else if (GameManager.PlayerDataPool.IsForBigWorldCopyScene)
        {
            AutoTeamData.EndAutoTeam_BW();
        }

        CloseCallMisUI();
    }
    /// <summary>
    /// Toggles auto-teaming for the mission's scene. An active normal or big-world auto-team is
    /// ended; otherwise a new one is started. Outside the big world that goes through
    /// CopySceneSubView.AskAutoTeam, inside it through AutoTeamData.BeginAutoTeam_BW. No packet is
    /// sent here.
    /// </summary>
    public void TeamButtonClick()
    {
        if (!MissionManager.IsSceneValidClick(MisConstVal.GetSpecialMisCopySceneID(m_CallMisID)))
        {
            return;
        }
        if (GameManager.PlayerDataPool.AutoTeamState)
        {
            AutoTeamData.EndAutoTeam();
        }
        else if (GameManager.PlayerDataPool.IsForBigWorldCopyScene)
        {
            AutoTeamData.EndAutoTeam_BW();
        }
        else
        {
            int nSceneID = MisConstVal.GetSpecialMisCopySceneID(m_CallMisID);
            if (!GameManager.IsInBigWorld)
            {
                CopySceneSubView.AskAutoTeam(nSceneID, 0);
            }
            else
            {
                // The level range stays -1 to -1 when no platform ID or table row is found;
                // otherwise CalcAutoTeamMinMaxLevel fills it from the platform row.
                int nMinLevel = -1;
                int nMaxLevel = -1;
                int nTargetID = CopySceneSubView.CalcPlatformID(nSceneID, 0); // mode
                if (nTargetID >= 0)
                {
                    Tab_TeamPlatform tabTeamPl = Team.GetTeamPlatfInfo(nTargetID);
                    if (tabTeamPl != null)
                    {
                        AutoTeamData.CalcAutoTeamMinMaxLevel(tabTeamPl, ref nMinLevel, ref nMaxLevel);
                    }
                }
                AutoTeamData.BeginAutoTeam_BW(nSceneID, 0, nMinLevel, nMaxLevel, nTargetID);
            }
        }
        CloseCallMisUI();
    }
    /// <summary>
    /// Same flow as SingleButtonClick, including the auto-team shutdown, except that the packet's
    /// Mode is 1.
    /// </summary>
    public void GuildButtonClick()
    {
        if (!MissionManager.IsSceneValidClick(MisConstVal.GetSpecialMisCopySceneID(m_CallMisID)))
        {
            return;
        }
        CG_OPEN_COPYSCENE_PAK cgOpenCopyScenePAK = new CG_OPEN_COPYSCENE_PAK();
        cgOpenCopyScenePAK.data.SceneID = MisConstVal.GetSpecialMisCopySceneID(m_CallMisID);
        cgOpenCopyScenePAK.data.Grade = 0;
        cgOpenCopyScenePAK.data.Mode = 1;
        cgOpenCopyScenePAK.SendPacket();
        if (GameManager.PlayerDataPool.AutoTeamState)
        {
            Tab_TeamPlatform tabTeamPl = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
            if (tabTeamPl != null)
            {
                int nSceneID = MisConstVal.GetSpecialMisCopySceneID(m_CallMisID);
                if (nSceneID == tabTeamPl.SceneID)
                {
                    AutoTeamData.EndAutoTeam();
                }
            }
        }
        else if (GameManager.PlayerDataPool.IsForBigWorldCopyScene)
        {
            AutoTeamData.EndAutoTeam_BW();
        }

        CloseCallMisUI();
    }
    /// <summary>
    /// Builds the team button label from dictionary string 1029. A second dictionary string is
    /// appended in brackets when normal or big-world auto-teaming targets this mission's scene;
    /// both checks read AutoTeamTargetId.
    /// </summary>
    public void UpdataCallMisButton()
    {
        string strTeam = StrDictionary.GetDicByID(1029);
        if (GameManager.PlayerDataPool.AutoTeamState || GameManager.PlayerDataPool.IsForBigWorldCopyScene)
        {
            Tab_TeamPlatform tabTeamPl = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.AutoTeamTargetId);
            if (tabTeamPl != null)
            {
                int nSceneID = MisConstVal.GetSpecialMisCopySceneID(m_CallMisID);
                if (nSceneID == tabTeamPl.SceneID)
                {
                    strTeam = strTeam + "(" + StrDictionary.GetDicByID(1856) + ")";
                }
            }
        }
        m_TeamAutoLabel.text = strTeam;
    }
    #endregion
    #region UpdateChooseState
    /// <summary>
    /// Moves the selection mark to the item for nMisID. Re-choosing the current item just sets its
    /// flag again, and an ID with no tracked item leaves the current selection unchanged.
    /// </summary>
    public void UpdateChooseState(int nMisID)
    {
        if (m_ChoosedMisItem != null)
        {
            if (m_ChoosedMisItem.MisID == nMisID)
            {
                m_ChoosedMisItem.IsChooseState = true;
                return;
            }
            MissionItem missionItem = GetMisItemByID(nMisID);
            if (missionItem == null) return;
            m_ChoosedMisItem.IsChooseState = false;
            m_ChoosedMisItem = missionItem;
            m_ChoosedMisItem.IsChooseState = true;
        }
        else
        {
            MissionItem missionItem = GetMisItemByID(nMisID);
            if (missionItem == null) return;
            m_ChoosedMisItem = missionItem;
            m_ChoosedMisItem.IsChooseState = true;
        }
    }
    /// <summary>
    /// Linear search over all twelve lists in the same order SortMisItems uses; returns the first
    /// match or null.
    /// </summary>
    private MissionItem GetMisItemByID(int nMisID)
    {
        for (int i = 0; i < m_MainCompletedList.Count; ++i)
        {
            if (m_MainCompletedList[i].MisID == nMisID)
            {
                return m_MainCompletedList[i];
            }
        }
        for (int i = 0; i < m_BranchCompletedList.Count; ++i)
        {
            if (m_BranchCompletedList[i].MisID == nMisID)
            {
                return m_BranchCompletedList[i];
            }
        }
        for (int i = 0; i < m_SurpriseCompletedList.Count; ++i)
        {
            if (m_SurpriseCompletedList[i].MisID == nMisID)
            {
                return m_SurpriseCompletedList[i];
            }
        }
        for (int i = 0; i < m_CircleCompletedList.Count; ++i)
        {
            if (m_CircleCompletedList[i].MisID == nMisID)
            {
                return m_CircleCompletedList[i];
            }
        }
        for (int i = 0; i < m_GuildCompletedList.Count; ++i)
        {
            if (m_GuildCompletedList[i].MisID == nMisID)
            {
                return m_GuildCompletedList[i];
            }
        }
        for (int i = 0; i < m_ActivityCompletedList.Count; ++i)
        {
            if (m_ActivityCompletedList[i].MisID == nMisID)
            {
                return m_ActivityCompletedList[i];
            }
        }
        for (int i = 0; i < m_MainAceptedList.Count; ++i)
        {
            if (m_MainAceptedList[i].MisID == nMisID)
            {
                return m_MainAceptedList[i];
            }
        }
        for (int i = 0; i < m_BranchAceptedList.Count; ++i)
        {
            if (m_BranchAceptedList[i].MisID == nMisID)
            {
                return m_BranchAceptedList[i];
            }
        }
        for (int i = 0; i < m_SurpriseAceptedList.Count; ++i)
        {
            if (m_SurpriseAceptedList[i].MisID == nMisID)
            {
                return m_SurpriseAceptedList[i];
            }
        }
        for (int i = 0; i < m_CircleAceptedList.Count; ++i)
        {
            if (m_CircleAceptedList[i].MisID == nMisID)
            {
                return m_CircleAceptedList[i];
            }
        }
        for (int i = 0; i < m_GuildAceptedList.Count; ++i)
        {
            if (m_GuildAceptedList[i].MisID == nMisID)
            {
                return m_GuildAceptedList[i];
            }
        }
        for (int i = 0; i < m_ActivityAceptedList.Count; ++i)
        {
            if (m_ActivityAceptedList[i].MisID == nMisID)
            {
                return m_ActivityAceptedList[i];
            }
        }
        return null;
    }
    #endregion
}
