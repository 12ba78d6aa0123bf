/*
 * Holds the client-side state of the seven-slot Justice or Evil activity and keeps it in step with
 * server packets. CleanUp allocates the slot-state array and zeroes the other fields. It must run
 * before either HandlePacket or GetJusticeOrEvilAcitivityCount, because only CleanUp creates
 * m_bState. The sync packet replaces the whole snapshot, while the click reply updates only the
 * draw results and then tells the activity window, if one is open. The show and red-dot checks
 * read this state to decide what the UI displays.
 */
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

/// <summary>
/// Reward row with up to three reward ids and counts. CleanUp sets each reward id to -1 and its
/// count to 0, and sets the other fields to 0 and false.
/// </summary>
public struct LevelRewardData
{
	public int m_RewardId ;
	public int m_State ;
	public int m_Level ;
	public bool m_IsCanGet ;
	public int m_RewardOne ;
	public int m_RewardOneNum ;
	public int m_RewardTwo ;
	public int m_RewardTwoNum ;
	public int m_RewardThree ;
	public int m_RewardThreeNum ;

	public void CleanUp()
	{
		m_RewardId = 0;
		m_State = 0;
		m_Level = 0;
		m_IsCanGet = false;
		m_RewardOne = -1;
		m_RewardOneNum = 0;
		m_RewardTwo = -1;
		m_RewardTwoNum = 0;
		m_RewardThree = -1;
		m_RewardThreeNum = 0;
	}
}

namespace Games
{
	namespace JusticeOrEvil
	{

		public class JusticeOrEvilInfo
		{		
			
			private bool m_bIsOpen;
			private long m_nStartTime;
			private long m_nEndTime;
			private int m_nFreeTimes;
			private int m_nCostType;
			private int m_nCostNum;
			private int m_nClickTimes;
			private int m_nShowBounsId;
			private int m_nBounsId;
			private int m_nBounsNum;
			private int m_nBounsMaxNum;
			/// <summary>
			/// One flag per slot, MAX_JUSTICEOEEVIL_COUNT long. The window shows a true slot as a
			/// visible reward card, and CostOK's draw animation skips it.
			/// </summary>
			private bool[] m_bState;
			public const int MAX_JUSTICEOEEVIL_COUNT = 7;

			public enum NeedCostType
			{
				COST_SILVER,			//消耗银币
				COST_GOLD,				//消耗金币
				COST_YB,				//消耗元宝
				COST_BINYB,				//消耗绑定元宝
			}
			
			public bool IsOpen
			{
				get { return m_bIsOpen; }
				set { m_bIsOpen = value; }
			}
			
			public long StartTime
			{
				get { return m_nStartTime; }
				set { m_nStartTime = value; }
			}
			
			public long EndTime
			{
				get { return m_nEndTime; }
				set {m_nEndTime = value; }
			}
			
			public int FreeTimes
			{
				get { return m_nFreeTimes; }
				set { m_nFreeTimes = value; }
			}

			public int CostType
			{
				get { return m_nCostType; }
				set { m_nCostType = value; }
			}
			
			public int CostNum
			{
				get { return m_nCostNum; }
				set { m_nCostNum = value; }
			}
			
			public int ClickTimes
			{
				get { return m_nClickTimes; }
				set { m_nClickTimes = value; }
			}
			
			public int ShowBounsId
			{
				get { return m_nShowBounsId; }
				set { m_nShowBounsId = value; }
			}
			
			public int BounsId
			{
				get { return m_nBounsId; }
				set { m_nBounsId = value; }
			}
			
			public int BounsNum
			{
				get { return m_nBounsNum; }
				set { m_nBounsNum = value; }
			}
			
			public int BounsMaxNum
			{
				get { return m_nBounsMaxNum; }
				set { m_nBounsMaxNum = value; }
			}
			
			/// <summary>
			/// Returns the array itself, so callers see later packet updates in place; it is null
			/// until CleanUp runs.
			/// </summary>
			public bool[] State
			{
				get { return m_bState; }
			}
		
			public void CleanUp()
			{
				m_bIsOpen = false;
				m_nStartTime = 0;
				m_nEndTime = 0;
				m_nFreeTimes = 0;
				m_nCostType = 0;
				m_nCostNum = 0;
				m_nClickTimes = 0;
				m_nBounsId = 0;
				m_nBounsNum = 0;
				m_nBounsMaxNum = 0;
				// A fresh array replaces any previous one, so a reference taken from State before
				// CleanUp no longer follows updates.
				m_bState = new bool[MAX_JUSTICEOEEVIL_COUNT];
				for (int i=0; i<m_bState.Length; i++)
				{
					m_bState[i] = false;
				}
			}	
			
