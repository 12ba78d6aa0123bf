/*
 * Hosts the red-envelope rob list. ShowHongBao opens the panel with a channel, and once the panel
 * is shown, OnShowHongBao asks HongBaoData to refresh that channel's list. UpdateHongBaoRobList
 * rebuilds the grid from HongBaoData.HongBaoMap, one row per non-null envelope. UpdateHongBaoItem
 * refreshes one existing row by envelope guid. The live instance is published through Instance(),
 * set in Awake and cleared in OnDestroy.
 */
using UnityEngine;
using Games.GlobeDefine;

public class HongBaoRobRoot : MonoBehaviour {

    private static HongBaoRobRoot m_Instance = null;
    public static HongBaoRobRoot Instance()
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

    public GameObject   m_resRobItem;
    public UIGrid       m_ListGrid;

    public static void ShowHongBao(CHANNEL nChannel)
    {
        UIManager.ShowUI(UIInfo.HongBaoRobRoot, OnShowHongBao, nChannel);
    }

    public static void OnShowHongBao(bool bSuccess, System.Object param)
    {
        if (!bSuccess)
            return;
        CHANNEL channel = (CHANNEL)param;
        HongBaoData.AskUpdateHongBaoList(channel);
    }

    public void UpdateHongBaoRobList()
    {
        // The grid is emptied before the main-player check, so without a main player the list ends
        // up empty.
        Utils.CleanGrid(m_ListGrid.gameObject);
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        int nCount = 0;
        foreach (var rHongBaoPair in HongBaoData.HongBaoMap)
        {
            if (rHongBaoPair.Value == null)
            {
                continue;
            }
            bool bIsMax = rHongBaoPair.Value.GetRobberCount() >= rHongBaoPair.Value.MaxCount;
            bool bIsCanRob = !bIsMax && !rHongBaoPair.Value.IsRobbedByPlayer(ObjManager.MainPlayer.GUID);

            // Child names are 1 for a robbable envelope or 2 otherwise, followed by a running
            // count, giving names such as 10, 21, 12.
            string szItemName = bIsCanRob ? "1" : "2";
            
            GameObject hongBaoRobItem = AssetManager.InstantiateObjToParent(m_resRobItem, m_ListGrid.gameObject.transform, szItemName + nCount.ToString());
            if (hongBaoRobItem == null)
            {
                continue;
            }

            HongBaoRobItem itemScript = hongBaoRobItem.GetComponent<HongBaoRobItem>();
            if (itemScript == null)
            {
                continue;
            }

            itemScript.InitUI(rHongBaoPair.Value);

            // nCount advances only after a row is created and initialised, so skipped envelopes
            // leave no gap in the numbering.
            nCount++;
        }

        // Asks the grid to lay out the newly added children.
        m_ListGrid.repositionNow = true;
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.HongBaoRobRoot);
    }

    public void UpdateHongBaoItem(HongBao rHongBao)
    {
        var childs = m_ListGrid.GetChildList();
        // Only the first 15 children are searched, and the first row whose envelope guid matches
        // is reinitialised. A match beyond that, or no match, leaves the grid unchanged.
        for (int i = 0; i < childs.Count && i < 15; i++)
        {
            if (childs[i] == null)
            {
                continue;
            }

            HongBaoRobItem siblingScript = childs[i].GetComponent<HongBaoRobItem>();
            if (siblingScript == null)
            {
                continue;
            }

            if (rHongBao.Guid == siblingScript.rHongBao.Guid)
            {
                siblingScript.InitUI(rHongBao);
                return;
            }
        }
    }
    
}
