/*
 * Represents one row of the paired-activity group table: an id and five spirit ids. LoadTable
 * passes the file path and SerializableTable to TableManager.ReaderPList and throws if the read
 * fails. SerializableTable requires exactly seven cells, parses them into a new instance, and
 * appends it to the list under the row's key in the shared dictionary. Spirit ids are then read by
 * index.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SpiritsPairedActivityGroup
	{
		const string TAB_FILE_DATA = @"Table/SpiritsPairedActivityGroup.txt";

		/// <summary>
		/// Spirit id i (0 to 4) sits at column i + 2, which covers columns 2 to 6; column 1 is
		/// never read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_SPIRITSID1 = 2,
			ID_SPIRITSID2 = 3,
			ID_SPIRITSID3 = 4,
			ID_SPIRITSID4 = 5,
			ID_SPIRITSID5 = 6,
			MAX_RECORD = 7,
		};

		private int m_Id = default(int);
		private int[] m_SpiritsId = new int[5];

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int Id
		{
			get
			{
				return m_Id;
			}
		}

		public int getSpiritsIdCount()
		{
			return 5;
		}

		/// <summary>
		/// An idx outside 0 to 4 yields -1 instead of throwing.
		/// </summary>
		public int GetSpiritsIdbyIndex(int idx)
		{
			if (idx >= 0 && idx < 5)
			{
				return m_SpiritsId[idx];
			}
			return -1;
		}

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, List<object>> _tab)
		{			
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static void SerializableTable(string[] valuesList, int skey, System.Collections.Generic.Dictionary<int, List<object>> _hash)
		{
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			Tab_SpiritsPairedActivityGroup vTemp = new Tab_SpiritsPairedActivityGroup();
						vTemp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
						vTemp.m_SpiritsId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID1]);
						vTemp.m_SpiritsId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID2]);
						vTemp.m_SpiritsId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID3]);
						vTemp.m_SpiritsId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID4]);
						vTemp.m_SpiritsId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPIRITSID5]);
            
            // Rows whose key is already present join its list in arrival order.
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
