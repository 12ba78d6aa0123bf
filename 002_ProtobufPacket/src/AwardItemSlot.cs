/*
 * Shows one reward entry as an icon, a quality frame and a count, and opens a tooltip when
 * clicked. InitSlot is the entry point: it clears the previous state with CleanUp, then stores the
 * reward kind, the count and the item data ID. It takes the icon from the item table through the
 * reused Item, or uses a fixed icon name for each currency kind. OnClick later reads the stored
 * kind and item, so it only does something after InitSlot has run with TYPE_ITEM.
 */
using UnityEngine;
using Games;
using ProtoBuf.Meta;
using Games.Table;
using Games.Item;
using Games.GlobeDefine;

public class AwardItemSlot : MonoBehaviour {

    public enum AWARDSLOT_TYPE
    {
        TYPE_INVALID = -1,
        TYPE_ITEM = 0,
        TYPE_SILVER,          //银币
        TYPE_GOLDCOIN,        //金币
        TYPE_YUANBAOBIND,     //绑定元宝
        TYPE_YUANBAO,         //元宝
        TYPE_EXP,             //经验
    }

    public UISprite m_ItemIcon;
    public UISprite m_QualitySprite;
    public UILabel m_CountLabel;

    /// <summary>
    /// Stays TYPE_INVALID until InitSlot runs, so OnClick on a slot that was never initialised
    /// falls through the switch and does nothing.
    /// </summary>
    AWARDSLOT_TYPE m_eItemType = AWARDSLOT_TYPE.TYPE_INVALID;
    /// <summary>
    /// One Item instance is reused for every InitSlot call; CleanUp resets it before the new DataID
    /// is written.
    /// </summary>
    Item m_Item = new Item();
    int m_nCount = 0;

    void CleanUp()
    {
        m_eItemType = AWARDSLOT_TYPE.TYPE_INVALID;
        m_Item.CleanUp();
        m_nCount = 0;

        m_ItemIcon.spriteName = string.Empty;
        m_QualitySprite.spriteName = string.Empty;
        m_CountLabel.text = string.Empty;
    }

    public void InitSlot(AWARDSLOT_TYPE aType, int nCount, int nDataID = -1)
    {
        CleanUp();
        m_eItemType = aType;
        // Non-item kinds keep the default of -1 here; the data ID is only read in the TYPE_ITEM
        // branches.
        m_Item.DataID = nDataID;
        m_nCount = nCount;

        string strIconName = string.Empty;
        // Currency kinds use this atlas with their fixed icon name; only TYPE_ITEM replaces it
        // with the item's own atlas.
        string strAtlasName = "Icon";
        switch (aType)
        {
            case AWARDSLOT_TYPE.TYPE_ITEM:
                strIconName = m_Item.GetIcon();
                strAtlasName = m_Item.GetAtlas();
                m_QualitySprite.spriteName = m_Item.GetColorStr();
                break;
            case AWARDSLOT_TYPE.TYPE_SILVER:
                strIconName = "yinbi";
                m_QualitySprite.spriteName = "q2";
                break;
            case AWARDSLOT_TYPE.TYPE_GOLDCOIN:
                strIconName = "jinbi";
                // Gold, bound yuanbao and yuanbao set no quality sprite, so that frame stays empty
                // from CleanUp; only silver and experience get a fixed frame.
                break;
            case AWARDSLOT_TYPE.TYPE_YUANBAOBIND:
                strIconName = "bangyuanbao";
                break;
            case AWARDSLOT_TYPE.TYPE_YUANBAO:
                strIconName = "yuanbao";
                break;
            case AWARDSLOT_TYPE.TYPE_EXP:
                strIconName = "jingyan";
                m_QualitySprite.spriteName = "q3";
                break;
        }
        Item.SetIcon(m_ItemIcon, strAtlasName, strIconName);
        // The count is written as is, so a count of zero shows "0" rather than an empty label.
        m_CountLabel.text = m_nCount.ToString();
    }

    public void OnClick()
    {
        switch (m_eItemType)
        {
            case AWARDSLOT_TYPE.TYPE_ITEM:
                 //如果是装备，弹出装备详细信息
                 if (m_Item.IsEquipMent()) 
                 {
                     EquipTipsController.ShowEquipTooltip(m_Item, EquipTipsController.ShowType.InfoCompare);
                 }
                 else
                 {
                     ItemTipsController.ShowItemTooltip(m_Item, ItemTipsController.ShowType.Info);
                 }
                 break;
            case AWARDSLOT_TYPE.TYPE_SILVER:
                break;
            case AWARDSLOT_TYPE.TYPE_GOLDCOIN:
                break;
            case AWARDSLOT_TYPE.TYPE_YUANBAOBIND:
                break;
            case AWARDSLOT_TYPE.TYPE_YUANBAO:
                break;
            case AWARDSLOT_TYPE.TYPE_EXP:
                break;
        }
    }

}
