/*
 * One row of a gem list, shared by the main gem panel and the compound panel. InitInfo fills the
 * icon, name and attribute text and stores the item plus the owning panel's type; clicks are then
 * routed by that type through GemLogic.Instance() or GemCompound.Instance(). The selection and
 * recommendation markers start hidden and are switched by the owning panel.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class GemItem : MonoBehaviour 
{
        public KnapsackItem m_GemIcon;
        public UILabel m_GemName;
        public UILabel m_GemAttr;
        public UISprite m_SelectSprite;
		public UISprite m_RecommendSprite;

		public UIButton m_BuyButton;		// 购买按钮
		
        /// <summary>
        /// Set by InitInfo for a non-null item; a null InitInfo leaves it and m_Type as they were.
        /// </summary>
        public Games.Item.Item m_Item;
        private TYPE m_Type;


        public enum TYPE
        {
            MAIN,
            COMPOUND,
        }
		
		
        // 初始化格子
        public void InitInfo(Games.Item.Item item, TYPE type)
        {
            if (item != null)
            {
				// An item whose Guid is ulong.MaxValue gets count text "0" and a visible buy
				// button; any other Guid gets no count text and no buy button.
				if (item.Guid == ulong.MaxValue)
				{
	            	m_GemIcon.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, "0", false, false, false);
					
					m_BuyButton.gameObject.SetActive(true);
				}
				else
				{
	            	m_GemIcon.Init_Item(item, KnapsackItem.ClickOpenInfoTips, true, string.Empty, false, false, false);
					
					m_BuyButton.gameObject.SetActive(false);
				}
				
                m_GemName.text = item.GetName();
                m_GemAttr.text = GemData.GetGemAttrString(item.DataID);
                m_SelectSprite.gameObject.SetActive(false);

                m_Item = item;
                m_Type = type;
				
				m_RecommendSprite.gameObject.SetActive(false);
            }
            else
            {
                m_GemIcon.Init_Empty(null);
                m_GemName.text = string.Empty;
                m_GemAttr.text = string.Empty;
                m_SelectSprite.gameObject.SetActive(false);
				m_RecommendSprite.gameObject.SetActive(false);
				
				m_BuyButton.gameObject.SetActive(false);
            }
        }


        // 点击宝石
        public void OnClickGemItem()
        {
            // MAIN rows report to GemLogic and COMPOUND rows to GemCompound; with no live instance
            // the click is dropped.
            if (m_Type == TYPE.MAIN)
            {
                 if (GemLogic.Instance() != null)
                 {
                     GemLogic.Instance().OnClickGemItem(m_Item);
                 }
            }
            else if (m_Type == TYPE.COMPOUND)
            {
                 if (GemCompound.Instance() != null)
                 {
                     GemCompound.Instance().OnClickGemItem(m_Item);
                 }
            }
        }
		
		// 购买
		public void OnClickBuy()
		{
			// Buying always goes through GemLogic, whatever m_Type is.
			if (GemLogic.Instance() != null)
			{
				if (m_Item != null)
				{
					GemLogic.Instance().OnClickOpenGemShop(m_Item);
				}
			}
		}

        // 选中宝石
        public void SetSelect(bool b)
        {
            m_SelectSprite.gameObject.SetActive(b);
        }
		
		// 设置推荐
		public void SetRecommend(bool b)
		{
			// InitInfo hides this marker, so SetRecommend has to be called after InitInfo.
			m_RecommendSprite.gameObject.SetActive(b);
		}
}