			/// <summary>
			/// True only when the config switch is on, the server says the activity is open, server
			/// time lies inclusively between start and end, a main player exists, and that player's
			/// level meets the configured limit. The main-player check comes before Level is read,
			/// so a missing player yields false.
			/// </summary>
			public bool IsShowJusticeOrEvilActivity ()
		    {
				return GlobeVar._GameConfig.m_bOpenJusticeOrEvilActivity &&
						m_bIsOpen && 
						Utils.GetNumeralDateTime(m_nStartTime) <= Utils.GetServerDateTime() &&
				        Utils.GetServerDateTime() <= Utils.GetNumeralDateTime(m_nEndTime) &&
			            ObjManager.MainPlayer &&
			            ObjManager.MainPlayer.Level >= GlobeVar._GameConfig.m_nJusticeOrEvilActivityLevelLimit;
			
		    }

			/// <summary>
			/// A positive id and a positive count are both required. The -1 id that the window
			/// treats as a finished round therefore also gives false.
			/// </summary>
			public bool IsShowJusticeOrEvilRedDot()
			{
				return (m_nBounsId > 0 && m_nBounsNum > 0);
			}
			
			/// <summary>
			/// Counts the true slots. StartRefresh and the window treat a count of 7 as every slot
			/// taken.
			/// </summary>
			public int GetJusticeOrEvilAcitivityCount()
			{
				int count = 0;
				for (int i=0; i<m_bState.Length; i++)
				{
					if (m_bState[i])
					{
						count++;
					}
				}
				return count;
			}

			/// <summary>
			/// When the packet says closed, only IsOpen changes and every other field keeps its
			/// previous value.
			/// </summary>
			public void HandlePacket(GC_SYN_JUSTICEOREVIL_INFO packet)
			{
				m_bIsOpen = packet.IsOpen;
				if (!m_bIsOpen)
				{
					return;
				}
				
				// Each optional field missing from the packet resets to 0 rather than keeping its
				// old value.
				m_nStartTime = (packet.has_StartTime) ? packet.StartTime : 0;
				m_nEndTime = (packet.has_EndTime) ? packet.EndTime : 0;
				m_nFreeTimes = (packet.has_FreeTimes) ? packet.FreeTimes : 0;
				m_nCostType = (packet.has_CostType) ? packet.CostType : 0;
				m_nCostNum = (packet.has_CostNum) ? packet.CostNum : 0;
				m_nClickTimes = (packet.has_ClickTimes) ? packet.ClickTimes : 0;
				m_nShowBounsId = (packet.has_ShowBounsId) ? packet.ShowBounsId : 0;
				m_nBounsId = (packet.has_BounsId) ? packet.BounsId : 0;
				m_nBounsNum = (packet.has_BounsNum) ? packet.BounsNum : 0;
				m_nBounsMaxNum = (packet.has_MaxBounsNum) ? packet.MaxBounsNum : 0;
				// Copies at most MAX_JUSTICEOEEVIL_COUNT entries. With a 3-entry list, slots 0 to
				// 2 update and slots 3 to 6 keep their earlier values.
				for(int i=0; i<packet.State.Count && i< MAX_JUSTICEOEEVIL_COUNT; i++)
				{
					m_bState[i] = packet.State[i];
				}
			}
			
			/// <summary>
			/// The click reply carries the new click count, the current reward and the slot flags.
			/// The window is refreshed through its static instance, which is non-null only while
			/// the window is enabled; a closed window picks up the stored data on its next
			/// OnEnable.
			/// </summary>
			public void HandlePacket(GC_RES_CLICK_JUSTICEOREVIL packet)
			{
				m_nClickTimes = packet.ClickTimes;
				m_nBounsId = packet.BounsId;
				m_nBounsNum = packet.BounsNum;
				for(int i=0; i<packet.State.Count && i< MAX_JUSTICEOEEVIL_COUNT; i++)
				{
					m_bState[i] = packet.State[i];
				}
				if (JusticeOrEvilActivityController.Instance() != null)
				{
					JusticeOrEvilActivityController.Instance().HandleServerRespones();
				}
			}

		}
	}
}
