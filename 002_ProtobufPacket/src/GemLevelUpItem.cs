/*
 * One row of a level-up material list: the icon with the count as its text and the name; the state
 * label is always cleared, and a null item blanks everything.
 */
using UnityEngine;

public class GemLevelUpItem : MonoBehaviour
{
        public KnapsackItem m_ItemIcon;
        public UILabel m_ItemName;
        public UILabel m_ItemState;
	
        public void InitInfo(Games.Item.Item item, int num)
        {
            if (item != null)
            {
                m_ItemIcon.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, num.ToString(), false, false, false);
                m_ItemName.text = item.GetName();
                m_ItemState.text = string.Empty;
            }
            else
            {
                m_ItemIcon.Init_Empty(null);
                m_ItemName.text = string.Empty;
                m_ItemState.text = string.Empty;
            }
        }
}
