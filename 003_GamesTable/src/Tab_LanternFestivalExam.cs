/*
 * Holds one LanternFestivalExam row: an integer Id and ten text entries kept exactly as read.
 * SerializableTable requires twelve cells per row, copies columns 2 to 11 into m_Exam without
 * conversion and appends the object under the row key. LoadTable drives it through
 * TableManager.ReaderPList.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_LanternFestivalExam
	{ 
		const string TAB_FILE_DATA = "Table/LanternFestivalExam.txt";
		
		private string[] m_Exam = new string[10];
		private int m_Id;
		
		public Tab_LanternFestivalExam()
		{
		}

		public static string GetInstanceFile()
		{ 
			return TAB_FILE_DATA;
		}
		
		public int getExamCount()
		{
			return 10;
		}
		
		/// <summary>
		/// Indices 0 to 9 return columns 2 to 11 of the row; any other index returns string.Empty
		/// instead of throwing.
		/// </summary>
		public string GetExambyIndex(int idx)
		{
			if(idx >= 0 && idx < 10)
			{
				return m_Exam[idx];
			}
			return string.Empty;
		}
		
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		

		/// <summary>
		/// ID_EXAM1 is set to 2, so ID_EXAM10 is 11 and MAX_RECORD is 12.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_EXAM1 = 2,
			ID_EXAM2,
			ID_EXAM3,
			ID_EXAM4,
			ID_EXAM5,
			ID_EXAM6,
			ID_EXAM7,
			ID_EXAM8,
			ID_EXAM9,
			ID_EXAM10,
			MAX_RECORD,
		}
		
		/// <summary>
		/// Throws when ReaderPList reports failure, so any value it returns is true.
		/// </summary>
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
			
			Tab_LanternFestivalExam data = new Tab_LanternFestivalExam();

			data.m_Exam[0] = valuesList[(int)_ID.ID_EXAM1];
			data.m_Exam[1] = valuesList[(int)_ID.ID_EXAM2];
			data.m_Exam[2] = valuesList[(int)_ID.ID_EXAM3];
			data.m_Exam[3] = valuesList[(int)_ID.ID_EXAM4];
			data.m_Exam[4] = valuesList[(int)_ID.ID_EXAM5];
			data.m_Exam[5] = valuesList[(int)_ID.ID_EXAM6];
			data.m_Exam[6] = valuesList[(int)_ID.ID_EXAM7];
			data.m_Exam[7] = valuesList[(int)_ID.ID_EXAM8];
			data.m_Exam[8] = valuesList[(int)_ID.ID_EXAM9];
			data.m_Exam[9] = valuesList[(int)_ID.ID_EXAM10];
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Duplicate keys accumulate objects in one list.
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
