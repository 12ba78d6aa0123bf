/*
 * Lets the player edit the team's target and level range, and can start auto-teaming from the same
 * window. On enable it copies the target and levels from PlayerDataPool.TeamInfo and rebuilds the
 * category list from the TeamPlatform table as TeamTargetItem rows with TeamSubTargetItem
 * children. It then selects the row that holds the current target and fills the right-hand limit
 * texts and the two level wheels. Row clicks come back through the static Instance() into
 * ClassClick and TargetClick, which change the pending target and levels, and the wheels change
 * the pending levels. OnOK orders the two levels, sends a target packet only when something
 * differs from TeamInfo, and then starts or ends auto-teaming depending on the world mode and the
 * toggle.
 */
using System;
using System.Collections. Generic;
using UnityEngine;
using Games.LogicObj;
using Games.Table;

//队伍目标编辑界面

public class TeamTargetAdjust : MonoBehaviour
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy; TeamTargetItem rows reach the window through it and
	/// skip the call when it is null.
	/// </summary>
	private static TeamTargetAdjust m_Instance = null;
	public static TeamTargetAdjust Instance()
	{
		return m_Instance ;
	}

	void Awake()
	{
		m_Instance = this ;
	}

	void OnDestroy()
	{
		m_Instance = null ;
	}

	private bool isAutoTeam ;
	public GameObject m_Choose ;

	void OnEnable()
	{
		// Pending edits start from the stored team info and are sent to the server only from OnOK.
		m_CurSelecItem = null ;
		m_CurClassItem = null ;
		m_nTargetId = GameManager.PlayerDataPool.TeamInfo.TargetId ;
		m_nMinLv = GameManager.PlayerDataPool.TeamInfo.MinLevel ;
		m_nMaxLv = GameManager.PlayerDataPool.TeamInfo.MaxLevel ;

		UpdateTargetInfo() ;

		//由于是和自动组队合二为一的界面，所以每次打开都默认选择"自动组队"
		isAutoTeam = true ;
		m_Choose.SetActive( isAutoTeam ) ;
	}

	/// <summary>
	/// Position of the clicked category among the created rows, which moverelaive uses to scroll to
	/// it; 0 means no scroll.
	/// </summary>
	private int m_nMoveRelaiveValue = 0 ;
	public UIScrollView m_ScrollView ;
	public UITable m_NodeTable ;
	public GameObject m_ResActItem ;		//大目标prefab(不区分类别)
	public GameObject m_ResSubActItem ;		//小目标prefab
	private TeamTargetItem m_CurSelecItem = null ;
	private TeamTargetItem m_CurClassItem = null ;

	private int m_nTargetId ;
	private int m_nMinLv ;
	private int m_nMaxLv ;

	/// <summary>
	/// Category rows in creation order; UpdateClassList searches this list for the row that owns
	/// m_nTargetId.
	/// </summary>
	private List< TeamTargetItem > m_ClassList = new List< TeamTargetItem >() ;

	//大目标
	public void UpdateTargetInfo()
	{
		// The order matters: rows must exist before UpdateClassList can pick m_CurSelecItem, and
		// UpdateRightList needs that selection.
		CleanUp() ;

		CreateClassList() ;
		UpdateClassList() ;
		UpdateRightList() ;
	}

	//清除
	private void CleanUp()
	{
		m_nMoveRelaiveValue = 0 ;

		if ( m_ClassList != null )
		{
			m_ClassList.Clear() ;
		}

		if ( m_LimitDesc != null )
		{
			m_LimitDesc.text = string.Empty ;
		}

		if ( m_TimeLimit != null )
		{
			m_TimeLimit.text = string.Empty ;
		}

		if ( m_TimesLimit != null )
		{
			m_TimesLimit.text = string.Empty ;
		}

		if ( m_ScrollView )
		{
			m_ScrollView.ResetPosition() ;
		}

		if ( m_NodeTable != null )
		{
			Utils.CleanGrid( m_NodeTable.gameObject ) ;
		}
	}

	//创建目标类表
	private void CreateClassList()
	{
		if ( m_NodeTable == null )
			return ;

		// Counts only the rows actually created and is passed to InitUI as each row's scroll
		// position, so filtered entries leave no gaps.
		int nIndex = 0 ;

		// i runs from 0 to Count-1 as category IDs, and IDs with no rows are skipped.
		for (int i = 0; i < TableManager.GetTeamPlatform().Count; i++)
		{
			List< Tab_TeamPlatform > platformList = TableManager.GetTeamPlatformByID( i ) ;
			if ( platformList == null )
				continue ;

			//如果只有一个小目标，则创建一个大目标
			if ( platformList.Count == 1 )
			{
				//判断等级
				if ( ! ItemCanShow( platformList[ 0 ].IsLevel == 1, platformList[ 0 ].MinLevel ) )
					continue;

				//判断是否帮会副本
				if ( platformList[ 0 ].IsGuildAct == 1 && ! GameManager.PlayerDataPool.IsHaveGuild() )
					continue ;

				//特殊处理  15集的时候要加入这个活动
				if ( platformList[ 0 ].SceneID == 218 && ! FestivalController.IsOpenSpringFestivalMonsterNian() )
					continue ;

				// A single-entry category that passes the level, guild and festival filters
				// becomes a row selectable by itself. InitUI gets false, so the row shows no
				// sub-name and never expands, and its one sub-activity is registered at index 0.
				TeamTargetItem act = CreateAct( m_ResActItem, i ) ;
				if ( act == null || act.ChildGrid == null )
					continue ;

				act.InitUI( platformList[ 0 ].Activity, i, false, nIndex ) ;							//初始化大目标
				act.AddSubAct( platformList[ 0 ].SubActivity, 0 ) ;	//初始化大目标下属性的小目标

				if ( m_ClassList != null )
				{
					m_ClassList.Add( act ) ;
				}

				nIndex ++ ;
			}
			else
			{
				//如果有两个及以上

				TeamTargetItem act = null ;		//合并同类项

				// The row is created lazily on the first entry that passes the filters, so a
				// category whose entries are all filtered out gets no row. The title still comes
				// from entry 0 even when entry 0 itself was filtered out.
				for (int j = 0; j < platformList.Count; j++)
				{
					//判断等级
					if ( ! ItemCanShow( platformList[j].IsLevel == 1, platformList[j].MinLevel ) )
						continue;

					//判断是否帮会副本
					if ( platformList[j].IsGuildAct == 1 && ! GameManager.PlayerDataPool.IsHaveGuild() )
						continue ;

					if ( platformList[j].SceneID == 218 && ! FestivalController.IsOpenSpringFestivalMonsterNian() )
						continue ;	//特殊处理  15集的时候要加入这个活动

					if ( act == null )
					{
						act = CreateAct( m_ResActItem, i ) ;
						// If the row cannot be built, break abandons the rest of this category.
						if ( act == null || act.ChildGrid == null )
							break ;

						act.InitUI( platformList[ 0 ].Activity, i, true, nIndex ) ;	//初始化大目标

						if ( m_ClassList != null )
						{
							m_ClassList.Add( act ) ;
						}

						nIndex ++ ;
					}

					//创建小目标并绑定
					TeamSubTargetItem subAct = CreateSubAct( m_ResSubActItem, j, act.ChildGrid.gameObject ) ;
					if ( subAct != null )
					{
						subAct.InitUI( platformList[ j ].SubActName, i, j, act ) ;		//初始化小目标
						act.AddSubAct( platformList[ j ].SubActivity, j ) ;		//初始化大目标下属性的小目标
					}
				}
			}
		}

		// Asks the UITable to lay out the newly created rows.
		m_NodeTable.repositionNow = true ;
	}

	private bool ItemCanShow( bool lvLimit, int needLv )
	{
		//判断等级
		Obj_MainPlayer player = ObjManager.MainPlayer ;
		// Without a main player, no entry is shown.
		if ( player == null )
			return false ;

		// Level is enforced only when the entry's IsLevel flag is 1; for example, needLv 30 hides
		// the entry from a level 29 player.
		if ( lvLimit && player.Level < needLv )
			return false ;

		return true ;
	}

	//更具配置，更新现实的目标状态
	private void UpdateClassList()
	{
		if ( m_ClassList == null )
			return ;

		for (int i = 0; i < m_ClassList.Count; i++)
		{
			if ( null == m_ClassList[i] )
				continue ;

			// The first row whose sub-activity map contains the current target becomes the
			// selection and shows its sub-name, and later rows are not checked. If no row matches,
			// m_CurSelecItem stays null and UpdateRightList does nothing.
			int nSubActIndex = m_ClassList[i].GetSubActIndex( m_nTargetId ) ;
			if ( nSubActIndex != -1 )
			{
				m_CurSelecItem = m_ClassList[i] ;
				m_ClassList[ i ].OnChoose( nSubActIndex ) ;
				break ;
			}
		}
	}

	//更新右边列表
	private void UpdateRightList()
	{
		if ( m_CurSelecItem == null )
			return ;

		int nActId = m_CurSelecItem.ActId ;
		int nIndex = m_CurSelecItem.GetSubActIndex( m_nTargetId ) ;
		if ( nIndex == -1 )
			return ;

		//获取配表的活动
		Tab_TeamPlatform teamPlaf = TableManager.GetTeamPlatformByID( nActId, nIndex ) ;
		if ( teamPlaf == null )
			return ;

		// The level wheels start at 1 when the target is -1 and at 10 otherwise; InitMinLvSelecter
		// and InitMaxLvSelecter read this value when they build the wheels.
		nStartLv = teamPlaf.SubActivity == -1 ? 1 : 10 ;

		UpdateRightInfo( teamPlaf ) ;
	}

	//目标界面
	public UILabel m_LimitDesc ;
	public UILabel m_TimeLimit ;
	public UILabel m_TimesLimit ;

	//创建类目
	private TeamTargetItem CreateAct( GameObject resAct, int nActId )
	{
		if ( resAct != null && m_NodeTable != null )
		{
			// The new row object is named after nActId and placed under the table.
			GameObject objNewAct = AssetManager.InstantiateObjToParent( resAct, m_NodeTable.gameObject.transform, nActId.ToString() ) ;
			if ( objNewAct != null )
			{
				TeamTargetItem ct = objNewAct.GetComponent<TeamTargetItem>() ;
				if ( ct != null )
				{
					return ct ;
				}
			}
		}

		return null ;
	}

	//创建子类目
	private TeamSubTargetItem CreateSubAct( GameObject resSubAct, int nIndex, GameObject parentAct )
	{
		if ( resSubAct != null && parentAct != null )
		{
			GameObject objNewSubAct = AssetManager.InstantiateObjToParent( resSubAct, parentAct.transform, nIndex.ToString() ) ;
			if ( objNewSubAct != null )
			{
				TeamSubTargetItem subAct = objNewSubAct.GetComponent<TeamSubTargetItem>() ;
				if ( subAct != null )
				{
					return subAct ;
				}
			}
		}

		return null ;
	}

	//类目点击
	public void ClassClick( TeamTargetItem item, bool isChoose )
	{
		if ( item == null )
			return ;

		//前一个点击的还是展开的，则先收起
		if ( m_CurClassItem != null && item != m_CurClassItem && m_CurClassItem.IsOpen )
		{
			m_CurClassItem.Click() ;
		}

		m_CurClassItem = item ;
		// Click toggles, so calling ClassClick again for the category that is already current
		// collapses it.
		m_CurClassItem.Click() ;
		m_nMoveRelaiveValue = m_CurClassItem.MoveRelaiveValue ;
		moverelaive();

		// Only a selection moves the highlight: the previously selected row loses its check mark
		// and sub-name, and this row becomes m_CurSelecItem.
		if ( isChoose )
		{
			if ( m_CurSelecItem != null && item != m_CurSelecItem )
			{
				m_CurSelecItem.UpdateUI( false, string.Empty ) ;
			}

			m_CurSelecItem = item ;
		}

		if ( m_NodeTable )
		{
			m_NodeTable.repositionNow = true ;
		}
	}

	//设置右边信息
	private void UpdateRightInfo( Tab_TeamPlatform teamPlaf )
	{
		// Rebuilds both wheels from the current nStartLv, m_nMinLv and m_nMaxLv, so callers must
		// set those values first.
		if ( teamPlaf == null )
			return ;

		//最小等级
		InitMinLvSelecter() ;

		//最大等级
		InitMaxLvSelecter() ;

		//活动限制
		if ( m_LimitDesc )
		{
			m_LimitDesc.text = StrDictionary.GetClientDictionaryString("#{66}", teamPlaf.ActLimit) ;
		}

		//时间限制
		if ( m_TimeLimit )
		{
			m_TimeLimit.text = StrDictionary.GetClientDictionaryString("#{67}", teamPlaf.ActTime) ;
		}

		//次数限制
		if ( 1 == teamPlaf.ActTimes && m_TimesLimit )
		{
			// The count text is built only for entries with ActTimes 1. The chain from scene class
			// to copy scene to reset row supplies the maximum, and a missing link anywhere in that
			// chain leaves the text empty.
			string strCount = string.Empty ;

			//拿到副本类表
			Tab_SceneClass sceneClass = TableManager.GetSceneClassByID( teamPlaf.SceneID, 0 ) ;
			if ( sceneClass != null ) 
			{
				Tab_CopyScene copyScene = TableManager.GetCopySceneByID( sceneClass.CopySceneID, 0 ) ;
				if ( copyScene != null )
				{
					Tab_CopySceneReset copySceneReset = TableManager.GetCopySceneResetByID( copyScene.ResetID, 0 ) ;
					if ( copySceneReset != null )
					{
						int nMax = copySceneReset.ResetTeam ;	//最大值
						int nCurJoinTimes = GameManager.PlayerDataPool.GetCopySceneJoinCount( teamPlaf.SceneID, false ) ;	//进入次数

						if ( nCurJoinTimes == -1 )	//-1表示协议里没有这个副本的次数信息，默认为每日刷新次数
						{
							nCurJoinTimes = nMax ;
						}

						// Formats the current and maximum counts; for example, with no join info
						// and ResetTeam 3, this passes 3 and 3.
						strCount = StrDictionary.GetClientDictionaryString("#{69}", nCurJoinTimes, nMax) ;
					}
				}
			}

            m_TimesLimit.text = strCount;

		}
	}

	//点击右边目标的时候会走到这里
	//点击小目标
	public void TargetClick( int nActId, int nIndex )
	{
		// Index 0 is also used for categories that have a single entry.
		Tab_TeamPlatform teamPlaf = TableManager.GetTeamPlatformByID( nActId, nIndex ) ;
		if ( teamPlaf == null )
			return ;

		// Changing the target also resets both levels from Team.GetLv, passing nStartLv for the
		// minimum and Team.GetMaxLevel() for the maximum, so any earlier wheel choice is dropped.
		m_nTargetId = teamPlaf.SubActivity ;		//更改id
		nStartLv = ( m_nTargetId == -1 ? 1 : 10 ) ;
        m_nMinLv = Team.GetLv(m_nTargetId, nStartLv, teamPlaf.MinLevel, true, teamPlaf.IsAll == 1);
        m_nMaxLv = Team.GetLv(m_nTargetId, Team.GetMaxLevel(), teamPlaf.MinLevel, false, teamPlaf.IsAll == 1);

		UpdateRightInfo( teamPlaf ) ;
	}


	//滚动选择列表
	public CircleWheelController m_minLvWheelController ;
	public CircleWheelController m_maxLvWheelController ;
    private int nStartLv;	//某目标是列表起始级数
	private List<int> m_MinLvTextList = new List<int>();
	private List<int> m_MaxLvTextList = new List<int>();

	public void InitMinLvSelecter()
	{
		if(m_minLvWheelController == null)
			return ;
		m_MinLvTextList.Clear();
		// Covers levels nStartLv through the maximum inclusive, so the list length equals the
		// count passed to InitWheel.
		for(int i = nStartLv;i <= Team.GetMaxLevel();i++)
		{
			m_MinLvTextList.Add(i);
		}

		// The start index is the level minus nStartLv: with nStartLv 10 and m_nMinLv 25, the wheel
		// opens on index 15, which shows level 25.
		m_minLvWheelController.InitWheel(Team.GetMaxLevel()-nStartLv+1 , m_nMinLv - nStartLv, OnUpdateMinLvItem, true);
		m_minLvWheelController.onCenter = OnMinLvItemSelected;
		
	}

	void OnUpdateMinLvItem(GameObject item, int index )
	{
		if(item == null)
			return ;
		// Indices outside the list are ignored.
		if(index < 0 || index >= m_MinLvTextList.Count)
			return;

		if(item.GetComponent<CircleWheelLevelItem>() != null)
		{
			item.GetComponent<CircleWheelLevelItem>().Init(m_MinLvTextList[index]);
		}
	}

	public void OnMinLvItemSelected(GameObject obj)
	{
		if(obj != null)
		{
			CircleWheelLevelItem item = obj.GetComponent<CircleWheelLevelItem>();
			if(item != null)
			{
				// The centered item's level becomes the pending minimum. It is not checked against
				// the maximum here; OnOK puts the two in order.
				int nTempLv = item.GetLevel();
				if(m_nMinLv != nTempLv)
				{
					m_nMinLv = nTempLv;
				}
			}
		}
	}

	public void InitMaxLvSelecter()
	{
		if(m_maxLvWheelController == null)
			return ;
		m_MaxLvTextList.Clear();
		for(int i = nStartLv;i <= Team.GetMaxLevel();i++)
		{
			m_MaxLvTextList.Add(i);
		}

		// Same layout as the minimum wheel, opening on index m_nMaxLv - nStartLv.
		m_maxLvWheelController.InitWheel(Team.GetMaxLevel()-nStartLv+1 , m_nMaxLv - nStartLv, OnUpdateMaxLvItem, true);
		m_maxLvWheelController.onCenter = OnMaxLvItemSelected;
		
	}
	
	void OnUpdateMaxLvItem(GameObject item, int index )
	{
		if(item == null)
			return ;
		if(index < 0 || index >= m_MaxLvTextList.Count)
			return;
		
		if(item.GetComponent<CircleWheelLevelItem>() != null)
		{
			item.GetComponent<CircleWheelLevelItem>().Init(m_MaxLvTextList[index]);
		}
	}
	
	public void OnMaxLvItemSelected(GameObject obj)
	{
		if(obj != null)
		{
			CircleWheelLevelItem item = obj.GetComponent<CircleWheelLevelItem>();
			if(item != null)
			{
				int nTempLv = item.GetLevel();
				if(m_nMaxLv != nTempLv)
				{
					m_nMaxLv = nTempLv;
				}
			}
		}
	}

	//关闭窗口
	public void OnClose()
	{
		this.gameObject.SetActive( false ) ;
	}

	//查询服务器端数据是否改变
	private bool CanAdjustTarget( int nTargetId, int nMinLv, int nMaxLv )
	{
		Team teamInfo = GameManager.PlayerDataPool.TeamInfo ;
		// Returns true when the target, minimum or maximum differs from the stored team info, that
		// is, when there is something to send.
		if ( teamInfo.TargetId != nTargetId || teamInfo.MinLevel != nMinLv || teamInfo.MaxLevel != nMaxLv )
		{
			return true ;
		}

		return false ;
	}

	//点击确定按钮
	public void OnOK()
	{
		// The two wheels are independent, so the minimum may end up above the maximum; the values
		// are swapped here, for example 40 and 30 become 30 to 40.
		int nMinLv = Math.Min( m_nMinLv, m_nMaxLv ) ;
		int nMaxLv = Math.Max( m_nMinLv, m_nMaxLv ) ;

		bool canAdjust = CanAdjustTarget( m_nTargetId, nMinLv, nMaxLv ) ;

		if ( canAdjust )
		{
			CG_TEAM_TARGET_PAK target_pak = new CG_TEAM_TARGET_PAK() ;

			//发送时候默认将最大等级和最小等级（实际，发送给服务器的）交换位置
			target_pak.data.maxLevel = nMaxLv ;		//最大值
			target_pak.data.minLevel = nMinLv ;		//最小值

			target_pak.data.targetID = m_nTargetId ;
			target_pak.SendPacket();

			//如果正在自动组队，取消自动组队
			//设定的目标不是“无”就会自动组队
			if ( GameManager.PlayerDataPool.IsForBigWorldCopyScene )		//大世界随机副本单独讨论
			{
				// Inside a big-world random copy scene, a target change ends that auto-team and
				// closes the window without starting a new one.
				AutoTeamData.EndAutoTeam_BW();
				OnClose();

				return ;
			}
			else if ( GameManager.IsInBigWorld )
			{
				// Elsewhere in the big world, the big-world auto-team starts only when the toggle
				// is on and the target is not -1.
				if ( isAutoTeam && m_nTargetId != -1 )
				{
					AutoTeam_BW() ;
				}

				OnClose();
				return ;
			}

			if ( GameManager.PlayerDataPool.AutoTeamState )
			{
				// Outside the big world, a running auto-team is ended when the target changes, and
				// a new one is started only when none was running.
				AutoTeamData.EndAutoTeam() ;
			}
			else
			{
				if ( isAutoTeam && m_nTargetId != -1 )
				{
					SendAutoTeam();
				}
			}
		}
		else
		{
			//如果目标内容没有改变，则只把自动组队进行开关
			if (isAutoTeam && m_nTargetId != -1)
			{
				// With an unchanged target, auto-teaming can only be started, never ended, and it
				// is not started when one is already running or inside a big-world copy scene.
				if ( GameManager.IsInBigWorld )
				{
					if ( ! GameManager.PlayerDataPool.IsForBigWorldCopyScene )
					{
						AutoTeam_BW() ;
					}
				}				
				else if ( ! GameManager.PlayerDataPool.AutoTeamState )
				{
					SendAutoTeam() ;
				}
			}
		}

		OnClose() ;
	}

	//大世界随机副本自动组队
	private void AutoTeam_BW()
	{
		// Does nothing when the target has no platform entry.
		Tab_TeamPlatform teamPlaf = Team.GetTeamPlatfInfo( m_nTargetId ) ;
		if ( teamPlaf == null )
			return ;

		int nMin = Math.Min( m_nMinLv, m_nMaxLv ) ;
		int nMax = Math.Max( m_nMinLv, m_nMaxLv ) ;

		AutoTeamData.BeginAutoTeam_BW( teamPlaf.SceneID, teamPlaf.Grade, nMin, nMax, m_nTargetId ) ;
	}

	//组队确定
	private void AutoTeamOK()
	{
		Tab_TeamPlatform teamPlaf = Team.GetTeamPlatfInfo( m_nTargetId ) ;
		if ( teamPlaf == null )
			return ;

		//目标改变，修改最大值最小值
		int nMinLv = Math.Min( m_nMinLv, m_nMaxLv ) ;
		int nMaxLv = Math.Max( m_nMinLv, m_nMaxLv ) ;

		// Starts auto-teaming with the ordered levels plus the entry's scene, grade and four
		// further level fields.
		AutoTeamData.BeginAutoTeam( m_nTargetId, teamPlaf.SceneID, teamPlaf.Grade, nMinLv, nMaxLv, 
		                           teamPlaf.QingYunLv, teamPlaf.HeHuanLv, teamPlaf.GuiWangLv, teamPlaf.TianYinLv );

		//自己保存一份，因为在自动组队进入副本后，服务器也会相应的改变nMinLv nMaxLv 的值，客户端目前不想显示改变后的值
		GameManager.PlayerDataPool.TargetMinLv = nMinLv ;
		GameManager.PlayerDataPool.TargetMaxLv = nMaxLv ;

		CopySceneSubView.CopySceneCombatTiShi( teamPlaf.CombatIndex ) ;
	}

	//请求组队
	private void SendAutoTeam()
	{
		//根据不同的副本选择，判断是否要进行二次确认
		Tab_TeamPlatform teamPlaf = Team.GetTeamPlatfInfo( m_nTargetId ) ;
		if ( teamPlaf == null )
			return ;

		// Entries that need confirmation record that the tip was shown and open an OK/Cancel box
		// whose OK button runs AutoTeamOK; other entries start at once. Scenes 52 and 96 use a
		// different message ID.
		if ( AutoTeamData.NeedConfirmAutoTeam( teamPlaf ) )
		{
			//保存本次自动组队已检查
			UserConfigData.SetAutoTeamAlreadyTip( teamPlaf.SubActivity );

			//设置关闭和确定的说明
			MessageBoxController.SetCustomButtonText( StrDictionary.GetDicByID( 6261 ), StrDictionary.GetDicByID( 6262 ) ) ;

			int nMsgID = 6202 ;
			if ( teamPlaf.SceneID == 52 || teamPlaf.SceneID == 96 )
			{
				nMsgID = 6203 ;
			}
			
			MessageBoxController.OpenOKCancelBox( StrDictionary.GetDicByID( nMsgID ), string.Empty,
			                                    new MessageBoxController.OnOKClick( AutoTeamOK ), null ) ;
		}
		else
		{
			AutoTeamOK() ;
		}
	}

	public void OnChoose()
	{
		// Flips the auto-team toggle that OnOK reads.
		bool choose = !isAutoTeam;
		isAutoTeam = choose ;

		if ( m_Choose != null )
		{
			m_Choose.SetActive( choose ) ;
		}
	}

	//目标壳原来的大目标相对位置
	private void moverelaive()
	{
		
		// Scrolls only for rows after the first: the view is reset and then moved along y by 66
		// units per row, so row position 3 moves it 198 units.
		if ( m_ScrollView == null || m_nMoveRelaiveValue <= 0 )
			return ;

		m_ScrollView.ResetPosition();
		
		Vector3 vMove = new Vector3();
		vMove.y = m_nMoveRelaiveValue * 66;
		m_ScrollView.MoveRelative(vMove);
	}
}

