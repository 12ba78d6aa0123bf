/*
 * One flower entry in the give-flowers panel. InitItem shows the flower's name, owned count and
 * icon, and keeps the GiveFlowersLogic that owns the list. Selecting the entry passes the
 * displayed item and this entry to that logic. The logic can then read the stored id, count and
 * type, update the count, or change the highlight.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.Item;

/// <summary>
/// 赠送鲜花界面里的item实现脚本，用于界面上显示具体的item条目的相关操作
/// </summary>
public class GiveFlowersItem : MonoBehaviour 
{
    //组件UI---选中赠送鲜花界面里的某个条目时要显示的UI界面
    public UILabel                 m_FlowerName;  //鲜花名字
    public UILabel                 m_HaveCount;   //当前数量
    public KnapsackItem            m_FlowerItem;  //item显示位置
    public UISprite                m_NotHaveSp;   //当为空的时候显示的Sprite

    public UISprite                m_ItemSelectBk;//item条目选择后的背景

    //成员变量
    private GiveFlowersLogic       m_GiveFlowerLogic;
    private int                    m_CurItemHaveNum;
    private int                    m_CurItemId;
    private int                    m_FlowerType;

    public void InitItem(int flowerItemDataid, int haveNum, int type, GiveFlowersLogic ins)
    {
        Item item = new Item();
        item.DataID = flowerItemDataid;
        m_FlowerName.text = item.GetName();
        m_HaveCount.text = haveNum.ToString();
        m_CurItemId = flowerItemDataid;
        m_CurItemHaveNum = haveNum;
        m_FlowerType = type;
        m_FlowerItem.Init_Item(item, KnapsackItem.ClickOpenInfoTips);

        // Zero or a negative count shows the not-owned sprite.
        if (haveNum <= 0)
            m_NotHaveSp.gameObject.SetActive(true);
        else
            m_NotHaveSp.gameObject.SetActive(false);

        m_GiveFlowerLogic = ins;        
    }
     //设置当前的触发器的数量
    public void SetCurHaveNum(int num)
    {
        // Only the stored count and label change; the not-owned sprite keeps the state InitItem
        // gave it.
        m_CurItemHaveNum = num;
        m_HaveCount.text = m_CurItemHaveNum.ToString();
    }
     //当前item触发器被选中的时候的回调
    public void OnItemSelectItem()
    {
        // Selection is ignored until InitItem has supplied the owning logic.
        if (m_GiveFlowerLogic == null)
            return;

        m_GiveFlowerLogic.ShowSelectItem(m_FlowerItem.GetGameItem(), this);
    }
    //设置item被选中或者被取消选择的时候的状态（背景设置）
    public void SetItemUnSelected(bool isSelected)
    {
        // True sets the pressed background and false the normal one.
        if (isSelected)
        {
            //被选中
            m_ItemSelectBk.spriteName = "Button03Pus";
        }
        else
        {
            //取消
            m_ItemSelectBk.spriteName = "Button03Nor";
        }
    }
     //获取当前被选中的项的数量
    public int GetCurSelectedItemCount()
    {
        // Returns the last count set by InitItem or SetCurHaveNum, not a fresh inventory count.
        return m_CurItemHaveNum;
    }
     //获取当前被选择item的Id
    public int GetCurSelectedItemId()
    {
        return m_CurItemId;
    }
     //获取当前鲜花的类型
    public int GetFlowerType()
    {
        return m_FlowerType;
    }
}
