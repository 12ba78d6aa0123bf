/*
 * Value type for one system title slot, holding an id and a creation time; Clear sets both to -1
 * to mark the slot empty.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using ProtoBuf;

namespace Games.Title
{
	public struct SystemTitle
	{
		private int m_TitleId;
		private int m_CreateTime;

		public SystemTitle(int nTitleId, int nCreateTime)
		{
			m_TitleId = nTitleId;
			m_CreateTime = nCreateTime;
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

		public void Clear()
		{
			m_TitleId = -1;
			m_CreateTime = -1;
		}
	}
}