//目标信息
public class TeamTargetItem : MonoBehaviour
{
	/// <summary>
	/// Parent grid for the sub-target rows, which Open and Close show or hide.
	/// </summary>
	public UIGrid ChildGrid { get { return m_ChildGrid; } set { m_ChildGrid = value; } }
	public UIGrid m_ChildGrid ;

	public GameObject m_Choose ;
	public GameObject m_SprUp ;
	public GameObject m_SprDown ;
	public GameObject CompletedSpr ;			//已完成精灵

	public UILabel m_NameLabel ;
	public UILabel m_SubNameLabel ;//子目标名

	/// <summary>
	/// Maps each sub-activity ID to its entry index within this category; a repeated ID keeps the
	/// last index.
	/// </summary>
	private Dictionary< int, int > subActs = new Dictionary< int, int >() ;	//大目标下面，属性为各个小目标的id
	/// <summary>
	/// False for single-entry categories. In that case Open and Close do nothing, the sub-name
	/// label is not filled, and the row itself is selectable.
	/// </summary>
	private bool isShowSubActName = true ;		//是否显示子目标名称
	private int m_nActId ;
	public int ActId
	{
		get { return m_nActId ; }		//获取大目标id
	}

	private bool m_bOpen = false ;			//记录点击下拉的时候所处的状态,默认是关闭的
	public bool IsOpen
	{
		get { return m_bOpen ; }
	}

