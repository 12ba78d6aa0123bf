/*
 * Fills a copy-scene result window from the shared TianDiBaoKuResult.m_Packet each time the window
 * is enabled, then plays the win sound. Init first blanks every label and hides every reward slot,
 * so values from an earlier result never remain when a field is absent or zero. Leave sends a
 * leave-copy-scene packet and then closes the window; Close only closes it.
 */
using UnityEngine ;

using Games.LogicObj ;
using Games.Item ;
using Games.Table ;

public class ShenWuCopySceneWin : MonoBehaviour
{
	//副本名称
	public UILabel m_CopySceneName ;
	//经验
	public UILabel m_ExpLabel ;
	//声望
	public UILabel m_ShenWuLabel ;
	//积分
	public UILabel m_ScoreLabel ;
	//副本奖励物品
	public KnapsackItem[] m_CopySceneBonus ;

	void OnEnable()
	{
		Init() ;

		GameManager.SoundManager.PlaySoundEffect( (int)SoundTablePatch.SOUND_WIN ) ;
	}

	void Clear()
	{
		if ( m_CopySceneName )
		{
			m_CopySceneName.text = string.Empty ;
		}

		if ( m_ExpLabel )
		{
			m_ExpLabel.text = string.Empty ;
		}

		if ( m_ShenWuLabel )
		{
			m_ShenWuLabel.text = string.Empty ;
		}

		if ( m_ScoreLabel )
		{
			m_ScoreLabel.text = string.Empty ;
		}

		// Slots are reset and hidden here, and Init shows again only the slots it fills.
		foreach ( KnapsackItem knapsackItem in m_CopySceneBonus )
		{
			if ( knapsackItem == null )
				continue ;

			if ( knapsackItem.gameObject == null )
				continue ;

			knapsackItem.Init_Empty() ;
			knapsackItem.gameObject.SetActive( false ) ;
		}
	}

	//窗口初始化
	public void Init()
	{
		Clear() ;

		//副本id
		int sceneID = -1 ;
		if ( TianDiBaoKuResult.m_Packet.has_SceneId )
		{
			sceneID = TianDiBaoKuResult.m_Packet.SceneId ;
		}

		//副本类表
		Tab_SceneClass sceneInfo = TableManager.GetSceneClassByID( sceneID, 0 ) ;
		if ( sceneInfo != null && sceneInfo.Type == (int)SceneType_Enum.INSTANCE_SHENWU )
		{
			if ( m_CopySceneName )
			{
				m_CopySceneName.text = sceneInfo.Name ;
			}
		}

		//积分
		if ( m_ScoreLabel && TianDiBaoKuResult.m_Packet.Gold > 0 )
		{
			m_ScoreLabel.text = StrDictionary.GetClientDictionaryString( "#{6478}", TianDiBaoKuResult.m_Packet.Gold ) ;
		}

		//声望
		if ( m_ShenWuLabel && TianDiBaoKuResult.m_Packet.Silver > 0 )
		{
			m_ShenWuLabel.text = TianDiBaoKuResult.m_Packet.Silver.ToString() ;
		}

		//经验
		if ( m_ExpLabel )
		{
			int nExp = TianDiBaoKuResult.m_Packet.Exp ;
			// Zero or negative experience shows the TEAM_NO_EXP dictionary text instead of a
			// number.
			if ( nExp <= 0 )
			{
				m_ExpLabel.text = StrDictionary.GetDicByID( (int)DIC_TIP.TEAM_NO_EXP ) ;
			}
			else
			{
				m_ExpLabel.text = nExp.ToString() ;
			}
		}

		//奖励显示
		for( int i = 0, numItem = 0; i < TianDiBaoKuResult.m_Packet.ItemId.Count && i < TianDiBaoKuResult.m_Packet.ItemCount.Count
		    && numItem < m_CopySceneBonus.Length; i++ )
		{
			// i walks the packet's parallel ItemId and ItemCount lists and numItem walks the
			// slots, and the loop ends at the shorter list or when the slots run out. numItem
			// advances only when a slot is filled, so entries with a zero ID or count use no slot:
			// with ItemId [5,0,7], ItemCount [1,2,3] and two slots, the slots get item 5 x1 and
			// item 7 x3. A missing slot skips that packet entry without advancing numItem.
			if ( m_CopySceneBonus[ numItem ] == null || m_CopySceneBonus[ numItem ].gameObject == null )
				continue ;

			//获取物品id和数量
			int nItemID = TianDiBaoKuResult.m_Packet.ItemId[ i ] ;
			int nItemNum = TianDiBaoKuResult.m_Packet.ItemCount[ i ] ;

			//判断物品为0的item不显示
			if ( nItemID > 0 && nItemNum > 0 )
			{
				//初始化item
				Item item = new Item() ;
				item.DataID = nItemID ;
				item.StackCount = nItemNum ;

				m_CopySceneBonus[ numItem ].gameObject.SetActive( true ) ;
				m_CopySceneBonus[ numItem ].Init_Item( item, KnapsackItem.ClickOpenInfoTips ) ;

				numItem ++ ;
			}
		}
	}

	//离开副本
	public void OnClickLeave()
	{
		// Param is set to 0 before sending, and the window is closed right after the packet is
		// sent.
		CG_LEAVE_COPYSCENE_PAK pak = new CG_LEAVE_COPYSCENE_PAK() ;
		pak.data.Param = 0 ;
		pak.SendPacket() ;

		UIManager.CloseUI( UIInfo.ShenWuResult ) ;
	}

	public void OnClickClose()
	{
		UIManager.CloseUI( UIInfo.ShenWuResult ) ;
	}
}
