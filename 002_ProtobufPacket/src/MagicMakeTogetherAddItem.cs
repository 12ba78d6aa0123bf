/*
 * Material slot widget that shows either an add sprite or an item icon with its attribute panel
 * and name. InitItem sets the empty look, and SetAddItemInfo fills the slot. The owning panel
 * toggles the icon, the attribute panel and that panel's scrolling through the setters.
 */
using UnityEngine;
using Games.Item;
using Games;
using Games.LogicObj;

public class MagicMakeTogetherAddItem : MonoBehaviour 
{
    public UISprite m_addSp;
    public KnapsackItem m_knapsackItem;
    public EquipTipsAttr m_EquipAttr;
    public UILabel m_DquipName;

    // 记录被选中的装备
    private Item m_selfItem = null;
    /// <summary>
    /// Set by SetAddItemInfo and never cleared by InitItem, so once a slot has shown an item,
    /// SetAttrPanelActive acts on it from then on.
    /// </summary>
    private bool m_isItemAttrInsed = false;

    //初始化界面
    public  void InitItem()
    {
        m_addSp.gameObject.SetActive(true);
        m_knapsackItem.Init_Empty();
        m_knapsackItem.gameObject.SetActive(false);

        m_EquipAttr.gameObject.SetActive(false);
        m_DquipName.text = "  ";
    }

    //填充物品
    public void SetAddItemInfo(Item item)
    {
        m_addSp.gameObject.SetActive(false);
        m_knapsackItem.gameObject.SetActive(true);
        m_EquipAttr.gameObject.SetActive(true);
        m_knapsackItem.Init_Item(item, new KnapsackItem.Click(KnapsackItem.ClickOpenInfoTips), false);
        m_EquipAttr.Init(item, item.GetCurEquip(), EquipTipsController.ShowType.Info);
        m_isItemAttrInsed = true;
        m_DquipName.text = item.GetName();
    }

    //物品点击后打开装备tips
    public void OnClickItemInfo()
    {
        if (m_selfItem != null)
        {
           EquipTipsController.ShowEquipTooltip(m_selfItem, EquipTipsController.ShowType.Info);
        }
    }
    
    //激活或是屏蔽物品的tips弹出框
    public void SetAttrPanelActive(bool bisAct)
    {
        if (!m_isItemAttrInsed)
            return;

        m_EquipAttr.gameObject.SetActive(bisAct);
    }

    //激活或屏蔽物品图标
    public void SetknapsackItem(bool bisAct)
    {
        m_knapsackItem.gameObject.SetActive(bisAct);
    }
    
    //点击tips时不能拖拽
    public void SetAttrPanelDrag(bool dragable)
    {
        // Looks for a child named Panel; if that child or its UIScrollView is missing, nothing
        // changes.
        Transform tran = m_EquipAttr.gameObject.transform.FindChild("Panel");
        if (tran != null)
        {
            UIScrollView scr = tran.gameObject.GetComponent<UIScrollView>();
            if (scr != null)
            {
                scr.enabled = dragable;
            }
        }
    }
}
