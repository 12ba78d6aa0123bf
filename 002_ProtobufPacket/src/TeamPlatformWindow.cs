/*
 * Builds and drives the team-finding panel. On enable it clears old state, builds a left-hand list
 * of activity entries from the TeamPlatform table, restores the player's waiting auto-team entry
 * and selected target, and sets the auto-team button label. Selecting a sub entry works out a
 * level range, stores the target and range in PlayerDataPool, and asks the server for teams with
 * that target. Team data arrives through the static addTeamList and ClearTeamList, which fill a
 * static list that OnLoadTeamItem renders when UpdateTeamItemInfo is called. A static instance,
 * set in Awake and cleared in OnDestroy, gives other code access to the live window.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TeamPlatformWindow : MonoBehaviour
{
    public GameObject m_prefClassItem;
    public GameObject m_prefSubClassItem;
    public UITable m_NodeTable;
    /// <summary>
    /// Currently highlighted sub entry. SubClassSelect uses it to ignore a second click on the same
    /// entry and to remove the highlight from the previous entry.
    /// </summary>
    private JoinTeamSubItem m_CurSelecItem;
    /// <summary>
    /// Class header that was clicked last. ClassClick sets it back to null when that header is not
    /// open after its Click call.
    /// </summary>
    private JoinTeamClassItem m_CurClassItem;
    public GameObject m_teamListItem;
    public GameObject ListItemParent;
    public GameObject m_Texture;
    public GameObject AutoTeamBtn;
    public UILabel AutoTeamLabel;
    /// <summary>
    /// Sub entry shown as waiting for auto-team. It is set from restored state in UpdateLeftList or
    /// when auto-team starts, and cleared by Cleanup or by UpdateAutoTeamItem(false).
    /// </summary>
    private JoinTeamSubItem m_CurAutoTeamItem;
    public UIScrollView m_ScrollView;

    /// <summary>
    /// Every sub entry that CreateLeftList creates, including entries nested under class headers.
    /// UpdateLeftList searches it by target id.
    /// </summary>
    private List<JoinTeamSubItem> m_SubClassList = new List<JoinTeamSubItem>();
    /// <summary>
    /// Row offset for the scroll view, taken from a class header's MoveRelaiveValue. moverelaive
    /// does nothing when this is zero or negative.
    /// </summary>
    private int m_nMoveRelaiveValue;

    private static TeamPlatformWindow m_Instance = null;

    public static TeamPlatformWindow Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Order matters here. Cleanup destroys the previous children and empties m_SubClassList before
    /// CreateLeftList refills it, and UpdateLeftList can only find restored targets in the newly
    /// built list.
    /// </summary>
    void OnEnable()
    {
        Cleanup();
        CreateLeftList();
        UpdateLeftList();
        OnButtonAutoTeamLabel(); 
    }

    /// <summary>
    /// Walks group ids from 0 up to the TeamPlatform table count. A group with one row becomes a
    /// top-level sub entry, and a group with several rows becomes one class header with a sub entry
    /// for each visible row. index counts the top-level items created and is passed to class
    /// headers.
    /// </summary>
    void CreateLeftList()
    {
        if (m_NodeTable == null)
            return;

        int index = 0;
        for (int i = 0; i < TableManager.GetTeamPlatform().Count; ++i)
        {
            // Ids with no rows are skipped, so the table can have gaps in its group ids.
            List<Tab_TeamPlatform> info = TableManager.GetTeamPlatformByID(i);
            if(null == info)
            {
                continue;
            }

            if(info.Count == 1)
            {
                if(!ItemCanShow(info[0].IsLevel == 1, info[0].MinLevel))
                {
                    continue;
                }
				if (info[0].IsGuildAct == 1 && !GameManager.PlayerDataPool.IsHaveGuild())
				{
					continue;
				}
                //2019年的新活动-怪兽年
                if (info[0].SceneID == 218 && !FestivalController.IsOpenSpringFestivalMonsterNian())
                {
                    continue;
                }
                // A single-row entry is named by its group id i, parented directly to the table,
                // and initialised with a null parent class.
                JoinTeamSubItem item = CreateActSubClassItem(m_prefSubClassItem, i, m_NodeTable.gameObject);
                if(null != item)
                {
                    item.InitUI(null, info[0]);
                    if(null != m_SubClassList)
                    {
                        m_SubClassList.Add(item);
                    }
                    ++index;
                }
            }
            else
            {
                // The header is created on the first visible row, so a group whose rows are all
                // hidden produces no header at all.
                JoinTeamClassItem item = null;
                for(int j = 0; j < info.Count; ++j)
                {
                    if (!ItemCanShow(info[j].IsLevel == 1, info[j].MinLevel))
                    {
                        continue;
                    }
					if (info[j].IsGuildAct == 1 && !GameManager.PlayerDataPool.IsHaveGuild())
					{
						continue;
					}
					
                    if(null == item)
                    {
                        item = CreateActClassItem(m_prefClassItem, i);
                        // If the header instance or its ChildGrid is missing, the rest of this
                        // group is dropped.
                        if(item == null || item.ChildGrid == null)
                        {
                            break;
                        }
                        // The header takes its activity from row 0, even when row 0 itself was
                        // hidden.
                        item.InitUI(info[0].Activity, index);
                        ++index;
                    }

                    // Nested sub entries are named by their row index j within the group.
                    JoinTeamSubItem tmp = CreateActSubClassItem(m_prefSubClassItem, j, item.ChildGrid.gameObject);
                    if (null != tmp)
                    {
                        tmp.InitUI(item, info[j]);
                        if (null != m_SubClassList)
                        {
                            m_SubClassList.Add(tmp);
                        }
                    }
                }
            }
        }

        m_NodeTable.repositionNow = true;
    }

    /// <summary>
    /// Returns false when there is no main player. Otherwise an entry is hidden only when lvLimit
    /// is set and the player is below needLv. Example: lvLimit true and needLv 40 gives false at
    /// level 35 and true at level 40.
    /// </summary>
    bool ItemCanShow(bool lvLimit, int needLv)
    {
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == player)
        {
            return false;
        }

        if (lvLimit)
        {
            if (player.Level < needLv)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Resets the window to an empty state. The label goes back to dictionary text 300, the
    /// auto-team button and empty-list texture are hidden, the scroll is reset, and both grids are
    /// emptied.
    /// </summary>
    void Cleanup()
    {
        m_nMoveRelaiveValue = 0;
        if (null != AutoTeamLabel)
        {
            AutoTeamLabel.text = StrDictionary.GetClientDictionaryString("#{300}");
        }
        if (null != AutoTeamBtn)
        {
            AutoTeamBtn.SetActive(false);
        }
        if (m_Texture != null)
        {
            m_Texture.SetActive(false);
        }

        if (null != m_SubClassList)
        {
            m_SubClassList.Clear();
        }
        if (m_ScrollView)
        {
            m_ScrollView.ResetPosition();
        }

        if (ListItemParent != null)
        {
            Utils.CleanGrid(ListItemParent);
        }
        if (m_NodeTable != null)
        {
            Utils.CleanGrid(m_NodeTable.gameObject);
        }

        m_CurSelecItem = null;
        m_CurAutoTeamItem = null;
    }

    /// <summary>
    /// In a big-world copy scene, the entry that matches both the stored scene id and grade is
    /// marked waiting. Otherwise, when auto-team is on with a target, the entry whose SubActivity
    /// equals that target is marked. The break keeps only the first match in each case.
    /// </summary>
    void UpdateLeftList()
    {
        if (m_SubClassList == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.IsForBigWorldCopyScene) //活动副本
        {
            for (int i = 0; i < m_SubClassList.Count; ++i)
            {
                if (null == m_SubClassList[i] || null == m_SubClassList[i].ActInfo)
                {
                    continue;
                }

                if (m_SubClassList[i].ActInfo.SceneID != GameManager.PlayerDataPool.BigWorldCopySceneID)
                {
                    continue;
                }

                if (m_SubClassList[i].ActInfo.Grade != GameManager.PlayerDataPool.BigWorldCopySceneGrade)
                {
                    continue;
                }

                m_SubClassList[i].EnableWait(true);
                m_CurAutoTeamItem = m_SubClassList[i];
                break;
            }
        }
        else if (GameManager.PlayerDataPool.AutoTeamTargetId != -1 && GameManager.PlayerDataPool.AutoTeamState)
        {
            for (int i = 0; i < m_SubClassList.Count; ++i)
            {
                if (null == m_SubClassList[i] || null == m_SubClassList[i].ActInfo)
                {
                    continue;
                }

                if (m_SubClassList[i].ActInfo.SubActivity != GameManager.PlayerDataPool.AutoTeamTargetId)
                {
                    continue;
                }

                m_SubClassList[i].EnableWait(true);
                m_CurAutoTeamItem = m_SubClassList[i];
                break;
            }
        }

        // Then the first entry whose SubActivity equals SelectTargetId is clicked, and its class
        // header, if any, is opened.
        for (int i = 0; i < m_SubClassList.Count; ++i)
        {
            if (null == m_SubClassList[i] || null == m_SubClassList[i].ActInfo)
            {
                continue;
            }

            if (m_SubClassList[i].ActInfo.SubActivity != GameManager.PlayerDataPool.SelectTargetId)
            {
                continue;
            }

            m_SubClassList[i].OnItemClick();
            if (m_SubClassList[i].Parent != null)
            {
                m_SubClassList[i].Parent.Open();
                m_nMoveRelaiveValue = m_SubClassList[i].Parent.MoveRelaiveValue;
                // Scrolling and the table reposition are put off to the end of the frame through
                // Delay.
                StartCoroutine(Delay());
            }
            break;
        }
    }

    IEnumerator Delay()
    {
        yield return new WaitForEndOfFrame();
        moverelaive();
        m_NodeTable.repositionNow = true; 
    }

    /// <summary>
    /// Instantiates the header prefab under the node table, named by the group id. Returns its
    /// JoinTeamClassItem, or null when the prefab, table, instance or component is missing.
    /// </summary>
    private JoinTeamClassItem CreateActClassItem(GameObject resAct, int nActId)
    {
        if (resAct != null && m_NodeTable != null)
        {
            GameObject obj = AssetManager.InstantiateObjToParent(resAct, m_NodeTable.gameObject.transform, nActId.ToString());
            if (obj != null)
            {
                JoinTeamClassItem item = obj.GetComponent<JoinTeamClassItem>();
                if (item != null)
                {
                    return item;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// Same as CreateActClassItem, but for a sub entry under any parent, named by nIndex.
    /// </summary>
    private JoinTeamSubItem CreateActSubClassItem(GameObject resSubAct, int nIndex, GameObject parentAct)
    {
        if (resSubAct != null && parentAct != null)
        {
            GameObject obj = AssetManager.InstantiateObjToParent(resSubAct, parentAct.transform, nIndex.ToString());
            if (obj != null)
            {
                JoinTeamSubItem item = obj.GetComponent<JoinTeamSubItem>();
                if (item != null)
                {
                    return item;
                }
            }
        }

        return null;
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
    /// When a different header was clicked before, Click is called on that previous header first,
    /// then on the new one. The new header is kept as current only if it reports IsOpen afterwards,
    /// in which case the scroll view moves by its MoveRelaiveValue.
    /// </summary>
    public void ClassClick(JoinTeamClassItem item)
    {
        if (item == null)
        {
            return;
        }

        if (m_CurClassItem != null && item != m_CurClassItem)
        {
            m_CurClassItem.Click();
        }

        m_CurClassItem = item;
        m_CurClassItem.Click();

        if (!m_CurClassItem.IsOpen)
        {
            m_CurClassItem = null;
        }
        else
        {
            m_nMoveRelaiveValue = m_CurClassItem.MoveRelaiveValue;
            moverelaive();
        }

        if (m_NodeTable)
        {
            m_NodeTable.repositionNow = true;
        }
    }

    public void SubClassSelect(JoinTeamSubItem item)
    {        
        if (item == null)
        {
            return;
        }

        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == player)
        {
            return;
        }

        // An open header that is not this entry's parent is clicked before the parent becomes
        // current. Choosing the entry that is already selected returns before any target or
        // request work.
        if (m_CurClassItem != null && m_CurClassItem != item.Parent && m_CurClassItem.IsOpen)
        {
            m_CurClassItem.Click();
            if (m_NodeTable)
            {
                m_NodeTable.repositionNow = true;
            }
        }
        m_CurClassItem = item.Parent;

        if (m_CurSelecItem == item)
        {
            return;
        }

        if (m_CurSelecItem != null)
        {
            m_CurSelecItem.EnableHight(false);
        }

        m_CurSelecItem = item;            
        m_CurSelecItem.EnableHight(true);
        if (null == m_CurSelecItem.ActInfo)
        {
            return;
        }

        //目标种类
        int nActivity = (m_CurSelecItem.ActInfo.SubActivity == -1) ? 1:10;

        // 目标最小等级
        int nLv = m_CurSelecItem.ActInfo.MinLevel;
        
        int nMinLevel = Team.GetLv(m_CurSelecItem.ActInfo.SubActivity, nActivity, nLv, true, m_CurSelecItem.ActInfo.IsAll == 1);
        int nMaxLevel = Team.GetLv(m_CurSelecItem.ActInfo.SubActivity, Team.GetMaxLevel(), nLv, false, m_CurSelecItem.ActInfo.IsAll == 1);
      
        // These pool values are read later by ReqTeamPlatformItem, by UpdateLeftList when the
        // window reopens, and by the auto-team start calls.
        GameManager.PlayerDataPool.SelectTargetId = m_CurSelecItem.ActInfo.SubActivity;
        GameManager.PlayerDataPool.TargetMinLv = nMinLevel;
        GameManager.PlayerDataPool.TargetMaxLv = nMaxLevel;

        // A target of -1 hides the auto-team button. Any other target shows it, with text 301 if
        // the waiting entry has AutoTeam set and text 300 otherwise.
        if (GameManager.PlayerDataPool.SelectTargetId == -1)
        {
            EnableAutoTeam(false);
        }
        else
        {
            EnableAutoTeam(true);
            if (AutoTeamLabel)
            {
                AutoTeamLabel.text = (null != m_CurAutoTeamItem && m_CurAutoTeamItem.AutoTeam) ?
                    StrDictionary.GetClientDictionaryString("#{301}") : StrDictionary.GetClientDictionaryString("#{300}");
            }
        }

        ReqTeamPlatformItem();
    }

    private void EnableAutoTeam(bool isShow)
    {
        if (AutoTeamBtn)
        {
            AutoTeamBtn.SetActive(isShow);            
        }
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.FastTeam);
    }

    /// <summary>
    /// Overload used for incoming teams. It looks up the table row for a target id and applies the
    /// guild, festival-scene and level checks, and an unknown id hides the team.
    /// </summary>
    private bool ItemCanShow(int TargetID)
    {
        Tab_TeamPlatform info = Team.GetTeamPlatfInfo(TargetID);
        if (null == info)
        {
            return false;
        }

		if (info.IsGuildAct == 1 && !GameManager.PlayerDataPool.IsHaveGuild())
		{
			return false;
		}

        //2019年的新活动-怪兽年
        if (info.SceneID == 218 && !FestivalController.IsOpenSpringFestivalMonsterNian())
        {
            return false;
        }

        return ItemCanShow(info.IsLevel == 1, info.MinLevel);
    }

    // 填充队伍列表
    private void OnLoadTeamItem()
    {
        if (m_teamListItem == null || ListItemParent == null)
        {
            return;
        }

        Utils.CleanGrid(ListItemParent);

        if (null != m_Texture)
        {
            m_Texture.SetActive(teamList.Count == 0);
        }

        for (int i = teamList.Count - 1; i >= 0; --i )
        {
            if (!ItemCanShow(teamList[i].target))
            {
                continue;
            }

            GameObject box = AssetManager.InstantiateObjToParent(m_teamListItem, ListItemParent.transform, null);
            if (null == box)
            {
                continue;
            }

            TeamPlatformItem ti = box.GetComponent<TeamPlatformItem>();
            if (null == ti)
            {
                continue;
            }

            ti.UpdateUI(teamList[i]);
        }

        if (ListItemParent.GetComponent<UIGrid>() != null)
        {
            ListItemParent.GetComponent<UIGrid>().repositionNow = true;
        }
    }

    public void UpdateTeamItemInfo()
    {
        OnLoadTeamItem();
    }

    /// <summary>
    /// One team as passed to addTeamList. target is the team's target id, which ItemCanShow(int)
    /// checks.
    /// </summary>
    public struct TeamPlatformTeamInfo
    {
        public ulong leaderGuid;
        public string leaderName;
        public int leaderLevel;
        public int leaderProf;
        public int teamID;
        public int memberCount;
        public int target;
    }
    /// <summary>
    /// Static, so addTeamList can fill it while no window exists. Its contents stay across window
    /// instances until ClearTeamList runs.
    /// </summary>
    private static List<TeamPlatformTeamInfo> teamList = new List<TeamPlatformTeamInfo>();
    /// <summary>
    /// Appends one team with no duplicate check. Nothing is shown until UpdateTeamItemInfo runs.
    /// </summary>
    public static void addTeamList(ulong _leaderGuid, string _leaderName, int _leaderLevel, int _leaderProf, int _teamId, int _memberCount, int _targetId)
    {
        if (null == teamList)
        {
            teamList = new List<TeamPlatformTeamInfo>();
        }

        TeamPlatformTeamInfo info = new TeamPlatformTeamInfo();
        info.leaderGuid = _leaderGuid;
        info.leaderName = _leaderName;
        info.leaderLevel = _leaderLevel;
        info.leaderProf = _leaderProf;
        info.teamID = _teamId;
        info.memberCount = _memberCount;
        info.target = _targetId;
        teamList.Add(info);
    }

    public static void ClearTeamList()
    {
        if (null != teamList)
        {
            teamList.Clear();
        }    
    }

    /// <summary>
    /// Does nothing without a main player or when already in a team. Otherwise it sends
    /// ReqInviteTeam with ulong.MaxValue and 0, closes this window and shows the team UI.
    /// </summary>
    public void OnCreateTeam()
    {
        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == ObjManager.MainPlayer || GameManager.PlayerDataPool.IsHaveTeam())
        {
            return;
        }

        player.ReqInviteTeam(ulong.MaxValue, 0);
        OnClose();
        UIManager.ShowUI(UIInfo.Team, null, null);
       
    }

    public void OnRefresh()
    {
        ReqTeamPlatformItem();
    }

    /// <summary>
    /// Sends the current SelectTargetId, which can be -1 when the selected entry has no specific
    /// target.
    /// </summary>
    void ReqTeamPlatformItem()
    {
        CG_ASK_TEAMPLATFORMINFO_PAK packet = new CG_ASK_TEAMPLATFORMINFO_PAK();
        packet.data.targetID = GameManager.PlayerDataPool.SelectTargetId;
        packet.SendPacket();
    }

    /// <summary>
    /// Three paths. Inside a big-world copy scene the click ends big-world auto-team. In the big
    /// world it starts big-world auto-team for the selected target with the stored level range.
    /// Elsewhere it starts auto-team when the state is off, or ends it when the state is on and a
    /// waiting entry is known.
    /// </summary>
    public void OnAutoTeamClick()
    {
        if (GameManager.PlayerDataPool.IsForBigWorldCopyScene)
        {
            AutoTeamData.EndAutoTeam_BW();
            return;
        }


        Obj_MainPlayer player = ObjManager.MainPlayer;
        if (null == player)
        {
            return;
        }

        if (GameManager.IsInBigWorld)
        {
            if (null == m_CurSelecItem)
            {
                return;
            }

            m_CurAutoTeamItem = m_CurSelecItem;
            Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.SelectTargetId);
            if (null == info)
            {
                return;
            }

            AutoTeamData.BeginAutoTeam_BW(info.SceneID, info.Grade, GameManager.PlayerDataPool.TargetMinLv, GameManager.PlayerDataPool.TargetMaxLv, GameManager.PlayerDataPool.SelectTargetId);
        }
        else 
        {
            if (!GameManager.PlayerDataPool.AutoTeamState)
            {
                OnAutoTeam();
            }
            else
            {
                if (null == m_CurAutoTeamItem)
                {
                    return;
                }
                AutoTeamData.EndAutoTeam();
            }
        }
    }

    /// <summary>
    /// Starts auto-team with the target, the table row's scene, grade and four level fields, and
    /// the stored level range. It then shows the copy-scene combat tip for the row's CombatIndex.
    /// </summary>
    private void AutoTeamOK()
    {
        Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.SelectTargetId);
        if (null == info)
        {
            return;
        }

        AutoTeamData.BeginAutoTeam(
            GameManager.PlayerDataPool.SelectTargetId,
            info.SceneID,
            info.Grade,
            GameManager.PlayerDataPool.TargetMinLv,
            GameManager.PlayerDataPool.TargetMaxLv,
            info.QingYunLv,
            info.HeHuanLv,
            info.GuiWangLv,
            info.TianYinLv);

        CopySceneSubView.CopySceneCombatTiShi(info.CombatIndex);  // 显示副本战力提示
    }

    /// <summary>
    /// When NeedConfirmAutoTeam is true, the tip is recorded as shown and a confirm box opens whose
    /// OK button runs AutoTeamOK, while Cancel does nothing. Scenes 52 and 96 use text 6203 instead
    /// of 6202.
    /// </summary>
    void OnAutoTeam()
    {
        if (null == m_CurSelecItem)
        {
            return;
        }

        m_CurAutoTeamItem = m_CurSelecItem;
        Tab_TeamPlatform info = Team.GetTeamPlatfInfo(GameManager.PlayerDataPool.SelectTargetId);
        if (null == info)
        {
            return;
        }

        // 黑化副本特殊处理一下
        if (AutoTeamData.NeedConfirmAutoTeam(info))
        {
            UserConfigData.SetAutoTeamAlreadyTip(info.SubActivity);
            MessageBoxController.SetCustomButtonText(StrDictionary.GetDicByID(6261),
                                             StrDictionary.GetDicByID(6262));
            int tipId = 6202;
            if (info.SceneID == 52 || info.SceneID == 96)
            {
                tipId = 6203;
            }

            MessageBoxController.OpenOKCancelBox(StrDictionary.GetDicByID(tipId), string.Empty,
                                                   AutoTeamOK, null);
            return;
        }

        AutoTeamOK();
    }

    /// <summary>
    /// The label is refreshed only while an entry is selected. With isWait false, the waiting entry
    /// is updated first and then forgotten.
    /// </summary>
    public void UpdateAutoTeamItem(bool isWait)
    {
        if (m_CurAutoTeamItem)
        {
            m_CurAutoTeamItem.EnableWait(isWait);
        }

        if (null != m_CurSelecItem)
        {
            OnButtonAutoTeamLabel();
        }

        if (!isWait)
        {
            m_CurAutoTeamItem = null;
        }
    }

    /// <summary>
    /// The label shows text 301 while any auto-team is active, and text 300 otherwise.
    /// </summary>
    private void OnButtonAutoTeamLabel()
    {
        if (null == AutoTeamLabel)
        {
            return;
        }

        string str = StrDictionary.GetDicByID(300); // 自动
        if (AutoTeamData.IsInAnyAutoTeam())
        {
            str = StrDictionary.GetDicByID(301);
        }

        AutoTeamLabel.text = str;
    }

    /// <summary>
    /// Scrolls from the reset position by 66 units per row. Example: a value of 3 moves the scroll
    /// view by 198 on y.
    /// </summary>
    private void moverelaive()
    {
        if (null == m_ScrollView || m_nMoveRelaiveValue <= 0)
        {
            return;
        }

        m_ScrollView.ResetPosition();
        Vector3 vvv = new Vector3();
        vvv.y = m_nMoveRelaiveValue * 66;

        m_ScrollView.MoveRelative(vvv);
    }
}
