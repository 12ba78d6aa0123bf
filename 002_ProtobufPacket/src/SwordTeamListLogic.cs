/*
 * Team browser. It fills a grid with one row per listed team whose name contains a search key,
 * keeps at most one selected row, and sends join or view requests for the selection. Start either
 * asks the server for the list, when the main player flags it as needed, or builds rows from
 * cached PlayerDataPool data. The controller also calls UpdateSwordTeamListData on tab changes.
 */
using UnityEngine;

public class SwordTeamListLogic : MonoBehaviour
{
    public SwordTeamListItemLogic m_SwordTeamListItem;
    public UIGrid m_SwordTeamListGrid;

    /// <summary>
    /// Null means no row is selected. Only OnSelectItem changes it.
    /// </summary>
    private SwordTeamListItemLogic m_CurSelectSwordTeamListItem;

    static SwordTeamListLogic m_Instance = null;
    public static SwordTeamListLogic Instance()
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

    void Start()
    {
        if (null != ObjManager.MainPlayer)
        {
            if (ObjManager.MainPlayer.NeedRequestSwordTeamList)
            {
                ObjManager.MainPlayer.ReqSwordTeamList();
            }
            else
            {
                UpdateSwordTeamListData(string.Empty);
            }
        }
    }
    public void UpdateSwordTeamListData(string szKey)
    {
        if (null == m_SwordTeamListItem)
        {
            LogModule.ErrorLog("can not load swordteam list item");
            return; 
        }

        if (null == m_SwordTeamListGrid)
        {
            return;
        }

        // Old rows are cleared first. Pos starts at 1 and counts only created rows; it serves as
        // the object name, the background parity, and the marker for auto-selecting the first
        // match.
        Utils.CleanGrid(m_SwordTeamListGrid.gameObject);
        int Pos = 1;

        foreach (var v in GameManager.PlayerDataPool.swordteamList.SwordTeamInfoList)
        {
            // Entries whose Guid is ulong.MaxValue are skipped. An empty key matches every name,
            // and the match is case-sensitive.
            if (v.SwordTeamGuid != ulong.MaxValue && v.SwordTeamName.Contains(szKey))
            {
                SwordTeamListItemLogic itemlogic = SwordTeamListItemLogic.CreateItem(m_SwordTeamListGrid.gameObject, m_SwordTeamListItem.gameObject, Pos.ToString(), this);

                // A failed creation does not advance Pos, so the next team takes the same
                // position.
                if (null == itemlogic) continue;

                itemlogic.InitSwordTeamListItem(Pos, v);

                if (Pos == 1)
                {
                    // Auto-selects the first shown team, so the join and ask buttons have a
                    // target.
                    OnSelectItem(itemlogic);
                }

                Pos++;
            }
        }

        // Tells UIGrid to lay out the new children.
        m_SwordTeamListGrid.repositionNow = true;
    }

    public void OnSelectItem(SwordTeamListItemLogic item)
    {
        if (null == item) 
        {
            return; 
        }
        // Clicking the selected row again deselects it. Afterwards nothing is selected, and the
        // join and ask buttons show notice 7108.
        if (item == m_CurSelectSwordTeamListItem)
        {
            m_CurSelectSwordTeamListItem.SetSelectState(false);
            m_CurSelectSwordTeamListItem = null;
            return;
        }

        if (null != m_CurSelectSwordTeamListItem)
        {
            m_CurSelectSwordTeamListItem.SetSelectState(false);
        }


        m_CurSelectSwordTeamListItem = item;
        item.SetSelectState(true);
    }

    public void OnClickJoinSwordTeam()
    {
        if (null != ObjManager.MainPlayer)
        {
            if (null == m_CurSelectSwordTeamListItem)
            {
                Utils.CentreNotice(7108);
                return;
            }
            SwordTeamPreviewInfo info = m_CurSelectSwordTeamListItem.PreviewInfo;

            // Join is only sent for a real team Guid.
            if (info.SwordTeamGuid != ulong.MaxValue)
            {
                ObjManager.MainPlayer.ReqJoinSwordTeam(info.SwordTeamGuid);
            }
        }
    }


    public void OnClickAskSwordTeam()
    {
        if (null != ObjManager.MainPlayer)
        {
            if (null == m_CurSelectSwordTeamListItem)
            {
                Utils.CentreNotice(7108);
                return;
            }
            SwordTeamPreviewInfo info = m_CurSelectSwordTeamListItem.PreviewInfo;

            // Unlike join, ask sends the Guid without checking it against ulong.MaxValue.
            if (info != null)
            {
                ObjManager.MainPlayer.ReqOtherSwordTeamInfo(info.SwordTeamGuid);
            }
        }
    }

}
