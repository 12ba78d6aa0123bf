/*
 * Keeps the player's owned titles on the client as two fixed arrays of slots, 90 system and 10
 * user-defined, where an id of -1 marks an empty slot. A sync packet overwrites slots from index 0
 * and may set the main player's current title, while an update packet patches one slot by index
 * and refreshes the title window if open. Lookups resolve ids through the title table, whose Class
 * picks the array searched.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using ProtoBuf;
using Games.Item;

namespace Games.Title
{
	/// <summary>
	/// 角色称号数据
	/// </summary> 
	public class GameTitle
	{
		public const int SYSTEMTITLE_COUNT			= 90;
		public const int USERDEFTITLE_COUNT			= 10;

		public GameTitle()
		{
			// Every slot starts with id -1 and time -1, the same values ClearData restores.
			m_SystemTitleInfo = new SystemTitle[SYSTEMTITLE_COUNT];
			for(int i = 0; i < m_SystemTitleInfo.Length; i++)
			{
				m_SystemTitleInfo[i] = new SystemTitle(-1,-1);
			}

			m_UserDefTitleInfo = new UserDefTitle[USERDEFTITLE_COUNT];
			for(int i = 0; i < m_UserDefTitleInfo.Length; i++)
			{
				m_UserDefTitleInfo[i] = new UserDefTitle(-1,-1,string.Empty);
			}
		}

		public SystemTitle[] SystemTitleInfo
		{
			get {return m_SystemTitleInfo;}
			set{m_SystemTitleInfo = value;}
		}

		public UserDefTitle[] UserDefTitleInfo
		{
			get {return m_UserDefTitleInfo;}
			set{m_UserDefTitleInfo = value;}
		}

		public bool IsLockCurrent
		{
			get { return m_IsLockCurrent; }
			set { m_IsLockCurrent = value; }
		}

		public void ClearData()
		{
			// The slots are structs, so Clear must be called on the array element itself; calling
			// it on a copied local would leave the slot unchanged.
			for(int i = 0; i < m_SystemTitleInfo.Length; i++)
			{
				m_SystemTitleInfo[i].Clear();
			}

			for(int i = 0; i < m_UserDefTitleInfo.Length; i++)
			{
				m_UserDefTitleInfo[i].Clear();
			}
		}

		/// <summary>
		/// 拥有称谓信息的同步
		/// </summary>
		public void SyncTitleInfo(GC_SYNC_TITLEINFO packet)
		{
			// Copies only as far as the shortest of the two packet lists and the array; for
			// example, 3 ids leave slots 3 to 89 with their old values.
			for(int i = 0; i < packet.SystemTitleId.Count && i < packet.SystemCreateTime.Count && i < m_SystemTitleInfo.Length; i++)
			{
				m_SystemTitleInfo[i].TitleId = packet.SystemTitleId[i];
				m_SystemTitleInfo[i].CreateTime = packet.SystemCreateTime[i];
			}

			// Bounded the same way by the id, time and content lists and the 10 user-defined
			// slots.
			for(int i = 0; i < packet.UserDefTitleId.Count && 
				i < packet.UserDefCreateTime.Count && 
				i < packet.UserDefContent.Count && i < m_UserDefTitleInfo.Length; i++)
			{
				m_UserDefTitleInfo[i].TitleId = packet.UserDefTitleId[i];
				m_UserDefTitleInfo[i].CreateTime = packet.UserDefCreateTime[i];
				m_UserDefTitleInfo[i].UserDef = packet.UserDefContent[i];
			}

            m_IsLockCurrent = packet.IsLockCurrent == 1;

			// 称谓改变
			if (null == TableManager.GetTitleDataByID(packet.CurTitleId,0))
			{
				return;
			}

			if (ObjManager.MainPlayer != null)
			{
                ObjManager.MainPlayer.CurTitleId = packet.CurTitleId;
                // The display text is read from the arrays just filled, so this must follow both
                // loops.
                ObjManager.MainPlayer.CurTitleContent = GetTitleName(packet.CurTitleId);
			}
		}

		/// <summary>
		/// 称谓信息刷新
		/// </summary>
		public void UpdateTitleInfo(GC_UPDATE_TITLE packet)
		{
			// Class 0 targets the system array and any other value the user-defined one; an
			// out-of-range index is ignored, and only fields present in the packet are written.
			if(packet.TitleClass == 0)
			{
				if (packet.TitleIndex >= 0 && packet.TitleIndex < m_SystemTitleInfo.Length)
				{
					if(packet.has_TitleId)
						m_SystemTitleInfo[packet.TitleIndex].TitleId = packet.TitleId;
					if(packet.has_CreateTime)
						m_SystemTitleInfo[packet.TitleIndex].CreateTime = packet.CreateTime;
				}
			}
			else
			{
				if (packet.TitleIndex >= 0 && packet.TitleIndex < m_UserDefTitleInfo.Length)
				{
					if(packet.has_TitleId)
						m_UserDefTitleInfo[packet.TitleIndex].TitleId = packet.TitleId;
					if(packet.has_CreateTime)
						m_UserDefTitleInfo[packet.TitleIndex].CreateTime = packet.CreateTime;
					if(packet.has_UserDefContent)
						m_UserDefTitleInfo[packet.TitleIndex].UserDef = packet.UserDefContent;
				}
			}

			if (TitleWindow.Instance() != null)
			{
				TitleWindow.Instance().UpdateTitleList();
			}
		}

		/// <summary>
		/// System titles return the table name directly; user-defined ones need an owned slot with
		/// that id, whose text fills the name's format placeholder, otherwise the result is empty.
		/// </summary>
		public string GetTitleName(int nTitleId)
		{
			Tab_TitleData TitleInfo = TableManager.GetTitleDataByID(nTitleId,0);
			if (TitleInfo == null)
			{
				return string.Empty;
			}

            if (IsSystemTitle(nTitleId))
            {
                return TitleInfo.TitleName;
            }

			for(int i = 0; i < m_UserDefTitleInfo.Length; i++)
            {
                if (m_UserDefTitleInfo[i].TitleId == nTitleId)
                {
                    return string.Format(TitleInfo.TitleName,m_UserDefTitleInfo[i].UserDef);
                }
            }

			return string.Empty;
		}

		/// <summary>
		/// Checks system slots before user-defined ones and returns the first owned id whose table
		/// type matches, or -1.
		/// </summary>
		public int GetTitleByType(int type)
		{
			for(int i = 0; i < m_SystemTitleInfo.Length; i++)
			{
				if(GetTitleType(m_SystemTitleInfo[i].TitleId) == type)
					return m_SystemTitleInfo[i].TitleId;
			}

			for(int i = 0; i < m_UserDefTitleInfo.Length; i++)
			{
				if(GetTitleType(m_UserDefTitleInfo[i].TitleId) == type)
					return m_UserDefTitleInfo[i].TitleId;
			}

			return -1;
		}

		/// <summary>
		/// Ids absent from the table count as non-system, so the user-defined slots are searched.
		/// </summary>
		public int GetCreateTime(int titleid)
		{
			if(IsSystemTitle(titleid))
			{
				for(int i = 0; i < m_SystemTitleInfo.Length; i++)
				{
					if(m_SystemTitleInfo[i].TitleId == titleid)
						return m_SystemTitleInfo[i].CreateTime;				
				}
			}
			else
			{
				for(int i = 0; i < m_UserDefTitleInfo.Length; i++)
				{
					if(m_UserDefTitleInfo[i].TitleId == titleid)
						return m_UserDefTitleInfo[i].CreateTime;				
				}
			}
			return -1;
		}

		public bool IsHaveTitle(int titleid)
		{
			if(IsSystemTitle(titleid))
			{
				for(int i = 0; i < m_SystemTitleInfo.Length; i++)
				{
					if(m_SystemTitleInfo[i].TitleId == titleid)
						return true;				
				}
			}
			else
			{
				for(int i = 0; i < m_UserDefTitleInfo.Length; i++)
				{
					if(m_UserDefTitleInfo[i].TitleId == titleid)
						return true;				
				}
			}
			return false;
		}

		public static bool IsSystemTitle(int nTitleId)
		{
			Tab_TitleData TitleInfo = TableManager.GetTitleDataByID(nTitleId,0);
			if (null == TitleInfo)
			{
				return false;
			}				

			return 0 == TitleInfo.Class;
		}

        /// <summary>
        /// Unlike GetTitleName, takes the user text as an argument instead of searching owned
        /// slots.
        /// </summary>
        public static string ParseTitleName(int nTitleId, string szUserDef)
        {
            Tab_TitleData TitleInfo = TableManager.GetTitleDataByID(nTitleId, 0);
            if (TitleInfo == null)
            {
                return string.Empty;
            }

            if (IsSystemTitle(nTitleId))
            {
                return TitleInfo.TitleName;
            }            

            return string.Format(TitleInfo.TitleName, szUserDef);
        }

		public static string GetTitleColor(int titleid)
		{
			Tab_TitleData TitleInfo = TableManager.GetTitleDataByID(titleid,0);
			if (null == TitleInfo)
			{
				return string.Empty;
			}
			return TitleInfo.Color;
		}

		public static int GetTitleType(int titleid)
		{
			Tab_TitleData TitleInfo = TableManager.GetTitleDataByID(titleid,0);
			if (null == TitleInfo)
			{
				return -1;
			}
			return TitleInfo.Type;
		}

		private SystemTitle[]	m_SystemTitleInfo; // 系统称谓
		private UserDefTitle[]	m_UserDefTitleInfo;  // 自定义称谓
		private bool            m_IsLockCurrent;
	}
}