	/// <summary>
	/// This row's position among the created rows, set by InitUI.
	/// </summary>
	private int m_nMoveRelaiveValue = 0 ;
	public int MoveRelaiveValue
	{
		get { return m_nMoveRelaiveValue ; }
	}

	//初始化之前，清除
	private void CleanUp()
	{
		m_nMoveRelaiveValue = 0 ;

		if ( m_NameLabel )
		{
			m_NameLabel.text = string.Empty ;

			// Returns the name label to y 0; UpdateUI moves it to y 10 when a sub-name is shown.
			Vector3 vPos = m_NameLabel.transform.localPosition ;
			vPos.y = 0 ;

			m_NameLabel.transform.localPosition = vPos ;
		}

		if ( m_SubNameLabel )
		{
			m_SubNameLabel.text = string.Empty ;
		}

		if ( subActs != null )
		{
			subActs.Clear();
		}

		m_bOpen = false ;
		isShowSubActName = true ;

		if ( m_SprUp )
		{
			m_SprUp.SetActive( false ) ;
		}

		if ( m_SprDown )
		{
			m_SprDown.SetActive( false ) ;
		}

		if ( CompletedSpr )
		{
			CompletedSpr.SetActive( false ) ;
		}

		EnableChoose( false ) ;
	}

	//初始化大目标
	public void InitUI( string strName, int nActId, bool isShowDec = true, int nMoveRelaiveValue = 0 )
	{
		// Everything is reset before reuse, including the sub-activity map, so AddSubAct calls
		// must come after InitUI.
		CleanUp();

		m_nMoveRelaiveValue = nMoveRelaiveValue ;

		m_nActId = nActId ;
		isShowSubActName = isShowDec ;

		if ( m_NameLabel )
		{
			m_NameLabel.text = strName ;
		}

		//设置已完成
		SetCompletedSpr() ;

		//设置为关闭
		Close() ;
	}

