/*
 * Tracks which talisman items the server reports as collected, and links each item id to a collect
 * id from the talisman collect table. HandleServerTalismanList replaces the whole dictionary from
 * a packet of parallel lists. The query methods then look entries up by item id directly, or by
 * collect id through a linear scan. TalismanVigourItem is a separate plain holder of casting
 * values.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;

/// <summary>
/// The defaults of -1 and false mark an entry that has not been filled from a packet.
/// </summary>
public class TalismanItem
{
    // Initialization
    public TalismanItem()
    {
        CleanUp();
    }
	
    void CleanUp()
    {
        m_TalisManCollectId = -1;
        m_ItemDataId = -1;
        m_IsItemCollectStatus = false;
    }
	
    public int TalisManCollectId 
    {
        set{ m_TalisManCollectId = value; }
        get{ return m_TalisManCollectId; }
    }
    public int ItemDataId 
    {
        set{ m_ItemDataId = value; }
        get{ return m_ItemDataId; }
    }
    public bool IsItemCollected
    {
        set{ m_IsItemCollectStatus = value; }
        get{ return m_IsItemCollectStatus; }
    }

    private int m_TalisManCollectId;
    private int m_ItemDataId;
    private bool m_IsItemCollectStatus;
}

public class TalismanList
{
    public TalismanList()
    {
        CleanUp();
    }
	
    /// <summary>
    /// m_TalismanList is created by its field initializer, which runs before the constructor body,
    /// so CleanUp can clear it without a null check.
    /// </summary>
    public void CleanUp()
    {
        m_TalismanList.Clear();
    }
	
	//查询物品是否已收集
    public bool GetTalisCollectStatusByItem(int itemId)
    {
        // Item ids absent from the last sync read as not collected.
        if (m_TalismanList.ContainsKey(itemId))
        {
            return m_TalismanList[itemId].IsItemCollected;
        }
        return false;
    }
	
	//查询成就是否已收集
    public bool GetTalisCollectStatusByCollectId(int index)
    {
        // Negative collect ids are rejected before the search; collect ids are table values, not
        // positions in the list.
        if (index < 0)
        {
            return false;
        }
        // Linear scan: if several items share a collect id, the first one enumerated decides the
        // result.
        foreach (KeyValuePair<int, TalismanItem> itemTalisman in m_TalismanList)
        {
            if (itemTalisman.Value.TalisManCollectId == index)
            {
                return itemTalisman.Value.IsItemCollected;
            }
        }
        return false;
    }
	
	//返回物品Id
    public int GetTalismanItemIdByCollectId(int index)
    {
        // Returns -1 for a negative or unknown collect id; like the method above, it returns the
        // first match.
        if (index < 0)
        {
            return -1;
        }
        foreach (KeyValuePair<int, TalismanItem> itemTalisman in m_TalismanList)
        {
            if (itemTalisman.Value.TalisManCollectId == index)
            {
                return itemTalisman.Value.ItemDataId;
            }
        }
        return -1;        
    }
	
	//返回成就Id
    public int GetTalismanCollectId(int ItemDataId)
    {
        // Reads the item's row from the collect table. An item with no row yields -1, which
        // HandleServerTalismanList uses to drop it.
        Games.Table.Tab_TalismanCollectAttr tabInfo = Games.Table.TableManager.GetTalismanCollectAttrByID(ItemDataId, 0);
        if (tabInfo != null)
        {
            return tabInfo.CollectId;
        }
        return -1;        
    }
    /// <summary>
    /// An item without a table row counts as hidden; otherwise it is hidden only when the row's
    /// IsNeedToHide is exactly 1.
    /// </summary>
    public bool IsNeedToHide(int ItemDataId)
    {
        Games.Table.Tab_TalismanCollectAttr tabInfo = Games.Table.TableManager.GetTalismanCollectAttrByID(ItemDataId, 0);
        if (tabInfo != null)
        {
            if (tabInfo.IsNeedToHide == 1)
            {
                return true;
            }
            return false;
        }
        return true;
    }
	
	//处理服务端同步过来的数据
    public void HandleServerTalismanList(ProtobufPacket.GC_SYNCTALISMANCOLLECT_FLAGS packet)
    {
        // Replaces rather than merges. collectStatus is indexed without a length check, so it must
        // be at least as long as itemDataId, and a repeated item id with a table row would make
        // Add throw.
        if (m_TalismanList == null || packet == null)
        {
            return;
        }
        m_TalismanList.Clear();
        for (int i=0; i<packet.itemDataId.Count; ++i)
        {
            TalismanItem talismanNew = new TalismanItem();
            talismanNew.ItemDataId = packet.itemDataId[i];
            // Only a status of exactly 1 counts as collected; any other value reads as false.
            talismanNew.IsItemCollected = (packet.collectStatus[i] == 1)?true:false;
            talismanNew.TalisManCollectId = (GetTalismanCollectId(talismanNew.ItemDataId));
            if (talismanNew.TalisManCollectId != -1)
            {
                m_TalismanList.Add(talismanNew.ItemDataId, talismanNew);
            }
        }
    }
    public int GetListCount()
    {
        return m_TalismanList.Count;
    }
    private Dictionary<int,TalismanItem> m_TalismanList = new Dictionary<int,TalismanItem>();
}
/// <summary>
/// A plain holder: fields start at zero and false, and nothing in this file creates or fills it.
/// </summary>
public class TalismanVigourItem
{
    public TalismanVigourItem()
    {
    }
    public int TalismanId 
    {
        set{ m_TalismanId = value; }
        get{ return m_TalismanId; }
    }
    public int CastingExp
    {
        set { m_CastingExp = value; }
        get { return m_CastingExp; }
    }
    public int CastingLevel
    {
        set { m_CastingLevel = value; }
        get { return m_CastingLevel; }
    }
    public bool IsActive
    {
        set { m_IsActive = value; }
        get { return m_IsActive; }
    }

    private int m_TalismanId;
    private int m_CastingExp;
    private int m_CastingLevel;
    private bool m_IsActive;
}
