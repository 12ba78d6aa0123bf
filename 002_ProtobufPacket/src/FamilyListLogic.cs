/*
 * Builds the family list from PlayerDataPool.familyList, filtered by a name substring, and keeps
 * one selected row for the join request. On Start it either asks the main player to fetch the list
 * or builds rows from cached data; FamilyController can also rebuild it on tab changes. Rows call
 * back into OnSelectItem, and OnClickJoinFamily sends a join request for the selected family's
 * guid.
 */
using UnityEngine;

public class FamilyListLogic : MonoBehaviour {

    public FamilyListItemLogic m_FamilyListItem;
    public UIGrid m_FamilyListGrid;
    private FamilyListItemLogic m_CurSelectFamilyListItem = null;

    private static FamilyListLogic m_Instance = null;
    public static FamilyListLogic Instance()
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
    void Start () {

        if (null != ObjManager.MainPlayer)
        {
            if(ObjManager.MainPlayer.NeedRequestFamilyList)
            {
                ObjManager.MainPlayer.ReqFamilyList();
            }
            else
            {
                UpdateFamilyListData(string.Empty);
            }
            
        }
	}

    #region 显示家族列表

    public void UpdateFamilyListData(string szKey)
    {
        if (null == m_FamilyListItem)
        {
            LogModule.ErrorLog("can not load family list item");
            return;
        }

        if (null == m_FamilyListGrid)
        {
            return;
        }

        // Existing rows are cleared first, so each call rebuilds the list from scratch.
        Utils.CleanGrid(m_FamilyListGrid.gameObject);

        // id counts only the rows actually created, so skipped entries leave no gaps in row names
        // or backgrounds. The first created row is selected.
        int id = 1;
        foreach (FamilyPreviewInfo info in GameManager.PlayerDataPool.familyList.FamilyInfoList)
        {
            // Entries with a MaxValue guid are skipped. An empty szKey matches every name, because
            // Contains with an empty string returns true.
            if (info.FamilyGuid != System.UInt64.MaxValue && info.FamilyName.Contains(szKey))
            {

                FamilyListItemLogic comp = FamilyListItemLogic.CreateItem(m_FamilyListGrid.gameObject, m_FamilyListItem.gameObject, id.ToString(), this);
                if (comp == null)
                {
                    continue;
                }
                comp.InitFamilyListItem(id, info);
                if (1 == id)
                {
                    OnSelectItem(comp);
                }

                id++;
            }
        }

        m_FamilyListGrid.repositionNow = true;
    }


    public void OnSelectItem(FamilyListItemLogic item)
    {
        // Selecting the current row again clears the selection. Otherwise the old highlight is
        // turned off and moved to the new row.
        if (item == m_CurSelectFamilyListItem)
        {
            m_CurSelectFamilyListItem.SetSelectState(false);
            m_CurSelectFamilyListItem = null;
            return;
        }

        if (null != m_CurSelectFamilyListItem)
        {
            m_CurSelectFamilyListItem.SetSelectState(false);
        }
        m_CurSelectFamilyListItem = item;
        item.SetSelectState(true);
    }

    #endregion

    #region 申请加入家族
    public void OnClickJoinFamily()
    {
        if (null != ObjManager.MainPlayer)
        {
            if (null == m_CurSelectFamilyListItem)
            {
                // With no row selected, the player gets a centred notice instead of a request.
                Utils.CentreNotice((int)ERROR_CODE.FAMILY_NOT_SELECTED_FAMILY, false, new object[0] { });
            }
            else
            {
                FamilyPreviewInfo info = m_CurSelectFamilyListItem.PreviewInfo;
                if (info.FamilyGuid != System.UInt64.MaxValue)
                {
                    ObjManager.MainPlayer.ReqJoinFamily(info.FamilyGuid);
                }
            }

        }
    }

    #endregion
}
