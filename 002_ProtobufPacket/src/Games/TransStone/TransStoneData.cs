/*
 * Tracks owned teleport stones, each an id with a deadline, plus the id of the stone in use and a
 * list of ids marked new. Server packets drive every change: sync replaces the list, add inserts a
 * stone or refreshes its deadline, del removes one, and use or unuse set the current id. Ids enter
 * the new list only through the add packet and leave it through DelNewTransStoneId, both of which
 * notify the player data pool.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using ProtoBuf;

/// <summary>
//-- 传送石
/// </summary>

namespace Games.TransStone
{
	/// <summary>
	/// 传送石----> 条目
	/// </summary>
    public class TransStone
    {
        public TransStone()
        {
            CleanUp();
        }

        public void CleanUp()
        {
            m_DataId = -1;
            m_Deadline = 0;
        }

        /// <summary>
        /// An entry with id -1 counts as empty and is skipped by lookups.
        /// </summary>
        public bool IsValid()
        {
            return m_DataId != -1;
        }

        public int DataId
        {
            get{return m_DataId;}
            set{m_DataId = value;}
        }

        public int Deadline
        {
            get{return m_Deadline;}
            set{m_Deadline = value;}
        }

        private int m_Deadline;
        private int m_DataId = -1;
    }

	/// <summary>
	/// 传送石数据
	/// </summary>
	public class TransStoneInfo
	{
		public TransStoneInfo()
		{
			CleanUp();
		}

		public void CleanUp()
		{
			m_TransStoneList.Clear(); 
			m_CurTransStone = -1;			
			m_NewTransStoneList.Clear();
		}

		/// <summary>
		/// Linear search returning the first valid entry with that id, or null.
		/// </summary>
		public TransStone GetTransStone( int nTransStoneId )
		{
			for ( int i = 0; i < m_TransStoneList.Count; ++i )
			{
				if ( null == m_TransStoneList[i] || !m_TransStoneList[i].IsValid() )
				{
					continue;
				}

				if ( m_TransStoneList[i].DataId == nTransStoneId )
				{
					return m_TransStoneList[i];
				}
			}

			return null;
		}

		public bool IsHaveTransStone( int nTransStoneId )
		{
			return ( null != GetTransStone( nTransStoneId ) );
		}

		public bool IsHaveNewTransStoneId( int nTransStoneId )
		{
			return m_NewTransStoneList.Contains(nTransStoneId);
		}

		public bool IsHaveNewTransStone()
		{
			return m_NewTransStoneList.Count > 0;
		}

		/// <summary>
		/// Notifies the pool only when an id was actually removed; an unknown id does nothing.
		/// </summary>
		public void DelNewTransStoneId( int nTransStoneId )
		{
			if (m_NewTransStoneList.Contains(nTransStoneId))
			{
				m_NewTransStoneList.Remove(nTransStoneId);
				GameManager.PlayerDataPool.OnNewTransStoneListChange();

			}
		}

		public void HandlePacket(ProtobufPacket.GC_TRANSSTONE_USE pak)
		{
			m_CurTransStone = pak.CurTransStone;
		}

		public void HandlePacket(ProtobufPacket.GC_TRANSSTONE_UNUSE pak)
		{
			m_CurTransStone = -1;
		}

		public void HandlePacket(ProtobufPacket.GC_TRANSSTONE_ADD pak)
		{
			// A known id only gets its deadline updated and is not marked new again; an unknown id
			// is stored and queued as new.
			TransStone transStone = GetTransStone(pak.TransStone.DataId);
			if (null == transStone)
			{
				TransStone newTransStone = new TransStone();
				newTransStone.DataId = pak.TransStone.DataId;
				newTransStone.Deadline = pak.TransStone.Deadline;
				m_TransStoneList.Add( newTransStone );				
				m_NewTransStoneList.Add( newTransStone.DataId );			
			}
			else
			{
				transStone.Deadline = pak.TransStone.Deadline;
			}			

			if (TransStoneWindow.Instance() != null)
			{
				TransStoneWindow.Instance().HandleTransStoneAdd();
			}
			// Notifies even when only a deadline changed.
			GameManager.PlayerDataPool.OnNewTransStoneListChange();
		}

		public void HandlePacket(ProtobufPacket.GC_TRANSSTONE_SYNC pak)
		{
			// Replaces every stone but leaves the new-id list as it is.
			m_TransStoneList.Clear();
			for (int i = 0; i < pak.TransStone.Count; ++i)
			{
				TransStone newTransStone = new TransStone();	
				newTransStone.DataId = pak.TransStone[i].DataId;
				newTransStone.Deadline = pak.TransStone[i].Deadline;
				m_TransStoneList.Add( newTransStone );
			}	

			m_CurTransStone = pak.CurTransStone;
		}

		public void HandlePacket(ProtobufPacket.GC_TRANSSTONE_DEL pak)
		{
			// Removes only the first entry with that id; the current id changes only when the
			// packet carries a value.
			for (int i = 0; i < m_TransStoneList.Count; ++i)
			{
				if (m_TransStoneList[i].DataId == pak.TransStoneId )
				{
					m_TransStoneList.RemoveAt(i);
					break;
				}
			}

			if( pak.has_CurTransStone )
			{
				m_CurTransStone = pak.CurTransStone;
			}		

			if (TransStoneWindow.Instance() != null)
			{
				TransStoneWindow.Instance().HandleTransStoneDel();
			}			
		}

		/// <summary>
		/// These properties return the live internal lists, so changes made through them alter this
		/// object's state.
		/// </summary>
		public List<TransStone> TransStoneList
		{
			get {return m_TransStoneList;}
		}		

		public int CurTransStone
		{
			get{return m_CurTransStone;}
		}

		public List<int> NewTransStoneList
		{
			get {return m_NewTransStoneList;}
		}

		private List<TransStone> m_TransStoneList = new List<TransStone>();								
		private int m_CurTransStone = -1;		
		private List<int> m_NewTransStoneList = new List<int>();	
	}

}
