/*
 * Maps one ItemVisual row to four two-element integer arrays plus an Id. LoadTable passes
 * SerializableTable to TableManager.ReaderPList with the caller's dictionary. SerializableTable
 * checks that the row has exactly MAX_RECORD cells, converts each cell it reads and appends the
 * object to the list under the row key.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_ItemVisual
	{ 
		const string TAB_FILE_DATA = "Table/ItemVisual.txt";
		
		/// <summary>
		/// Each array gets two values from adjacent columns: QingYun from 2 and 3, TianYin from 4
		/// and 5, GuiWang from 6 and 7, HeHuan from 8 and 9.
		/// </summary>
		private int[] m_GuiWang = new int[2];
		private int[] m_HeHuan = new int[2];
		private int m_Id;
		private int[] m_QingYun = new int[2];
		private int[] m_TianYin = new int[2];
		
		public Tab_ItemVisual()
		{
		}

		public static string GetInstanceFile()
		{ 
			return TAB_FILE_DATA;
		}
		
		public int getGuiWangCount()
		{
			return 2;
		}
		
		/// <summary>
		/// Only 0 and 1 are valid; any other index returns -1 instead of throwing. The Count and
		/// byIndex pairs for HeHuan, QingYun and TianYin behave the same way.
		/// </summary>
		public int GetGuiWangbyIndex(int idx)
		{
			if(idx >= 0 && idx < 2)
			{
				return m_GuiWang[idx];
			}
			return -1;
		}
		
		public int getHeHuanCount()
		{
			return 2;
		}
		
		public int GetHeHuanbyIndex(int idx)
		{
			if(idx >= 0 && idx < 2)
			{
				return m_HeHuan[idx];
			}
			return -1;
		}
		
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		public int getQingYunCount()
		{
			return 2;
		}
		
		public int GetQingYunbyIndex(int idx)
		{
			if(idx >= 0 && idx < 2)
			{
				return m_QingYun[idx];
			}
			return -1;
		}
		
		public int getTianYinCount()
		{
			return 2;
		}
		
		public int GetTianYinbyIndex(int idx)
		{
			if(idx >= 0 && idx < 2)
			{
				return m_TianYin[idx];
			}
			return -1;
		}
		

		/// <summary>
		/// ID_ID is 0 and the next entry starts at 2, so MAX_RECORD evaluates to 10. A row
		/// therefore needs ten cells, although column 1 feeds no field.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_QINGYUN1 = 2,
			ID_QINGYUN2,
			ID_TIANYIN1,
			ID_TIANYIN2,
			ID_GUIWANG1,
			ID_GUIWANG2,
			ID_HEHUAN1,
			ID_HEHUAN2,
			MAX_RECORD,
		}
		
		static public bool LoadTable(Dictionary<int, List <object>> _tab)
		{
			if(!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				
			return true;
		}
		
		static public void SerializableTable(string[] valuesList, int skey, Dictionary<int,List<object>> _hash)
		{
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			
			Tab_ItemVisual data = new Tab_ItemVisual();

			data.m_GuiWang[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GUIWANG1]);
			data.m_GuiWang[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GUIWANG2]);
			data.m_HeHuan[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEHUAN1]);
			data.m_HeHuan[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEHUAN2]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_QingYun[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QINGYUN1]);
			data.m_QingYun[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QINGYUN2]);
			data.m_TianYin[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TIANYIN1]);
			data.m_TianYin[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TIANYIN2]);
			// A repeated skey adds another object to the existing list instead of replacing it.
			if(_hash.ContainsKey(skey))
			{
				List <object> list = _hash[skey];
				list.Add(data);
			}
			else
			{
				List <object>list = new List<object>();
				list.Add(data);
				_hash.Add(skey, list);
			}
		}
	}
}
