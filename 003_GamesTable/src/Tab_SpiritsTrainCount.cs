/*
 * Represents one row of the spirits train count table: an id and four count weights. LoadTable
 * passes the file path and SerializableTable to TableManager.ReaderPList and throws if the read
 * fails. SerializableTable requires exactly six cells, parses them into a new instance, and
 * appends it to the list under the row's key.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SpiritsTrainCount
	{
		const string TAB_FILE_DATA = @"Table/SpiritsTrainCount.txt";

		/// <summary>
		/// Weight i (0 to 3) sits at column 2 + i, which covers columns 2 to 5; column 1 is never
		/// read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_COUNTWEIGHT_1 = 2,
			ID_COUNTWEIGHT_2 = 3,
			ID_COUNTWEIGHT_3 = 4,
			ID_COUNTWEIGHT_4 = 5,
			MAX_RECORD = 6,
		};

		private int[] m_CountWeight = new int[4];
		private int m_Id = default(int);

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int getCountWeightCount()
		{
			return 4;
		}

		/// <summary>
		/// An idx outside 0 to 3 yields -1 rather than throwing.
		/// </summary>
		public int GetCountWeightbyIndex(int idx)
		{
			if (idx >= 0 && idx < 4)
			{
				return m_CountWeight[idx];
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

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, List<object>> _tab)
		{			
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		/// <summary>
		/// The width check comes first, so a six-cell row is guaranteed before columns 2 to 5 are
		/// indexed.
		/// </summary>
		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, List<object>> _hash)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			Tab_SpiritsTrainCount vTemp = new Tab_SpiritsTrainCount();
						vTemp.m_CountWeight[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COUNTWEIGHT_1]);
						vTemp.m_CountWeight[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COUNTWEIGHT_2]);
						vTemp.m_CountWeight[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COUNTWEIGHT_3]);
						vTemp.m_CountWeight[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COUNTWEIGHT_4]);
						vTemp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            
            // Rows sharing a key append to one list in arrival order.
            if (_hash.ContainsKey(skey))
			{
				List<object> list = _hash[skey];
				list.Add(vTemp);
			}
			else
			{
				List<object> list = new System.Collections.Generic.List<object>();
				list.Add(vTemp);
				_hash.Add(skey, list);
			}
		}

	}
}
