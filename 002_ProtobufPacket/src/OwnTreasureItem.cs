/*
 * One row of the player's own treasure list. CreateItem instantiates a prefab under a grid and
 * calls SetData, which clears the row and fills it from a TreasureData.MyTreasureData record plus
 * a table lookup by item id. The filled widgets are the name, round id, own count, price sprite
 * and amount, progress text and bar, status and tag. Widgets are checked before use and skipped
 * when unassigned. Clicking the row forwards it to the live TreasureController.
 */
using UnityEngine;

using Games.Table;
using Games.GlobeDefine;

public class OwnTreasureItem : MonoBehaviour
{
    public UILabel m_Name;					// 名称
    public UILabel m_Id;					// 时间
    public UISprite m_PriceSpr;				// 价格类型图标
    public UILabel m_Price;					// 价格
    public UILabel m_CurTimes;				// 折合次数
    public UISprite m_TimesSpr;				// 次数比例条
    public KnapsackItem m_Item;				// 物品
    //-------------------------
    public UILabel m_MyTimes;				// 我的次数
    public UILabel m_Status;				// 状态
    public UISprite m_TagSpr;				// 图牌
    //-------------------------
    TreasureData.MyTreasureData m_Data;
    /// <summary>
    /// Read by TreasureController for guid, turn, status and remaining times when the row is
    /// clicked.
    /// </summary>
    public TreasureData.MyTreasureData Data
    {
        get { return m_Data; }
    }

    // 工厂法实例化
    public static OwnTreasureItem CreateItem(GameObject grid, GameObject resItem,
                                       string name, TreasureData.MyTreasureData data)
    {
        // 参数合法性检验
        if (resItem == null || grid == null)
        {
            // Null when either object is missing or instantiation fails; if the prefab lacks this
            // component, a null component is returned and no data is set.
            return null;
        }

        // 实例化游戏对象
        GameObject go = AssetManager.InstantiateObjToParent(resItem, grid.transform, name);

        // 获得脚本对象
        if (null != go)
        {
            OwnTreasureItem item = go.GetComponent<OwnTreasureItem>();
            if (null != item)
            {
                item.SetData(data);
            }

            return item;
        }

        // 实例化游戏对象失败
        return null;
    }

    /// <summary>
    /// Run first in SetData so a reused row shows none of its previous name, id, price, progress
    /// text, icon or tag.
    /// </summary>
    void CleanUp()
    {
        if (m_Name)		{ m_Name.text = string.Empty; }
        if (m_Id)		{ m_Id.text = string.Empty; }
        if (m_PriceSpr)	{ m_PriceSpr.spriteName = string.Empty; }
        if (m_Price)	{ m_Price.text = string.Empty; }
        if (m_CurTimes)	{ m_CurTimes.text = string.Empty; }
        if (m_Item)		{ m_Item.Init_Empty(null); }
        if (m_TagSpr)	{ m_TagSpr.spriteName = string.Empty; }
    }

    public void SetData(TreasureData.MyTreasureData data)
    {
        CleanUp();
        m_Data = data;
        // m_Data is stored before this lookup, so a row with no table entry still keeps its data
        // for clicks while its widgets stay cleared.
        Tab_CommonItem tab = TableManager.GetCommonItemByID(data.itemId, 0);
        if (tab == null)
            return;

        // 图标
        if (m_Item)
        {
            Games.Item.Item item = new Games.Item.Item();
            item.DataID = data.itemId;
            // The icon item is marked bound and shows the record's count as its text.
            item.Bind = true;
            m_Item.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, data.itemCount.ToString(), false, false, false);
        }

        // 名称
        if (m_Name)
        {
            m_Name.text = tab.Name;
        }

        // 时间
        string strTime = string.Format("{0}-{1:D3}", data.date, data.turn);
        if (m_Id)
        {
            // The round id text is the date, a dash and the turn padded to three digits, so turn 7
            // becomes "007".
            m_Id.text = StrDictionary.GetClientDictionaryString("#{7589}", strTime);
        }

        // 我的次数
        if (m_MyTimes)
        {
            m_MyTimes.text = StrDictionary.GetClientDictionaryString("#{7595}", data.myTimes);
        }

        // 价格类型
        if (m_PriceSpr)
        {
            m_PriceSpr.spriteName = TreasureData.GetMoneySprName(data.moneyType);
        }

        // 价格
        if (m_Price)
        {
            m_Price.text = data.moneyCount.ToString();
        }

        // 折合
        if (m_CurTimes)
        {
            m_CurTimes.text = StrDictionary.GetClientDictionaryString("#{7590}", data.curTimes, data.totalTimes);
        }

        // 次数比例条
        if (m_TimesSpr)
        {
            // A total of zero or less fills the bar fully instead of dividing by it; otherwise,
            // for example, 30 of 120 gives 0.25.
            if (data.totalTimes <= 0)
            {
                m_TimesSpr.fillAmount = 1f;
            }
            else
            {
                m_TimesSpr.fillAmount = (float)data.curTimes / (float)data.totalTimes;
            }
        }

        // 状态
        if (m_Status)
        {
            m_Status.text = TreasureData.GetStatusStr(data.status);
        }

        // 牌
        if (m_TagSpr)
        {
            m_TagSpr.spriteName = TreasureData.GetTagSprName(data.tag);
        }
    }

    public void OnClickOwnTreasureItem()
    {
        if (TreasureController.Instance() != null)
        {
            TreasureController.Instance().ClickOwnTreasureItem(this);
        }
    }
}
