/*
 * Fills an award cell from the SNS award table. An item award fills the item slots by index, a box
 * award shows its name and box item, and any other type changes nothing. Every item shown is
 * marked as bound.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;
using Games.Item;

public class SNSAwardItem : MonoBehaviour 
{
	public UILabel m_AwardNameLabel;
	public KnapsackItem m_BoxItem;
	public List<KnapsackItem> m_AwardItem;

	public void Init(int nSNSAwardId)
	{
		Tab_SNSAward SNSAwardInfo = TableManager.GetSNSAwardByID(nSNSAwardId, 0);
		if(SNSAwardInfo == null)
		{
			return;
		}
		if(SNSAwardInfo.AwardType == (int)SNSSystemData.eSNSAWARD_TYPE.ITEM)
		{
			for(int p = 0; p < m_AwardItem.Count; p++)
			{
				int nItemId = SNSAwardInfo.GetItemIdbyIndex(p);
				int nItemCount = SNSAwardInfo.GetItemCountbyIndex(p);
				// A -1 ID or count marks an unused entry; that slot is skipped and keeps what it
				// showed before. Counts are shown only when above one.
				if(nItemId != -1 && nItemCount != -1)
				{
					Item newItem = new Item();
					newItem.DataID = SNSAwardInfo.GetItemIdbyIndex(p);
					newItem.Bind = true;
					m_AwardItem[p].Init_Item(newItem, KnapsackItem.ClickOpenInfoTips, nItemCount > 1, nItemCount.ToString());
				}
			}
		}
		if(SNSAwardInfo.AwardType == (int)SNSSystemData.eSNSAWARD_TYPE.BOX)
		{
			if(m_AwardNameLabel != null)
			{
				m_AwardNameLabel.text = SNSAwardInfo.AwardName;
			}
			if(m_BoxItem != null)
			{
				Item BoxItem = new Item();
				BoxItem.DataID = SNSAwardInfo.BoxItemId;
				BoxItem.Bind = true;
				m_BoxItem.Init_Item(BoxItem, KnapsackItem.ClickOpenInfoTips);
			}
		}
	}
}
