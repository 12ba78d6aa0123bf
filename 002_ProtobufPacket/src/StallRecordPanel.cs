/*
 * Builds the stall trade history lists. On enable, StallRecordPanel clears its interaction menu,
 * then walks StallData.UserRecordList.m_data from the last entry to the first and clones the
 * StallRecordItem template into one of two grids: type 1 records go to the right grid, types 3 and
 * 5 to the left. Each clone's StallRecordItem.Init looks up the goods name in the item or fellow
 * table and writes a timestamped, dictionary-formatted line. Clicking a row reaches
 * OnClickTabButton through the tab controllers, which copies the record's target GUID and name
 * into the menu fields. The OnClick handlers then act on that stored GUID and return early while
 * it is 0 or UInt64.MaxValue.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Item;
using Games.Table;

public class StallRecordItem : MonoBehaviour
{
	public UILabel m_Record;

	/// <summary>
	/// Record shown by this row. It is replaced with an empty record on each enable, set by Init,
	/// and read back by StallRecordPanel.OnClickTabButton through Data.
	/// </summary>
	private StallData.StallOneRecord m_Data;
	public StallData.StallOneRecord Data
	{
		get{ return m_Data; }
		set{ m_Data = value; }
	}
	
	void OnEnable()
	{
		m_Data = new StallData.StallOneRecord();
	}
	/// <summary>
	/// The item ID takes precedence over the fellow ID, so a record with both positive shows the
	/// item name. If neither is positive or the table lookup returns null, the goods name stays
	/// empty but the line is still written.
	/// </summary>
	public void Init( StallData.StallOneRecord data)
	{
		m_Data = data;
		string strGoods = "";
		if( m_Data.m_ItemID > 0)
		{
			Tab_CommonItem FindItem = TableManager.GetCommonItemByID(m_Data.m_ItemID, 0);
			if( FindItem != null )
			{
				strGoods = FindItem.Name;
			}
		}
		else if(m_Data.m_FellowID > 0)
		{
			Games.Table.Tab_FellowAttr FindFellow = TableManager.GetFellowAttrByID(m_Data.m_FellowID, 0);
			if (FindFellow != null)
			 {
				strGoods = FindFellow.Name;
			}
			
		}
		// The record time is cast to long and converted by Utils.GetAnsiDateTime. The
		// parameterless ToString formats it with the current culture's default pattern.
		System.DateTime recordtime = Utils.GetAnsiDateTime((long)m_Data.m_RecordTime);
		string strTime = recordtime.ToString();
		// Only types 1, 3 and 5 produce text. Any other type leaves m_Record.text unchanged.
		if( data.m_Type == 1 )// 您在3月14日21：14在摊位中购入xx*1，花费8元
		{
			string strMsg = StrDictionary.GetClientDictionaryString("#{2879}", m_Data.m_Price, strGoods);
			m_Record.text = "[" + strTime + "]" + strMsg;
		}
		else if( data.m_Type == 3 ) // ‘xx’在3月14日21：14在您的摊位中购入xx*1，花费8元
		{
			string strMsg = StrDictionary.GetClientDictionaryString("#{2880}", m_Data.m_TargetName, m_Data.m_Price, strGoods);
			m_Record.text = "[" + strTime + "]" + strMsg;
		}
		else if( data.m_Type == 5 )// 您在3月14日21：14在摊位中下架了xx*1
		{
			string strMsg = StrDictionary.GetClientDictionaryString("#{2881}", strGoods);
			m_Record.text = "[" + strTime + "]" + strMsg;
		}
	}
}


public class StallRecordPanel : MonoBehaviour 
{
	public GameObject 	m_Menu;					// 与别人交互菜单
	/// <summary>
	/// GUID of the player the menu actions target. 0 means none is selected, and both 0 and
	/// UInt64.MaxValue make every OnClick handler below return early.
	/// </summary>
	UInt64 m_MenuTargetGUID;
	public UILabel m_MenuName;					// 交互菜单上的 名字
    public UILabel m_MenuGUID;					// 交互菜单上的 ID
    public UISprite m_MenuHead;					// 交互菜单上的 头像

	public UIGrid 	 m_RecordGridLeft;			// 销售纪录GRID
    public TabController m_RecordTabLeft;		// 销售纪录表签
	public UIGrid    m_RecordGridRight;			// 购得纪录GRID
    public TabController m_RecordTabRight;		// 购得纪录表签
	public StallRecordItem m_StandardRecordItem;	// 纪录条目标准模板
	
	
		/// <summary>
		/// Set while the panel is enabled and cleared on disable, so Instance() returns null while
		/// the panel is hidden.
		/// </summary>
		static StallRecordPanel m_Instance = null;
    	public static StallRecordPanel Instance()
    	{
        	return m_Instance;
    	}

		/// <summary>
		/// CleanUp and UpdateRecordList run on every enable, so the grids are rebuilt from the
		/// current contents of StallData.UserRecordList each time the panel opens.
		/// </summary>
		void OnEnable()
		{
			m_Instance = this;
			CleanUp();
			UpdateRecordList();
	        m_RecordTabLeft.delTabChanged = OnClickTabButton;
			m_RecordTabRight.delTabChanged = OnClickTabButton;
		}
		
		void OnDisable()
		{
			m_Instance = null;
		}
	
		//更新所有记录
		public void UpdateRecordList()
		{
			// Both grids are emptied through Utils.CleanGrid before any rows are added.
			Utils.CleanGrid(m_RecordGridLeft.gameObject);
			Utils.CleanGrid(m_RecordGridRight.gameObject);

			for(int i = 0; i < StallData.UserRecordList.m_data.Length; i++)
			{
				// The array is read from the end so the last stored record comes first. With 4
				// records, i = 0 reads index 3 and i = 3 reads index 0. The clone is named by i,
				// not by the data index.
				int tempPos = StallData.UserRecordList.m_data.Length - 1 - i;	//反序输出数据
				StallData.StallOneRecord oneRecord = StallData.UserRecordList.m_data[tempPos];
				// Type 1 goes to the right (purchases) grid and types 3 and 5 to the left (sales)
				// grid. Records of any other type get no row.
				if( oneRecord.m_Type == 1 )
				{
					GameObject recordItem = AssetManager.InstantiateObjToParent(m_StandardRecordItem.gameObject, m_RecordGridRight.gameObject.transform, i.ToString());
		            if (recordItem != null)
		            {
                        if (recordItem.GetComponent<StallRecordItem>() != null)
                        {
                            recordItem.GetComponent<StallRecordItem>().Init(oneRecord);
                        }
                        if (recordItem.GetComponent<TabButton>() != null)
                        {
                            // Each new row starts unhighlighted.
                            recordItem.GetComponent<TabButton>().HighLightTab(false);
                        }
		            }
				 }
				else if( oneRecord.m_Type == 3 || oneRecord.m_Type == 5)
				{
					GameObject recordItem = AssetManager.InstantiateObjToParent(m_StandardRecordItem.gameObject, m_RecordGridLeft.gameObject.transform, i.ToString());
		            if (recordItem != null)
		            {
                        if (recordItem.GetComponent<StallRecordItem>() != null)
                        {
                            recordItem.GetComponent<StallRecordItem>().Init(oneRecord);
                        }
                        if (recordItem.GetComponent<TabButton>() != null)
                        {
                            recordItem.GetComponent<TabButton>().HighLightTab(false);
                        }
		            }
				}
			}
			// Reposition lays out the grids once all rows have been added.
			m_RecordGridLeft.Reposition();
			m_RecordGridRight.Reposition();
		}
		
		/// <summary>
		/// Every click hides the menu and clears the target. A new target is stored only when the
		/// clicked row's record has a nonzero GUID and a non-empty name. This method does not
		/// activate m_Menu.
		/// </summary>
		public void OnClickTabButton( TabButton tab )
	    {
	        m_Menu.SetActive(false);
			m_MenuTargetGUID = 0;
			
			if( tab != null && tab.gameObject.GetComponent<StallRecordItem>() != null )
			{
				StallData.StallOneRecord myData = tab.gameObject.GetComponent<StallRecordItem>().Data;

				if( myData.m_TargetGUID != 0 && myData.m_TargetName.Length > 0 )
				{				
					m_MenuName.text = myData.m_TargetName;
					m_MenuGUID.text = myData.m_TargetGUID.ToString();
					m_MenuTargetGUID = myData.m_TargetGUID;
				}
			}
	    }
		
	    /// <summary>
	    /// Blanks the menu labels and head sprite and clears the target, so the action handlers do
	    /// nothing until a row with a valid target is clicked.
	    /// </summary>
	    public void CleanUp()
	    {
	        m_MenuName.text = "";
			m_MenuGUID.text = "";
			m_MenuHead.spriteName = "";
			m_Menu.SetActive(false);
			m_MenuTargetGUID = 0;
	    }
	
		// 加为好友
		public void OnClickAddFriend()
		{
			Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
			if (null == mainPlayer)
			{
				return;
			}
			
			if( m_MenuTargetGUID == UInt64.MaxValue )
			{
				return;
			}
			if( m_MenuTargetGUID == 0 )
			{
				return;
			}
			
			mainPlayer.ReqAddFriend( m_MenuTargetGUID, AddFrienType.RETTYPE_TRYADD, 0, "" );	
		}
		// 发送信息
		public void OnClickSendMsg()
		{
			Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
			if (null == mainPlayer)
			{
				return;
			}
			
			if( m_MenuTargetGUID == UInt64.MaxValue )
			{
				return;
			}
			if( m_MenuTargetGUID == 0 )
			{
				return;
			}
		}
		//申请入队
		public void OnClickApplyTeam()
		{
			Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
			if (null == mainPlayer)
			{
				return;
			}
			
			if( m_MenuTargetGUID == UInt64.MaxValue )
			{
				return;
			}
			if( m_MenuTargetGUID == 0 )
			{
				return;
			}
			
			mainPlayer.ReqJoinTeam( m_MenuTargetGUID);
		}
		
		//申请入行会。
		public void OnClickApplyGuild()
		{
			Games.LogicObj.Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
			if (null == mainPlayer)
			{
				return;
			}
			
			if( m_MenuTargetGUID == UInt64.MaxValue )
			{
				return;
			}
			if( m_MenuTargetGUID == 0 )
			{
				return;
			}
			
			// Besides the GUID, the guild request passes the name on the menu label, which
			// OnClickTabButton set from the same record.
			mainPlayer.ReqJoinOtherPlayerGuild(m_MenuTargetGUID, m_MenuName.text);	
		}
		
		//赠送礼物
		public void OnClickGiveGift()
		{
			Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
			if (null == mainPlayer)
			{
				return;
			}
			
			if( m_MenuTargetGUID == UInt64.MaxValue )
			{
				return;
			}
			if( m_MenuTargetGUID == 0 )
			{
				return;
			}	
		}

		//举报
		public void OnClickReport()
		{
			Obj_MainPlayer mainPlayer = ObjManager.MainPlayer;
			if (null == mainPlayer)
			{
				return;
			}
			
			if( m_MenuTargetGUID == UInt64.MaxValue )
			{
				return;
			}
			if( m_MenuTargetGUID == 0 )
			{
				return;
			}
		}
}
