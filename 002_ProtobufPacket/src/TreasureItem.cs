/*
 * Draws one shop entry: item icon, name, an id built from date and turn, price with currency
 * sprite, purchase-count text and fill bar, a tag sprite and an overlay shown by status.
 * CreateItem instantiates the prefab under a grid and calls SetData, which clears the row and then
 * refills it from the TreasureInfo and the item table. A click hands the row to
 * TreasureController.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using Games.Item;
using ProtoBuf;

/// <summary>
/// 单个奇珍阁物品
/// </summary>
public class TreasureItem : MonoBehaviour
{
    public UILabel m_Name;
    public UILabel m_Id;
    public UISprite m_PriceSpr;
    public UILabel m_Price;
    public UILabel m_CurTimes;
    public UISprite m_TimesSpr;
    public KnapsackItem m_Item;
    public UISprite m_TagSpr;
    public GameObject m_Over;
    TreasureData.TreasureInfo m_Data;
    public TreasureData.TreasureInfo Data{get { return m_Data;}}
    /// <summary>
    /// Returns null if either object is null or instantiation fails. If the prefab lacks this
    /// component it returns null, and the object is still left under the grid.
    /// </summary>
    public static TreasureItem CreateItem(GameObject grid, GameObject resItem, string name, TreasureData.TreasureInfo data)
    {
        if (null == resItem || null == grid)
        {
            return null;
        }
        GameObject obj = AssetManager.InstantiateObjToParent(resItem, grid.transform, name);
        if (null != obj)
        {
            TreasureItem oLvItem = obj.GetComponent<TreasureItem>();
            if (null != oLvItem)
            {
                oLvItem.SetData(data);
            }
            return oLvItem;
        }
        return null;
    }


    /// <summary>
    /// Each reference is checked because any of them may be left unassigned on the prefab;
    /// m_TimesSpr's fill is not reset here.
    /// </summary>
    void CleanUp()
    {
        if (m_Name)
        {
            m_Name.text = string.Empty;
        }

        if (m_Id)
        {
            m_Id.text = string.Empty;
        }

        if (m_PriceSpr)
        {
            m_PriceSpr.spriteName = string.Empty;
        }

        if (m_Price)
        {
            m_Price.text = string.Empty;
        }

        if (m_CurTimes)
        {
            m_CurTimes.text = string.Empty;
        }

        if (m_TagSpr)
        {
            m_TagSpr.spriteName = string.Empty;
        }

        if (m_Item)
        {
            m_Item.Init_Empty(null);
        }

        if (m_Over)
        {
            m_Over.SetActive(false);
        }
    }

    public void SetData(TreasureData.TreasureInfo data)
    {
        CleanUp();
        // Data is stored before the table lookup, so Data returns it even when the item id is
        // missing from the table and the row stays blank.
        m_Data = data;
        Tab_CommonItem pTable = TableManager.GetCommonItemByID(data.itemId, 0);
        if (null == pTable)
        {
            return;
        }

        if (m_Item)
        {
            Games.Item.Item itemData = new Games.Item.Item();
            itemData.DataID = data.itemId;
            itemData.Bind = true;
            m_Item.Init_Item(itemData, KnapsackItem.ClickOpenInfoTips, true, data.itemCount.ToString(), false, false, false);
        }

        if (m_TagSpr)
        {
            m_TagSpr.spriteName = TreasureData.GetTagSprName(data.tag);
        }

        if (m_Name)
        {
            m_Name.text = pTable.Name;
        }

        // The turn is zero-padded to three digits, so turn 7 appears as "007" after the date and a
        // dash.
        string strId = string.Format("{0}-{1:D3}", data.date, data.turn);
        if (m_Id)
        {
            m_Id.text = StrDictionary.GetClientDictionaryString("#{7589}", strId);
        }

        if (m_PriceSpr)
        {
            m_PriceSpr.spriteName = TreasureData.GetMoneySprName(data.moneyType);
        }

        if (m_Price)
        {
            m_Price.text = data.moneyCount.ToString();
        }

        if (m_CurTimes)
        {
            m_CurTimes.text = StrDictionary.GetClientDictionaryString("#{7590}", data.curTimes, data.totalTimes);
        }

        if (m_TimesSpr)
        {
            // A total of zero or less gives a full bar instead of dividing by zero; 3 of 4 gives
            // 0.75.
            if (data.totalTimes <= 0)
            {
                m_TimesSpr.fillAmount = 1.0f;
            }
            else
            {
                m_TimesSpr.fillAmount = (float)data.curTimes / (float)data.totalTimes;
            }
        }

        if (m_Over)
        {
            // Any non-zero status shows the overlay; CleanUp has already hidden it for zero.
            if (data.status != 0)
            {
                m_Over.SetActive(true);
            }
        }
    }



    public void OnClickTreasureItem()
    {
        if (null != TreasureController.Instance())
        {
            TreasureController.Instance().ClickTreasureItem(this);
        }
    }
}