	//设置已完成精灵
	private void SetCompletedSpr()
	{
		// Only single-entry rows whose entry has ActTimes 1 get the completed mark, and it is
		// shown when the join count is 0.
		if ( CompletedSpr == null || isShowSubActName )
			return ;

		Tab_TeamPlatform teamPlaf = TableManager.GetTeamPlatformByID( m_nActId, 0 ) ;
		if ( teamPlaf == null )
			return ;

		//根据活动配置确定是否有次数限制
		if ( teamPlaf.ActTimes == 1 )
		{
			CompletedSpr.SetActive( GameManager.PlayerDataPool.GetCopySceneJoinCount( teamPlaf.SceneID, false ) == 0 ) ;
		}
	}

    //设置上下箭头显示状态
    private void UpdateUpOrDown()
    {
        if (m_SprUp)
        {
            m_SprUp.SetActive(m_bOpen);
        }
        if (m_SprDown)
        {
            m_SprDown.SetActive(!m_bOpen);
        }
    }

	//打开
	public void Open()
	{
		if ( isShowSubActName )
		{
			if ( ChildGrid )
			{
				ChildGrid.gameObject.SetActive( true ) ;
			}

			m_bOpen = true ;
            UpdateUpOrDown();
		}
	}

	//关闭
	public void Close()
	{
		if ( isShowSubActName )
		{
			if ( ChildGrid )
			{
				ChildGrid.gameObject.SetActive( false ) ;
			}

			m_bOpen = false ;
            UpdateUpOrDown();
		}
	}

