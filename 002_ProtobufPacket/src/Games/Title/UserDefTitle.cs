/*
 * Value type for one user-defined title slot: id, creation time and the player's text that fills
 * the title name's placeholder. Clear sets both numbers to -1 and the text to empty.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using ProtoBuf;

namespace Games.Title
{
	public struct UserDefTitle
	{
		private int m_TitleId;
		private int m_CreateTime;
		private string m_UserDef;

		public UserDefTitle(int nTitleId, int nCreateTime,string szUserDef)
		{
			m_TitleId = nTitleId;
			m_CreateTime = nCreateTime;
			m_UserDef = szUserDef;
		}

		public int TitleId
		{
			get { return m_TitleId; }
			set { m_TitleId = value; }
		}

		public int CreateTime
		{
			get { return m_CreateTime; }
			set { m_CreateTime = value; }
		}

		public string UserDef
		{
			get { return m_UserDef; }
			set { m_UserDef = value; }
		}

		public void Clear()
		{
			m_TitleId = -1;
			m_CreateTime = -1;
			m_UserDef = string.Empty;
		}
	}
}
