/*
 * Holds an attribute id and its level; both properties read and write their backing fields without
 * any check.
 */
using UnityEngine;

namespace Games.GlobeDefine
{
	public class PerfusionAttr
	{
		private int m_AttrId;  //属性id
		private int m_Level;   //属性等级
		
		public int AttrId
		{	
			set 
			{
				m_AttrId = value;
			}
			
			get
			{
				return m_AttrId;
			}
		}
		
		public int CurLevel
		{
			set 
			{
				m_Level = value;
			}
			
			get
			{
				return m_Level;
			}
		}
			
	}
}
