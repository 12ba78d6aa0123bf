/*
 * Lets the player pick a friend and either gift a shop item or ask that friend to pay for it. Show
 * fills a grid with valid friends and stores the goods id and count. Clicking an item stores the
 * chosen friend's guid. The present or wait-pay button builds a confirmation from the shop and
 * item tables, and its OK callback sends the packet. Server replies close the window, and
 * OnDisable then clears the request fields, so Show must run again before another request.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class PresentFriendWindow : MonoBehaviour
{
    public GameObject m_FriendItem;
    public UIGrid m_ItemGrid;
    public UIScrollView m_ItemScroll;

    private static PresentFriendWindow m_Instance = null;
    public static PresentFriendWindow Instance()
    {
        return m_Instance;
    }

    void OnEnable()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Hiding clears all request state; -1 and ulong.MaxValue mark that no goods and no friend are
    /// chosen.
    /// </summary>
    void OnDisable()
    {
        m_Instance = null;
        m_GoodsId = -1;
        m_GoodsCount = 0;
        m_FriendGuid = ulong.MaxValue;
    }

    int m_GoodsId = -1;
    int m_GoodsCount;
    ulong m_FriendGuid = ulong.MaxValue;
    /// <summary>
    /// The window is activated before anything else, so OnEnable has already set Instance before
    /// the friend list is built.
    /// </summary>
    public void Show(int goodsid, int buycount)
    {
        gameObject.SetActive(true);
        Utils.CleanGrid(m_ItemGrid.gameObject);

        int count = 0;
        foreach (var item in GameManager.PlayerDataPool.FriendList.RelationDataList)
        {
            if (!item.Value.IsValid())
                continue;
            // The name counter only grows for objects that were created, so names run 0, 1, 2 with
            // no gaps.
            GameObject obj = AssetManager.InstantiateObjToParent(m_FriendItem, m_ItemGrid.transform, count.ToString());
            if(null == obj)
            {
                continue;
            }
            ++count;

            var comp = obj.GetComponent<PresentFriendItem>();
            if(null == comp)
            {
                continue;
            }

            comp.InitFriend(item.Value, PresentFriendItem.ItemType.Present);
        }

        m_ItemGrid.Reposition();
        m_ItemScroll.ResetPosition();
        m_GoodsId = goodsid;
        m_GoodsCount = buycount;
    }

    public void OnCancelClick()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Same checks as OnPresentClick. Missing goods or count returns silently, no chosen friend
    /// shows a notice, and a friend no longer listed returns silently; only the text and callback
    /// differ.
    /// </summary>
    public void OnWaitPayClick()
    {
        if (m_GoodsId == -1 || m_GoodsCount <= 0)
            return;
        if (m_FriendGuid == ulong.MaxValue)
        {
            Utils.CentreNotice(3956);
            return;
        }
        if (!GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(m_FriendGuid))
            return;

        Tab_YuanBaoShop shopItem = TableManager.GetYuanBaoShopByID(m_GoodsId, 0);
        if (null == shopItem)
        {
            return;
        }
        Tab_CommonItem commonItem = TableManager.GetCommonItemByID(shopItem.ItemId, 0);
        if (null == commonItem)
        {
            return;
        }

        string name = GameManager.PlayerDataPool.FriendList.RelationDataList[m_FriendGuid].Name;
        string boxText = StrDictionary.GetClientDictionaryString("#{6713}", name, m_GoodsCount, commonItem.Name);
        MessageBoxController.OpenOKCancelBox(boxText, string.Empty, WaitPayOK);
    }

    /// <summary>
    /// Sends whatever the friend and goods fields hold when OK is pressed, not when the box opened.
    /// </summary>
    void WaitPayOK()
    {
        CG_WAITPAY_ADD_PAK pak = new CG_WAITPAY_ADD_PAK();
        pak.data.FriendGuid = m_FriendGuid;
        pak.data.GoodsId = m_GoodsId;
        pak.data.GoodsCount = m_GoodsCount;
        pak.SendPacket();
    }

    public void OnPresentClick()
    {
        if (m_GoodsId == -1 || m_GoodsCount <= 0)
            return;
        if (m_FriendGuid == ulong.MaxValue)
        {
            Utils.CentreNotice(3956);
            return;
        }
        if (!GameManager.PlayerDataPool.FriendList.RelationDataList.ContainsKey(m_FriendGuid))
            return;

        Tab_YuanBaoShop shopItem = TableManager.GetYuanBaoShopByID(m_GoodsId, 0);
        if (null == shopItem)
        {
            return;
        }
        Tab_CommonItem commonItem = TableManager.GetCommonItemByID(shopItem.ItemId, 0);
        if (null == commonItem)
        {
            return;
        }

        string name = GameManager.PlayerDataPool.FriendList.RelationDataList[m_FriendGuid].Name;
        string boxText = StrDictionary.GetClientDictionaryString("#{6712}", name, m_GoodsCount, commonItem.Name);
        MessageBoxController.OpenOKCancelBox(boxText, string.Empty, PresentOK);
    }

    void PresentOK()
    {
        CG_PRESENT_ADD_PAK pak = new CG_PRESENT_ADD_PAK();
        pak.data.FriendGuid = m_FriendGuid;
        pak.data.GoodsId = m_GoodsId;
        pak.data.GoodsCount = m_GoodsCount;
        pak.SendPacket();
    }

    public void HandlePresentFriendItemClick(ulong friendguid)
    {
        var items = m_ItemGrid.GetComponentsInChildren<PresentFriendItem>();

        for (int i = 0; i < items.Length; ++i)
        {
            // Highlights only the matching item, never one carrying the MaxValue marker; the guid
            // is stored even when no item matched.
            if (items[i].GetGuid() == friendguid && items[i].GetGuid() != ulong.MaxValue)
            {
                items[i].SetItemChoose(true);
            }
            else
            {
                items[i].SetItemChoose(false);
            }
        }
        m_FriendGuid = friendguid;
    }

    public void HandlePresentAdd()
    {
        gameObject.SetActive(false);
    }

    public void HandleWaitPayAdd()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Returns the SexReq of the item a shop entry sells, or -1 when either table lookup fails.
    /// </summary>
    int GetGoodsSexReq(int goodsid)
    {
        Tab_YuanBaoShop shopItem = TableManager.GetYuanBaoShopByID(goodsid, 0);
        if (null == shopItem)
        {
            return -1;
        }
        Tab_CommonItem commonItem = TableManager.GetCommonItemByID(shopItem.ItemId, 0);
        if (null == commonItem)
        {
            return -1;
        }

        return commonItem.SexReq;
    }
}
