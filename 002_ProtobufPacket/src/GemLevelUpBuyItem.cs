/*
 * One row of a gem purchase list: the icon with the count as its text, the name and the price; a
 * null item clears all three.
 */
using UnityEngine;

public class GemLevelUpBuyItem : MonoBehaviour
{
        public KnapsackItem m_ItemIcon;
        public UILabel m_ItemName;
        public UILabel m_ItemSprice;
	
        public void InitInfo(Games.Item.Item item, int num, int price)
        {
            if (item != null)
            {
                m_ItemIcon.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, num.ToString(), false, false, false);
                m_ItemName.text = item.GetName();
                m_ItemSprice.text = price.ToString();
            }
            else
            {
                m_ItemIcon.Init_Empty(null);
                m_ItemName.text = string.Empty;
                m_ItemSprice.text = string.Empty;
            }
        }
}
