/*
 * Displays one reward item from the common item table (icon, name, count and quality frame) and
 * opens a tooltip for it when clicked. UpdateInfo must run first: it clears the slot, stores the
 * ID, count and bind flag, and fills the widgets only when the item row exists. OnClick builds a
 * temporary Item from those stored values and picks the equipment or the plain item tooltip.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using Games.Item;

public class CopySceneBonusItem : MonoBehaviour
{
    public UISprite m_ItemIcon;
    public UILabel m_ItemName;
    public UILabel m_ItemNumber;
    public UISprite m_ItemQuality;

    private int m_nItemID;
    private int m_nItemNum;
    private bool m_bItemBind;

    /// <summary>
    /// Each widget is checked before use, so a prefab may leave any of them unassigned.
    /// </summary>
    private void CleanUp()
    {
        if ((bool)m_ItemIcon) { m_ItemIcon.spriteName = string.Empty; }
        if ((bool)m_ItemName) { m_ItemName.text = string.Empty; }
        if ((bool)m_ItemNumber) { m_ItemNumber.text = string.Empty; }
        if ((bool)m_ItemQuality) { m_ItemQuality.spriteName = string.Empty; }

        // -1 marks an empty slot, which OnClick ignores.
        m_nItemID = -1;
        m_nItemNum = 0;
        m_bItemBind = false;
    }

    public void UpdateInfo(int nID, int nCount, bool bBind)
    {
        CleanUp();

        m_nItemID = nID;
        m_nItemNum = nCount;
        m_bItemBind = bBind;

        Tab_CommonItem line = TableManager.GetCommonItemByID(nID, 0);
        if (line != null)
        {
            if ((bool)m_ItemIcon) { Item.SetIcon(m_ItemIcon, line.Atlas, line.Icon); }
            if ((bool)m_ItemName) { m_ItemName.text = line.Name; }
            if ((bool)m_ItemNumber) { m_ItemNumber.text = nCount.ToString(); }
            if ((bool)m_ItemQuality) { m_ItemQuality.spriteName = ItemColorStr.GetColorSprite(line.Color); }
        }
    }

    public void OnClick()
    {
        // IDs of 0 or less, including the -1 set by CleanUp, do nothing on click.
        if (m_nItemID > 0)
        {
            Item item = new Item();
            if (item != null)
            {
                item.DataID = m_nItemID;
                if (item.IsValid())
                {
                    // The stored bind flag is copied onto the item so the tooltip shows the
                    // reward's binding.
                    item.Bind = m_bItemBind;

                    if (item.IsEquipMent())
                    {
                        EquipTipsController.ShowEquipTooltip(item, EquipTipsController.ShowType.Info, null);
                    }
                    else
                    {
                        ItemTipsController.ShowItemTooltip(item, ItemTipsController.ShowType.Info);
                    }
                }
            }
        }
    }

}