	//小目标选择变化
	public void OnChoose( int index )
	{
		// Looks up the entry at this index within the category and shows its SubActName together
		// with the check mark.
		Tab_TeamPlatform teamPlaf = TableManager.GetTeamPlatformByID( m_nActId, index ) ;
		if ( teamPlaf == null )
			return ;

		UpdateUI( true, teamPlaf.SubActName ) ;
	}

	//大目标点击事件
	public void Click()
	{
		// Toggles between Open and Close; for single-entry rows, both do nothing.
		if( m_bOpen)
		{
			Close() ;
		}
		else
		{
			Open() ;
		}
	}

	//点击大目标(只能选择无子目标的)
	public void ItemClick()	
	{
		//如果是大目标不能选择，只能选择子目标
		if( !isShowSubActName)
		{
			// A single-entry row selects itself and tells the window to use entry 0. Multi-entry
			// rows only expand or collapse, because ClassClick gets isChoose false for them.
			EnableChoose(true) ;

			//大目标下属无小目标的点击,显示为 无
			if ( TeamTargetAdjust.Instance() != null )
			{
				//采用0个小目标时候，小目标的id为0
				TeamTargetAdjust.Instance().TargetClick( m_nActId, 0 ) ;
			}
		}

		if ( TeamTargetAdjust.Instance() != null )
		{
			TeamTargetAdjust.Instance().ClassClick( this, !isShowSubActName ) ;
		}
	}

	//点击小目标
	public void SubItemClick( int nIndex )
	{
		// Shows the sub-name and updates the window's target, and then ClassClick with isChoose
		// true makes this row the selection.
		OnChoose( nIndex ) ;

		if ( TeamTargetAdjust.Instance() != null )
		{
			TeamTargetAdjust.Instance().TargetClick( m_nActId, nIndex ) ;
			TeamTargetAdjust.Instance().ClassClick( this, true ) ;
		}
	}

	//启用选择
	public void EnableChoose( bool isChoose )
	{
		if ( m_Choose )
		{
			m_Choose.SetActive( isChoose ) ;
		}
	}

	//更新状态和界面
	public void UpdateUI( bool isChoose, string subName )
	{
		EnableChoose( isChoose ) ;
		
		// Single-entry rows never show a sub-name.
		if ( isShowSubActName && m_SubNameLabel )
		{
			if ( m_NameLabel != null )
			{
				Vector3 vPos = m_NameLabel.transform.localPosition ;
				if ( string.IsNullOrEmpty( subName ) )
				{
					vPos.y = 0 ;
				}
				else
				{
					vPos.y = 10 ;
				}

				m_NameLabel.transform.localPosition = vPos ;
			}

			m_SubNameLabel.text = subName ;
		}
	}

	//添加子目标id
	public void AddSubAct( int subActId, int subActIndex )
	{
		if ( subActs == null )
			return ;

		// A duplicate ID overwrites the earlier index.
		if ( subActs.ContainsKey( subActId ) )
		{
			subActs[ subActId ] = subActIndex ;		//目标ID，远目标下属索引
		}
		else
		{
			subActs.Add( subActId, subActIndex ) ;
		}
	}

	//获取属性为传入的活动ID的小目标的索引值
	public int GetSubActIndex( int subActID )
	{
		if ( subActs != null && subActs.ContainsKey( subActID ) )
		{
			return subActs[ subActID ] ;
		}

		// -1 means this row does not hold the given sub-activity ID.
		return -1 ;
	}
}
